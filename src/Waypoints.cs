using UnityEngine;

/// <summary>A route: its children, in order, are the points.</summary>
public class Waypoints : MonoBehaviour
{
	public Vector3 GetPosition(int i)
	{
		return transform.GetChild(i).position;
	}

	/// <summary>True once i is past the last point.</summary>
	public bool IsCompleted(int i)
	{
		return i >= transform.childCount;
	}
}
