using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using App.Text;

/// <summary>
/// Counts the level's tasks when it starts and the ones met since; when all are met the level is
/// complete and the next level is unlocked. Each met task refreshes the quest lines.
/// </summary>
public class LevelManager : MonoBehaviour
{
	public class TQuest
	{
		public string name;
		public string text;
		public object args;
	}

	public static LevelManager instance;

	public Text Title;
	public Text ProgressText;
	public int TaskCount;
	public int TasksMet;
	public bool IsComplete;

	void Awake()
	{
		instance = this;
	}

	void Start()
	{
		TaskCount = FindObjectsOfType<LevelTask>().Length;
	}

	public static void OnTaskFinished(LevelTask task)
	{
		instance.TasksMet++;
		instance.ShowQuests();
		if (!instance.IsComplete && instance.TasksMet >= instance.TaskCount)
		{
			instance.IsComplete = true;
			PlayerPrefs.SetInt(LevelSelector.ProgressKeyPrefix + StringTable.locg() + (GameManager.SelectedLevel + 1), 1);
			PlayerPrefs.Save();
		}
	}

	/// <summary>Takes back one met task, as a TimerTask does when its time runs out.</summary>
	public static void removeTask()
	{
		instance.TasksMet--;
	}

	public void SetTitle(float seconds)
	{
		Title.text = ((int)seconds).ToString();
	}

	public void SetProgress(float secondsLeft)
	{
		ProgressText.text = ((int)secondsLeft).ToString();
	}

	void ShowQuests()
	{
		List<TQuest> quests = new List<TQuest>();
		foreach (LevelTask task in FindObjectsOfType<LevelTask>())
		{
			IEnumerable<TQuest> lines = task.GetQuests();
			if (lines != null) quests.AddRange(lines);
		}
		FindObjectOfType<QuestUI>().ShowQuests(quests.ToArray());
	}
}
