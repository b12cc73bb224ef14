using UnityEngine;
using Xunit;

public class TrafficTests : SceneTest
{
	[Fact]
	public void TrafficCarMovesAlongZAtItsHizdusman()
	{
		trafikarac car = Add<trafikarac>("car", new Vector3(0.3f, 0, 10), typeof(Rigidbody), typeof(Collider));
		car.hizdusman = 300;
		Host.Frame(10);
		// 300 a second scaled by the step, as the player moves: 6 units/s for 0.2 s.
		Assert.Equal(11.2f, car.transform.position.z, 3);
	}

	[Fact]
	public void CollisionWithATrafficCarEmptiesHealth()
	{
		healthbar player = Add<healthbar>("player", Vector3.zero, typeof(Rigidbody), typeof(Collider));
		trafikarac car = Add<trafikarac>("car", new Vector3(0, 0, 3), typeof(Rigidbody), typeof(Collider));
		car.gameObject.tag = "trafikarac";
		car.hizdusman = -1500;
		Host.Frame();
		Assert.Equal(100, healthbar.health);
		Host.Frame(3);
		Assert.Equal(0, healthbar.health);
	}
}
