using UnityEngine;

public class rotate_sprite : MonoBehaviour {

	public float Rotate_x;
	public float Rotate_y;
	public float Rotate_z;

	public bool start_rotate;


	void Start () {
	
	}
	
	void Update () {
		// Only Rotate_z is applied, as degrees per second, and only while start_rotate is set.
		if (start_rotate)
		transform.Rotate(new Vector3(0f, 0f, Rotate_z) * Time.deltaTime);
	}
}
