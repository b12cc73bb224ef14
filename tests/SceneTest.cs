using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Scripts share static state and the one scene, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty scene, with no input, fresh PlayerPrefs, a run on, and
/// the log (the scripts' and the scripts' exceptions) kept in log.</summary>
public abstract class SceneTest
{
	protected const float LaneA = -2.001276f, LaneB = -0.8509266f, LaneC = 0.3156031f, LaneD = 1.455524f;
	protected readonly StringWriter log = new StringWriter();

	protected SceneTest()
	{
		Console.SetError(log);
		Host.Clear();
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs");
		Input.axes.Clear();
		Input.keys.Clear();
		Input.touches.Clear();
		Input.acceleration = Vector3.zero;
		Time.time = 0;
		GameSession.play = 1;
		hareketaracbir.Speed = 0;
		hardmodarac.CurrentSpeed = 0;
		Application.quitRequested = false;
		Application.levels[1] = () => Scenes.Game();
	}

	/// <summary>The game scene after its first frame; returns the player car.</summary>
	protected static GameObject Game(int mod = 0, int serit = 0, bool hard = false)
	{
		GameObject player = Scenes.Game(mod, serit, hard);
		Host.Frame();
		return player;
	}

	/// <summary>Puts a traffic car just ahead of the player and runs the frame they meet in.</summary>
	protected static void Crash(GameObject player)
	{
		GameObject.FindGameObjectWithTag("trafikarac").transform.position = player.transform.position + new Vector3(0, 0, 0.9f);
		Host.Frame();
	}

	protected static bool On(string name) => GameObject.Find(name) != null;
	protected static string Text(string name) => GameObject.Find(name).GetComponent<Text>().text;
	protected static T[] Scripts<T>() where T : Component => Host.Active().Select(g => g.GetComponent<T>()).Where(s => s != null).ToArray();

	/// <summary>A new object at position with the given components.</summary>
	protected static GameObject Make(string name, Vector3 position, params Type[] components)
	{
		GameObject g = new GameObject(name);
		g.transform.position = position;
		foreach (Type type in components)
			g.AddComponent(type);
		return g;
	}

	protected static T Add<T>(string name, Vector3 position, params Type[] components) where T : Component =>
		(T)Make(name, position, components).AddComponent(typeof(T));
}
