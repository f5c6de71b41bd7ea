/*
 * Sets up a level when its scene loads: it hides the loading screen, resets the camera, spawns
 * music if enabled and shows a level label. Start stores the next scene index for saving, then
 * LateUpdate slides the camera back until z = -31.
 */
using UnityEngine;

public class TimeRE : MonoBehaviour {

	public int ID_NEXT_LV;
	int IDNEXTLEVEL;
	public GameObject paddlePrefab;
	GameObject paddle;
	public GameObject MusicManagerOn;
	public Transform Camera_obj;
	public TextMesh Text_CurrentLV;

	int Starts;
	int LVs;

	void Awake () {
		IDNEXTLEVEL =  Application.loadedLevel ;
		IDNEXTLEVEL = IDNEXTLEVEL + 1;
		Time.timeScale = 1f;

		GameObject canvas = GameObject.Find("Canvas");
		GameManager_BB manager = canvas.GetComponent <GameManager_BB>();
		manager.LoadingScreenFalse();

		Camera_obj = GameObject.Find("Main Camera").transform;
		Camera_obj.transform.position = transform.position;

		Camera_obj.transform.position=new Vector3(0,0,0);

		if(MenuBBK.Music_Enabled == 1){
			Instantiate(MusicManagerOn);
		}

		Starts = 1;
		LVs = IDNEXTLEVEL;
		// The label is two below the next index, so scene index 3 gives IDNEXTLEVEL 4 and "LEVEL
		// 2".
		LVs = LVs -2 ;
		Text_CurrentLV.text = "LEVEL "+LVs;
		Vector3 Posit = new Vector3 (0,0,-19);
		transform.position = Posit;
		Instantiate(Text_CurrentLV, Posit, transform.rotation);

	
	}

	void Start () {
		GameManager_BB.NextSaveLevel = IDNEXTLEVEL;
	}

	void LateUpdate () {
		if(Starts == 1){
			Camera_obj.transform.position -= new Vector3(0,0,20 * Time.deltaTime);
			if(Camera_obj.transform.position.z <= -31){
				Camera_obj.transform.position = new Vector3(0,0,-31);
				Starts = 0;
			}
		}
	}
	
}
