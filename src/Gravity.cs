/*
 * Pulls the hero toward a planet and moves it along moveVec each frame. The planet is looked up by
 * tag 0.1 seconds after Start, replacing the one set in the Inspector.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Gravity : MonoBehaviour
{
    Vector3 gravity;

    public GameObject hero;
    public GameObject planet;

    public bool stop;

    public Vector3 moveVec;

    float speed;

    public void Start()
    {
        speed = UnityEngine.Random.Range(0.001f, 0.009f);
        StartCoroutine("searchPlanet");
    }

    void Update()
    {
        gravity = (hero.transform.position - planet.transform.position);

        // The pull grows with distance, because the raw offset is scaled rather than a unit
        // vector.
        hero.GetComponent<Rigidbody>().AddForce(-gravity * 9.8f);

        // MovePosition starts from this object's position, not the hero's.
        hero.GetComponent<Rigidbody>().MovePosition(transform.position + moveVec * speed);
    }
    IEnumerator searchPlanet()
    {
        yield return new WaitForSeconds(0.1f);
        planet = GameObject.FindGameObjectWithTag("planet");
        StopCoroutine("searchPlanet");
    }
}
