using UnityEngine;
using System.Collections.Generic;

public static class GameData
{
	//References
	public	static	GameState	GameState								= GameState.MainMenu;
	public	static	stCell		PlayerCurrentCell;
	public	static	bool		AllowTilting							= false;
	public	static	string		VersionNumber							= GameConstants.VersionNumber;

	public	static	List<enCellType>	TileForceSpawnList				= new List<enCellType>();
	public	static	bool				IsInTutorial					= false;
	public	static	bool				UsingDistanceCulling			= true;
	public	static	int					ChavTilesRemaining				= 0;
	public	static	float				ChavTimeUntilAvailable			= 10f;
	public	static	int					ChavsHit						= 1;
	public	static	int					ChavsSpawned					= 0;
	public	static	int					ChavsBashedOnRun				= 0;
	public	static	int					ChavsAboutToSpawn				= 0;
	public	static	enCellTheme			CurrentTheme					= enCellTheme.NewYork;
	public	static	float				ThemeChangeTimer				= 30f;

	//Camera control...
	public	static	bool	IsCameraInCutscene							= false;			//The camera is shifting, shaking, whatever - it shouldn't be moved by the Player.cs script...
	public	static	bool	IsCutscenePlaying							= false;
	public	static	float	CameraZRotation								= 0;
	
	//Player Data
	public	static	int		CoinsToSpend								= 0;
	public	static	int		GemsToSpend									= 0;
	
	public	static	int		CoinsCollectedOnRun							= 0;
	public	static	bool	HasDoubleCoinsUpgrade						= false;
	public	static	int		CoinsTotalCollected							= 0;
	public	static	int		CoinsMostCollectedOnRun						= 0;
	public	static	string	CoinHUDString								= string.Empty;
	public	static	int		CoinsSpawned								= 0;
	public	static	int		CoinsMissed									= 0; //Used for the "CoinsThisRun" backbar
	
	public	static	int		DistanceThisRun								= 0;
	public	static	int		DistanceMostRun								= 0;
	public	static	int		DistanceTotalRun							= 0;
	
	public	static	float	ScoreThisRun								= 0;
	
	public	static	bool	HitHighscore								= false;
	public	static	int		BestScore									= 0;

	
	//UPGRADEBLE FEATURE 1
	public	static	int		ScoreMultiplier								= 1;
	public	static	int		ScoreCoinMultiplier							= 0;
	
	//UPGRADEBLE FEATURE 2
	public	static	float	MultiplierHeight							= 0;									//Used for the GUI...
	public	static	float	MultiplierGlowTime							= 0;									//Used after cashing in a missoin for the flash in the GUI counter.
	
	//Ingame upgrades
	public	static	int		PowerupsCollected							= 0;

	public	static	int		TimeSlowlevel								= 0;
	public	static	int		SprintLevel									= 0;
	public	static	int		InvincibilityLevel							= 0;
	public	static	int		CoinMultiplierLevel							= 0;
	public	static	int		MagnetLevel									= 0;
	public	static	int		TripleValueLevel							= 0;
	
	public	static	int		DoubleJumpQuantity							= 0;
	public	static	string	DoubleJumpHUDString							= "0";

	public	static	string	ResurrectionHUDString						= "0";
	
	public	static	int		BoostQuantity								= 0;
	public	static	int		SuperBoostQuantity							= 0;
	
	public	static	bool	CanUseResurrection							= true;

	
	//Boost
	public	static	bool	IsBoosting									= false;
	public	static	bool	IsSuperBoosting								= false;	
	public	static	bool	IsInvincible								= false;
	public	static	bool	IsSprinting									= false;
	
	
	//Upgrades in play.
	public	static	float	MagnetTimeRemaining							= -10000;
	public	static	float	TimeSlowRemaining							= -10000;
	
