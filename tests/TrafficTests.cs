/*
 * Places traffic cars, respawners, slowdown zones and lane changers in a game scene or on bare
 * objects, then checks where they move. Ahead sets a car's distance from the player and its
 * rotation, then runs one frame. AssertRespawns repeats Ahead eight times and checks each
 * respawn's z range, lane x and reset rotation. The respawn tests first set GameSession.play to 0,
 * so only a respawn changes a car's z.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class TrafficTests : SceneTest
{
	[Fact]
	public void EachTrafficCarMovesAlongZAtItsHizdusman()
	{
		Game();
		trafikarac[] cars = Scripts<trafikarac>();
		float[] z = cars.Select(c => c.transform.position.z).ToArray();
		Host.Frame(10);
		Assert.Equal(4, cars.Length);
		for (int i = 0; i < cars.Length; i++)
			Assert.Equal(z[i] + cars[i].hizdusman * Time.deltaTime * Time.deltaTime * 10, cars[i].transform.position.z, 3);
		// At least one of the four is a trafikaracters with a negative hizdusman, so its z falls.
		Assert.Contains(cars, c => c is trafikaracters && c.hizdusman < 0);
	}

	/// <summary>Puts the car that far behind the player (negative: ahead), turned, runs a frame
	/// with nothing moving, and returns how far ahead of the player it ends.</summary>
	static float Ahead(Component car, float behind)
	{
		car.transform.position = new Vector3(car.transform.position.x, 0, -behind);
		// The turn lets AssertRespawns see that a respawn resets the rotation to identity.
		car.transform.rotation = Quaternion.Euler(0, 30, 0);
		Host.Frame();
		return car.transform.position.z;
	}

	/// <summary>Respawns the car from that far behind eight times, so each random lane comes up.</summary>
	static void AssertRespawns(Component car, float behind, float nearest, float farthest, params float[] lanes)
	{
		for (int i = 0; i < 8; i++)
		{
			Ahead(car, behind);
			Assert.InRange(car.transform.position.z, nearest, farthest);
			Assert.Contains(car.transform.position.x, lanes);
			Assert.Equal(1, car.transform.rotation.w, 4);
		}
	}

	[Fact]
	public void YenitrafikscriptRespawnsIntoItsLanesWhen11BehindOrOver100Ahead()
	{
		Game();
		GameSession.play = 0;
		yenitrafikscript[] spawners = Scripts<yenitrafikscript>();
		yenitrafikscript left = spawners.First(s => s.yon == 1), right = spawners.First(s => s.yon == 2);
		// A car 10.9 behind or 100 ahead stays in place, while 11 behind or 100.5 ahead triggers a
		// respawn.
		Assert.Equal(-10.9f, Ahead(left, 10.9f), 3);
		Assert.Equal(100, Ahead(left, -100), 3);
		AssertRespawns(left, 11, 25, 95, LaneA, LaneB);
		AssertRespawns(right, -100.5f, 31, 95, LaneC, LaneD);
		// With seritsayisi at 4, the left respawner uses all four lanes and a z range of 27 to 87.
		left.seritsayisi = 4;
		AssertRespawns(left, 11, 27, 87, LaneA, LaneB, LaneC, LaneD);
	}

	[Fact]
	public void TwoWayRespawnersUseTheirSideAndDistances()
	{
		Game(serit: 2);
		GameSession.play = 0;
		ciftseritsagtrafik right = Scripts<ciftseritsagtrafik>().Single();
		ciftseritsoltrafik left = Scripts<ciftseritsoltrafik>().Single();
		// The right side respawns at 9 behind or beyond 110 ahead, while the left one stays put
		// even 500 ahead.
		Assert.Equal(-8.9f, Ahead(right, 8.9f), 3);
		Assert.Equal(110, Ahead(right, -110), 3);
		AssertRespawns(right, 9, 27, 80, LaneC, LaneD);
		AssertRespawns(right, -110.5f, 27, 80, LaneC, LaneD);
		Assert.Equal(-8.9f, Ahead(left, 8.9f), 3);
		Assert.Equal(500, Ahead(left, -500), 3);
		AssertRespawns(left, 9, 51, 105, LaneA, LaneB);
	}

	[Theory]
	[InlineData(typeof(aracyavaslat), typeof(trafikarac), 1, 170, 150)]
	[InlineData(typeof(aracyavaslat), typeof(trafikarac), 0, 170, 150)]
	[InlineData(typeof(aracyavaslat), typeof(trafikarac), 2, -110, -90)]
	[InlineData(typeof(aracyavaslatsag), typeof(trafikaracsag), 0, 170, 150)]
	[InlineData(typeof(aracyavaslatters), typeof(trafikaracters), 0, -170, -150)]
	public void SlowdownRampsHizdusmanBy5AFrameToItsClampOnceATrafficCarEnters(Type slowdown, Type mover, int yon, float from, float to)
	{
		// The car sits at z 50, away from the zone, and the rail and other car are made at the
		// zone's origin. arac is set by reflection because the slowdown type changes with each
		// case.
		trafikarac car = (trafikarac)Make("car", new Vector3(0, 0, 50), typeof(Rigidbody)).AddComponent(mover);
		car.yon = yon;
		car.hizdusman = from;
		GameObject zone = Make("zone", Vector3.zero, typeof(Collider), slowdown);
		zone.GetComponent<Collider>().isTrigger = true;
		slowdown.GetField("arac").SetValue(zone.GetComponent(slowdown), car.gameObject);
		// A collider tagged sag in the zone leaves hizdusman unchanged for two frames.
		Make("rail", Vector3.zero, typeof(Collider)).tag = "sag";
		Host.Frame(2);
		Assert.Equal(from, car.hizdusman);
		Make("other car", Vector3.zero, typeof(Collider)).tag = "trafikarac";
		Host.Frame();
		// A car entering the zone moves hizdusman 5 toward the clamp, so 170 goes to 165 and -110
		// goes to -105. Within ten more frames it stops at the clamp, reaching 150 after four
		// steps.
		Assert.Equal(from + Math.Sign(to - from) * 5, car.hizdusman);
		Host.Frame(10);
		Assert.Equal(to, car.hizdusman);
	}

	[Fact]
	public void FarkhesaplaMovesToThePairedLaneOnlyWhenATargetBlocks()
	{
		farkhesapla car = Add<farkhesapla>("car", new Vector3(LaneA, 0, 10));
		GameObject[] targets = Enumerable.Range(1, 13).Select(i => Make("target" + i, new Vector3(LaneA, 0, 30))).ToArray();
		for (int i = 0; i < 13; i++)
			typeof(farkhesapla).GetField("Target" + (i + 1)).SetValue(car, targets[i]);
		// All thirteen targets start 20 ahead in LaneA. Target five in LaneB, 1 behind, does not
		// move the car.
		targets[4].transform.position = new Vector3(LaneB, 0, 9);
		Host.Frame();
		Assert.Equal(LaneA, car.transform.position.x);
		targets[4].transform.position = new Vector3(LaneA, 0, 9);
		Host.Frame();
		// In the car's own lane the same target sends it to LaneB. From LaneC, Target13 at 2.4
		// behind sends it to LaneD.
		Assert.Equal(LaneB, car.transform.position.x);
		car.transform.position = new Vector3(LaneC, 0, 10);
		targets[12].transform.position = new Vector3(LaneC, 0, 7.6f);
		Host.Frame();
		Assert.Equal(LaneD, car.transform.position.x);
	}

	[Fact]
	public void BitisikcisimleriayirMovesAracWhileATrafficCarStaysInItsZone()
	{
		GameObject arac = Make("arac", new Vector3(LaneA, 0, 50));
		bitisikcisimleriayir zone = Add<bitisikcisimleriayir>("zone", new Vector3(LaneA, 0, 0), typeof(Collider));
		zone.GetComponent<Collider>().isTrigger = true;
		zone.arac = arac;
		Make("rail", new Vector3(LaneA, 0, 0), typeof(Collider)).tag = "sag";
		Host.Frame(2);
		Assert.Equal(LaneA, arac.transform.position.x);
		Make("other car", new Vector3(LaneA, 0, 0), typeof(Collider)).tag = "trafikarac";
		Host.Frame();
		Assert.Equal(LaneB, arac.transform.position.x);
		arac.transform.position = new Vector3(LaneC, 0, 50);
		Host.Frame();
		// Starting from LaneC the car still ends in LaneB, so its x is set to LaneB rather than
		// shifted by one lane.
		Assert.Equal(LaneB, arac.transform.position.x);
	}
}
