using UnityEngine;

public class SCALE_BONUS_MINUS_S : MonoBehaviour
{


    // бонус +- размер платофо на 20% 


    public GameObject TexT_B; // префаб таблы 
    public GameObject Fx;     // префаб ффектов


 

    void Start()
    {
    }

    void Update()
    {
        // The fall is fixed at 8 units/s, set anew every frame. This one is removed below y -15,
        // higher than the -22 the other power-ups use.
        GetComponent<Rigidbody>().velocity = new Vector3(0, -8, 0);   //  интенсивность падения

        //--если улетел за вверию амированную до шарика то удалит====================================================
        if (transform.position.y < -15)  
            Destroy(gameObject);
        //----------------------------------------------
    }

    void OnCollisionEnter(Collision col)  // снаряжаем бонус 
    {
        // Any collision applies it. Shrink and grow exclude each other, since turning one on
        // clears the other. No timer is set here, unlike the grow bonus.
        BONUS_MANAGER.SCALE_MINUS_BONUS_ACTIVE = 1; // переменные перехода в другой код
        BONUS_MANAGER.SCALE_BONUS_ACTIVE = 0;
        Debug.Log("SCALE_MINUS_BONUS_ACTIVE: " + BONUS_MANAGER.SCALE_MINUS_BONUS_ACTIVE);
        Instantiate(TexT_B, transform.position, transform.rotation);  // спавним префабы с анимации при спавне бонуса
        Instantiate(Fx, transform.position, transform.rotation);
        Destroy(gameObject);
    }
}
