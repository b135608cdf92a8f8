/*
 * At start, places objectCount prefab copies at random points within spawnRadius on the XZ plane
 * and parents them to this object.
 */
using UnityEngine;

public class Spawner : MonoBehaviour 
{
    public GameObject prefab;
    public int objectCount = 20;
    public float spawnRadius = 10f;

	// Use this for initialization
	void Start () {
		
        for(int i=0;i<objectCount;++i)
        {
            GameObject o = Instantiate(prefab);
            //Position inside the spawn circle
            bool isCreated = false;
            // Points drawn in the square are redrawn until one lies in the circle; with radius 10,
            // (8,8) has length about 11.3 and is rejected.
            while(!isCreated)
            {
                float x = Random.Range(-spawnRadius, spawnRadius);
                float z = Random.Range(-spawnRadius, spawnRadius);
                Vector2 p = new Vector2(x, z);
                if( p.magnitude <= spawnRadius )
                {
                    // The offset is added to the prefab's own position.
                    o.transform.position += new Vector3(x, 0.0f, z);
                    isCreated = true;
                }
            }
            
            //set parent
            o.transform.SetParent(transform);
        }
	}
}
