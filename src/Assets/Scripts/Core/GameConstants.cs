using UnityEngine;

public class GameConstants
{
    /// <summary>
    /// These are static fields rather than const, so they can be changed at runtime. Const values
    /// are copied into calling code at compile time; these are read when used.
    /// </summary>
    public static bool CompileForAmazonAppStore = true;
    public static bool CompileForPridaraWebPortal = true;
    public static int UpgradeMaxLevel = 7;

	public const string	FacebookAppID = "YOUR_FACEBOOK_APP_ID";
	private const string _BaseVersionNumber = "1.7.0.0";
	
	public	static	string	VersionNumber
	{
		get
		{
			// Returns the base string unchanged.
			return _BaseVersionNumber;
		}
	}

	//Gem and coins packs
	public	const	int		GemPack1Amount = 30;
	public	const	int		GemPack1PromoAmount = 50;
	public	const	int		GemPack2Amount = 150;
	public	const	int		GemPack3Amount = 450;
	public	const	int		GemPack4Amount = 1500;
	
	public	const	int		CoinPack1Amount = 4999;
	public	const	int		CoinPack2Amount = 50000;
	public	const	int		CoinPack3Amount = 300000;
	public	const	int		CoinPack4Amount = 1000000;

	public static	bool	UsingGems()
	{
		// Always returns false, so any caller that branches on it never takes the gem path,
		// whatever the gem pack amounts are.
		return false;
	}
	
	public const float	CameraStartDamping							= 2.0f;
	public const float	CameraEndDamping							= 6.0f;
	public const float	CameraNormalDistance						= 0.6f;
	public const float	CameraChaseDistance							= 1.0f;
	
	public const float	CameraDistanceStartDamping					= 100;
	public const float	CameraDistanceEndDamping					= 6.0f;
	
	public const bool	CanStumble									= false;

	public const float	SprintSpeed									= 4.0f;

	//Running speed related consts
	public	const float	SpeedIncrease								= 0.0015f;
	/// <summary>
	/// Starts between MinSpeed and MaxSpeed. At SpeedIncrease per step, going from 0.55 to 1.15
	/// takes (1.15 - 0.55) / 0.0015 = 400 increments.
	/// </summary>
	public	const float	SpeedStart									= 0.55f;
	public	const float	MinSpeed									= 0.4f;
	public	const float	MaxSpeed									= 1.15f;
	public	const float	SensitivityLowest							= 0.1f;

	public	const float	CellSpacing									= 6f;
	
	public	const float	ScenerySpawnRate							= 0.9f;

	public	const float	TileBaseHeightRuin							= -0.1f;
	public	const float	TileBaseHeightBridge						= 0.65f;
		
	public	const float	CoinHeight									= 0.05f;
	public	const float	ChavAttackDistance							= 0.75f;
	public	const float	PickupDistance								= 0.1f;
	public	const float	PickupDistanceY								= 0.15f;
	public	const float	CoinWidth									= 0.24f;
	
	public	const float	PlayerBaseHeight							= 0;
	public	const float	PlayerFlyingHeight							= 0.25f;
	
	public	const float	TiltRange									= 0.27f;
	public	const float	TiltSpeed									= 0.1f;
	public	const float	TiltSpeedIncrease							= 0.1f;
	public	const float	MobileTiltSpeed								= 0.175f;
	public	const float	TiltLerpSpeed								= 1.5f;
	public	const float	PlayerJumpGravity							= -22;
	public	const float	PlayerJumpForce								= 8.0f;
	public	const float	PlayerJumpVisualMultiplier					= 0.2f;
	
	public	const int	DistancePerTile								= 25;			//Distance moved before callbacks are called. Used to remove tiles after they are passed. (Otherwise they are still visible due to the FOV)
	public	const int	DistanceToDisplayCounter					= 250;			//When to display the counter above the player. Used to allow the player to set up for the next tile...
	public	const int	MaxCells									= 4;			//Max cells on-screen at once.
	/// <summary>
	/// These unlock distances rise in order. Each is a multiple of DistancePerTile, so 250 is 10
	/// tiles and 1000 is 40. Junction and LeftRight share 1000 and unlock together.
	/// </summary>
	public	const int	DistanceUntilSlideCells						= 250;			//Until the module "Slide" appears.
	public	const int	DistanceUntilCornerCells					= 500;			//Until the module "Corner" appears.
	public	const int	DistanceUntilSlideJumpCells					= 750;			//Until the module "SlideJump" appears.
	public	const int	DistanceUntilJunctionCells					= 1000;			//Until the module "Junction" appears.
	public	const int	DistanceUntilLeftRightCells					= 1000;			//Until the module "LeftRight" appears.
	public	const int	DistanceUntilDinosaurCells					= 1250;			//Until the module "Dinosaur" appears.
	public	const int	DistanceUntilHardLeftRightCells				= 1500;			//Until the module "LeftRight" spawns with 3 paths instead of 2.
	public	const float	ChanceOfHardLeftRightCell					= 0.2f;			//The chance the "LeftRight" will spawn with 3 paths instead of 2

	public	const float	AnimationSpeedJump							= 1f;
	public	const float	AnimationSpeedRun							= 3.5f;
	public	const float	AnimationSpeedSlide							= 0.7f;
	public	const float	AnimationSpeedAttack						= 1.5f;

