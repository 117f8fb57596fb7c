// Stand-in for the Unity engine (not Unity's code): time, the device (tilt sensor, storage, log,
// the Android bridge) and scenes, with only the members that the game's scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>Set by Host.RunFrame: the frame's length and the time at its start.</summary>
		public static float deltaTime { get; internal set; }

		public static float time { get; internal set; }
	}

	public static class Input
	{
		/// <summary>Stands for the tilt sensor; a try or a test sets it.</summary>
		public static Vector3 acceleration { get; set; }
	}

	public static class Application
	{
		public static bool isPlaying { get { return true; } }
	}

	/// <summary>Kept in memory for the run; Save has nothing to write.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> store = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue = 0)
		{
			return store.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			store[key] = value;
		}

		public static string GetString(string key, string defaultValue = "")
		{
			return store.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			store[key] = value;
		}

		public static void Save()
		{
		}
	}

	/// <summary>Written to the console.</summary>
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void DrawLine(Vector3 start, Vector3 end, Color color)
		{
			Console.WriteLine("DrawLine " + start + " " + end + " " + color);
		}
	}

	/// <summary>
	/// Stands for the Android device behind the bridge. It answers by the shape of the call: a static
	/// field read gives the current activity, a call with no argument its package manager, a call
	/// with a package name that package's launch intent, or null when the package is not installed.
	/// </summary>
	public class AndroidJavaObject
	{
		/// <summary>The packages on the stand-in device; a try or a test sets them.</summary>
		public static readonly List<string> InstalledPackages = new List<string>();

		public T Call<T>(string methodName, params object[] args)
		{
			if (args.Length > 0 && !InstalledPackages.Contains(args[0] as string)) return default(T);
			return (T)(object)new AndroidJavaObject();
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className)
		{
		}

		public T GetStatic<T>(string fieldName)
		{
			return (T)(object)new AndroidJavaObject();
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public int buildIndex;
	}

	/// <summary>There are no scene files: loading one ends the current scene and records its index.</summary>
	public static class SceneManager
	{
		static int active;

		public static Scene GetActiveScene()
		{
			return new Scene { buildIndex = active };
		}

		public static void LoadScene(int sceneBuildIndex)
		{
			Host.Unload();
			active = sceneBuildIndex;
		}
	}
}

namespace UnityEngine.Audio
{
	/// <summary>Present so that the scripts' using line has a namespace; nothing calls it.</summary>
	public class AudioMixer : Object
	{
	}
}
