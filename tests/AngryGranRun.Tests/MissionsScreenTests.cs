using Xunit;

public class MissionsScreenTests : GameTest
{
    [Fact]
    public void ShowsTheCountsTheMultiplierAndTheCurrentSetsTabs()
    {
        PlayerData.FurthestDistance = 1000;
        CompleteSetsBefore(2);
        StartDemo();

        Player.Tap("MenuMain/MissionsButton");
        Player.Wait(1);

        Assert.Equal("1", Find<UILabel>("MenuMissions/AchievementsLabel").text);
        Assert.Equal("2", Find<UILabel>("MenuMissions/MissionLabel").text);
        Assert.Equal("x3", Find<UILabel>("MenuMissions/TotalMultiplierLabel").text);
        Assert.Equal("Collect 3  Powerups.", Find<UILabel>("NMenuManager/MissionTabALabel").text);
        Assert.Equal("Slide 30  times.", Find<UILabel>("NMenuManager/MissionTabBLabel").text);
        Assert.Equal("Spend 2,000  coins.", Find<UILabel>("NMenuManager/MissionTabCLabel").text);
        Assert.True(Showing("MenuMissions/PlayButton"));
        Assert.True(Showing("MenuMissions/AchievementsButton"));
        Assert.True(Showing("MenuMissions/BackButton"));
    }

    [Fact]
    public void TapsAreIgnoredWhileTheTabsAnimate()
    {
        StartDemo();
        Player.Tap("MenuMain/MissionsButton");
        Player.Wait(0.45f);

        Player.Tap("MenuMissions/BackButton");
        Player.Wait(1);
        Assert.True(Showing("MenuMissions"));

        Player.Tap("MenuMissions/BackButton");
        Player.Wait(1);
        Assert.True(Showing("MenuMain"));
        Assert.False(Showing("NMenuManager/MissionTabALabel"));
    }

    [Fact]
    public void TheTabsShowAgainBackFromTheAchievements()
    {
        StartDemo();
        Player.Tap("MenuMain/MissionsButton");
        Player.Wait(1);
        Player.Tap("MenuMissions/AchievementsButton");
        Player.Wait(1);

        Player.Back();
        Player.Wait(1);

        Assert.True(Showing("NMenuManager/MissionTabALabel"));
    }

    [Theory]
    [InlineData("AchievementsButton", "AchievementsMenu")]
    [InlineData("PlayButton", "MenuPlay")]
    public void ButtonsLeaveForTheirMenu(string button, string menu)
    {
        StartDemo();
        Player.Tap("MenuMain/MissionsButton");
        Player.Wait(1);

        Player.Tap("MenuMissions/" + button);
        Player.Wait(1);

        Assert.True(Showing(menu));
        Assert.False(Showing("MenuMissions"));
    }
}
