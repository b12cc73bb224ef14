/*
 * Drives a player vehicle in Unity and keeps its score, speed bands, effects and end-of-run
 * summary. FixedUpdate sets the Rigidbody velocity from the static Speed and sets the body's tilt
 * from accelerometer and keyboard input. Update either runs a frame of play or, once
 * healthbar.health is zero or below, shows the results screen. A play frame reads Speed/6 against
 * fixed bands to choose the score multiplier, the acceleration factor, the exhaust particle
 * lifetime and the lens flare, then clamps Speed and applies throttle input. GameSession.play
 * multiplies most movement and timing terms, and the game-over branch sets it to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class hareketaracbir : MonoBehaviour
{
    public Vector3 tilt = Vector3.zero;
    public float speed;
    private float circ;
    private Vector3 previousPosition;
    public int start;
    public int ExtraLimit;
    /// <summary>
    /// Static, so one value is shared by every instance and other classes can read it without a
    /// reference. Update compares Speed/6 against the band limits, so Speed 600 falls in the 90 to
    /// 120 band.
    /// </summary>
    public static float Speed;
    public GameObject isinsag;
    public GameObject isinsol;
    public GUITexture gazgui, frengui;
    public Transform normalrotation;
    public Transform torotate;
    public float ivme, fren;
    public int minspeed, maxspeed;
    public Vector3 baslangic;
    public Vector3 distance;
    /// <summary>
    /// Distance travelled along z from the start point, refreshed each play frame; the distance
    /// text and the end-of-run reward are both derived from it.
    /// </summary>
    public float kusur;
    public GameObject sagspark, solspark;
    /// <summary>
    /// anlikhiz scales throttle input and shrinks as speed rises; artis is the score multiplier
    /// picked from the speed band.
    /// </summary>
    public float anlikhiz = 0, artis;
    public static float skorx;
    public static int skor;
    public static float rotasyon;
    public float maxrotate;
    public float minrotate;
    public int aciKordinatx;
    public int aciKordinatz;
    public Vector3 uzunluk;
    public float donusivme;
    public Text skorYazdir;
    public Text skorYazdir2;
    public Text skorYazdir3;
    public Text skorYazdir4;
    public Text skorYazdirtr;
    public Text skorYazdir2tr;
    public Text skorYazdir3tr;
    public Text skorYazdir4tr;
    public GameObject skorYazdirkontrol;
    public GameObject skorYazdir2kontrol;
    public GameObject skorYazdir3kontrol;
    public GameObject skorYazdir4kontrol;
    public GameObject skorYazdirkontroltr;
    public GameObject skorYazdir2kontroltr;
    public GameObject skorYazdir3kontroltr;
    public GameObject skorYazdir4kontroltr;
    public Text distanceYazdir;
    public Button imlec;
    public static float hizorani;
    public static float rotasyonx;
    public Button gazc;
    public static float timera;
    public static int bonus;
    public static int combo;
    public int scalex, scalez;
    public float lightinstensity;
    public LensFlare lf;
    public float lensflaredeger;
    public float kameraUzaklik;
    public float highspeed;
    public float excellentspeed;
    public float ultraspeed;
    public static int kombosayisi;
    public Text hizkelime;
    public GameObject canvasnormal, canvasstop, canvasrestart;
    public Text distanceyazdir;
    public Text highspeedyazdir;
    public Text excellentspeedyazdir;
    public Text ultraspeedyazdir;
    public Text skoryazdir;
    public Text komboyazdir;
    public Text distancekazanc;
    public Text highkazanc;
    public Text excellentkazanc;
    public Text ultrakazanc;
    public Text combokazanc;
    public Text toplamkazanc;
    public Text leftlane;
    public Text leftlanesaniye;
    public Text leftlanekazanc;
    public Button leftlaneelmas;
    /// <summary>
    /// Throttle mode: 0 uses Vertical axis and touch input with a constant slowdown, 1 adds ivme *
    /// anlikhiz every frame with no input.
    /// </summary>
    public int mod;
    /// <summary>
    /// A value of 2 turns on left-lane timing and the left-lane reward; 0 and 1 use the one-way
    /// best score key.
    /// </summary>
    public int serit;
    public float ciftseritsayac;
    public float ciftserictoplamsayac;
    /// <summary>
    /// Multiplier in the score step; both left-lane branches set it to 1.
    /// </summary>
    public float ciftyonskorartir;
    public Text bestscore;
    /// <summary>
    /// When this is 1 the game-over branch is skipped even at zero health, and the play branch
    /// keeps running.
    /// </summary>
    public int serbestmodtekrar;
    public int serbestcurrentlevel;
    public static int toplamkazancint;
    /// <summary>
    /// Guard so the run's reward is added to the "para" preference once, even though the game-over
    /// branch runs every frame.
    /// </summary>
    public int carpismasayaci = 0;
    public Text distanceyazi;
    public Text highyazi;
    public Text excellentyazi;
    public Text ultrayazi;
    public Text yazi;
    public Vector3 baslangicKamera;
    public Vector3 bitisKamera;
    public Text ciftseritsayacyazdir;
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

    /// <summary>
    /// Resets the per-run counters and statics and finds scene objects by name, so those names must
    /// exist in the scene or the later member accesses fail.
    /// </summary>
    void Start()
    {
        carpismasayaci = 0;
        kombosayisi = 0;
        ciftyonskorartir = 1;
        ciftseritsayac = 0;
        ciftserictoplamsayac = 0;
        highspeed = 0;
        excellentspeed = 0;
        ultraspeed = 0;
        combo = 0;
        skorx = 0;
        bonus = 0;
        scalex = 1;
        scalez = 0;
        anlikhiz = 0;
        sagspark = GameObject.Find("sagspark");
        solspark = GameObject.Find("solspark");
        // Start point for distance; kusur is measured from its z.
        baslangic = transform.position;
        Debug.Log(baslangic);
        isinsag = GameObject.Find("afterburnerrightplayer");
        isinsol = GameObject.Find("afterburnerleftplayer");
        gazgui = GameObject.Find("gazgui").guiTexture;
        frengui = GameObject.Find("frengui").guiTexture;
        uzunluk = transform.localScale;
        lightinstensity = 0;
        lensflaredeger = 0;
        lf = GameObject.Find("lensflareplayer").GetComponent(typeof(LensFlare)) as LensFlare;
        start = 300;
        ExtraLimit = 500;
        // Circumference of a circle whose radius is the collider's x half-extent, e.g. half-extent
        // 0.5 gives about 3.14.
        circ = Mathf.PI * 2 * GetComponent<Collider>().bounds.extents.x;
        previousPosition = transform.position;
    }

    void FixedUpdate()
    {
        // Sets forward velocity directly each physics step, replacing any z velocity from
        // collisions; inside FixedUpdate Time.deltaTime is the fixed step, so Speed 600 with a
        // 0.02 step gives z velocity 12.
        float moveHorzirontal = Speed * Time.deltaTime*GameSession.play;
        Vector3 movement = GetComponent<Rigidbody>().velocity;
        movement.z = moveHorzirontal;
        GetComponent<Rigidbody>().velocity = movement ;
        // Sideways velocity from device tilt; with donusivme 0, tilt 0.3 and a 0.02 step this is
        // 0.5 * 0.3 * 100 * 0.02 = 0.3.
        float movex = (donusivme + 0.5f) * Input.acceleration.x * 100 * Time.deltaTime*GameSession.play;
        Vector3 movement2 = GetComponent<Rigidbody>().velocity;
        movement2.x = movex;
        GetComponent<Rigidbody>().velocity = movement2;
        // Sets the x and z Euler angles absolutely from tilt, scaled by aciKordinatx and
        // aciKordinatz, so a zero factor keeps that axis at 0.
        float movex2 = Input.acceleration.x * 100 * aciKordinatx*GameSession.play;
        Vector3 movement3 = transform.eulerAngles;
        movement3.x = movex2;
        transform.eulerAngles = movement3;
        float movex3 = Input.acceleration.x * 100 * aciKordinatz*GameSession.play;
        Vector3 movement4 = transform.eulerAngles;
        movement4.z = movex3;
        transform.eulerAngles = movement4;
        // Keyboard steering adds up to 15 degrees per unit of axis on top of the tilt angle;
        // because the tilt lines overwrite the angle first in each step, the offset does not build
        // up over steps.
        float movex4 = transform.eulerAngles.x + Input.GetAxis("Horizontal") * 15 * aciKordinatx*GameSession.play;
        Vector3 movement5 = transform.eulerAngles;
        movement5.x = movex4;
        transform.eulerAngles = movement5;
        float movex5 = transform.eulerAngles.z + Input.GetAxis("Horizontal") * 15 * aciKordinatz*GameSession.play;
        Vector3 movement6 = transform.eulerAngles;
        movement6.z = movex5;
        transform.eulerAngles = movement6;
    }

    void Update()
    {
        // Left-lane timing: while x is left of -0.22, a current streak and a run total both grow
        // by elapsed time, and the streak is shown in English for dil 0 or Turkish for dil 1.
        if (serit == 2)
        {
            if (transform.position.x < -0.22f)
            {
                ciftseritsayac += 1 * Time.deltaTime*GameSession.play;
                ciftserictoplamsayac += 1 * Time.deltaTime*GameSession.play;
                ciftyonskorartir = 1;
                if(PlayerPrefs.GetInt("dil")==0)
                {
                    leftlane.text = "left lane";
                    ciftseritsayacyazdir.text = ("left lane" + "\n+" + (Mathf.Round(ciftseritsayac * 100) / 100));
                }
                if (PlayerPrefs.GetInt("dil") == 1)
                {
                    leftlane.text = "Sol Şerit";
                    ciftseritsayacyazdir.text = ("Sol Şerit" + "\n+" + (Mathf.Round(ciftseritsayac * 100) / 100));
                }
            }
            // Leaving the left lane clears the streak and its text but keeps the run total.
            if (transform.position.x >= -0.22f)
            {
                ciftseritsayac = 0;
                ciftseritsayacyazdir.text = "";
                ciftyonskorartir = 1;
            }
        }
        // End of run. This branch repeats every frame while health stays at zero or below, so each
        // step here must tolerate repetition; best scores are only written when skor beats the
        // stored value.
        if (healthbar.health <= 0 && serbestmodtekrar != 1)
        {
            if (mod == 0 && serit == 2)
            {
                if(skor > PlayerPrefs.GetInt("bestscoreciftmod"))
                {
                    PlayerPrefs.SetInt("bestscoreciftmod", skor);
                    if(PlayerPrefs.GetInt("dil") ==0)
                    bestscore.text = "BEST SCORE TWO WAY";
                    if (PlayerPrefs.GetInt("dil") == 1)
                        bestscore.text = "Çift Şerit En Iyi Skor";
                }
            }
            // Lane settings 0 and 1 are one-way; hard mode keeps its own best below.
            if (mod == 0 && (serit == 0 || serit == 1))
                if (skor > PlayerPrefs.GetInt("bestscorefirstmod"))
                {
                    PlayerPrefs.SetInt("bestscorefirstmod", skor);
                    if (PlayerPrefs.GetInt("dil") == 0)
                        bestscore.text = "BEST SCORE ONE WAY";
                    if (PlayerPrefs.GetInt("dil") == 1)
                        bestscore.text = "Tek Şerit En Iyi Skor";
                }
            if (mod == 1)
            {
                if(skor > PlayerPrefs.GetInt("bestscorehardmod"))
                {
                    PlayerPrefs.SetInt("bestscorehardmod", skor);
                    if (PlayerPrefs.GetInt("dil") == 0)
                        bestscore.text = "BEST SCORE HARD MODE";
                    if (PlayerPrefs.GetInt("dil") == 1)
                        bestscore.text = "Zor Mod En Iyi Skor";
                }
            }

            // Camera target for the results view, higher than the play camera at 25; lerping with
            // t = deltaTime each frame moves a share of the remaining gap, so the camera eases in.
            bitisKamera = new Vector3(-0.2523431f, 35, transform.position.z - kameraUzaklik);
            GameSession.play = 0;
            Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, bitisKamera, 1 * Time.deltaTime);
            canvasnormal.SetActive(false);
            canvasrestart.SetActive(true);
            canvasstop.SetActive(false);
            // Zeroing Speed and GameSession.play stops forward motion and timed accumulation in
            // FixedUpdate.
            Speed = 0;
            komboyazdir.text = "="+"  " + (kombosayisi);
            // Distance shown with two decimals: kusur 2350 gives round(235)/100 = 2.35.
            distanceyazdir.text = "=    " + Mathf.Round(kusur/10)/100 + " µκ";
            highspeedyazdir.text = "=    " + Mathf.Round(Mathf.Round(highspeed * 10) / 10) + " second";
            excellentspeedyazdir.text = "=    " + Mathf.Round(excellentspeed * 10) / 10 + " second";
            ultraspeedyazdir.text = "=    " + Mathf.Round(ultraspeed * 10) / 10 + " second";
            // Per-category rewards: kusur 2350 gives 235 * 7 / 5 = 329; highspeed 30.04 gives
            // 300/10/6 = 5; excellentspeed 10 gives 18; ultraspeed 4 gives 12.
            distancekazanc.text = "" + (Mathf.Round(Mathf.Round(kusur / 10 ) * 7 / 5));
            highkazanc.text = "" + (Mathf.Round(Mathf.Round(highspeed * 10) / 10 / 6 ));
            excellentkazanc.text = "" + (Mathf.Round((excellentspeed * 9 / 5 )));
            ultrakazanc.text = "" + (Mathf.Round((ultraspeed * 3 )));
            // kombosayisi * 110 / 20 is integer arithmetic, so 3 combos give 330 / 20 = 16 before
            // rounding.
            combokazanc.text = "" + (Mathf.Round((kombosayisi*110/20)));
            skoryazdir.text = ""+skor;
            if (serit == 2)
            {
                if(PlayerPrefs.GetInt("dil")==0)
                {
                    leftlane.text = "left lane";
                    leftlanesaniye.text = (Mathf.Round(ciftserictoplamsayac * 100) / 100) + "=" +"   second";
                }
                if (PlayerPrefs.GetInt("dil") == 1)
                {
                    leftlane.text = "Sol Şerit";
                    leftlanesaniye.text = (Mathf.Round(ciftserictoplamsayac * 100) / 100) + "=" + "   saniye";
                }
                leftlanekazanc.text = "" + (Mathf.Round(ciftserictoplamsayac * 3));
                leftlaneelmas.image.enabled = true;
            }
            // Total reward repeats the category formulas above plus three per left-lane second;
            // ciftserictoplamsayac is only counted while serit is 2, so otherwise its term stays 0
            // after Start.
            toplamkazancint = (int)(Mathf.Round(Mathf.Round(kusur / 10) * 7 / 5) + Mathf.Round(Mathf.Round(highspeed * 10) / 10 / 6) + Mathf.Round((excellentspeed * 9 / 5)) + Mathf.Round((ultraspeed * 3)) + Mathf.Round((kombosayisi * 110 / 20)) + Mathf.Round((ciftserictoplamsayac * 3)));
            toplamkazanc.text = "" + toplamkazancint;
            // Adds the total to the stored "para" value on the first game-over frame only.
            if (carpismasayaci == 0)
            {
                PlayerPrefs.SetInt("para", PlayerPrefs.GetInt("para") + toplamkazancint);
                carpismasayaci = 1;
            }
        }

        else
        {
            // Counts timera down by real time, not scaled by GameSession.play; reaching 0 clamps
            // it and clears bonus.
            timera -= 1 * Time.deltaTime;
            if (timera <= 0)
            {
                timera = 0;
                bonus = 0;
            }
            if(PlayerPrefs.GetInt("dil") == 1)
            {
                // Speed/6 bands select which score panel is visible and time spent in each band;
                // only the block matching dil runs, so each band timer grows once per frame.
                if ((Speed*1/6) < 90)
                {
                    skorYazdirkontroltr.SetActive(true);
                    skorYazdir2kontroltr.SetActive(false);
                    skorYazdir3kontroltr.SetActive(false);
                    skorYazdir4kontroltr.SetActive(false);
                }
                if ((Speed * 1 / 6) >= 90 && (Speed * 1 / 6) < 120)
                {
                    highspeed += 1 * GameSession.play * Time.deltaTime;
                    skorYazdirkontroltr.SetActive(false);
                    skorYazdir2kontroltr.SetActive(true);
                    skorYazdir3kontroltr.SetActive(false);
                    skorYazdir4kontroltr.SetActive(false);
                }
                if ((Speed * 1 / 6) >= 120 && (Speed * 1 / 6) < 145)
                {
                    excellentspeed += 1 * GameSession.play * Time.deltaTime;
                    skorYazdirkontroltr.SetActive(false);
                    skorYazdir2kontroltr.SetActive(false);
                    skorYazdir3kontroltr.SetActive(true);
                    skorYazdir4kontroltr.SetActive(false);
                }
                if ((Speed * 1 / 6) >= 145)
                {
                    ultraspeed += 1 * GameSession.play * Time.deltaTime;
                    skorYazdirkontroltr.SetActive(false);
                    skorYazdir2kontroltr.SetActive(false);
                    skorYazdir3kontroltr.SetActive(false);
                    skorYazdir4kontroltr.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("dil") == 0)
            {
                if ((Speed * 1 / 6) < 90)
                {
                    skorYazdirkontrol.SetActive(true);
                    skorYazdir2kontrol.SetActive(false);
                    skorYazdir3kontrol.SetActive(false);
                    skorYazdir4kontrol.SetActive(false);
                }
                if ((Speed * 1 / 6) >= 90 && (Speed * 1 / 6) < 120)
                {
                    highspeed += 1 * GameSession.play * Time.deltaTime;
                    skorYazdirkontrol.SetActive(false);
                    skorYazdir2kontrol.SetActive(true);
                    skorYazdir3kontrol.SetActive(false);
                    skorYazdir4kontrol.SetActive(false);
                }
                if ((Speed * 1 / 6) >= 120 && (Speed * 1 / 6) < 145)
                {
                    excellentspeed += 1 * GameSession.play * Time.deltaTime;
                    skorYazdirkontrol.SetActive(false);
                    skorYazdir2kontrol.SetActive(false);
                    skorYazdir3kontrol.SetActive(true);
                    skorYazdir4kontrol.SetActive(false);
                }
                if ((Speed * 1 / 6) >= 145)
                {
                    ultraspeed += 1 * GameSession.play * Time.deltaTime;
                    skorYazdirkontrol.SetActive(false);
                    skorYazdir2kontrol.SetActive(false);
                    skorYazdir3kontrol.SetActive(false);
                    skorYazdir4kontrol.SetActive(true);
                }
            }
            // All eight score texts get skor each frame, so whichever panel is active shows the
            // current value.
            skorYazdir.text = "" + skor;
            skorYazdir2.text = "" + skor;
            skorYazdir3.text = "" + skor;
            skorYazdir4.text = "" + skor;
            skorYazdirtr.text = "" + skor;
            skorYazdir2tr.text = "" + skor;
            skorYazdir3tr.text = "" + skor;
            skorYazdir4tr.text = "" + skor;
            distanceYazdir.text = "" + (Mathf.Round(kusur / 10) / 100) + "µκ";
            // Distance is only the z difference from the start point, so sideways movement does
            // not count.
            distance = new Vector3(0, 0, transform.position.z - baslangic.z);
            kusur = distance.z;
            // Play camera follows the player's z at a fixed x and height, kameraUzaklik behind.
            Camera.main.transform.position = new Vector3(-0.2523431f, 25, transform.position.z - kameraUzaklik);
            // Takes the flare value from the previous frame, since lensflaredeger is updated
            // further down.
            lf.brightness = lensflaredeger;
            // Speed bands set the score multiplier artis and exhaust particle lifetime; e.g. Speed
            // 630 gives 105, so artis is 1.1 and lifetime 0.68.
            if ((Speed * 1 / 6) >= 0 && (Speed * 1 / 6) < 40)
            {
                artis = 0;
                isinsag.particleSystem.startLifetime = 0.4f;
                isinsol.particleSystem.startLifetime = 0.4f;
            }
            if ((Speed * 1 / 6) >= 40 && (Speed * 1 / 6) < 60)
            {
                artis = 0;
                isinsag.particleSystem.startLifetime = 0.5f;
                isinsol.particleSystem.startLifetime = 0.5f;
            }
            if ((Speed * 1 / 6) >= 60 && (Speed * 1 / 6) < 80)
            {
                artis = 1;
                isinsag.particleSystem.startLifetime = 0.55f;
                isinsol.particleSystem.startLifetime = 0.55f;
            }
            if ((Speed * 1 / 6) >= 80 && (Speed * 1 / 6) < 100)
            {
                artis = 1.05f;
                isinsag.particleSystem.startLifetime = 0.6f;
                isinsol.particleSystem.startLifetime = 0.6f;
            }
            if ((Speed * 1 / 6) >= 100 && (Speed * 1 / 6) < 110)
            {
                artis = 1.1f;
                isinsag.particleSystem.startLifetime = 0.68f;
                isinsol.particleSystem.startLifetime = 0.68f;
            }
            if ((Speed * 1 / 6) >= 110 && (Speed * 1 / 6) < 120)
            {
                artis = 1.15f;
                isinsag.particleSystem.startLifetime = 0.68f;
                isinsol.particleSystem.startLifetime = 0.68f;
            }
            if ((Speed * 1 / 6) >= 120 && (Speed * 1 / 6) < 130)
            {
                artis = 1.2f;
                isinsag.particleSystem.startLifetime = 0.68f;
                isinsol.particleSystem.startLifetime = 0.68f;
            }
            if ((Speed * 1 / 6) >= 130 && (Speed * 1 / 6) < 140)
            {
                artis = 1.25f;
                isinsag.particleSystem.startLifetime = 0.68f;
                isinsol.particleSystem.startLifetime = 0.68f;
            }
            if ((Speed * 1 / 6) >= 140 && (Speed * 1 / 6) < 150)
            {
                artis = 1.3f;
                isinsag.particleSystem.startLifetime = 0.68f;
                isinsol.particleSystem.startLifetime = 0.68f;
            }
            if ((Speed * 1 / 6) >= 150 && (Speed * 1 / 6) < 160)
            {
                artis = 1.35f;
                isinsag.particleSystem.startLifetime = 0.68f;
                isinsol.particleSystem.startLifetime = 0.68f;
            }
            if ((Speed * 1 / 6) >= 160 && (Speed * 1 / 6) < maxspeed + 10)
            {
                artis = 1.45f;
                isinsag.particleSystem.startLifetime = 0.68f;
                isinsol.particleSystem.startLifetime = 0.68f;
            }
            // Score grows with band multiplier, speed and time: artis 1.1, Speed 630, play 1,
            // multiplier 1 and a 0.02 s frame add 1.1 * 11 * 0.02 * 3.15 ≈ 0.76; skor is the
            // rounded running total.
            skorx += artis*GameSession.play * 11 * Time.deltaTime * (Speed/200)*ciftyonskorartir;
            skor = (int)Mathf.Round(skorx);
            // Acceleration factor falls as speed rises, 1.5 below 35 down to 0.3 from 85, so
            // throttle input has less effect at high speed.
            if ((Speed * 1 / 6) >= 0 && (Speed * 1 / 6) < 35)
            {
                lensflaredeger = 0;
                anlikhiz = 1.5f;
            }
            if ((Speed * 1 / 6) >= 35 && (Speed * 1 / 6) < 65)
            {
                lensflaredeger = 0;
                anlikhiz = 1;
            }
            if ((Speed * 1 / 6) >= 65 && (Speed * 1 / 6) < 85)
            {
                lensflaredeger = 0;
                anlikhiz = 0.7f;
            }
            // From 85 up to the cap the flare rises 0.01 per frame to at most 0.4; below 85 it is
            // reset to 0.
            if ((Speed * 1 / 6) >= 85 && (Speed * 1 / 6) < maxspeed + 10)
            {
                lensflaredeger += 0.01f;
                anlikhiz = 0.3f;
                if (lensflaredeger >= 0.4f)
                    lensflaredeger = 0.4f;
            }
            // At or above the cap Speed is set to (maxspeed + 10) * 6, and below minspeed it is
            // raised to minspeed * 6; input further down can move Speed past these limits within
            // the same frame. The artis of 2 set here feeds the score step of later frames, since
            // this frame's step has already run.
            if ((Speed * 1 / 6) >= maxspeed + 10)
            {
                artis = 2;
                lensflaredeger += 0.05f;
                Speed = (maxspeed + 10) * 6;
                if (lensflaredeger >= 0.8f)
                    lensflaredeger = 0.8f;
            }
            else if ((Speed * 1 / 6) < minspeed)
                Speed = minspeed * 6;

            // Vertical axis input and touch throttle are added per frame, not scaled by time,
            // while the slowdown of 7 per second is time-scaled.
            if (mod == 0)
            {
                Speed += Input.GetAxis("Vertical") * ivme * anlikhiz;
                Speed -= 7 * Time.deltaTime*GameSession.play;
                // Each touch is tested against both buttons, so two fingers on the throttle add
                // the acceleration twice.
                if (Input.touchCount > 0)
                {
                    for (int i = 0; i < Input.touchCount; i++)
                    {
                        Touch touch = Input.GetTouch(i);
                        if (gazgui.HitTest(touch.position))
                            Speed += ivme * anlikhiz*GameSession.play;
                        if (frengui.HitTest(touch.position))
                            Speed -= fren*GameSession.play;
                    }
                }
            }
            // In mode 1 Speed rises by ivme * anlikhiz every frame, limited only by the cap above.
            if(mod == 1)
            Speed += ivme * anlikhiz;
            // Spark renderers turned on by collisions are switched off once the player is back
            // inside these x limits.
            if (transform.position.x < 1.693857f) { sagspark.renderer.enabled = false; }
            if (transform.position.x > -2.214263f) { solspark.renderer.enabled = false; }
            // Speed as a fraction of the cap; Lerp clamps it to 0..1, so rotasyon runs from 110 at
            // rest to -133 at or above the cap.
            hizorani = (Speed*1/6) / (maxspeed + 10);
            rotasyon = Mathf.Lerp((float)(110), (float)(-133), hizorani);
        }
    }

    void OnGUI()
    {
    }

    void LateUpdate()
    {
    }
    /// <summary>
    /// Shows the right or left spark when hitting an object tagged "sag" or "sol"; Update hides it
    /// again.
    /// </summary>
    void OnCollisionEnter(Collision c)
    {
        if (c.gameObject.tag == "sag")
            sagspark.renderer.enabled = true;
        if (c.gameObject.tag == "sol")
        {
            Debug.Log("AT");
            solspark.renderer.enabled = true;
        }
    }
}
