using App.Text;
using UnityEngine;
using UnityEngine.SceneManagement;

// The engine is one static world, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts in an empty scene with the axes and the tilt at rest.</summary>
public abstract class SceneTest
{
	protected SceneTest()
	{
		SceneManager.LoadScene(0);
		Input.acceleration = Vector3.zero;
		foreach (string axis in new[] { "Horizontal", "Vertical", "Accelerometer", "AccelerometerVertical", "High", StringTable.locd(), StringTable.lobw() })
		{
			CrossInput.Shift(axis, 0f);
		}
	}

	protected static GameObject Make(string name, Transform parent = null, Vector3 position = default(Vector3))
	{
		GameObject g = new GameObject(name);
		g.transform.parent = parent;
		g.transform.position = position;
		return g;
	}

	protected static T Make<T>(string name, Transform parent = null, Vector3 position = default(Vector3)) where T : Component, new()
	{
		return Make(name, parent, position).AddComponent<T>();
	}

	protected static void Frames(int count, float deltaTime = 0.02f)
	{
		for (int i = 0; i < count; i++) Host.RunFrame(deltaTime);
	}

	/// <summary>A walking driver as a scene holds one: inactive until the caller activates it.</summary>
	protected static GameObject Driver(Vector3 position)
	{
		GameObject driver = Make("Driver", null, position);
		driver.SetActive(false);
		driver.tag = "Player";
		driver.AddComponent<Rigidbody>().mass = 70f;
		driver.AddComponent<Collider>();
		Animator animator = driver.AddComponent<Animator>();
		animator.RootMotionParameter = "Vertical";
		animator.RootMotionSpeed = 2f;
		driver.AddComponent<CameraSettings>().RigPosition = new Vector3(0f, 2f, -4f);
		driver.AddComponent<SimpleMan>();
		return driver;
	}

	protected static Collider Ground()
	{
		Collider ground = Make<Collider>("Ground", null, new Vector3(0f, -5f, 0f));
		ground.size = new Vector3(500f, 10f, 500f);
		return ground;
	}

	protected static Vector3 Near(Vector3 expected, Vector3 actual, float tolerance = 0.01f)
	{
		Xunit.Assert.True((expected - actual).magnitude <= tolerance, "expected " + expected + " but was " + actual);
		return actual;
	}
}
