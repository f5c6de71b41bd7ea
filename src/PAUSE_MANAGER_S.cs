/*
 * Drives the pause screen from the static PAUSE_GAME flag, which Escape toggles while no level is
 * complete. Holding a click on the resume button clears the flag. Holding one on the back button
 * destroys the player object and loads the menu scene.
 */
using UnityEngine;

public class PAUSE_MANAGER_S : MonoBehaviour {

  public GameObject SCREEN_PAUSE;
  public GameObject PAUSE_TEXT;
  public GameObject RESUME_GAME_BUTTON;
  public GameObject BACK_MENU_P_BUTTON;
    public GameObject Player_obj;
  public static int PAUSE_GAME = 0;

    RaycastHit Hit;
    void Start()
  {
      PAUSE_GAME = 0;
  }
  void Update () {

	  if (PAUSE_GAME == 1)
      {SCREEN_PAUSE.SetActive(true);}
	  else
      {SCREEN_PAUSE.SetActive(false);}


        // These checks run after the flag check, so a game over or level complete hides the pause
        // screen even while PAUSE_GAME is 1.
        if (GAME_OVER_M.GAME_OVER == 1)
            SCREEN_PAUSE.SetActive(false);
        if (LEVEL_COMPLETE_MANAGER.LEVEL_COMPLETE == 1)
            SCREEN_PAUSE.SetActive(false);


    if (Input.GetMouseButton(0))
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray, out Hit))
        {
            if (Hit.collider.gameObject == BACK_MENU_P_BUTTON)
                {
                Destroy(Player_obj);
                Application.LoadLevel("Menu"); // Уровень**
                }
        }
    }

    if (Input.GetMouseButton(0))
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        
         if(Physics.Raycast(ray, out Hit))
        {
            if (Hit.collider.gameObject == RESUME_GAME_BUTTON)
               {
                  PAUSE_GAME = 0;
               }     
        }
    }

        
        
        
       if(LEVEL_COMPLETE_MANAGER.LEVEL_COMPLETE == 0)
       {
           if (Input.GetKeyUp(KeyCode.Escape))
           {
               // Turns 0 into 1 and 1 into 0.
               PAUSE_GAME = -PAUSE_GAME + 1;
           }              
       }
}
}
