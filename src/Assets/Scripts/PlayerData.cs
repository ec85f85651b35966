/*
 * Holds the player's saved settings, progress, purchases and unlocks as static properties over
 * PlayerPrefs, mostly one key per property. Some values go through the secure helpers, which store
 * them under keys passed through AVUtility.ScrambleStringFlip, and secure integers also keep a
 * scrambled string copy that must match or the value reads as 0. Tables of prices, durations and
 * distances are indexed by upgrade level. Several derived properties add bonuses based on the
 * cached selected skin, so that cache has to be filled before they give skin-specific results.
 */
using UnityEngine;

public class PlayerData
{
	/// <summary>
	/// Stored as an int under the short key constant declared below, and reads 0 until it has been
	/// written.
	/// </summary>
	public static int FacebookLiked
	{
		get
		{
			return PlayerPrefs.GetInt(FacebookLikeKey, 0);
		}
		set
		{
			PlayerPrefs.SetInt(FacebookLikeKey, value);
		}
	}

	public static int TwitterLiked
	{
		get
		{
			return PlayerPrefs.GetInt(TwitterLikeKey, 0);
		}
		set
		{
			PlayerPrefs.SetInt(TwitterLikeKey, value);
		}
	}

	public static int NumTimesPlayed
	{
		get
		{
			return PlayerPrefs.GetInt("TimesPlayed", 0);
		}
		set
		{
			PlayerPrefs.SetInt("TimesPlayed", value);
		}
	}

	public static int AskedToRate
	{
		get
		{
			return PlayerPrefs.GetInt("Rated", 0);
		}
		set
		{
			PlayerPrefs.SetInt("Rated", value);
		}
	}

	/// <summary>
	/// Falls back to DefaultSensitivity, 0.5, when never saved. Music and Sound below fall back to
	/// 1.
	/// </summary>
	public static float Sensitivity
	{
		get
		{
			return PlayerPrefs.GetFloat("Sensitivity", DefaultSensitivity);
		}
		set
		{
			PlayerPrefs.SetFloat("Sensitivity", value);
		}
	}

	public static float Music
	{
		get
		{
			return PlayerPrefs.GetFloat("Music", DefaultMusicLevel);
		}
		set
		{
			PlayerPrefs.SetFloat("Music", value);
		}
	}

	public static float Sound
	{
		get
		{
			return PlayerPrefs.GetFloat("Sound", DefaultSoundLevel);
		}
		set
		{
			PlayerPrefs.SetFloat("Sound", value);
		}
	}

	/// <summary>
	/// Properties read with the one-argument GetInt, such as this one, return 0 for a key that was
	/// never written.
	/// </summary>
	public static int Tutorial
	{
		get
		{
			return PlayerPrefs.GetInt("Tutorial");
		}
		set
		{
			PlayerPrefs.SetInt("Tutorial", value);
		}
	}

	public static int Coins
	{
		get
		{
			return PlayerPrefs.GetInt("Coins");
		}
		set
		{
			PlayerPrefs.SetInt("Coins", value);
		}
	}

	/// <summary>
	/// Gems use the secure int helpers, so a stored number whose scrambled string copy no longer
	/// matches reads back as 0.
	/// </summary>
	public static int Gems
	{
		get
		{
			return PlayerData.GetIntSecure("GemValue");
		}
		set
		{
			PlayerData.SetIntSecure("GemValue", value);
		}
	}

	public static int FurthestDistance
	{
		get
		{
			return PlayerPrefs.GetInt("FurthestDistance");
		}
		set
		{
			PlayerPrefs.SetInt("FurthestDistance", value);
		}
	}

	public static int MostCoins
	{
		get
		{
			return PlayerPrefs.GetInt("MostCoins");
		}
		set
		{
			PlayerPrefs.SetInt("MostCoins", value);
		}
	}

