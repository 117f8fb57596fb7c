/*
 * Drives a follow camera for a target transform with a rigidbody, in one of three modes chosen by
 * CycleMode: Chase, Ahead and Waypoint. Start and SetTarget cache the target's CameraSettings, its
 * Rigidbody and the child Camera, and place the rig from the settings. LateUpdate then moves the
 * camera each frame according to the mode. GameManager.PlayerChanged re-targets the camera through
 * SetTarget, and CycleMode is registered with GameGUI in Awake.
 */
using System;
using App.Text;
using UnityEngine;

public class ChaseCamera : MonoBehaviour
{
	public Transform GetTarget()
	{
		return this.target;
	}

	/// <summary>
	/// The new target must carry a CameraSettings component, because its RigPosition is read
	/// straight away.
	/// </summary>
	public void SetTarget(Transform newTarget)
	{
		this.target = newTarget;
		this.settings = this.target.GetComponent<CameraSettings>();
		this.targetBody = this.target.GetComponent<Rigidbody>();
		this.cameraTransform = base.GetComponentInChildren<Camera>().transform;
		this.rig.localPosition = this.settings.RigPosition;
	}

	/// <summary>
	/// Steps Chase to Ahead, then Ahead to each waypoint in turn, then back to Chase. With two
	/// waypoints, four calls give Ahead, waypoint 0, waypoint 1, Chase. On the return to Chase the
	/// camera's local pose saved in Start is restored. Nothing happens without settings.
	/// </summary>
	private void CycleMode(object[] a)
	{
		if (this.settings)
		{
			// Once in Waypoint, the mode stays there, and waypointIndex alone moves through the
			// list.
			if (this.mode != ChaseCamera.CameraMode.Waypoint)
			{
				this.mode++;
			}
			switch (this.mode)
			{
			case ChaseCamera.CameraMode.Waypoint:
				if (this.waypointIndex >= this.settings.CameraWaypoints.Length)
				{
					this.waypointIndex = 0;
					this.mode = ChaseCamera.CameraMode.Chase;
					this.cameraTransform.localPosition = this.defaultCameraPosition;
					this.cameraTransform.localRotation = this.defaultCameraRotation;
				}
				else
				{
					this.waypointTarget = this.settings.CameraWaypoints[this.waypointIndex];
					this.waypointIndex++;
				}
				break;
			case ChaseCamera.CameraMode.Ahead:
				this.UpdateAheadPosition();
				break;
			}
		}
	}

	private void Awake()
	{
		GameGUI.RegisterP(StringTable.lodi(), this.CycleMode);
	}

	private void Start()
	{
		// Relies on the hierarchy: the first child is the rig and its first child is the pivot.
		this.pivot = base.transform.GetChild(0).GetChild(0);
		this.rig = base.transform.GetChild(0);
		if (!this.target)
		{
			this.target = GameManager.GetPlayer().transform;
			this.settings = this.target.GetComponent<CameraSettings>();
		}
		this.settings = this.GetTarget().GetComponent<CameraSettings>();
		this.targetBody = this.target.GetComponent<Rigidbody>();
		this.cameraTransform = base.GetComponentInChildren<Camera>().transform;
		// Saved here so CycleMode can restore the camera when leaving Waypoint mode.
		this.defaultCameraPosition = this.cameraTransform.localPosition;
		this.defaultCameraRotation = this.cameraTransform.localRotation;
		if (UnityEngine.Object.FindObjectOfType<WaterLevel>())
		{
			// If no WaterLevel exists, the field keeps its default of -10.
			this.waterHeight = UnityEngine.Object.FindObjectOfType<WaterLevel>().Height;
		}
		this.rig.localPosition = this.settings.RigPosition;
		GameManager.PlayerChanged += this.HandlePlayerChanged;
	}

	private void OnDestroy()
	{
		GameManager.PlayerChanged -= this.HandlePlayerChanged;
	}

	public void HandlePlayerChanged(GameObject player)
	{
		this.SetTarget(player.transform);
	}

