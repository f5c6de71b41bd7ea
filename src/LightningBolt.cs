using UnityEngine;

public class LightningBolt : MonoBehaviour {

    void Start () {

        Material m = GetComponent<Renderer>().material;
        // A random seed per instance keeps several bolts sharing one shader from flickering in
        // step.
        m.SetFloat("_StartSeed", Random.value * 1000.0f);
        // Reading .material already gives this renderer its own instance, so assigning it back
        // changes nothing.
        GetComponent<Renderer>().material = m;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
