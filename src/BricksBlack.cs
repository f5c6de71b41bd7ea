using UnityEngine;

/// <summary>
/// These bricks have no hit points or score. They only spawn a hit effect, which is removed after 3
/// seconds.
/// </summary>
public class BricksBlack : MonoBehaviour {
	
	public GameObject Brick_object;
	public GameObject BrickHitPrefab;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void LateUpdate () {
	
	}
	
	void OnCollisionEnter(Collision col){
		GameObject bHit = Instantiate(BrickHitPrefab, transform.position, Quaternion.identity);
		Destroy(bHit, 3.0f);
	}
}
