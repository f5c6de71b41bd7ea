/*
 * Falling pickup held at 8 units per second downward and destroyed on any collision or below y
 * -22, with no other effect.
 */
using UnityEngine;

public class Bonus_DieBall : MonoBehaviour {

	public Rigidbody Rbs;

	public GameObject Pla;
	
	// Use this for initialization
	void Start () 
	{
		Rbs = GetComponent<Rigidbody>();
	}
	
	void LateUpdate () 
	{
		Rbs.velocity = new Vector3(0, -8, 0);  
		
		if (transform.position.y < -22)
		{
			Destroy(this.gameObject);
		}
	}


	void OnCollisionEnter(Collision col)
	{
		
		Destroy(this.gameObject);
		
	}
}
