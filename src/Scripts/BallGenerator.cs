/*
 * Launches prefab balls from the camera while space is held, at most one per second.
 */
using UnityEngine;

public class BallGenerator : MonoBehaviour 
{
    public GameObject ballPrefab;
    public Camera camera;
    public float force = 1000f;
    private float cdTime;

	// Update is called once per frame
	void Update () {
        // Counts down each frame; starting at zero, it is already below zero on the first frame,
        // so the first shot fires at once.
        cdTime -= Time.deltaTime;
        if(Input.GetKey("space") && cdTime < 0)
        {
            cdTime = 1.0f;
            GameObject ball = Instantiate(ballPrefab);
            Vector3 dir = camera.transform.rotation * Vector3.forward;
            // The ball spawns one unit ahead of the camera, since rotating the forward vector
            // keeps its length of 1.
            Vector3 p = camera.transform.position + dir;
            ball.transform.position = p;
            Rigidbody rigid = ball.GetComponent<Rigidbody>();
            rigid.AddForce(dir * force);
        }
	}
}
