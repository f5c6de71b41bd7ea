using UnityEngine;

public class Sound_OffOn : MonoBehaviour {

    public AudioSource AS;
    public Sound_OffOn SONF;

	// Use this for initialization
	void Start () {
        AS = gameObject.GetComponent<AudioSource>();  // проверяем - если был включен - 0 0r 1? если 1 включаем
        SONF = gameObject.GetComponent<Sound_OffOn>();

        // Sound off removes the AudioSource so nothing plays. In either case this script removes
        // itself after the one check. Values other than 0 or 1 keep both components.
        if (MenuBBK.Sound_Enabled == 0)
        {
            Destroy(AS);
            Destroy(SONF);
        }
        else if (MenuBBK.Sound_Enabled == 1)
        {
            Destroy(SONF);
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
