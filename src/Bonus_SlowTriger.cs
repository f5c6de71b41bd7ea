/*
 * Falling bonus pickup held at 8 units per second downward; any collision sets
 * BONUS_MANAGER.SLOW_MO_BALL_TRIGGER, spawns the text and effect prefabs and destroys the pickup,
 * and passing below y -17 destroys it without effect.
 */
using UnityEngine;

public class Bonus_SlowTriger : MonoBehaviour {
	
	public Rigidbody Rbs;
	
	public GameObject TexT_B; 
	public GameObject Fx; 
	
	// Use this for initialization
	void Start () {
	
		Rbs = GetComponent<Rigidbody>();
		
	}
	
	// Update is called once per frame
	void LateUpdate () {
	
		Rbs.velocity = new Vector3(0,-8,0);
		if(transform.position.y < -17)
		{
			Destroy(gameObject);
		}
	}
	
	
	void OnCollisionEnter(Collision col){
		
		BONUS_MANAGER.SLOW_MO_BALL_TRIGGER = 1;
		Instantiate(TexT_B, transform.position, transform.rotation);
		Instantiate(Fx, transform.position, transform.rotation);
		
		Destroy(gameObject);
	}

}
