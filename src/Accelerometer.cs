using UnityEngine;
public class Accelerometer : MonoBehaviour
{
	void Awake(){
	}
    void Update()
    {
        // The variable 'accX' is used to get x-axis acceleration
        float accX = Input.acceleration.x;
		// Readings under 0.03 either way send zero; others are doubled, unclamped.
		if (Mathf.Abs(accX) < 0.03f) {
			CrossInput.Shift("Accelerometer", 0f);
		}
		else {
			CrossInput.Shift("Accelerometer", accX * 2f);
		}
    }
}
