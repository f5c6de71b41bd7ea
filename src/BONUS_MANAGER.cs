/*
 * Holds power-up state in static fields that pickups, the ball and this class set and read, and
 * turns it into bonus icons, the shield object, the slow trigger zone and paddle scaling. Start
 * resets the flags and timers and loads the saved paddle scale and sphere positions. Update runs
 * the speed, slow-trigger and shield logic only on every 20th frame but calls SCALE_BONUS every
 * frame.
 */
using UnityEngine;

public class BONUS_MANAGER : MonoBehaviour {

	/// <summary>
	/// Start turns off indices 0 to 9, so ten icons must be assigned; 0 shows growth, 1 shrink, 2
	/// shield, 3 speed mode 1, 4 speed mode 2, 5 the slow trigger and 6 Bonus_PulemetMode.
	/// </summary>
	public GameObject [] BonusA_UI;

	public GameObject SHIELD_OBJECT;  public static int SHIELD_BONUS_ACTIVE;

	public float TIME;

	/// <summary>
	/// Mode_Speed 1 and 2 run the two timers below, and reaching zero returns the mode to 0; Ball
	/// also reads a mode 3 together with SLOW_MO_BALL.
	/// </summary>
	public static int Mode_Speed; public static int SLOW_MO_BALL; public static int SLOW_MO_BALL_TRIGGER;
	
	/// <summary>
	/// Lowered by 26 times deltaTime per check, and checks happen only every 20th frame; at 60 fps
	/// each check takes about 0.43, so 10 runs out after 24 checks, roughly 8 seconds.
	/// </summary>
	public	static float TimerSuperSBall = 10f;

	public	static float TimerSlowSBall = 10f;

	public GameObject SLOW_TRIGGER_OBJECT; 

	/// <summary>
	/// Rises by 10 times deltaTime per check and ends the trigger at 10; at 60 fps that is 60
	/// checks, about 20 seconds.
	/// </summary>
	public static float TimerSlowTriger;

	public static int SCALE_BONUS_ACTIVE;

	//*ЛЕВОЙ ПОДВЕС ПРАВОГО ПАДЛА

	public GameObject Left_sphere_pad; 

	//*ПРАВЫЙ ПОДВЕС ПРАВОГО ПАДЛА

	public GameObject Right_sphere_pad; 

	//*СКЕЙЛ ПАДЛА
	
	public GameObject PaddleeSCALE; 

	private float scaleXpaddlePlus; 

	private float scaleXpaddleMinus; 

	public	static float TimerScalePlus = 10f;

	public	static float TimerScaleMinus = 10f;

	public float Time_SCALE_BONUS_Act; public float ScaleYT;

	public static int SCALE_MINUS_BONUS_ACTIVE;

	public static int Bonus_PulemetMode;

	public static int StandarScalePlayer;

	private float PosSphereX; 

	private float PosSphereX2;

	public static float ScalePlatformaX;

	private int StartScale;

	private int StartScale2;
	
	private int StartScale3;

	private float Time_BonusScalePlus;

