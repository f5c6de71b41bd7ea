using UnityEngine;

public class SlowBonusBall : MonoBehaviour {

    // блок - замедляет шарик где он нахоедися

    public Rigidbody Rbs; 


    public GameObject TexT_B; // префаб таблы 
    public GameObject Fx;     // префаб ффектов

	void Start () {
        Rbs = GetComponent<Rigidbody>();
	}
    void LateUpdate()
    {
        // The fall is fixed at 8 units/s every frame, and the object is removed below y -22.
        Rbs.velocity = new Vector3(0, -8, 0); // падает медленно

        //--если улетел за вверию амированную до шарика то удалит====================================================
        if (transform.position.y < -22) 
            Destroy(gameObject);
        //----------------------------------------------
    }
    void OnCollisionEnter(Collision col)  // взорвали нашли бонус
    {

        // Mode 2 with a 10 s timer. Another pick-up restarts it at 10 s, and a newly spawned ball
        // resets Mode_Speed to 0.
        BONUS_MANAGER.Mode_Speed = 2;
        BONUS_MANAGER.TimerSlowSBall = 10f;
        Instantiate(TexT_B, transform.position, transform.rotation);   // спавним префабы с анимации при спавне бонуса
        Instantiate(Fx, transform.position, transform.rotation);
        Destroy(gameObject);
    }
}
