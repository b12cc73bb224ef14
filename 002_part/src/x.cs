/*
 * Each frame sets the rigidbody's z and x velocities to 500 times the frame time and eases the
 * rotation toward konum, which Awake builds from the Euler fields; at or past x 315 it also eases
 * back toward startkonum.
 */
using System;
using UnityEngine;




[System.Serializable]
public class örnek : MonoBehaviour 
{
		public float EulerX;
		public float EulerY;
		public float EulerZ;
		public float StartEulerX;
		public float StartEulerY;
		public float StartEulerZ;
		public Quaternion konum;
		public Quaternion startkonum;

		public virtual void Awake(){
			konum = Quaternion.Euler (EulerX, EulerY, EulerZ);
			startkonum = Quaternion.Euler(StartEulerX, StartEulerY, StartEulerZ);
		}

		public virtual void Start () {


		
		}
		
		// Update is called once per frame
		public virtual void Update () {
		Debug.Log (konum);
				// Scaled by frame time, so at 60 fps this is about 8.3, and the speed falls as the
				// frame rate rises.
				float  forwardSpeed = 500 * Time.deltaTime;
				Vector3 velocity = rigidbody.velocity;
				velocity.z = forwardSpeed;
				rigidbody.velocity = velocity;
			
				float sideSpeed = 500 * Time.deltaTime;
				Vector3 sideVelocity = rigidbody.velocity;
				sideVelocity.x = sideSpeed;
				rigidbody.velocity = sideVelocity;
		
		// Eases toward konum by a tenth of the frame time each frame.
		transform.rotation = Quaternion.Lerp(transform.rotation, konum, Time.deltaTime * .1f);

		if(transform.position.x >= 315)
			transform.rotation = Quaternion.Lerp(transform.rotation, startkonum, Time.deltaTime * .1f);

		}
		}
