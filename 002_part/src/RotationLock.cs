/*
 * Each frame, resets the object's world rotation to zero on all three axes, overriding any earlier
 * rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class RotationLock : MonoBehaviour
{
	public override void Start()
	{
	}

	public override void Update()
	{
		((Component)this).transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
	}

	public override void Main()
	{
	}
}
