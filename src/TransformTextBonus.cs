/*
 * Drifts the object along z at TZ per second; after 1.4 seconds it shrinks 5 per second until
 * destroyed at zero scale.
 */
using UnityEngine;

public class TransformTextBonus : MonoBehaviour {

	private float TimeDs;
	public float TZ;

	void Start () {
	}

	void Update () {
		transform.position += new Vector3(0f,0,TZ* Time.deltaTime);
		TimeDs += 1 * Time.deltaTime;
		if(TimeDs >= 1.4f){
			transform.localScale -= new Vector3(Time.deltaTime*5f,Time.deltaTime*5f,Time.deltaTime*5f);
		}
		if(transform.localScale.x <= 0){
			Destroy(gameObject);
		}
	}
}
