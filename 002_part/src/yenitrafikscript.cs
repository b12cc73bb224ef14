/*
 * Recycles a traffic object: each frame it finds the Player-tagged object and, once this object is
 * at least 11 units behind the player in z or more than 100 units ahead, moves it ahead of the
 * player into a lane. The lane x comes from the four offsets set in Start, picked by seritsayisi
 * and yon: 2 and 1 use A or B, 2 and 2 use C or D, and anything else uses any of the four.
 * Rotation is reset to the rotation captured in Start.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class yenitrafikscript : MonoBehaviour {

		public GameObject player;
		public Vector3 konum;
		public float distance ;
		public float deger;
		public int degerx;
		public float LaneOffsetA;
		public float LaneOffsetB;
		public float LaneOffsetC;
		public float LaneOffsetD;
		public float randomkonum;
		public Vector3[] positionArray;
		/// <summary>
		/// This is the identity rotation only until Start replaces it with the object's rotation in
		/// the scene.
		/// </summary>
		public Quaternion startrotation = Quaternion.Euler(0, 0, 0);
		public int seritsayisi;
		public int yon;
		
		// Use this for initialization
		public virtual void Start () {
			// These values replace whatever the Inspector held, so lane positions can only be
			// changed here.
			LaneOffsetA = -2.001276f;
			LaneOffsetB = -0.8509266f;
			LaneOffsetC = 0.3156031f;
			LaneOffsetD = 1.455524f;
			startrotation = transform.rotation;
			
		}
		
		// Update is called once per frame
		public virtual void Update () {
			// Looked up every frame, overwriting any Inspector value; if no object has the tag,
			// player is null and the transform access on the next line throws.
			player = GameObject.FindGameObjectWithTag("Player");
			
			Debug.Log (konum);
			konum = new Vector3(0,0,player.transform.position.z - transform.position.z);
			
			// Positive when the player is ahead of this object; for example, player z 120 and this
			// z 100 give 20, which passes the test.
			distance = konum.z;
			if(distance >= 11 || distance < -100)
			{
				transform.rotation = startrotation;
			
				if(seritsayisi == 2 && yon == 1)//iki sürü sağda gidiş
				{
					deger = Random.Range(24f,90f);
	// Casting truncates, so draws in [1,2) give 1 and draws in [2,3) give 2.
	degerx = (int)Random.Range(1f,3f);
					if(degerx == 1 )
					{
						randomkonum = Random.Range(1f,5f);
						 
						StartCoroutine(Wait(Random.Range(1f,5f)));
						
						// The z is set first, and the next line keeps it while replacing x with
						// the lane offset; for example, player z 200, deger 40 and randomkonum 3
						// put the object at z 243.
						transform.position = new Vector3(transform.position.x, 	transform.position.y, player.transform.position.z + deger + randomkonum);
						transform.position = new Vector3( LaneOffsetA , transform.position.y, transform.position.z);
						transform.rotation = startrotation;
						
					}
					if(degerx == 2)
					{
						randomkonum = Random.Range(1f,5f);
						 
						StartCoroutine(Wait(Random.Range(1f,5f)));
						
						transform.position = new Vector3(transform.position.x, 	transform.position.y, player.transform.position.z + deger + randomkonum);
						transform.position = new Vector3( LaneOffsetB , transform.position.y, transform.position.z);
						transform.rotation = startrotation;
					}
				}
				
				else if(seritsayisi == 2 && yon == 2)//iki sürü sağda dönüş
				{
					deger = Random.Range(30f,90f);
	degerx = (int)Random.Range(1f,3f);
					if(degerx == 1 )
					{
						randomkonum = Random.Range(1f,5f);
						 
						StartCoroutine(Wait(Random.Range(1f,5f)));
						
						transform.position = new Vector3(transform.position.x, 	transform.position.y, player.transform.position.z + deger + randomkonum);
						transform.position = new Vector3( LaneOffsetC, transform.position.y, transform.position.z);
						transform.rotation = startrotation;
						
					}
					if(degerx == 2)
					{
						randomkonum = Random.Range(1f,5f);
						
						StartCoroutine(Wait(Random.Range(1f,5f)));
						
						transform.position = new Vector3(transform.position.x, 	transform.position.y, player.transform.position.z + deger + randomkonum);
						transform.position = new Vector3( LaneOffsetD, transform.position.y, transform.position.z);
						transform.rotation = startrotation;
					}
				}
				else
				{
					deger = Random.Range(26f,82f);
	// Truncation gives 1 to 4 here, one value for each lane offset from A to D.
	degerx = (int)Random.Range(1f,5f);
					if(degerx == 1)//iki sürü sol gidiş
					{
						randomkonum = Random.Range(1f,5f);
						 
						StartCoroutine(Wait(Random.Range(1f,5f)));
						
						transform.position = new Vector3(transform.position.x, 	transform.position.y, player.transform.position.z + deger + randomkonum);
						transform.position = new Vector3( LaneOffsetA , transform.position.y, transform.position.z);
						transform.rotation = startrotation;
						
					}
					else if(degerx == 2)
					{
						randomkonum = Random.Range(1f,5f);
						 
						StartCoroutine(Wait(Random.Range(1f,5f)));
						
						transform.position = new Vector3(transform.position.x, 	transform.position.y, player.transform.position.z + deger + randomkonum);
						transform.position = new Vector3( LaneOffsetB , transform.position.y, transform.position.z);
						transform.rotation = startrotation;
						
					}
					
					
					else if( degerx == 3)//iki sürü sağ gidiş
					{
						randomkonum = Random.Range(1f,5f);
						 
						StartCoroutine(Wait(Random.Range(1f,5f)));
						
						transform.position = new Vector3(transform.position.x, 	transform.position.y, player.transform.position.z + deger+ randomkonum);
						transform.position = new Vector3( LaneOffsetC , transform.position.y, transform.position.z);
						transform.rotation = startrotation;
						
					}
					else if( degerx == 4) //iki sürü sağ dönüş
					{
						randomkonum = Random.Range(1f,5f);
						
						StartCoroutine(Wait(Random.Range(1f,5f)));
						
						transform.position = new Vector3(transform.position.x, 	transform.position.y, player.transform.position.z + deger + randomkonum);
						transform.position = new Vector3( LaneOffsetD, transform.position.y, transform.position.z);
						transform.rotation = startrotation;
					}
				}
			}
		}

		/// <summary>
		/// Only waits and then ends; nothing in this class runs after the yield.
		/// </summary>
		public virtual IEnumerator Wait(float time)
		{
			yield return new WaitForSeconds(time);
		}
		
	}
