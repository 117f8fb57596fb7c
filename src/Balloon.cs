/*
 * Flies a balloon by treating Altitude as a target height. Update raises the target along
 * LiftCurve while the flame is on and lowers it by sinkRate while it is above 20. FixedUpdate
 * turns the gap between the target and the current height into upward acceleration and adds the
 * wind for the current height band. It also adds a self-righting torque and player steering. GUI
 * buttons are bound in Awake to toggle the flame and the fast sink.
 */
using UnityEngine;
public class Balloon : MonoBehaviour
{
    public float Altitude = 120;
    private Rigidbody rb;
    public Transform ParticleRoot;
    public AnimationCurve LiftCurve;
    private ParticleSystem[] ps;
    private WindLevel windLevel;
    private float height;
    private float sinkRate = 0.05f;
    private bool flame;
    private void Awake()
    {
        RegisterGuiBindings();
    }
    // Use this for initialization
    void Start()
    {
        rb = GetComponent<Rigidbody>();
        rb.centerOfMass = transform.Find("CenterOfMass").localPosition;
        ps = ParticleRoot.GetComponentsInChildren<ParticleSystem>();
        windLevel = FindObjectOfType<WindLevel>();
    }
    public object AltitudeLabel()
    {
        return ((int)Altitude).ToString() + " M";
    }
    public object HeightLabel()
    {
        return ((int)height).ToString();
    }
    public void RegisterGuiBindings()
    {
        GameGUI.RegisterP("FlameS", Flame);
        GameGUI.RegisterPAdd("DowS", Down);
        GameGUI.Register("Alt", AltitudeLabel);
        GameGUI.Register("VMs", HeightLabel);
    }
    void Flame(object[] a)
    {
        bool toggle = (bool)a[0];
        flame = toggle;
        foreach (ParticleSystem item in ps)
        {
            if (toggle)
            {
                item.Play();
            }
            else
            {
                item.Stop();
            }
            foreach (Transform i in item.transform)
            {
                i.gameObject.SetActive(toggle);
            }
        }
    }
    void Down(object[] a)
    {
        bool toggle = (bool)a[0];
        if (toggle)
        {
            sinkRate = 5;
        }
        else
        {
            sinkRate = 0.05f;
        }
    }
    void Update()
    {
        if (flame)
        {
            // The curve input falls from 1 at Altitude 0 to 0 at 120, so lift tapers near the top;
            // at Altitude 60 it samples LiftCurve(0.5).
            Altitude += LiftCurve.Evaluate((120 - Altitude) / 120) * Time.deltaTime * 5;
        }
        // Sinking stops once the target reaches 20, which FixedUpdate treats as zero lift.
        if (Altitude > 20)
        {
            Altitude -= Time.deltaTime * sinkRate;
        }
        height = transform.position.y;
    }
    void FixedUpdate()
    {
        // Altitude 70 at y 100 gives 50 * 0.12 - 0.1 = 5.9 upward acceleration.
        float power = (Altitude - 20) * .12f - transform.position.y * .001f;
        // Each 100 units of height is one wind band, so height 250 uses Winds[2], clamped to the
        // last entry.
        int band = (int)height / 100;
        band = Mathf.Clamp(band, 0, windLevel.Winds.Length - 1);
        rb.AddForce(Vector3.up * power + windLevel.Winds[band], ForceMode.Acceleration);
        float rotpow = 30;
        float selfcorr = 5 * power;
        // Rotating the up vector by the spin predicts the tilt, and the cross product with world
        // up gives the axis that turns it back upright.
        Vector3 tilt = Quaternion.AngleAxis(rb.angularVelocity.magnitude * Mathf.Rad2Deg * rotpow / selfcorr, rb.angularVelocity) * transform.up;
        Vector3 corraxis = Vector3.Cross(tilt, Vector3.up);
        rb.AddTorque(corraxis * selfcorr * selfcorr * 2 + Vector3.Cross(transform.forward, rb.velocity) * 150 * Time.deltaTime);
        rb.AddTorque(transform.up * CrossInput.GetHorizontal() * Time.deltaTime * rb.mass * 60 + transform.right * CrossInput.GetAxis("High") * rb.mass * 10, ForceMode.Force);
    }
}
