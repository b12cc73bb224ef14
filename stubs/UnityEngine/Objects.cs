// Stand-in for the game engine's object model (Object, GameObject, Component, Transform,
// MonoBehaviour): the members the game's scripts call, and AddComponent for the host that builds
// the scenes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		/// <summary>Takes a GameObject out of the scene at once.</summary>
		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
			Host.objects.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object
	{
		public string name;
		public string tag = "Untagged";
		public bool activeSelf = true;
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();

		/// <summary>A new object is part of the scene until it is destroyed or the scene is cleared.</summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Host.objects.Add(this);
		}

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(required.type) == null)
					AddComponent(required.type);
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public AudioSource audio => GetComponent<AudioSource>();
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public ParticleSystem particleSystem => GetComponent<ParticleSystem>();
		public Renderer renderer => GetComponent<Renderer>();

		public static GameObject Find(string name) => Host.objects.FirstOrDefault(g => g.activeSelf && g.name == name);
		public static GameObject FindGameObjectWithTag(string tag) => Host.objects.FirstOrDefault(g => g.activeSelf && g.tag == tag);
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Collider collider => GetComponent<Collider>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Light light => GetComponent<Light>();
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public ParticleSystem particleSystem => GetComponent<ParticleSystem>();
		public Renderer renderer => GetComponent<Renderer>();
	}

	public enum Space { World }

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = new Quaternion(0, 0, 0, 1);
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Vector3 eulerAngles
		{
			get => rotation.eulerAngles;
			set => rotation = Quaternion.Euler(value);
		}

		/// <summary>Turns by eulers about the world axes.</summary>
		public void Rotate(Vector3 eulers, Space relativeTo)
		{
			rotation = Quaternion.Euler(eulers) * rotation;
		}
	}

	/// <summary>Base of the scripts. The host finds their messages by name; these empty virtuals
	/// are there for the scripts that override them.</summary>
	public class MonoBehaviour : Component
	{
		internal bool started;
		public virtual void Awake() { }
		public virtual void Start() { }
		public virtual void Update() { }
		public virtual void Main() { }
		public virtual void OnTriggerEnter(Collider other) { }
		public virtual void OnTriggerStay(Collider other) { }
		public void StartCoroutine(IEnumerator routine) => Host.StartCoroutine(this, routine);
	}

	public class WaitForSeconds
	{
		public readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type type;
		public RequireComponent(Type type) { this.type = type; }
	}
}
