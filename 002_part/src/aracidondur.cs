/*
 * Spins the object about its world y axis by one degree per frame, so the turning speed follows
 * the frame rate.
 */
using System;
using UnityEngine;

[Serializable]
public class aracidondur : MonoBehaviour
{
	public override void Start()
	{
	}

	public override void Update()
	{
		Vector3 vector;
		Vector3 vector2;
		float num = ((Component)this).transform.eulerAngles.y + 1;
		vector = ((Component)this).transform.eulerAngles;
		vector.y = num;
		vector2 = vector;
		((Component)this).transform.eulerAngles = vector2;
	}

	public override void Main()
	{
	}
}
