/*
 * Zeroes the transform so that pixelInset alone sets the GUITexture's screen position and size.
 */
using UnityEngine;

[System.Serializable]
public class cangui : MonoBehaviour{

	public cangui (){}

	public void Start (){

transform.position=Vector3.zero;
transform.localScale=Vector3.zero;

guiTexture.pixelInset=new Rect(Screen.width*1/160, Screen.height*7.4f/10, Screen.width*3/10, Screen.height*3/10);

	}
	public void Update() {
	}
}
