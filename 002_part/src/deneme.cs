/*
 * A component with an empty Start, so it does nothing at runtime.
 */
using UnityEngine;

[System.Serializable]
public class deneme : MonoBehaviour {
	public void Start ()
	{
	}
}