	public void UpdateAheadPosition()
	{
		// Places the camera at a fixed world offset from the target and lets it drift with the
		// target's horizontal velocity.
		this.aheadPosition = this.GetTarget().position + this.aheadOffset;
		this.aheadVelocity = this.targetBody.velocity;
		this.aheadVelocity.y = 0f;
		this.aheadTimer = 0f;
	}

	private void FixedUpdate()
	{
	}

	private void LateUpdate()
	{
		switch (this.mode)
		{
		case ChaseCamera.CameraMode.Waypoint:
			this.cameraTransform.position = this.waypointTarget.position;
			this.cameraTransform.rotation = this.waypointTarget.rotation;
			break;
		case ChaseCamera.CameraMode.Ahead:
			this.aheadTimer += Time.deltaTime;
			// Re-anchors the drifting camera every 3 seconds so the target does not leave the view
			// for long.
			if (this.aheadTimer > 3f)
			{
				this.UpdateAheadPosition();
			}
			this.aheadPosition += this.aheadVelocity * Time.deltaTime;
			this.cameraTransform.position = this.aheadPosition;
			this.cameraTransform.LookAt(this.target);
			break;
		case ChaseCamera.CameraMode.Chase:
		{
			float deltaTime = Time.deltaTime;
			if (deltaTime <= 0f || this.target == null)
			{
				break;
			}
			float speed = this.targetBody.velocity.magnitude;
			// Above 10 units per second the pivot eases back by 1.5 over about 1 second, and it
			// eases back to 0 more quickly when slower.
			if (speed > 10f)
			{
				this.pullBack = Mathf.SmoothDamp(this.pullBack, -1.5f, ref this.pullBackVelocity, 1f);
			}
			else
			{
				this.pullBack = Mathf.SmoothDamp(this.pullBack, 0f, ref this.pullBackVelocity, 0.5f);
			}
			// A yaw rate beyond ±0.5 rad/s shifts the pivot 2 units sideways toward the turn.
			if (this.targetBody.angularVelocity.y > 0.5f)
			{
				this.sideOffset = Mathf.SmoothDamp(this.sideOffset, 2f, ref this.sideOffsetVelocity, 1f);
			}
			else if (this.targetBody.angularVelocity.y < -0.5f)
			{
				this.sideOffset = Mathf.SmoothDamp(this.sideOffset, -2f, ref this.sideOffsetVelocity, 1f);
			}
			else
			{
				this.sideOffset = Mathf.SmoothDamp(this.sideOffset, 0f, ref this.sideOffsetVelocity, 1f);
			}
			this.pivot.localPosition = Vector3.forward * this.pullBack + Vector3.right * this.sideOffset;
			Vector3 lookDirection = this.target.forward;
			// When the target moves backwards faster than 5 units per second along its forward
			// axis, the camera faces the direction of travel.
			if (Vector3.Dot(this.targetBody.velocity, lookDirection) < -5f)
			{
				lookDirection = -lookDirection;
			}
			Vector3 upTarget = this.target.up;
			if (this.UseVelocityHeading && Application.isPlaying)
			{
				if (this.targetBody.velocity.magnitude > this.targetVelocityLowerLimit)
				{
					lookDirection = this.targetBody.velocity.normalized;
					upTarget = Vector3.up;
				}
				else
				{
					upTarget = Vector3.up;
				}
				this.turnFactor = Mathf.SmoothDamp(this.turnFactor, 1f, ref this.turnFactorVelocity, this.smoothTurnTime);
			}
			else
			{
				float heading = Mathf.Atan2(lookDirection.x, lookDirection.z) * Mathf.Rad2Deg;
				if (this.spinTurnLimit > 0f)
				{
					float turnRate = Mathf.Abs(Mathf.DeltaAngle(this.lastHeading, heading)) / deltaTime;
					// Maps the heading's turn rate to a factor. With spinTurnLimit 90, a rate of
					// 67.5°/s or less gives 1, 90°/s or more gives 0, and 78.75°/s gives 0.5.
					float targetTurnFactor = Mathf.InverseLerp(this.spinTurnLimit, this.spinTurnLimit * 0.75f, turnRate);
					// The factor falls within 0.1 seconds during a fast spin but recovers over 1
					// second.
					float turnSmoothTime = (this.turnFactor > targetTurnFactor) ? 0.1f : 1f;
					if (Application.isPlaying)
					{
						this.turnFactor = Mathf.SmoothDamp(this.turnFactor, targetTurnFactor, ref this.turnFactorVelocity, turnSmoothTime);
					}
					else
					{
						this.turnFactor = targetTurnFactor;
					}
				}
				else
				{
					this.turnFactor = 1f;
				}
				this.lastHeading = heading;
			}
			base.transform.position = this.target.position;
			if (!this.followTilt)
			{
				lookDirection.y = 0f;
				// Falls back to the current forward when the target points straight up or down,
				// since LookRotation needs a nonzero direction.
				if (lookDirection.sqrMagnitude < float.Epsilon)
				{
					lookDirection = base.transform.forward;
				}
			}
			// Uses last frame's rollUp, so the roll lags one frame behind upTarget.
			Quaternion lookRotation = Quaternion.LookRotation(lookDirection, this.rollUp);
			this.rollUp = ((this.rollSpeed > 0f) ? Vector3.Slerp(this.rollUp, upTarget, this.rollSpeed * deltaTime) : Vector3.up);
			// Eases toward the goal rotation. With turnSpeed 1, turnFactor 1 and a 0.02 s frame,
			// this covers 2% of the remaining angle.
			base.transform.rotation = Quaternion.Lerp(base.transform.rotation, lookRotation, this.turnSpeed * this.turnFactor * deltaTime);
			if (this.clampToWater)
			{
				// aheadPosition serves only as scratch here; UpdateAheadPosition resets it when
				// Ahead mode starts.
				this.aheadPosition = base.transform.position;
				if (this.aheadPosition.y < this.waterHeight)
				{
					this.aheadPosition.y = this.waterHeight;
				}
				base.transform.position = this.aheadPosition;
			}
			break;
		}
		default:
			return;
		}
	}