	public static int TotalDistance
	{
		get
		{
			return PlayerPrefs.GetInt("TotalDistance");
		}
		set
		{
			PlayerPrefs.SetInt("TotalDistance", value);
		}
	}

	/// <summary>
	/// Stored as an int, so setting 1234.7 saves 1234, which reads back as 1234f.
	/// </summary>
	public static float BestScore
	{
		get
		{
			return PlayerPrefs.GetInt("BestScore");
		}
		set
		{
			PlayerPrefs.SetInt("BestScore", (int)value);
		}
	}

	public static int TotalCoins
	{
		get
		{
			return PlayerPrefs.GetInt("TotalCoins");
		}
		set
		{
			PlayerPrefs.SetInt("TotalCoins", value);
		}
	}

	public static int TimeSlow
	{
		get
		{
			return PlayerPrefs.GetInt("TimeSlow");
		}
		set
		{
			PlayerPrefs.SetInt("TimeSlow", value);
		}
	}

	public static int Sprint
	{
		get
		{
			return PlayerPrefs.GetInt("Sprint");
		}
		set
		{
			PlayerPrefs.SetInt("Sprint", value);
		}
	}

	public static int Invincibility
	{
		get
		{
			return PlayerPrefs.GetInt("Invincibility");
		}
		set
		{
			PlayerPrefs.SetInt("Invincibility", value);
		}
	}

	public static int CoinMultiplier
	{
		get
		{
			return PlayerPrefs.GetInt("CoinMultiplier");
		}
		set
		{
			PlayerPrefs.SetInt("CoinMultiplier", value);
		}
	}

	public static int Magnet
	{
		get
		{
			return PlayerPrefs.GetInt("Magnet");
		}
		set
		{
			PlayerPrefs.SetInt("Magnet", value);
		}
	}

	public static int TripleValue
	{
		get
		{
			return PlayerPrefs.GetInt("TripleValue");
		}
		set
		{
			PlayerPrefs.SetInt("TripleValue", value);
		}
	}

	public static int DoubleJump
	{
		get
		{
			return PlayerPrefs.GetInt("DoubleJump");
		}
		set
		{
			PlayerPrefs.SetInt("DoubleJump", value);
		}
	}

	public static int Resurrection
	{
		get
		{
			return PlayerPrefs.GetInt("Resurrection");
		}
		set
		{
			PlayerPrefs.SetInt("Resurrection", value);
		}
	}

	public static int SuperResurrection
	{
		get
		{
			return PlayerPrefs.GetInt("SuperResurrection");
		}
		set
		{
			PlayerPrefs.SetInt("SuperResurrection", value);
		}
	}

	public static int Boost
	{
		get
		{
			return PlayerPrefs.GetInt("Boost");
		}
		set
		{
			PlayerPrefs.SetInt("Boost", value);
		}
	}

	public static int SuperBoost
	{
		get
		{
			return PlayerPrefs.GetInt("SuperBoost");
		}
		set
		{
			PlayerPrefs.SetInt("SuperBoost", value);
		}
	}

	public static int PermaDoubleJump
	{
		get
		{
			return PlayerPrefs.GetInt("PermaDoubleJump");
		}
		set
		{
			PlayerPrefs.SetInt("PermaDoubleJump", value);
		}
	}

	public static int PermaBoost
	{
		get
		{
			return PlayerPrefs.GetInt("PermaBoost");
		}
		set
		{
			PlayerPrefs.SetInt("PermaBoost", value);
		}
	}

	public static int PermaSuperBoost
	{
		get
		{
			return PlayerPrefs.GetInt("PermaSuperBoost");
		}
		set
		{
			PlayerPrefs.SetInt("PermaSuperBoost", value);
		}
	}

	public static int PermaResurrection
	{
		get
		{
			return PlayerPrefs.GetInt("PermaResurrection");
		}
		set
		{
			PlayerPrefs.SetInt("PermaResurrection", value);
		}
	}

