using UnityEngine;

public class gecelambasi : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Flag 1 lights the lamp with range 76 and 0 turns it off. Any other value leaves the
		// range as it is.
		if (analightscript.gecelambasix == 1)
			light.range = 76;
		if (analightscript.gecelambasix == 0)
			light.range = 0;
	
	}
}
