/*
 * Falling pickup that sets PlayerS.ControlNaeb to 1 on any collision, and is destroyed then or
 * once it drops below y -15.
 */
using UnityEngine;

public class Bonus_ControlPlayer : MonoBehaviour {

	public Rigidbody Rbs;
	
	// Use this for initialization
	void Start () 
	{
		Rbs = GetComponent<Rigidbody>();
	}

	void LateUpdate () 
	{
		Rbs.velocity = new Vector3(0, -8, 0);  
		
		if (transform.position.y < -15)
		{
			Destroy(this.gameObject);
		}
	}


	void OnCollisionEnter(Collision col)
	{
		
		PlayerS.ControlNaeb = 1;
		
		Destroy(this.gameObject);
		
	}


}
