/*
 * Runs a car-selection menu around the static index menuActivate, which runs from 0 to 6 with one
 * value per car. The button handlers only change that index or PlayerPrefs keys. Sagbuton and
 * Solbuton step the index, buy spends the "para" balance and sets a per-car unlock flag, and the
 * sound and language handlers store "seskapa" and "dil". Update then redraws the menu from these
 * values every frame: the balance, the labels, the sound icons, the one visible panel and car, the
 * price, and whether the start control or the buy and lock controls show. Startbuton saves the
 * index as "arac" and loads scene 1.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class butonkomutlarimenu : MonoBehaviour{

   /// <summary>
   /// This is static, so every instance of the menu shares it, and Start resets it to 0. Index 0 is
   /// the first car, which has no price or unlock key. An index n from 1 to 6 pairs with menu(n+1),
   /// arac(n+1), arac(n+1)fiyat and the key "arac(n+1)unlock".
   /// </summary>
   public static int menuActivate=0;
   public GameObject menu1;
   public GameObject menu2;
   public GameObject menu3;
   public GameObject menu4;
   public GameObject menu5;
   public GameObject menu6;
   public GameObject menu7;

   public GameObject arac1;
   public GameObject arac2;
   public GameObject arac3;
   public GameObject arac4;
   public GameObject arac5;
   public GameObject arac6;
   public GameObject arac7;

   public int arac2fiyat;
   public int arac3fiyat;
   public int arac4fiyat;
   public int arac5fiyat;
   public int arac6fiyat;
   public int arac7fiyat;

   public Button buybutton;
   public Text fiyat;
   /// <summary>
   /// This is a copy of the stored "para" balance and is overwritten in every Update, so buy works
   /// from the balance read in the last frame.
   /// </summary>
   public int elmasmiktar;

   public GameObject buycontrol;
   public GameObject kilitcontrol;
   public GameObject startcontrol;

   public GameObject sesac;
   public GameObject seskapa;

   public Text fiyatyaz;
   public Text elmasmiktaryaz;

   public AudioSource clicksound;

   public GameObject startclose;
   public GameObject baslaclose;
   public GameObject startopen;
   public GameObject baslaopen;
   public GameObject cikis;

   public Text speedtext;
   public Text accelerationtext;
   public Text handlingtext;
   public Text braketext;

   public AudioSource menuses;

   public Text loadingText;

	/// <summary>
	/// Background music starts only while "seskapa" is 0, and a missing key reads as 0, so sound is
	/// on by default. Each Start adds one to "oynamasayisi", so the first run stores 1.
	/// </summary>
	public void  Start (){

		menuActivate=0;
		if (PlayerPrefs.GetInt("seskapa")==0)
		menuses.Play();
		PlayerPrefs.SetInt("oynamasayisi",(PlayerPrefs.GetInt("oynamasayisi")+1));		
	}
	/// <summary>
	/// Turns sound off by storing "seskapa" as 1, which also makes Update mute this object's
	/// AudioSource.
	/// </summary>
	public void  sesacfonksiyon (){

      sesac.SetActive(false);
      seskapa.SetActive(true);
      PlayerPrefs.SetInt("seskapa", 1);
      this.menuses.Stop();
	}

	/// <summary>
	/// Reverses sesacfonksiyon: it stores "seskapa" as 0 and starts the music again.
	/// </summary>
	public void  seskapatfonsiyon (){

      sesac.SetActive(true);
      seskapa.SetActive(false);
      PlayerPrefs.SetInt("seskapa", 0);
      this.menuses.Play();
	}

	/// <summary>
	/// Only the branch that matches the current index can run. The new balance is elmasmiktar minus
	/// the price. For example, a balance of 500 on index 2 with arac3fiyat 300 stores "para" as 200
	/// and "arac3unlock" as 1, and Update shows 200 on the next frame. On index 0, or when the
	/// balance is below the price, nothing is written.
	/// </summary>
	public void  buy (){
        if (menuActivate==1 && elmasmiktar>=arac2fiyat)
        {
        PlayerPrefs.SetInt("para", elmasmiktar - arac2fiyat);
       	PlayerPrefs.SetInt("arac2unlock", 1);
		}
		if (menuActivate==2 && elmasmiktar>=arac3fiyat)
		{
		PlayerPrefs.SetInt("para", elmasmiktar - arac3fiyat);
        PlayerPrefs.SetInt("arac3unlock", 1);
		}
		if (menuActivate==3 && elmasmiktar>=arac4fiyat) 
		{
		PlayerPrefs.SetInt("para", elmasmiktar - arac4fiyat);
        PlayerPrefs.SetInt("arac4unlock", 1);
		}
		if (menuActivate==4 && elmasmiktar>=arac5fiyat) 
		{
		PlayerPrefs.SetInt("para", elmasmiktar - arac5fiyat);
        PlayerPrefs.SetInt("arac5unlock", 1);
		}
		if (menuActivate==5 && elmasmiktar>=arac6fiyat) 
		{
		PlayerPrefs.SetInt("para", elmasmiktar - arac6fiyat);
        PlayerPrefs.SetInt("arac6unlock", 1);
		}
		if (menuActivate==6 && elmasmiktar>=arac7fiyat)
		{
		PlayerPrefs.SetInt("para", elmasmiktar - arac7fiyat);
        PlayerPrefs.SetInt("arac7unlock", 1);
		}
	}
	public void Update() 
	{
       // Reading the balance every frame is how a purchase made in buy reaches the label and
       // elmasmiktar.
       elmasmiktaryaz.text=""+PlayerPrefs.GetInt("para");
       elmasmiktar=PlayerPrefs.GetInt("para");

       // A "dil" of 0 shows the English start objects and labels and hides cikis, and a value of 1
       // shows the Turkish ones and cikis. Any other value runs neither branch and leaves the
       // objects as they were.
       if (PlayerPrefs.GetInt("dil")==0)
       {
		startclose.SetActive(true);
		startopen.SetActive(true);
		baslaclose.SetActive(false);
		baslaopen.SetActive(false);
		    cikis.SetActive(false);

			speedtext.text="SPEED";
			handlingtext.text="HANDLING";
			accelerationtext.text="ACCELERATION";
			braketext.text="BRAKE";
       }
       if (PlayerPrefs.GetInt("dil")==1)
       {
		cikis.SetActive(true);      	
		startclose.SetActive(false);
		startopen.SetActive(false);
		baslaclose.SetActive(true);
		baslaopen.SetActive(true);

		speedtext.text="HIZ";
		handlingtext.text="MANEVRA";
		accelerationtext.text="IVME";
		braketext.text="FREN";
       }



       // This object's own AudioSource follows "seskapa" here, apart from menuses, and the sound
       // icons are matched to the stored value every frame.
       if (PlayerPrefs.GetInt("seskapa")==0)
       {
          audio.volume=1;
          sesac.SetActive(true);
          seskapa.SetActive(false);
       }

       if (PlayerPrefs.GetInt("seskapa")==1)
       {
          audio.volume=0;
          sesac.SetActive(false);
          seskapa.SetActive(true);
       }

       // The first car needs no purchase, so the start control shows, the buy and lock controls
       // are hidden, and the price text is blank.
       if (menuActivate==0)
       {
       	menu1.SetActive(true);
       	menu2.SetActive(false);
       	menu3.SetActive(false);
       	menu4.SetActive(false);
        menu5.SetActive(false);
        menu6.SetActive(false);
        menu7.SetActive(false);

        arac1.SetActive(true);
        arac2.SetActive(false);
        arac3.SetActive(false);
        arac4.SetActive(false);
        arac5.SetActive(false);
        arac6.SetActive(false);
        arac7.SetActive(false);

        buycontrol.SetActive(false);
        kilitcontrol.SetActive(false);
        startcontrol.SetActive(true);
        fiyatyaz.text="";
       } 

       // Indices 1 to 6 repeat one pattern. The car's unlock key picks either the start control
       // alone or the buy and lock controls, then exactly one menu panel and one car are shown and
       // that car's price is printed. Adding a car means changing a new block, new fields and the
       // upper limit in Sagbuton together.
       if (menuActivate==1) 
        {
            // A key that was never written reads as 0, so every car after the first starts locked.
            if (PlayerPrefs.GetInt("arac2unlock")==1)
            {
             buycontrol.SetActive(false);
             kilitcontrol.SetActive(false);
             startcontrol.SetActive(true);
            }
        else
        {
        
        startcontrol.SetActive(false);
        buycontrol.SetActive(true);
        kilitcontrol.SetActive(true);
        }

   	   menu1.SetActive(false);
       menu2.SetActive(true);
       menu3.SetActive(false);
       menu4.SetActive(false);
       menu5.SetActive(false);
       menu6.SetActive(false);
       menu7.SetActive(false);

       arac1.SetActive(false);
       arac2.SetActive(true);
       arac3.SetActive(false);
       arac4.SetActive(false);
       arac5.SetActive(false);
       arac6.SetActive(false);
       arac7.SetActive(false);
       
       fiyatyaz.text=""+arac2fiyat;

      } 

      if (menuActivate==2)
        {

       if (PlayerPrefs.GetInt("arac3unlock")==1)
       {
        buycontrol.SetActive(false);
        kilitcontrol.SetActive(false);
        startcontrol.SetActive(true);
       }
        else
        {
        startcontrol.SetActive(false);
        buycontrol.SetActive(true);
        kilitcontrol.SetActive(true);
        }


        menu1.SetActive(false);
        menu2.SetActive(false);
        menu3.SetActive(true);
        menu4.SetActive(false);
        menu5.SetActive(false);
        menu6.SetActive(false);
        menu7.SetActive(false);

        arac1.SetActive(false);
        arac2.SetActive(false);
        arac3.SetActive(true);
        arac4.SetActive(false);
        arac5.SetActive(false);
        arac6.SetActive(false);
        arac7.SetActive(false);

        fiyatyaz.text=""+arac3fiyat;

      } 

      if (menuActivate==3) 
        {
        
       if (PlayerPrefs.GetInt("arac4unlock")==1)
       {
        buycontrol.SetActive(false);
        kilitcontrol.SetActive(false);
        startcontrol.SetActive(true);
       }
        else
        {
        startcontrol.SetActive(false);
        buycontrol.SetActive(true);
        kilitcontrol.SetActive(true);
        }

        menu1.SetActive(false);
        menu2.SetActive(false);
        menu3.SetActive(false);
        menu4.SetActive(true);
        menu5.SetActive(false);
        menu6.SetActive(false);
        menu7.SetActive(false);

        arac1.SetActive(false);
        arac2.SetActive(false);
        arac3.SetActive(false);
        arac4.SetActive(true);
        arac5.SetActive(false);
        arac6.SetActive(false);
        arac7.SetActive(false);
        
        fiyatyaz.text=""+arac4fiyat;

      } 

      if (menuActivate==4) 
        {
       if (PlayerPrefs.GetInt("arac5unlock")==1)
       {
        buycontrol.SetActive(false);
        kilitcontrol.SetActive(false);
        startcontrol.SetActive(true);
       }
        else
        {
        startcontrol.SetActive(false);
        buycontrol.SetActive(true);
        kilitcontrol.SetActive(true);
        }

        menu1.SetActive(false);
        menu2.SetActive(false);
        menu3.SetActive(false);
        menu4.SetActive(false);
        menu5.SetActive(true);
        menu6.SetActive(false);
        menu7.SetActive(false);

        arac1.SetActive(false);
        arac2.SetActive(false);
        arac3.SetActive(false);
        arac4.SetActive(false);
        arac5.SetActive(true);
        arac6.SetActive(false);
        arac7.SetActive(false);
        
        fiyatyaz.text=""+arac5fiyat;

      } 

      if (menuActivate==5) 
        {

       if (PlayerPrefs.GetInt("arac6unlock")==1)
       {
        buycontrol.SetActive(false);
        startcontrol.SetActive(true);
        kilitcontrol.SetActive(false);
       }
        else
        {
        
        startcontrol.SetActive(false);
        buycontrol.SetActive(true);
        kilitcontrol.SetActive(true);
        }

        menu1.SetActive(false);
        menu2.SetActive(false);
        menu3.SetActive(false);
        menu4.SetActive(false);
        menu5.SetActive(false);
        menu6.SetActive(true);
        menu7.SetActive(false);

        arac1.SetActive(false);
        arac2.SetActive(false);
        arac3.SetActive(false);
        arac4.SetActive(false);
        arac5.SetActive(false);
        arac6.SetActive(true);
        arac7.SetActive(false);

        fiyatyaz.text=""+arac6fiyat;

      }

      if (menuActivate==6) 
        {

       if (PlayerPrefs.GetInt("arac7unlock")==1)
       {
        buycontrol.SetActive(false);
        startcontrol.SetActive(true);
        kilitcontrol.SetActive(false);
       }
        else
        {
        
        startcontrol.SetActive(false);
        buycontrol.SetActive(true);
        kilitcontrol.SetActive(true);
        }

        menu1.SetActive(false);
        menu2.SetActive(false);
        menu3.SetActive(false);
        menu4.SetActive(false);
        menu5.SetActive(false);
        menu6.SetActive(false);
        menu7.SetActive(true);

        arac1.SetActive(false);
        arac2.SetActive(false);
        arac3.SetActive(false);
        arac4.SetActive(false);
        arac5.SetActive(false);
        arac6.SetActive(false);
        arac7.SetActive(true);

        fiyatyaz.text=""+arac7fiyat;

      } 

    }
    /// <summary>
    /// The click plays only when sound is on. The chosen index is stored as "arac" for later scenes
    /// to read, and LoadLevel(1) loads the scene at build index 1.
    /// </summary>
    public void Startbuton()
    {
 if(  PlayerPrefs.GetInt("seskapa")==0)
    	clicksound.Play();

        if (PlayerPrefs.GetInt("dil")==0)
        loadingText.text="LOADING" + "...";

       if (PlayerPrefs.GetInt("dil")==1)
        loadingText.text="YÜKLENIYOR"+ "...";

 	PlayerPrefs.SetInt("arac",menuActivate);
    Application.LoadLevel(1);
    }
    public void Exitbuton()
    {
    Application.Quit();
    }

    /// <summary>
    /// Next car. The index stays within 0 to 6, the indices Update draws.
    /// </summary>
    public void Sagbuton()
    {
 if(  PlayerPrefs.GetInt("seskapa")==0)
    	clicksound.Play();
    if (menuActivate<6)
    menuActivate=(menuActivate+1);
    }
    /// <summary>
    /// Goes to the previous car. The index stops at 0, so a press on the first car only plays the
    /// click.
    /// </summary>
    public void Solbuton()
    {
 if(  PlayerPrefs.GetInt("seskapa")==0)
    	clicksound.Play();
    if (menuActivate>0)
    menuActivate=(menuActivate-1);
    }

   /// <summary>
   /// Both language setters only store "dil", and Update applies the change on the next frame.
   /// </summary>
   public void ingilizce()
   {
   PlayerPrefs.SetInt("dil",0);
   }

   public void turkce()
   {
   PlayerPrefs.SetInt("dil",1);
   }
}
