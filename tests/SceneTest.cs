using System;
using System.IO;
using UnityEngine;
using Xunit;

// Scripts share static state and the one scene, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty scene, with no input, fresh PlayerPrefs and a run on.</summary>
public abstract class SceneTest
{
	protected SceneTest()
	{
		Host.Clear();
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs");
		Input.axes.Clear();
		Input.keys.Clear();
		Input.touches.Clear();
		Input.acceleration = Vector3.zero;
		Time.time = 0;
		GameSession.play = 1;
	}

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
