/*
 * Moves this object along its local X and Z axes from the Horizontal and Vertical inputs, and
 * turns it with the mouse.
 */
using UnityEngine;

public class FreeCamera : MonoBehaviour 
{
    public float moveSpeed = 5f;

	// Update is called once per frame
	void Update () 
    {
        float tick = Time.deltaTime;
        Vector3 vec = new Vector3(0.0f, 0.0f, 0.0f);
        if(Input.GetAxis("Horizontal")<0.0f)
        {
            vec += new Vector3(-1.0f, 0.0f, 0.0f);
        }
        else if(Input.GetAxis("Horizontal")>0.0f)
        {
            vec += new Vector3(1.0f, 0.0f, 0.0f);
        }

        if(Input.GetAxis("Vertical")>0)
        {
            vec += new Vector3(0.0f, 0.0f, 1.0f);
        }
        else if(Input.GetAxis("Vertical")<0)
        {
            vec += new Vector3(0.0f, 0.0f, -1.0f);
        }
        // Normalizing keeps diagonal moves as fast as straight ones: (1,0,1) becomes about
        // (0.71,0,0.71), while zero stays zero.
        vec.Normalize();

        transform.Translate(vec * tick * moveSpeed);

        float rotateSpeed = 2.0f;

        transform.RotateAround(Vector3.up, tick * Input.GetAxis("Mouse X") * rotateSpeed);
        Vector3 right = transform.rotation * Vector3.right;
        // Pitch turns around the right axis read after the yaw, so it follows the new heading.
        transform.RotateAround(right, (-tick) * Input.GetAxis("Mouse Y") * rotateSpeed);
         
	}
}
