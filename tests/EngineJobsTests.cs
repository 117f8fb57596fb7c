using System;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class EngineJobsTests : SceneTest
{
	class Counter : MonoBehaviour
	{
		public int Calls;

		/// <summary>
		/// Private; the handler still finds and calls it by name.
		/// </summary>
		void Bump()
		{
			Calls++;
		}
	}

	[Serializable]
	public class Spec
	{
		public string Name;
		public int[] Sizes;
	}

	public class Unmarked
	{
		public int Value;
	}

	[Fact]
	public void ButtonHandlerRunsTheTargetMethodOnceAFrameWhileThePointerIsDown()
	{
		Counter target = Make<Counter>("Target");
		ButtonHandler button = Make<ButtonHandler>("Button");
		button.TargetBehaviour = target;
		button.TargetMethodName = "Bump";
		var pointer = new PointerEventData();

		button.OnPointerDown(pointer);
		Frames(3);
		button.OnPointerUp(pointer);
		Frames(2);
		Assert.Equal(3, target.Calls);

		button.OnPointerDown(pointer);
		Frames(1);
		button.OnPointerExit(pointer);
		Frames(2);
		// Leaving the button stops the calls as release does: one more call, 4 in all.
		Assert.Equal(4, target.Calls);
	}

	[Fact]
	public void ButtonSetColorOnClickSwapsTheTextColour()
	{
		Text text = Make<Text>("Label");
		ButtonSetColorOnClick button = text.gameObject.AddComponent<ButtonSetColorOnClick>();
		button.HighlightColor = Color.yellow;
		button.NormalColor = Color.gray;

		button.SetHighlightColor();
		Assert.Equal(Color.yellow, text.color);
		button.SetNormalColor();
		Assert.Equal(Color.gray, text.color);
	}

	[Fact]
	public void CameraShakeTakesTheMainCameraAndSettlesBackToRest()
	{
		GameObject rig = Make("Rig", null, new Vector3(3f, 0f, 0f));
		Camera camera = Make<Camera>("Main Camera", rig.transform, new Vector3(3f, 1f, -5f));
		camera.tag = "MainCamera";
		CameraShake shaker = Make<CameraShake>("Shaker");

		Frames(1);
		Assert.Same(shaker.transform, camera.transform.parent);
		Assert.Same(rig.transform, shaker.transform.parent);
		// The camera's world (3, 1, -5) less the rig's x of 3; the shaker slips in without moving
		// the camera.
		Near(new Vector3(0f, 1f, -5f), shaker.RestLocalPosition);
		Near(new Vector3(3f, 1f, -5f), camera.transform.position, 0.2f);

		Frames(20);
		Assert.True(shaker.ShakeRemaining <= 0f);
		Near(shaker.RestLocalPosition, shaker.transform.localPosition);
	}

	[Fact]
	public void ParseColorReadsNamesAndEveryHexForm()
	{
		Assert.Equal(Color.magenta, CommonTools.ParseColor("magenta"));
		// Names match by exact case: "Red" and the two-digit "#12" both give black.
		Assert.Equal(Color.black, CommonTools.ParseColor("Red"));
		Assert.Equal(Color.black, CommonTools.ParseColor("#12"));
		// One digit per channel is that digit over 15, so 8 / 15; two digits are over 255.
		Assert.Equal(new Color(1f, 8f / 15f, 0f, 1f), CommonTools.ParseColor("#f80"));
		Assert.Equal(new Color(1f, 8f / 15f, 0f, 0f), CommonTools.ParseColor("#F800"));
		Assert.Equal(new Color(1f, 128f / 255f, 0f, 1f), CommonTools.ParseColor("#ff8000"));
		Assert.Equal(new Color(0f, 1f, 0f, 128f / 255f), CommonTools.ParseColor("#00FF0080"));
		Assert.Equal(0f, CommonTools.ParseColor("#g00").r);
		Assert.Throws<ArgumentNullException>(() => CommonTools.ParseColor(null));
	}

	[Fact]
	public void AnglesWrapAndCurvesInterpolate()
	{
		Assert.Equal(-90f, CommonTools.WrapAngleSigned(270f));
		// By these asserts only angles above 180 fold down; -270 comes back as it is.
		Assert.Equal(-270f, CommonTools.WrapAngleSigned(-270f));
		Assert.Equal(180f, CommonTools.WrapAngleSigned(540f));
		Assert.Equal(270f, CommonTools.WrapAngle360(-90f));
		Assert.Equal(5f, CommonTools.WrapAngle360(725f));

		// The line through (0, 10) and (1, 20) runs on past its ends: at 2 it gives 30.
		Assert.Equal(30f, CommonTools.RemapLinear(0f, 10f, 1f, 20f, 2f));
		Assert.Equal(15f, CommonTools.RemapLinearVector2(new Vector2(0f, 10f), new Vector2(1f, 20f), 0.5f));
		Assert.Equal(5f, CommonTools.HermiteInterpolateVector2(new Vector2(0f, 0f), new Vector2(1f, 10f), 0.5f));
		// t 0.5 over 0 to 2 is a quarter of the way; smoothstep 3(0.25)² - 2(0.25)³ = 0.15625,
		// times 10.
		Assert.Equal(1.5625f, CommonTools.HermiteInterpolate(0f, 0f, 2f, 10f, 0.5f), 4);
		Assert.Equal(2.5f, CommonTools.HermiteTangentInterpolateVector2(new Vector2(0f, 0f), new Vector2(2f, 10f), 1f / 3f, 1f / 3f, 0.5f), 4);
		Assert.Equal(2.5f, CommonTools.HermiteTangentPrecomputed(0f, 0f, 1f, 10f, 10f, 10f, 0.25f), 4);
		Assert.Equal(3.75f, CommonTools.HermiteTangentPrecomputed(0f, 0f, 1f, 10f, 0f, 10f, 0.5f), 4);
	}

	[Fact]
	public void ApplyBiasBendsTheCurveThroughTheBiasAndCachesItsExponent()
	{
		// The exponent makes 0.5 map to the bias: log 0.25 / log 0.5 = 2, and 0.5² = 0.25.
		Assert.Equal(0.25f, CommonTools.ApplyBias(0.5f, 0.25f), 3);
		Assert.Equal(-0.25f, CommonTools.ApplyBias(-0.5f, 0.25f), 3);
		Assert.Equal(0.75f, CommonTools.ApplyBias(0.5f, 0.75f), 3);
		Assert.Equal(0.3f, CommonTools.ApplyBias(0.3f, 0.5f));
		Assert.Equal(0f, CommonTools.ApplyBias(0.3f, 0f));
		Assert.Equal(1f, CommonTools.ApplyBias(1.5f, 0.25f));

		var context = new CommonTools.BiasLerpContext();
		Assert.Equal(0.25f, CommonTools.ApplyBiasCached(0.5f, 0.25f, context), 3);
		Assert.Equal(0.25f, context.CachedBias);
		Assert.Equal(2f, context.CachedExponent, 3);
		Assert.Equal(0.0625f, CommonTools.ApplyBiasCached(0.25f, 0.25f, context), 3);
		Assert.Equal(0.3f, CommonTools.ApplyBiasCached(0.3f, 0.5f, context));
		Assert.Equal(0.25f, context.CachedBias);
	}

	[Fact]
	public void CloneViaXmlCopiesDeeplyAndRefusesTypesNotSerializable()
	{
		var spec = new Spec { Name = "car", Sizes = new[] { 1, 2 } };
		Spec copy = CommonTools.CloneViaXml(spec);
		Assert.NotSame(spec, copy);
		Assert.NotSame(spec.Sizes, copy.Sizes);
		Assert.Equal("car", copy.Name);
		Assert.Equal(new[] { 1, 2 }, copy.Sizes);
		Assert.Null(CommonTools.CloneViaXml<Spec>(null));
		// Unmarked lacks [Serializable] and is refused.
		Assert.Throws<ArgumentException>(() => CommonTools.CloneViaXml(new Unmarked()));
	}

	[Fact]
	public void ClampMagnitudeLogAndTheOrientationCross()
	{
		// The length becomes ln(1 + length) with the direction kept: 9 → ln 10, 0.5 → ln 1.5.
		Assert.Equal(Mathf.Log(10f), CommonTools.ClampMagnitudeLog(new Vector3(0f, 9f, 0f)).magnitude, 4);
		Near(new Vector3(0f, -Mathf.Log(1.5f), 0f), CommonTools.ClampMagnitudeLog(new Vector3(0f, -0.5f, 0f)));
		Assert.Equal(Vector3.zero, CommonTools.ClampMagnitudeLog(Vector3.zero));

		TextWriter console = Console.Out;
		var written = new StringWriter();
		Console.SetOut(written);
		try
		{
			CommonTools.DrawOrientationCross(new Vector3(1f, 2f, 3f), Make("Cross").transform, Color.red, 2f);
		}
		finally
		{
			// Restored in finally so a failing call leaves the console as it was for later tests.
			Console.SetOut(console);
		}
		string[] lines = written.ToString().Trim().Split('\n');
		Assert.Equal(3, lines.Length);
		// Lines of length 2 centred on (1, 2, 3), along z, then y, then x.
		Assert.StartsWith("DrawLine (1.00, 2.00, 2.00) (1.00, 2.00, 4.00)", lines[0]);
		Assert.StartsWith("DrawLine (1.00, 1.00, 3.00) (1.00, 3.00, 3.00)", lines[1]);
		Assert.StartsWith("DrawLine (0.00, 2.00, 3.00) (2.00, 2.00, 3.00)", lines[2]);
	}
}
