/*
 * Moves this trigger along a Waypoints route: each entry advances next, and once the route reports
 * completion the task registers as finished instead of moving.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class WaypointTask : LevelTask
{
	public Waypoints Route;
	int next = 0;

	public override void Start()
	{
		base.Start();
		transform.position = Route.GetPosition(next);
	}

	void Update()
	{

	}

	public override IEnumerable<LevelManager.TQuest> GetQuests()
	{
		return null;
	}

	void OnTriggerEnter()
	{
		next++;
		if (Route.IsCompleted(next))
		{
			RegisterTask();
			return;
		}

		transform.position = Route.GetPosition(next);
	}
}
