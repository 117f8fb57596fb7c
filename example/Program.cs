using System;
using App.Text;
using UnityEngine;

/// <summary>
/// The start: loads one level scene and runs it at 60 frames a second, feeding in what a player's
/// touches would. Once a second it prints the player, the camera and the level's state.
/// </summary>
public static class Program
{
	const int FramesPerSecond = 60;

	public static void Main()
	{
		LevelScene scene = LevelScene.Build();
		for (int frame = 1; frame <= 10 * FramesPerSecond; frame++)
		{
			Feed(scene, frame);
			Host.RunFrame(1f / FramesPerSecond);
			if (frame % FramesPerSecond == 0)
			{
				GameObject player = GameManager.GetPlayer();
				LevelManager level = LevelManager.instance;
				Console.WriteLine("{0,2} s  player {1} at {2}  camera at {3}  level {4} of {5} tasks{6}",
					frame / FramesPerSecond, player.name, player.transform.position, scene.Camera.transform.position,
					level.TasksMet, level.TaskCount, level.IsComplete ? ", complete" : string.Empty);
			}
		}
	}

	/// <summary>The touches: walk to the car, board it, throttle up and start the rotor.</summary>
	static void Feed(LevelScene scene, int frame)
	{
		if (frame == 1) CrossInput.Shift("Vertical", 1f);
		if (frame == FramesPerSecond) CrossInput.Shift("Vertical", 0f);
		if (frame == 2 * FramesPerSecond)
		{
			Console.WriteLine("Interact");
			GameGUI.Call("Interact");
		}
		if (frame == 3 * FramesPerSecond)
		{
			Console.WriteLine("Throttle and rotor on");
			CrossInput.Shift(StringTable.locd(), 1f);
			scene.HeliCar.SetRotorActive(true);
		}
	}
}
