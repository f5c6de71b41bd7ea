using UnityEngine;

public class SlowMode_ball : MonoBehaviour {

    // при входе в зону платофрмы - он замедил шарик


    float Timer ;
	// Use this for initialization
	void Start () {
        Timer = 0f;
	}
	
	// Update is called once per frame
    void Update() //блок - замедляет шарик где он нахоедися
    {


            // Every 10 s from Start, Mode_Speed is forced back to 0 whatever set it, whether or
            // not a ball is in the zone.
            Timer += Time.deltaTime;
            if(Timer >= 10f)
            {
                Timer = 0f;
                BONUS_MANAGER.Mode_Speed = 0;
            }
       
    }

    void OnTriggerEnter(Collider other)
    {
       
        // Any collider entering sets mode 3, and any collider leaving sets 0, even if another is
        // still inside.
        BONUS_MANAGER.SLOW_MO_BALL       = 1;
        BONUS_MANAGER.Mode_Speed         = 3;
    }

    void OnTriggerExit(Collider other)
    {
        BONUS_MANAGER.SLOW_MO_BALL       = 0;
        BONUS_MANAGER.Mode_Speed         = 0;
    }
}
