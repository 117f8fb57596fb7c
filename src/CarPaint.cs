/*
 * Colours a car's painted mesh parts from GUI callbacks. Start, which either setter also runs
 * lazily behind the hasStarted guard, picks this object's paint material and decides whether it is
 * the root, meaning it has no CarPaint above it. Only the root registers with GameGUI, stores the
 * colour in GameData and forwards it to each descendant CarPaint, which recolours only itself.
 */
using UnityEngine;

public class CarPaint : MonoBehaviour 
{
	public bool UseDarkenedTrim = true;
	private Material paintMaterial;
	private bool hasStarted = false;
	private bool rootpaint = false;
	public bool UseAccentColor = false;
	private int playerNr = 0;

	void OnEnable () 
	{
	}
	
	// Use this for initialization
	void Start () 
	{
		if (hasStarted) {
			return;
		}
		CarPaint cpt;
		if(transform.parent!=null) {//has parent
			cpt = transform.parent.GetComponentInParent<CarPaint>();
		} else {//root paint
			// With no parent, GetComponentInChildren searches this object first, so it normally
			// returns this and the object is marked as root.
			cpt = GetComponentInChildren<CarPaint>();
		}
		if(cpt==null||cpt==this){
			Debug.Log(GetComponentInParent<CarPaint>().name);
			rootpaint=true;
			GameGUI.RegisterP("carpaintregcol", new GameGUI.GUIVal.valwithparam(SetPaintColor));
			GameGUI.RegisterP("carpaintregcol2", new GameGUI.GUIVal.valwithparam(SetAccentColor));
		}
		
		if (GetComponent<MeshRenderer>()) {
			paintMaterial = GetComponent<MeshRenderer>().materials[0];
			// With several materials, the last one whose name contains "paint" wins, else the last
			// one containing "symbolsx", else the first.
			if(GetComponent<MeshRenderer>().materials.Length>1) {
				bool foundpaint=false;
				foreach(Material mat in GetComponent<MeshRenderer>().materials) {
					if (mat.name.ToLower().Contains("paint")) {
						paintMaterial = mat;
						foundpaint=true;
					}
				}
				if(!foundpaint) {
					foreach(Material mat in GetComponent<MeshRenderer>().materials) {
						if (mat.name.ToLower().Contains("symbolsx")) {
							paintMaterial = mat;
						}
					}
				}
			}
		}
		hasStarted = true;
	}
	
	public void SetPaintColor(params object[] parameters)
	{
		if(parameters.Length == 0) {
			return;
		}
		Color aColor = (Color)parameters[0];
		if (!hasStarted) {
			Start();
		}
		if (paintMaterial) {
			paintMaterial.color = aColor;
			if (UseDarkenedTrim) {
				// Trim is 0.2 darker per channel, e.g. (0.5, 0.4, 0.3) gives (0.3, 0.2, 0.1).
				paintMaterial.SetColor("_SColor",new Color(aColor.r-0.2f,aColor.g-0.2f,aColor.b-0.2f));
			}
		}
		if (rootpaint) {
			GameData.AddCarSpec("carcolor",aColor);
			foreach(CarPaint cpt in GetComponentsInChildren<CarPaint>()) {
				// GetComponentsInChildren includes this component, so it is skipped to avoid
				// recursing into itself.
				if(cpt!=this)
					cpt.SetPaintColor(aColor);
			}
		}
	}
	public void SetAccentColor(params object[] parameters)
	{
		if(parameters.Length == 0) {
			return;
		}
		Color aColor = (Color)parameters[0];
		if (!hasStarted) {
			Start();
		}
		if (paintMaterial&&UseAccentColor) {
			paintMaterial.SetColor("_SColor",aColor);
		}
		if (rootpaint) {
			GameData.AddCarSpec("carcolor2",aColor);
			foreach(CarPaint cpt in GetComponentsInChildren<CarPaint>()) {
				if(cpt!=this&&cpt.UseAccentColor)
					cpt.SetAccentColor(aColor);
			}
		}
	}
}
