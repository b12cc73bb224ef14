/*
 * Writes a fixed message to the Unity console once, when the component wakes.
 */
using System;
using UnityEngine;

[Serializable]
public class DebugLogger : MonoBehaviour
{
	public override void Start()
	{
	}

	public override void Awake()
	{
		UnityEngine.Debug.Log("dsasxa");
	}

	public override void Main()
	{
	}
}
