using UnityEngine;

public class GamePlayer : MonoBehaviour
{
	public void OnMenuResurrect()
	{
		GameData.GameState = GameState.Playing;
	}

	public void SendToDeathMenu()
	{
		GameData.GameState = GameState.Death;
		NMenuManager.Manager.PushMenu(NMenuManager.Manager.DeathMenu);
	}
}
