/*
 * Moves a rigidbody sideways from device tilt and from the input axes, then spins its transform so
 * it looks like it rolls. Update sets the velocity and force, and LateUpdate turns the distance
 * moved since the last frame into rotation.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(Rigidbody))]
 public class TiltRoller : MonoBehaviour
 {
     public Vector3 tilt = Vector3.zero;
     public float speed;
     float circ;
     Vector3 previousPosition;

     public void Start()
     {
         // The x extent is used as the radius, so an extent of 0.5 gives a circumference of about
         // 3.14.
         circ = 2.0f * Mathf.PI * collider.bounds.extents.x;
         previousPosition = transform.position;
     }

     public void Update()
     {
     	tilt.x=Input.acceleration.x;

     	if (tilt.x>0)
     	{
     	Vector3 newVelocity=rigidbody.velocity;
     	// This replaces the x velocity rather than adding to it, so the value depends on frame
     	// time: at 60 fps it is 10000/60, about 166.7. A tilt of exactly 0 leaves the x velocity
     	// unchanged.
     	newVelocity.x=(10000*Time.deltaTime);
     	rigidbody.velocity=newVelocity;
     	}
     
     	
     	if (tilt.x<0)
     	{
     	Vector3 newVelocity=rigidbody.velocity;
     	newVelocity.x=(-10000*Time.deltaTime);
     	rigidbody.velocity=newVelocity;
     	}
         rigidbody.AddForce(new Vector3(Input.GetAxis("Horizontal"), 0.0f, Input.GetAxis("Vertical"))*speed*Time.deltaTime);
         }
			public void LateUpdate()
     {
         Vector3 delta = transform.position - previousPosition;
         // The axes are swapped so that moving along +z turns the object about +x and moving along
         // +x turns it about -z.
         delta = new Vector3(delta.z, 0.0f, -delta.x);
			// Distance divided by circumference gives turns, and times 360 gives degrees. Moving
			// one full circumference turns the object 360 degrees.
			transform.Rotate((delta/circ)*360, Space.World);
         previousPosition = transform.position;
     }
}
