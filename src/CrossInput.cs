using System.Collections.Generic;

/// <summary>
/// The game's virtual axes. Touch controls and the tilt sensor shift them; the player's scripts
/// read them.
/// </summary>
public static class CrossInput
{
	static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

	public static void Shift(string axis, float value)
	{
		axes[axis] = value;
	}

	/// <summary>The axis's last value, 0 when it was never set.</summary>
	public static float GetAxis(string axis)
	{
		return axes.TryGetValue(axis, out float value) ? value : 0f;
	}

	/// <summary>Steering: the "Horizontal" axis with the tilt's "Accelerometer" added in.</summary>
	public static float GetHorizontal()
	{
		return GetAxis("Horizontal") + GetAxis("Accelerometer");
	}

	public static float GetVertical()
	{
		return GetAxis("Vertical") + GetAxis("AccelerometerVertical");
	}
}
