/*
 * A simpler paddle controller. While the mouse is held over the tuch1 object, the paddle follows
 * the hit point on x. The ball spawned at Start rides 1 unit above the paddle until
 * FIRE_BALL_START is clicked, and the paddle's collisions push the other body sideways by how far
 * off-centre it struck.
 */
using UnityEngine;

public class PlayerScript : MonoBehaviour {

    //---------Ball-------
    public GameObject tuch1;
    public GameObject FIRE_BALL_START;
    public GameObject BallPrefab;
    GameObject TheBall;

    public float paddle_speed; // скорость правого левого угла площадки

    public float y_pos;
    public float z_pos;
    public float xPos;
    public Vector3 Player_Pos = new Vector3(0, -11, 0);

    RaycastHit Hit;

    void Start()
    {
        SpawnBall();
    }

    public void SpawnBall()
    {

        TheBall = Instantiate(BallPrefab);
    }

	// Update is called once per frame
	void Update () {



        if (Input.GetMouseButton(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
               if (Physics.Raycast(ray, out Hit))
               {
                   if (Hit.collider.gameObject == tuch1)
                   { 
                       // This local xPos hides the field of the same name. With paddle_speed 2, a
                       // hit at x 5 gives 10, which the clamp cuts to 8.
                       float xPos = Hit.point.x * paddle_speed;  // тут обычный дифолт для мова в вбок
                       Player_Pos = new Vector3(Mathf.Clamp(xPos, -8, 8), y_pos, z_pos);
                       transform.position = Player_Pos;
                   }

               }
        }




        if (TheBall)
        {
           Rigidbody ballRigidbody = TheBall.GetComponent<Rigidbody>();
           // Setting the rigidbody position every frame keeps the ball on the paddle until launch.
           ballRigidbody.position = transform.position + new Vector3(0, 1, 0);
   
           if (Input.GetMouseButton(0))
           {
               Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
               if (Physics.Raycast(ray, out Hit))
               {
                   if (Hit.collider.gameObject == FIRE_BALL_START)
                   {
                       ballRigidbody.isKinematic = false;
                       ballRigidbody.AddForce(0, 350, 0);
                       // Clearing the reference stops the following above, so the released ball
                       // then moves on its own.
                       TheBall = null;
                   }

               }
           }
        }


	
	}
    void FixedUpdate()
    {
    }
	
	void LiteUpdate () {

	}

    void OnCollisionEnter(Collision col)
    {
        foreach (ContactPoint contact in col.contacts)
        {

            if (contact.thisCollider == GetComponent<Collider>()) // проверка столкновение левого углуа площадки с шаром
            {
                // reflection off the paddle
                float amount = contact.point.x - transform.position.x;

                // The force is 300 per unit of offset, so a contact 1 unit left of centre pushes
                // the other body by -300 on x.
                contact.otherCollider.GetComponent<Rigidbody>().AddForce(300f * amount, 0, 0);  // как это работает - кто его знает - но оно пашет
            }
        }
    }
}
