/*
 * Deflects colliding bodies by contact height: a contact 0.5 above this object's centre pushes the
 * other rigidbody with force (75, 75, 0), while a contact below the centre pushes with negative
 * force.
 */
using UnityEngine;

public class CollisionBoxes : MonoBehaviour {

	// Use this for initialization
	void Start () 
    {
	}

    void OnCollisionEnter(Collision colll)
    {
        foreach (ContactPoint contact in colll.contacts)
        {
            if(contact.thisCollider == GetComponent<Collider>())
            {
                float rot = contact.point.y - transform.position.y;
                contact.otherCollider.GetComponent<Rigidbody>().AddForce(150 * rot, 150 * rot, 0);
            }
        }
    }
	
}