	// Use this for initialization
	void Start () 
	{
		BONUS_MANAGER.TimerSlowSBall = 10f;

		BONUS_MANAGER.TimerSuperSBall = 10f;

		BONUS_MANAGER.TimerScalePlus = 10f;

		BONUS_MANAGER.TimerScaleMinus = 10f;

		ScaleYT = 0f;

		Time_BonusScalePlus = 0f;

		StandarScalePlayer = 0;

		StartScale = 0;

		StartScale2 = 0;

		StartScale3 = 0;

		ScalePlatformaX = 1.2f;

		ScalePlatformaX = PlayerPrefs.GetFloat("ScalePX", ScalePlatformaX);

		// The assignment inside the call supplies -0.5 as the default (0.5 for the right sphere)
		// when no value is saved.
		PosSphereX = PlayerPrefs.GetFloat("ScaleX", PosSphereX = -0.5f);

		PosSphereX2 = PlayerPrefs.GetFloat("ScaleX2", PosSphereX2 = 0.5f);

		MenuBBK.ScalePlatfMax = PlayerPrefs.GetFloat("ScalePlatformaMAX", MenuBBK.ScalePlatfMax);

		MenuBBK.PosP_X = PlayerPrefs.GetFloat("PosP_X", MenuBBK.PosP_X);

		MenuBBK.PosP_X2 = PlayerPrefs.GetFloat("PosP_X2", MenuBBK.PosP_X2);

		SHIELD_BONUS_ACTIVE = 0;

		Mode_Speed = 0;

		SLOW_MO_BALL = 0;

		SLOW_MO_BALL_TRIGGER = 0;

		Bonus_PulemetMode = 0;

		SCALE_BONUS_ACTIVE = 0;

		Mode_Speed = 0;

		BonusA_UI[0].SetActive(false);

		BonusA_UI[1].SetActive(false);

		BonusA_UI[2].SetActive (false);

		BonusA_UI[3].SetActive (false);

		BonusA_UI[4].SetActive (false);

		BonusA_UI[5].SetActive (false);

		BonusA_UI[6].SetActive (false);

		BonusA_UI[7].SetActive (false);

		BonusA_UI[8].SetActive (false);

		BonusA_UI[9].SetActive (false);

		SLOW_TRIGGER_OBJECT.SetActive(false);
	}


	// Update is called once per frame
	void Update () 
	{
		// Time.deltaTime here is a single frame's duration, so timers in this block advance at one
		// twentieth of their per-second rate.
		if (Time.frameCount % 20 == 0)
		{
			if (Bonus_PulemetMode == 1)
			{
				BonusA_UI[6].SetActive (true);
			}
			else if (Bonus_PulemetMode != 1)
			{
				BonusA_UI[6].SetActive (false);
			}

			if (Mode_Speed == 0) 
			{
				BonusA_UI[3].SetActive (false);

				BonusA_UI[4].SetActive (false);
			}

			if (Mode_Speed == 1) 
			{
				BonusA_UI[3].SetActive (true);

				BonusA_UI[4].SetActive (false);

				BONUS_MANAGER.TimerSuperSBall -= 26 * Time.deltaTime;
		
				if (BONUS_MANAGER.TimerSuperSBall <= 0)
				{
					Mode_Speed = 0;
			
					BonusA_UI[3].SetActive (false);

					// Returning exits Update, so the trigger, shield and SCALE_BONUS steps are all
					// skipped in that frame.
					return;
				}
			} 

			if (Mode_Speed == 2) 
			{

				BonusA_UI[3].SetActive (false);

				BONUS_MANAGER.TimerSlowSBall -= 26 * Time.deltaTime;

				BonusA_UI[4].SetActive (true);

				if (BONUS_MANAGER.TimerSlowSBall <= 0)
				{
					Mode_Speed = 0;
			
					BonusA_UI[4].SetActive (false);

					return;
				}
			} 

			if (BONUS_MANAGER.SLOW_MO_BALL_TRIGGER == 1) 
			{
				SLOW_TRIGGER_OBJECT.GetComponent<Collider>().enabled = true;
				
				BONUS_MANAGER.TimerSlowTriger += 10f * Time.deltaTime;
				
				SLOW_TRIGGER_OBJECT.SetActive(true);
				
				SLOW_TRIGGER_OBJECT.transform.localScale = new Vector3(30f, ScaleYT, 2f);
				
				ScaleYT += 75 * Time.deltaTime;
				
				if (ScaleYT >= 2) 
				{
					ScaleYT = 2;
				}
				
				BonusA_UI[5].SetActive (true);
				
				// Clearing the flag here lets the next check, in the same pass, disable the
				// collider and start shrinking the zone.
				if (BONUS_MANAGER.TimerSlowTriger >= 10f)
				{
					BONUS_MANAGER.TimerSlowTriger = 0;
					
					BONUS_MANAGER.SLOW_MO_BALL_TRIGGER = 0;
					
					BONUS_MANAGER.Mode_Speed = 0;
				}
			}
			
			if (BONUS_MANAGER.SLOW_MO_BALL_TRIGGER == 0) 
			{
				SLOW_TRIGGER_OBJECT.GetComponent<Collider>().enabled = false;
				
				SLOW_TRIGGER_OBJECT.transform.localScale = new Vector3(30f, ScaleYT, 2f);
				
				ScaleYT -= 75 * Time.deltaTime;
				
				if (ScaleYT <= 0)
				{
					ScaleYT = 0;
					
					BONUS_MANAGER.TimerSlowTriger = 0;
					
					SLOW_TRIGGER_OBJECT.SetActive(false);
					
					BONUS_MANAGER.SLOW_MO_BALL_TRIGGER = 0;
				}

				BonusA_UI[5].SetActive (false);
			}



			SHIELD_BONUS ();
		}  

		SCALE_BONUS();

	}   //UPDATE

