/*
 * Falling pickup held at 8 units per second downward and removed below y -22; any collision adds
 * one to PlayerS.BallP, raises two bonus flags, spawns text and effect objects and destroys the
 * pickup.
 */
using UnityEngine;

public class BonusBallPlus : MonoBehaviour {
	
	
	public Rigidbody RB;

	public GameObject TexT_B;

	public GameObject Fx;

	// Use this for initialization
	void Start () 
	{
		RB = GetComponent<Rigidbody>();
	}
	
	
	
	void LateUpdate () 
	{
		RB.velocity = new Vector3(0, -8, 0);  
		
		if (transform.position.y < -22)
		{
			Destroy(this.gameObject);
		}
	}
	
	
	
	void OnCollisionEnter(Collision col)
	{

			PlayerS.BallP++;

			PlayerS.BonusBallPlus = 1;

			PlayerS.BONUS_BALL_PLUSSS = 1;


		print ("BallP" + PlayerS.BallP);
		
		Instantiate(TexT_B, transform.position, transform.rotation);
		
		Instantiate(Fx, transform.position, transform.rotation);
		
		Destroy(this.gameObject);
		
	}
}
