using UnityEngine;

/// <summary>A vehicle's settings for the chase camera.</summary>
public class CameraSettings : MonoBehaviour
{
	/// <summary>The chase rig's local position.</summary>
	public Vector3 f20;
	/// <summary>The waypoints that the camera's Waypoint mode steps through.</summary>
	public Transform[] f64 = new Transform[0];
}
