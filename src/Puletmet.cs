using UnityEngine;

public class Puletmet : MonoBehaviour
{
    public GameObject PulemetPrefab;

  public  int Oboima_pulemet = 10;
    public int Max_pullemetOboima = 10;


    float TimerPu ;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if (BONUS_MANAGER.Bonus_PulemetMode == 1)
        {
            TimerPu += Time.deltaTime;

            // Fires one shot per 0.5 s while gun mode is on.
            if (TimerPu >= 0.5f)
            {
                Instantiate(PulemetPrefab, transform.position, transform.rotation);
                TimerPu = 0f;

                Oboima_pulemet--;
            }
        }

        // Uses this object's own count, which is separate from PlayerS.Oboima_pulemet; each shot
        // uses one. At 0 or below it ends gun mode and removes itself.
        if(Oboima_pulemet <= 0)
        {
            BONUS_MANAGER.Bonus_PulemetMode = 0;
            Destroy(gameObject);
        }
	}
}