	/// <summary>
	/// The value is cached in _SkinSelected, where -1 means not yet read. The first get loads it
	/// from PlayerPrefs, later gets use the cache, and the setter updates both the key and the
	/// cache.
	/// </summary>
	public static int SkinSelected
	{
		get
		{
			if (PlayerData._SkinSelected == -1)
			{
				PlayerData._SkinSelected = PlayerPrefs.GetInt("SkinSelected");
			}
			return PlayerData._SkinSelected;
		}
		set
		{
			PlayerPrefs.SetInt("SkinSelected", value);
			PlayerData._SkinSelected = value;
		}
	}

	public static int SkinAUnlocked
	{
		get
		{
			return PlayerPrefs.GetInt("SkinAUnlocked");
		}
		set
		{
			PlayerPrefs.SetInt("SkinAUnlocked", value);
		}
	}

	public static int SkinBUnlocked
	{
		get
		{
			return PlayerPrefs.GetInt("SkinBUnlocked");
		}
		set
		{
			PlayerPrefs.SetInt("SkinBUnlocked", value);
		}
	}

	public static int SkinCUnlocked
	{
		get
		{
			return PlayerPrefs.GetInt("SkinCUnlocked");
		}
		set
		{
			PlayerPrefs.SetInt("SkinCUnlocked", value);
		}
	}

	public static int SkinDUnlocked
	{
		get
		{
			return PlayerPrefs.GetInt("SkinDUnlocked");
		}
		set
		{
			PlayerPrefs.SetInt("SkinDUnlocked", value);
		}
	}

	public static int SkinEUnlocked
	{
		get
		{
			return PlayerPrefs.GetInt("SkinEUnlocked");
		}
		set
		{
			PlayerPrefs.SetInt("SkinEUnlocked", value);
		}
	}

	public static int SkinFUnlocked
	{
		get
		{
			return PlayerPrefs.GetInt("SkinFUnlocked");
		}
		set
		{
			PlayerPrefs.SetInt("SkinFUnlocked", value);
		}
	}

	public static int SkinGUnlocked
	{
		get
		{
			return PlayerPrefs.GetInt("SkinGUnlocked");
		}
		set
		{
			PlayerPrefs.SetInt("SkinGUnlocked", value);
		}
	}

	public static int SkinHUnlocked
	{
		get
		{
			return PlayerPrefs.GetInt("SkinHUnlocked");
		}
		set
		{
			PlayerPrefs.SetInt("SkinHUnlocked", value);
		}
	}

	public static int SkinGirlUnlocked
	{
		get
		{
			return PlayerPrefs.GetInt("SkinGirlUnlocked");
		}
		set
		{
			PlayerPrefs.SetInt("SkinGirlUnlocked", value);
		}
	}

	public static int SkinNinjaUnlocked
	{
		get
		{
			return PlayerPrefs.GetInt("SkinNinjaUnlocked");
		}
		set
		{
			PlayerPrefs.SetInt("SkinNinjaUnlocked", value);
		}
	}

	/// <summary>
	/// These three skin flags use the secure int helpers, unlike the plain skin flags above.
	/// </summary>
	public static int SkinBarbarianUnlocked
	{
		get
		{
			return PlayerData.GetIntSecure("SkinBarbarianUnlocked");
		}
		set
		{
			PlayerData.SetIntSecure("SkinBarbarianUnlocked", value);
		}
	}

	public static int SkinCaptainCuddlesUnlocked
	{
		get
		{
			return PlayerData.GetIntSecure("SkinCaptainCuddlesUnlocked");
		}
		set
		{
			PlayerData.SetIntSecure("SkinCaptainCuddlesUnlocked", value);
		}
	}

	public static int SkinArabPrinceUnlocked
	{
		get
		{
			return PlayerData.GetIntSecure("SkinArabPrinceUnlocked");
		}
		set
		{
			PlayerData.SetIntSecure("SkinArabPrinceUnlocked", value);
		}
	}

