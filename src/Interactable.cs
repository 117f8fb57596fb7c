using UnityEngine;

/// <summary>Something the player can enter, such as a vehicle.</summary>
public abstract class Interactable : MonoBehaviour
{
	public abstract void Activate();

	public abstract void ReleasePlayerAt(GameObject g = null);
}
