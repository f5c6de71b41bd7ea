/*
 * Runs the character shop screen, using a selection index shared by its three methods.
 * SelectPlatforma moves the selection forward or back, removes the three displayed models and
 * calls GetPlayer to spawn new ones. GetPlayer picks its prefabs with the i, i2 and i_plat indices
 * and names each copy so the next SelectPlatforma call can find and destroy it. BUY_Player uses
 * Select_Player to choose a price and a counter, takes the price from GameManager_BB.Money and
 * saves both values to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;



public partial class MenuBBK : MonoBehaviour, IRewardedVideoAdListener {
	
	/// <summary>
	/// Select_Player k charges price field k+1 and decrements OpenPlayer(k+1), so Select_Player 1
	/// charges PricePlatforma2 and changes OpenPlayer2. A branch runs only when Money is at least
	/// its price, and Select_Player 0 matches no branch. Select_Player does not change inside the
	/// method, so at most one branch fires per call.
	/// </summary>
	public void BUY_Player(){//Купить Игрока
	if(Select_Player==1 && GameManager_BB.Money>=PricePlatforma2){
	GameManager_BB.Money-=PricePlatforma2;
	// Money is stored before the counter, and Save then writes both keys to disk in one step.
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer2--;
	PlayerPrefs.SetInt ("OpenPlayer2", OpenPlayer2);
	PlayerPrefs.Save();
	}
	if(Select_Player==2 && GameManager_BB.Money>=PricePlatforma3){
	GameManager_BB.Money-=PricePlatforma3;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer3--;
	PlayerPrefs.SetInt ("OpenPlayer3", OpenPlayer3);
	PlayerPrefs.Save();
	}
	if(Select_Player==3 && GameManager_BB.Money>=PricePlatforma4){
	GameManager_BB.Money-=PricePlatforma4;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer4--;
	PlayerPrefs.SetInt ("OpenPlayer4", OpenPlayer4);
	PlayerPrefs.Save();
	}
	if(Select_Player==4 && GameManager_BB.Money>=PricePlatforma5){
	GameManager_BB.Money-=PricePlatforma5;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer5--;
	PlayerPrefs.SetInt ("OpenPlayer5", OpenPlayer5);
	PlayerPrefs.Save();
	}
	if(Select_Player==5 && GameManager_BB.Money>=PricePlatforma6){
	GameManager_BB.Money-=PricePlatforma6;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer6--;
	PlayerPrefs.SetInt ("OpenPlayer6", OpenPlayer6);
	PlayerPrefs.Save();
	}
	if(Select_Player==6 && GameManager_BB.Money>=PricePlatforma7){
	GameManager_BB.Money-=PricePlatforma7;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer7--;
	PlayerPrefs.SetInt ("OpenPlayer7", OpenPlayer7);
	PlayerPrefs.Save();
	}
	if(Select_Player==7 && GameManager_BB.Money>=PricePlatforma8){
	GameManager_BB.Money-=PricePlatforma8;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer8--;
	PlayerPrefs.SetInt ("OpenPlayer8", OpenPlayer8);
	PlayerPrefs.Save();
	}
	if(Select_Player==8 && GameManager_BB.Money>=PricePlatforma9){
	GameManager_BB.Money-=PricePlatforma9;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer9--;
	PlayerPrefs.SetInt ("OpenPlayer9", OpenPlayer9);
	PlayerPrefs.Save();
	}
	if(Select_Player==9 && GameManager_BB.Money>=PricePlatforma10){
	GameManager_BB.Money-=PricePlatforma10;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer10--;
	PlayerPrefs.SetInt ("OpenPlayer10", OpenPlayer10);
	PlayerPrefs.Save();
	}
	if(Select_Player==10 && GameManager_BB.Money>=PricePlatforma11){
	GameManager_BB.Money-=PricePlatforma11;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer11--;
	PlayerPrefs.SetInt ("OpenPlayer11", OpenPlayer11);
	PlayerPrefs.Save();
	}
	if(Select_Player==11 && GameManager_BB.Money>=PricePlatforma12){
	GameManager_BB.Money-=PricePlatforma12;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer12--;
	PlayerPrefs.SetInt ("OpenPlayer12", OpenPlayer12);
	PlayerPrefs.Save();
	}
	if(Select_Player==12 && GameManager_BB.Money>=PricePlatforma13){
	GameManager_BB.Money-=PricePlatforma13;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer13--;
	PlayerPrefs.SetInt ("OpenPlayer13", OpenPlayer13);
	PlayerPrefs.Save();
	}
	if(Select_Player==13 && GameManager_BB.Money>=PricePlatforma14){
	GameManager_BB.Money-=PricePlatforma14;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer14--;
	PlayerPrefs.SetInt ("OpenPlayer14", OpenPlayer14);
	PlayerPrefs.Save();
	}
	if(Select_Player==14 && GameManager_BB.Money>=PricePlatforma15){
	GameManager_BB.Money-=PricePlatforma15;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer15--;
	PlayerPrefs.SetInt ("OpenPlayer15", OpenPlayer15);
	PlayerPrefs.Save();
	}
	if(Select_Player==15 && GameManager_BB.Money>=PricePlatforma16){
	GameManager_BB.Money-=PricePlatforma16;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer16--;
	PlayerPrefs.SetInt ("OpenPlayer16", OpenPlayer16);
	PlayerPrefs.Save();
	}
	if(Select_Player==16 && GameManager_BB.Money>=PricePlatforma17){
	GameManager_BB.Money-=PricePlatforma17;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer17--;
	PlayerPrefs.SetInt ("OpenPlayer17", OpenPlayer17);
	PlayerPrefs.Save();
	}
	if(Select_Player==17 && GameManager_BB.Money>=PricePlatforma18){
	GameManager_BB.Money-=PricePlatforma18;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer18--;
	PlayerPrefs.SetInt ("OpenPlayer18", OpenPlayer18);
	PlayerPrefs.Save();
	}
	// Indexes 18 and 19 use a fixed amount in the code instead of a price field.
	if(Select_Player==18 && GameManager_BB.Money>=50){
	GameManager_BB.Money-=50;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer19--;
	PlayerPrefs.SetInt ("OpenPlayer19", OpenPlayer19);
	PlayerPrefs.Save();
	}
	if(Select_Player==19 && GameManager_BB.Money>=50){
	GameManager_BB.Money-=50;
	PlayerPrefs.SetInt ("Money_all", GameManager_BB.Money);
	OpenPlayer20--;
	PlayerPrefs.SetInt ("OpenPlayer20", OpenPlayer20);
	PlayerPrefs.Save();
	}
	}
	
	
	
	//Выбор футболиста
	
	public void SelectPlatforma(int PlusM){
		// 1 moves forward and 0 moves back. Any other value skips both blocks and only runs the
		// clamp and the collection below.
		if(PlusM==1){//Вперед +
			Select_Player++;
			
			// The names searched for here are the ones GetPlayer gives its copies, so renaming
			// either side stops old models from being removed.
			GameObject LEFTPERSON1 = GameObject.Find("LEFTPLAT");
		    Destroy(LEFTPERSON1);
		    	
		    GameObject LEFTPERSON2 = GameObject.Find("LEFTPLAT2");
		    Destroy(LEFTPERSON2);
		    	
		    GameObject LEFTPERSON3 = GameObject.Find("PLAYER_PLAT");
		    Destroy(LEFTPERSON3);
		    	// The prefab indices stay within 0..14. Example: with i at 14, forward leaves i at
		    	// 14 and GetPlayer shows the same prefabs again.
		    	if(i<14){
		    		i++;
		    		i2++;
		    		
		    		i_plat++;
		    	}
		    	GetPlayer();
		}
		if(PlusM==0){//Назад -
			Select_Player--;
			
			GameObject LEFTPERSON1 = GameObject.Find("LEFTPLAT");
		    Destroy(LEFTPERSON1);
		    	
		    GameObject LEFTPERSON2 = GameObject.Find("LEFTPLAT2");
		    Destroy(LEFTPERSON2);
		    	
		    GameObject LEFTPERSON3 = GameObject.Find("PLAYER_PLAT");
		    Destroy(LEFTPERSON3);
		    // Going back from i 0 leaves all three indices at 0, so the first prefabs are spawned
		    // again.
		    if(i>0){
		    		i--;
		    		i2--;
		    		
		    		i_plat--;
		    	
		    	}
		    	GetPlayer();
		}
		
		// Select_Player is clamped only after GetPlayer has run, so it can briefly be -1 or 15
		// before landing on 0 or 14.
		if(Select_Player<=0){
			Select_Player=0;
		}
		if(Select_Player>=14){
			Select_Player=14;
		}
		System.GC.Collect();
	}
	
	
	/// <summary>
	/// All three arrays are read at the current indices, so each must hold at least i+1, i2+1 and
	/// i_plat+1 entries.
	/// </summary>
	public void GetPlayer(){//Функция Загрузки Игрока
		    	GameObject GetPersons = Persons[i];
		    	GameObject GetPersons2 = Persons2[i2];
		    	GameObject GetPersons3 = PersonsPlatforma[i_plat];
		    	
		    	// Each copy takes its anchor's position but this component's rotation.
		    	GameObject Per1 = Instantiate(GetPersons, LeftP.transform.position, transform.rotation);
		    	GameObject Per2 = Instantiate(GetPersons2, RightP.transform.position, transform.rotation);
		    	
		    	GameObject Per3 = Instantiate(GetPersons3, PlatformaCenter.transform.position, transform.rotation);
	   	// Parenting after Instantiate keeps the world position just set and makes each copy follow
	   	// its anchor.
	   	Per1.transform.parent=LeftP.transform;
	   	Per2.transform.parent=RightP.transform;
	   	
	   	Per3.transform.parent=PlatformaCenter.transform;
	   	
	   	// The centre copy's scale is set after parenting, so it is relative to PlatformaCenter.
	   	Per3.transform.localScale=new Vector3(0.42f,2.85f,1.4f);
		   	// These names must match the GameObject.Find lookups in SelectPlatforma, or the old
		   	// models stay in the scene.
		   	Per1.name="LEFTPLAT";
		   	Per2.name="LEFTPLAT2";
		    Per3.name="PLAYER_PLAT";
	}
	
	
}
