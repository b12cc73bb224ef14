using UnityEngine;
using Xunit;

public class GameTests : SceneTest
{
	[Fact]
	public void GameShowsOnlyTheChosenCar()
	{
		PlayerPrefs.SetInt("arac", 3);
		Game();
		Assert.True(On("arac4"));
		Assert.False(On("arac1") || On("arac3") || On("arac5") || On("arac7"));
		PlayerPrefs.SetInt("arac", 9);
		Host.Frame();
		Assert.True(On("arac4") && !On("arac1"));
	}

	[Fact]
	public void ThrottleAndTiltDriveTheCarAndTheCameraFollows()
	{
		GameObject player = Game();
		hareketaracbir car = player.GetComponent<hareketaracbir>();
		Input.axes["Vertical"] = 1;
		Input.acceleration = new Vector3(0.5f, 0, 0);
		Host.Frame(60);
		Assert.InRange(hareketaracbir.Speed, 400, 700);
		Vector3 p = player.transform.position;
		Assert.True(p.z > 5 && p.x > 0);
		Assert.Equal(p.z, car.kusur, 3);
		Assert.Equal(50, player.transform.eulerAngles.z, 2);
		Assert.Equal(p.z - 5, Camera.main.transform.position.z, 3);
		Assert.True(hareketaracbir.skor > 0);
		Assert.Equal("" + hareketaracbir.skor, Text("skorYazdir"));
		Assert.EndsWith("µκ", Text("distanceYazdir"));
	}

	[Fact]
	public void SpeedIsHeldBetweenMinspeedAndMaxspeedPlusTen()
	{
		Game();
		hareketaracbir.Speed = 6000;
		Host.Frame();
		Assert.InRange(hareketaracbir.Speed, 959, 960);
		hareketaracbir.Speed = 0;
		Host.Frame();
		Assert.InRange(hareketaracbir.Speed, 119, 120);
	}

	[Fact]
	public void TouchesOnTheGasAndBrakeTexturesSpeedUpAndSlowDown()
	{
		Game();
		hareketaracbir.Speed = 600;
		Input.touches.Add(new Touch { position = new Vector2(1100, 50) });
		Host.Frame();
		Assert.Equal(600 - 0.14f + 5 * 0.3f, hareketaracbir.Speed, 3);
		Input.touches[0] = new Touch { position = new Vector2(100, 50) };
		hareketaracbir.Speed = 600;
		Host.Frame();
		Assert.Equal(600 - 0.14f - 10, hareketaracbir.Speed, 3);
		Input.touches[0] = new Touch { position = new Vector2(600, 300) };
		hareketaracbir.Speed = 600;
		Host.Frame();
		Assert.Equal(600 - 0.14f, hareketaracbir.Speed, 3);
	}

	[Fact]
	public void SpeedTiersPickTheScorePanelTierTimeAfterburnerAndFlare()
	{
		PlayerPrefs.SetInt("dil", 1);
		GameObject player = Game();
		hareketaracbir car = player.GetComponent<hareketaracbir>();
		hareketaracbir.Speed = 620;
		Host.Frame(10);
		Assert.True(On("skorYazdir2kontroltr") && !On("skorYazdirkontroltr"));
		Assert.True(car.highspeed > 0 && car.excellentspeed == 0);
		Assert.Equal(0.68f, GameObject.Find("afterburnerrightplayer").particleSystem.startLifetime);
		Assert.True(GameObject.Find("lensflareplayer").GetComponent<LensFlare>().brightness > 0);
		// About 1.1 · 11 · 3 points a second.
		Assert.InRange(hareketaracbir.skor, 6, 8);
		hareketaracbir.Speed = 840;
		Host.Frame();
		Assert.True(On("skorYazdir3kontroltr") && car.excellentspeed > 0);
		hareketaracbir.Speed = 100;
		Host.Frame();
		Assert.Equal(0.4f, GameObject.Find("afterburnerrightplayer").particleSystem.startLifetime);
		Assert.True(On("skorYazdirkontroltr"));
	}

	[Fact]
	public void RailCollisionsShowTheSideSparkUntilTheCarIsBackInside()
	{
		GameObject player = Game();
		player.transform.position = new Vector3(1.8f, 0, 0);
		Host.Frame();
		Assert.True(GameObject.Find("sagspark").renderer.enabled);
		Assert.False(GameObject.Find("solspark").renderer.enabled);
		player.transform.position = new Vector3(-2.3f, 0, 0);
		Host.Frame();
		Assert.True(GameObject.Find("solspark").renderer.enabled);
		Assert.False(GameObject.Find("sagspark").renderer.enabled);
		player.transform.position = Vector3.zero;
		Host.Frame();
		Assert.False(GameObject.Find("solspark").renderer.enabled);
	}