	public	static	float	SprintDistancePickup						= -10000;
	public	static	float	SlowTimePickup								= -10000;
	public	static	float	InvincibilityDistancePickup					= -10000;
	public	static	float	TripleValueDistancePickup					= -10000;
	public	static	float	ResurrectionTime							= 0;									//Time since the last resurrection was used
	public	static	int		ResurrectionsThisRun						= 0;
	public	static	bool	IsResurrectionActive						= false;
	public	static bool	IsSuperResurrectionActive					= false;
	public	static	int		ResurrectionQuantity						= 0;
	public	static	int		SuperResurrectionQuantity					= 0;
	public static	float	ResurrectionTimeLeft						= 0;									//How long he has to wait before falling to his death again.
	public static	float	ResurrectionCooldownLeft					= 0;
	
	
	//Values used for the ResultsMenu.cs
	public	static	int		BoughtResurrectionsThisRun					= 0;									//Used to show resurrections this run with "Collected" stat.
	
	//Control scheme
	public	static	float	OptionSensitivity							= 0.0f;
	public	static	float	OptionMusicVolume							= 0.0f;
	public	static	float	OptionSoundVolume							= 0.0f;
	
	//Multiplier counter...
	public	static	bool	MovingBackBarDown							= false;								//Whether or not to move the backbar...
	
	//Death screen messages
	public	static	string	DeathReason									= string.Empty;
	
	//Player behaviour...
	public	static	float	PlayerTimer									= 0f;
	public	static	float			PlayerRunSpeed						= 1.0f;
	
	//Disable control with pause...
	public	static	bool		IsPaused									= false;
	public static	bool	HasSeenDeathScreenThisRun					= false;

	//New feature checks
	public	static	bool	HasPostedToFacebook							= false;
	public	static	bool	HasPostedToTwitter							= false;
	public	static	bool	DebuggingCamera								= false;						//Flipped with the debug camera wheel button.
	
	//Functions...
	public	static	void	AddCoinsToRun(int coins)
	{
		if (HasDoubleCoinsUpgrade)
		{
			coins *= 2;
		}
		
		//Update game statistics...
		CoinsCollectedOnRun += coins;	
		
		//Update mission progress...
		Mission.AddProgressToMissions(MissionType.CollectCoins, coins);
		
		if (MagnetTimeRemaining > 0)
		{
			Mission.AddProgressToMissions(MissionType.PickupWithMagnet, coins);
		}
	}
	
	
	public	static	void	AddDistanceToRun(int dist)
	{
		DistanceThisRun += dist;
		Mission.AddProgressToMissions(MissionType.RunDistance, dist);
		if (PlayerData.SkinSelected != 0)
		{
			Mission.AddProgressToMissions(MissionType.RunDistanceAsOtherCharacter, dist);
		}
	}
	
	public	static	void	AddScoreToRun(float score)
	{
		ScoreThisRun += score;
		Mission.AddProgressToMissions(MissionType.GainPoints, score);
	}
	
	//UPGRADEBLE FEATURE 3
	public	static	int		GetCurrentInGameMultiplier()
	{		
		//New; added mission & upgrade modifier..
		return ScoreMultiplier + ScoreCoinMultiplier + Mission.CurrentMissionIndex + PlayerData.CostumeMultiplierIncrease;
	}
	
	//UPGRADEBLE FEATURE 4
	//Called everytime an achievement is succesfully cashed in...
	public	static	void	CalculateMultiplier()
	{
		ScoreMultiplier = 1;
		
		for (int i = 0; i < AchievementData.Achievements.Length; i++)
		{
			if (AchievementData.Achievements[i].Progress >= AchievementData.Achievements[i].Goal)
			{
				ScoreMultiplier++;
			}
		}
	}
	
	//Loads all the local data here for consistency in the game
	public	static	void	LoadSavedData()
	{
		TimeSlowlevel					= PlayerData.TimeSlow;
		SprintLevel						= PlayerData.Sprint;
		InvincibilityLevel				= PlayerData.Invincibility;
		CoinMultiplierLevel				= PlayerData.CoinMultiplier;
		MagnetLevel						= PlayerData.Magnet;
		TripleValueLevel				= PlayerData.TripleValue;
		
		DoubleJumpQuantity				= PlayerData.DoubleJump;
		ResurrectionQuantity			= PlayerData.Resurrection;
		SuperResurrectionQuantity		= PlayerData.SuperResurrection;
		BoostQuantity					= PlayerData.Boost;
		SuperBoostQuantity				= PlayerData.SuperBoost;
		
		CoinsToSpend					= PlayerData.Coins;
		BestScore						= (int)PlayerData.BestScore; //Load High Scores from the last game session...
	}
}
