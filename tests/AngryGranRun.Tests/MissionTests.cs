using Xunit;

public class MissionTests : GameTest
{
    [Fact]
    public void ProgressGoesOnlyToTheActiveSetsMatchingMissionsCappedAtTheGoal()
    {
        StartDemo();
        MissionSet first = Mission.MissionSets[0];

        Mission.AddProgressToMissions(MissionType.Jumps, 5);
        GameData.AddCoinsToRun(600);

        Assert.Equal(0, Mission.MissionSets[1].MissionC.Progress);
        Assert.Equal(500, first.MissionA.Progress);
        Assert.Equal(0, first.MissionB.Progress);
    }

    [Fact]
    public void CompletionNotifiesAndAFullSetIsPostedAndMovesOn()
    {
        StartDemo();

        string output = Output(delegate { GameData.AddCoinsToRun(500); });
        Assert.Contains("Flurry: MissionComplete {Name: Mission 1}", output);
        Assert.DoesNotContain("Facebook", output);
        Assert.Equal("Collect 500  coins.", Find<UILabel>("NMenuManager/NotificationTextLabel").text);
        Assert.True(Showing("NMenuManager/NotificationTitleLabel"));

        output = Output(delegate
        {
            GameData.AddDistanceToRun(2000);
            GameData.AddScoreToRun(50000);
        });
        Assert.Contains("Facebook: post that mission set 0 is complete", output);
        Assert.Equal(1, Mission.CurrentMissionIndex);
        Assert.True(Mission.MissionSets[1].MissionA.Active);
        Assert.False(Mission.MissionSets[0].MissionA.Active);

        Player.Wait(3.1f);
        Assert.False(Showing("NMenuManager/NotificationTitleLabel"));
    }

    [Fact]
    public void SavedProgressIsWhatLoads()
    {
        StartDemo();
        GameData.AddCoinsToRun(100);
        Mission.SaveAll();
        GameData.AddCoinsToRun(50);

        Mission.LoadAll();

        Assert.Equal(100, Mission.MissionSets[0].MissionA.Progress);
    }

    [Fact]
    public void OneRunMissionsStartAgainWithANewRunUnlessDone()
    {
        CompleteSetsBefore(3);
        StartDemo();
        Mission oneRun = Mission.MissionSets[3].MissionC;
        GameData.AddScoreToRun(1000);
        Mission.AddProgressToMissions(MissionType.DuckObstacle, 20);

        NMenuManager.Manager.PlayGame();

        Assert.Equal(0, oneRun.Progress);
        Assert.Equal(200, Mission.MissionSets[1].MissionB.Progress);
        Assert.Equal(20, Mission.MissionSets[3].MissionB.Progress);
        Assert.Equal("Score 250,000  points in one run.", Mission.GenerateDescriptionFromMission(oneRun));
    }

    [Fact]
    public void AFinishedSetStaysFinishedOnceTheNextSetIsSaved()
    {
        CompleteSetsBefore(14);
        PlayerData.SetIntSecure("M" + Mission.MissionSets[13].MissionC.Name, 0);
        StartDemo();
        GameData.AddCoinsToRun(5000);
        GameData.AddScoreToRun(1000);

        Mission.SaveAll();
        Mission.LoadAll();
        Mission.UpdateCurrentMissionSet();

        Assert.Equal(14, Mission.CurrentMissionIndex);
    }
}
