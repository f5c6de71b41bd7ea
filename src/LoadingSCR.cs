using UnityEngine;

/// <summary>
/// This component holds no logic; it can serve as a marker on a loading-screen object.
/// </summary>
public class LoadingSCR : MonoBehaviour {
	// Use this for initialization
	void Start () {
				
		}
	
	// Update is called once per frame
	void Update () {
					
		}
}
