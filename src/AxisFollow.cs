using UnityEngine;
public class AxisFollow : MonoBehaviour
{
    public Transform FollowTarget;
    public float FollowHeight = 450;
    private Vector3 newPos;
    // Use this for initialization
    void Start()
    {
        if (!FollowTarget)
        {
            // Falls back to whoever GameManager holds as player when this starts.
            FollowTarget = GameManager.GetPlayer().transform;
        }
    }
    // Update is called once per frame
    void Update()
    {
        newPos = FollowTarget.position;
        // Only height is fixed; with the default 450, a target at (10, 3, 5) puts the view at (10,
        // 450, 5).
        newPos.y = FollowHeight;
        transform.position = newPos;
    }
}
