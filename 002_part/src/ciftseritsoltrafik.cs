/*
 * Recycles a traffic car in the two left-hand lanes. Once the player is 9 or more units past it,
 * the car is placed 51 to 105 units ahead in a randomly chosen lane, with its starting rotation
 * restored. There is no check for being far ahead, so a distant car waits until it is passed.
 */
using UnityEngine;

[System.Serializable]
public class ciftseritsoltrafik : MonoBehaviour {
public Vector3 konum;
public int degerx;
public float LeftFirstLaneX;
public float LeftSecondLaneX;
public float LeftUnusedC;
public float LeftUnusedD;
public float randomkonum;
public Vector3[] positionArray;
public Quaternion startrotation =  Quaternion.Euler(0,0,0);
public GameObject player;
public float deger;
public float distance;
public ciftseritsoltrafik() 
	{
		 startrotation =  Quaternion.Euler(0,0,0);
	}

	public void Start ()
	{
		LeftFirstLaneX=-2.001276f;
		LeftSecondLaneX=-0.8509266f;
  		startrotation = transform.rotation;
		player=GameObject.FindGameObjectWithTag("Player");       
	}
			
	public void Update() 
	{
        
        // Truncation gives 1 or 2, which selects LeftFirstLaneX or LeftSecondLaneX.
        degerx=(int)Random.Range(1f,3f);
        deger=Random.Range(50f,100f);
      
        konum=new Vector3(0,0,player.transform.position.z-transform.position.z);
		distance=konum.z;

			
		if (distance>=9)
		   {
		   	 transform.rotation=startrotation;
       		 if (degerx==1)
       		 {
		     randomkonum=Random.Range(1f,5f);
		     Vector3 newPosition=transform.position;
		     // For example, with the player at 200, deger 60 and randomkonum 3, the new z is 263.
		     newPosition.z=player.transform.position.z+deger+randomkonum;
		     transform.position=newPosition;
		     newPosition=transform.position;
		     newPosition.x=LeftFirstLaneX;
		     transform.position=newPosition;
		     transform.rotation=startrotation;
	   		 }
       		 if (degerx==2)
       		 {
           	 randomkonum=Random.Range(1f,5f);
		     Vector3 newPosition=transform.position;
		     newPosition.z=player.transform.position.z+deger+randomkonum;
		     transform.position=newPosition;
		     newPosition=transform.position;
		     newPosition.x=LeftSecondLaneX;
		     transform.position=newPosition;
		     transform.rotation=startrotation;
	   		 }

		   }
	}
}