	[Fact]
	public void TwoWayLeftLaneCounterResetsOnLeavingAndPaysThreeASecond()
	{
		PlayerPrefs.SetInt("dil", 1);
		GameObject player = Game(serit: 2);
		hareketaracbir car = player.GetComponent<hareketaracbir>();
		player.transform.position = new Vector3(-0.5f, 0, 0);
		Host.Frame(10);
		Assert.Equal("Sol Şerit", Text("leftlane"));
		Assert.Equal("Sol Şerit\n+0.2", Text("ciftseritsayacyazdir"));
		player.transform.position = Vector3.zero;
		Host.Frame();
		Assert.Equal(0, car.ciftseritsayac);
		Assert.Equal("", Text("ciftseritsayacyazdir"));
		player.transform.position = new Vector3(-0.5f, 0, 0);
		Host.Frame(39);
		Crash(player);
		Assert.Equal("3", Text("leftlanekazanc"));
		Assert.Equal("1=   saniye", Text("leftlanesaniye"));
	}

	[Theory]
	[InlineData(0, 0, "bestscorefirstmod", "BEST SCORE ONE WAY")]
	[InlineData(0, 2, "bestscoreciftmod", "BEST SCORE TWO WAY")]
	[InlineData(1, 0, "bestscorehardmod", "BEST SCORE HARD MODE")]
	public void CrashStopsTheRunShowsTheResultsAndPaysOnce(int mod, int serit, string best, string bestText)
	{
		PlayerPrefs.SetInt("para", 5);
		GameObject player = Game(mod, serit);
		hareketaracbir.Speed = 600;
		Host.Frame(50);
		Crash(player);
		Assert.Equal(0, healthbar.health);
		Assert.Equal(0, GameSession.play);
		Assert.True(On("canvasrestart") && !On("canvasnormal") && !On("canvasstop"));
		int total = hareketaracbir.toplamkazancint;
		Assert.True(total > 0);
		Assert.Equal("" + total, Text("toplamkazanc"));
		Assert.Equal("" + hareketaracbir.skor, Text("skoryazdir"));
		Host.Frame(20);
		Assert.Equal(5 + total, PlayerPrefs.GetInt("para"));
		Assert.Equal(hareketaracbir.skor, PlayerPrefs.GetInt(best));
		Assert.Equal(bestText, Text("bestscore"));
		Assert.InRange(Camera.main.transform.position.y, 26, 35);
	}

	[Fact]
	public void CrashBelowTheBestScoreKeepsIt()
	{
		PlayerPrefs.SetInt("bestscorefirstmod", 100000);
		Crash(Game());
		Assert.Equal(100000, PlayerPrefs.GetInt("bestscorefirstmod"));
		Assert.Equal("", Text("bestscore"));
	}

	[Fact]
	public void HardModeSpeedsUpWithNoThrottle()
	{
		Game(mod: 1);
		hareketaracbir.Speed = 300;
		Input.touches.Add(new Touch { position = new Vector2(100, 50) });
		Host.Frame(10);
		Assert.Equal(350, hareketaracbir.Speed, 2);
	}

	[Fact]
	public void HardModeCarSpeedsUpWithinItsLimitsSteersAndDrawsItsReadout()
	{
		GameObject player = Game(hard: true);
		Assert.Equal(120, hardmodarac.CurrentSpeed);
		Host.Frame(20);
		Assert.True(hardmodarac.CurrentSpeed > 150);
		Input.axes["Horizontal"] = 1;
		Host.Frame(10);
		Assert.True(player.transform.position.x > 0);
		Assert.Equal(player.transform.position.z - 2.2f, Camera.main.transform.position.z, 3);
		Assert.Equal(new[] { "[box]", "" + hardmodarac.skor, "hiz\n  " + Mathf.Round(hardmodarac.CurrentSpeed / 6) }, GUI.drawn);
		Assert.Equal("" + hardmodarac.skor, Text("skorYazdir"));
		Assert.EndsWith("µκ", Text("distanceYazdir"));
		hardmodarac.CurrentSpeed = 10000;
		Host.Frame();
		Assert.Equal(900, hardmodarac.CurrentSpeed);
		player.transform.position = new Vector3(1.8f, 0, player.transform.position.z);
		Host.Frame();
		Assert.True(GameObject.Find("sagspark").renderer.enabled);
	}

