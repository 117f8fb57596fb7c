/*
 * Drives an animated walking character and lets it enter and leave an Interactable. The GUI
 * "Interact" action is bound in Awake. While this object is active, the action enters the first
 * nearby Interactable and remembers it; when the object is inactive, the action releases it at
 * that target. FixedUpdate takes the animator's root-motion velocity each physics step, and
 * OnAnimatorMove feeds input into the animator.
 */
using UnityEngine;
public class SimpleMan : MonoBehaviour
{
    private Animator anim;
    private Rigidbody rb;
    private int groundedParam;
    private Vector3 newVel;
    private RaycastHit hit;
    private Interactable target = null;
    private bool batchInteracted;
    public void Awake()
    {
        RegisterGuiBindings();
    }
    // Use this for initialization
    void Start()
    {
        anim = GetComponent<Animator>();
        rb = GetComponent<Rigidbody>();
    }
    // Update is called once per frame
    void Update()
    {
    }
    public void RegisterGuiBindings()
    {
        GameGUI.RegisterP("Interact", Interact);
    }
    void Interact(object[] a)
    {
        if (gameObject.activeSelf)
        {
            // The half-extents of 2 give a 4-unit box around the character.
            Collider[] cols = Physics.OverlapBox(transform.position, Vector3.one * 2);
            foreach (Collider item in cols)
            {
                // Checking the root lets a collider on any child part of a vehicle count, and
                // break takes only the first match.
                if (item.transform.root.GetComponent<Interactable>())
                {
                    NavigationManager.GetMarker("VehicleTarget").gameObject.SetActive(false);
                    item.transform.root.GetComponent<Interactable>().Activate();
                    target = item.transform.root.GetComponent<Interactable>();
                    break;
                }
            }
        }
        else
        {
            NavigationManager.GetMarker("VehicleTarget").gameObject.SetActive(true);
            target.ReleasePlayerAt(gameObject);
        }
    }
    void FixedUpdate()
    {
        float turnAmount = CrossInput.GetHorizontal();
        Vector3 v = anim.velocity;
        // Keeps the rigidbody's falling speed and subtracts 1 more per step, which pulls the
        // character down.
        v.y = rb.velocity.y - 1;
        newVel = v;
        // At a 0.02 fixed step, full input spins at 3 rad/s.
        rb.angularVelocity = transform.up * turnAmount * 150 * Time.deltaTime;
        rb.velocity = newVel;
    }
    void OnAnimatorMove()
    {
        // Skipped while time is stopped, so a paused frame sets no parameters.
        if (Time.deltaTime == 0)
            return;
        float v = CrossInput.GetVertical();
        groundedParam = anim.GetCurrentAnimatorStateInfo(0).tagHash;
        bool walking = v != 0;
        anim.SetBool("Drive", walking);
        anim.SetFloat("Vertical", v);
    }
}
