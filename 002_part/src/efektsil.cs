/*
 * Destroys its object 0.5 seconds after Start. Until then, each frame sets its AudioSource volume
 * to 0 when "seskapa" is 1, and otherwise sets it in steps from hareketaracbir.Speed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class efektsil : MonoBehaviour {

	

	public IEnumerator Start ()
	{
		yield return new WaitForSeconds (0.5f);
		Destroy(gameObject);
	}
			
	public void Update() 
	{


if (PlayerPrefs.GetInt("seskapa")==1)
		audio.volume=0;
else
{
// Speed divided by 6 is banded: below 40 gives 0.2, each band of 20 adds 0.2, and 100 or more
// gives 1. For example, a Speed of 300 gives 50, which sets the volume to 0.4.
if (hareketaracbir.Speed*1/6<40)
audio.volume=0.2f;

if (hareketaracbir.Speed*1/6>=40 && hareketaracbir.Speed*1/6 <60)
audio.volume=0.4f;

if (hareketaracbir.Speed*1/6>=60 && hareketaracbir.Speed*1/6 <80)
audio.volume=0.6f;

if (hareketaracbir.Speed*1/6>=80 && hareketaracbir.Speed*1/6 <100)
audio.volume=0.8f;

if (hareketaracbir.Speed*1/6>=100)
audio.volume=1;
  }
	}
}