	[Fact]
	public void DayDuskAndNightFollowTheTimerAndWrap()
	{
		Game();
		analightscript day = GameObject.Find("day and night").GetComponent<analightscript>();
		GameObject lamp = GameObject.Find("night lamp");
		Assert.True(On("DayLight") && !On("DuskLight") && !On("NightLight"));
		Assert.True(day.AmbientAudio.isPlaying);
		Assert.Equal(0.8f, day.audio.volume);
		Time.time = 2;
		day.timer = 30;
		Host.Frame(2);
		Assert.True(On("DuskLight") && !On("DayLight") && !On("NightLight"));
		Assert.Equal(1, PlayerPrefs.GetInt("far"));
		Assert.Equal(0.4f, GameObject.Find("light").GetComponent<Light>().range);
		Assert.Equal(20, GameObject.Find("light").GetComponent<Light>().spotAngle);
		Assert.Equal(0, lamp.GetComponent<Light>().range);
		day.timer = 10;
		PlayerPrefs.SetInt("seskapa", 1);
		Host.Frame();
		Assert.True(On("NightLight") && !On("DuskLight"));
		Assert.Equal(1, analightscript.gecelambasix);
		Assert.Equal(76, lamp.GetComponent<Light>().range);
		Assert.Equal(0, day.audio.volume);
		GameSession.play = 0;
		Host.Frame();
		Assert.Equal(9.98f, day.timer, 3);
		GameSession.play = 1;
		day.timer = 0.01f;
		Host.Frame(3);
		Assert.Equal(129.96f, day.timer, 3);
		Assert.True(On("DayLight") && !On("NightLight"));
		Assert.Equal(0, PlayerPrefs.GetInt("far"));
		Assert.Equal(0, GameObject.Find("light").GetComponent<Light>().range);
	}

	[Fact]
	public void EngineSoundFollowsSpeedBandsAndMuteThenGoesAway()
	{
		Game();
		AudioSource sound = GameObject.Find("engine sound").audio;
		hareketaracbir.Speed = 300;
		Host.Frame();
		Assert.Equal(0.4f, sound.volume);
		PlayerPrefs.SetInt("seskapa", 1);
		Host.Frame();
		Assert.Equal(0, sound.volume);
		Host.Frame(20);
		Assert.True(On("engine sound"));
		Host.Frame(5);
		Assert.False(On("engine sound"));
	}

	[Fact]
	public void ShipPlaysItsSoundForThePlayerOnlyAndJumpsAheadOnce42Behind()
	{
		GameObject player = Game();
		GameObject ship = GameObject.Find("ship");
		GameObject.FindGameObjectWithTag("trafikarac").transform.position = new Vector3(-2, 0, 120);
		Host.Frame();
		Assert.False(GameObject.Find("klonwars").audio.isPlaying);
		player.transform.position = new Vector3(0, 0, 120);
		Host.Frame();
		Assert.True(GameObject.Find("klonwars").audio.isPlaying);
		Assert.Equal(120, ship.transform.position.z);
		player.transform.position = new Vector3(0, 0, 163);
		Host.Frame();
		Assert.InRange(ship.transform.position.z, 720, 1320);
	}

	[Fact]
	public void HudTexturesArePlacedFromTheScreenSize()
	{
		Game();
		Rect gas = GameObject.Find("gazgui").guiTexture.pixelInset, brake = GameObject.Find("frengui").guiTexture.pixelInset, health = GameObject.Find("cangui").guiTexture.pixelInset;
		Assert.Equal(new[] { 1000f, 4, 240, 160 }, new[] { gas.x, gas.y, gas.width, gas.height }, (a, b) => Mathf.Round(a) == Mathf.Round(b));
		Assert.Equal(new[] { 48f, 4, 320, 120 }, new[] { brake.x, brake.y, brake.width, brake.height }, (a, b) => Mathf.Round(a) == Mathf.Round(b));
		Assert.Equal(new[] { 7f, 444, 360, 180 }, new[] { health.x, health.y, health.width, health.height }, (a, b) => Mathf.Round(a) == Mathf.Round(b));
	}
}
