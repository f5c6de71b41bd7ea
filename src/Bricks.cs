using UnityEngine;

/// <summary>
/// Bricks start hidden at a random depth and fly forward to z = 0. The static count decides when
/// the level is complete.
/// </summary>
public class Bricks : MonoBehaviour {
	
	public GameObject[] PowerUPsPrefab;
	public GameObject BrickCrashPrefab;
	
	public GameObject Brick_object;
	
	public int pointValue = 1;
	public int hitPoints = 1;
	public static int numbricks = 0;
	
	public GameObject BrickHitPrefab;
	public int PowerUpChange = 15;
	
	private int StartD;
	
	private float Scales;
	
	public bool Textures;
	public Renderer BrickR;
	public Texture[] BrickT;
	
	
	public int Starts;
	public Transform BR;
	
	// Use this for initialization
	void Start () {
		BR = transform;
		// Random.Range with ints excludes the max, so the start z lies in -124 to -40.
		BR.transform.position = new Vector3(transform.position.x,transform.position.y,Random.Range(-40,-125));
		BrickR = GetComponent<Renderer>();
		// Every brick counts itself in Start. The level completes when the count drops to zero.
		numbricks++;
		Starts = 1;
		StartD = 0;
		
	}
	
	// Update is called once per frame
	void LateUpdate () {
	    
		if(Starts == 1)
		{
			BR.transform.position += new Vector3(0, 0, 55*Time.deltaTime);
			if(BR.transform.position.z >= 0)
			{
				// Clamps any overshoot past zero before the brick is marked static.
				BR.transform.position = new Vector3(transform.position.x,transform.position.y,0);
			    BR.gameObject.isStatic = true;
				Starts = 0;
				
			}

		}

			
	}
	
	void OnCollisionEnter(Collision col){
			
		// A brick that has already died waits for its Destroy; a second hit in the same step
		// must not score or count it again.
		if (StartD == 1) return;
		hitPoints--;
		
		if(BrickR)
		{
			if(Brick_object)
			{
				GameObject bHit = Instantiate(BrickHitPrefab, transform.position, Quaternion.identity);
				Destroy(bHit, 3.0f);
			}
			
			if (Textures) {
				// The index is the remaining hitPoints, so BrickT needs at least hitPoints
				// entries.
				BrickR.material.mainTexture = BrickT[hitPoints];
			} 
		}
		
		if(hitPoints <= 0)
		{
			Die();
		}
	}
	
	
	void Die () 
	{
		StartD = 1;
		if(Brick_object)
	    {
			GameObject b = Instantiate(Brick_object, transform.position, Quaternion.identity);
	        Destroy(b, 4.0f);
	    }
		
		Instantiate (BrickCrashPrefab, transform.position, Quaternion.identity);
		GameManager_BB.Score_Player += pointValue;
		
		numbricks--;
		// The int range is 0 to 9, so a drop has a 1 in 10 chance, whatever value PowerUpChange
		// held before.
		PowerUpChange = Random.Range(0,10);
		
		if(PowerUpChange == 1){
			Instantiate (PowerUPsPrefab[Random.Range(0,PowerUPsPrefab.Length)], transform.position, Quaternion.identity);
		}
		Destroy (gameObject);
		// The count has already been decremented, so the last brick sets LEVEL_COMPLETE in the
		// same call.
		if(numbricks <= 0)
		{
			GameManager_BB.LEVEL_COMPLETE = 1;
			GameManager_BB.GAME_OVER = 0;
		}
	}
}
