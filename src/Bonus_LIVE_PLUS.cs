/*
 * Falling life pickup whose velocity is set once in Start; on collision it adds a life while
 * PlayerS.Lives is at most MenuBBK.LiveXP, so with LiveXP 3 lives can reach 4.
 */
using UnityEngine;

public class Bonus_LIVE_PLUS : MonoBehaviour {
	
	public Rigidbody rb;

	public GameObject TexT_B;
	
	public GameObject Fx;

	// Use this for initialization
	void Start () 
	{
		rb = GetComponent<Rigidbody>();
		
		rb.velocity = new Vector3(0, -8, 0);
	}	
	
	void LateUpdate () 
	{
		if (transform.position.y < -22)
		{
			Destroy(this.gameObject);
		}
	}


	void OnCollisionEnter(Collision col)
	{
		if (PlayerS.Lives <= MenuBBK.LiveXP)
		{
			PlayerS.Lives++;
		}
		
		Instantiate(TexT_B, transform.position, transform.rotation);
		
		Instantiate(Fx, transform.position, transform.rotation);
		
		Destroy(this.gameObject);
		
	}
}
