/*
 * Runs one play session and its on-screen HUD. Start loads saved money and score and keeps itself
 * and several scene objects alive across scene loads. It then opens the Menu scene. Static flags
 * such as PauseGame, GAME_OVER, LEVEL_COMPLETE and MenuMode are shared with other scripts and
 * polled in LateUpdate. LateUpdate uses them to fade the black cover, pause audio, show or hide
 * buttons, and fade in the game-over or finish panel before freezing time. The button handlers
 * reset those flags, player bonus counters and the camera before loading a scene, and the
 * interstitial callbacks only log.
 */
using System.Collections;
using AppodealAds.Unity.Api;
using UnityEngine;
using UnityEngine.UI;
using AppodealAds.Unity.Common;

public class GameManager_BB : MonoBehaviour, IInterstitialAdListener
{
        
    public int id_level_current;
    public int id_level;

    /// <summary>
    /// Holds 1 while the menu is up and 0 during play, and Escape reaches PauseMode only when it is
    /// 0. Start and LoadMenu set it to 1, and RestartLevel and Next_Level set it to 0.
    /// </summary>
    public static int MenuMode = 1;

    /// <summary>
    /// A value of 1 starts the game-over fade in LateUpdate. LoadMenu, RestartLevel, Next_Level and
    /// Load_Level put it back to 0.
    /// </summary>
    public static int GAME_OVER;
    public static int LEVEL_COMPLETE;
    public GameObject Player_obj;

    /// <summary>
    /// Holds 0 while running and 1 while paused. LateUpdate pauses the audio listener from it, and
    /// PauseMode flips it.
    /// </summary>
    public static int PauseGame;
    public CanvasGroup PausePanel;
    public CanvasGroup GameButtonsPanel;
    public AudioListener Listern;

    public static int GameOver;
    public CanvasGroup GameOverPanel;
    public static int FinishLevel;
    public CanvasGroup FinishPanel;
    public CanvasGroup LoadingScreen;
    public CanvasGroup BlackScreen;
    /// <summary>
    /// Alpha of the black cover. It is set back to 1 before scene changes so that LateUpdate fades
    /// it out again over two seconds.
    /// </summary>
    public static float AlphaBS;

    private int StartPanelMode;

    public int Rshowint;
      
    public Text LivePlayerText;
    public Text MoneyPlayerText;
    public Text Score_PlayerText;

    public GameObject Camera_obj;
    public GameObject LEVEL_OBJECTS;
    public GameObject Events;

    public Transform PlayerPosition;

    public GameObject MCamera;
    public static int NextSaveLevel;

    /// <summary>
    /// Counts seconds since a game-over or level-complete flag went up. It delays the panel fade
    /// and returns to 0 once a panel reaches full alpha.
    /// </summary>
    private float T_LC;
    private float Alpha_LC;
    private float Alpha_GM;

    /// <summary>
    /// Money and Score_Player are static so other scripts can read them. Next_Level saves them as
    /// Money_all and Score_Players, which Start reads back.
    /// </summary>
    public static int Money;
    /// <summary>
    /// Needs at least five entries, which LateUpdate fills in order: shield hits, Oboima_pulemet,
    /// and three BONUS_MANAGER timers cut to whole numbers.
    /// </summary>
    public Text[] BonusTimeT;
    public static int Score_Player;

    /// <summary>
    /// Changes only the static total, which reaches PlayerPrefs when Next_Level saves it.
    /// </summary>
    public void AddPoints(int v)
    {
        Score_Player += v;
    }

    /// <summary>
    /// Resets the shared brick counter before Start runs.
    /// </summary>
    void Awake(){
        Alpha_LC = 0;
        T_LC = 0;

        Bricks.numbricks=0;
    }

    string showInText = "Inters";

    public int NextLevel_callback;

