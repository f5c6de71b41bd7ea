using UnityEngine;

public class GetColorPlat : MonoBehaviour {

	public Renderer Mat;
	public float ID_R;
    public float ID_G;
    public float ID_B;
    public float ID2_R;
    public float ID2_G;
    public float ID2_B;
    float R;
    float G;
    float B;

	// Use this for initialization
	void Start () {
        Mat = GetComponent<Renderer>();

        // The keys use ID_R for all three channels. The G fallback uses B and the B fallback uses
        // G, and because R, G and B are still 0 at this point, each fallback works out to its ID2
        // offset.
        R = PlayerPrefs.GetFloat("R" + ID_R, R + ID2_R);
        G = PlayerPrefs.GetFloat("G" + ID_R, B + ID2_G);
        B = PlayerPrefs.GetFloat("B" + ID_R, G + ID2_B);
        // ID2_R and ID2_G are added to red and ID2_B to blue on top of the stored values. Values
        // above 1 are passed to the colour unchanged.
        Mat.material.color = new Color(R+ID2_R+ID2_G, G, B + ID2_B);
    }
	
	// Update is called once per frame
	void Update () {




	}
}
