using UnityEngine;
using Xunit;

public class LoadingTests : GameTest
{
    [Fact]
    public void WebLoaderFillsTheBarOverSixSecondsThenShowsTheMainMenu()
    {
        Host.ScreenWidth = 320;
        DemoScene.Start();
        Host.RunFrame(Player.FrameTime);

        Assert.Equal(60, Application.targetFrameRate);
        Vector3 background = Find<UISprite>("LoadWebGame/backgroundTexture").transform.localScale;
        Assert.Equal(650f, background.x);
        Assert.Equal(570f, background.y);
        Assert.False(Showing("LoadWebGame/loadingLabel"));

        Player.Wait(4);
        float fill = Find<UIFilledSprite>("LoadWebGame/loadingBar").fillAmount;
        Assert.InRange(fill, 0.4f, 0.6f);
        Assert.False(Showing("MenuMain"));

        bool loadersShown = false;
        int frames = 0;
        while (!Showing("MenuMain") && frames++ < 300)
        {
            Host.RunFrame(Player.FrameTime);
            loadersShown |= Showing("LoadWebGame/loadingLabel");
        }
        Assert.True(loadersShown);
        Assert.InRange(frames, 170, 190);
        Assert.False(Showing("LoadWebGame"));
        Assert.True(Showing("MenuMain/MissionsButton"));
    }

    [Fact]
    public void Box10ButtonOpensTheBox10LinkForTheWebPortal()
    {
        DemoScene.Start();
        Host.RunFrame(Player.FrameTime);

        string output = Output(delegate { Player.Tap("LoadWebGame/Box10Button"); });

        Assert.Contains("Application.OpenURL: http://www.games.example/action-adventure-games.html?utm_source=brandedgames&utm_medium=angrygranruncairopridara", output);
    }

    [Fact]
    public void PhoneLoaderLoadsTheDemoAtOnceAndTheMenuAsksForATapOnTheScreen()
    {
        GameConstants.CompileForPridaraWebPortal = false;
        DemoScene.Start();

        Player.Wait(2 * Player.FrameTime);

        Assert.True(Showing("MenuMain/ScreenButton"));
        Assert.Equal("CLICK SCREEN TO PLAY!", Find<UILabel>("MenuMain/TapToPlayLabel").text);
        Assert.False(Showing("MenuMain/PlayButton"));
        Assert.False(Showing("MenuWebBranding"));
    }
}
