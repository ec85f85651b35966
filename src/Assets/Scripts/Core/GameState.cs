/*
 * Enumerates the menu and play states, the reasons a run ends, and the reasons a coin is removed.
 */
using UnityEngine;

public enum GameState
{
	MainMenu,
	MenuStatistics,
	MenuOptions,
	MenuStore,
	MenuCharacterSelect,
	MenuMoreCoins,
	Playing,
	Pause,
	Death
};

public enum PlayerDeathReason
{
	Obstacle,
	QuitToMainMenu
};

public enum CoinDestroyReason
{
	DEFAULT,
	RECYCLING_TILE,
	PLAYER_PICKUP,
	DELETE_ALL
};
