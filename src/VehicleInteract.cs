using UnityEngine;
using UnityEngine.UI;
public class VehicleInteract : Interactable
{
    public Transform ExitPoint;
    public Transform EntryPoint;
    public override void Activate()
    {
        // Hides the walking character and makes this vehicle the player, so camera and input
        // follow the vehicle.
        GameManager.GetPlayer().SetActive(false);
        GameManager.SetPlayer(gameObject, false);
        if (GetComponent<PInput>())
        {
            // Gives the vehicle's PInput full input while driven; it is limited to GUI again on exit.
            GetComponent<PInput>().GUIOnly = false;
        }
        NavigationManager.GetMarker("EnemyTarget").gameObject.SetActive(true);
    }
    public override void ReleasePlayerAt(GameObject g = null)
    {
        // With a null character nothing happens, and the vehicle stays the player.
        if (g != null)
        {
            GameManager.SetPlayer(g, false);
            g.SetActive(true);
            // Without an exit point the character appears at the vehicle's own position.
            if (ExitPoint)
            {
                g.transform.position = ExitPoint.position;
            }
            else
            {
                g.transform.position = transform.position;
            }
            if (GetComponent<PInput>())
            {
                GetComponent<PInput>().GUIOnly = true;
            }
            NavigationManager.GetMarker("EnemyTarget").gameObject.SetActive(false);
        }
    }
    // Use this for initialization
    void Start()
    {
    }
    // Update is called once per frame
    void Update()
    {
    }
}
