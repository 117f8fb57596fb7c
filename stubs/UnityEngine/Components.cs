// Stand-in for the Unity engine (not Unity's code): the built-in components that the game's
// scripts hold, with only the members they call. Nothing is drawn or heard.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		/// <summary>The first enabled camera tagged MainCamera on an active object.</summary>
		public static Camera main
		{
			get { return Object.FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.tag == "MainCamera"); }
		}
	}

	public struct AnimatorStateInfo
	{
		public int tagHash;
	}

	/// <summary>
	/// There are no clips: the root motion is the object's forward at RootMotionSpeed times the float
	/// parameter that RootMotionParameter names, which a scene sets up (stand-in only).
	/// </summary>
	public class Animator : Behaviour
	{
		public string RootMotionParameter;
		public float RootMotionSpeed;
		readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

		public Vector3 velocity
		{
			get { return transform.forward * RootMotionSpeed * GetFloat(RootMotionParameter ?? string.Empty); }
		}

		/// <summary>The stand-in has no states, so the state's tag is the untagged 0.</summary>
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo();
		}

		public void SetBool(string name, bool value)
		{
			parameters[name] = value;
		}

		public void SetFloat(string name, float value)
		{
			parameters[name] = value;
		}

		float GetFloat(string name)
		{
			return parameters.TryGetValue(name, out object v) ? (float)v : 0f;
		}
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class AudioSource : Behaviour
	{
		public float pitch = 1f;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class MeshRenderer : Component
	{
		public Material[] materials = new Material[0];
	}

	public class Material : Object
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		public Color color;

		public Material(string name)
		{
			this.name = name;
		}

		public void SetColor(string name, Color value)
		{
			colors[name] = value;
		}

		public Color GetColor(string name)
		{
			return colors.TryGetValue(name, out Color c) ? c : default(Color);
		}
	}

	public class Sprite : Object
	{
	}
}
