using System;
using System.IO;
using App.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class StartTests : SceneTest
{
	[Fact]
	public void ThePromotionGoesOnceItsPackageIsOnTheDevice()
	{
		Checkpackage present = Make<Checkpackage>("Present");
		present.PackageName = "org.sample.present";
		Checkpackage absent = Make<Checkpackage>("Absent");
		absent.PackageName = "org.sample.absent";
		// Marks the package as installed for the check.
		AndroidJavaObject.InstalledPackages.Add("org.sample.present");
		Frames(1);
		Assert.False(present);
		Assert.Equal(1, PlayerPrefs.GetInt(StringTable.lmlt() + "org.sample.present"));
		Assert.True(absent);
		// While the package is absent, a click neither removes the promotion nor saves a flag.
		absent.OnPointerClick(new PointerEventData());
		Assert.True(absent);
		Assert.Equal(0, PlayerPrefs.GetInt(StringTable.lmlt() + "org.sample.absent"));

		AndroidJavaObject.InstalledPackages.Add("org.sample.absent");
		// The click re-checks; removal is seen after the next frame.
		absent.OnPointerClick(new PointerEventData());
		Frames(1);
		Assert.False(absent);
		Assert.Equal(1, PlayerPrefs.GetInt(StringTable.lmlt() + "org.sample.absent"));
	}

	[Fact]
	public void ASavedFlagRemovesThePromotionWithoutTheDevice()
	{
		// The saved flag alone removes the promotion, with no installed package.
		PlayerPrefs.SetInt(StringTable.lmlt() + "org.sample.saved", 1);
		Checkpackage saved = Make<Checkpackage>("Saved");
		saved.PackageName = "org.sample.saved";
		Frames(1);
		Assert.False(saved);
	}

	[Fact]
	public void TheStartBoardsTheCarFliesItAndTheCameraFollows()
	{
		TextWriter console = Console.Out;
		var written = new StringWriter();
		Console.SetOut(written);
		try
		{
			Program.Main();
		}
		finally
		{
			// Restored in finally so later tests write to the console even if Main throws.
			Console.SetOut(console);
		}
		string output = written.ToString();
		Assert.Contains(" 1 s  player Driver", output);
		Assert.Contains(" 2 s  player HeliCar", output);
		Assert.Contains("level 1 of 1 tasks, complete", output);

		GameObject car = GameManager.GetPlayer();
		Assert.Equal("HeliCar", car.name);
		Assert.True(car.transform.position.y > 20f, "height " + car.transform.position.y);
		Vector3 camera = Camera.main.transform.position;
		Assert.Equal(car.transform.position.y + 3f, camera.y, 1);
		Assert.InRange((camera - car.transform.position).magnitude, 7f, 10f);
	}
}
