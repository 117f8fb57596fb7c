// Stand-in for the Unity engine (not Unity's code): the Transform hierarchy, with only the members
// that the game's scripts call. There is no scale.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum Space
	{
		World,
		Self
	}

	public class Transform : Component, IEnumerable
	{
		Transform parentTransform;
		internal readonly List<Transform> Children = new List<Transform>();

		public Vector3 localPosition { get; set; }

		public Quaternion localRotation { get; set; } = Quaternion.identity;

		public Vector3 position
		{
			get { return parentTransform is null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition; }
			set { localPosition = parentTransform is null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation
		{
			get { return parentTransform is null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform is null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }

		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }

		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public Vector3 up { get { return rotation * Vector3.up; } }

		public Vector3 right { get { return rotation * Vector3.right; } }

		/// <summary>Setting the parent keeps the world position and rotation.</summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				parentTransform?.Children.Remove(this);
				parentTransform = value;
				value?.Children.Add(this);
				position = p;
				rotation = r;
			}
		}

		public Transform root { get { return parentTransform is null ? this : parentTransform.root; } }

		public int childCount { get { return Children.Count; } }

		public Transform GetChild(int index)
		{
			return Children[index];
		}

		/// <summary>The direct child of that name, inactive ones too.</summary>
		public Transform Find(string n)
		{
			// Matches one name only; Unity's Find also follows a path such as "Rig/Pivot".
			return Children.FirstOrDefault(c => c.name == n);
		}

		/// <summary>Enumerates a copy, so children may be moved while it runs.</summary>
		public IEnumerator GetEnumerator()
		{
			return Children.ToArray().GetEnumerator();
		}

		public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo = Space.Self)
		{
			Quaternion q = Quaternion.Euler(new Vector3(xAngle, yAngle, zAngle));
			if (relativeTo == Space.Self) localRotation = localRotation * q;
			else rotation = q * rotation;
		}

		public void LookAt(Transform target)
		{
			rotation = Quaternion.LookRotation(target.position - position, Vector3.up);
		}

		public Vector3 InverseTransformVector(Vector3 vector)
		{
			return Quaternion.Inverse(rotation) * vector;
		}
	}
}
