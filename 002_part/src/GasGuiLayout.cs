using UnityEngine;

using UnityEngine.UI;

public class GasGuiLayout : MonoBehaviour {

	public Button gazbuton;

	// Use this for initialization
	void Start () {
		// Zero position and scale let pixelInset alone set the rectangle in pixels.
		transform.position = Vector3.zero;
		transform.localScale = Vector3.zero;
	}
	
	// Update is called once per frame
	void Update () {
		// On a 1200x600 screen this gives x 1000, y 4, width 240 and height 160.
		guiTexture.pixelInset = new Rect(Screen.width*1/1.2f,Screen.height * 0.1f/15,Screen.width*3/15,Screen.height*4/15);
	}
}
