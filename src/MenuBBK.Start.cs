/*
 * Restores the main menu's saved state from PlayerPrefs when the scene starts, then drives the
 * menu UI from it. Start runs a first-run reset, sets up the Appodeal SDK and shows any pending
 * interstitial, reloads two 15-entry color slots into materials, unlock and active flags for 20
 * players and 15 seasons, upgrade levels and audio settings, then opens the main panel and fills
 * the store texts. Most reads pass the field's current value as the default, so a missing key
 * keeps whatever the field already held.
 */
using UnityEngine;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;
using UnityEngine.UI;

public partial class MenuBBK : MonoBehaviour , IRewardedVideoAdListener {

  // Use this for initialization
  void Start ()
  {
    // Reset on every menu start; nothing here reads a saved value for it.
    ColorTypePlatforma = 0;

		// The field's current value is the default, so with no saved key and a field of 0 the
		// reset branch below runs.
		NewGame = PlayerPrefs.GetInt("NEW_GAME", NewGame);
  if (NewGame == 0) {
   //НОВАЯ ИГРА
   DELETE_SAVE();
   // The flag is written after DELETE_SAVE returns, so later launches read 1 and skip the reset.
   NewGame = 1;
	  PlayerPrefs.SetInt ("NEW_GAME", 1);
  }

		// With no key this reads 0. The key is then set to 1 but the field stays 0 for this call,
		// so the block near the end that calls GetPlayer is skipped on the first launch and runs
		// on later ones.
		StartMen = PlayerPrefs.GetInt ("StartMen");
		if(StartMen==0){
			PlayerPrefs.SetInt ("StartMen", 1);
		}

    	UserSettings settings = new UserSettings()
      	            	.setUserId("1234567890")
      	            	.setAge(25) // return user's age
      	            	.setBirthday("01/01/1990") // return user's birthday (dd/MM/yyyy)
      	            	.setAlcohol(UserSettings.Alcohol.NEUTRAL) // return user's alco interest
      	            	.setSmoking(UserSettings.Smoking.NEUTRAL) // return user's smoking interest
      	            	.setEmail("hi@appodeal.com") // return user's email
      	            	.setGender(UserSettings.Gender.OTHER) // return user's gender
      	            	.setRelation(UserSettings.Relation.DATING) // return user's relation state
      	            	.setInterests("gym, cars, cinema, science") // return user's interests
      	            	.setOccupation(UserSettings.Occupation.WORK); // return user's professional occupation
      	            // Rewarded video callbacks go to this object through its
      	            // IRewardedVideoAdListener methods and are registered before initialize. The
      	            // two ad types are combined with a bitwise OR so one call enables both.
      	            Appodeal.setLogging(true);
      	            Appodeal.setRewardedVideoCallbacks(this);
      	            Appodeal.initialize("YOUR_APPODEAL_APP_KEY",
      	              Appodeal.REWARDED_VIDEO | Appodeal.INTERSTITIAL);

  // ShowAp is a one-shot flag: value 1 shows one interstitial, then it is cleared and saved right
  // away so the next menu start does not show another.
  ShowAp = PlayerPrefs.GetInt ("ShowAp", ShowAp);

 if (ShowAp == 1)
 {
     Appodeal.show(Appodeal.INTERSTITIAL);
     PlayerPrefs.SetInt ("ShowAp", 0);
     PlayerPrefs.Save ();
 }



  //Открыта карточка с цветами или нет
  OpenColorsPanel = PlayerPrefs.GetInt ("OpenColorsPanel1", 1);
  // A missing key counts as 1, which shows sprite 1 and the price button. Only a saved 0 switches
  // to sprite 0 and hides the price.
  if (OpenColorsPanel == 0)
  {
   ColorButtonImage.sprite = SpriteCBI [0];
   PriceColorButton.SetActive (false);
  }
  else
  {
  		ColorButtonImage.sprite = SpriteCBI [1];
  		PriceColorButton.SetActive (true);
  }


  //СЛоть 1
        R1 = PlayerPrefs.GetFloat ("R1", R1);
		// Slot 1 channels, keys R1..R15, G1..G15 and B1..B15. A missing key keeps the field's
		// current value, and Color expects each channel in the 0 to 1 range.
		R2 = PlayerPrefs.GetFloat ("R2", R2);
		R3 = PlayerPrefs.GetFloat ("R3", R3);
		R4 = PlayerPrefs.GetFloat ("R4", R4);
		R5 = PlayerPrefs.GetFloat ("R5", R5);
		R6 = PlayerPrefs.GetFloat ("R6", R6);
		R7 = PlayerPrefs.GetFloat ("R7", R7);
		R8 = PlayerPrefs.GetFloat ("R8", R8);
		R9 = PlayerPrefs.GetFloat ("R9", R9);
		R10 = PlayerPrefs.GetFloat ("R10", R10);
		R11 = PlayerPrefs.GetFloat ("R11", R11);
		R12 = PlayerPrefs.GetFloat ("R12", R12);
		R13 = PlayerPrefs.GetFloat ("R13", R13);
		R14 = PlayerPrefs.GetFloat ("R14", R14);
		R15 = PlayerPrefs.GetFloat ("R15", R15);


		G1 = PlayerPrefs.GetFloat ("G1", G1);
		G2 = PlayerPrefs.GetFloat ("G2", G2);
		G3 = PlayerPrefs.GetFloat ("G3", G3);
		G4 = PlayerPrefs.GetFloat ("G4", G4);
		G5 = PlayerPrefs.GetFloat ("G5", G5);
		G6 = PlayerPrefs.GetFloat ("G6", G6);
		G7 = PlayerPrefs.GetFloat ("G7", G7);
		G8 = PlayerPrefs.GetFloat ("G8", G8);
		G9 = PlayerPrefs.GetFloat ("G9", G9);
		G10 = PlayerPrefs.GetFloat ("G10", G10);
		G11 = PlayerPrefs.GetFloat ("G11", G11);
		G12 = PlayerPrefs.GetFloat ("G12", G12);
		G13 = PlayerPrefs.GetFloat ("G13", G13);
		G14 = PlayerPrefs.GetFloat ("G14", G14);
		G15 = PlayerPrefs.GetFloat ("G15", G15);

		B1 = PlayerPrefs.GetFloat ("B1", B1);
		B2 = PlayerPrefs.GetFloat ("B2", B2);
		B3 = PlayerPrefs.GetFloat ("B3", B3);
		B4 = PlayerPrefs.GetFloat ("B4", B4);
		B5 = PlayerPrefs.GetFloat ("B5", B5);
		B6 = PlayerPrefs.GetFloat ("B6", B6);
		B7 = PlayerPrefs.GetFloat ("B7", B7);
		B8 = PlayerPrefs.GetFloat ("B8", B8);
		B9 = PlayerPrefs.GetFloat ("B9", B9);
		B10 = PlayerPrefs.GetFloat ("B10", B10);
		B11 = PlayerPrefs.GetFloat ("B11", B11);
		B12 = PlayerPrefs.GetFloat ("B12", B12);
		B13 = PlayerPrefs.GetFloat ("B13", B13);
		B14 = PlayerPrefs.GetFloat ("B14", B14);
		B15 = PlayerPrefs.GetFloat ("B15", B15);


		// Entry n of the slot goes to MatColor[n-1], so MatColor needs at least 15 materials. The
		// three-argument Color constructor sets alpha to 1, so any saved transparency is not kept.
		MatColor [0].color = new Color (R1, G1, B1);
		MatColor [1].color = new Color (R2, G2, B2);
		MatColor [2].color = new Color (R3, G3, B3);
		MatColor [3].color = new Color (R4, G4, B4);
		MatColor [4].color = new Color (R5, G5, B5);
		MatColor [5].color = new Color (R6, G6, B6);
		MatColor [6].color = new Color (R7, G7, B7);
		MatColor [7].color = new Color (R8, G8, B8);
		MatColor [8].color = new Color (R9, G9, B9);
		MatColor [9].color = new Color (R10, G10, B10);
		MatColor [10].color = new Color (R11, G11, B11);
		MatColor [11].color = new Color (R12, G12, B12);
		MatColor [12].color = new Color (R13, G13, B13);
		MatColor [13].color = new Color (R14, G14, B14);
		MatColor [14].color = new Color (R15, G15, B15);

//СЛоть 2
	    R21 = PlayerPrefs.GetFloat ("R21", R21);
		// Slot 2 keys are the channel letter, then 2, then the entry number: "R210" is slot 2,
		// entry 10, not entry 210.
		R22 = PlayerPrefs.GetFloat ("R22", R22);
		R23 = PlayerPrefs.GetFloat ("R23", R23);
		R24 = PlayerPrefs.GetFloat ("R24", R24);
		R25 = PlayerPrefs.GetFloat ("R25", R25);
		R26 = PlayerPrefs.GetFloat ("R26", R26);
		R27 = PlayerPrefs.GetFloat ("R27", R27);
		R28 = PlayerPrefs.GetFloat ("R28", R28);
		R29 = PlayerPrefs.GetFloat ("R29", R29);
		R210 = PlayerPrefs.GetFloat ("R210", R210);
		R211 = PlayerPrefs.GetFloat ("R211", R211);
		R212 = PlayerPrefs.GetFloat ("R212", R212);
		R213 = PlayerPrefs.GetFloat ("R213", R213);
		R214 = PlayerPrefs.GetFloat ("R214", R214);
		R215 = PlayerPrefs.GetFloat ("R215", R215);


		G21 = PlayerPrefs.GetFloat ("G21", G21);
		G22 = PlayerPrefs.GetFloat ("G22", G22);
		G23 = PlayerPrefs.GetFloat ("G23", G23);
		G24 = PlayerPrefs.GetFloat ("G24", G24);
		G25 = PlayerPrefs.GetFloat ("G25", G25);
		G26 = PlayerPrefs.GetFloat ("G26", G26);
		G27 = PlayerPrefs.GetFloat ("G27", G27);
		G28 = PlayerPrefs.GetFloat ("G28", G28);
		G29 = PlayerPrefs.GetFloat ("G29", G29);
		G210 = PlayerPrefs.GetFloat ("G210", G210);
		G211 = PlayerPrefs.GetFloat ("G211", G211);
		G212 = PlayerPrefs.GetFloat ("G212", G212);
		G213 = PlayerPrefs.GetFloat ("G213", G213);
		G214 = PlayerPrefs.GetFloat ("G214", G214);
		G215 = PlayerPrefs.GetFloat ("G215", G215);

		B21 = PlayerPrefs.GetFloat ("B21", B21);
		B22 = PlayerPrefs.GetFloat ("B22", B22);
		B23 = PlayerPrefs.GetFloat ("B23", B23);
		B24 = PlayerPrefs.GetFloat ("B24", B24);
		B25 = PlayerPrefs.GetFloat ("B25", B25);
		B26 = PlayerPrefs.GetFloat ("B26", B26);
		B27 = PlayerPrefs.GetFloat ("B27", B27);
		B28 = PlayerPrefs.GetFloat ("B28", B28);
		B29 = PlayerPrefs.GetFloat ("B29", B29);
		B210 = PlayerPrefs.GetFloat ("B210", B210);
		B211 = PlayerPrefs.GetFloat ("B211", B211);
		B212 = PlayerPrefs.GetFloat ("B212", B212);
		B213 = PlayerPrefs.GetFloat ("B213", B213);
		B214 = PlayerPrefs.GetFloat ("B214", B214);
		B215 = PlayerPrefs.GetFloat ("B215", B215);


		// Same mapping as slot 1: entry n goes to MatColor2[n-1], so MatColor2 needs at least 15
		// materials.
		MatColor2 [0].color = new Color (R21, G21, B21);
		MatColor2 [1].color = new Color (R22, G22, B22);
		MatColor2 [2].color = new Color (R23, G23, B23);
		MatColor2 [3].color = new Color (R24, G24, B24);
		MatColor2 [4].color = new Color (R25, G25, B25);
		MatColor2 [5].color = new Color (R26, G26, B26);
		MatColor2 [6].color = new Color (R27, G27, B27);
		MatColor2 [7].color = new Color (R28, G28, B28);
		MatColor2 [8].color = new Color (R29, G29, B29);
		MatColor2 [9].color = new Color (R210, G210, B210);
		MatColor2 [10].color = new Color (R211, G211, B211);
		MatColor2 [11].color = new Color (R212, G212, B212);
		MatColor2 [12].color = new Color (R213, G213, B213);
		MatColor2 [13].color = new Color (R214, G214, B214);
		MatColor2 [14].color = new Color (R215, G215, B215);


		// The assignment inside the argument sets the field before the read, so it only supplies
		// the default. A missing key gives 0 for player 1 and 1 for players 2 to 20.
		OpenPlayer1 = PlayerPrefs.GetInt ("OpenPlayer1", OpenPlayer1 = 0);
		OpenPlayer2 = PlayerPrefs.GetInt ("OpenPlayer2", OpenPlayer2 = 1);
		OpenPlayer3 = PlayerPrefs.GetInt ("OpenPlayer3", OpenPlayer3 = 1);
		OpenPlayer4 = PlayerPrefs.GetInt ("OpenPlayer4", OpenPlayer4 = 1);
		OpenPlayer5 = PlayerPrefs.GetInt ("OpenPlayer5", OpenPlayer5 = 1);
		OpenPlayer6 = PlayerPrefs.GetInt ("OpenPlayer6", OpenPlayer6 = 1);
		OpenPlayer7 = PlayerPrefs.GetInt ("OpenPlayer7", OpenPlayer7 = 1);
		OpenPlayer8 = PlayerPrefs.GetInt ("OpenPlayer8", OpenPlayer8 = 1);
		OpenPlayer9 = PlayerPrefs.GetInt ("OpenPlayer9", OpenPlayer9 = 1);
		OpenPlayer10 = PlayerPrefs.GetInt ("OpenPlayer10", OpenPlayer10 = 1);
		OpenPlayer11 = PlayerPrefs.GetInt ("OpenPlayer11", OpenPlayer11 = 1);
		OpenPlayer12 = PlayerPrefs.GetInt ("OpenPlayer12", OpenPlayer12 = 1);
		OpenPlayer13 = PlayerPrefs.GetInt ("OpenPlayer13", OpenPlayer13 = 1);
		OpenPlayer14 = PlayerPrefs.GetInt ("OpenPlayer14", OpenPlayer14 = 1);
		OpenPlayer15 = PlayerPrefs.GetInt ("OpenPlayer15", OpenPlayer15 = 1);
		OpenPlayer16 = PlayerPrefs.GetInt ("OpenPlayer16", OpenPlayer16 = 1);
		OpenPlayer17 = PlayerPrefs.GetInt ("OpenPlayer17", OpenPlayer17 = 1);
		OpenPlayer18 = PlayerPrefs.GetInt ("OpenPlayer18", OpenPlayer18 = 1);
		OpenPlayer19 = PlayerPrefs.GetInt ("OpenPlayer19", OpenPlayer19 = 1);
		OpenPlayer20 = PlayerPrefs.GetInt ("OpenPlayer20", OpenPlayer20 = 1);

        
     // Active flags have no forced default; a missing key keeps the field's current value.
     ActivePlayer1 = PlayerPrefs.GetInt ("ActivePlayer1", ActivePlayer1);
     ActivePlayer2 = PlayerPrefs.GetInt ("ActivePlayer2", ActivePlayer2);
     ActivePlayer3 = PlayerPrefs.GetInt ("ActivePlayer3", ActivePlayer3);
     ActivePlayer4 = PlayerPrefs.GetInt ("ActivePlayer4", ActivePlayer4);
     ActivePlayer5 = PlayerPrefs.GetInt ("ActivePlayer5", ActivePlayer5);
     ActivePlayer6 = PlayerPrefs.GetInt ("ActivePlayer6", ActivePlayer6);
     ActivePlayer7 = PlayerPrefs.GetInt ("ActivePlayer7", ActivePlayer7);
     ActivePlayer8 = PlayerPrefs.GetInt ("ActivePlayer8", ActivePlayer8);
     ActivePlayer9 = PlayerPrefs.GetInt ("ActivePlayer9", ActivePlayer9);
     ActivePlayer10 = PlayerPrefs.GetInt ("ActivePlayer10", ActivePlayer10);
     ActivePlayer11 = PlayerPrefs.GetInt ("ActivePlayer11", ActivePlayer11);
     ActivePlayer12 = PlayerPrefs.GetInt ("ActivePlayer12", ActivePlayer12);
     ActivePlayer13 = PlayerPrefs.GetInt ("ActivePlayer13", ActivePlayer13);
     ActivePlayer14 = PlayerPrefs.GetInt ("ActivePlayer14", ActivePlayer14);
     ActivePlayer15 = PlayerPrefs.GetInt ("ActivePlayer15", ActivePlayer15);
     ActivePlayer16 = PlayerPrefs.GetInt ("ActivePlayer16", ActivePlayer16);
     ActivePlayer17= PlayerPrefs.GetInt ("ActivePlayer17", ActivePlayer17);
     ActivePlayer18 = PlayerPrefs.GetInt ("ActivePlayer18", ActivePlayer18);
     ActivePlayer19 = PlayerPrefs.GetInt ("ActivePlayer19", ActivePlayer19);
     ActivePlayer20 = PlayerPrefs.GetInt ("ActivePlayer20", ActivePlayer20);

     Select_Player = PlayerPrefs.GetInt ("Select_Player", Select_Player);
		


    //SESONS
    	Seson_1_open = PlayerPrefs.GetInt("Seson_1_open", Seson_1_open);
  		// Season 1 defaults to its field value. Seasons 2 to 15 default to 1 when no key is saved.
  		Seson_2_open = PlayerPrefs.GetInt("Seson_2_open", Seson_2_open = 1);
   		Seson_3_open = PlayerPrefs.GetInt("Seson_3_open", Seson_3_open = 1);
   		Seson_4_open = PlayerPrefs.GetInt("Seson_4_open", Seson_4_open = 1);
   		Seson_5_open = PlayerPrefs.GetInt("Seson_5_open", Seson_5_open = 1);
   		Seson_6_open = PlayerPrefs.GetInt("Seson_6_open", Seson_6_open = 1);
  		Seson_7_open = PlayerPrefs.GetInt("Seson_7_open", Seson_7_open = 1);
   		Seson_8_open = PlayerPrefs.GetInt("Seson_8_open", Seson_8_open = 1);
   		Seson_9_open = PlayerPrefs.GetInt("Seson_9_open", Seson_9_open = 1);
   		Seson_10_open = PlayerPrefs.GetInt("Seson_10_open", Seson_10_open = 1);
   		Seson_11_open = PlayerPrefs.GetInt("Seson_11_open", Seson_11_open = 1);
		
		Seson_12_open = PlayerPrefs.GetInt("Seson_12_open", Seson_12_open = 1);
   		Seson_13_open = PlayerPrefs.GetInt("Seson_13_open", Seson_13_open = 1);
   		Seson_14_open = PlayerPrefs.GetInt("Seson_14_open", Seson_14_open = 1);
   		Seson_15_open = PlayerPrefs.GetInt("Seson_15_open", Seson_15_open = 1);


    // Season_n_open is shown on Sesons[n-2]. Value 1 tints the entry red (1,0,0) and any other
    // value tints it white. Only seasons 2 to 8 are tinted here, so Sesons needs at least 7
    // entries.
    if(Seson_2_open == 1) 
    {
    	Sesons [0].color=new Color (1f, 0f, 0f);
    } else {Sesons [0].color=new Color (1f, 1f, 1f);}

	    if(Seson_3_open == 1) 
	    {
	    	Sesons [1].color=new Color (1f, 0f, 0f);
	    } else {Sesons [1].color=new Color (1f, 1f, 1f);}


	    if(Seson_4_open == 1) 
	    {
	    	Sesons [2].color=new Color (1f, 0f, 0f);
	    } else {Sesons [2].color=new Color (1f, 1f, 1f);}


	    if(Seson_5_open == 1) 
	    {
	    	Sesons [3].color=new Color (1f, 0f, 0f);
	    } else {Sesons [3].color=new Color (1f, 1f, 1f);}


	    if(Seson_6_open == 1) 
	    {
	    	Sesons [4].color=new Color (1f, 0f, 0f);
	    } else {Sesons [4].color=new Color (1f, 1f, 1f);}


	    if(Seson_7_open == 1) 
	    {
	    	Sesons [5].color=new Color (1f, 0f, 0f);
	    } else {Sesons [5].color=new Color (1f, 1f, 1f);}


	    if(Seson_8_open == 1) 
	    {
	    	Sesons [6].color=new Color (1f, 0f, 0f);
	    } else {Sesons [6].color=new Color (1f, 1f, 1f);}





	  // These three indices are read here and read again in the StartMen block below.
	  i = PlayerPrefs.GetInt ("I_PL", i);
	 
	  i2 = PlayerPrefs.GetInt ("I2_PL", i2);

	  i_plat = PlayerPrefs.GetInt ("i_plat", i_plat);

	  // Reset on every start, like ColorTypePlatforma.
	  GetScalePlatforma = 0;

      // GameObject.Find only returns active objects. If "start_ball_text" is inactive or missing,
      // the result is null and the next line throws.
      Player_objS = GameObject.Find("start_ball_text");
        
      Player_objS.SetActive(false);
	

		// Alpha 1 makes the black screen fully opaque at the start of the menu.
		Loading_true = 0;
		BlackScreenM.gameObject.SetActive (true);
		AlphaBS2 = 1f; 
		BlackScreenM.alpha = AlphaBS2;

	StartA = 0;
	
        // Only the main menu panel is left active. Select level, store, options and loading all
        // start hidden.
        NAIN_MENU_PANEL.gameObject.SetActive (true);
        SELECT_LEVEL_PANEL.gameObject.SetActive (false);
        STORE_PANEL.gameObject.SetActive (false);
        OPTIONS_PANEL.gameObject.SetActive (false);
		Loading_PANEL.gameObject.SetActive (false);
        
        // Time.timeScale is global and survives scene loads, so setting it to 1 here undoes any
        // pause left over from the scene before.
        Time.timeScale=1;

        //ПОиск

        BS = GameObject.Find ("BlackScreen");
        

        // LEVEL1 is overwritten with 0 on every menu start, whatever value it had been saved with.
        PlayerPrefs.SetInt("LEVEL1", 0);

        // These three objects must be present and active in the scene when Start runs, or Find
        // returns null and .transform throws.
        LeftP = GameObject.Find("SphereLeft").transform;
        RightP= GameObject.Find("SphereRight").transform;
        PlatformaCenter=GameObject.Find("PLAYER_PS").transform;

        LiveXP = PlayerPrefs.GetInt("LiveXPP", LiveXP);
        
        // ShieldHit is set to 1 first so that 1 becomes the default when ShieldHitT has never been
        // saved.
        ShieldHit = 1;
		ShieldXP = PlayerPrefs.GetInt("ShieldXPP", ShieldXP);
		ShieldHit = PlayerPrefs.GetInt("ShieldHitT", ShieldHit);
		ScalePlatXP = PlayerPrefs.GetInt("ScalePlatXPP", ScalePlatXP);
    
    ScalePlatfMax = PlayerPrefs.GetFloat("ScalePlatformaMAX", ScalePlatfMax);
    // The saved value goes into a ScalePlatformaX member on BONUS_MANAGER, not into a field of
    // this class.
    BONUS_MANAGER.ScalePlatformaX = PlayerPrefs.GetFloat("ScalePX", BONUS_MANAGER.ScalePlatformaX);

    PosP_X = PlayerPrefs.GetFloat("PosP_X", PosP_X);
    PosP_X2 = PlayerPrefs.GetFloat("PosP_X2", PosP_X2);

		Super_SpeedXP = PlayerPrefs.GetInt("SuperSpeedXP", Super_SpeedXP);
		BulletsXP = PlayerPrefs.GetInt("BulletsXP", BulletsXP);

        // Each price button is hidden at its max level (5, 4, 9, 20, 20) and shown at 0 or below.
        // Levels in between change nothing: with LiveXP = 3 neither branch runs, and
        // Button_prices[0] keeps its state from the scene.
        if (LiveXP == 5) {Button_prices [0].SetActive (false);}
          else if (LiveXP <= 0) {Button_prices [0].SetActive (true);}
          if (ShieldXP == 4) {Button_prices [1].SetActive (false);}
          else if (ShieldXP <= 0) {Button_prices [1].SetActive (true);}
          if (ScalePlatXP == 9) {Button_prices [2].SetActive (false);}
          else if (ScalePlatXP <= 0) {Button_prices [2].SetActive (true);}
          if (Super_SpeedXP == 20) {Button_prices [3].SetActive (false);}
          else if (Super_SpeedXP <= 0) {Button_prices [3].SetActive (true);}
          if (BulletsXP == 20) {Button_prices [4].SetActive (false);}
          else if (BulletsXP <= 0) {Button_prices [4].SetActive (true);}

    //AUDIO

    camera = GameObject.Find("Main Camera");
    // A missing key keeps the field's current value. The keys are used as spelled, "GetMusicOn"
    // and "GetSoundcOn".
    Music_Enabled = PlayerPrefs.GetInt("GetMusicOn", Music_Enabled);
    Sound_Enabled = PlayerPrefs.GetInt("GetSoundcOn", Sound_Enabled); 

         // The toggles are only switched off here, never on, so a saved 1 leaves the toggle as the
         // scene set it. Assigning isOn on a UI Toggle fires its onValueChanged listeners.
         if (Sound_Enabled == 0) 
         {
           soundButton.isOn = false;
         }

         if (Music_Enabled == 0) 
         {
           musicButton.isOn = false;
         }

         // Music starts only for a value of exactly 1; 0 or any other value leaves it silent.
         if (Music_Enabled == 1) 
         {
           MenuMusic.Play();
         }

		DataSavePanel.gameObject.SetActive (false);

		// When no key is saved, the defaults come from GameManager_BB.Money and PlayerS.Lives.
		Menu_Money = PlayerPrefs.GetInt("Money_all", GameManager_BB.Money);
		Menu_LiveBall = PlayerPrefs.GetInt("LivesBall", PlayerS.Lives);

		UpdateTextSelectBuy ();

		// The Canvas object must carry a GameManager_BB component, or manager is null and the call
		// after it throws.
		GameObject canvas = GameObject.Find ("Canvas");
		GameManager_BB manager  = canvas.GetComponent<GameManager_BB>();
		manager.LoadingScreenFalse ();

		// These store text helpers run after the upgrade levels have been loaded above.
		TextStorePrices ();
		TextStorePricesShield();
		TextStorePricesScale ();
	 //ПЕРВЫЙ ЗАХОД В СТАРТ


	 if (StartMen == 1) {
		 
		 // Reading again picks up any value the calls above may have written to these keys since
		 // the first read.
		 i = PlayerPrefs.GetInt ("I_PL", i);
		
		 i2 = PlayerPrefs.GetInt ("I2_PL", i2);

		 i_plat = PlayerPrefs.GetInt ("i_plat", i_plat);


		
			// StartMen is already 1 in storage when this block runs, so writing it again changes
			// nothing. GetPlayer runs only on launches after the first.
			PlayerPrefs.SetInt ("StartMen", 1);
			GetPlayer ();
		}

  //////TEXTS
  TextStorePrices ();
  // Runs on every start, first launch included, after the StartMen block.
  TextSuperSpeedBall ();
  TextBullets ();

  }

}
