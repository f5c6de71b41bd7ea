using UnityEngine;

public class ELECTRO_MATERIAL_ANIM : MonoBehaviour {

public Texture[] Tex; 
private float Tm;
public Renderer Ob;

	// Use this for initialization
	void Start () {
		// Each texture frame lasts 0.06 seconds, so the cycle loops through Tex.
		Tm = 0.06f;
		Ob = GetComponent<Renderer>();
	}
	
	// Update is called once per frame
	void Update () {
	 
		if (Tex.Length == 0) { return; }
	 
		int playhead = Mathf.FloorToInt(Time.time / Tm);
		// The modulo wraps the playhead, for example at 1.0 seconds it is floor of 16.67, which is
		// 16, and with 5 textures that gives frame 1.
		playhead %= Tex.Length;
	 
		Ob.material.mainTexture = Tex[playhead];
	}
}
