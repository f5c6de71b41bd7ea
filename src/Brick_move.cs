using UnityEngine;

public class Brick_move : MonoBehaviour {
	
	private float PosX;
	public int Tr;
	// Use this for initialization
	void Start () {
	
		transform.position = transform.position;
	}
	
	// Update is called once per frame
	void LateUpdate () {
	
		// Movement runs only on even frames, while deltaTime covers a single frame, so the
		// effective speed is about 10 units per second.
		if(Time.frameCount%2 == 0)
		{
			transform.position = new Vector3(PosX,transform.position.y,0);
			if(Tr == 0)
			{
				PosX += 20*Time.deltaTime;
			}
			// Tr flips at the bounds of plus or minus 8, which makes the brick bounce between
			// them.
			if(PosX >= 8){
				Tr = 1;
			}
			if(Tr == 1)
			{
				PosX -= 20*Time.deltaTime;
				if(PosX <= -8){
					Tr = 0;
				}
			}
		}
	}
}
