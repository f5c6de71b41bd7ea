/*
 * Pushes whatever hits this object sideways, by how far from this object's centre the contact
 * lands.
 */
using UnityEngine;

public class OtherCollisionS : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnCollisionEnter(Collision colll)
        {
            foreach (ContactPoint contact in colll.contacts)
            {
                if (contact.thisCollider == GetComponent<Collider>())
                {
                   // reflection off the paddle
                    float amount = contact.point.x - transform.position.x;

                  // The force is 300 per unit of offset, so a hit 0.5 right of centre pushes 150
                  // to the right.
                  contact.otherCollider.GetComponent<Rigidbody>().AddForce(300f * amount, 0, 0);
 
                }
            }
            }
}
