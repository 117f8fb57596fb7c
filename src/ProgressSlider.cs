using UnityEngine;
using UnityEngine.UI;

/// <summary>The on-screen progress bar with its caption; hidden until a script shows it.</summary>
public class ProgressSlider : MonoBehaviour
{
	public static ProgressSlider instance;
	public Slider Bar;
	public Text Label;

	void Awake()
	{
		instance = this;
		gameObject.SetActive(false);
	}

	/// <summary>The share done, from 0 to 1.</summary>
	public void Progress(float fraction)
	{
		Bar.value = fraction;
	}

	public void SetText(string text)
	{
		Label.text = text;
	}
}