    void Start () {
        
        Money= PlayerPrefs.GetInt ("Money_all", Money);
        NextLevel_callback=0;
            
        Score_Player = PlayerPrefs.GetInt ("Score_Players", Score_Player);
        
        // Registers this object for the interstitial callbacks at the end of the class.
        Appodeal.setInterstitialCallbacks(this);
        MenuMode = 1;
        // These objects and this one survive the scene loads made by the handlers below, so the
        // HUD, panels and camera carry over from scene to scene.
        DontDestroyOnLoad(Events);
        DontDestroyOnLoad(Camera_obj);
        DontDestroyOnLoad(LEVEL_OBJECTS);

        DontDestroyOnLoad(gameObject);
        GAME_OVER = 0;
        LEVEL_COMPLETE = 0;
        Player_obj = GameObject.Find("player");
        MCamera = GameObject.Find("Main Camera");

        Time.timeScale = 1;
        AudioListener.pause=false;
        // The cover starts fully opaque, and LateUpdate fades it to 0.
        BlackScreen.gameObject.SetActive (true);
        AlphaBS = 1;
        BlackScreen.alpha = AlphaBS;

        StartPanelMode = 0;
        PauseGame = 0;
        GameOver = 0;
        FinishLevel = 0;

        LoadingScreen.gameObject.SetActive(false);
        PausePanel.gameObject.SetActive(false);       
        GameOverPanel.gameObject.SetActive(false);
        FinishPanel.gameObject.SetActive(false);

        GameOverPanel.alpha = 0;
        FinishPanel.alpha = 0;

        // Menu is loaded by name here, while the restart and next-level handlers load by build
        // index.
        Application.LoadLevel("Menu");

        System.GC.Collect ();
        Resources.UnloadUnusedAssets ();
    }

    /// <summary>
    /// Runs after every Update, so flags raised by other scripts during a frame are acted on in
    /// that same frame.
    /// </summary>
    void LateUpdate () {
        // Text refreshes once per 50 frames (on frames 50, 100, 150 and so on), so shown values
        // can lag by up to 49 frames.
        if (Time.frameCount % 50 == 0) {
      
            LivePlayerText.text = "" + PlayerS.Lives;
            MoneyPlayerText.text = "" + Money;
            Score_PlayerText.text = "" + Score_Player;

            BonusTimeT [0].text = "" + Hide_SHIELD.hitPoints;
            BonusTimeT [1].text = "" + PlayerS.Oboima_pulemet;
            BonusTimeT [2].text = "" + (int)BONUS_MANAGER.TimerSuperSBall;
            BonusTimeT [3].text = "" + (int)BONUS_MANAGER.TimerSlowSBall;
            BonusTimeT [4].text = "" + (int)BONUS_MANAGER.TimerScalePlus;

        }

        // At 0.5 per second the cover goes from 1 to 0 in two seconds and is then deactivated. The
        // alpha is applied before it is lowered.
        if (BlackScreen!=null) {
                                    BlackScreen.alpha = AlphaBS;
                                    AlphaBS -= 0.5f * Time.deltaTime;
                                    if (AlphaBS <= 0) {
                                                                            AlphaBS = 0;
                                                                            BlackScreen.gameObject.SetActive (false);
                                    }
        }

        // A value other than 0 or 1 leaves the listener as it was.
        if (PauseGame == 0) {
                AudioListener.pause=false;
        }
        else 
        if (PauseGame == 1) {
                AudioListener.pause=true;
        }

        // Button visibility and both end-panel fades run only while the game is not paused.
        if (PauseGame == 0) {
                if (PlayerS.StartGame) {
                                       GameButtonsPanel.gameObject.SetActive (true);
                } else
                                GameButtonsPanel.gameObject.SetActive (false);


                // T_LC must first reach one second. After that the alpha climbs 2.5 per second and
                // is full after 0.4 s, at which point it is clamped, T_LC resets and time is
                // frozen.
                if (GAME_OVER == 1) {
                        PauseGame = 0;
                        LEVEL_COMPLETE = 0;
                        GameButtonsPanel.gameObject.SetActive (false);
                        T_LC += Time.deltaTime;

                        if (T_LC >= 1) {
                                GameOverPanel.alpha += 2.5f * Time.deltaTime;
                                GameOverPanel.gameObject.SetActive (true);
                }

                if (GameOverPanel.alpha >= 1) {
                                        GameOverPanel.alpha = 1;
                                        T_LC = 0;
                                        Time.timeScale = 0;
                }
    }

    // Uses the same one-second delay and 0.4-second fade as the game-over branch, but for the
    // finish panel.
    if (LEVEL_COMPLETE == 1) {
                GameOver = 0;
                PauseGame = 0;
                GameButtonsPanel.gameObject.SetActive (false);
                T_LC += Time.deltaTime;

                if (T_LC >= 1) {
                                FinishPanel.alpha += 2.5f * Time.deltaTime;
                                FinishPanel.gameObject.SetActive (true);
                }

                if (FinishPanel.alpha >= 1) {
                                    FinishPanel.alpha = 1;
                                    T_LC = 0;
                                    Time.timeScale = 0;
                }
            }

            if (LEVEL_COMPLETE == 0) {
                FinishPanel.gameObject.SetActive (false);
            }
        }

        // Escape toggles pause only during play and only while neither end panel is pending.
        if (Input.GetKeyDown (KeyCode.Escape)) {
                    if (LEVEL_COMPLETE == 0 && GAME_OVER == 0 && MenuMode == 0) {
                                        PauseMode ();
                    }
        }

    }

