using UnityEngine;

public class DestroyObj : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
		// The object removes itself 2 seconds after it starts, for effects that are spawned and
		// left.
		Destroy(gameObject,2.0f);
		
	}
}
