using UnityEngine;

public class Hide_SHIELD : MonoBehaviour {
	
	public static int hitPoints;


	// Use this for initialization
	void Start () {
		hitPoints = PlayerPrefs.GetInt ("ShieldHitT", MenuBBK.ShieldHit);
	}
	
	// Update is called once per frame
	void Update () {     
	               
	}
	
	/// <summary>
	/// Each collision costs one hit. At 0 the shield bonus switches off and the hit points refill
	/// to ShieldHit for the next activation.
	/// </summary>
	void OnCollisionEnter (Collision col)
	{

				hitPoints -= 1;
				if (hitPoints <= 0) {
						BONUS_MANAGER.SHIELD_BONUS_ACTIVE = 0;
						hitPoints = MenuBBK.ShieldHit;
						return;
				}

	}
	
}
