// Stand-in for the Unity engine (not Unity's code): plain physics with only the members that the
// game's scripts call. Every collider is a box; a collider with no Rigidbody above it and not a
// trigger is solid ground that a body can't fall into.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum ForceMode
	{
		Force,
		Acceleration
	}

	public struct RaycastHit
	{
	}

	public class Rigidbody : Component
	{
		public float mass = 1f;
		public Vector3 velocity, angularVelocity, centerOfMass;
		public bool isKinematic;
		public bool useGravity = true;
		Vector3 acceleration, angularAcceleration;

		/// <summary>Force is divided by the mass; Acceleration is taken as it is.</summary>
		public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
		{
			acceleration += mode == ForceMode.Force ? force / mass : force;
		}

		/// <summary>Torque is divided by the mass, which stands for the inertia here.</summary>
		public void AddTorque(Vector3 torque, ForceMode mode = ForceMode.Force)
		{
			angularAcceleration += mode == ForceMode.Force ? torque / mass : torque;
		}

		internal void Step(float dt, List<Collider> ground)
		{
			if (!isKinematic)
			{
				velocity += (acceleration + (useGravity ? Physics.gravity : Vector3.zero)) * dt;
				angularVelocity += angularAcceleration * dt;
				transform.position += velocity * dt;
				transform.rotation = Quaternion.AngleAxis(angularVelocity.magnitude * dt * Mathf.Rad2Deg, angularVelocity) * transform.rotation;
				foreach (Collider c in ground)
				{
					if (!c.Contains(transform.position)) continue;
					transform.position = c.Top(transform.position);
					if (velocity.y < 0f) velocity.y = 0f;
				}
			}
			acceleration = angularAcceleration = Vector3.zero;
		}
	}

	public class Collider : Component
	{
		public bool isTrigger;
		/// <summary>The box, in the collider's own axes.</summary>
		public Vector3 center, size = Vector3.one;

		Vector3 Local(Vector3 point)
		{
			return Quaternion.Inverse(transform.rotation) * (point - transform.position) - center;
		}

		internal bool Contains(Vector3 point)
		{
			Vector3 l = Local(point);
			return Mathf.Abs(l.x) <= size.x / 2f && Mathf.Abs(l.y) <= size.y / 2f && Mathf.Abs(l.z) <= size.z / 2f;
		}

		/// <summary>The point moved up onto the top face of the box.</summary>
		internal Vector3 Top(Vector3 point)
		{
			Vector3 l = Local(point) + center;
			l.y = center.y + size.y / 2f;
			return transform.position + transform.rotation * l;
		}

		internal bool Overlaps(Vector3 boxCenter, Vector3 halfExtents)
		{
			Quaternion q = transform.rotation;
			Vector3 ex = Abs(q * Vector3.right) * (size.x / 2f) + Abs(q * Vector3.up) * (size.y / 2f) + Abs(q * Vector3.forward) * (size.z / 2f);
			Vector3 d = Abs(transform.position + q * center - boxCenter);
			return d.x <= ex.x + halfExtents.x && d.y <= ex.y + halfExtents.y && d.z <= ex.z + halfExtents.z;
		}

		static Vector3 Abs(Vector3 v)
		{
			return new Vector3(Mathf.Abs(v.x), Mathf.Abs(v.y), Mathf.Abs(v.z));
		}
	}

	public class WheelCollider : Collider
	{
		public float motorTorque, brakeTorque;

		public void GetWorldPose(out Vector3 pos, out Quaternion quat)
		{
			pos = transform.position;
			quat = transform.rotation;
		}
	}

	public static class Physics
	{
		internal static readonly Vector3 gravity = new Vector3(0f, -9.81f, 0f);
		static HashSet<(Collider trigger, Collider other)> touching = new HashSet<(Collider, Collider)>();

		/// <summary>The colliders on active objects whose box meets the given one.</summary>
		public static Collider[] OverlapBox(Vector3 center, Vector3 halfExtents)
		{
			return Object.FindObjectsOfType<Collider>().Where(c => c.Overlaps(center, halfExtents)).ToArray();
		}

		/// <summary>
		/// Moves the bodies, then tells a trigger and the other collider when the other's position
		/// comes inside the trigger's box (OnTriggerEnter) or leaves it (OnTriggerExit).
		/// </summary>
		internal static void Step(float dt)
		{
			List<Collider> colliders = Object.FindObjectsOfType<Collider>().ToList();
			List<Collider> ground = colliders.Where(c => !c.isTrigger && !c.GetComponentInParent<Rigidbody>()).ToList();
			foreach (Rigidbody body in Object.FindObjectsOfType<Rigidbody>()) body.Step(dt, ground);
			var now = new HashSet<(Collider trigger, Collider other)>();
			foreach (Collider t in colliders.Where(c => c.isTrigger))
			{
				foreach (Collider o in colliders.Where(c => !c.isTrigger && c.gameObject != t.gameObject && t.Contains(c.transform.position))) now.Add((t, o));
			}
			foreach (var pair in now.Except(touching).ToList()) Tell(pair, "OnTriggerEnter");
			foreach (var pair in touching.Except(now).ToList()) if (colliders.Contains(pair.trigger) && colliders.Contains(pair.other)) Tell(pair, "OnTriggerExit");
			touching = now;
		}

		static void Tell((Collider trigger, Collider other) pair, string message)
		{
			foreach (MonoBehaviour b in pair.trigger.gameObject.Behaviours()) Host.Send(b, message, pair.other);
			foreach (MonoBehaviour b in pair.other.gameObject.Behaviours()) Host.Send(b, message, pair.trigger);
		}
	}
}
