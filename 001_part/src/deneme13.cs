using UnityEngine;

public class deneme13 : MonoBehaviour
{
	private stop jsScript;

	void Awake()
	{
	// Needs a stop component on this object, or Update throws.
	jsScript = (stop) GetComponent(typeof(stop));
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
