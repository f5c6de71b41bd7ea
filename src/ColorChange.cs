/*
 * Saves colours chosen in a menu: the public methods copy this object's Image colour into a
 * material picked by MenuBBK.Select_Player and store its red, green and blue parts in PlayerPrefs.
 * ChangeColors1 tints MatColor and uses key suffixes 1 to 15, while ChangeColors2 tints MatColor2
 * and uses suffixes 21 to 29 and then 210 to 215.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorChange : MonoBehaviour {
	
	/// <summary>
	/// ID_R, ID_G and ID_B always hold the same number, which is the key suffix of the last saved
	/// colour; the values persist between calls.
	/// </summary>
	public float ID_R;
	public float ID_G;
	public float ID_B;
	public int ID_PLAYER;
	/// <summary>
	/// ID_MAT and ID_MAT2 equal Select_Player for 0 to 14, so MatColor and MatColor2 each need 15
	/// entries to cover every player.
	/// </summary>
	public int ID_MAT;
	public int ID_MAT2;
	public Image ColorImages;
	public Image ColorImg;
	public Material[] MatColor;
	public Material[] MatColor2;
	
	private float R;
	private float G;
	private float B;
	
	private float R1;
	private float G1;
	private float B1;
	
	private float R2;
	private float G2;
	private float B2;
	
	private float R3;
	private float G3;
	private float B3;
	
	private float R4;
	private float G4;
	private float B4;
	
	private float R5;
	private float G5;
	private float B5;
	
	private float R6;
	private float G6;
	private float B6;
	
	private float R7;
	private float G7;
	private float B7;
	
	private float R8;
	private float G8;
	private float B8;
	
	private float R9;
	private float G9;
	private float B9;
	
	private float R10;
	private float G10;
	private float B10;
	
	private float R11;
	private float G11;
	private float B11;
	
	private float R12;
	private float G12;
	private float B12;
	
	private float R13;
	private float G13;
	private float B13;
	
	private float R14;
	private float G14;
	private float B14;
	
	private float R15;
	private float G15;
	private float B15;
	
	
	private float R21;
	private float G21;
	private float B21;
	
	private float R22;
	private float G22;
	private float B22;
	
	private float R23;
	private float G23;
	private float B23;
	
	private float R24;
	private float G24;
	private float B24;
	
	private float R25;
	private float G25;
	private float B25;
	
	private float R26;
	private float G26;
	private float B26;
	
	private float R27;
	private float G27;
	private float B27;
	
	private float R28;
	private float G28;
	private float B28;
	
	private float R29;
	private float G29;
	private float B29;
	
	private float R210;
	private float G210;
	private float B210;
	
	private float R211;
	private float G211;
	private float B211;
	
	private float R212;
	private float G212;
	private float B212;
	
	private float R213;
	private float G213;
	private float B213;
	
	private float R214;
	private float G214;
	private float B214;
	
	private float R215;
	private float G215;
	private float B215;
	
	
	// Use this for initialization
	void Start () {
	
	    ColorImg = GetComponent<Image>();
		
		// These starting values are overwritten by each ChangeColors call before anything is
		// saved.
		R = ColorImg.color.r;
		G = ColorImg.color.g;
		B = ColorImg.color.b;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	
	
	
	/// <summary>
	/// If Select_Player is outside 0 to 14, no branch matches and the IDs from the previous call
	/// are reused; on a first call they are 0, which gives the keys R0, G0 and B0.
	/// </summary>
	public void ChangeColors1(){
		
		ColorImg = GetComponent<Image>();
		
		if(MenuBBK.Select_Player == 0){
			ID_PLAYER = 0;
			ID_R = 1;
			ID_G = 1;
			ID_B = 1;
			ID_MAT = 0;
		}
		
		if(MenuBBK.Select_Player == 1){
			ID_PLAYER = 1;
			ID_R = 2;
			ID_G = 2;
			ID_B = 2;
			ID_MAT = 1;
		}
		
		if(MenuBBK.Select_Player == 2){
			ID_PLAYER = 2;
			ID_R = 3;
			ID_G = 3;
			ID_B = 3;
			ID_MAT = 2;
		}
		
		if(MenuBBK.Select_Player == 3){
			ID_PLAYER = 3;
			ID_R = 4;
			ID_G = 4;
			ID_B = 4;
			ID_MAT = 3;
		}
		
		if(MenuBBK.Select_Player == 4){
			ID_PLAYER = 4;
			ID_R = 5;
			ID_G = 5;
			ID_B = 5;
			ID_MAT = 4;
		}
		
		if(MenuBBK.Select_Player == 5){
			ID_PLAYER = 5;
			ID_R = 6;
			ID_G = 6;
			ID_B = 6;
			ID_MAT = 5;
		}
		
		if(MenuBBK.Select_Player == 6){
			ID_PLAYER = 6;
			ID_R = 7;
			ID_G = 7;
			ID_B = 7;
			ID_MAT = 6;
		}
		
		if(MenuBBK.Select_Player == 7){
			ID_PLAYER = 7;
			ID_R = 8;
			ID_G = 8;
			ID_B = 8;
			ID_MAT = 7;
		}
		
		if(MenuBBK.Select_Player == 8){
			ID_PLAYER = 8;
			ID_R = 9;
			ID_G = 9;
			ID_B = 9;
			ID_MAT = 8;
		}
		
		if(MenuBBK.Select_Player == 9){
			ID_PLAYER = 9;
			ID_R = 10;
			ID_G = 10;
			ID_B = 10;
			ID_MAT = 9;
		}
		if(MenuBBK.Select_Player == 10){
			ID_PLAYER = 10;
			ID_R = 11;
			ID_G = 11;
			ID_B = 11;
			ID_MAT = 10;
		}
		
		if(MenuBBK.Select_Player == 11){
			ID_PLAYER = 11;
			ID_R = 12;
			ID_G = 12;
			ID_B = 12;
			ID_MAT = 11;
		}
		
		if(MenuBBK.Select_Player == 12){
			ID_PLAYER = 12;
			ID_R = 13;
			ID_G = 13;
			ID_B = 13;
			ID_MAT = 12;
		}
		
		if(MenuBBK.Select_Player == 13){
			ID_PLAYER = 13;
			ID_R = 14;
			ID_G = 14;
			ID_B = 14;
			ID_MAT = 13;
		}
		
		if(MenuBBK.Select_Player == 14){
			ID_PLAYER = 14;
			ID_R = 15;
			ID_G = 15;
			ID_B = 15;
			ID_MAT = 14;
		}
		
			// The assignments inside the constructor store the Image colour in R, G and B, so the
			// material tint and the saved values always match.
			MatColor[ID_MAT].color = new Color(R = (ColorImg.color.r),G = (ColorImg.color.g),B = (ColorImg.color.b));
		
		// The float ID is turned into text, so ID_R 12 gives the key R12; PlayerPrefs.Save writes
		// to disk at once instead of waiting for the application to quit.
		PlayerPrefs.SetFloat("R"+ID_R, R);
		PlayerPrefs.SetFloat("G"+ID_G, G);
		PlayerPrefs.SetFloat("B"+ID_B, B);
		
		PlayerPrefs.Save();
	}
	
	/// <summary>
	/// Same flow for the second material set; for example, Select_Player 9 yields ID 210, which
	/// tints MatColor2[9] and saves the keys R210, G210 and B210.
	/// </summary>
	public void ChangeColors2(){
		
		ColorImg = GetComponent<Image>();
		
		if(MenuBBK.Select_Player == 0){
			ID_PLAYER = 0;
			ID_R = 21;
			ID_G = 21;
			ID_B = 21;
			ID_MAT2 = 0;
		}
		
		if(MenuBBK.Select_Player == 1){
			ID_PLAYER = 1;
			ID_R = 22;
			ID_G = 22;
			ID_B = 22;
			ID_MAT2 = 1;
		}
		
		if(MenuBBK.Select_Player == 2){
			ID_PLAYER = 2;
			ID_R = 23;
			ID_G = 23;
			ID_B = 23;
			ID_MAT2 = 2;
		}
		
		if(MenuBBK.Select_Player == 3){
			ID_PLAYER = 3;
			ID_R = 24;
			ID_G = 24;
			ID_B = 24;
			ID_MAT2 = 3;
		}
		
		if(MenuBBK.Select_Player == 4){
			ID_PLAYER = 4;
			ID_R = 25;
			ID_G = 25;
			ID_B = 25;
			ID_MAT2 = 4;
		}
		
		if(MenuBBK.Select_Player == 5){
			ID_PLAYER = 5;
			ID_R = 26;
			ID_G = 26;
			ID_B = 26;
			ID_MAT2 = 5;
		}
		
		if(MenuBBK.Select_Player == 6){
			ID_PLAYER = 6;
			ID_R = 27;
			ID_G = 27;
			ID_B = 27;
			ID_MAT2 = 6;
		}
		
		if(MenuBBK.Select_Player == 7){
			ID_PLAYER = 7;
			ID_R = 28;
			ID_G = 28;
			ID_B = 28;
			ID_MAT2 = 7;
		}
		
		if(MenuBBK.Select_Player == 8){
			ID_PLAYER = 8;
			ID_R = 29;
			ID_G = 29;
			ID_B = 29;
			ID_MAT2 = 8;
		}
		
		if(MenuBBK.Select_Player == 9){
			ID_PLAYER = 9;
			ID_R = 210;
			ID_G = 210;
			ID_B = 210;
			ID_MAT2 = 9;
		}
		if(MenuBBK.Select_Player == 10){
			ID_PLAYER = 10;
			ID_R = 211;
			ID_G = 211;
			ID_B = 211;
			ID_MAT2 = 10;
		}
		
		if(MenuBBK.Select_Player == 11){
			ID_PLAYER = 11;
			ID_R = 212;
			ID_G = 212;
			ID_B = 212;
			ID_MAT2 = 11;
		}
		
		if(MenuBBK.Select_Player == 12){
			ID_PLAYER = 12;
			ID_R = 213;
			ID_G = 213;
			ID_B = 213;
			ID_MAT2 = 12;
		}
		
		if(MenuBBK.Select_Player == 13){
			ID_PLAYER = 13;
			ID_R = 214;
			ID_G = 214;
			ID_B = 214;
			ID_MAT2 = 13;
		}
		
		if(MenuBBK.Select_Player == 14){
			ID_PLAYER = 14;
			ID_R = 215;
			ID_G = 215;
			ID_B = 215;
			ID_MAT2 = 14;
		}
			
		MatColor2[ID_MAT2].color = new Color(R = (ColorImg.color.r),G = (ColorImg.color.g),B = (ColorImg.color.b));
		
		// These keys cannot clash with the ones ChangeColors1 writes, because its suffixes stop at
		// 15.
		PlayerPrefs.SetFloat("R"+ID_R, R);
		PlayerPrefs.SetFloat("G"+ID_G, G);
		PlayerPrefs.SetFloat("B"+ID_B, B);
		
		PlayerPrefs.Save();
		
		
	}
	
	
	
}
