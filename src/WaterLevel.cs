using UnityEngine;

public class WaterLevel : MonoBehaviour
{
	/// <summary>The water's height.</summary>
	public float f9;
}
