using UnityEngine;

public class MenuStore : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// The "Game_MANAGER" scene must be in the build settings list for this load to work.
    /// </summary>
    public void ExitStore()
    {
        Application.LoadLevel("Game_MANAGER");
    }

}
