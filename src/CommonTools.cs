/*
 * Static helpers shared across the game: colour parsing from names or hex, angle wrapping, a debug
 * cross, logarithmic compression, an XML deep copy, and linear, Hermite and bias curves for
 * shaping values. The Pow overloads feed ApplyBias and ApplyBiasCached. The cached form keeps the
 * exponent for the last bias in a caller-owned BiasLerpContext.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml.Serialization;

public static class CommonTools {
	/// <summary>
	/// Named colours that ParseColor checks before hex; the keys are lower case and the lookup is
	/// case-sensitive.
	/// </summary>
	private static Dictionary<string,Color> colors;

	static CommonTools()
	{
		colors = new Dictionary<string,Color>();
		
		colors["red"] = Color.red;
		colors["green"] = Color.green;
		colors["blue"] = Color.blue;
		colors["white"] = Color.white;
		colors["black"] = Color.black;
		colors["yellow"] = Color.yellow;
		colors["cyan"] = Color.cyan;
		colors["magenta"] = Color.magenta;
		colors["gray"] = Color.gray;
		colors["grey"] = Color.grey;
		colors["clear"] = Color.clear;
	}
	
	static public int HexDigitValue(char aChar)
	{
		switch(aChar)
		{
			case '0': return 0x0;
			case '1': return 0x1;
			case '2': return 0x2;
			case '3': return 0x3;
			case '4': return 0x4;
			case '5': return 0x5;
			case '6': return 0x6;
			case '7': return 0x7;
			case '8': return 0x8;
			case '9': return 0x9;
			case 'A':
			case 'a': return 0xa;
			case 'B':
			case 'b': return 0xb;
			case 'C':
			case 'c': return 0xc;
			case 'D':
			case 'd': return 0xd;
			case 'E':
			case 'e': return 0xe;
			case 'F':
			case 'f': return 0xf;
		}
		
		// Any non-hex character counts as 0, so a malformed string still parses instead of
		// failing.
		return 0;
	}

    public static Color ParseColor(string aString)
	{
		if (colors.ContainsKey(aString)) {
			return colors[aString];
		}

        // Fallback for unknown names, a missing '#', or lengths other than 4, 5, 7 or 9: opaque
        // black.
        Color aColor = Color.black;

		int length = aString.Length;
        if (length > 0 && aString[0] == '#')
		{
			float f;
            if (length == 4 || length == 5)
            {
                // The short form scales 0..15 to 0..1, e.g. "#f80" gives r 1, g 8/15 ≈ 0.53 and b
                // 0.
                f = 1.0f / 15.0f;
				aColor.r = HexDigitValue(aString[1]) * f;
				aColor.g = HexDigitValue(aString[2]) * f;
				aColor.b = HexDigitValue(aString[3]) * f;
				
				if (length == 5)
				{
					aColor.a = HexDigitValue(aString[4]) * f;
				}
            }
            else if (length == 7 || length == 9)
            {
                f = 1.0f/255.0f;
				// Two digits form one byte, e.g. "ff" then "80" give r 1 and g 128/255 ≈ 0.50.
				aColor.r = ((HexDigitValue(aString[1]) << 4) | HexDigitValue(aString[2])) * f;
				aColor.g = ((HexDigitValue(aString[3]) << 4) | HexDigitValue(aString[4])) * f;
				aColor.b = ((HexDigitValue(aString[5]) << 4) | HexDigitValue(aString[6])) * f;
				
				if (length == 9)
				{
					aColor.a = ((HexDigitValue(aString[7]) << 4) | HexDigitValue(aString[8])) * f;
				}
			}
         }
         
		return aColor;
	}
	
	/**
	 *  Returns the angle as a signed angle
	 */
	public static float WrapAngleSigned(float aFrom) {
		// C# % keeps the dividend's sign, so non-negative input ends in (-180, 180], e.g. 350
		// gives -10 and 540 gives 180.
		aFrom %= 360;
		if ( aFrom > 180 )
			aFrom = aFrom - 360;
		return aFrom;
	}
	
	/**
	 *  Returns the angle modulo 360
	 */
	public static float WrapAngle360(float aTo) {
		aTo %= 360;
		// Negative remainders are shifted up, e.g. -30 gives 330 and 725 gives 5.
		if ( aTo < 0 )
			aTo = aTo + 360;
		return aTo;
	}
	
	/**
	 *  Draws a small cross
	 */
	public static void DrawOrientationCross(Vector3 aPos, Transform aTrans, Color aColor, float size = 0.1f) {
		// size is the full length of each arm, so it is halved to span that length centred on
		// aPos.
		size *= 0.5f;
		Vector3 aOffFwd = aTrans.forward * size;
		Vector3 aOffUp = aTrans.up * size;
		Vector3 aOffRight = aTrans.right * size;
		Debug.DrawLine(aPos - aOffFwd, aPos + aOffFwd, aColor);
		Debug.DrawLine(aPos - aOffUp, aPos + aOffUp, aColor);
		Debug.DrawLine(aPos - aOffRight, aPos + aOffRight, aColor);
	}
	
	/**
	 * Logarithmische Stauchung mit Vorzeichen
	 */
	public static float SignedLogCompress(float aFrom)
	{
		// 0 gives 0 and ±(e-1) ≈ ±1.718 gives ±1, with logarithmic growth on either side.
		return Mathf.Log(Mathf.Abs(aFrom) + 1) * Mathf.Sign(aFrom);
	}
	
	/**
	 * Begrenzt die Laenge eines Vektors logarithmisch
	 */
	public static Vector3 ClampMagnitudeLog(Vector3 aVector)
	{
		// The limit ln(len+1) is below len for any positive length, so the vector always shrinks,
		// e.g. a length of 9 becomes about 2.30.
		return Vector3.ClampMagnitude(aVector, SignedLogCompress(aVector.magnitude));
	}
	
	/**
	 * Deepcopy funktion um deep copies von serialisierbaren Objekten zu erstellen
	 */
	public static T CloneViaXml<T>(T aObj)
	{
		if (!typeof(T).IsSerializable)
		{
			throw new System.ArgumentException("Type must be serializable", "source");
		}
		
	    // Don't serialize a null object, simply return the default for that object
	    if (System.Object.ReferenceEquals(aObj, null))
	    {
	        return default(T);
	    }
	    
	    var xs = new XmlSerializer(typeof(T));
	    using (System.IO.Stream stream = new System.IO.MemoryStream()){
	        xs.Serialize(stream, aObj);
	        // Rewind so that Deserialize reads from the start of what was just written.
	        stream.Seek(0, System.IO.SeekOrigin.Begin);
	        return (T)xs.Deserialize(stream);
	    }
	}
	
	/** Lerp zwischen 2 Floats */
	public static float LerpFloat(float a, float b, float f)
	{
		// f is not clamped, so values outside 0..1 extrapolate.
		return a + (b - a) * f;
	}

	/** Lineare Interpolation durch die Punkte (aX1, aY1) und (aX2, aY2) */
	public static float RemapLinear(float aX1, float aY1, float aX2, float aY2, float aX)
	{
		// Line through both points, e.g. (0,10) and (10,20) evaluated at 5 gives 15; equal aX1 and
		// aX2 divide by zero.
		return aY1 + (aX-aX1)*(aY2-aY1)/(aX2-aX1);
	}
	
	/** Lineare Interpolation - Vector2 uebergabe */
	public static float RemapLinearVector2(Vector2 a, Vector2 b, float aVal){
		return RemapLinear(a.x,a.y,b.x,b.y,aVal);
	}

	/** Kubische Interoplation zwischen zwei Floats (mit Randbedingungen) */
	public static float HermiteInterpolate(float aX1, float aY1, float aX2, float aY2, float aX)
	{
		float t = (aX-aX1)/(aX2-aX1);
		
		float t2 = t*t;
		float t3 = t*t2;

		// Hermite with zero tangents, i.e. smoothstep: t 0.25 weights aY1 by 0.84375 and aY2 by
		// 0.15625, and t is not clamped.
		return aY1 * (2 * t3 - 3 * t2 + 1) + aY2 * (-2 * t3 + 3 * t2);
	}

	/** Kubische Interoplation zwischen zwei Floats (mit Randbedingungen) - Vector2 uebergabe*/
	public static float HermiteInterpolateVector2(Vector2 a, Vector2 b, float aX)
	{
		return HermiteInterpolate(a.x, a.y, b.x, b.y, aX);
	}
	
	/** Kubische Hermite Interoplation */
	public static float HermiteTangentInterpolate(float aX1, float aY1, float aX2, float aY2, float aT1, float aT2, float aX)
	{
		float diff = aY2 - aY1;
		// Tangents are 3·(aY2-aY1) times aT1 or aT2 per unit t: 0 gives smoothstep, and 1/3 gives
		// a straight line.
		float m0 = 3*diff * aT1;
		float m1 = 3*diff * aT2;
		
		float t = (aX-aX1)/(aX2-aX1);
		
		float t2 = t*t;
		float t3 = t*t2;
		
		return aY1 * (2 * t3 - 3 * t2 + 1) + aY2 * (-2 * t3 + 3 * t2) + m0 * (t3 - 2 * t2 + t) + m1 * (t3 - t2);
	}
	
	/** Kubische Hermite Interoplation - Vector2 uebergabe*/
	public static float HermiteTangentInterpolateVector2(Vector2 a, Vector2 b, float aT1, float aT2, float aX)
	{
		return HermiteTangentInterpolate(a.x, a.y, b.x, b.y, aT1, aT2, aX);
	}
	
	/** Kubische Hermite Interoplation mit fertigen Tangenten */
	public static float HermiteTangentPrecomputed(float aX1, float aY1, float aX2, float aY2, float aM0, float aM1, float aX)
	{
		float t = (aX-aX1)/(aX2-aX1);
		
		float t2 = t*t;
		float t3 = t*t2;
		
		return aY1 * (2 * t3 - 3 * t2 + 1) + aY2 * (-2 * t3 + 3 * t2) + aM0 * (t3 - 2 * t2 + t) + aM1 * (t3 - t2);
	}
	
	public class BiasLerpContext
	{
		/// <summary>
		/// -1 differs from any bias in (0,1), so the first such call computes an exponent.
		/// </summary>
		public float CachedExponent = 0;
		public float CachedBias = -1;
	}
	
	private static float Pow( float a, float b, BiasLerpContext context )
	{
		if (a <= 0)
		{
			return 0;
		}
		else if (a >= 1)
		{
			return 1;
		}
		else if ( b != context.CachedBias )
		{
			if (b <= 0)
			{
				return a >= 1?1:0;
			}
			else if (b >= 1)
			{
				return a > 0?1:0;
			}
			else if (b == 0.5f)
			{
				return a;
			}

			// -1.4427 ≈ -1/ln 2, so the exponent is -log2(b) and an input of 0.5 maps to b, e.g. b
			// 0.25 gives exponent 2, and a 0.5 gives 0.25.
			context.CachedExponent = Mathf.Log(b) * -1.4427f;
			context.CachedBias = b;
		}

		return Mathf.Pow(a, context.CachedExponent);
	}

	private static float Pow( float a, float b )
	{
		if (a <= 0)
		{
			return 0;
		}
		else if (a >= 1)
		{
			return 1;
		}
		else if (b <= 0)
		{
			return a >= 1?1:0;
		}
		else if (b >= 1)
		{
			return a > 0?1:0;
		}
		else if (b == 0.5f)
		{
			return a;
		}

		float logBias = Mathf.Log(b) * -1.4427f;
		return Mathf.Pow(a, logBias);
	}

	/** Spiegelt eine Ganglinie um 45 Grad. Achser zwischen -1 und 1 */
	public static float ApplyBias(float a, float bias)
	{
		// A bias above 0.5 mirrors the curve so it still passes through (0.5, bias), e.g. bias
		// 0.75 at 0.5 gives 1-0.25 = 0.75; the sign of a is restored afterwards.
		float p = bias <= 0.5f ? Pow(Mathf.Abs(a), bias) : 1f - Pow(1f - Mathf.Abs(a), 1f - bias);
		return a < 0 ? -p : p;
	}
	
	/** Spiegelt eine Ganglinie um 45 Grad. Achser zwischen -1 und 1 */
	public static float ApplyBiasCached(float a, float bias, BiasLerpContext context)
	{
		// For a bias above 0.5 the context caches 1-bias, so a context reused across mixed biases
		// recomputes on each change.
		float p = bias <= 0.5f ? Pow(Mathf.Abs(a), bias, context) : 1f - Pow(1f - Mathf.Abs(a), 1f - bias, context);
		return a < 0 ? -p : p;
	}
}
