/*
 * Turns device tilt into two input axes measured from a calibrated rest pose. Start, or the GUI
 * callbacks registered in Awake, captures the current gravity reading as neutral and reads the
 * enable flag. Each Update then rotates the live reading back by that calibration and pushes the
 * clamped x and y into CrossInput.
 */
using UnityEngine;
public class AcceleroInput : MonoBehaviour
{
    public float AccelX;
    public float AccelY;
    public float AccelZ;

	Matrix4x4 invertMatrix;
	Vector3 wantedDeviceRotation = Vector3.zero;
	Vector3 rotatedAccVector;
	
	void Awake(){
	GameGUI.RegisterP("accinputregmat", new GameGUI.GUIVal.valwithparam(MatrixSetter));
	GameGUI.RegisterP("accinputenabled", new GameGUI.GUIVal.valwithparam(Enabler));
	}
	
	public void SampleAccelerationXY(object[] a){
		AccelX = Input.acceleration.x;
		AccelY = Input.acceleration.y;
	}

	
	void MatrixSetter(object[] a)
	{
		//UPDATE!- Overwrite wantedDeviceRotation to allow user to set any axis as 'forward'
		wantedDeviceRotation = Input.acceleration;
		// Rotation from -Z onto the captured reading; its inverse maps that pose back to -Z, so
		// holding the calibrated pose yields x and y near 0.
		Quaternion deviceRotation = Quaternion.FromToRotation(new Vector3(0f, 0f, -1f), wantedDeviceRotation);
		//UPDATE!- Apply the local rotation of device to matrix
		Matrix4x4 matrix = Matrix4x4.TRS(Vector3.zero, deviceRotation, new Vector3(1f, 1f, 1f));
		//Calculate inverted matrix for -acceleration
		invertMatrix = matrix.inverse;
		Debug.Log("adjustedRotation: ");
	}
	void Enabler(object[] a){
		enabled = PlayerPrefs.GetInt("accinpenable") == 1;
	}
	
	Vector3 RotateAndScale(Vector3 aCurrentAccel)
	{
		Vector3 resultVector = invertMatrix.MultiplyVector(aCurrentAccel);
		return resultVector;
	}
	
	void Start ()
    {
		MatrixSetter(null);
		Enabler(null);
    }
	
	void Update () {

		rotatedAccVector = RotateAndScale(Input.acceleration);
		// Doubled, then clamped to -1..1: a rotated x of 0.3 gives 0.6, and 0.7 gives 1.
		CrossInput.Shift("Accelerometer", Mathf.Clamp(rotatedAccVector.x * 2, -1f, 1f));
		CrossInput.Shift("AccelerometerVertical", Mathf.Clamp(rotatedAccVector.y * 2, -1f, 1f));
	}
	
}
