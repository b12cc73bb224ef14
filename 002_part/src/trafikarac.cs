using UnityEngine;

/// <summary>
/// Traffic car. hizdusman is its speed in the units of hareketaracbir.Speed; yon 0 or 1 drives with
/// the player, another yon against it with a negative hizdusman. aracyavaslat changes hizdusman.
/// </summary>
[System.Serializable]
public class trafikarac : MonoBehaviour {

	public float hizdusman;
	public int yon;

	// Moves along z the way hareketaracbir moves the player, and stops when play is 0.
	public void FixedUpdate ()
	{
		Vector3 velocity = rigidbody.velocity;
		velocity.z = hizdusman * Time.deltaTime * GameSession.play;
		rigidbody.velocity = velocity;
	}
}
