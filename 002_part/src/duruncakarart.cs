/*
 * A component with empty Start and Update, so it has no runtime effect.
 */
using UnityEngine;

[System.Serializable]
public class duruncakarart : MonoBehaviour {

	public void Start ()
	{
		
	}
	public void Update() 
	{
				
	}
}
