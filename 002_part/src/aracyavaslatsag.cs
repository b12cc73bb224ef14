/*
 * When an object tagged "trafikarac" enters this trigger, lowers hizdusman on the assigned
 * object's trafikaracsag component by 5 per frame until it reaches 150.
 */
using System;
using UnityEngine;

[Serializable]
public class aracyavaslatsag : MonoBehaviour
{
	public GameObject arac;
	public int SlowdownPending = 0;

	public override void Start()
	{
		SlowdownPending = 0;
	}

	public override void Update()
	{
		if (SlowdownPending == 1)
		{
			((trafikaracsag)(object)arac.GetComponent(typeof(trafikaracsag))).hizdusman = ((trafikaracsag)(object)arac.GetComponent(typeof(trafikaracsag))).hizdusman - 5;
			// A value already at or below 150 is set to 150 on the first frame, and the flag is
			// cleared.
			if (((trafikaracsag)(object)arac.GetComponent(typeof(trafikaracsag))).hizdusman <= 150)
			{
				((trafikaracsag)(object)arac.GetComponent(typeof(trafikaracsag))).hizdusman = 150;
				SlowdownPending = 0;
			}
		}
	}

	public override void OnTriggerEnter(Collider c)
	{
		if (((Component)c).gameObject.tag == "trafikarac")
		{
			SlowdownPending = 1;
		}
	}

	public override void Main()
	{
	}
}
