using UnityEngine;

public class frengui : MonoBehaviour {



	// Use this for initialization
	void Start () {
		// Zero position and scale let pixelInset alone place the texture in pixels.
		transform.position = Vector3.zero;
		transform.localScale = Vector3.zero;
	}
	
	// Update is called once per frame
	void Update () {
		// On a 1000x600 screen this gives x 40, y 4, width 266 and height 120; integer division
		// truncates.
		guiTexture.pixelInset = new Rect(Screen.width*2/50,Screen.height * 0.1f/15,Screen.width*4/15,Screen.height*3/15);
	}
}
