/*
 * Shows quest lines by name, where each item pairs a name with a root object and its Text and
 * Image. AutoAssignItems fills the items from child objects through the context menu, Awake
 * indexes them by name and hides every root, and ShowQuests writes each matching quest's formatted
 * text and shows its root.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using App.Text;

public class QuestUI : MonoBehaviour
{
	[System.Serializable]
	public struct uiitem
	{
		public string ItemName;
		public GameObject Root;

		[HideInInspector]
		public Text Label;
		[HideInInspector]
		public Image Icon;
	}

	public uiitem[] items;

	Dictionary<string, uiitem> lookup = new Dictionary<string, uiitem>();

	void Awake()
	{
		foreach (var item in items)
		{
			// Dictionary.Add throws on a repeated ItemName, so names must be unique; the lookup
			// keeps struct copies taken at this point.
			lookup.Add(item.ItemName, item);
			item.Root.SetActive(false);
		}
	}

	void Start()
	{
		Debug.Log(StringTable.loea());
	}

	void OnDisable()
	{

	}
	// Update is called once per frame
	void Update()
	{

	}

	[ContextMenu("oto set")]
	public void AutoAssignItems()
	{
		// Children are read only when the array is empty; otherwise only missing Label and Icon
		// are filled.
		if (items.Length == 0)
		{
			items = new uiitem[transform.childCount];

			for (int i = 0; i < items.Length; i++)
			{
				items[i] = new uiitem();
				items[i].Root = transform.GetChild(i).gameObject;
				items[i].ItemName = items[i].Root.name;
			}
		}

		for (int i = 0; i < items.Length; i++)
		{
			var q = items[i];

			if (!q.Root) continue;
			// Label is only assigned here, and ShowQuests needs it.
			if (!q.Label) q.Label = q.Root.GetComponentInChildren<Text>();
			if (!q.Icon) q.Icon = q.Root.GetComponentInChildren<Image>();
			items[i] = q; //structs are copied, the change wouldn't be preserved
		}
	}

	public void ShowQuests(LevelManager.TQuest[] quests)
	{
		foreach (var quest in quests)
		{
			// Quests without a matching item are skipped.
			if (lookup.ContainsKey(quest.name))
			{
				lookup[quest.name].Label.text = string.Format(quest.text, quest.args);
				lookup[quest.name].Root.SetActive(true);
			}

		}
	}
}
