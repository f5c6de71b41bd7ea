/*
 * A falling coin: its velocity is reset to 8 units down every frame, and it is removed below y
 * -22. Any collision adds 1 money, spawns the text and effect prefabs, and destroys the coin.
 */
using UnityEngine;

public class Money_bonus_s : MonoBehaviour {

    public GameObject TexT_B;      // текст бонус активняй
    public GameObject Fx;



    public Rigidbody RB;



    void Start()
    {
        RB = GetComponent<Rigidbody>();   // телл
    }
    void Update()
    {
        RB.velocity = new Vector3(0, -8, 0);

        if (transform.position.y < -22)
            Destroy(gameObject);
    }

    void OnCollisionEnter(Collision col)
    {
        GameManager_BB.Money += 1;

        Instantiate(TexT_B, transform.position, transform.rotation);  
        Instantiate(Fx, transform.position, transform.rotation);
        Destroy(gameObject);
    }
}