    /// <summary>
    /// Waits one second, then swaps the game buttons for the game-over panel with the animated
    /// crossfade.
    /// </summary>
    IEnumerator StartGameOver ()
    {
        yield return new WaitForSeconds (1f);
        ChangeUiPanel (GameButtonsPanel, GameOverPanel);
    }

    IEnumerator StartFinish ()
    {
        yield return new WaitForSeconds (1f);
        ChangeUiPanel (GameButtonsPanel, FinishPanel);
    }

    void ChangeUiPanel (CanvasGroup oldPanel, CanvasGroup newPanel)
    {
        StartCoroutine (ChangingPanelsGame (oldPanel, newPanel));
    }

    /// <summary>
    /// Both panels need an Animation with Hide_Panel and Show_Panel clips. Waiting on each clip's
    /// length makes the swap, and then the time freeze, happen only after the animation has played.
    /// </summary>
    IEnumerator ChangingPanelsGame (CanvasGroup oldPanel, CanvasGroup newPanel)
    {
        oldPanel.blocksRaycasts = false;
        oldPanel.GetComponent<Animation> ().Play ("Hide_Panel");
        yield return new WaitForSeconds (oldPanel.GetComponent<Animation> () ["Hide_Panel"].length);
        oldPanel.gameObject.SetActive (false);
        newPanel.gameObject.SetActive (true);
        newPanel.blocksRaycasts = true;
        newPanel.GetComponent<Animation> ().Play ("Show_Panel");
        yield return new WaitForSeconds (newPanel.GetComponent<Animation> () ["Show_Panel"].length);

        Time.timeScale = 0;
    }

    void GameOverM ()
    {
                LEVEL_COMPLETE = 0;
                Time.timeScale = 0;
    }


    void Restart_Ads ()
    {
                Rshowint += 1;
                PlayerPrefs.SetInt ("ReShow", Rshowint);
                PlayerPrefs.Save ();

    }


    /// <summary>
    /// Always unpauses, whereas PauseMode toggles.
    /// </summary>
    public void ResumeGame ()
    {
                PauseGame = 0;
                Time.timeScale = 1;
                PausePanel.gameObject.SetActive (false);
                GameButtonsPanel.gameObject.SetActive (true);
    }

    /// <summary>
    /// Writes ShowAp as 1, shows the loading screen and loads build index 0.
    /// </summary>
    public void SaveLEVEL (int GAME_ID)
    {	
                System.GC.Collect ();
                PlayerPrefs.SetInt ("ShowAp", 1);
                PlayerPrefs.Save ();
                LoadingScreen.gameObject.SetActive (true);
                Application.LoadLevel (0);   
    }

    /// <summary>
    /// Reads money and lives back from the values Next_Level last saved, so changes since then are
    /// lost. It also clears flags and bonuses, puts the camera at (0, 0, -31) and loads Menu.
    /// </summary>
    public void LoadMenu ()
    {
                PlayerPrefs.SetInt ("StartMen", 0);

                MenuMode = 1;
                BONUS_MANAGER.SHIELD_BONUS_ACTIVE = 0;
                PlayerPrefs.SetInt ("STARTSCREENSS",0);
                PlayerPrefs.Save ();
                Money = PlayerPrefs.GetInt ("Money_all", Money);
                PlayerS.Lives = PlayerPrefs.GetInt ("LivesBall", PlayerS.Lives);       

                // NextSaveLevel returns to 0 here, and Next_Level decrements it from whatever
                // value it holds.
                NextSaveLevel = 0;


                PlayerPosition.transform.position = new Vector3 (0, PlayerPosition.transform.position.y, PlayerPosition.transform.position.z);
                MCamera.transform.rotation = Quaternion.Euler (0, 0, 0);
                MCamera.transform.position = new Vector3 (0, 0, -31);    

                PlayerS.StartGame = false;


                Bricks.numbricks = 0;
                PauseGame = 0;
                LEVEL_COMPLETE = 0;
                GAME_OVER = 0;
                Time.timeScale = 1;
                GameOverPanel.gameObject.SetActive (false);
                BlackScreen.gameObject.SetActive (true);
                PausePanel.gameObject.SetActive (false);
                GameButtonsPanel.gameObject.SetActive (false);
                FinishPanel.alpha = 0;
                GameOverPanel.alpha = 0;
                T_LC = 0;
                // Set to 1 so that LateUpdate fades the black cover out after the load.
                AlphaBS = 1;

                LoadingScreen.gameObject.SetActive (true);

                BONUS_MANAGER.SLOW_MO_BALL_TRIGGER = 0;
                BONUS_MANAGER.TimerSlowTriger = 0;
                
                PlayerS.BallP = 0;
                PlayerS.BonusBallPlus = 0;
                PlayerS.BONUS_BALL_PLUSSS = 0;            

                Application.LoadLevel ("Menu");
                System.GC.Collect ();

    }

