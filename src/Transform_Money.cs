/*
 * Raises the object 5 units per second; after 0.6 seconds it shrinks 5 per second until destroyed
 * at zero x scale.
 */
using UnityEngine;

public class Transform_Money : MonoBehaviour {

	private float TimeDs;

	void Start () {

	}
	
	void Update () {
		transform.position += new Vector3(0f,5*Time.deltaTime,0);
		TimeDs += 1 * Time.deltaTime;
		if(TimeDs >= 0.6f){
			transform.localScale -= new Vector3(Time.deltaTime*5f,Time.deltaTime*5f,Time.deltaTime*5f);
		}
		if(transform.localScale.x <= 0){
			Destroy(gameObject);
		}
	}
}
