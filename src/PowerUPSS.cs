using UnityEngine;

public class PowerUPSS : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        
        // The torque is added every frame, so the spin keeps speeding up until the object is
        // removed below y -15.
        GetComponent<Rigidbody>().AddTorque(Vector3.forward * 10);


        if(transform.position.y < -15)  // если ушел улетел за эйбудет, то удалит
            Destroy(gameObject);
    }
}
