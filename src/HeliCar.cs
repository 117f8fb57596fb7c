/*
 * Extends SimpleLand with helicopter flight: Update reads throttle, eases rotorSpeed toward it and
 * turns the yaw, tilt and rotor pivots, while FixedUpdate uses rotorSpeed to push the rigidbody
 * along TiltPivot.up and adds righting and steering torque. FixedUpdate stores the local angular
 * velocity and velocity direction that the next Update turns into tilt. SetRotorActive gates both
 * loops and the engine sound, and ApplyWheelForces drives or brakes the wheels from the same
 * throttle.
 */
using UnityEngine;
using App.Text;

public class HeliCar : SimpleLand {
	public float MaxTiltAngle = 45f;
	public AudioSource AuxAudioSource;
	public AudioSource EngineSound;//engine

	//helicopter
	[HideInInspector]
	public bool RotorActive = false;
	public Transform TiltPivot;
	public Transform YawPivot;
	public Transform RotorPivot;//rotor
	private float tilt;
	private Vector3 localAngularVelocity;
	private Vector3 localVelocityDirection;
	private float throttleInput;
	private float rotorSpeed, rotorSpeedVelocity;

	public override void Awake(){
		base.Awake ();

		if(GameData.GetCarSpec(StringTable.lobx(), string.Empty) != string.Empty){
			CarPaint[] paints = GetComponentsInChildren<CarPaint>();
			foreach(CarPaint paint in paints){
				paint.SetPaintColor(CommonTools.ParseColor(GameData.GetCarSpec(StringTable.lobx(),StringTable.lobz())));
			}
		}
	}

	public override void Start () {
		base.Start ();
	}

	public void SetRotorActive(bool active){
		RotorActive = active;
		if(RotorActive){
			if(EngineSound) EngineSound.Play ();
		}else{
			if(EngineSound && EngineSound.isPlaying) EngineSound.Stop();
		}
		// Clears both the speed and its SmoothDamp velocity so the next activation spins up from
		// zero instead of resuming.
		if(!active) {rotorSpeed = 0f; rotorSpeedVelocity = 0f;}
	}
	public override void Update () {
		base.Update ();

		//helicopter
		//rotor
		throttleInput = CrossInput.GetAxis(StringTable.locd());

		if(RotorActive){
			// While the rotor is on, its speed eases toward throttle times 2000 over about one
			// second, so full throttle approaches 2000 degrees per second.
			rotorSpeed = Mathf.SmoothDamp(rotorSpeed,throttleInput * 2000f, ref rotorSpeedVelocity, 1f);

			//horizontal
			tilt = Mathf.Clamp(transform.forward.y - localAngularVelocity.x * 0.8f + localVelocityDirection.z * 0.1f,-1,1);
			YawPivot.Rotate (0f,tilt*10f*Time.deltaTime,0f,Space.Self);
			TiltPivot.localEulerAngles = Vector3.right * tilt * 15f;

			//rotor
			RotorPivot.Rotate (0f,rotorSpeed * Time.deltaTime,0f);
			if(EngineSound) EngineSound.pitch = 0.8f + rotorSpeed * 0.0003f;
		}
	}

	public override void FixedUpdate () {

		if(RotorActive){
			// Looks ahead along the current spin: angular speed in degrees times 30/75, so 1 rad/s
			// gives about 22.9 degrees.
			float spinAngle = rb.angularVelocity.magnitude * Mathf.Rad2Deg * 30f /75;
			Vector3 predictedUp = Quaternion.AngleAxis(spinAngle,rb.angularVelocity) * transform.up;
			Vector3 rightingAxis = Vector3.Cross(predictedUp,Vector3.up);
			float multiplier = 0.5f;
			// When the body is upside down, the righting axis is reversed and lift uses -0.5
			// instead of 0.5.
			if(transform.up.y < 0){
				rightingAxis  = rightingAxis * -1;
				multiplier = -0.5f;
			}

			rb.AddTorque(rightingAxis * 75*75*2f);

			rb.AddTorque( transform.up * CrossInput.GetHorizontal() * Time.deltaTime * rb.mass * 60f + transform.right * CrossInput.GetAxis(StringTable.lobw()) * rb.mass * 10f);

			// Update reads these to compute tilt, so they lag by up to one physics step.
			localAngularVelocity = transform.InverseTransformVector(rb.angularVelocity);
			localVelocityDirection = transform.InverseTransformVector(rb.velocity).normalized;

			//rotor 
			rb.AddForce (TiltPivot.up * rb.mass * rotorSpeed * multiplier * Time.deltaTime);
		}
	}

	public override void ApplyWheelForces(ref SimpleLand.Wheel wheel){
		Quaternion poseRotation;
		Vector3 posePosition = wheel.Collider.transform.position;
		wheel.Collider.GetWorldPose(out posePosition,out poseRotation);
		wheel.Mesh.rotation = poseRotation;
		wheel.Mesh.position = posePosition; 

		throttleInput = CrossInput.GetAxis(StringTable.locd());

		wheel.Collider.brakeTorque = 0;
		// Throttle above zero drives the wheel; zero or negative cuts motor torque and brakes at
		// 50 times MotorTorque.
		if(throttleInput> 0){
			wheel.Collider.motorTorque = throttleInput * MotorTorque;
		}else{
			wheel.Collider.brakeTorque = MotorTorque * 50;
			wheel.Collider.motorTorque = 0;
		}
	}

}
