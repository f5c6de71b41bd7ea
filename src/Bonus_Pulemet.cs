/*
 * Falling pickup that, on collision, sets BONUS_MANAGER.Bonus_PulemetMode to 1 and loads
 * PlayerS.Oboima_pulemet with a count fixed in Start from the saved "BulletsXP" level. Start maps
 * levels 0 through 20 to 10 plus the level, so level 7 gives 17, and any other level leaves
 * CurrentBullet at 0.
 */
using UnityEngine;

public class Bonus_Pulemet : MonoBehaviour {
	
	public Rigidbody Rbs;

	public GameObject TexT_B;

	public GameObject Fx;

	private int BulletC;

	private int CurrentBullet;
	
	// Use this for initialization
	void Start () 
	{
		Rbs = GetComponent<Rigidbody>();

		// The saved value wins; MenuBBK.BulletsXP is only the default when the key is absent.
		BulletC = PlayerPrefs.GetInt("BulletsXP", MenuBBK.BulletsXP);

		if (BulletC == 0)
		{
			CurrentBullet = 10;
		}

		if (BulletC == 1)
		{
			CurrentBullet = 11;
		}

		if (BulletC == 2)
		{
			CurrentBullet = 12;
		}

		if (BulletC == 3)
		{
			CurrentBullet = 13;
		}

		if (BulletC == 4)
		{
			CurrentBullet = 14;
		}

		if (BulletC == 5)
		{
			CurrentBullet = 15;
		}

		if (BulletC == 6)
		{
			CurrentBullet = 16;
		}

		if (BulletC == 7)
		{
			CurrentBullet = 17;
		}

		if (BulletC == 8)
		{
			CurrentBullet = 18;
		}

		if (BulletC == 9)
		{
			CurrentBullet = 19;
		}

		if (BulletC == 10)
		{
			CurrentBullet = 20;
		}


		if (BulletC == 11)
		{
			CurrentBullet = 21;
		}
		

		if (BulletC == 12)
		{
			CurrentBullet = 22;
		}

		if (BulletC == 13)
		{
			CurrentBullet = 23;
		}
		

		if (BulletC == 14)
		{
			CurrentBullet = 24;
		}
		

		if (BulletC == 15)
		{
			CurrentBullet = 25;
		}

		if (BulletC == 16)
		{
			CurrentBullet = 26;
		}
		
		if (BulletC == 17)
		{
			CurrentBullet = 27;
		}
		

		if (BulletC == 18)
		{
			CurrentBullet = 28;
		}
		
		
		if (BulletC == 19)
		{
			CurrentBullet = 29;
		}
		

		if (BulletC == 20)
		{
			CurrentBullet = 30;
		}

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

		BONUS_MANAGER.Bonus_PulemetMode = 1;
		
		// Hands over the count chosen in Start, replacing whatever the player had left.
		PlayerS.Oboima_pulemet = CurrentBullet;
		
		Instantiate(TexT_B, transform.position, transform.rotation);
		
		Instantiate(Fx, transform.position, transform.rotation);
		
		Destroy(this.gameObject);
		
	}
}