	/// <summary>
	/// Each pet flag, pet distance and CoinSkinPack setter logs "Accessed", writes through the
	/// secure helpers and calls PlayerPrefs.Save, so the change is flushed at once.
	/// </summary>
	public static bool PetSiameseCatUnlocked
	{
		get
		{
			return PlayerData.GetBoolSecure("PetSiameseCatUnlocked");
		}
		set
		{
			Debug.Log("Accessed");
			PlayerData.SetBoolSecure("PetSiameseCatUnlocked", value);
			PlayerPrefs.Save();
		}
	}

	public static int PetSiameseCatDistance
	{
		get
		{
			return PlayerData.GetIntSecure("PetSiameseCatDistance");
		}
		set
		{
			Debug.Log("Accessed");
			PlayerData.SetIntSecure("PetSiameseCatDistance", value);
			PlayerPrefs.Save();
		}
	}

	public static bool PetChihuahuaDogUnlocked
	{
		get
		{
			return PlayerData.GetBoolSecure("PetChihuahuaDogUnlocked");
		}
		set
		{
			Debug.Log("Accessed");
			PlayerData.SetBoolSecure("PetChihuahuaDogUnlocked", value);
			PlayerPrefs.Save();
		}
	}

	public static int PetChihuahuaDogDistance
	{
		get
		{
			return PlayerData.GetIntSecure("PetChihuahuaDogDistance");
		}
		set
		{
			Debug.Log("Accessed");
			PlayerData.SetIntSecure("PetChihuahuaDogDistance", value);
			PlayerPrefs.Save();
		}
	}

	public static bool PetClaudeTheCrabUnlocked
	{
		get
		{
			return PlayerData.GetBoolSecure("PetClaudeTheCrabUnlocked");
		}
		set
		{
			Debug.Log("Accessed");
			PlayerData.SetBoolSecure("PetClaudeTheCrabUnlocked", value);
			PlayerPrefs.Save();
		}
	}

	public static int PetClaudeTheCrabDistance
	{
		get
		{
			return PlayerData.GetIntSecure("PetClaudeTheCrabDistance");
		}
		set
		{
			Debug.Log("Accessed");
			PlayerData.SetIntSecure("PetClaudeTheCrabDistance", value);
			PlayerPrefs.Save();
		}
	}

	public static bool PetToySoldierUnlocked
	{
		get
		{
			return PlayerData.GetBoolSecure("PetToySoldierUnlocked");
		}
		set
		{
			Debug.Log("Accessed");
			PlayerData.SetBoolSecure("PetToySoldierUnlocked", value);
			PlayerPrefs.Save();
		}
	}

	public static int PetToySoldierDistance
	{
		get
		{
			return PlayerData.GetIntSecure("PetToySoldierDistance");
		}
		set
		{
			Debug.Log("Accessed");
			PlayerData.SetIntSecure("PetToySoldierDistance", value);
			PlayerPrefs.Save();
		}
	}

	public static bool PetAngryGrandadUnlocked
	{
		get
		{
			return PlayerData.GetBoolSecure("PetAngryGrandadUnlocked");
		}
		set
		{
			Debug.Log("Accessed");
			PlayerData.SetBoolSecure("PetAngryGrandadUnlocked", value);
			PlayerPrefs.Save();
		}
	}

	public static int PetAngryGrandadDistance
	{
		get
		{
			return PlayerData.GetIntSecure("PetAngryGrandadDistance");
		}
		set
		{
			Debug.Log("Accessed");
			PlayerData.SetIntSecure("PetAngryGrandadDistance", value);
			PlayerPrefs.Save();
		}
	}

	public static int CoinSkinPack
	{
		get
		{
			return PlayerData.GetIntSecure("CoinSkinPack");
		}
		set
		{
			Debug.Log("Accessed");
			PlayerData.SetIntSecure("CoinSkinPack", value);
			PlayerPrefs.Save();
		}
	}

