/*
 * Keeps track of which pet the player has chosen and turns the distance run with it into a level
 * that scales the pet's bonus stats. The five pets are fixed entries in a static array. Each
 * SetPetAs method checks the pet's unlock flag in PlayerData, makes that entry CurrentPet,
 * restores its saved distance (which recomputes the level through the property setter) and takes
 * its prefab from MeshManager. ApplyDistanceToCurrentPet adds distance from a run and writes the
 * new total back to PlayerData. GetStat reads the chosen pet's bonus multiplied by its level.
 */
using UnityEngine;
using System.Collections.Generic;

public class Pet
{
    /// <summary>
    /// Set by PetMeshManager.Awake. The SetPetAs methods dereference it, so that Awake must have
    /// run before any pet is selected.
    /// </summary>
    public static PetMeshManager MeshManager = null;
    /// <summary>
    /// Stays null until a SetPetAs call succeeds. While it is null, GetStat returns 0 and
    /// ApplyDistanceToCurrentPet does nothing.
    /// </summary>
    public static Pet CurrentPet = null;
    /// <summary>
    /// The order matters because each SetPetAs method picks its pet by a fixed index into this
    /// array.
    /// </summary>
    public static Pet[] PetList =
    {
            new Pet()
            {
                m_Name = "Siamese Cat",
                m_PetStats = new Dictionary<string,int>()
                {
                    {"PickupChance", 5}
                }
            },
            new Pet()
            {
                m_Name = "Chihuahua Dog",
                m_PetStats = new Dictionary<string, int>()
                {
                    {"BonusPoints", 1}
                }
            },
            new Pet()
            {
                m_Name = "Claude The Crab",
                m_PetStats = new Dictionary<string, int>()
                {
                    {"BonusGold", 2}
                }
            },
            new Pet()
            {
                m_Name = "Toy Soldier",
                m_PetStats = new Dictionary<string, int>()
                {
                    {"PowerupTime", 1},
                    {"PowerupDistance", 100}
                }
            },
            new Pet()
            {
                m_Name = "Angry Grandad Ghost",
                m_PetStats = new Dictionary<string, int>()
                {
                    {"ResurrectChance", 5}
                }
            }
    };

    /// <summary>
    /// The minimum distance for each level, with the index as the level. Because indexes 0 and 1
    /// both hold 0, any non-negative distance reaches at least level 1, and 250000 or more gives
    /// the top level of 5.
    /// </summary>
    static int[] PetDistanceBarriers = { 0, 0, 10000, 50000, 100000, 250000 };

    /// <summary>
    /// Returns the base value multiplied by the level, for example Toy Soldier at level 3 gives
    /// PowerupDistance 300. Returns 0 when no pet is chosen or the key is absent, and keys are
    /// matched exactly, case included.
    /// </summary>
    public static int GetStat(string stat)
    {
        if (CurrentPet != null && CurrentPet.m_PetStats.ContainsKey(stat))
        {
            return CurrentPet.m_PetStats[stat] * CurrentPet.m_Level;
        }

        return 0;
    }

    /// <summary>
    /// Stays 0 until DistanceRanWithPet is first assigned, so until then GetStat returns 0 for this
    /// pet.
    /// </summary>
    int m_Level = 0;
    int m_DistanceRanWithPet = 0;

    public int DistanceRanWithPet
    {
        set
        {
            // Every assignment, including the += in ApplyDistanceToCurrentPet, goes through here,
            // so the level always follows the distance.
            m_DistanceRanWithPet = value;
            UpdateLevel();
        }
        get
        {
            return m_DistanceRanWithPet;
        }
    }

    string m_Name;
    public string Name
    {
        get
        {
            return m_Name;
        }
    }

    Dictionary<string, int> m_PetStats;

    public GameObject MeshPrefab = null;


    private void UpdateLevel()
    {
        // Relies on the barriers being ascending and stops at the first one not reached. For
        // example, 60000 passes 0, 0, 10000 and 50000, then fails at 100000, which gives level 3.
        // A negative distance fails at index 0, so m_Level keeps its previous value.
        for (int i = 0; i < PetDistanceBarriers.Length; ++i)
        {
            if (m_DistanceRanWithPet >= PetDistanceBarriers[i])
            {
                m_Level = i;
            }
            else
            {
                break;
            }
        }
    }

