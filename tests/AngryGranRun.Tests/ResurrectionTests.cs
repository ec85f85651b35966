using Xunit;

public class ResurrectionTests : GameTest
{
    private static void ShowSaveMe(float wait = 0.4f)
    {
        StartDemo();
        GameData.GameState = GameState.Death;
        NMenuManager.Manager.PushMenu(NMenuManager.Manager.ResurrectionMenu);
        Player.Wait(wait);
    }

    [Fact]
    public void CostDoublesWithEachResurrectionBoughtThisRun()
    {
        PlayerData.Gems = 7;
        GameData.BoughtResurrectionsThisRun = 2;

        ShowSaveMe();

        Assert.Equal("4", Find<UILabel>("MenuResurrection/GemsRequiredLabel").text);
        Assert.Equal("7", Find<UILabel>("MenuResurrection/GemsRemainingLabel").text);
    }

    [Fact]
    public void TheArabPrinceCostumeResurrectsOnceForFree()
    {
        PlayerData.SkinSelected = 13;
        ShowSaveMe();
        Assert.Equal("FREE", Find<UILabel>("MenuResurrection/GemsRequiredLabel").text);

        Player.Tap("MenuResurrection/ButtonSaveMe");

        Assert.Equal(GameState.Playing, GameData.GameState);
        Assert.Equal(1, GameData.BoughtResurrectionsThisRun);
        Assert.False(Showing("MenuResurrection"));

        NMenuManager.Manager.PushMenu(NMenuManager.Manager.ResurrectionMenu);
        Assert.Equal("2", Find<UILabel>("MenuResurrection/GemsRequiredLabel").text);
        Player.Wait(0.4f);
        Player.Tap("MenuResurrection/ButtonSaveMe");
        Assert.Equal(1, GameData.BoughtResurrectionsThisRun);
    }

    [Fact]
    public void ANewRunStartsAgainAtOneGem()
    {
        GameData.BoughtResurrectionsThisRun = 2;
        ShowSaveMe();

        NMenuManager.Manager.PopMenu();
        Player.Tap("MenuMain/PlayButton");
        Player.Wait(1);
        NMenuManager.Manager.PushMenu(NMenuManager.Manager.ResurrectionMenu);

        Assert.Equal("1", Find<UILabel>("MenuResurrection/GemsRequiredLabel").text);
    }

    [Fact]
    public void ATapDuringTheScaleInStillLeavesOnNo()
    {
        ShowSaveMe(0.1f);
        Player.Tap("MenuResurrection/ButtonSaveMe");

        Player.Tap("AVMsgBox/NoButton");

        Assert.True(Showing("MenuDeath"));
        Assert.False(Showing("MenuResurrection"));
    }

    [Fact]
    public void EnoughGemsAreSpentAndTheRunResumes()
    {
        PlayerData.Gems = 10;
        GameData.BoughtResurrectionsThisRun = 1;
        ShowSaveMe();

        string output = Output(delegate { Player.Tap("MenuResurrection/ButtonSaveMe"); });

        Assert.Equal(8, PlayerData.Gems);
        Assert.Equal(GameState.Playing, GameData.GameState);
        Assert.Contains("AdWhirl: hide the banner advert", output);
        Assert.False(Showing("MenuResurrection"));
        Assert.False(Showing("MenuDeath"));
    }

    [Theory]
    [InlineData("YesButton", "App store: purchase of gems30 refused (unpaid)")]
    [InlineData("NoButton", "Flurry: ResBuyGemsCancel {Cost: 1}")]
    public void TooFewGemsOfferAPackAndEndInTheDeathMenuUnpaid(string answer, string said)
    {
        ShowSaveMe();
        Player.Tap("MenuResurrection/ButtonSaveMe");
        Assert.Equal("NOT ENOUGH GEMS!", Find<UILabel>("AVMsgBox/TitleLabel").text);
        Assert.Contains("buy 30 gems", Find<UILabel>("AVMsgBox/TextLabel").text);

        string output = Output(delegate { Player.Tap("AVMsgBox/" + answer); });

        Assert.Contains(said, output);
        Assert.Equal(0, PlayerData.Gems);
        Assert.Equal(GameState.Death, GameData.GameState);
        Assert.True(Showing("MenuDeath"));
        Assert.False(Showing("MenuResurrection"));
    }

    [Fact]
    public void CountdownRunsOutIntoTheDeathMenu()
    {
        ShowSaveMe();

        Player.Wait(1.4f);
        Assert.InRange(Find<UIFilledSprite>("MenuResurrection/CountdownTimerSprite").fillAmount, 0.4f, 0.6f);
        Assert.True(Showing("MenuResurrection"));

        Player.Wait(1.6f);
        Assert.True(Showing("MenuDeath"));
        Assert.False(Showing("MenuResurrection"));
    }
}
