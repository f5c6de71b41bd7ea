using UnityEngine;

/// <summary>
/// Holds a static level number; this class has no behaviour of its own.
/// </summary>
public class LEVEL_SETUP_MANGAER_S : MonoBehaviour {
	public static int LEVEL_NUMBER;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
