/*
 * Enables a level button when its saved entry equals 1 (a missing key reads -1, so locked) or it
 * is level 1; clicks on unlocked buttons pass LevelNumber to Selector.SelectLevel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using App.Text;

public class LevelSelectorHelper : MonoBehaviour, IPointerClickHandler {
	public LevelSelector Selector;
	private bool unlocked = true;
	public int LevelNumber;

	// Use this for initialization
	void Start () {
		unlocked = PlayerPrefs.GetInt(LevelSelector.ProgressKeyPrefix + StringTable.locg() + LevelNumber,-1) == 1;
		unlocked |= LevelNumber == 1;
		transform.GetComponent<UnityEngine.UI.Button>().interactable = unlocked;
	}

	public void OnPointerClick(PointerEventData ev){
		if(unlocked) Selector.SelectLevel (LevelNumber);
	}
}