    /// <summary>
    /// Maps 0 to 1 and 1 to 0. Any other value matches neither branch, so for example 2 becomes -1
    /// and nothing else changes.
    /// </summary>
    public void PauseMode ()
    {
                PauseGame = -PauseGame + 1;

                if (PauseGame == 0) {        
            
                                Time.timeScale = 1;
                                PausePanel.gameObject.SetActive (false);
                                GameButtonsPanel.gameObject.SetActive (true);
                }
                if (PauseGame == 1) {
                                System.GC.Collect (); 
                                Time.timeScale = 0;
                                PausePanel.gameObject.SetActive (true);
                                GameButtonsPanel.gameObject.SetActive (false);
                }

    }

    /// <summary>
    /// Reloads the current build index with the player x and camera rotation reset. Lives are
    /// refilled only when they have run out.
    /// </summary>
    public void RestartLevel ()

    {
                PlayerPosition.transform.position = new Vector3 (0, PlayerPosition.transform.position.y, PlayerPosition.transform.position.z);
                MCamera.transform.rotation = Quaternion.Euler (0, 0, 0);
                MenuMode = 0;

                System.GC.Collect ();
                Bricks.numbricks = 0;

                // Uses MenuBBK.LiveXP: 0 gives 1 life, 1 gives 2, and 2 or more gives 3. A
                // negative LiveXP leaves lives unchanged.
                if (PlayerS.Lives <= 0) {
                        if (MenuBBK.LiveXP == 0)
                                PlayerS.Lives = 1;
                        else if (MenuBBK.LiveXP == 1)
                                PlayerS.Lives = 2;
                        else if (MenuBBK.LiveXP >= 2)
                                PlayerS.Lives = 3;
        }

		        FinishPanel.alpha = 0;
		        GameOverPanel.alpha = 0;

                // The flag and panel resets after this call still apply, because this object
                // survives the load.
                LoadScene (Application.loadedLevel);
                PauseGame = 0;
                LEVEL_COMPLETE = 0;
                GAME_OVER = 0;
                Time.timeScale = 1;
                GameOverPanel.gameObject.SetActive (false);
               
                GameButtonsPanel.gameObject.SetActive (true);
                BlackScreen.gameObject.SetActive (true);
                PausePanel.gameObject.SetActive (false);
                FinishPanel.alpha = 0;
                GameOverPanel.alpha = 0;
                AlphaBS = 1;

                BONUS_MANAGER.SLOW_MO_BALL_TRIGGER = 0;
                BONUS_MANAGER.TimerSlowTriger = 0;
                
                PlayerS.BallP = 0;
                PlayerS.BonusBallPlus = 0;
                PlayerS.BONUS_BALL_PLUSSS = 0;  
    }

    void LoadScene (int scene)
    {
                Application.LoadLevel (scene);
    }