	//Tutorial layout
    public static	enCellType[]	TutorialCells			= new enCellType[]
    {
        enCellType.Run,
        enCellType.Run,
        enCellType.ChavBash,
		enCellType.ChavBash,
		enCellType.ChavBash,
		enCellType.ChavBash,
        enCellType.Run,
        enCellType.Run,
        enCellType.JumpGap,
        enCellType.Run,
        enCellType.JumpObstacle,
        enCellType.Run,
        enCellType.DuckJump,
        enCellType.Run,
        enCellType.Run,
        enCellType.DuckObstacle,
        enCellType.Run,
        enCellType.DuckObstacle,
        enCellType.Run,
        enCellType.DuckJump,
        enCellType.Run,
        enCellType.Run,
        enCellType.Run,
        enCellType.CornerLeft,
        enCellType.Run,
        enCellType.CornerRight,
        enCellType.Run,
        enCellType.CornerLeft,
		enCellType.Run,
		enCellType.Run,
		enCellType.Run,
		enCellType.LedgeLeft,
		enCellType.LedgeLeft,
		enCellType.LedgeLeft,
		enCellType.Run,
		enCellType.LedgeRight,
		enCellType.LedgeRight,
		enCellType.LedgeRight,
		enCellType.Run,
		enCellType.Run,
		enCellType.Run,
		enCellType.Run,
		enCellType.Run
    };

	//Powerups
	public	const	float		PowerupChance								= 0.15f;	//Chance that a powerup will be spawned
	/// <summary>
	/// The powerup speed range of 0.4 to 2.0 goes past the normal MaxSpeed of 1.15.
	/// </summary>
	public	const	float		PowerupMinSpeed								= 0.4f;
	public	const	float		PowerupSpeedAdjustRateSlow					= 0.8f;
	public	const	float		PowerupSpeedAdjustRateFast					= 0.3f;
	public	const	float		PowerupMaxSpeed								= 2.0f;
	public	const	float		PowerupHeight								= 0.3f;
	
	public	const	float		ResurrectionTime							= 29.0f;
	public	const	float		ResurrectionTimeout							= 4.0f;
	
	/// <summary>
	/// Each Min/Max timer pair must keep Min at or below Max. The jump window of 0.49 to 0.51 is
	/// far narrower than the broken-tile window.
	/// </summary>
	public	const 	float		ObstacleBrokenTileMinTimer					= 0.425f;
	public	const 	float		ObstacleBrokenTileMaxTimer					= 0.575f;
	public	const 	float		ObstacleJumpMinTimer						= 0.49f;
	public	const 	float		ObstacleJumpMaxTimer						= 0.51f;
	
	//Collectable coins
	public	const	float		CoinHeightRange								= 0.075f;		//Range coins can move up and down when idle
	public	const	float		CoinHeightCurve								= 10.0f;
	public	const	float		CoinHeightOffset							= 0.0f;
	public	const	float		CoinHeightMultiplier						= 0.3f;
	public	const	float		CoinSinMultiplier							= 3.0f;
	public	const	float		CoinNumberPerSpawn							= 10;			//Max number of coins that can be spawned in one line
	public	const	float		CoinSpawnChance								= 0.25f;		//Percent chance that coins will spawn in a run module
	/// <summary>
	/// A whole percentage from 0 to 100, unlike the float chances in this file, which are fractions
	/// from 0 to 1.
	/// </summary>
	public	const	int			DoubleCoinChance							= 15; //X% chance that coins will be doubled in a tile.
	public	const	int			TripleCoinChance							= 15; //X% chance that coins will be tripled in a tile.
	public	const	float		CoinDualLaneChance							= 0.35f;		//Chance that the coins will spawn in two lanes for a short while...
	public	const	int			CoinNumberPerLaneSpawn						= 10;			//Max number of coins that can be spawned per Lane
	public	const	int			CoinsSpawnedUntilDualLanes					= 500;			//Coins won't start dropping on the 2nd lane until this many have spawned
	
	public	const	float		CoinDiagonalChance							= 0.8f;	//Bigger the charge, the less change of occurring
	public	const	int			CoinNumberPerDiagonalSpawn					= 10;
	/// <summary>
	/// Diagonal coins unlock after 300 coins, before dual lanes at 500.
	/// </summary>
	public	const	int			CoinsSpawnedUntilDiagonal					= 300;
	
	//Gems 
	public	const	float		GemToCoinRatio								= 50f;	//50 coins == 1 gem...
	
	//Game messages...
	public	const	string		DeathTextDuck								= "Ouch!  Migraine.  Duck next time!";
	public	const	string		DeathTextJump								= "Don't forget to jump.  Boxes hurt.";
	public	const	string		DeathTextLedge								= "Watch your footing!  Use the mouse to slide to the side.";
	public	const	string		DeathTextGap								= "Swan dive with triple bone-crunch!  (don't forget to jump at the right time...)";
	public	const	string		DeathTextCornerJump							= "Wheeeeeeeee!";
	public	const	string		DeathTextCorner								= "Good job your face was there to take the brunt of the impact.";

	//Level data
	public	const	float		CullingDistance								= 10f;
	public	const	int			ChaserAmount								= 3;
	public	const	bool		RenderChasers								= false;
	public	const	float		ChaserTime									= 7.5f;
	public	const 	int			ParticleSmokeAmount							= 20;
	
	public	const	float		ChavTileChance								= 0.2f;
	public	const	int			ChavNumTilesToSpawn							= 5;
	public	const	float		ChavMaxWidth								= 0.4f;
}