	/// <summary>
	/// Defaults to true when the key is missing, so the tag shows until a false value has been
	/// stored.
	/// </summary>
	public static bool ShowingNewMissionTag
	{
		get
		{
			return PlayerData.GetBoolSecure("ShowingNewMissionTag", true);
		}
		set
		{
			PlayerData.SetBoolSecure("ShowingNewMissionTag", value);
			PlayerPrefs.Save();
		}
	}

	public static bool ShowingNewDailyMissionTag
	{
		get
		{
			return PlayerData.GetBoolSecure("ShowingNewDailyMissionTag", true);
		}
		set
		{
			PlayerData.SetBoolSecure("ShowingNewDailyMissionTag", value);
			PlayerPrefs.Save();
		}
	}

	/// <summary>
	/// Indexes the 11-entry TimeSlowLengths by GameData.TimeSlowlevel, so the level must be 0 to
	/// 10. For example, level 2 with skin 6 gives 7 + 5 = 12 seconds.
	/// </summary>
	public static float SlowTime
	{
		get
		{
			return PlayerData.TimeSlowLengths[GameData.TimeSlowlevel] + PlayerData.TimeSlowIncrease;
		}
	}

	/// <summary>
	/// Skin 3 adds 250. For example, level 0 gives 100, or 350 with skin 3. Like the bonus
	/// properties below, this reads the _SkinSelected field directly, so it sees -1 and gives no
	/// bonus until SkinSelected has been read or set.
	/// </summary>
	public static int InvincibilityDistance
	{
		get
		{
			return PlayerData.InvincibilityDistances[GameData.InvincibilityLevel] + ((PlayerData._SkinSelected != 3) ? 0 : 250);
		}
	}

	public static float MagnetTime
	{
		get
		{
			return PlayerData.MagnetLengths[GameData.MagnetLevel] + PlayerData.MagnetTimeIncrease;
		}
	}

	/// <summary>
	/// Skins 8 and 6 add 5 seconds to the magnet. Skin 6 also adds 5 seconds to time slow below.
	/// </summary>
	public static float MagnetTimeIncrease
	{
		get
		{
			return (PlayerData._SkinSelected != 8 && PlayerData._SkinSelected != 6) ? 0f : 5f;
		}
	}

	public static float TimeSlowIncrease
	{
		get
		{
			return (PlayerData._SkinSelected != 6) ? 0f : 5f;
		}
	}

	/// <summary>
	/// Skin 9 scales points by 1.25, and every other skin by 1.
	/// </summary>
	public static float PunkPointMultiplier
	{
		get
		{
			return (PlayerData._SkinSelected != 9) ? 1f : 1.25f;
		}
	}

	/// <summary>
	/// Skin 12 adds 0.1 to the powerup chance, skin 11 doubles coins, and the switch below adds a
	/// multiplier step for skins 1, 2 and 7.
	/// </summary>
	public static float PowerupChanceIncrease
	{
		get
		{
			return (PlayerData._SkinSelected != 12) ? 0f : 0.1f;
		}
	}

	public static float PunkCoinMultiplier
	{
		get
		{
			return (PlayerData._SkinSelected != 11) ? 1f : 2f;
		}
	}

	public static int CostumeMultiplierIncrease
	{
		get
		{
			switch (PlayerData._SkinSelected)
			{
			case 1:
				return 1;
			case 2:
				return 2;
			case 7:
				return 5;
			default:
				// Any other value, including the unloaded -1, adds nothing.
				return 0;
			}
		}
	}

	/// <summary>
	/// Flushes every pending PlayerPrefs change, including the many setters here that do not save
	/// on their own.
	/// </summary>
	public static void SaveAll()
	{
		PlayerPrefs.Save();
	}

