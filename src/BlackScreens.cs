/*
 * Fades a black overlay: reparents the "BlackScreen" CanvasGroup under "Canvas", then lowers its
 * alpha by 0.5 per second, so the fade takes two seconds before this object destroys itself.
 */
using UnityEngine;

public class BlackScreens : MonoBehaviour {

	public CanvasGroup BS;

	public float AlphaBS;
	

	public GameObject Canvas_hud;

	// Use this for initialization
	void Start () 
	{

		Canvas_hud = GameObject.Find("Canvas");

		AlphaBS = 1;

		BS = GameObject.Find("BlackScreen").GetComponent<CanvasGroup>();
		
		BS.transform.parent = Canvas_hud.transform;
	}
	
	// Update is called once per frame
	void Update () {

		    if(BS) 
		    {
		        BS.alpha = AlphaBS;

				AlphaBS -= 0.5f * Time.deltaTime;

				if (AlphaBS <= 0)
				{
					AlphaBS = 0;

					Destroy(this.gameObject);
				}
		    } 

	}
}
