/*
 * While an object tagged "trafikarac" stays in this trigger, moves the assigned object sideways to
 * a paired x position, chosen by where this trigger itself sits. Start fixes the four x positions,
 * replacing any inspector values. Left edge and left middle map to each other, as do right middle
 * and right edge.
 */
using System;
using UnityEngine;

[Serializable]
public class bitisikcisimleriayir : MonoBehaviour
{
	public GameObject arac;
	public float LeftEdgeX;
	public float LeftMidX;
	public float RightMidX;
	public float RightEdgeX;

	public override void Start()
	{
		LeftEdgeX = -2.001276f;
		LeftMidX = -0.8509266f;
		RightMidX = 0.3156031f;
		RightEdgeX = 1.455524f;
	}

	public override void Update()
	{
	}

	public override void OnTriggerStay(Collider q)
	{
		if (((Component)q).gameObject.tag == "trafikarac")
		{
			Vector3 vector;
			Vector3 vector2;
			float num;
			Vector3 vector3;
			Vector3 vector4;
			float num2;
			Vector3 vector5;
			Vector3 vector6;
			float num3;
			Vector3 vector7;
			Vector3 vector8;
			float num4;
			// Matches use exact float equality on this object's own x, so a trigger at any other x
			// moves nothing. Only arac is moved and the four values differ, so at most one branch
			// fires per call.
			if (((Component)this).transform.position.x == LeftEdgeX)
			{
				num = LeftMidX;
				vector = arac.transform.position;
				vector.x = num;
				vector2 = vector;
				arac.transform.position = vector2;
			}
			if (((Component)this).transform.position.x == LeftMidX)
			{
				num2 = LeftEdgeX;
				vector4 = arac.transform.position;
				vector4.x = num2;
				vector3 = vector4;
				arac.transform.position = vector3;
			}
			if (((Component)this).transform.position.x == RightMidX)
			{
				num3 = RightEdgeX;
				vector6 = arac.transform.position;
				vector6.x = num3;
				vector5 = vector6;
				arac.transform.position = vector5;
			}
			if (((Component)this).transform.position.x == RightEdgeX)
			{
				num4 = RightMidX;
				vector8 = arac.transform.position;
				vector8.x = num4;
				vector7 = vector8;
				arac.transform.position = vector7;
			}
		}
	}

	public override void Main()
	{
	}
}
