/*
 * Pushes each Rigidbody that enters this trigger once, upward with a random sideways tilt.
 */
using UnityEngine;

public class Explosive : MonoBehaviour 
{
    public float power = 1000f;

    private void OnTriggerEnter(Collider other)
    {
        Rigidbody rigidBody = other.GetComponent<Rigidbody>();
        if(rigidBody != null)
        {
            // Y stays at 1, so every push has the same upward part, while X and Z vary between -1
            // and 1.
            Vector3 dir = new Vector3(Random.Range(-1.0f, 1.0f),1.0f,Random.Range(-1.0f,1.0f));
            rigidBody.AddForce(dir * power);
        }
    }

    private void OnTriggerStay(Collider other)
    {
        
    }

    private void OnTriggerExit(Collider other)
    {
        
    }
}
