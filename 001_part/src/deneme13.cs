using UnityEngine;

public class deneme13 : MonoBehaviour
{
	private deneme12 jsScript;

	void Awake()
	{
	// Needs a deneme12 component on this object, or Update throws.
	jsScript = (deneme12) GetComponent(typeof(deneme12));
	}

	void  OnGUI ()
	{
	
	}
	
	// Update is called once per frame
	void  Update ()
	{
	Debug.Log(jsScript.message);
	}
}