	/// <summary>
	/// The flag is stored as int 1 under the scrambled key. Any other stored value, including the
	/// missing-key default of 0, reads as false.
	/// </summary>
	public static bool GetBoolSecure(string val)
	{
		return PlayerPrefs.GetInt(AVUtility.ScrambleStringFlip(val)) == 1;
	}

	/// <summary>
	/// Same as the overload above, except that a missing key returns defaultVal, passed as 1 or 0.
	/// </summary>
	public static bool GetBoolSecure(string val, bool defaultVal)
	{
		return PlayerPrefs.GetInt(AVUtility.ScrambleStringFlip(val), (!defaultVal) ? 0 : 1) == 1;
	}

	public static void SetBoolSecure(string val, bool flag)
	{
		PlayerPrefs.SetInt(AVUtility.ScrambleStringFlip(val), (!flag) ? 0 : 1);
	}

	/// <summary>
	/// Reads the number under the scrambled key and compares its scrambled text with the string
	/// stored under the plain key, which SetIntSecure writes. A mismatch returns 0, and a
	/// never-written key also ends at 0 because GetInt's default is already 0.
	/// </summary>
	public static int GetIntSecure(string val)
	{
		int @int = PlayerPrefs.GetInt(AVUtility.ScrambleStringFlip(val));
		int result;
		if (AVUtility.ScrambleStringFlip(@int.ToString()) != PlayerPrefs.GetString(val))
		{
			result = 0;
		}
		else
		{
			result = @int;
		}
		return result;
	}

	/// <summary>
	/// Writes both halves that GetIntSecure checks: the number under the scrambled key and the
	/// scrambled text of the number under the plain key. If only one is written, the value reads as
	/// 0.
	/// </summary>
	public static void SetIntSecure(string val, int num)
	{
		PlayerPrefs.SetInt(AVUtility.ScrambleStringFlip(val), num);
		PlayerPrefs.SetString(val, AVUtility.ScrambleStringFlip(num.ToString()));
	}

	/// <summary>
	/// Acts only while AwardedNewYear is 0 and sets that flag first, so it runs once. A selected
	/// skin 10 is reset to skin 0 through the property, which keeps the cache in step.
	/// </summary>
	public static void NewYearUpdate()
	{
		if (PlayerPrefs.GetInt("AwardedNewYear", 0) == 0)
		{
			PlayerPrefs.SetInt("AwardedNewYear", 1);
			if (PlayerData.SkinSelected == 10)
			{
				PlayerData.SkinSelected = 0;
			}
		}
	}

	/// <summary>
	/// Runs the new-year check first. Then, when gems are in use and AwardedSaveMe is 0, it shows
	/// the free gems panel through NMenuManager.Manager. AwardedSaveMe is only read here.
	/// </summary>
	public static void SaveMeUpdate()
	{
		PlayerData.NewYearUpdate();
		if (GameConstants.UsingGems() && PlayerPrefs.GetInt("AwardedSaveMe", 0) == 0)
		{
			NMenuManager.Manager.DisplayFreeGemsInfoPanel();
		}
	}

	public const string FacebookLikeKey = "liktK";

	public const string TwitterLikeKey = "likfK";

	public const int SkinBPrice = 5000;

	public const int SkinCPrice = 7500;

	public const int SkinDPrice = 10000;

	public const int SkinEPrice = 12500;

	public const int SkinHPrice = 15000;

	public const int SkinIPrice = 17500;

	public const int SkinJPrice = 20000;

	public const int SkinBarbarianPrice = 2500;

	public const int SkinCaptainCuddlesPrice = 25000;

	public const int SkinArabPrincePrice = 30000;

	public const int ResurrectionGemPrice = 5;

	/// <summary>
	/// Upgrade prices by level. Entries 7 to 10 are 0, while the effect tables below hold 11 levels
	/// each.
	/// </summary>
	public static int[] TimeSlowPrices = new int[]
	{
		200,
		500,
		1000,
		1500,
		2000,
		3000,
		4000,
		0,
		0,
		0,
		0
	};

