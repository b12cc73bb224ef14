/*
 * Eases the hizdusman value of the trafikarac component on the assigned object toward a limit
 * after an object tagged "trafikarac" enters this trigger. OnTriggerEnter only raises
 * SlowdownPending. Update then moves the value by 5 each frame and clears the flag once the limit
 * is reached.
 */
using System;
using UnityEngine;

[Serializable]
public class aracyavaslat : MonoBehaviour
{
	public GameObject arac;
	public int SlowdownPending = 0;

	public override void Start()
	{
		SlowdownPending = 0;
	}

	public override void Update()
	{
		if (SlowdownPending != 1)
		{
			return;
		}
		// For yon 0 or 1 the value falls to 150, otherwise it rises to -90. For example, 170
		// reaches 150 in four frames, after which the flag is cleared.
		if (((trafikarac)(object)arac.GetComponent(typeof(trafikarac))).yon == 1 || ((trafikarac)(object)arac.GetComponent(typeof(trafikarac))).yon == 0)
		{
			((trafikarac)(object)arac.GetComponent(typeof(trafikarac))).hizdusman = ((trafikarac)(object)arac.GetComponent(typeof(trafikarac))).hizdusman - 5;
			if (((trafikarac)(object)arac.GetComponent(typeof(trafikarac))).hizdusman <= 150)
			{
				((trafikarac)(object)arac.GetComponent(typeof(trafikarac))).hizdusman = 150;
				SlowdownPending = 0;
			}
		}
		else
		{
			((trafikarac)(object)arac.GetComponent(typeof(trafikarac))).hizdusman = ((trafikarac)(object)arac.GetComponent(typeof(trafikarac))).hizdusman + 5;
			if (((trafikarac)(object)arac.GetComponent(typeof(trafikarac))).hizdusman >= -90)
			{
				((trafikarac)(object)arac.GetComponent(typeof(trafikarac))).hizdusman = -90;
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
