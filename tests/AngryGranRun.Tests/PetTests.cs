using UnityEngine;
using Xunit;

public class PetTests : GameTest
{
    [Fact]
    public void UnlockedPetBecomesCurrentWithItsMeshAndItsLevelByDistance()
    {
        StartDemo();
        PlayerData.PetSiameseCatUnlocked = true;
        PlayerData.PetSiameseCatDistance = 60000;

        Pet.SetPetAsSiameseCat();

        Assert.Equal("Siamese Cat", Pet.CurrentPet.Name);
        Assert.Same(GameObject.Find("PetMeshManager/SiameseCatMesh"), Pet.CurrentPet.MeshPrefab);
        Assert.Equal(5 * 3, Pet.GetStat("PickupChance"));
        Assert.Equal(0, Pet.GetStat("BonusGold"));
    }

    [Fact]
    public void DistanceRaisesTheLevelAtTheBarriersAndIsSavedToThatPet()
    {
        StartDemo();
        PlayerData.PetToySoldierUnlocked = true;
        Pet.SetPetAsToySoldier();
        Assert.Equal(100, Pet.GetStat("PowerupDistance"));

        Pet.ApplyDistanceToCurrentPet(9999);
        Assert.Equal(100, Pet.GetStat("PowerupDistance"));

        Pet.ApplyDistanceToCurrentPet(1);
        Assert.Equal(200, Pet.GetStat("PowerupDistance"));
        Assert.Equal(10000, PlayerData.PetToySoldierDistance);
    }

    [Fact]
    public void LockedPetShowsTheMessageBox()
    {
        StartDemo();

        Pet.SetPetAsChihuahuaDog();

        Assert.Null(Pet.CurrentPet);
        Assert.Equal("You haven't yet unlocked the Chihuahua Dog Pet", Find<UILabel>("AVMsgBox/TextLabel").text);
        Assert.True(Showing("AVMsgBox/OkButton"));
        Assert.False(Showing("AVMsgBox/YesButton"));
    }
}
