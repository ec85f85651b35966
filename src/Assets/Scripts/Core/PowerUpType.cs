/*
 * Enumerates power-up kinds; the comments give each member's implicit integer value.
 */
using UnityEngine;

public enum PowerUpType
{
	//0
	SlowTime,
	//1
	CoinMultiplier,
	//2
	Sprint,
	//3
	Invincibility,
	//4
	Magnet,
	//5
	TripleValue,
	//6
	DailyTaskLetter
}
