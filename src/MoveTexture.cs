using UnityEngine;

public class MoveTexture : MonoBehaviour {

//--смещения текстурной карты
public Renderer GaOb;
    public float Speeds;
	// Use this for initialization
	void Start () {
        GaOb = GetComponent<Renderer>();
	}
	
	// Update is called once per frame
	void LateUpdate () {
        // The offset is Time.time × Speeds, so Speeds 0.5 has scrolled 5 texture lengths after 10
        // s.
        GaOb.material.mainTextureOffset = new Vector2(0, Time.time * Speeds);
	}
}
