/*
 * Unity component whose Start, Update and Main methods all do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class IdleBehaviour : MonoBehaviour
{
	public override void Start()
	{
	}

	public override void Update()
	{
	}

	public override void Main()
	{
	}
}
