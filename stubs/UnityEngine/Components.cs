// Stand-in for the game engine's built-in components and UI types: only the members the game's
// scripts call; the physics that moves bodies and reports contacts is in Host.cs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	[Flags]
	public enum RigidbodyConstraints { None = 0, FreezePositionX = 2 }

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public RigidbodyConstraints constraints;
		/// <summary>A unit mass: the force changes the velocity over one step.</summary>
		public void AddForce(Vector3 force) => velocity = velocity + force * Time.deltaTime;
	}

	/// <summary>A box of the object's localScale around its position.</summary>
	public class Collider : Component
	{
		public bool isTrigger;
		public Bounds bounds => new Bounds { center = transform.position, extents = transform.localScale / 2 };
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class Light : Component
	{
		public float range, spotAngle;
	}

	public class AudioSource : Component
	{
		public float volume = 1;
		public bool isPlaying;
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}

	public class ParticleSystem : Component
	{
		public float startLifetime;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class LensFlare : Component
	{
		public float brightness;
	}

	public class GUITexture : Component
	{
		public Rect pixelInset;
		/// <summary>True for a screen point inside pixelInset.</summary>
		public bool HitTest(Vector2 p) => p.x >= pixelInset.x && p.x < pixelInset.x + pixelInset.width && p.y >= pixelInset.y && p.y < pixelInset.y + pixelInset.height;
	}

	public class Camera : Component
	{
		/// <summary>The camera of the active object tagged MainCamera.</summary>
		public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();
	}

	public class GUISkin { }
	public class GUIStyle { }
	public class Texture2D { }
	public class Sprite { }

	/// <summary>What OnGUI draws is kept in drawn, one string a call, for the host to show.</summary>
	public static class GUI
	{
		public static GUISkin skin;
		public static readonly List<string> drawn = new List<string>();
		public static void Label(Rect position, string text) => drawn.Add(text);
	}

	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect) { }
		public static void Box(Texture2D image) => GUI.drawn.Add("[box]");
		public static string TextArea(string text)
		{
			GUI.drawn.Add(text);
			return text;
		}
		public static void EndArea() { }
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Image : Component
	{
		public bool enabled = true;
	}

	public class Button : Component
	{
		public Image image = new Image();
	}
}

namespace UnityScript.Lang
{
	/// <summary>A growable list of objects.</summary>
	public class Array
	{
		readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();
		public Array(params object[] values) { items.AddRange(values); }
		public Array(System.Collections.IEnumerable values) { foreach (object value in values) items.Add(value); }
		public int length => items.Count;
		public object this[int index] { get => items[index]; set => items[index] = value; }
		public void RemoveAt(int index) => items.RemoveAt(index);
		public void Push(object value) => items.Add(value);

		public System.Array ToBuiltin(System.Type type)
		{
			System.Array builtin = System.Array.CreateInstance(type, items.Count);
			for (int i = 0; i < items.Count; i++)
				builtin.SetValue(items[i], i);
			return builtin;
		}

		public override string ToString() => string.Join(",", items);
	}
}
