using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using App.Text;

public class LevelSelector : MonoBehaviour {
	public static string ProgressKeyPrefix = string.Empty;
	public static int SceneStep = 1;
	[Range(1,50)]
	public int LevelIndex;

	// Use this for initialization
	void Start () {
		if(this.transform.parent.GetComponent<UnityEngine.UI.ScrollRect>()){
			this.transform.parent.GetComponent<UnityEngine.UI.ScrollRect>().normalizedPosition = Vector3.one;
		}
	}

	public void SelectLevel(int level){
		GameManager.SelectedLevel = level;

		Debug.Log(StringTable.locf() + level);
		// Loads the scene SceneStep build indices after this menu; the chosen level travels only
		// through GameManager.SelectedLevel.
		SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + SceneStep);
	}
}
