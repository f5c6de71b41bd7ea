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

        // Each channel reads the key that ColorChange saves it under. The G fallback uses B and the
        // B fallback uses G, and because R, G and B are still 0 at this point, each fallback works
        // out to its ID2 offset.
        R = PlayerPrefs.GetFloat("R" + ID_R, R + ID2_R);
        G = PlayerPrefs.GetFloat("G" + ID_G, B + ID2_G);
        B = PlayerPrefs.GetFloat("B" + ID_B, G + ID2_B);
        // The stored value, or the offset when none is stored, is the colour. Values above 1 are
        // passed to the colour unchanged.
        Mat.material.color = new Color(R, G, B);
    }
	
	// Update is called once per frame
	void Update () {




	}
}
