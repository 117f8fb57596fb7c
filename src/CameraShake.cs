using System.Linq;
using UnityEngine;

public class CameraShake : MonoBehaviour 
{
	public static CameraShake Instance;
	public float ShakeRemaining = 0f;
	public Vector3 RestLocalPosition;
	
	// Use this for initialization
	void Start () 
	{
		Instance = this;
		Shake(0.5f);
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	void LateUpdate() 
	{
		if (ShakeRemaining > 0)
		{
			transform.localPosition = RestLocalPosition + Random.insideUnitSphere * ShakeRemaining * Time.deltaTime*10f;
			// Decays 1.5 per second, so Shake(0.5f) lasts about a third of a second.
			ShakeRemaining -= Time.deltaTime*1.5f;
		}
	}
	
	public static void Shake(float aAmount) {
		if (!Instance) {
			return;
		}
		//Parent into this object / swap parents
		if (Camera.main.transform.parent!=Instance.transform) 
		{
			//Move all current childs to old parent
			foreach(Transform child in Instance.transform.Cast<Transform>().ToArray())
			{
				child.parent = Instance.transform.parent;
			}
			Instance.RestLocalPosition = Camera.main.transform.localPosition;
			Instance.transform.position = Camera.main.transform.position;
			//Move this to new parent
			Instance.transform.parent = Camera.main.transform.parent;
			//Move camera to new child
			Camera.main.transform.parent = Instance.transform;
		}
		Instance.ShakeRemaining = aAmount;
	}
}
