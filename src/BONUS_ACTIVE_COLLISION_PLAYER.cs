using UnityEngine;

public class BONUS_ACTIVE_COLLISION_PLAYER : MonoBehaviour {

	void OnCollisionEnter(Collision col)
	{
		// Both power-up objects only bump the counter; the scale code acts only while it equals
		// exactly 1, so a second pickup before a reset leaves it at 2 and stops the grow branch.
		if (col.gameObject.name == "SCALE_PADDLE_UP")
		{
			Debug.Log("SCALE_BONUS: " + BONUS_MANAGER.SCALE_BONUS_ACTIVE); 
			BONUS_MANAGER.SCALE_BONUS_ACTIVE++;
			Destroy(this.gameObject);
		}

		if (col.gameObject.name == "SCALEBONUS")
		{
			BONUS_MANAGER.SCALE_BONUS_ACTIVE++;
			DestroyObject (this.gameObject);
		}
	}
}
