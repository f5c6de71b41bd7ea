using UnityEngine;

public class Shield_poewr_up : MonoBehaviour
{

    public GameObject TexT_B; // префаб таблы 
    public GameObject Fx;     // префаб ффектов


    void Start()
    {
        // Shield strength is read when the power-up appears, not on pick-up. MenuBBK.ShieldHit is
        // the fallback when "ShieldHitT" is missing.
        Hide_SHIELD.hitPoints = PlayerPrefs.GetInt("ShieldHitT", MenuBBK.ShieldHit);
    }

    void Update()
    {
        // The fall is fixed at 8 units/s every frame, and the object is removed below y -22.
        GetComponent<Rigidbody>().velocity = new Vector3(0, -8, 0);   //  интенсивность падения

        //--если улетел за вверию амированную до шарика то удалит====================================================
        if (transform.position.y < -22)  
            Destroy(gameObject);
        //----------------------------------------------
    }

    void OnCollisionEnter(Collision col)
    {
        // Any collision turns the shield on, and a spawned ball turns it off again.
        BONUS_MANAGER.SHIELD_BONUS_ACTIVE = 1;  // переменные перехода в другой код        
        Instantiate(TexT_B, transform.position, transform.rotation);   // спавним префабы с анимации при спавне бонуса
        Instantiate(Fx, transform.position, transform.rotation);
        if (gameObject)
            Destroy(gameObject);
    }
}
