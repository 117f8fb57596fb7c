using UnityEngine;

public class WaterLevel : MonoBehaviour
{
	public float Height;
}
