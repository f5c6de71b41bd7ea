using UnityEngine;

public class BrickDieScale : MonoBehaviour {
	
	public Rigidbody Obj;
	
	private float SS;
	// Use this for initialization
	void Start () {
	
		Obj = GetComponent<Rigidbody>();
	}
	
	// Update is called once per frame
	void Update () {
	
		// SS reaches 1 after about 0.67 seconds. After that the scale shrinks by 5 per second on
		// each axis until x reaches zero.
		SS += 1.5f*Time.deltaTime;
		if(SS >= 1)
		{
			transform.localScale -= new Vector3(Time.deltaTime*5,Time.deltaTime*5,Time.deltaTime*5);
		}
		if(transform.localScale.x <= 0)
		{
			Destroy(gameObject);
		}
	}
}
