/*
 * Enumerates mission goals; the number comments mark implicit enum values, because no member sets
 * its value explicitly, so inserting or reordering members shifts every later value.
 */
using UnityEngine;



public enum MissionType
{
	CollectCoins,//0
	RunDistance,
	GainPoints,
	Jumps,
	DoubleJumps,
	HitChavs,
	Resurrections,//6
	ResurrectionsWithoutUse,
	Slides,//8
	SpendCoins,//9
	
	// powerups acquired
	Powerups,
	
	// powerups used
	PowerupSlowTime,
	PowerupSprint,
	PowerupCoinMultiplier,
	PowerupInvincibility,
	PowerupMagnet,
	
	CompleteDailyTask,//16

	RunDistanceAsOtherCharacter,

	MissChavs,

	PlayGame,//19
		
	JumpObstacle,

	DuckObstacle,

	Die,

	BeatFriend,

	Boost,

	PickupWithMagnet,
	
};
