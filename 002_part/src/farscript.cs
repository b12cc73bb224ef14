/*
 * Sets the attached light's range from the saved "far" flag, blending from near to far over the
 * first second of Time.time, and fixes its spot angle at 20 degrees.
 */
using UnityEngine;

public class farscript : MonoBehaviour {

	public GameObject lightx;
	public float NearRange;
	public float FarRange;
	

	// Use this for initialization
	void Start () {
		lightx = GameObject.Find("light");
	}
	void Update () {
		if(PlayerPrefs.GetInt("far") == 0){
			NearRange=0.4f;
			FarRange=0;
		}

		if(PlayerPrefs.GetInt("far") == 1){
			NearRange=0;
			FarRange=0.4f;
		}
		light.range = Mathf.Lerp(NearRange,FarRange,Time.time);
		light.spotAngle = 20;
	}
}