	[SerializeField]
	public bool UseVelocityHeading;

	private float lastHeading;

	/// <summary>
	/// Scales turnSpeed in LateUpdate, from 0, where the camera does not turn, to 1, full speed.
	/// </summary>
	private float turnFactor = 1f;

	private float turnFactorVelocity;

	private ChaseCamera.CameraMode mode = ChaseCamera.CameraMode.Chase;

	[SerializeField]
	private float moveSpeed = 3f;

	[SerializeField]
	private float turnSpeed = 1f;

	[SerializeField]
	private float rollSpeed = 0.2f;

	[SerializeField]
	private bool followTilt = true;

	/// <summary>
	/// Turn rate in degrees per second at which Chase turning stops. At zero or below, the
	/// turn-rate limit is off.
	/// </summary>
	[SerializeField]
	private float spinTurnLimit = 90f;

	/// <summary>
	/// Below this speed, velocity heading keeps the previous look direction.
	/// </summary>
	[SerializeField]
	private float targetVelocityLowerLimit = 4f;

	[SerializeField]
	private float smoothTurnTime = 0.2f;

	/// <summary>
	/// Up vector for LookRotation, eased toward the target's up by rollSpeed.
	/// </summary>
	private Vector3 rollUp = Vector3.up;

	private CameraSettings settings;

	public Transform target;

	public Transform waypointTarget;

	public Vector3 aheadOffset = new Vector3(10f, 10f, 20f);

	private int waypointIndex;

	private float waterHeight = -10f;

	public bool clampToWater;

	private Rigidbody targetBody;

	private Transform pivot;

	private Transform cameraTransform;

	private Transform rig;

	private Vector3 defaultCameraPosition = Vector3.zero;

	private Quaternion defaultCameraRotation = Quaternion.identity;

	private Vector3 aheadPosition = Vector3.zero;

	private Vector3 aheadVelocity;

	private float pullBack;

	private float pullBackVelocity;

	private float sideOffset;

	private float sideOffsetVelocity;

	private float aheadTimer;

	/// <summary>
	/// CycleMode depends on this order, because it advances the mode by incrementing it.
	/// </summary>
	private enum CameraMode
	{
		Chase,
		Ahead,
		Waypoint
	}
}
