using UnityEngine;
using Xunit;

public class DriverTests : SceneTest
{
	[Fact]
	public void CalibratedTiltSteersFromTheHeldTilt()
	{
		// Both axes read 0 at the starting tilt, so the calibrated input measures from the tilt
		// held when it starts.
		PlayerPrefs.SetInt("accinpenable", 1);
		Input.acceleration = new Vector3(0f, -0.6f, -0.8f);
		AcceleroInput input = Make<AcceleroInput>("Tilt");
		Frames(1);
		Assert.Equal(0f, CrossInput.GetHorizontal(), 4);
		Assert.Equal(0f, CrossInput.GetAxis("AccelerometerVertical"), 4);

		Input.acceleration = new Vector3(0.3f, -0.5f, -0.7f);
		Frames(1);
		// A tilt of 0.3 in x reads 0.6, and the larger -0.7 reads no further than -1.
		Assert.Equal(0.6f, CrossInput.GetHorizontal(), 4);
		Input.acceleration = new Vector3(-0.7f, -0.3f, -0.6f);
		Frames(1);
		Assert.Equal(-1f, CrossInput.GetHorizontal(), 4);

		// Recalibrating takes the present tilt as level, so the same reading now steers 0.
		GameGUI.Call("accinputregmat");
		Frames(1);
		Assert.Equal(0f, CrossInput.GetHorizontal(), 4);

		PlayerPrefs.SetInt("accinpenable", 0);
		GameGUI.Call("accinputenabled");
		Assert.False(input.enabled);
	}

	[Fact]
	public void CalibratedTiltStaysOffUnlessSavedOn()
	{
		// A saved 2 is not 1, and the input stays off with the axis at 0.
		PlayerPrefs.SetInt("accinpenable", 2);
		Input.acceleration = new Vector3(0f, 0f, -1f);
		AcceleroInput input = Make<AcceleroInput>("Tilt");
		Frames(1);
		Input.acceleration = new Vector3(0.3f, 0f, -0.9f);
		Frames(1);
		Assert.False(input.enabled);
		Assert.Equal(0f, CrossInput.GetHorizontal());
	}

	[Fact]
	public void SimpleTiltIgnoresSmallReadingsAndDoublesOthers()
	{
		Make<Accelerometer>("Tilt");
		CrossInput.Shift("Horizontal", 0.25f);
		// 0.029 is under the threshold, so the shifted 0.25 stays; then 0.25 + 2 × -0.8 = -1.35,
		// with no clamp to -1.
		Input.acceleration = new Vector3(0.029f, 0f, 0f);
		Frames(1);
		Assert.Equal(0.25f, CrossInput.GetHorizontal());
		Input.acceleration = new Vector3(-0.8f, 0f, 0f);
		Frames(1);
		Assert.Equal(-1.35f, CrossInput.GetHorizontal(), 4);
	}

	[Fact]
	public void CarPaintColoursTheRootTrimChildrenAndSpec()
	{
		GameObject car = Make("Car");
		car.AddComponent<MeshRenderer>().materials = new[] { new Material("Glass"), new Material("Body_Paint") };
		car.AddComponent<CarPaint>();
		CarPaint door = Make<CarPaint>("Door", car.transform);
		door.gameObject.AddComponent<MeshRenderer>().materials = new[] { new Material("Door") };
		CarPaint stripe = Make<CarPaint>("Stripe", car.transform);
		stripe.UseAccentColor = true;
		stripe.UseDarkenedTrim = false;
		stripe.gameObject.AddComponent<MeshRenderer>().materials = new[] { new Material("Stripe") };
		Frames(1);

		var paint = new Color(0.5f, 0.3f, 0.1f);
		GameGUI.Call("carpaintregcol", paint);
		Material body = car.GetComponent<MeshRenderer>().materials[1];
		Assert.Equal(paint, body.color);
		// The spec colour is the paint less 0.2 per channel, unclamped: (0.3, 0.1, -0.1); it is
		// compared as text because the sums carry float error.
		Assert.Equal(new Color(0.3f, 0.1f, -0.1f).ToString(), body.GetColor("_SColor").ToString());
		Assert.Equal(default(Color), car.GetComponent<MeshRenderer>().materials[0].color);
		Assert.Equal(paint, door.GetComponent<MeshRenderer>().materials[0].color);
		Assert.Equal(paint, stripe.GetComponent<MeshRenderer>().materials[0].color);
		// Each channel times 255, in hex: 0.5 → 80, 0.3 → 4C, 0.1 → 1A, alpha FF.
		Assert.Equal("#804C1AFF", GameData.GetCarSpec("carcolor", string.Empty));

		// The accent reaches only the part with UseAccentColor; the door and body keep their spec
		// colour.
		GameGUI.Call("carpaintregcol2", Color.blue);
		Assert.Equal(Color.blue, stripe.GetComponent<MeshRenderer>().materials[0].GetColor("_SColor"));
		Assert.NotEqual(Color.blue, door.GetComponent<MeshRenderer>().materials[0].GetColor("_SColor"));
		Assert.NotEqual(Color.blue, body.GetColor("_SColor"));
		Assert.Equal("#0000FFFF", GameData.GetCarSpec("carcolor2", string.Empty));
	}

