using UnityEngine;

public class GameoverCam : MonoBehaviour
{
    private Transform player;
    private Vector3 offset = new Vector3(10, 15, 10);
    private Vector3 rot = new Vector3();

    void Start()
    {
        player = GameManager.GetPlayer().transform;        
    }

    private void LateUpdate()
    {
        transform.position = player.position + offset;

        rot = transform.position;
        // Height floor: a player at y -8 puts the camera at 7, raised to 10.
        if (rot.y < 10)
            rot.y = 10;

        transform.position = rot;
        transform.LookAt(player);
    }
}
