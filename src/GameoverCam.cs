/*
 * Each frame, parks the camera at a fixed offset from the player, no lower than height 10, and
 * aims it at the player.
 */
using UnityEngine;

public class GameoverCam : MonoBehaviour
{
    private Transform player;
    private Vector3 offset = new Vector3(10, 15, 10);
    private Vector3 clampedPosition = new Vector3();

    void Start()
    {
        player = GameManager.GetPlayer().transform;        
    }

    private void LateUpdate()
    {
        transform.position = player.position + offset;

        clampedPosition = transform.position;
        // The offset's y is 15, so this floor only acts once the player drops below y -5.
        if (clampedPosition.y < 10)
            clampedPosition.y = 10;

        transform.position = clampedPosition;
        transform.LookAt(player);
    }
}
