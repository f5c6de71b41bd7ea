using UnityEngine;

public class SCALE_BONUS_S : MonoBehaviour {


    // бонус +- размер платофо на 20% 

    public Rigidbody RB;


    public GameObject TexT_B; // префаб таблы 
    public GameObject Fx;     // префаб ффектов




	void Start () {
        RB = GetComponent<Rigidbody>();
	}

    /// <summary>
    /// RB comes from Start. The fall is fixed at 8 units/s every frame, and the object is removed
    /// below y -22.
    /// </summary>
    void LateUpdate()
    {
        RB.velocity = new Vector3(0, -8, 0);   //  интенсивность падения

        //--если улетел за вверию амированную до шарика то удалит====================================================
        if (transform.position.y < -22)  
            Destroy(gameObject);
        //----------------------------------------------
    }

    void OnCollisionEnter(Collision col) // снаряжаем бонус 
    {

        // Grow clears shrink, so only one size bonus is active at a time.
        BONUS_MANAGER.SCALE_BONUS_ACTIVE = 1;  // переменные перехода в другой код
        BONUS_MANAGER.SCALE_MINUS_BONUS_ACTIVE = 0;
        // Each pick-up restarts the timer at 10 s rather than adding to what is left.
        BONUS_MANAGER.TimerScalePlus = 10f;
     
        Debug.Log("SCALE_BONUS_ACTIVE: " + BONUS_MANAGER.SCALE_BONUS_ACTIVE);
        Instantiate(TexT_B, transform.position, transform.rotation); // спавним префабы с анимации при спавне бонуса
        Instantiate(Fx, transform.position, transform.rotation);
        Destroy(gameObject);
    }
}
