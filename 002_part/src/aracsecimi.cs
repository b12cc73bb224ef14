/*
 * Shows exactly one of seven assigned objects, chosen by the stored integer preference "arac". The
 * preference is reread every frame, so a change made elsewhere takes effect on the next Update
 * without any call into this class. Values 0 to 6 map to arac1 to arac7 in order, and each branch
 * activates its own object and deactivates the other six.
 */
using System;
using UnityEngine;

[Serializable]
public class aracsecimi : MonoBehaviour
{
	public GameObject arac1;
	public GameObject arac2;
	public GameObject arac3;
	public GameObject arac4;
	public GameObject arac5;
	public GameObject arac6;
	public GameObject arac7;

	public override void Start()
	{
	}

	public override void Update()
	{
		// A missing key reads as 0 and shows arac1. A value outside 0 to 6 matches no branch and
		// leaves all seven objects as they were.
		if (PlayerPrefs.GetInt("arac") == 0)
		{
			arac1.SetActive(true);
			arac2.SetActive(false);
			arac3.SetActive(false);
			arac4.SetActive(false);
			arac5.SetActive(false);
			arac6.SetActive(false);
			arac7.SetActive(false);
		}
		if (PlayerPrefs.GetInt("arac") == 1)
		{
			arac1.SetActive(false);
			arac2.SetActive(true);
			arac3.SetActive(false);
			arac4.SetActive(false);
			arac5.SetActive(false);
			arac6.SetActive(false);
			arac7.SetActive(false);
		}
		if (PlayerPrefs.GetInt("arac") == 2)
		{
			arac1.SetActive(false);
			arac2.SetActive(false);
			arac3.SetActive(true);
			arac4.SetActive(false);
			arac5.SetActive(false);
			arac6.SetActive(false);
			arac7.SetActive(false);
		}
		if (PlayerPrefs.GetInt("arac") == 3)
		{
			arac1.SetActive(false);
			arac2.SetActive(false);
			arac3.SetActive(false);
			arac4.SetActive(true);
			arac5.SetActive(false);
			arac6.SetActive(false);
			arac7.SetActive(false);
		}
		if (PlayerPrefs.GetInt("arac") == 4)
		{
			arac1.SetActive(false);
			arac2.SetActive(false);
			arac3.SetActive(false);
			arac4.SetActive(false);
			arac5.SetActive(true);
			arac6.SetActive(false);
			arac7.SetActive(false);
		}
		if (PlayerPrefs.GetInt("arac") == 5)
		{
			arac1.SetActive(false);
			arac2.SetActive(false);
			arac3.SetActive(false);
			arac4.SetActive(false);
			arac5.SetActive(false);
			arac6.SetActive(true);
			arac7.SetActive(false);
		}
		if (PlayerPrefs.GetInt("arac") == 6)
		{
			arac1.SetActive(false);
			arac2.SetActive(false);
			arac3.SetActive(false);
			arac4.SetActive(false);
			arac5.SetActive(false);
			arac6.SetActive(false);
			arac7.SetActive(true);
		}
	}

	public override void Main()
	{
	}
}
