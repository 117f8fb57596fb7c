using System.Collections.Generic;
using App.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class LevelTests : SceneTest
{
	/// <summary>The level with its title and progress texts and a quest display with the timer's line.</summary>
	static LevelManager Level(out Text timerLine)
	{
		GameObject g = Make("Level");
		// Built inactive so LevelManager and QuestUI wake only after their references are set.
		g.SetActive(false);
		LevelManager level = g.AddComponent<LevelManager>();
		level.Title = Make<Text>("Title", g.transform);
		level.ProgressText = Make<Text>("Progress", g.transform);
		QuestUI quests = Make<QuestUI>("Quests", g.transform);
		timerLine = Make<Text>("Line", quests.transform);
		// The timer test expects this line to show the timer's seconds, so the item must carry the
		// name the timer's quest is shown under.
		quests.items = new[] { new QuestUI.uiitem { ItemName = StringTable.loeb(), Root = timerLine.gameObject, Label = timerLine } };
		g.SetActive(true);
		return level;
	}

	static Collider Probe()
	{
		// Parked far from every checkpoint and gate so it touches nothing until moved.
		return Make<Collider>("Probe", null, new Vector3(100f, 0f, 0f));
	}

	static void Touch(Collider probe, Vector3 position)
	{
		probe.transform.position = position;
		// One frame lets the trigger contact register before the caller asserts.
		Frames(1);
	}

	[Fact]
	public void WaypointAndTriggerTasksCompleteTheLevelAndUnlockTheNext()
	{
		GameManager.SelectedLevel = 7;
		// Completing a level unlocks the one after the selected level, here 7 + 1 = 8.
		string nextKey = LevelSelector.ProgressKeyPrefix + StringTable.locg() + 8;
		LevelManager level = Level(out _);
		Waypoints route = Make<Waypoints>("Route");
		Make("A", route.transform, new Vector3(0f, 0f, 10f));
		Make("B", route.transform, new Vector3(0f, 0f, 20f));
		Collider checkpoint = Make<Collider>("Checkpoint");
		checkpoint.isTrigger = true;
		checkpoint.gameObject.AddComponent<WaypointTask>().Route = route;
		Health gate = Make<Health>("Gate", null, new Vector3(30f, 0f, 0f));
		// One damage takes 0.5 to -0.5, below zero, so the first touch destroys the gate.
		gate.Health = 0.5f;
		Collider gateTrigger = Make<Collider>("GateTrigger", gate.transform, new Vector3(30f, 0f, 0f));
		gateTrigger.isTrigger = true;
		gateTrigger.gameObject.AddComponent<TriggerTask>();
		Collider probe = Probe();
		// Tasks register on the first frame, and the checkpoint starts on the route's first
		// waypoint.
		Frames(1);
		Assert.Equal(2, level.TaskCount);
		Near(new Vector3(0f, 0f, 10f), checkpoint.transform.position);

		Touch(probe, new Vector3(0f, 0f, 10f));
		Near(new Vector3(0f, 0f, 20f), checkpoint.transform.position);
		// A point between waypoints meets nothing.
		Touch(probe, new Vector3(0f, 0f, 15f));
		Assert.Equal(0, level.TasksMet);
		Touch(probe, new Vector3(0f, 0f, 20f));
		Assert.Equal(1, level.TasksMet);
		// One task of two is met, so the next level must stay locked.
		Assert.Equal(-1, PlayerPrefs.GetInt(nextKey, -1));

		Touch(probe, new Vector3(30f, 0f, 0f));
		Assert.True(gate.IsDestroyed);
		Assert.Equal(2, level.TasksMet);
		Assert.True(level.IsComplete);
		Assert.Equal(1, PlayerPrefs.GetInt(nextKey, -1));
	}

	[Fact]
	public void ATimerShowsItsSecondsAndRunningOutKeepsTheLevelFromCompleting()
	{
		GameManager.SelectedLevel = 20;
		LevelManager level = Level(out Text timerLine);
		TimerTask timer = Make<TimerTask>("Timer");
		timer.SecondsLeft = 2f;
		Collider gate = Make<Collider>("Gate", null, new Vector3(30f, 0f, 0f));
		gate.isTrigger = true;
		gate.gameObject.AddComponent<TriggerTask>();
		gate.transform.parent = Make("Post").transform;
		Collider probe = Probe();
		Frames(1);
		Assert.Equal("2", level.Title.text);
		Assert.Equal("1", level.ProgressText.text);
		// A running timer already counts as a met task, before the gate is touched.
		Assert.Equal(1, level.TasksMet);
		Assert.True(timerLine.gameObject.activeSelf);
		Assert.Equal(string.Format(StringTable.loec(), 2), timerLine.text);

		// Enough frames to run out the two seconds; the timer then removes itself and stops
		// counting as met.
		Frames(100);
		Assert.False(timer);
		Assert.Equal(0, level.TasksMet);
		Touch(probe, new Vector3(30f, 0f, 0f));
		Assert.Equal(1, level.TasksMet);
		// An expired timer leaves one task of two unmet, so level 21 stays locked.
		Assert.False(level.IsComplete);
		Assert.Equal(-1, PlayerPrefs.GetInt(LevelSelector.ProgressKeyPrefix + StringTable.locg() + 21, -1));
	}

	[Fact]
	public void QuestLinesShowOnlyNamedItemsFormattedFromTheirArgs()
	{
		GameObject g = Make("Quests");
		g.SetActive(false);
		QU_Text quests = g.AddComponent<QU_Text>();
		// Empty so that waking the display has nothing to show or hide.
		quests.items = new QuestUI.uiitem[0];
		g.SetActive(true);
		GameObject fuel = Make("Fuel", g.transform);
		Make<Text>("Label", fuel.transform);
		Make<Image>("Icon", fuel.transform);
		GameObject rings = Make("Rings", g.transform);
		Make<Text>("Label", rings.transform);
		// Each child with a Text label becomes an item named after the child; the Icon image is
		// optional.
		quests.AutoAssignItems();
		Assert.Equal(new[] { "Fuel", "Rings" }, System.Array.ConvertAll(quests.items, i => i.ItemName));
		Assert.Same(fuel.GetComponentInChildren<Text>(), quests.items[0].Label);
		Assert.NotNull(quests.items[0].Icon);
		Assert.Null(quests.items[1].Icon);

		// A display loaded with the items as the scene saved them.
		GameObject h = Make("Loaded");
		h.SetActive(false);
		QU_Text loaded = h.AddComponent<QU_Text>();
		// Shares the item array, so lines set through this display are read back through
		// quests.items.
		loaded.items = quests.items;
		h.SetActive(true);
		// Waking the display hides its items until quests are shown.
		Assert.False(fuel.activeSelf);
		loaded.ShowQuests(new[]
		{
			new LevelManager.TQuest { name = "Fuel", text = "{0} litres left", args = 12 },
			new LevelManager.TQuest { name = "Coins", text = "{0}", args = 3 }
		});
		Assert.True(fuel.activeSelf);
		Assert.Equal("12 litres left", quests.items[0].Label.text);
		Assert.False(rings.activeSelf);
	}

	[Fact]
	public void TheParkingSpotFillsWhileThePlayerStaysAndThenHoldsTheCar()
	{
		GameObject bar = Make("ProgressBar");
		bar.SetActive(false);
		ProgressSlider slider = bar.AddComponent<ProgressSlider>();
		slider.Bar = Make<Slider>("Bar", bar.transform);
		slider.Label = Make<Text>("Label", bar.transform);
		bar.SetActive(true);
		Collider spot = Make<Collider>("Spot", null, new Vector3(10f, 0f, 0f));
		spot.isTrigger = true;
		spot.size = new Vector3(4f, 2f, 6f);
		spot.transform.eulerAngles = new Vector3(0f, 30f, 0f);
		spot.gameObject.AddComponent<ParkingSpot>();
		Collider car = Make<Collider>("Car", null, new Vector3(0f, 0f, 0f));
		car.gameObject.AddComponent<Rigidbody>().useGravity = false;
		// Inside the spot but not tagged Player, so it must not show the bar.
		Collider stranger = Make<Collider>("Stranger", null, new Vector3(10f, 0f, 1f));
		Frames(1);
		Assert.False(bar.activeSelf);

		// Tagged before entering; entry by an untagged body is not counted.
		car.tag = "Player";
		Touch(car, new Vector3(10.5f, 0f, 0.5f));
		Assert.True(bar.activeSelf);
		Assert.Equal(new ProgressSlider[] { slider }, new[] { ProgressSlider.instance });
		Assert.NotNull(slider.Label.text);
		Frames(100);
		// 100 frames give 0.6, so the fill rate is 0.006 per frame and a full spot takes about 167
		// frames.
		Assert.Equal(0.6f, slider.Bar.value, 2);

		Touch(car, new Vector3(20f, 0f, 0f));
		// Leaving the spot resets the fill to zero on re-entry.
		Touch(car, new Vector3(10.5f, 0f, 0.5f));
		Assert.Equal(0f, slider.Bar.value, 2);

		// Enough frames to fill from zero at the rate above.
		Frames(170);
		Assert.False(bar.activeSelf);
		Assert.True(car.GetComponent<Rigidbody>().isKinematic);
		Near(new Vector3(10.5f, 0f, 0.5f), car.transform.position);
		// The car is held where it stopped, facing as it was, not turned to the spot's 30° yaw.
		Near(Vector3.forward, car.transform.forward);
	}

	[Fact]
	public void TheLevelMenuOpensOnlyUnlockedLevels()
	{
		PlayerPrefs.SetInt(LevelSelector.ProgressKeyPrefix + StringTable.locg() + 13, 1);
		ScrollRect scroll = Make<ScrollRect>("Menu");
		LevelSelector selector = Make<LevelSelector>("Selector", scroll.transform);
		var helpers = new Dictionary<int, LevelSelectorHelper>();
		// Level 1 needs no saved progress; 12 has none and 13 is unlocked by the preference above.
		foreach (int number in new[] { 1, 12, 13 })
		{
			LevelSelectorHelper helper = Make<Button>("Level " + number, scroll.transform).gameObject.AddComponent<LevelSelectorHelper>();
			helper.Selector = selector;
			helper.LevelNumber = number;
			helpers[number] = helper;
		}
		Frames(1);
		Assert.Equal(1f, scroll.normalizedPosition.x);
		Assert.True(helpers[1].GetComponent<Button>().interactable);
		Assert.False(helpers[12].GetComponent<Button>().interactable);
		Assert.True(helpers[13].GetComponent<Button>().interactable);

		GameManager.SelectedLevel = 1;
		int menu = SceneManager.GetActiveScene().buildIndex;
		// A locked level changes neither the selection nor the scene.
		helpers[12].OnPointerClick(new PointerEventData());
		Assert.Equal(1, GameManager.SelectedLevel);
		Assert.Equal(menu, SceneManager.GetActiveScene().buildIndex);

		helpers[13].OnPointerClick(new PointerEventData());
		Assert.Equal(13, GameManager.SelectedLevel);
		Assert.Equal(menu + LevelSelector.SceneStep, SceneManager.GetActiveScene().buildIndex);
		// The selector goes with the menu scene it was loaded in.
		Assert.False(selector);
	}

	[Fact]
	public void HealthIsDestroyedOnlyBelowZeroAndOnce()
	{
		Health health = Make<Health>("Target");
		health.Health = 1f;
		// 1 to 0 is not below zero, so the target survives.
		health.damage();
		Assert.Equal(0f, health.Health);
		Assert.False(health.IsDestroyed);
		health.damage();
		Assert.True(health.IsDestroyed);
		// Once destroyed, further damage no longer lowers the value.
		health.damage();
		Assert.Equal(-1f, health.Health);
	}
}