    /// <summary>
    /// Shows a cached interstitial, saves score, money and lives, resets the same state as
    /// RestartLevel, and loads the next build index.
    /// </summary>
    public void Next_Level ()
    {
        NextLevel_callback = 0;
        // An interstitial shows only if already cached; otherwise the level advances with no ad.
        if(Appodeal.isLoaded(Appodeal.INTERSTITIAL)){
        Appodeal.show(Appodeal.INTERSTITIAL);
        }
        PlayerPrefs.SetInt ("Score_Players", Score_Player);
        PlayerPrefs.SetInt ("Money_all", Money);
        PlayerPrefs.SetInt ("LivesBall", PlayerS.Lives);
        LoadingScreen.gameObject.SetActive (true);

        PlayerPosition.transform.position = new Vector3 (0, PlayerPosition.transform.position.y, PlayerPosition.transform.position.z);
        MCamera.transform.rotation = Quaternion.Euler (0, 0, 0);

        Bricks.numbricks = 0;
        LEVEL_COMPLETE = 0;
        GAME_OVER = 0;
        Time.timeScale = 1;
        BlackScreen.gameObject.SetActive (true);
        AlphaBS = 1;
        PauseGame = 0;

        // For example, NextSaveLevel 32 becomes 31, which writes LEVEL31 as 0 and, by the checks
        // below, Seson_2_open as 0. The checks match 31, 61 and so on up to 211, thirty apart.
        NextSaveLevel = NextSaveLevel - 1;
        PlayerPrefs.SetInt ("LEVEL" + NextSaveLevel, 0);

        if (NextSaveLevel == 31) {
            PlayerPrefs.SetInt("Seson_2_open", 0);
        }
            else
        if (NextSaveLevel == 61) {
            PlayerPrefs.SetInt("Seson_3_open", 0);
        }
        else
        if (NextSaveLevel == 91) {
            PlayerPrefs.SetInt("Seson_4_open", 0);
        }
        else
        if (NextSaveLevel == 121) {
            PlayerPrefs.SetInt("Seson_5_open", 0);
        }
        else
        if (NextSaveLevel == 151) {
            PlayerPrefs.SetInt("Seson_6_open", 0);
        }
        else
        if (NextSaveLevel == 181) {
            PlayerPrefs.SetInt("Seson_7_open", 0);
        }
        else
        if (NextSaveLevel == 211) {
            PlayerPrefs.SetInt("Seson_8_open", 0);
        }

        
        // Writes the score, money, lives, level and season keys to disk before the scene changes.
        PlayerPrefs.Save ();

        MenuMode = 0;
        FinishPanel.alpha = 0;
        GameOverPanel.alpha = 0;
        GameButtonsPanel.gameObject.SetActive (true);

        BONUS_MANAGER.SLOW_MO_BALL_TRIGGER = 0;
        BONUS_MANAGER.TimerSlowTriger = 0;
        
        PlayerS.BallP = 0;
        PlayerS.BonusBallPlus = 0;
        PlayerS.BONUS_BALL_PLUSSS = 0;        
        // Loads the build index after the current one, so index 4 leads to 5.
        LoadScene (Application.loadedLevel + 1);
    }


    /// <summary>
    /// Loads by index and then resets flags and the camera. Unlike Next_Level it saves nothing and
    /// leaves MenuMode as it is.
    /// </summary>
    public void Load_Level (int LV)
    {

        Application.LoadLevel (LV);
        PlayerPosition.transform.position = new Vector3 (0, PlayerPosition.transform.position.y, PlayerPosition.transform.position.z);
        MCamera.transform.rotation = Quaternion.Euler (0, 0, 0);

        Bricks.numbricks = 0;
        LEVEL_COMPLETE = 0;
        GAME_OVER = 0;
        Time.timeScale = 1;
        BlackScreen.gameObject.SetActive (true);
        AlphaBS = 1;
        PauseGame = 0;

    }

    public void BloackScreenActive ()
    {
        BlackScreen.gameObject.SetActive (true);
    }

    public void LoadingScreenActive ()
    {
        LoadingScreen.gameObject.SetActive (true);
    }

    public void LoadingScreenFalse ()
    {
        LoadingScreen.gameObject.SetActive (false);
    }

    #region IInterstitialAdListener implementation
    /// <summary>
    /// Each of the five callbacks only prints to the console.
    /// </summary>
    public void onInterstitialLoaded() {
        print("Interstitial loaded");
    }
    public void onInterstitialFailedToLoad() {
        print("Interstitial failed");
    }
    public void onInterstitialShown() {
        print("Interstitial opened");
    }
    public void onInterstitialClicked() {
        print("Interstitial clicked");
    }
    public void onInterstitialClosed() {
        print("Interstitial closed");
    }
    #endregion

    /// <summary>
    /// Has the same effect as Next_Level.
    /// </summary>
    public void AdsPlus()
    {
        Next_Level();
    }

}