	public static int[] SprintPrices = new int[]
	{
		200,
		500,
		1000,
		1500,
		2000,
		3000,
		4000,
		0,
		0,
		0,
		0
	};

	public static int[] InvincibilityPrices = new int[]
	{
		200,
		500,
		1000,
		1500,
		2000,
		3000,
		4000,
		0,
		0,
		0,
		0
	};

	public static int[] CoinMultiplierPrices = new int[]
	{
		200,
		500,
		1000,
		1500,
		2000,
		3000,
		4000,
		0,
		0,
		0,
		0
	};

	public static int[] MagnetPrices = new int[]
	{
		200,
		500,
		1000,
		1500,
		2000,
		3000,
		4000,
		0,
		0,
		0,
		0
	};

	public static int[] TripleValuePrices = new int[]
	{
		200,
		500,
		1000,
		1500,
		2000,
		3000,
		4000,
		0,
		0,
		0,
		0
	};

	public static int ResurrectionPrice = 1000;

	public static int SuperResurrectionPrice = 2000;

	public static int DoubleJumpPrice = 50;

	public static int BoostPrice = 1000;

	public static int SuperBoostPrice = 2000;

	/// <summary>
	/// Evaluated once during static initialisation as 50 * 50 = 2500. Later changes to
	/// DoubleJumpPrice do not change it.
	/// </summary>
	public static int PermaDoubleJumpPrice = PlayerData.DoubleJumpPrice * 50;

	public static int PermaBoostPrice = 5000;

	public static int PermaSuperBoostPrice = 10000;

	private const float DefaultSensitivity = 0.5f;

	private const float DefaultMusicLevel = 1f;

	private const float DefaultSoundLevel = 1f;

	/// <summary>
	/// Seconds of time slow for each level 0 to 10. SlowTime reads it using GameData.TimeSlowlevel.
	/// </summary>
	public static float[] TimeSlowLengths = new float[]
	{
		5f,
		6f,
		7f,
		8f,
		10f,
		12f,
		14f,
		16f,
		18f,
		20f,
		22f
	};

	/// <summary>
	/// Distances rise by 100 per level, from 100 at level 0 to 1100 at level 10. The invincibility
	/// and triple-value tables follow the same pattern.
	/// </summary>
	public static int[] SprintDistances = new int[]
	{
		100,
		200,
		300,
		400,
		500,
		600,
		700,
		800,
		900,
		1000,
		1100
	};

	public static int[] InvincibilityDistances = new int[]
	{
		100,
		200,
		300,
		400,
		500,
		600,
		700,
		800,
		900,
		1000,
		1100
	};

	/// <summary>
	/// Multipliers rise by 0.02 per level, from 1.02 to 1.22.
	/// </summary>
	public static float[] CoinMultiplierAmounts = new float[]
	{
		1.02f,
		1.04f,
		1.06f,
		1.08f,
		1.1f,
		1.12f,
		1.14f,
		1.16f,
		1.18f,
		1.2f,
		1.22f
	};

	/// <summary>
	/// Seconds of magnet per level. MagnetTime reads it using GameData.MagnetLevel and adds the
	/// skin bonus.
	/// </summary>
	public static float[] MagnetLengths = new float[]
	{
		5f,
		6f,
		7f,
		8f,
		10f,
		11f,
		12f,
		13f,
		14f,
		15f,
		16f
	};

	public static int[] TripleValueDistances = new int[]
	{
		100,
		200,
		300,
		400,
		500,
		600,
		700,
		800,
		900,
		1000,
		1100
	};

	public static int BoostDistance = 1000;

	public static int SuperBoostDistance = 2500;

	/// <summary>
	/// -1 marks the skin cache as not yet loaded from PlayerPrefs. See SkinSelected.
	/// </summary>
	private static int _SkinSelected = -1;
}
