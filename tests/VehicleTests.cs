using App.Text;
using UnityEngine;
using Xunit;

public class VehicleTests : SceneTest
{
	/// <summary>A HeliCar on the ground with two wheels, its pivots, engine sound and paint.</summary>
	static HeliCar Car()
	{
		Ground();
		GameObject car = Make("HeliCar");
		// Built inactive so HeliCar and CarPaint wake only after their fields are set.
		car.SetActive(false);
		car.AddComponent<Rigidbody>().mass = 1000f;
		car.AddComponent<MeshRenderer>().materials = new[] { new Material("Paint") };
		car.AddComponent<CarPaint>();
		car.AddComponent<CameraSettings>().RigPosition = new Vector3(0f, 3f, -8f);
		HeliCar heli = car.AddComponent<HeliCar>();
		heli.EngineSound = car.AddComponent<AudioSource>();
		heli.YawPivot = Make("Yaw", car.transform, new Vector3(0f, 1.5f, 0f)).transform;
		heli.TiltPivot = Make("Tilt", heli.YawPivot).transform;
		heli.RotorPivot = Make("Rotor", heli.TiltPivot).transform;
		heli.MotorTorque = 100f;
		heli.Wheels = new SimpleLand.Wheel[2];
		for (int i = 0; i < 2; i++)
		{
			// Wheels sit at x = -1 and x = +1, either side of the centre.
			WheelCollider wheel = Make<WheelCollider>("Wheel", car.transform, new Vector3(i * 2f - 1f, 0.4f, 1f));
			heli.Wheels[i] = new SimpleLand.Wheel { Collider = wheel, Mesh = Make("WheelMesh", car.transform).transform };
		}
		return heli;
	}

	[Fact]
	public void ThrottleDrivesTheWheelsAndNoThrottleBrakes()
	{
		HeliCar car = Car();
		car.gameObject.SetActive(true);
		CrossInput.Shift(StringTable.locd(), 0.5f);
		Frames(1);
		foreach (SimpleLand.Wheel wheel in car.Wheels)
		{
			// Drive torque is MotorTorque times throttle: 100 × 0.5 = 50 on each wheel.
			Assert.Equal(50f, wheel.Collider.motorTorque);
			Assert.Equal(0f, wheel.Collider.brakeTorque);
			Near(wheel.Collider.transform.position, wheel.Mesh.position);
		}

		CrossInput.Shift(StringTable.locd(), -1f);
		Frames(1);
		Assert.Equal(0f, car.Wheels[0].Collider.motorTorque);
		Assert.Equal(5000f, car.Wheels[1].Collider.brakeTorque);
	}

	[Fact]
	public void TheRotorLiftsTheCarAndRaisesTheEnginePitch()
	{
		HeliCar car = Car();
		car.gameObject.SetActive(true);
		CrossInput.Shift(StringTable.locd(), 1f);
		// Throttle alone drives the wheels but never lifts the car.
		Frames(50);
		Assert.Equal(0f, car.transform.position.y, 3);

		car.SetRotorActive(true);
		Assert.True(car.EngineSound.isPlaying);
		Frames(1);
		// The rotor spins up from rest, so the pitch starts low and rises to a cap of 1.4.
		Assert.True(car.EngineSound.pitch < 0.85f, "the rotor starts from rest, pitch " + car.EngineSound.pitch);
		Frames(149);
		Assert.True(car.transform.position.y > 5f, "height " + car.transform.position.y);
		Assert.True(car.EngineSound.pitch > 1.35f && car.EngineSound.pitch <= 1.4f, "pitch " + car.EngineSound.pitch);
		Assert.NotEqual(Quaternion.identity, car.RotorPivot.localRotation);

		car.SetRotorActive(false);
		Assert.False(car.EngineSound.isPlaying);
		// With the rotor off the car settles back onto the ground.
		Frames(600);
		Assert.Equal(0f, car.transform.position.y, 3);
	}

	[Fact]
	public void TheSavedColourIsPaintedAtAwake()
	{
		GameData.AddCarSpec(StringTable.lobx(), Color.green);
		try
		{
			HeliCar car = Car();
			car.gameObject.SetActive(true);
			Assert.Equal(Color.green, car.GetComponent<MeshRenderer>().materials[0].color);
		}
		finally
		{
			// Cleared so later cars are not painted with this colour.
			PlayerPrefs.SetString(StringTable.lobx(), string.Empty);
		}
	}

	/// <summary>The rig: ChaseCamera, its child rig, the pivot under it and the main camera.</summary>
	static ChaseCamera Chase(params Transform[] waypoints)
	{
		Ground();
		GameObject driver = Driver(new Vector3(1f, 0f, 2f));
		driver.GetComponent<CameraSettings>().CameraWaypoints = waypoints;
		driver.SetActive(true);
		ChaseCamera chase = Make<ChaseCamera>("ChaseCamera");
		// The camera sits one unit behind the pivot, which adds to each rig offset below.
		Camera camera = Make<Camera>("Main Camera", Make("Pivot", Make("Rig", chase.transform).transform).transform, new Vector3(0f, 0f, -1f));
		camera.tag = "MainCamera";
		Frames(1);
		return chase;
	}

	[Fact]
	public void TheChaseCameraFollowsThePlayerAndItsChanges()
	{
		ChaseCamera chase = Chase();
		Transform camera = Camera.main.transform;
		Near(new Vector3(1f, 0f, 2f), chase.transform.position);
		Near(new Vector3(1f, 2f, -3f), camera.position);

		GameManager.GetPlayer().transform.position = new Vector3(5f, 0f, 5f);
		Frames(1);
		Near(new Vector3(5f, 2f, 0f), camera.position);

		HeliCar car = Car();
		car.transform.position = new Vector3(20f, 0f, 0f);
		car.gameObject.SetActive(true);
		GameManager.SetPlayer(car.gameObject, false);
		Frames(1);
		Assert.Same(car.transform, chase.GetTarget());
		// The HeliCar rig offset (0, 3, -8) plus the camera's -1 gives (20, 3, -9).
		Near(new Vector3(20f, 3f, -9f), camera.position);
	}

