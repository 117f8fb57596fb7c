using UnityEngine;

/// <summary>The car's saved specs, kept in PlayerPrefs as colour strings (#RRGGBBAA).</summary>
public static class GameData
{
	public static void AddCarSpec(string key, Color color)
	{
		PlayerPrefs.SetString(key, "#" + Hex(color.r) + Hex(color.g) + Hex(color.b) + Hex(color.a));
		PlayerPrefs.Save();
	}

	public static string GetCarSpec(string key, string defaultValue)
	{
		return PlayerPrefs.GetString(key, defaultValue);
	}

	static string Hex(float channel)
	{
		return ((int)System.Math.Round(Mathf.Clamp01(channel) * 255f)).ToString("X2");
	}
}
