using UnityEngine;

public class BONUS_ACTIVE_COLLISION_PLAYER : MonoBehaviour {

	void OnCollisionEnter(Collision col)
	{
		// Both power-up objects set the counter to 1, which is the only value the scale code acts
		// on, so a second pickup before a reset keeps the paddle growing.
		if (col.gameObject.name == "SCALE_PADDLE_UP")
		{
			Debug.Log("SCALE_BONUS: " + BONUS_MANAGER.SCALE_BONUS_ACTIVE); 
			BONUS_MANAGER.SCALE_BONUS_ACTIVE = 1;
			Destroy(this.gameObject);
		}

		if (col.gameObject.name == "SCALEBONUS")
		{
			BONUS_MANAGER.SCALE_BONUS_ACTIVE = 1;
			DestroyObject (this.gameObject);
		}
	}
}
