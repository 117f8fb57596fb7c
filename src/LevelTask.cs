/*
 * Base for level objectives: subclasses supply quest entries through GetQuests, report themselves
 * to LevelManager.OnTaskFinished via RegisterTask, or call LevelManager.removeTask via Complete.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public abstract class LevelTask : MonoBehaviour
{
	protected LevelManager manager;
	public Sprite Icon;

	[System.NonSerialized]
	protected bool isDone = false;

	public bool isVisible = false;
	public string Description;

	/// <summary>
	/// Overrides must call base.Start so manager is set.
	/// </summary>
	public virtual void Start()
	{
		manager = LevelManager.instance;
	}

	public abstract IEnumerable<LevelManager.TQuest> GetQuests();

	public void Complete()
	{
		LevelManager.removeTask();
	}

	public void RegisterTask()
	{
		LevelManager.OnTaskFinished(this);
	}
}
