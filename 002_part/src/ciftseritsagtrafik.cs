/*
 * Recycles a traffic car in the two right-hand lanes. The car is moved once the player is 9 or
 * more units past it, or once it is more than 110 units ahead of the player. It is then placed 27
 * to 80 units ahead of the player in a randomly chosen lane, and its starting rotation is
 * restored. Start fixes the lane x values, which overrides any Inspector values.
 */
using UnityEngine;

[System.Serializable]
public class ciftseritsagtrafik : MonoBehaviour {
public GameObject player;
public Vector3 konum;
public float distance;

public float deger;
public int degerx;
public float RightFirstLaneX;
public float RightSecondLaneX;
public float RightUnusedC;
public float RightUnusedD;
public float randomkonum;
public Vector3[] positionArray;
public Quaternion startrotation =  Quaternion.Euler(0,0,0);

public ciftseritsagtrafik() 
	{
		 startrotation =  Quaternion.Euler(0,0,0);
	}


	public void Start ()
	{
		RightFirstLaneX=0.3156031f;
		RightSecondLaneX=1.455524f;
  		startrotation = transform.rotation;
		player=GameObject.FindGameObjectWithTag("Player");
        
        
	}
			
	public void Update() 
	{

        // Truncating the float range gives 1 or 2, which picks the lane.
        degerx=(int)Random.Range(1f,3f);
        deger=Random.Range(26f,75f);
        
        
        // This is the player's z minus the car's z, so it is positive once the player has passed
        // the car.
        konum=new Vector3(0,0,player.transform.position.z-transform.position.z);
		distance=konum.z;

			
		if (distance>=9 || distance<-110)
		   {
		   	 transform.rotation=startrotation;
       		 if (degerx==1)
       		 {
		     randomkonum=Random.Range(1f,5f);
		     Vector3 newPosition=transform.position;
		     // The new z is the player's z plus deger (26 to 75) plus randomkonum (1 to 5). For
		     // example, with the player at 100, deger 40 and randomkonum 2, the car moves to 142.
		     newPosition.z=player.transform.position.z+deger+randomkonum;
		     transform.position=newPosition;
		     newPosition=transform.position;
		     newPosition.x=RightFirstLaneX;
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
		     newPosition.x=RightSecondLaneX;
		     transform.position=newPosition;
		     transform.rotation=startrotation;
	   		 }

		   }
	}
}
