/*
 * Counts SecondsLeft down each frame, passes it to LevelManager.SetProgress, and completes and
 * removes itself once it drops below zero; its single quest entry carries the seconds left.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using App.Text;

public class TimerTask : LevelTask
{
	public float SecondsLeft = 5f;

	public override void Start()
	{
		base.Start();
		LevelManager.instance.SetTitle(SecondsLeft);
		RegisterTask();
	}

	void Update()
	{
		SecondsLeft -= Time.deltaTime;
		LevelManager.instance.SetProgress(SecondsLeft);

		// Destroy takes effect after this frame, so Update does not run again.
		if (SecondsLeft < 0f)
		{
			Complete();
			Destroy(this);
		}
	}

	public override IEnumerable<LevelManager.TQuest> GetQuests()
	{
		yield return new LevelManager.TQuest
		{
			name = StringTable.loeb(),
			args = (int)SecondsLeft,
			text = StringTable.loec()
		};
	}
}
