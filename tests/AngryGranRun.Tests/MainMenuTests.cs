using UnityEngine;
using Xunit;

public class MainMenuTests : GameTest
{
    [Theory]
    [InlineData("StoreButton", "MenuStore")]
    [InlineData("OptionsButton", "OptionsMenu")]
    [InlineData("MoreCoinsButton", "MenuCostume")]
    [InlineData("MissionsButton", "MenuMissions")]
    [InlineData("DailyTaskButton", "MenuDailyTask")]
    public void EachButtonOpensItsMenu(string button, string menu)
    {
        StartDemo();

        Player.Tap("MenuMain/" + button);
        Player.Wait(1);

        Assert.True(Showing(menu));
        Assert.False(Showing("MenuMain"));
    }

    [Fact]
    public void PlayStartsARun()
    {
        StartDemo();

        Player.Tap("MenuMain/PlayButton");
        Player.Wait(1);

        Assert.Equal(GameState.Playing, GameData.GameState);
        Assert.True(Showing("MenuPlay"));
    }

    [Fact]
    public void LogoTapWobblesTheTitle()
    {
        StartDemo();
        Player.Wait(1.1f);
        TweenScale wobble = Find<TweenScale>("MenuMain/wobbleTween");
        Assert.False(wobble.enabled);

        Player.Tap("MenuMain/LogoButtonHandler");

        Assert.True(wobble.enabled);
        Player.Wait(1.1f);
        Assert.False(wobble.enabled);
    }

    [Fact]
    public void WebBuildShowsThePlayButtonAndTheAlertsFollowThePlayer()
    {
        PlayerData.ShowingNewDailyMissionTag = false;

        StartDemo();

        Assert.True(Showing("MenuMain/PlayButton"));
        Assert.False(Showing("MenuMain/TapToPlayLabel"));
        Assert.False(Showing("MenuMain/ScreenButton"));
        Assert.True(Showing("MenuMain/MissionAlert"));
        Assert.False(Showing("MenuMain/DailyTaskAlert"));
        Assert.False(Showing("MenuMain/StoreAlert"));
    }

    [Fact]
    public void BackKeyPopsAPlainMenuBackToTheMainMenu()
    {
        StartDemo();
        Player.Tap("MenuMain/StoreButton");
        Player.Wait(1);

        Player.Back();

        Assert.False(Showing("MenuStore"));
        Assert.True(Showing("MenuMain"));
    }

    [Fact]
    public void BackOnTheMainMenuAsksBeforeQuitting()
    {
        StartDemo();

        Player.Back();

        Assert.Equal("Are You Sure?", Find<UILabel>("AVMsgBox/TitleLabel").text);
        Assert.True(Showing("AVMsgBox/YesButton"));
        Assert.True(Showing("AVMsgBox/NoButton"));
        Assert.False(Showing("AVMsgBox/OkButton"));
    }

    [Fact]
    public void NoKeepsTheGameRunning()
    {
        StartDemo();
        Player.Back();

        Player.Tap("AVMsgBox/NoButton");
        Player.Wait(1);

        Assert.False(Host.HasQuit);
        Assert.False(Showing("AVMsgBox/TitleLabel"));
        Assert.True(Showing("MenuMain"));
    }

    [Fact]
    public void YesSavesTheProgressAndQuits()
    {
        StartDemo();
        GameData.AddCoinsToRun(100);
        Player.Back();

        Player.Tap("AVMsgBox/YesButton");
        Player.Wait(1);

        Assert.True(Host.HasQuit);
        Assert.Equal(100, PlayerData.GetIntSecure("MMission 1"));
    }
}
