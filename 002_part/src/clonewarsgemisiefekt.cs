/*
 * Keeps an object ahead of the player by jumping it 600 to 1199 units forward along z once the
 * player is 42 or more units past it. When a collider tagged "Player" enters its trigger, it plays
 * the audio on the object named "klonwars".
 */
using UnityEngine;

[System.Serializable]
public class clonewarsgemisiefekt : MonoBehaviour {
public GameObject player;
public Vector3 fark;
public int ses;
public Vector3 konum;
public float distance;
public int deger;
public GameObject clonWars;

	public void Start ()

	{	
		clonWars=GameObject.Find("klonwars");
		player=GameObject.FindGameObjectWithTag("Player");

	}
			
	public void Update()
	{

		fark=new Vector3(0,0,player.transform.position.z-transform.position.z);
		
		

	if (fark.z>=42)
	{
	  // Truncating to an int gives whole-unit jumps, such as 873.
	  deger=(int)Random.Range(600f,1200f);

	  Vector3 newPosition=transform.position;
	  newPosition.z=transform.position.z+deger;
	  transform.position=newPosition;

     }

  
   konum=new Vector3(0,0,player.transform.position.z-transform.position.z);
   distance=konum.z;
	}
			public void OnTriggerEnter(Collider c) 
		{
		   if (c.gameObject.tag=="Player")

		   {
		    // This uses the object found in Start, so it depends on an object named "klonwars"
		    // existing when Start runs.
		    clonWars.audio.Play();

		   }
	    }


}
