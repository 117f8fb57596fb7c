using System;
using UnityEngine;

/// <summary>Who the player is, and the chosen level, which outlasts scene loads.</summary>
public static class GameManager
{
	/// <summary>The chosen level, set by LevelSelector.</summary>
	public static int SelectedLevel = 1;

	/// <summary>Raised with the new player when the player changes.</summary>
	public static event Action<GameObject> PlayerChanged;

	static GameObject player;

	/// <summary>The current player; until SetPlayer is called, the scene's walking driver.</summary>
	public static GameObject GetPlayer()
	{
		if (!player)
		{
			player = UnityEngine.Object.FindObjectOfType<SimpleMan>().gameObject;
		}
		return player;
	}

	/// <summary>
	/// Makes the object the player and raises PlayerChanged. Both callers pass false for the flag,
	/// and nothing shows what true would do, so it changes nothing.
	/// </summary>
	public static void SetPlayer(GameObject newPlayer, bool flag)
	{
		player = newPlayer;
		PlayerChanged?.Invoke(newPlayer);
	}
}
