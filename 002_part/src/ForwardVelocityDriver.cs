/*
 * Each frame sets the rigidbody's z velocity to 50, sets its x velocity to 1000 while Down Arrow
 * is held, and zeroes x once the object is at or past x 436.
 */
using System;
using UnityEngine;




[System.Serializable]
public class ForwardVelocityDriver : MonoBehaviour 
{

	public ForwardVelocityDriver(){}

	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
		int forwardSpeed = 50;
						Vector3 velocity = rigidbody.velocity;
						velocity.z = forwardSpeed;
		rigidbody.velocity = velocity;
		
		if (Input.GetKey (KeyCode.DownArrow)) {
						int sideSpeed = 1000;
						Vector3 sideVelocity = rigidbody.velocity;
						sideVelocity.x = sideSpeed;
						rigidbody.velocity = sideVelocity;
				}

		// This check runs after the key check, so past 436 the zeroed x wins even while the key is
		// held.
		if (transform.position.x >= 436) {
						int stopSpeed = 0;
						Vector3 stoppedVelocity = rigidbody.velocity;
						stoppedVelocity.x = stopSpeed;
						rigidbody.velocity = stoppedVelocity;
		}
	}


}
