/*
 * Adds a required Text component to QuestUI; Start and Update here are empty.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Text))]
public class QU_Text : QuestUI
{
	Text text;
	
	void Start()
	{
	
	}
	
	void Update()
	{
	
	}
}
