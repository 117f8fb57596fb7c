using UnityEngine;

public class WindLevel : MonoBehaviour
{
	/// <summary>The wind for each band of 100 units of height, lowest first.</summary>
	public Vector3[] Winds = new Vector3[0];
}
