/*
 * Clears only FreezePositionX on the rigidbody each frame and keeps the other constraint flags.
 */
using UnityEngine;

[System.Serializable]
public class dasas : MonoBehaviour {

	public void Start ()
	{
	}
	public void Update() 
	{

		rigidbody.constraints = rigidbody.constraints & ~RigidbodyConstraints.FreezePositionX;

	}
}
