using UnityEngine;
using Xunit;

public class PlayerDataTests : GameTest
{
    [Fact]
    public void SecureValuesReadBackAndATamperedOneReadsZero()
    {
        PlayerData.Gems = 42;
        PlayerData.PetToySoldierUnlocked = true;
        Assert.Equal(42, PlayerData.Gems);
        Assert.True(PlayerData.PetToySoldierUnlocked);
        Assert.True(PlayerData.ShowingNewMissionTag);

        PlayerPrefs.SetInt(AVUtility.ScrambleStringFlip("GemValue"), 9999);

        Assert.Equal(0, PlayerData.Gems);
    }

    [Fact]
    public void CostumesGiveTheirBonuses()
    {
        GameData.MagnetLevel = 0;
        GameData.TimeSlowlevel = 0;
        GameData.InvincibilityLevel = 0;
        Assert.Equal(5f, PlayerData.MagnetTime);

        PlayerData.SkinSelected = 6;
        Assert.Equal(10f, PlayerData.MagnetTime);
        Assert.Equal(10f, PlayerData.SlowTime);

        PlayerData.SkinSelected = 3;
        Assert.Equal(350, PlayerData.InvincibilityDistance);
        Assert.Equal(1f, PlayerData.PunkPointMultiplier);

        PlayerData.SkinSelected = 11;
        Assert.Equal(2f, PlayerData.PunkCoinMultiplier);
    }

    [Fact]
    public void NewYearCostumeIsTakenOffOnce()
    {
        PlayerData.SkinSelected = 10;

        PlayerData.SaveMeUpdate();
        Assert.Equal(0, PlayerData.SkinSelected);

        PlayerData.SkinSelected = 10;
        PlayerData.SaveMeUpdate();
        Assert.Equal(10, PlayerData.SkinSelected);
    }

    [Fact]
    public void AchievementsCompleteFromTheSavedStatisticsAndTheMainMenuReportsThem()
    {
        PlayerData.FurthestDistance = 1200;
        PlayerData.TotalCoins = 4999;
        PlayerData.BestScore = 100000;

        string output = Output(StartDemo);

        Assert.Equal(2, AchievementData.CompletedAchievements());
        Assert.Contains("Social.ReportProgress: FurthestDistance1000 at 100%", output);
        Assert.Contains("Social.ReportProgress: BestScore100000 at 100%", output);
        Assert.DoesNotContain("TotalCoins", output);
    }
}
