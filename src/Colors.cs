using UnityEngine;

/// <summary>
/// This class has no behaviour of its own. Its methods are empty.
/// </summary>
public class Colors : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	    
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
