/*
 * While the left mouse button is held, a ray from the main camera checks for the back button; on a
 * hit it destroys Player_obj and loads Menu. The static LEVEL_COMPLETE flag, reset in Start, shows
 * or hides the complete screen every frame.
 */
using UnityEngine;

public class LEVEL_COMPLETE_MANAGER : MonoBehaviour {
	public static int LEVEL_COMPLETE;
	public GameObject SCREEN_LEVEL_COMPLETE;
	public GameObject BACK_MENU_LV_CM_BUTTON;
	public GameObject NEXT_LEVEL_BUTTON;
	public GameObject Player_obj;
	RaycastHit Hit;


	// Use this for initialization
	void Start () {
		LEVEL_COMPLETE=0;		
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButton(0)){
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);		
			if(Physics.Raycast(ray,out Hit)){
				if(Hit.collider.gameObject==BACK_MENU_LV_CM_BUTTON){
					Destroy(Player_obj);
					Application.LoadLevel("Menu");
				}
			}
		}
		

		if(Input.GetMouseButton(0)){
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);		
			if(Physics.Raycast(ray,out Hit)){
				if(Hit.collider.gameObject==NEXT_LEVEL_BUTTON){
				}
			}
		}
		
		if (LEVEL_COMPLETE == 1) {
			SCREEN_LEVEL_COMPLETE.SetActive(true);
			
		}
		// Values other than 0 and 1 leave the screen as it was.
		if (LEVEL_COMPLETE == 0) {
			SCREEN_LEVEL_COMPLETE.SetActive(false);
		}
		
	}
}
