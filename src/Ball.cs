/*
 * Each physics step rescales the ball's velocity to a fixed speed chosen by
 * BONUS_MANAGER.Mode_Speed (16, 22, 9, or 5 in slow motion) and matches particles, trail, fire
 * sound and color to it. Die destroys the ball, costs a life and clears the speed, slow and scale
 * flags, while collisions spawn a hit effect picked by the other object's tag.
 */
using UnityEngine;

public class Ball : MonoBehaviour {

    public Rigidbody rb;

	public Color BallColor;
	
	public float maxVelocity = 20;
	
	public float minVelocity = 15;
	
	public AudioClip[] ClipHit;
	
	public AudioClip ClipHitGlass;
	
	public GameObject[] Hit_particles_prefab;  //Array 

	public AudioSource FireA;

	public ParticleSystem SuperSpeedPS;

	public ParticleSystem SlowEmiter;

	public TrailRenderer Trail;

	public Renderer BR;
	
	// Use this for initialization
	void Start () 
	{
		FireA = GetComponent<AudioSource>();

		// Sound starts off; when sound is disabled the source is destroyed, which is why later
		// uses test FireA first.
		FireA.enabled = false;

		if (MenuBBK.Sound_Enabled == 0)
		{
			Destroy(FireA);
		}

		Trail = GetComponent<TrailRenderer>();

		rb = GetComponent<Rigidbody>();

		BONUS_MANAGER.Mode_Speed = 0;
		
		BR = GetComponent<Renderer>();

		BR.material.color = new Color(1f, 1f, 1f);


	}
	
	void FixedUpdate () 
	{
		if (BONUS_MANAGER.Mode_Speed == 0)
		{

			// Normalizing keeps the direction and fixes the speed: (3, 4, 0) becomes (9.6, 12.8,
			// 0), while a zero velocity stays zero.
			rb.velocity = 16f * rb.velocity.normalized;

			SuperSpeedPS.Emit(0);

			SlowEmiter.Emit(0);

			if (FireA)
			{
				FireA.enabled = false;
			}

			Trail.enabled = true;

			BR.material.color = new Color(1f, 1f, 1f);
		}
		
		if (BONUS_MANAGER.Mode_Speed == 1)
		{

			rb.velocity = 22f * rb.velocity.normalized;

			SuperSpeedPS.Emit(1);

			SlowEmiter.Emit(0);

			Trail.enabled = false;

			if (FireA)
			{
				FireA.enabled = true;
			}

			BR.material.color = new Color(0f, 0f, 0f);
		}

		
		if (BONUS_MANAGER.Mode_Speed == 2)
		{         

			
			rb.velocity = 9f * rb.velocity.normalized;

			SuperSpeedPS.Emit(0);

			SlowEmiter.Emit(0);

			Trail.enabled = true;

			if (FireA)
			{
				FireA.enabled = false;
			}

			BR.material.color = new Color(1, 1, 1f);

			BONUS_MANAGER.TimerSuperSBall = 0;
		}   



		//SLOW_MO
		

		if (BONUS_MANAGER.Mode_Speed == 3 & BONUS_MANAGER.SLOW_MO_BALL == 1) 
		{        
			// Mode 3 only takes effect while SLOW_MO_BALL is 1; otherwise this method leaves the
			// velocity as physics set it.
			rb.velocity = 5f * rb.velocity.normalized;

			SuperSpeedPS.Emit(0);

			SlowEmiter.Emit(1);

			Trail.enabled = true;

			if (FireA)
			{
				FireA.enabled = false;
			}

			BR.material.color = new Color(1, 1, 1f);
		}   

		
		
	}





	
	public void Die()
	{
		Destroy(this.gameObject);

		// Needs an object named "player" that carries a PlayerS component.
		GameObject playerGO = GameObject.Find("player");
		
		PlayerS player = playerGO.GetComponent<PlayerS>();
		
		player.LoseLife();

		BONUS_MANAGER.SLOW_MO_BALL = 0;

		BONUS_MANAGER.Mode_Speed = 0;

		BONUS_MANAGER.SCALE_BONUS_ACTIVE = 0;
		
		BONUS_MANAGER.SCALE_MINUS_BONUS_ACTIVE = 0;

		BONUS_MANAGER.SLOW_MO_BALL = 0;
		
		BONUS_MANAGER.TimerSlowSBall = 0;
		
		BONUS_MANAGER.TimerSuperSBall = 0;

		BONUS_MANAGER.SLOW_MO_BALL_TRIGGER = 0;
	}
	
	
	void OnCollisionEnter(Collision collision)
	{


		if (collision.gameObject.CompareTag ("Player")) 
		{

			// Indices 0, 1 and 2 serve the Player, Glass and Finish tags, so three prefabs are
			// needed.
			Instantiate(Hit_particles_prefab[0], transform.position, Quaternion.identity);

			
		} 


		if (collision.gameObject.CompareTag ("Glass")) 
		{

			Instantiate(Hit_particles_prefab[1], transform.position, Quaternion.identity);
			
		} 


		if (collision.gameObject.CompareTag ("Finish")) 
		{
			
			Instantiate(Hit_particles_prefab[2], transform.position, Quaternion.identity);
			
		} 
		
	}


	

}
