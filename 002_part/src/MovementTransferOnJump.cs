using System;
using UnityEngine;

/// <summary>
/// What to do with the vehicle's Parent's Velocity when the vehicle jumps
/// </summary>
[Serializable]
public enum MovementTransferOnJump
{
	/// <summary>
	/// Each value sets how much of the parent's velocity the vehicle keeps when it jumps, from none
	/// through permanently locked.
	/// </summary>
	None,			// The jump will not transfer any movement, the vehicle will just jump relatively
	InitTransfer,	// The jump will be initially transfered but then the vehicle's parent velocity will not contribute anymore
	PermaTransfer,	// The jump will be permanently transfered. Movement from parent will always contribute to vehicle
	PermaLocked		// Vehicle's Movement will always be locked to the parent, so no forces from the vehicle will have any effect
}
