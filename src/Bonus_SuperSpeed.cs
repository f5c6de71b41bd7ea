/*
 * Falling bonus pickup like the slow-motion one, but its collision switches BONUS_MANAGER into
 * speed mode and hands over a timer length computed in Start from the saved upgrade level.
 */
using UnityEngine;

public class Bonus_SuperSpeed : MonoBehaviour {
	
	public Rigidbody Rbs;
	
	public GameObject TexT_B; 
	public GameObject Fx;
	
	private int SpeedBallTime;
	private int TimeSB;
	// Use this for initialization
	void Start () {
	
		Rbs = GetComponent<Rigidbody>();
		
		// With no saved key the level falls back to MenuBBK.Super_SpeedXP; levels 0 to 20 map to
		// TimeSB = level + 10, so level 3 gives 13, and any other level leaves TimeSB at 0.
		SpeedBallTime = PlayerPrefs.GetInt("SuperSpeedXP", MenuBBK.Super_SpeedXP);
		
		if(SpeedBallTime == 0){TimeSB = 10;}
		if(SpeedBallTime == 1){TimeSB = 11;}
		if(SpeedBallTime == 2){TimeSB = 12;}
		if(SpeedBallTime == 3){TimeSB = 13;}
		if(SpeedBallTime == 4){TimeSB = 14;}
		if(SpeedBallTime == 5){TimeSB = 15;}
		if(SpeedBallTime == 6){TimeSB = 16;}
		if(SpeedBallTime == 7){TimeSB = 17;}
		if(SpeedBallTime == 8){TimeSB = 18;}
		if(SpeedBallTime == 9){TimeSB = 19;}
		if(SpeedBallTime == 10){TimeSB = 20;}
		if(SpeedBallTime == 11){TimeSB = 21;}
		if(SpeedBallTime == 12){TimeSB = 22;}
		if(SpeedBallTime == 13){TimeSB = 23;}
		if(SpeedBallTime == 14){TimeSB = 24;}
		if(SpeedBallTime == 15){TimeSB = 25;}
		if(SpeedBallTime == 16){TimeSB = 26;}
		if(SpeedBallTime == 17){TimeSB = 27;}
		if(SpeedBallTime == 18){TimeSB = 28;}
		if(SpeedBallTime == 19){TimeSB = 29;}
		if(SpeedBallTime == 20){TimeSB = 30;}

	}
	
	// Update is called once per frame
	void LateUpdate () {
	
		// Velocity is overwritten every frame, so gravity or bounces never alter the fall; below y
		// -22 the pickup is removed.
		Rbs.velocity = new Vector3(0,-8,0);
		if(transform.position.y < -22)
		{
			Destroy(gameObject);
		}
	}
	
	
	void OnCollisionEnter(Collision col){
		
		BONUS_MANAGER.Mode_Speed = 1;
		BONUS_MANAGER.TimerSuperSBall = TimeSB;
		Instantiate(TexT_B, transform.position, transform.rotation);
		Instantiate(Fx, transform.position, transform.rotation);
		
		Destroy(gameObject);
	}
}
