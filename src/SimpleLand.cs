using UnityEngine;

/// <summary>
/// A wheeled vehicle: each frame every wheel goes through ApplyWheelForces, which a vehicle
/// overrides to drive them.
/// </summary>
public class SimpleLand : MonoBehaviour
{
	[System.Serializable]
	public struct Wheel
	{
		public WheelCollider Collider;
		public Transform Mesh;
	}

	public Wheel[] Wheels = new Wheel[0];
	public float MotorTorque;
	protected Rigidbody rb;

	public virtual void Awake()
	{
		rb = GetComponent<Rigidbody>();
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		for (int i = 0; i < Wheels.Length; i++)
		{
			ApplyWheelForces(ref Wheels[i]);
		}
	}

	public virtual void FixedUpdate()
	{
	}

	public virtual void ApplyWheelForces(ref Wheel wheel)
	{
	}
}
