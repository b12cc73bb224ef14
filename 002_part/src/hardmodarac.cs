/*
 * Drives a player vehicle. FixedUpdate sets forward and sideways velocity. Update steps speed
 * through bands, scores timed bonuses, tracks distance, and tilts the body and updates the
 * effects, camera and text. CurrentSpeed is held at six times the shown speed: band tests divide
 * it by 6, and the clamps multiply their limits by 6. GameSession.play multiplies motion, tilt and
 * scoring, so a value of 0 halts them. The static score, speed and bonus fields are shared by all
 * instances.
 */
using UnityEngine;
using UnityEngine.UI;

public class hardmodarac : MonoBehaviour {

	public Vector3 tilt = Vector3.zero; 
	public float speed; 
	
	private float circ; 
	
	private Vector3 previousPosition; 
	
	public int start;
	public int ExtraLimit;
	[System.NonSerialized]
	public static float CurrentSpeed;
	
	public GameObject isinsag; 
	public GameObject isinsol;
	public GUITexture GasGuiTexture;
	public GUITexture frengui;
	public Transform normalrotation;
	public Transform torotate;
	public int ivme; 
	public int fren;
	public float minspeed; 
	public int maxspeed;
	public Vector3 baslangic;
	public Vector3 distance;
	public float kusur;
	public GameObject sagspark;
	public GameObject solspark;
	public float anlikhiz;
	public float artis;
	[System.NonSerialized]
	public static float skorx;
	[System.NonSerialized]
	public static int skor;
	[System.NonSerialized]
	public static float rotasyon;
	public float maxrotate; 
	public float minrotate; 
	public int aciKordinatx; 
	public int aciKordinatz; 
	public Vector3 OriginalScale;
	public int donusivme; 
	public Text skorYazdir;
	public Text distanceYazdir;
	public Button imlec;
	[System.NonSerialized]
	public static float hizorani;
	[System.NonSerialized]
	public static float rotasyonx;
	public Button GasPedalButton;
	[System.NonSerialized]
	public static float timera;
	[System.NonSerialized]
	public static int bonus;
	[System.NonSerialized]
	public static int combo;
	public int scalex;
	public int scalez;
	public float lightinstensity;
	public LensFlare LensFlare;
	public float lensflaredeger;
	public GUISkin label;
	public Texture2D scorex;
	public Texture2D distancex;
	public GUIStyle smallFont;
	public GUIStyle largeFont;
	public Texture2D speedOMeterDial;
	public Texture2D speedOMeterPointer;
	public Texture2D pause;
	public Button buttonx;
	public Sprite pausex;

	
	// Use this for initialization 
	void Start () { 
		combo = 0;
		bonus = 0;
		scalex = 1;
		scalez = 0;
		anlikhiz = 0f;
		baslangic = transform.position;
		Debug.Log (baslangic);
		GasGuiTexture = GameObject.Find("gazgui").guiTexture;
		frengui = GameObject.Find("frengui").guiTexture;
		OriginalScale = transform.localScale;
		lightinstensity = 0f;
		lensflaredeger = 0;
		
		
		
		start = 300;
		ExtraLimit = 500;
		
		
		circ = Mathf.PI * 2 * collider.bounds.extents.x; 
		previousPosition = transform.position; 
		
	} 
	void FixedUpdate () { 
		// Forward speed is CurrentSpeed times the frame delta. Only z is replaced here and only x
		// below, so vertical velocity from physics is kept.
		float tilt = CurrentSpeed*Time.deltaTime * GameSession.play;
		Vector3 velocity = rigidbody.velocity;
		velocity.z = tilt;
		rigidbody.velocity = velocity; 

		float speed = donusivme * Input.GetAxis("Horizontal") * 200 * Time.deltaTime * GameSession.play ;
		velocity = rigidbody.velocity;
		velocity.x = speed;
		rigidbody.velocity = velocity; 
		
		
	} 
	

void Update() {
	timera -= 1 * Time.deltaTime;
	LensFlare = (LensFlare)GameObject.Find("lensflareplayer").GetComponent(typeof(LensFlare));
	sagspark = GameObject.Find("sagspark");
	solspark = GameObject.Find("solspark");

		isinsag = GameObject.Find("afterburnerrightplayer");
		isinsol = GameObject.Find("afterburnerleftplayer");

	// timera counts down in seconds. Once it is no longer above 0, it is held at 0 and the bonus
	// multiplier resets.
	if(!(timera >0)){
				timera = 0;
				bonus = 0;
	}
		// Fires once, on the frame the countdown passes 2.
		if(timera < 2 && timera + Time.deltaTime >= 2){
		// Adds 100 times the current bonus before raising it, so a bonus of 2 adds 200 and leaves
		// 3.
		skorx += 100 * bonus;
		bonus++;
	}
		skorYazdir.text = string.Empty + skor;
		// Shows kusur divided by 1000 with two decimals: 5678 becomes round(567.8) = 568, then
		// 5.68. kusur is refreshed two lines below, so the text lags one frame behind.
		distanceYazdir.text = string.Empty + (Mathf.Round(kusur/10)/100) + "µκ";
		distance = new Vector3 (0,0,transform.position.z - baslangic.z);
		kusur = distance.z;



		Camera.main.transform.position = new Vector3 (-0.2523431f, 25f, transform.position.z-2.2f);
		LensFlare.brightness = lensflaredeger;
		// Each band keys on the shown speed (CurrentSpeed / 6) and sets the score factor artis and
		// the afterburner particle lifetime; faster bands give longer trails.
		if(CurrentSpeed*1/6 >= 0 && CurrentSpeed*1/6 < 40){
			artis = 0;
		isinsag.particleSystem.startLifetime = 0.4f;
		isinsol.particleSystem.startLifetime = 0.4f;
		}
		if(CurrentSpeed*1/6 >= 40 && CurrentSpeed*1/6 < 60){
		artis = 0;
		isinsag.particleSystem.startLifetime = 0.5f;
		isinsol.particleSystem.startLifetime = 0.5f;
		}
		if(CurrentSpeed*1/6 >= 60 && CurrentSpeed*1/6 < 80){
		artis = 1;
		isinsag.particleSystem.startLifetime = 0.55f;
		isinsol.particleSystem.startLifetime = 0.55f;
		}
		if(CurrentSpeed*1/6 >= 80 && CurrentSpeed*1/6 < 100){
		artis = 1;
		isinsag.particleSystem.startLifetime = 0.6f;
		isinsol.particleSystem.startLifetime = 0.6f;
		}
		if(CurrentSpeed*1/6 >= 100 && CurrentSpeed*1/6 < maxspeed){
		artis = 1f;
		isinsag.particleSystem.startLifetime = 0.68f;
		isinsol.particleSystem.startLifetime = 0.68f;
		}

			skorx += artis*GameSession.play * 11 * Time.deltaTime * CurrentSpeed/200 * 0;
			skor = (int)Mathf.Round(skorx);

		
		// Acceleration uses the anlikhiz chosen by the bands below on the previous frame, and it
		// shrinks as speed rises. Example: with ivme 6 at shown speed 50, anlikhiz is 1, adding 6
		// raw, which is one shown unit.
		CurrentSpeed +=ivme * anlikhiz;
		if(CurrentSpeed*1/6 >= 0 && CurrentSpeed*1/6 < 35){
			lensflaredeger = 0f;
			anlikhiz = 1.5f;
		}
		if(CurrentSpeed*1/6 >= 35 && CurrentSpeed*1/6 < 65){
			lensflaredeger = 0f;
			anlikhiz = 1f;
		}
		if(CurrentSpeed*1/6 >= 65 && CurrentSpeed*1/6 < 85){
			lensflaredeger = 0f;
			anlikhiz = 0.7f;
		}
		if(CurrentSpeed*1/6 >= 85 && CurrentSpeed*1/6 < maxspeed){
			// Above 85, the flare brightens by 0.01 per frame, capped at 0.4.
			lensflaredeger += 0.010f;
			anlikhiz = 0.3f;
			if(lensflaredeger >= 0.4f){
			lensflaredeger = 0.4f;
					}
		}
	
		
	

	
	// At or above maxspeed, the speed is pinned to the top and the flare may climb to 0.8. Below
	// minspeed, the speed is raised to the floor.
	if(CurrentSpeed*1/6 >= maxspeed){
			artis = 2;
			lensflaredeger += 0.050f;
			CurrentSpeed = maxspeed * 6;
				if(lensflaredeger >= 0.8f){
				lensflaredeger = 0.8f;
			}
		}
		else if(CurrentSpeed*1/6 < minspeed){
			CurrentSpeed = minspeed*6;
	}
	Vector3 angles = transform.eulerAngles;
	// Tilt comes from the device accelerometer, then the keyboard axis adds up to 15 degrees.
	// aciKordinatx and aciKordinatz scale how much goes to x and to z.
	angles.x = Input.acceleration.x * 100 * aciKordinatx * GameSession.play;
	transform.eulerAngles = angles;
	angles = transform.eulerAngles;
	angles.z = Input.acceleration.x * 100 * aciKordinatz * GameSession.play;
	transform.eulerAngles = angles;
		
	angles = transform.eulerAngles;
	angles.x = transform.eulerAngles.x + (Input.GetAxis("Horizontal") * 15 * aciKordinatx * GameSession.play);
	transform.eulerAngles = angles;
	angles = transform.eulerAngles;
	angles.z = transform.eulerAngles.z + (Input.GetAxis("Horizontal") * 15 * aciKordinatz * GameSession.play);
	transform.eulerAngles = angles;

	// The right spark is hidden left of 1.693857 and the left spark right of -2.214263.
	// OnCollisionEnter shows them again on contact with objects tagged sag or sol.
	if(transform.position.x < 1.693857f)
		sagspark.renderer.enabled = false;
	if(transform.position.x > -2.214263f)
		solspark.renderer.enabled = false;



}
/// <summary>
/// Draws the score icon and value at the top left and the rounded shown speed near the right edge.
/// </summary>
void OnGUI () {
		GUI.skin = label;
				
		GUILayout.BeginArea(new Rect(10,10,100,100));
		GUILayout.Box(scorex);
		GUILayout.TextArea(string.Empty+skor);
		GUILayout.EndArea();
		GUI.Label(new Rect(Screen.width * 9/10, Screen.height * 1/5, Screen.width * 5, Screen.height * 5 ), "hiz\n  " + Mathf.Round(CurrentSpeed*1/6));
		
	
		
}

void OnCollisionEnter(Collision c) {
	if(c.gameObject.tag == "sag")
		sagspark.renderer.enabled = true;
		if(c.gameObject.tag == "sol"){
				Debug.Log("AT");
			solspark.renderer.enabled = true;
		}
}
	
}
