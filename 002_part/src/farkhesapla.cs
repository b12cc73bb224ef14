/*
 * Swaps this object between paired lanes when another tracked object comes close in its lane. Each
 * frame, Update recomputes the z gap from this object to each of thirteen targets. If any target
 * is in the same x lane with a gap from 0 up to, but not including, 2.5, the object's x jumps to
 * its partner lane: one with two, three with four. Start sets the four lane x values, overriding
 * any Inspector values.
 */
using UnityEngine;

public class farkhesapla : MonoBehaviour {
	
	/// <summary>
	/// All thirteen targets must be assigned, because Update reads the position of every one of
	/// them each frame.
	/// </summary>
	public GameObject Target1;
	public Vector3 Target1Offset;
	public GameObject Target2;
	public Vector3 Target2Offset;
	public GameObject Target3;
	public Vector3 Target3Offset;
	public GameObject Target4;
	public Vector3 Target4Offset;
	public GameObject Target5;
	public Vector3 Target5Offset;
	public GameObject Target6;
	public Vector3 Target6Offset;
	public GameObject Target7;
	public Vector3 Target7Offset;
	public GameObject Target8;
	public Vector3 Target8Offset;
	public GameObject Target9;
	public Vector3 Target9Offset;
	public GameObject Target10;
	public Vector3 Target10Offset;
	public GameObject Target11;
	public Vector3 Target11Offset;
	public GameObject Target12;
	public Vector3 Target12Offset;
	public GameObject Target13;
	public Vector3 Target13Offset;
	public float LaneOneX;
	public float LaneTwoX;
	public float LaneThreeX;
	public float LaneFourX;
	

	void Start () {
		LaneOneX = -2.001276f;
		LaneTwoX = -0.8509266f;
		LaneThreeX = 0.3156031f;
		LaneFourX = 1.455524f;
	}

	void Update () {

		// Each offset is this object's z minus the target's z, so a positive value means the
		// target is behind. Example: own z 10 and target z 8 give an offset of 2.
		Target1Offset = new Vector3 (0,0, transform.position.z - Target1.transform.position.z);
		Target2Offset = new Vector3 (0,0, transform.position.z - Target2.transform.position.z);
		Target3Offset = new Vector3 (0,0, transform.position.z - Target3.transform.position.z);
		Target4Offset = new Vector3 (0,0, transform.position.z - Target4.transform.position.z);
		Target5Offset = new Vector3 (0,0, transform.position.z - Target5.transform.position.z);
		Target6Offset = new Vector3 (0,0, transform.position.z - Target6.transform.position.z);
		Target7Offset = new Vector3 (0,0, transform.position.z - Target7.transform.position.z);
		Target8Offset = new Vector3 (0,0, transform.position.z - Target8.transform.position.z);
		Target9Offset = new Vector3 (0,0, transform.position.z - Target9.transform.position.z);
		Target10Offset = new Vector3 (0,0, transform.position.z - Target10.transform.position.z);
		Target11Offset = new Vector3 (0,0, transform.position.z - Target11.transform.position.z);
		Target12Offset = new Vector3 (0,0, transform.position.z - Target12.transform.position.z);
		Target13Offset = new Vector3 (0,0, transform.position.z - Target13.transform.position.z);
		


		Debug.Log (Target1Offset);
		// The thirteen ifs are nested, so the return is reached only when every target is either
		// outside the 0 to 2.5 gap or on a different x. A single close target in the same lane
		// falls through to the lane swap. With the example gap of 2 and an equal x, the check
		// fails and the swap runs.
		if((Target1Offset.z < 0 || Target1Offset.z >= 2.5f) || (Target1.transform.position.x != transform.position.x))
		if((Target2Offset.z < 0 || Target2Offset.z >= 2.5f) || (Target2.transform.position.x != transform.position.x))
		if((Target3Offset.z < 0 || Target3Offset.z >= 2.5f) || (Target3.transform.position.x != transform.position.x))
		if((Target4Offset.z < 0 || Target4Offset.z >= 2.5f) || (Target4.transform.position.x != transform.position.x))
		if((Target5Offset.z < 0 || Target5Offset.z >= 2.5f) || (Target5.transform.position.x != transform.position.x))
		if((Target6Offset.z < 0 || Target6Offset.z >= 2.5f) || (Target6.transform.position.x != transform.position.x))
		if((Target7Offset.z < 0 || Target7Offset.z >= 2.5f) || (Target7.transform.position.x != transform.position.x))
		if((Target8Offset.z < 0 || Target8Offset.z >= 2.5f) || (Target8.transform.position.x != transform.position.x))
		if((Target9Offset.z < 0 || Target9Offset.z >= 2.5f) || (Target9.transform.position.x != transform.position.x))
		if((Target10Offset.z < 0 || Target10Offset.z >= 2.5f) || (Target10.transform.position.x != transform.position.x))
		if((Target11Offset.z < 0 || Target11Offset.z >= 2.5f) || (Target11.transform.position.x != transform.position.x))
		if((Target12Offset.z < 0 || Target12Offset.z >= 2.5f) || (Target12.transform.position.x != transform.position.x))
		if((Target13Offset.z < 0 || Target13Offset.z >= 2.5f) || (Target13.transform.position.x != transform.position.x))

		return;

		// Lane matching uses exact float equality, so x must equal one of the Start values
		// exactly. Any other x leaves the position unchanged. Only x is replaced; y and z are
		// kept.
		if(transform.position.x == LaneOneX){
			Debug.Log("daasdsa");
				transform.position = new Vector3 (LaneTwoX, transform.position.y, transform.position.z);
		}
		else if(transform.position.x == LaneTwoX){
				transform.position = new Vector3 (LaneOneX, transform.position.y, transform.position.z);
		}
		else if(transform.position.x == LaneThreeX){
				transform.position = new Vector3 (LaneFourX, transform.position.y, transform.position.z);
		}
		else if(transform.position.x == LaneFourX){
				transform.position = new Vector3 (LaneThreeX, transform.position.y, transform.position.z);
		}
	}
}
