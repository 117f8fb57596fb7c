using UnityEngine;

/// <summary>
/// Holds the player still once it has stayed inside the trigger long enough.
/// </summary>
public class ParkingSpot : MonoBehaviour
{

	bool inside, finished;
	float time;
	Rigidbody player;

	Vector3 anglesToFix, posToFix;


	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{
		// Once finished, the car is held at this spot's pose every frame, with its yaw and
		// horizontal offsets kept.
		if (finished)
		{
			player.transform.eulerAngles = transform.eulerAngles + anglesToFix;
			player.transform.position = transform.position + posToFix;
		}
		else if (inside)
		{
			// At 0.3 per second the bar fills in about 3.3 seconds; leaving and re-entering
			// restarts the count.
			float r = (Time.time - time) * 0.3f;
			ProgressSlider.instance.Progress(r);
			if (r > 1)
			{
				finished = true;
				player.isKinematic = true;
				// Only the yaw offset and the horizontal offset are kept.
				anglesToFix = player.transform.eulerAngles - transform.eulerAngles;
				anglesToFix.x = anglesToFix.z = 0f;
				posToFix = player.transform.position - transform.position;
				posToFix.y = 0f;
				ProgressSlider.instance.gameObject.SetActive(false);
			}
		}
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.tag != "Player") return;

		ProgressSlider.instance.SetText("Įsuok į automobilį");

		// Taken from the parent because the tagged collider may sit on a child of the car body.
		player = other.GetComponentInParent<Rigidbody>();
		ProgressSlider.instance.gameObject.SetActive(true);

		time = Time.time;
		inside = true;
	}

	void OnTriggerExit(Collider other)
	{
		if (other.tag != "Player") return;
		inside = false;
	}

}
