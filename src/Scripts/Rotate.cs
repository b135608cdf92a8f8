using UnityEngine;

public class Rotate : MonoBehaviour 
{
    public Vector3 rotateSpeed = new Vector3(0f, 300f, 0f);

	// Update is called once per frame
	void Update () {
        float tick = Time.deltaTime;
        // Scaled by frame time, so rotateSpeed is degrees per second on each axis.
        transform.Rotate(tick * rotateSpeed);
	}
}
