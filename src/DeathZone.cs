using UnityEngine;

public class DeathZone : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnTriggerEnter(Collider other)
    {
        // A ball is killed if present, but a life is lost on every trigger entry, including by
        // non-ball objects.
        Ball ball = other.GetComponent<Ball>();
        
        if(ball)
        {
            
	      ball.Die();
          
        }
		PlayerS.Lives--;
    }
	
}
