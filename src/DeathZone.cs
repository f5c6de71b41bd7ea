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
        // Only a ball that enters costs a life; other objects, such as dropped items, do not.
        Ball ball = other.GetComponent<Ball>();
        
        if(ball)
        {
            
	      ball.Die();
		  PlayerS.Lives--;
        }
    }
	
}
