using Xunit;

public class MissionsScreenTests : GameTest
{
    [Fact]
    public void ShowsTheCountsTheMultiplierAndTheCurrentSetsTabs()
    {
        PlayerData.FurthestDistance = 1000;
        CompleteSetsBefore(1);
        StartDemo();

        Player.Tap("MenuMain/MissionsButton");
        Player.Wait(1);

        Assert.Equal("1", Find<UILabel>("MenuMissions/AchievementsLabel").text);
        Assert.Equal("1", Find<UILabel>("MenuMissions/MissionLabel").text);
        Assert.Equal("x2", Find<UILabel>("MenuMissions/TotalMultiplierLabel").text);
        Assert.Equal("Hit 75  punks.", Find<UILabel>("NMenuManager/MissionTabALabel").text);
        Assert.Equal("Collect 200  coins in one run.", Find<UILabel>("NMenuManager/MissionTabBLabel").text);
        Assert.Equal("Jump 20  times.", Find<UILabel>("NMenuManager/MissionTabCLabel").text);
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
