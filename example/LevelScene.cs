using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part of loading one level scene: makes its objects from the game's classes,
/// inactive, sets their fields as the scene would, then activates them.
/// </summary>
public class LevelScene
{
	public GameObject Driver, Car, CameraRig, Level;
	public HeliCar HeliCar;
	public Camera Camera;
	readonly List<GameObject> roots = new List<GameObject>();

	/// <summary>
	/// Every root starts inactive and is switched on only at the end, so all fields below are set
	/// before any object runs.
	/// </summary>
	public static LevelScene Build()
	{
		var s = new LevelScene();

		// Centred 5 below the origin with height 10, its top face lies at y = -5 + 10 / 2 = 0,
		// where the driver and car start.
		Collider ground = s.Root("Ground", new Vector3(0f, -5f, 0f)).AddComponent<Collider>();
		ground.size = new Vector3(400f, 10f, 400f);

		s.Driver = s.Root("Driver", Vector3.zero);
		s.Driver.tag = "Player";
		s.Driver.AddComponent<Rigidbody>().mass = 70f;
		s.Driver.AddComponent<Collider>().size = new Vector3(0.6f, 1.8f, 0.6f);
		Animator animator = s.Driver.AddComponent<Animator>();
		animator.RootMotionParameter = "Vertical";
		animator.RootMotionSpeed = 1.5f;
		s.Driver.AddComponent<CameraSettings>().RigPosition = new Vector3(0f, 2f, -4f);
		s.Driver.AddComponent<SimpleMan>();

		s.Car = s.Root("HeliCar", new Vector3(2.5f, 0f, 1.5f));
		s.Car.AddComponent<Rigidbody>().mass = 1000f;
		Collider body = s.Car.AddComponent<Collider>();
		body.size = new Vector3(2f, 1.5f, 4f);
		body.center = new Vector3(0f, 0.75f, 0f);
		s.Car.AddComponent<MeshRenderer>().materials = new[] { new Material("CarPaint") };
		s.Car.AddComponent<CarPaint>();
		s.Car.AddComponent<PInput>();
		s.Car.AddComponent<CameraSettings>().RigPosition = new Vector3(0f, 3f, -8f);
		VehicleInteract interact = s.Car.AddComponent<VehicleInteract>();
		// Two units to the car's left: world (0.5, 0, 1.5) while the car is unturned.
		interact.ExitPoint = Child("ExitPoint", s.Car.transform, new Vector3(-2f, 0f, 0f)).transform;
		s.HeliCar = s.Car.AddComponent<HeliCar>();
		s.HeliCar.EngineSound = s.Car.AddComponent<AudioSource>();
		s.HeliCar.YawPivot = Child("YawPivot", s.Car.transform, new Vector3(0f, 1.5f, 0f)).transform;
		s.HeliCar.TiltPivot = Child("TiltPivot", s.HeliCar.YawPivot, Vector3.zero).transform;
		// The pivots nest yaw, tilt, rotor, so the rotor follows both turns; unturned, it sits at
		// local height 1.5 + 0.3 = 1.8.
		s.HeliCar.RotorPivot = Child("Rotor", s.HeliCar.TiltPivot, new Vector3(0f, 0.3f, 0f)).transform;
		s.HeliCar.MotorTorque = 200f;
		var wheels = new List<SimpleLand.Wheel>();
		foreach (Vector3 p in new[] { new Vector3(-1f, 0.4f, 1.3f), new Vector3(1f, 0.4f, 1.3f), new Vector3(-1f, 0.4f, -1.3f), new Vector3(1f, 0.4f, -1.3f) })
		{
			GameObject w = Child("Wheel", s.Car.transform, p);
			wheels.Add(new SimpleLand.Wheel { Collider = w.AddComponent<WheelCollider>(), Mesh = Child("WheelMesh", w.transform, Vector3.zero).transform });
		}
		s.HeliCar.Wheels = wheels.ToArray();

		s.CameraRig = s.Root("ChaseCamera", Vector3.zero);
		GameObject pivot = Child("Pivot", Child("Rig", s.CameraRig.transform, Vector3.zero).transform, Vector3.zero);
		GameObject camera = Child("Main Camera", pivot.transform, Vector3.zero);
		camera.tag = "MainCamera";
		s.Camera = camera.AddComponent<Camera>();
		s.CameraRig.AddComponent<ChaseCamera>();

		GameObject navigation = s.Root("Navigation", Vector3.zero);
		navigation.AddComponent<NavigationManager>();
		// Child sets the local position, which equals the car's world position only because
		// Navigation sits at the origin unturned.
		Child("VehicleTarget", navigation.transform, s.Car.transform.position);
		Child("EnemyTarget", navigation.transform, new Vector3(0f, 20f, 40f)).SetActive(false);

		s.Level = s.Root("Level", Vector3.zero);
		LevelManager manager = s.Level.AddComponent<LevelManager>();
		manager.Title = Child("Title", s.Level.transform, Vector3.zero).AddComponent<Text>();
		manager.ProgressText = Child("Progress", s.Level.transform, Vector3.zero).AddComponent<Text>();
		s.Level.AddComponent<QuestUI>().items = new QuestUI.uiitem[0];

		// The route lies on the driver's way to the car.
		GameObject route = s.Root("Route", Vector3.zero);
		route.AddComponent<Waypoints>();
		Child("Point", route.transform, new Vector3(0f, 0f, 0.8f));
		Child("Point", route.transform, new Vector3(0f, 0f, 1.4f));
		GameObject checkpoint = s.Root("Checkpoint", Vector3.zero);
		Collider trigger = checkpoint.AddComponent<Collider>();
		trigger.isTrigger = true;
		// Centred on the origin and 0.4 deep, it spans z -0.2 to 0.2, so the driver starts inside
		// it.
		trigger.size = new Vector3(1f, 2f, 0.4f);
		checkpoint.AddComponent<WaypointTask>().Route = route.GetComponent<Waypoints>();

		// Only the roots are switched on, in the order made; children were never switched off and
		// come on with them, but EnemyTarget stays off.
		foreach (GameObject g in s.roots) g.SetActive(true);
		return s;
	}

	GameObject Root(string name, Vector3 position)
	{
		GameObject g = new GameObject(name);
		g.SetActive(false);
		g.transform.position = position;
		roots.Add(g);
		return g;
	}

	static GameObject Child(string name, Transform parent, Vector3 localPosition)
	{
		GameObject g = new GameObject(name);
		g.transform.parent = parent;
		g.transform.localPosition = localPosition;
		return g;
	}
}
