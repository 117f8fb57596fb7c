using UnityEngine;

/// <summary>Holds the scene's navigation markers as its children, shown or hidden by the scripts.</summary>
public class NavigationManager : MonoBehaviour
{
	/// <summary>The marker of that name, also while it is hidden.</summary>
	public static Transform GetMarker(string name)
	{
		return FindObjectOfType<NavigationManager>().transform.Find(name);
	}
}
