/*
 * Each frame, pins the object's world rotation to fixed Euler angles of 0, 90 and 90 degrees.
 */
using System;
using UnityEngine;

[Serializable]
public class arac6acisabitle : MonoBehaviour
{
	public override void Start()
	{
	}

	public override void Update()
	{
		((Component)this).transform.rotation = Quaternion.Euler(new Vector3(0f, 90f, 90f));
	}

	public override void Main()
	{
	}
}
