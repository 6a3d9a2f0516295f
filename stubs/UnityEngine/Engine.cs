// Plain Unity engine stand-in (not Unity's code), host side: the scenes in build order, the frame in Unity's
// order, messages found by name, coroutines and repeated invokes, taps, holds and contacts. Not Unity's API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float Step = 1f / 30;

		sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public double until;
			public int frame;
		}

		sealed class Invocation
		{
			public MonoBehaviour owner;
			public string method;
			public double next;
			public float rate;
		}

		static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
		static bool building;
		static int frame;
		internal static double now;
		internal static string pending;

		public static string Scene { get; private set; }
		public static int SceneIndex { get; private set; } = -1;
		public static bool Quitting { get; set; }
		// True when the last frame ended by loading a scene, whose screen is not drawn yet.
		public static bool Fresh { get; private set; }
		public static IReadOnlyList<GameObject> Objects => objects;
		// The lines of the last OnGUI pass.
		public static IReadOnlyList<GuiLine> Shown { get; private set; } = new List<GuiLine>();
		// Every exception that a message threw, as Unity's console shows them.
		public static readonly List<Exception> Errors = new List<Exception>();

		public static void Register(string name, Action build) => scenes.Add((name, build));

		internal static string SceneName(int index) => index >= 0 && index < scenes.Count ? scenes[index].name : index.ToString();

		// All objects of the scene go, the named scene is built, then its active objects wake.
		public static void Load(string name)
		{
			int index = scenes.FindIndex(s => s.name == name);
			if (index < 0)
			{
				Fail(new ArgumentException($"Level '{name}' couldn't be loaded because it has not been added to the build settings."));
				return;
			}
			foreach (GameObject go in objects)
				Forget(go);
			objects.Clear();
			routines.Clear();
			invokes.Clear();
			doomed.Clear();
			Scene = name;
			SceneIndex = index;
			building = true;
			try
			{
				scenes[index].build();
			}
			finally
			{
				building = false;
			}
			foreach (GameObject go in objects.ToList())
				Wake(go, false);
		}

		// Awake the first time an object is active, then OnEnable. Main is not called: these are C# behaviours.
		internal static void Wake(GameObject go, bool again)
		{
			if (building)
				return;
			foreach (MonoBehaviour b in go.Behaviours().ToList())
			{
				if (!go.activeInHierarchy || b.destroyed)
					return;
				if (!b.awoken)
				{
					b.awoken = true;
					Send(b, "Awake");
				}
				else if (!again)
					continue;
				if (b.enabled)
					Send(b, "OnEnable");
			}
		}

		static bool Live(MonoBehaviour b) => b.awoken && !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;

		public static void Frame()
		{
			// A fixed 1/30 s step times timeScale, unlike Unity, whose deltaTime is the measured
			// frame time.
			Time.deltaTime = Step * Time.timeScale;
			bool tapped = GUI.tap != null;
			// Only the start phase starts scripts, so the ones running stay the same until the repaint.
			List<MonoBehaviour> running = Begin();
			foreach (MonoBehaviour b in running)
				if (Live(b))
					Send(b, "Update");
			// FixedUpdate runs exactly once per frame, after all Updates; Unity runs it on its own
			// fixed step.
			foreach (MonoBehaviour b in running)
				if (Live(b))
					Send(b, "FixedUpdate");
			foreach (Routine r in routines.ToList())
				if (r.frame < frame && now >= r.until - 1e-4 && r.owner.gameObject.activeInHierarchy)
					Resume(r);
			foreach (Invocation i in invokes.ToList())
				if (now >= i.next - 1e-4 && i.owner.gameObject.activeInHierarchy)
				{
					i.next = i.next + i.rate < now ? now + i.rate : i.next + i.rate;
					Send(i.owner, i.method);
				}
			Paint(running);
			GUI.tap = null;
			// In a tap's frame, Unity's repaint follows the pass that handled the tap, and is what the player sees.
			if (tapped)
				Paint(Begin());
			foreach (Object o in doomed.ToList())
				Remove(o);
			doomed.Clear();
			Fresh = pending != null;
			if (Fresh)
			{
				string level = pending;
				pending = null;
				Load(level);
			}
			now += Time.deltaTime;
			frame++;
		}

		// Start for the scripts that are live and have not started; then all the started ones.
		static List<MonoBehaviour> Begin()
		{
			foreach (MonoBehaviour b in objects.SelectMany(o => o.Behaviours()).ToList())
				if (!b.started && Live(b))
				{
					b.started = true;
					Send(b, "Start");
				}
			return objects.SelectMany(o => o.Behaviours()).Where(b => b.started).ToList();
		}

		// One OnGUI pass, which is the screen.
		static void Paint(List<MonoBehaviour> running)
		{
			GUI.lines = new List<GuiLine>();
			foreach (MonoBehaviour b in running)
				if (Live(b))
					Send(b, "OnGUI");
			Shown = GUI.lines;
		}

		// That many seconds of frames.
		public static void Wait(float seconds)
		{
			for (int n = (int) Math.Round(seconds / Step); n > 0 && !Quitting; n--)
				Frame();
		}

		public static void Tap(Vector2 point)
		{
			GUI.tap = point;
			Frame();
		}

		public static void Hold(Vector2 point, float seconds)
		{
			GUI.held = point;
			try
			{
				Wait(seconds);
			}
			finally
			{
				GUI.held = null;
			}
		}

		// A contact between two active objects begins or ends: what the physics engine would report to the scripts of both.
		public static bool Contact(GameObject a, GameObject b, bool begins)
		{
			if (!a.activeInHierarchy || !b.activeInHierarchy)
				return false;
			Touch(a, b, begins);
			Touch(b, a, begins);
			return true;
		}

		static void Touch(GameObject self, GameObject other, bool begins)
		{
			Collider col = other.GetComponent<Collider>() ?? new Collider { gameObject = other };
			foreach (MonoBehaviour b in self.Behaviours().Where(b => b.awoken).ToList())
				if (begins)
				{
					// Both messages go to every contact, unlike Unity, which sends OnTriggerEnter
					// or OnCollisionEnter depending on the colliders.
					Send(b, "OnTriggerEnter", col);
					Send(b, "OnCollisionEnter", new Collision(other));
				}
				else
					Send(b, "OnTriggerExit", col);
		}

		// What OnDrawGizmos draws on every active object, as the editor's scene view calls it.
		public static List<string> DrawGizmos()
		{
			Gizmos.drawn.Clear();
			foreach (MonoBehaviour b in objects.SelectMany(o => o.Behaviours()).Where(b => b.gameObject.activeInHierarchy).ToList())
				Send(b, "OnDrawGizmos");
			return Gizmos.drawn.ToList();
		}

		internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator body)
		{
			var r = new Routine { owner = owner, body = body };
			routines.Add(r);
			Resume(r);
			return new Coroutine();
		}

		static void Resume(Routine r)
		{
			bool more;
			try
			{
				more = r.body.MoveNext();
			}
			catch (Exception e)
			{
				Fail(e);
				more = false;
			}
			if (!more)
			{
				routines.Remove(r);
				return;
			}
			r.frame = frame;
			// Other yields wait one frame, and a yielded coroutine is not awaited, unlike Unity.
			r.until = now + (r.body.Current is WaitForSeconds w ? w.seconds : 0);
		}

		internal static void Repeat(MonoBehaviour owner, string method, float time, float rate) =>
			invokes.Add(new Invocation { owner = owner, method = method, next = now + time, rate = rate });

		// A message is found by name on the script's class or a base class, whatever its access.
		internal static void Send(MonoBehaviour b, string message, params object[] args)
		{
			Type type = b.GetType();
			if (!messages.TryGetValue((type, message), out MethodInfo method))
			{
				for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
					method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(m => m.Name == message && m.GetParameters().Length <= args.Length);
				messages[(type, message)] = method;
			}
			if (method == null)
				return;
			try
			{
				method.Invoke(b, method.GetParameters().Length == 0 ? null : args);
			}
			catch (TargetInvocationException e)
			{
				Fail(e.InnerException);
			}
		}

		// An exception is printed, as Unity's console does, and the frame goes on.
		static void Fail(Exception e)
		{
			Errors.Add(e);
			Console.Error.WriteLine($"{e.GetType().Name}: {e.Message}\n{e.StackTrace}");
		}

		static void Remove(Object o)
		{
			if (o is GameObject go)
			{
				foreach (GameObject g in go.Subtree().ToList())
				{
					Forget(g);
					objects.Remove(g);
				}
				go.transform.parent?.children.Remove(go.transform);
			}
			else if (o is Component c)
			{
				c.destroyed = true;
				c.gameObject.components.Remove(c);
			}
			routines.RemoveAll(r => r.owner.destroyed);
			invokes.RemoveAll(i => i.owner.destroyed);
		}

		static void Forget(GameObject go)
		{
			go.destroyed = true;
			foreach (Component c in go.components)
				c.destroyed = true;
		}
	}
}
