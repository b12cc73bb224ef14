using UnityEngine;

/// <summary>
/// Player car's health. Static, so it outlives a scene load; Start fills it again. One collision
/// with a traffic car empties it, which ends the run in hareketaracbir.
/// </summary>
[System.Serializable]
public class healthbar : MonoBehaviour {

	public static int health;

	public void Start ()
	{
		health = 100;
	}

	public void OnCollisionEnter(Collision c)
	{
		if (c.gameObject.tag == "trafikarac")
			health = 0;
	}
}
