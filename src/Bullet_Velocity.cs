/*
 * Projectile launched straight up at 35 units per second; on its first collision it spawns
 * particle prefab 0 for a Brick tag or prefab 1 for a Glass tag, then destroys itself.
 */
using UnityEngine;

public class Bullet_Velocity : MonoBehaviour {
	
	public Rigidbody rb;
	public GameObject[] Hit_particles_prefab;
	// Use this for initialization
	void Start () {
	
        rb = GetComponent<Rigidbody>();
		rb.velocity = Vector3.up*35;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnCollisionEnter(Collision col){
        
		
		if(col.gameObject.tag == "Brick")
		{
			Instantiate (Hit_particles_prefab[0],transform.position,Quaternion.identity);
		}
		
		if(col.gameObject.tag == "Glass")
		{
			Instantiate (Hit_particles_prefab[1],transform.position,Quaternion.identity);
		}
		
		Destroy(gameObject);
	}

}
