/*
 * On any trigger entry, damages the parent's Health if it has one, then reports this task
 * finished.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class TriggerTask : LevelTask
{
	public override IEnumerable<LevelManager.TQuest> GetQuests()
	{
		return null;
	}

	void OnTriggerEnter()
	{

		if (transform.parent.GetComponent<Health>())
		{
			transform.parent.GetComponent<Health>().damage();
		}
		RegisterTask();
	}
}
