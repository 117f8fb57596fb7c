/*
 * Removes this clickable object once a Java call made with PackageName returns non-null, and
 * stores a PlayerPrefs flag so later starts remove it at once. Start and each click run the same
 * Java lookup; any exception is swallowed and leaves the object in place.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using App.Text;

public class Checkpackage : MonoBehaviour, IPointerClickHandler
{
	
	/// <summary>
	/// Also the suffix of the PlayerPrefs key, so each value keeps its own flag.
	/// </summary>
	public string PackageName;

	public void OnPointerClick(PointerEventData eventData)
	{
		var unityPlayer = new AndroidJavaClass(StringTable.lmlp());
		var currentActivity = unityPlayer.GetStatic<AndroidJavaObject>(StringTable.lmlq());
		var packageManager = currentActivity.Call<AndroidJavaObject>(StringTable.lmlr());
		try
		{
			var intent = packageManager.Call<AndroidJavaObject>(StringTable.lmls(), PackageName);
			if (intent != null)
			{
				PlayerPrefs.SetInt(StringTable.lmlt() + PackageName, 1);
				PlayerPrefs.Save();
				Destroy(gameObject);
				return;
			}
		}
		catch
		{
			
		}
	}

	void Start()
	{
		// GetInt gives 0 for a missing key, so an unseen PackageName goes on to the Java check.
		if (PlayerPrefs.GetInt(StringTable.lmlt() + PackageName) == 1)
		{
			Destroy(gameObject);
			return;
		}

		var unityPlayer = new AndroidJavaClass(StringTable.lmlp());
		var unityActivity = unityPlayer.GetStatic<AndroidJavaObject>(StringTable.lmlq());
		var packageManager = unityActivity.Call<AndroidJavaObject>(StringTable.lmlr());
		try
		{
			var intent = packageManager.Call<AndroidJavaObject>(StringTable.lmls(), PackageName);
			if (intent != null)
			{
				PlayerPrefs.SetInt(StringTable.lmlt() + PackageName, 1);
				PlayerPrefs.Save();
				Destroy(gameObject);
				return;
			}
		}
		catch
		{
			
		}
	}
	
	void Update()
	{
	}

}