	[Fact]
	public void TheCameraModesCycleThroughAheadAndEachWaypointBackToChase()
	{
		Transform first = Make("First", null, new Vector3(0f, 50f, 0f)).transform;
		Transform second = Make("Second", null, new Vector3(9f, 9f, 9f)).transform;
		ChaseCamera chase = Chase(first, second);
		Transform camera = Camera.main.transform;

		GameGUI.Call(StringTable.lodi());
		Frames(1);
		Near(new Vector3(11f, 10f, 22f), camera.position);
		// In the ahead mode the camera looks at the target.
		Near((chase.GetTarget().position - camera.position).normalized, camera.forward, 0.01f);

		GameGUI.Call(StringTable.lodi());
		Frames(1);
		Near(first.position, camera.position);
		GameGUI.Call(StringTable.lodi());
		Frames(1);
		Near(second.position, camera.position);

		GameGUI.Call(StringTable.lodi());
		Frames(1);
		// Returning to chase restores the camera's local pose.
		Near(new Vector3(0f, 0f, -1f), camera.localPosition);
		Assert.Equal(Quaternion.identity, camera.localRotation);
		Near(new Vector3(1f, 2f, -3f), camera.position);
	}

	[Fact]
	public void TheWaterClampKeepsTheCameraAboveTheWaterOnlyWhenSet()
	{
		Make<WaterLevel>("Water").Height = 4f;
		ChaseCamera chase = Chase();
		Frames(1);
		Near(new Vector3(1f, 0f, 2f), chase.transform.position);

		// Without the clamp the rig stays at the driver's height of 0; with it, it is raised to
		// the water's 4.
		chase.clampToWater = true;
		Frames(1);
		Near(new Vector3(1f, 4f, 2f), chase.transform.position);
	}

	/// <summary>A balloon at 50 with its flame particles and a two-band wind.</summary>
	static Balloon MakeBalloon()
	{
		Make<WindLevel>("Wind").Winds = new[] { new Vector3(1f, 0f, 0f), new Vector3(0f, 0f, 2f) };
		GameObject g = Make("Balloon", null, new Vector3(0f, 50f, 0f));
		g.SetActive(false);
		g.AddComponent<Rigidbody>().mass = 300f;
		// Placed 1 below the balloon's 50, so the centre of mass becomes y = -1 in local space.
		Make("CenterOfMass", g.transform, new Vector3(0f, 49f, 0f));
		Balloon balloon = g.AddComponent<Balloon>();
		balloon.ParticleRoot = Make("Burner", g.transform).transform;
		Make("Glow", Make<ParticleSystem>("Flame", balloon.ParticleRoot).transform).SetActive(false);
		balloon.LiftCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
		balloon.Altitude = 60f;
		g.SetActive(true);
		return balloon;
	}

	[Fact]
	public void TheFlameRaisesTheBalloonAndDowSinksIt()
	{
		Balloon balloon = MakeBalloon();
		ParticleSystem flame = balloon.ParticleRoot.GetComponentInChildren<ParticleSystem>();
		Frames(1);
		Assert.Equal(-1f, balloon.GetComponent<Rigidbody>().centerOfMass.y, 3);

		GameGUI.Call("FlameS", true);
		Assert.True(flame.isPlaying);
		Assert.True(flame.transform.GetChild(0).gameObject.activeSelf);
		Frames(50);
		Assert.InRange(balloon.Altitude, 62.2f, 62.45f);
		Assert.Equal("62 M", GameGUI.Get("Alt"));
		Assert.Equal(((int)balloon.transform.position.y).ToString(), GameGUI.Get("VMs"));

		GameGUI.Call("FlameS", false);
		Assert.False(flame.isPlaying);
		Assert.False(flame.transform.GetChild(0).gameObject.activeSelf);
		float altitude = balloon.Altitude;
		Frames(50);
		// With the flame off the balloon sinks 0.05 over 50 frames; holding Dow adds 5 more.
		Assert.Equal(altitude - 0.05f, balloon.Altitude, 3);

		GameGUI.Call("DowS", true);
		Frames(50);
		Assert.Equal(altitude - 5.05f, balloon.Altitude, 2);
		GameGUI.Call("DowS", false);
		Frames(50);
		Assert.Equal(altitude - 5.1f, balloon.Altitude, 2);
	}

	[Fact]
	public void TheWindBandFollowsTheBalloonsHeight()
	{
		Balloon balloon = MakeBalloon();
		Rigidbody body = balloon.GetComponent<Rigidbody>();
		// Gravity off so the wind alone sets the horizontal velocity.
		body.useGravity = false;
		Frames(51);
		// At 50 the balloon is in the first band, (1, 0, 0).
		Assert.Equal(1f, body.velocity.x, 1);
		Assert.Equal(0f, body.velocity.z, 3);

		balloon.transform.position = new Vector3(0f, 250f, 0f);
		Frames(1);
		// Sampled one frame after the move, so the second band's (0, 0, 2) shows only in the later
		// change.
		float x = body.velocity.x, z = body.velocity.z;
		Frames(50);
		Assert.Equal(x, body.velocity.x, 3);
		Assert.Equal(z + 2f, body.velocity.z, 1);
	}
}
