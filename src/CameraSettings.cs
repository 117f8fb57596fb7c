using UnityEngine;

/// <summary>A vehicle's settings for the chase camera.</summary>
public class CameraSettings : MonoBehaviour
{
	/// <summary>The chase rig's local position.</summary>
	public Vector3 RigPosition;
	/// <summary>The waypoints that the camera's Waypoint mode steps through.</summary>
	public Transform[] CameraWaypoints = new Transform[0];
}
