// Stand-in for the Unity engine (not Unity's code): the engine's frame loop and message calls.
// Host itself is not a Unity API: RunFrame is the one stand-in-only call, standing for the player
// loop that the engine drives on its own.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal static readonly List<GameObject> Objects = new List<GameObject>();
		static readonly List<Object> doomed = new List<Object>();
		static readonly List<(MonoBehaviour target, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static bool inFrame;

		/// <summary>
		/// One frame: Start for behaviours that have not started, FixedUpdate, the physics step with
		/// its trigger messages, Update, due Invokes, OnAnimatorMove beside an Animator, LateUpdate;
		/// then destroyed objects leave.
		/// </summary>
		public static void RunFrame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			inFrame = true;
			try
			{
				foreach (MonoBehaviour b in Behaviours())
				{
					if (!b.started && Runs(b))
					{
						b.started = true;
						Send(b, "Start");
					}
				}
				Each("FixedUpdate");
				Physics.Step(deltaTime);
				Each("Update");
				var due = invokes.Where(i => i.due <= Time.time).ToList();
				invokes.RemoveAll(i => i.due <= Time.time);
				foreach (var i in due)
				{
					if (i.target && !Send(i.target, i.method)) Console.WriteLine("Trying to Invoke method: " + i.target.GetType().Name + "." + i.method + " couldn't be called.");
				}
				foreach (MonoBehaviour b in Behaviours())
				{
					Animator animator = b.GetComponent<Animator>();
					if (b.started && Runs(b) && animator && animator.enabled) Send(b, "OnAnimatorMove");
				}
				Each("LateUpdate");
			}
			finally
			{
				inFrame = false;
			}
			Flush();
		}

		static List<MonoBehaviour> Behaviours()
		{
			return Objects.ToList().SelectMany(g => g.Behaviours()).ToList();
		}

		static bool Runs(MonoBehaviour b)
		{
			return b && b.enabled && b.gameObject.activeInHierarchy;
		}

		static void Each(string message)
		{
			foreach (MonoBehaviour b in Behaviours()) if (b.started && Runs(b)) Send(b, message);
		}

		internal static void Wake(MonoBehaviour b)
		{
			if (!b.awoken)
			{
				b.awoken = true;
				Send(b, "Awake");
			}
			if (b && b.enabled) Send(b, "OnEnable");
		}

		/// <summary>
		/// Calls the message method, private or public, declared on the type or a base, with the
		/// argument when it takes one; false when the type has no such method.
		/// </summary>
		internal static bool Send(MonoBehaviour b, string message, object arg = null)
		{
			if (!methods.TryGetValue((b.GetType(), message), out MethodInfo m))
			{
				methods[(b.GetType(), message)] = m = Find(b.GetType(), message);
			}
			if (m == null) return false;
			m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 1 ? new[] { arg } : null, null);
			return true;
		}

		static MethodInfo Find(Type t, string name)
		{
			for (; t != null; t = t.BaseType)
			{
				MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
				if (m != null) return m;
			}
			return null;
		}

		internal static void Invoke(MonoBehaviour b, string method, float delay)
		{
			invokes.Add((b, method, Time.time + delay));
		}

		internal static List<GameObject> Subtree(GameObject g)
		{
			var all = new List<GameObject> { g };
			foreach (Transform child in g.transform) all.AddRange(Subtree(child.gameObject));
			return all;
		}

		internal static void Destroy(Object o)
		{
			if (!o) return;
			doomed.Add(o);
			if (!inFrame) Flush();
		}

		/// <summary>Destroys every object of the scene, as loading another scene does.</summary>
		internal static void Unload()
		{
			foreach (GameObject g in Objects.Where(g => g.transform.parent is null).ToList()) Destroy(g);
		}

		static void Flush()
		{
			while (doomed.Count > 0)
			{
				Object o = doomed[0];
				doomed.RemoveAt(0);
				if (o.destroyed) continue;
				if (o is GameObject g)
				{
					List<GameObject> tree = Subtree(g);
					foreach (GameObject x in tree)
					{
						foreach (Component c in x.components.ToList()) Remove(c);
						x.destroyed = true;
						Objects.Remove(x);
					}
					g.transform.parent?.Children.Remove(g.transform);
				}
				else if (o is Component c)
				{
					Remove(c);
				}
				else
				{
					o.destroyed = true;
				}
			}
		}

		static void Remove(Component c)
		{
			if (c is MonoBehaviour b && b.awoken)
			{
				if (b.enabled && c.gameObject.activeInHierarchy) Send(b, "OnDisable");
				Send(b, "OnDestroy");
			}
			c.destroyed = true;
			c.gameObject.components.Remove(c);
		}
	}
}
