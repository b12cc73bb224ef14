/*
 * Runs a looping day, dusk and night light cycle driven by a countdown timer, and mutes or unmutes
 * this object's audio from the stored "seskapa" setting. The timer advances only while
 * GameSession.play is 1. Each band enables one light object, writes the "far" preference and sets
 * the static gecelambasix flag, which other code can read.
 */
using System;
using UnityEngine;

[Serializable]
public class analightscript : MonoBehaviour
{
	public GameObject DayLight;
	public GameObject DuskLight;
	public GameObject NightLight;
	public float timer = 0f;
	public float timer2 = 0f;
	public float timer3 = 0f;
	public int randomsayi = 0;
	public AudioSource AmbientAudio;
	[NonSerialized]
	public static int gecelambasix = 0;

	public override void Start()
	{
		// Starts the countdown at the top of the day band.
		timer = 130;
		PlayerPrefs.SetInt("far", 0);
		analightscript.gecelambasix = 0;
		AmbientAudio.Play();
	}

	public override void Update()
	{
		if (PlayerPrefs.GetInt("seskapa") == 0)
		{
			((Component)this).audio.volume = 0.8f;
		}
		if (PlayerPrefs.GetInt("seskapa") == 1)
		{
			((Component)this).audio.volume = 0.0f;
		}
		if (GameSession.play == 1)
		{
			timer -= 1 * Time.deltaTime;
		}
		// Bands counting down from 130 at one unit per second: day above 40 lasts 90 s, dusk above
		// 20 lasts 20 s, and night above 0 lasts 20 s.
		if (!(timer > 130) && !(timer <= 40))
		{
			DayLight.SetActive(true);
			DuskLight.SetActive(false);
			NightLight.SetActive(false);
			PlayerPrefs.SetInt("far", 0);
			analightscript.gecelambasix = 0;
		}
		if (!(timer > 40) && !(timer <= 20))
		{
			DayLight.SetActive(false);
			DuskLight.SetActive(true);
			NightLight.SetActive(false);
			PlayerPrefs.SetInt("far", 1);
			analightscript.gecelambasix = 0;
		}
		if (!(timer > 20) && !(timer <= 0))
		{
			DayLight.SetActive(false);
			DuskLight.SetActive(false);
			NightLight.SetActive(true);
			PlayerPrefs.SetInt("far", 1);
			analightscript.gecelambasix = 1;
		}
		// Once the timer drops below zero it wraps back to 130, so the cycle repeats.
		if (!(timer >= 0))
		{
			timer = 130;
		}
	}

	public override void Main()
	{
	}
}
