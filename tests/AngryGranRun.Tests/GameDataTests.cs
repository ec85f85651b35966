using Xunit;

public class GameDataTests : GameTest
{
    public GameDataTests()
    {
        GameData.HasDoubleCoinsUpgrade = false;
        GameData.MagnetTimeRemaining = -10000;
        GameData.CoinsCollectedOnRun = 0;
    }

    [Fact]
    public void DoubleCoinsUpgradeDoublesTheRunsCoins()
    {
        StartDemo();
        GameData.HasDoubleCoinsUpgrade = true;

        GameData.AddCoinsToRun(30);

        Assert.Equal(60, GameData.CoinsCollectedOnRun);
        Assert.Equal(60, Mission.MissionSets[0].MissionA.Progress);
    }

    [Fact]
    public void CoinsCountAsMagnetPickupsOnlyWhileTheMagnetLasts()
    {
        CompleteSetsBefore(7);
        StartDemo();
        Mission magnet = Mission.MissionSets[7].MissionB;

        GameData.AddCoinsToRun(10);
        GameData.MagnetTimeRemaining = 2;
        GameData.AddCoinsToRun(15);

        Assert.Equal(15, magnet.Progress);
    }

    [Fact]
    public void DistanceCountsAsACostumeRunOnlyInACostume()
    {
        CompleteSetsBefore(17);
        StartDemo();
        Mission costume = Mission.MissionSets[17].MissionC;

        GameData.AddDistanceToRun(100);
        PlayerData.SkinSelected = 4;
        GameData.AddDistanceToRun(40);

        Assert.Equal(40, costume.Progress);
    }

    [Fact]
    public void InGameMultiplierSumsItsFourParts()
    {
        CompleteSetsBefore(2);
        StartDemo();
        GameData.ScoreMultiplier = 2;
        GameData.ScoreCoinMultiplier = 3;
        PlayerData.SkinSelected = 7;

        Assert.Equal(2 + 3 + 2 + 5, GameData.GetCurrentInGameMultiplier());
    }

    [Fact]
    public void MultiplierCountsTheCompletedAchievements()
    {
        PlayerData.MostCoins = 500;
        PlayerData.TotalCoins = 5000;

        GameData.CalculateMultiplier();

        Assert.Equal(3, GameData.ScoreMultiplier);
    }

    [Fact]
    public void LoadSavedDataCopiesThePlayersSavedData()
    {
        PlayerData.Magnet = 3;
        PlayerData.DoubleJump = 4;
        PlayerData.Coins = 250;
        PlayerData.BestScore = 9000;

        GameData.LoadSavedData();

        Assert.Equal(3, GameData.MagnetLevel);
        Assert.Equal(4, GameData.DoubleJumpQuantity);
        Assert.Equal(250, GameData.CoinsToSpend);
        Assert.Equal(9000, GameData.BestScore);
    }
}
