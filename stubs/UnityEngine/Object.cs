// Stand-in for the Unity engine (not Unity's code): objects, components and behaviours, with
// only the members that the game's scripts call, written from those calls.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>Anything the engine owns. A destroyed object compares equal to null and tests false.</summary>
	public class Object
	{
		string ownName;
		internal bool destroyed;

		public virtual string name { get { return ownName; } set { ownName = value; } }

		public static implicit operator bool(Object o)
		{
			return !(o is null) && !o.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			if (a is null) return b is null || b.destroyed;
			if (b is null) return a.destroyed;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object o ? this == o : other is null && destroyed;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>Inside a frame the object leaves when the frame ends; outside one, at once.</summary>
		public static void Destroy(Object o)
		{
			Host.Destroy(o);
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return FindObjectsOfType<T>().FirstOrDefault();
		}

		/// <summary>Components of type T on active objects, in the order the objects were made.</summary>
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return Host.Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().ToArray();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Host.Objects.Add(this);
		}

		public Transform transform { get; }

		public bool activeSelf { get; private set; } = true;

		internal bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent is null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>On an active object the new behaviour gets Awake and OnEnable at once.</summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T { gameObject = this };
			components.Add(c);
			if (activeInHierarchy && c is MonoBehaviour b) Host.Wake(b);
			return c;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T GetComponentInChildren<T>()
		{
			return transform.GetComponentInChildren<T>();
		}

		/// <summary>
		/// Objects that become active get Awake (the first time) and OnEnable; those that become
		/// inactive get OnDisable.
		/// </summary>
		public void SetActive(bool value)
		{
			if (activeSelf == value) return;
			List<GameObject> before = Host.Subtree(this).Where(g => g.activeInHierarchy).ToList();
			activeSelf = value;
			List<GameObject> after = Host.Subtree(this).Where(g => g.activeInHierarchy).ToList();
			foreach (GameObject g in after.Except(before))
				foreach (MonoBehaviour b in g.Behaviours()) Host.Wake(b);
			foreach (GameObject g in before.Except(after))
				foreach (MonoBehaviour b in g.Behaviours()) if (b.enabled) Host.Send(b, "OnDisable");
		}

		internal List<MonoBehaviour> Behaviours()
		{
			return components.OfType<MonoBehaviour>().ToList();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>()
		{
			return GetComponentsInChildren<T>().FirstOrDefault();
		}

		/// <summary>This object and its descendants, inactive ones left out.</summary>
		public T[] GetComponentsInChildren<T>()
		{
			return Host.Subtree(gameObject).Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().ToArray();
		}

		/// <summary>This object, then each parent up to the root.</summary>
		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; !(t is null); t = t.parent)
			{
				T c = t.gameObject.GetComponent<T>();
				if (c != null) return c;
			}
			return default(T);
		}
	}

	public class Behaviour : Component
	{
		bool on = true;

		/// <summary>Switching an awake behaviour on an active object sends OnEnable or OnDisable.</summary>
		public bool enabled
		{
			get { return on; }
			set
			{
				if (on == value) return;
				on = value;
				if (this is MonoBehaviour b && b.awoken && gameObject.activeInHierarchy) Host.Send(b, value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		/// <summary>Runs the named method on this behaviour once the delay in seconds has passed.</summary>
		public void Invoke(string methodName, float time)
		{
			Host.Invoke(this, methodName, time);
		}
	}
}
