/*
 * Unity component holding only lift, drag and moment curves, set in the Inspector.
 */
using UnityEngine;

[AddComponentMenu("UnityFS/Dynamics/Aerofoil")]
public class Aerofoil : MonoBehaviour
{
	public AnimationCurve LiftCurve;
	public AnimationCurve DragCurve;
	public AnimationCurve MomentCurve;
}
