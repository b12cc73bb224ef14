/*
 * Unity component holding a public integer, message, which defaults to 11, and no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class deneme12 : MonoBehaviour
{
	public int message = 11;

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