    public static void SetPetAsSiameseCat()
    {
        if (PlayerData.PetSiameseCatUnlocked)
        {
            CurrentPet = PetList[0];
            CurrentPet.DistanceRanWithPet = PlayerData.PetSiameseCatDistance;
            CurrentPet.MeshPrefab = MeshManager.SiameseCatMesh;
        }
        else
        {
            // When the pet is locked, CurrentPet and its data are left unchanged.
            AVMsgBox.Show("Angry Gran Run", "You haven't yet unlocked the Siamese Cat Pet");
        }
    }

    public static void SetPetAsChihuahuaDog()
    {
        if (PlayerData.PetChihuahuaDogUnlocked)
        {
            CurrentPet = PetList[1];
            CurrentPet.DistanceRanWithPet = PlayerData.PetChihuahuaDogDistance;
            CurrentPet.MeshPrefab = MeshManager.ChihuahuaDogMesh;
        }
        else
        {
            AVMsgBox.Show("Angry Gran Run", "You haven't yet unlocked the Chihuahua Dog Pet");
        }
    }

    public static void SetPetAsClaudeTheCrab()
    {
        if (PlayerData.PetClaudeTheCrabUnlocked)
        {
            CurrentPet = PetList[2];
            CurrentPet.DistanceRanWithPet = PlayerData.PetClaudeTheCrabDistance;
            CurrentPet.MeshPrefab = MeshManager.ClaudeTheCrabMesh;
        }
        else
        {
            AVMsgBox.Show("Angry Gran Run", "You haven't yet unlocked the Claude The Crab Pet");
        }
    }

    public static void SetPetAsToySoldier()
    {
        if (PlayerData.PetToySoldierUnlocked)
        {
            CurrentPet = PetList[3];
            CurrentPet.DistanceRanWithPet = PlayerData.PetToySoldierDistance;
            CurrentPet.MeshPrefab = MeshManager.ToySoldierMesh;
        }
        else
        {
            AVMsgBox.Show("Angry Gran Run", "You haven't yet unlocked the Toy Soldier Pet");
        }
    }

    public static void SetPetAsAngryGrandad()
    {
        if (PlayerData.PetAngryGrandadUnlocked)
        {
            CurrentPet = PetList[4];
            CurrentPet.DistanceRanWithPet = PlayerData.PetAngryGrandadDistance;
            CurrentPet.MeshPrefab = MeshManager.AngryGrandadMesh;
        }
        else
        {
            AVMsgBox.Show("Angry Gran Run", "You haven't yet unlocked the Angry Grandad Ghost Pet");
        }
    }

    public static void ApplyDistanceToCurrentPet(int distance)
    {
        if (CurrentPet != null)
        {
            // Reads the getter, then assigns through the setter, so the level is recomputed before
            // the total is saved.
            CurrentPet.DistanceRanWithPet += distance;

            // The saved distance is picked by comparing names, so these strings must match the
            // m_Name values in PetList exactly, or the run's distance is not stored.
            if (CurrentPet.m_Name == "Siamese Cat")
            {
                PlayerData.PetSiameseCatDistance = CurrentPet.DistanceRanWithPet;
            }
            if (CurrentPet.m_Name == "Chihuahua Dog")
            {
                PlayerData.PetChihuahuaDogDistance = CurrentPet.DistanceRanWithPet;
            }
            if (CurrentPet.m_Name == "Claude The Crab")
            {
                PlayerData.PetClaudeTheCrabDistance = CurrentPet.DistanceRanWithPet;
            }
            if (CurrentPet.m_Name == "Toy Soldier")
            {
                PlayerData.PetToySoldierDistance = CurrentPet.DistanceRanWithPet;
            }
            if (CurrentPet.m_Name == "Angry Grandad Ghost")
            {
                PlayerData.PetAngryGrandadDistance = CurrentPet.DistanceRanWithPet;
            }
        }
    }
}
