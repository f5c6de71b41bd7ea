/*
 * Runs the menu's rewarded-video flow as an Appodeal listener. OPEN_REWARDED_VIDEO_PANEL swaps the
 * main menu for the offer panel, and ADS_RV plays the ad. When the video finishes, the callback
 * credits money. When it closes, the callback swaps the offer panel for the bonus panel, and
 * CLOSE_REWARDED_VIDEO_PANEL_FINISH or CLOSE_REWARDED_VIDEO_PANEL brings the main menu back.
 */
using UnityEngine;
using UnityEngine.UI; 
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

public partial class MenuBBK : MonoBehaviour, IRewardedVideoAdListener {

     /// <summary>
     /// Plays only when a clip is assigned and Sound_Enabled is exactly 1, and plays it at the
     /// camera's position.
     /// </summary>
     void PlaySound_click_button()
     {
        if (click_sound && Sound_Enabled == 1) 
        AudioSource.PlayClipAtPoint(click_sound, camera.transform.position);
     }

    public void onRewardedVideoLoaded()
    {
        print("Rewarded Video loaded");
    }

    public void onRewardedVideoFailedToLoad()
    {
        print("Rewarded Video failed");
    }

    public void onRewardedVideoShown()
    {
        print("Rewarded Video opened");
    }

    public void onRewardedVideoClosed()
    {
        RW_FINISH_Close();
    }
   
    public void onRewardedVideoFinished(int amount, string name)
    {
        showRewardedVideoText = "Rewarded Video Reward: " + amount + " " + name;
        
           Money_RW();
        
    }
     /// <summary>
     /// Adds 2 to the shared money total and writes it to PlayerPrefs under "Money_all" straight
     /// away, so 10 becomes 12 and is kept after a restart.
     /// </summary>
     public void Money_RW()
     {
         GameManager_BB.Money = GameManager_BB.Money + 2;
         PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
         PlayerPrefs.Save(); // сохраняем
     }
     /// <summary>
     /// When no rewarded video is loaded this does nothing, so the offer panel stays open.
     /// </summary>
     public void ADS_RV()
     {
         if (Appodeal.isLoaded(Appodeal.REWARDED_VIDEO))
         {
             Appodeal.show(Appodeal.REWARDED_VIDEO);
         }
     }

     public void RW_FINISH_Close()
     {
         PlaySound_click_button();
         Rewarded_Panel.gameObject.SetActive(false);
         Rewarded_Bonus_Panel.gameObject.SetActive(true);
         Rewarded_Particles.gameObject.SetActive(true);
     }
     public void CloseCash()
     {
         PlaySound_click_button();
         Rewarded_Bonus_Panel.gameObject.SetActive(false);
     }
     public void OPEN_REWARDED_VIDEO_PANEL()
     {
         PlaySound_click_button();
         Rewarded_Panel.gameObject.SetActive(true);
         Rewarded_Particles.gameObject.SetActive(true);
         NAIN_MENU_PANEL.gameObject.SetActive(false);
     }
     public void CLOSE_REWARDED_VIDEO_PANEL()
     {
         PlaySound_click_button();
         Rewarded_Panel.gameObject.SetActive(false);
         Rewarded_Particles.gameObject.SetActive(false);
         NAIN_MENU_PANEL.gameObject.SetActive(true);
     }
     public void CLOSE_REWARDED_VIDEO_PANEL_FINISH()
     {
         PlaySound_click_button();
         Rewarded_Bonus_Panel.gameObject.SetActive(false);
         Rewarded_Particles.gameObject.SetActive(false);
         NAIN_MENU_PANEL.gameObject.SetActive(true);
     }
}
