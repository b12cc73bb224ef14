/*
 * When an object tagged "trafikarac" enters this trigger, raises hizdusman on the assigned
 * object's trafikaracters component by 5 per frame until it reaches -150.
 */
using System;
using UnityEngine;

[Serializable]
public class aracyavaslatters : MonoBehaviour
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
			((trafikaracters)(object)arac.GetComponent(typeof(trafikaracters))).hizdusman = ((trafikaracters)(object)arac.GetComponent(typeof(trafikaracters))).hizdusman + 5;
			// A value already at or above -150 is set to -150 on the first frame, and the flag is
			// cleared.
			if (((trafikaracters)(object)arac.GetComponent(typeof(trafikaracters))).hizdusman >= -150)
			{
				((trafikaracters)(object)arac.GetComponent(typeof(trafikaracters))).hizdusman = -150;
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
