/*
 * Spins the object every frame by one fixed quaternion, built in Start from its position and the
 * three angle fields, so the turn rate follows the frame rate.
 */
using UnityEngine;

public class currentPlanet : MonoBehaviour
{
    Quaternion rotation;
     
    public GameObject curPlanet;

    public float angleX;
    public float angleY;
    public float angleZ;

    void Start()
    {
        rotation = new Quaternion(transform.position.x+angleX, transform.position.y+angleY, transform.position.z+angleZ, 2000f);
    }

    void Update()
    {
        transform.rotation = transform.rotation * rotation;

    }
}
