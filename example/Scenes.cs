using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The two levels, built in code from the game's scripts as the engine would load them, with plain
/// playable inspector values.
/// </summary>
public static class Scenes
{
	const float LaneA = -2.001276f, LaneB = -0.8509266f, LaneC = 0.3156031f, LaneD = 1.455524f;

	/// <summary>Level 0: the menu, with the seven spinning car models and the car prices.</summary>
	public static butonkomutlarimenu Menu()
	{
		for (int i = 1; i <= 7; i++)
			Make("arac" + i, typeof(aracidondur));
		butonkomutlarimenu menu = Make("menu controls", typeof(AudioSource)).AddComponent<butonkomutlarimenu>();
		menu.arac2fiyat = 20;
		menu.arac3fiyat = 50;
		menu.arac4fiyat = 100;
		menu.arac5fiyat = 200;
		menu.arac6fiyat = 400;
		menu.arac7fiyat = 800;
		return Fill(menu);
	}

	/// <summary>Level 1: the road, the player car and the traffic. mod 1 is hard mode, serit 2 the
	/// two-way road; hard puts hardmodarac on the player instead of hareketaracbir.</summary>
	public static GameObject Game(int mod = 0, int serit = 0, bool hard = false)
	{
		Make("Main Camera", typeof(Camera)).tag = "MainCamera";
		Make("gazgui", typeof(GUITexture), typeof(GasGuiLayout));
		Make("frengui", typeof(GUITexture), typeof(frengui));
		Make("cangui", typeof(GUITexture), typeof(cangui));
		Make("lensflareplayer", typeof(LensFlare));
		Make("sagspark", typeof(Renderer));
		Make("solspark", typeof(Renderer));
		Make("afterburnerrightplayer", typeof(ParticleSystem));
		Make("afterburnerleftplayer", typeof(ParticleSystem));
		Make("klonwars", typeof(AudioSource));
		Make("light", typeof(Light), typeof(farscript));
		Box("right rail", new Vector3(2.5f, 0, 0), new Vector3(1, 1, 100000)).tag = "sag";
		Box("left rail", new Vector3(-3, 0, 0), new Vector3(1, 1, 100000)).tag = "sol";
		Make("DayLight", typeof(Light));
		Make("DuskLight", typeof(Light));
		Make("NightLight", typeof(Light));
		analightscript day = Make("day and night", typeof(AudioSource)).AddComponent<analightscript>();
		day.AmbientAudio = day.audio;
		Fill(day);
		Make("night lamp", typeof(Light), typeof(gecelambasi));
		Make("engine sound", typeof(AudioSource), typeof(efektsil));
		Box("ship", new Vector3(0, 0, 120), new Vector3(10, 10, 2), typeof(clonewarsgemisiefekt)).GetComponent<Collider>().isTrigger = true;
		Fill(Make("aracsecimi").AddComponent<aracsecimi>());

		GameObject player = Box("player", new Vector3(-0.2f, 0, 0), new Vector3(0.5f, 0.5f, 1), typeof(healthbar));
		player.tag = "Player";
		if (hard)
		{
			hardmodarac car = player.AddComponent<hardmodarac>();
			car.ivme = 2;
			car.minspeed = 20;
			car.maxspeed = 150;
			car.donusivme = 1;
			car.aciKordinatz = 1;
			Fill(car);
		}
		else
		{
			hareketaracbir car = player.AddComponent<hareketaracbir>();
			car.ivme = 5;
			car.fren = 10;
			car.minspeed = 20;
			car.maxspeed = 150;
			car.kameraUzaklik = 5;
			car.donusivme = 1;
			car.aciKordinatz = 1;
			car.mod = mod;
			car.serit = serit;
			car.isinsag = GameObject.Find("afterburnerrightplayer");
			car.isinsol = GameObject.Find("afterburnerleftplayer");
			Fill(car);
		}

		// One traffic car a lane: reverse traffic on the far left, traffic with the player elsewhere.
		Traffic<trafikaracters>(LaneA, 40, -300, 2).AddComponent<ciftseritsoltrafik>();
		yenitrafikscript left = Traffic<trafikarac>(LaneB, 60, 250, 1).AddComponent<yenitrafikscript>();
		left.seritsayisi = 2;
		left.yon = 1;
		Traffic<trafikaracsag>(LaneC, 30, 300, 1).AddComponent<ciftseritsagtrafik>();
		yenitrafikscript right = Traffic<trafikarac>(LaneD, 50, 250, 1).AddComponent<yenitrafikscript>();
		right.seritsayisi = 2;
		right.yon = 2;
		return player;
	}

	static GameObject Traffic<T>(float lane, float z, float hizdusman, int yon) where T : trafikarac
	{
		GameObject car = Box("traffic", new Vector3(lane, 0, z), new Vector3(0.5f, 0.5f, 1));
		car.tag = "trafikarac";
		T mover = car.AddComponent<T>();
		mover.hizdusman = hizdusman;
		mover.yon = yon;
		return car;
	}

	static GameObject Make(string name, params Type[] components)
	{
		GameObject g = new GameObject(name);
		foreach (Type type in components)
			g.AddComponent(type);
		return g;
	}

	/// <summary>An object with a Rigidbody and a box Collider of the given size.</summary>
	static GameObject Box(string name, Vector3 position, Vector3 size, params Type[] components)
	{
		GameObject g = Make(name, typeof(Rigidbody), typeof(Collider));
		g.transform.position = position;
		g.transform.localScale = size;
		foreach (Type type in components)
			g.AddComponent(type);
		return g;
	}

	/// <summary>Fills each empty GameObject, Text, Button and AudioSource field of the script with
	/// the object named after the field, made when the scene has none.</summary>
	static T Fill<T>(T script) where T : Component
	{
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			Type type = field.FieldType;
			if (field.GetValue(script) != null || (type != typeof(GameObject) && type != typeof(Text) && type != typeof(Button) && type != typeof(AudioSource)))
				continue;
			GameObject g = GameObject.Find(field.Name) ?? new GameObject(field.Name);
			field.SetValue(script, type == typeof(GameObject) ? g : g.GetComponent(type) ?? g.AddComponent(type));
		}
		return script;
	}
}
