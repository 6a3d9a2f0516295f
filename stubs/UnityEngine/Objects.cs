// Plain Unity engine stand-in (not Unity's code): objects, the hierarchy, components and finding them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		// Destroyed objects count as false, as in Unity.
		public static implicit operator bool(Object o) => o is not null && !o.destroyed;

		// Takes effect at the end of the frame.
		public static void Destroy(Object obj)
		{
			if (obj)
				Engine.doomed.Add(obj);
		}

		/// <summary>
		/// Gives the bare name, whereas Unity's Object.ToString adds the type in parentheses after
		/// it.
		/// </summary>
		public override string ToString() => name;
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool self = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public string tag { get; set; } = "Untagged";
		public Transform transform { get; }
		public bool activeSelf => self;
		public bool activeInHierarchy => self && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public Rigidbody rigidbody => GetComponent<Rigidbody>();

		public void SetActive(bool value)
		{
			bool was = activeInHierarchy;
			self = value;
			if (!was && activeInHierarchy)
				foreach (GameObject go in Subtree().ToList())
					Engine.Wake(go, true);
		}

		public T AddComponent<T>() where T : Component => (T) AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			var c = (Component) Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour && activeInHierarchy)
				Engine.Wake(this, false);
			return c;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
		public T[] GetComponents<T>() => components.OfType<T>().ToArray();
		public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();
		/// <summary>
		/// Inactive objects in the subtree are included here, unlike Unity, whose overload without
		/// includeInactive skips them.
		/// </summary>
		public T[] GetComponentsInChildren<T>() => Subtree().SelectMany(g => g.components).OfType<T>().ToArray();

		// Active objects only, as in Unity.
		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		/// <summary>
		/// A tag that is not defined gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => Engine.objects.FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);

		internal IEnumerable<GameObject> Subtree() => transform.children.SelectMany(c => c.gameObject.Subtree()).Prepend(this);
		internal IEnumerable<MonoBehaviour> Behaviours() => components.OfType<MonoBehaviour>();
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public Rigidbody rigidbody => GetComponent<Rigidbody>();

		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
		public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();

		public override string ToString() => gameObject.name;
	}

	public class Behaviour : Component
	{
		bool on = true;

		public bool enabled
		{
			get => on;
			set
			{
				bool was = on;
				on = value;
				// Turning a behaviour off sends nothing here, whereas Unity calls OnDisable.
				if (!was && value && this is MonoBehaviour m && m.awoken && gameObject.activeInHierarchy)
					Engine.Send(m, "OnEnable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartRoutine(this, routine);

		public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.Repeat(this, methodName, time, repeatRate);

		public static void print(object message) => Debug.Log(message);
	}

	public sealed class Coroutine
	{
	}

	// Scaled time, as in Unity.
	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public class Transform : Component
	{
		Transform up;
		internal readonly List<Transform> children = new List<Transform>();
		Vector3 local;
		Quaternion localRotation = Quaternion.identity;

		// Setting the parent keeps the world position, as in Unity.
		public Transform parent
		{
			get => up;
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				up?.children.Remove(this);
				up = value;
				up?.children.Add(this);
				position = p;
				rotation = r;
			}
		}

		public Vector3 position
		{
			get => up == null ? local : up.position + up.rotation * local;
			// No scale is kept, so a parent's scale never enters the world position, unlike Unity.
			set => local = up == null ? value : Quaternion.Inverse(up.rotation) * (value - up.position);
		}

		public Quaternion rotation
		{
			get => up == null ? localRotation : up.rotation * localRotation;
			set => localRotation = up == null ? value : Quaternion.Inverse(up.rotation) * value;
		}

		public Vector3 forward => rotation * Vector3.forward;

		public void Rotate(float xAngle, float yAngle, float zAngle) => localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);

		public Vector3 InverseTransformPoint(Vector3 position) => Quaternion.Inverse(rotation) * (position - this.position);
	}

	[Flags]
	public enum RigidbodyConstraints
	{
		None = 0,
		FreezePositionX = 2,
		FreezePositionY = 4,
		FreezePositionZ = 8,
		FreezeRotationX = 16,
		FreezeRotationY = 32,
		FreezeRotationZ = 64,
		FreezeAll = 126
	}

	// No physics: the values are kept, nothing moves by them.
	public class Rigidbody : Component
	{
		public RigidbodyConstraints constraints;
		public Vector3 velocity, angularVelocity;
	}

	public class Collider : Component
	{
	}

	public class Collision
	{
		internal Collision(GameObject other) => gameObject = other;

		public GameObject gameObject { get; }
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public void SetInteger(string name, int value) => ints[name] = value;
		public int GetInteger(string name) => ints.TryGetValue(name, out int v) ? v : 0;
	}

	// No rendering: a camera is only switched on and off.
	public class Camera : Behaviour
	{
	}

	public class Renderer : Component
	{
		public Material material;
	}

	public class Material : Object
	{
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}
}