	/// <summary>
	/// The shield shows only for exactly 1; a value above 1 is first shown as off, then clamped to
	/// 1 so it appears on the next call.
	/// </summary>
	void SHIELD_BONUS()
	{
		if(SHIELD_BONUS_ACTIVE == 1)
		{
			SHIELD_OBJECT.SetActive(true);
			
			BonusA_UI[2].SetActive(true);
			
		}
		else
		{
			SHIELD_OBJECT.SetActive(false);
			
			BonusA_UI[2].SetActive(false);
		}
		
		if (SHIELD_BONUS_ACTIVE >= 1) 
		{
			SHIELD_BONUS_ACTIVE = 1;
		}
		
		if (SHIELD_BONUS_ACTIVE <= 0)
		{
			SHIELD_BONUS_ACTIVE = 0;
		}
	}

	void SCALE_BONUS()
	{
		// StartScale is set to 1 on every frame this block runs, so growth stops only through the
		// clamps; the block also keeps StandarScalePlayer at 0 until SCALE_BONUS_ACTIVE is
		// cleared.
		if (SCALE_BONUS_ACTIVE == 1)
		{
			StandarScalePlayer = 0;

			StartScale = 1;

			SCALE_MINUS_BONUS_ACTIVE = 0; 

			BonusA_UI[0].SetActive(true);

			BonusA_UI[1].SetActive(false);
			
			PlayerS.OGRANICHENIE_MOVE_VLEVO = -7.5f;
			
			PlayerS.OGRANICHENIE_MOVE_VPRAVO = 7.5f;

			Left_sphere_pad.transform.localPosition = new Vector3(PosSphereX, 0f, 0f);

			Right_sphere_pad.transform.localPosition = new Vector3(PosSphereX2, 0f, 0f);
			
			// The transforms take the values from the previous step, so what is drawn lags one
			// frame behind the updated fields.
			PaddleeSCALE.transform.localScale = new Vector3(ScalePlatformaX, 1f, 1f);

			if (StartScale == 1)
			{
				ScalePlatformaX += 8 * Time.deltaTime;

				PosSphereX -= 2 * Time.deltaTime;
				
				PosSphereX2 += 2 * Time.deltaTime;
				
			}

			// With ScalePlatfMax 1.2 the cap is 1.5, reached from 1.2 in under a tenth of a second
			// at 8 per second.
			if (ScalePlatformaX >= MenuBBK.ScalePlatfMax * 1.25f)
			{
				ScalePlatformaX = MenuBBK.ScalePlatfMax * 1.25f; 

				StartScale = 0;
			}
			
			if (PosSphereX <= MenuBBK.PosP_X * 1.25f)
			{
				PosSphereX = MenuBBK.PosP_X * 1.25f;
			}
			
			if (PosSphereX2 >= MenuBBK.PosP_X2 * 1.25f)
			{
				PosSphereX2 = MenuBBK.PosP_X2 * 1.25f;
			}
		} 

		// Shrinks the paddle at 4 per second back to ScalePlatfMax and moves the spheres toward
		// MenuBBK.PosP_X and PosP_X2, with PlayerS movement limits of -8.5 and 8.5.
		if (StandarScalePlayer == 1)
		{
			BONUS_MANAGER.TimerScalePlus = 0;

			PlayerS.OGRANICHENIE_MOVE_VLEVO = -8.5f;
			
			PlayerS.OGRANICHENIE_MOVE_VPRAVO = 8.5f;
			
			StartScale2 = 1;

			Time_BonusScalePlus = 0;

			BonusA_UI[0].SetActive(false);

			BonusA_UI[1].SetActive(false);
			
			Left_sphere_pad.transform.localPosition = new Vector3(PosSphereX, 0f, 0f);
			
			Right_sphere_pad.transform.localPosition = new Vector3(PosSphereX2, 0f, 0f);
			
			PaddleeSCALE.transform.localScale = new Vector3(ScalePlatformaX, 1f, 1f);
			
			if (StartScale2 == 1)
			{
				ScalePlatformaX -= 4 * Time.deltaTime;
				
				PosSphereX += 2 * Time.deltaTime;
				
				PosSphereX2 -= 2 * Time.deltaTime;
				
			}
			
			if (ScalePlatformaX <= MenuBBK.ScalePlatfMax)
			{
				ScalePlatformaX = MenuBBK.ScalePlatfMax; 
				
				StartScale2 = 0;
			}
			
			if (PosSphereX >= MenuBBK.PosP_X)
			{
				PosSphereX = MenuBBK.PosP_X;
			}
			
			if (PosSphereX2 <= MenuBBK.PosP_X2)
			{
				PosSphereX2 = MenuBBK.PosP_X2;
			}
		}  

		// Clears SCALE_BONUS_ACTIVE so growth stops from the next frame, and shrinks the paddle to
		// ScalePlatfMax / 1.5, for example 1.2 down to 0.8.
		if (SCALE_MINUS_BONUS_ACTIVE == 1)
		{
			BONUS_MANAGER.TimerScalePlus = 0;

			BonusA_UI[1].SetActive(true);

			PlayerS.OGRANICHENIE_MOVE_VLEVO = -8.9f;
			
			PlayerS.OGRANICHENIE_MOVE_VPRAVO = 8.9f;

			StandarScalePlayer = 0;
			
			SCALE_BONUS_ACTIVE = 0;

			StartScale3 = 1;

			Left_sphere_pad.transform.localPosition = new Vector3(PosSphereX, 0f, 0f);
			
			Right_sphere_pad.transform.localPosition = new Vector3(PosSphereX2, 0f, 0f);
			
			PaddleeSCALE.transform.localScale = new Vector3(ScalePlatformaX, 1f, 1f);
		
			if (StartScale3 == 1)
			{
				ScalePlatformaX -= 4 * Time.deltaTime;
				
				PosSphereX += 2 * Time.deltaTime;
				
				PosSphereX2 -= 2 * Time.deltaTime;
				
			}
		
			if (ScalePlatformaX <= MenuBBK.ScalePlatfMax / 1.5f)
			{
				ScalePlatformaX = MenuBBK.ScalePlatfMax / 1.5f; 
				
				StartScale3 = 0;
			}
			
			if (PosSphereX >= MenuBBK.PosP_X / 1.5f)
			{
				PosSphereX = MenuBBK.PosP_X / 1.5f;
			}
			
			if (PosSphereX2 <= MenuBBK.PosP_X2 / 1.5f)
			{
				PosSphereX2 = MenuBBK.PosP_X2 / 1.5f;
			}
		} 
	} 



	void SCALE_MINUS_BONUS()
	{
		
		if (SCALE_MINUS_BONUS_ACTIVE == 1)
		{
			SCALE_BONUS_ACTIVE = 0;
			
			BonusA_UI[0].SetActive(false);
			
			BonusA_UI[1].SetActive(true);
			
			PlayerS.OGRANICHENIE_MOVE_VLEVO = -8.5f;
			
			PlayerS.OGRANICHENIE_MOVE_VPRAVO = 8.5f;
			
			Left_sphere_pad.transform.localPosition = new Vector3(-0.25f, 0f, 0f);
			
			Right_sphere_pad.transform.localPosition = new Vector3(0.25f, 0f, 0f);
			
			PaddleeSCALE.transform.localScale = new Vector3(ScalePlatformaX, 1f, 1f);
			
			
			
		} 
		
		if (SCALE_MINUS_BONUS_ACTIVE == 0)
		{
			BonusA_UI[1].SetActive(false);
		}
		
	} 
}
