/*
 * Checks small standalone components one at a time. Each test builds bare objects with Make or Add
 * and runs a few frames through Host.Frame. It then compares transforms, rigidbody velocities and
 * constraints, or the captured log, against fixed values.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class SingleObjectTests : SceneTest
{
	[Fact]
	public void RotationPinsHoldTheirRotation()
	{
		RotationLock locked = Add<RotationLock>("lock", Vector3.zero);
		arac6acisabitle pinned = Add<arac6acisabitle>("arac6", Vector3.zero);
		locked.transform.rotation = pinned.transform.rotation = Quaternion.Euler(10, 20, 30);
		Host.Frame();
		// A w of 1 means RotationLock set the identity rotation, while arac6acisabitle holds its
		// own fixed angles of 0, 90 and 90.
		Assert.Equal(1, locked.transform.rotation.w, 5);
		Vector3 e = pinned.transform.eulerAngles;
		Assert.Equal(new[] { 0f, 90, 90 }, new[] { e.x, e.y, e.z }, (a, b) => Math.Abs(a - b) < 0.01f);
	}

	[Fact]
	public void DasasClearsOnlyTheXFreeze()
	{
		dasas script = Add<dasas>("body", Vector3.zero, typeof(Rigidbody));
		RigidbodyConstraints frozenY = (RigidbodyConstraints)4;
		script.rigidbody.constraints = RigidbodyConstraints.FreezePositionX | frozenY;
		script.rigidbody.velocity = new Vector3(1, 0, 0);
		Host.Frame(2);
		// Only the X freeze is cleared; the other flag set with it stays.
		Assert.Equal(frozenY, script.rigidbody.constraints);
		Assert.Equal(0.02f, script.transform.position.x, 4);
	}

	[Fact]
	public void ForwardVelocityDriverDrivesSlidesAndStopsAt436()
	{
		ForwardVelocityDriver driver = Add<ForwardVelocityDriver>("car", Vector3.zero, typeof(Rigidbody));
		Host.Frame();
		Assert.Equal(50, driver.rigidbody.velocity.z);
		Assert.Equal(0, driver.rigidbody.velocity.x);
		Input.keys.Add(KeyCode.DownArrow);
		Host.Frame();
		// Holding DownArrow gives a sideways velocity of 1000. At x 436 that sideways velocity is
		// set back to 0.
		Assert.Equal(1000, driver.rigidbody.velocity.x);
		driver.transform.position = new Vector3(436, 0, 0);
		Host.Frame();
		Assert.Equal(0, driver.rigidbody.velocity.x);
	}

	[Fact]
	public void OrnekDrivesAndEasesTowardItsInspectorAnglesThenBackPast315()
	{
		örnek mover = Add<örnek>("mover", Vector3.zero, typeof(Rigidbody));
		mover.EulerY = 90;
		// Twenty seconds into the scene the turn still eases by a tenth of the frame time.
		Time.time = 20;
		Host.Frame();
		Assert.Equal(10, mover.rigidbody.velocity.z, 4);
		Assert.Equal(10, mover.rigidbody.velocity.x, 4);
		Assert.Equal(0.16f, mover.transform.eulerAngles.y, 2);
		// Setting the rotation back to konum and moving to x 400 makes the turn ease the other
		// way, ending 0.16 short of 90.
		mover.transform.rotation = mover.konum;
		mover.transform.position = new Vector3(400, 0, 0);
		Host.Frame();
		Assert.Equal(89.84f, mover.transform.eulerAngles.y, 2);
	}

	[Fact]
	public void TiltRollerMovesByTheTiltsSignAddsTheAxesForceAndRolls()
	{
		TiltRoller ball = Add<TiltRoller>("ball", Vector3.zero, typeof(Collider));
		ball.speed = 100;
		Input.acceleration = new Vector3(-0.01f, 0, 0);
		Input.axes["Vertical"] = 1;
		Host.Frame();
		// The tilt is only -0.01, yet the x velocity is -2 times speed, so only the tilt's sign
		// counts.
		Assert.Equal(-200, ball.rigidbody.velocity.x, 3);
		Assert.Equal(100 * 0.02f * 0.02f, ball.rigidbody.velocity.z, 5);
		Host.Frame();
		// Rolled 4 units along -x on a circumference of π: about z, 4/π turns.
		Assert.Equal((4 / Mathf.PI * 360) % 360, ball.transform.eulerAngles.z, 1);
	}

	[Fact]
	public void DebugScriptsLogAndTheArrayScriptPushes()
	{
		Make("logger", Vector3.zero, typeof(DebugLogger));
		Make("pair", Vector3.zero, typeof(deneme12), typeof(deneme13));
		deneme1 list = Add<deneme1>("list", new Vector3(3, 0, 4));
		Host.Frame(2);
		string[] lines = log.ToString().Split(Environment.NewLine);
		// Blank lines are dropped before comparing, so only the values logged over the two frames
		// count.
		Assert.Equal(new[] { "dsasxa", "(0.0, 0.0, 0.0)", "11", "11" }, lines.Where(l => l != "").ToArray());
		Assert.Equal(1, list.array.length);
		list.arayekle(Vector3.zero);
		// arayekle adds a second element, which is expected to be the list's position with a y of
		// 21, not the zero vector passed in.
		Assert.Equal("(3.0, 21.0, 4.0)", list.array[1].ToString());
	}

	[Fact]
	public void EmptyComponentsRunWithNoEffect()
	{
		GameObject g = Make("empty", new Vector3(1, 2, 3), typeof(IdleBehaviour), typeof(PassiveBehaviour), typeof(deneme), typeof(duruncakarart), typeof(hareketaracbirarac2));
		Host.Frame(3);
		// An empty log also means none of the five components threw, since SceneTest sends
		// exceptions to the same log.
		Assert.Equal("", log.ToString());
		Assert.Equal("(1.0, 2.0, 3.0)", g.transform.position.ToString());
		Assert.Equal(4, Enum.GetValues<MovementTransferOnJump>().Length);
	}
}