	[Fact]
	public void CarPaintPicksThePaintThenSymbolsThenTheFirstMaterial()
	{
		CarPaint root = Make<CarPaint>("Car");
		Material[] Paint(string name, params string[] materials)
		{
			MeshRenderer r = Make<MeshRenderer>(name, root.transform);
			r.materials = System.Array.ConvertAll(materials, m => new Material(m));
			r.gameObject.AddComponent<CarPaint>();
			return r.materials;
		}
		Material[] twoPaints = Paint("A", "paint1", "Chrome", "PAINT2");
		Material[] symbols = Paint("B", "Chrome", "symbolsX_1");
		Material[] plain = Paint("C", "Chrome", "Glass");
		Frames(1);

		// Of two paint materials only PAINT2 takes the colour; a symbols material is the next
		// choice, then the first material.
		GameGUI.Call("carpaintregcol", Color.red);
		Assert.Equal(Color.red, twoPaints[2].color);
		Assert.NotEqual(Color.red, twoPaints[0].color);
		Assert.Equal(Color.red, symbols[1].color);
		Assert.Equal(Color.red, plain[0].color);
		Assert.NotEqual(Color.red, plain[1].color);
	}

	/// <summary>The driver, a car within reach with its exit point, and the navigation markers.</summary>
	static (GameObject driver, GameObject car, GameObject vehicleMarker, GameObject enemyMarker) Boardable()
	{
		Ground();
		GameObject driver = Driver(Vector3.zero);
		GameObject car = Make("Car", null, new Vector3(2.5f, 0f, 0f));
		car.AddComponent<Rigidbody>().mass = 1000f;
		car.AddComponent<Collider>().size = new Vector3(2f, 1.5f, 4f);
		car.AddComponent<PInput>();
		car.AddComponent<VehicleInteract>().ExitPoint = Make("Exit", car.transform, new Vector3(2.5f, 0f, -3f)).transform;
		NavigationManager navigation = Make<NavigationManager>("Navigation");
		GameObject vehicleMarker = Make("VehicleTarget", navigation.transform);
		GameObject enemyMarker = Make("EnemyTarget", navigation.transform);
		enemyMarker.SetActive(false);
		driver.SetActive(true);
		Frames(1);
		return (driver, car, vehicleMarker, enemyMarker);
	}

	[Fact]
	public void TheDriverWalksAndTurnsFromTheAxes()
	{
		GameObject driver = Boardable().driver;
		CrossInput.Shift("Vertical", 1f);
		Frames(50);
		Assert.Equal(2f, driver.transform.position.z, 1);
		Assert.Equal(0f, driver.transform.position.y, 3);

		CrossInput.Shift("Vertical", 0f);
		CrossInput.Shift("Horizontal", 1f);
		Frames(10);
		Assert.Equal(2f, driver.transform.position.z, 1);
		// 150 × 0.02 × Rad2Deg × 0.02 × 10 ≈ 34.4 degrees after ten frames.
		Assert.Equal(150f * 0.02f * Mathf.Rad2Deg * 0.02f * 10f, driver.transform.eulerAngles.y, 2);
	}

	[Fact]
	public void InteractBoardsTheCarAndAgainPutsTheDriverOut()
	{
		var (driver, car, vehicleMarker, enemyMarker) = Boardable();

		GameGUI.Call("Interact");
		Assert.False(driver.activeSelf);
		Assert.Same(car, GameManager.GetPlayer());
		Assert.False(car.GetComponent<PInput>().GUIOnly);
		Assert.False(vehicleMarker.activeSelf);
		Assert.True(enemyMarker.activeSelf);

		GameGUI.Call("Interact");
		Assert.True(driver.activeSelf);
		Assert.Same(driver, GameManager.GetPlayer());
		Near(new Vector3(2.5f, 0f, -3f), driver.transform.position);
		Assert.True(car.GetComponent<PInput>().GUIOnly);
		Assert.True(vehicleMarker.activeSelf);
		Assert.False(enemyMarker.activeSelf);
	}

	[Fact]
	public void InteractOutOfReachAndAReleaseWithNoOneChangeNothing()
	{
		var (driver, car, _, enemyMarker) = Boardable();
		// 5.5 units from the car, where 2.5 was within reach.
		driver.transform.position = new Vector3(-3f, 0f, 0f);
		GameGUI.Call("Interact");
		Assert.True(driver.activeSelf);
		Assert.Same(driver, GameManager.GetPlayer());

		VehicleInteract vehicle = car.GetComponent<VehicleInteract>();
		vehicle.Activate();
		vehicle.ReleasePlayerAt(null);
		Assert.Same(car, GameManager.GetPlayer());
		Assert.True(enemyMarker.activeSelf);

		vehicle.ExitPoint = null;
		vehicle.ReleasePlayerAt(driver);
		// With no exit point the driver is put at the car's position.
		Near(car.transform.position, driver.transform.position);
	}

	[Fact]
	public void AxisFollowAndGameoverCamFollowThePlayer()
	{
		GameObject driver = Driver(new Vector3(10f, 3f, 5f));
		// Gravity off keeps the driver where it is set, so the followers' targets stay put.
		driver.GetComponent<Rigidbody>().useGravity = false;
		driver.SetActive(true);
		AxisFollow minimap = Make<AxisFollow>("Minimap");
		GameoverCam gameover = Make<GameoverCam>("Gameover");
		Frames(1);
		Near(new Vector3(10f, 450f, 5f), minimap.transform.position);
		Near(new Vector3(20f, 18f, 15f), gameover.transform.position, 0.05f);
		Near((driver.transform.position - gameover.transform.position).normalized, gameover.transform.forward, 0.05f);

		driver.transform.position = new Vector3(-4f, -8f, 0f);
		Frames(1);
		Near(new Vector3(-4f, 450f, 0f), minimap.transform.position, 0.05f);
		Near(new Vector3(6f, 10f, 10f), gameover.transform.position, 0.05f);
	}
}
