/*
 * Runs the game-over screen: while the left button is held, it raycasts from the cursor to find
 * the menu or restart button. Each frame it eases Time.timeScale toward 0 during game over, level
 * completion or pause, and back toward 1 otherwise. The game-over window is shown only while
 * GAME_OVER is 1.
 */
using UnityEngine;

public class GAME_OVER_M : MonoBehaviour {

public GameObject Windows_GAME_OVER;
public GameObject BACK_MENU_GM_BUTTON;
public GameObject RESTART_LEVEL_BUTTON;

public GameObject Player_ball;
public GameObject Player_obj;

public int CURENT_LEVEL;

private RaycastHit Hit;

public static int GAME_OVER = 0;

public float Time_game = 1f;
public float Time_game_minus;
// Use this for initialization
	void Start () {
	
		// The static flag keeps its value across scene loads, so each new scene resets it here.
		GAME_OVER = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
		if(Input.GetMouseButton(0))
     	{
		 Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        if(Physics.Raycast(ray, out Hit))
        {
         if(Hit.collider.gameObject == BACK_MENU_GM_BUTTON)
           {
               Object.Destroy(Player_obj);
               Application.LoadLevel("Menu");
           }
        }
    }
	
	if(Input.GetMouseButton(0))
     {
		 Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        if(Physics.Raycast(ray, out Hit))
        {
         if(Hit.collider.gameObject == RESTART_LEVEL_BUTTON)
           {
               // Restart reloads a scene only when CURENT_LEVEL is 1; other values do nothing.
               if(CURENT_LEVEL == 1)
			   {
			   Object.Destroy(Player_obj);
               Application.LoadLevel("Level1");
			   }
           }
        }
    }	
	
		
		// timeScale receives the value from before this frame's step, so it lags by one frame;
		// with Time_game_minus at 0.05 it reaches 0 after 20 frames, and the clamps below keep it
		// within 0 to 1.
		if(GAME_OVER == 1 || LEVEL_COMPLETE_MANAGER.LEVEL_COMPLETE == 1 || PAUSE_MANAGER_S.PAUSE_GAME == 1)
		{
			Time.timeScale = Time_game;
			Time_game -= Time_game_minus;
		}
		else{
			Time.timeScale = Time_game;
			Time_game += Time_game_minus;
		}
		
		
		if(Time_game >= 1)
		{
			Time_game = 1;
		}
		
		if(Time_game <= 0)
		{
			Time_game = 0;
		}
		
		if(GAME_OVER == 1){
          Windows_GAME_OVER.SetActive(true);
        }
		
		if(GAME_OVER == 0){
          Windows_GAME_OVER.SetActive(false);
        }

	}
}
