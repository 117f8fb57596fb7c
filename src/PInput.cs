using UnityEngine;

/// <summary>The vehicle's input; GUIOnly is cleared while the driver is inside.</summary>
public class PInput : MonoBehaviour
{
	public bool GUIOnly;
}
