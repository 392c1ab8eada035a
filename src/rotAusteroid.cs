using UnityEngine;

public class rotAusteroid : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Turns a fixed 0.2 degrees about X each frame, so spin speed follows frame rate.
        transform.Rotate(0.2f, 0.0f, 0.0f);
    }
}
