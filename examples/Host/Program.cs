// The host example: does Unity's part for the game's scripts on the engine stand-in. It loads a scene, runs its
// frames, turns the commands that it reads into taps, holds, waits and contacts, and prints the screen after each
// (README.md lists the commands).
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

public static class Host
{
	public static void Main(string[] args)
	{
		Scenes.Register();
		Console.WriteLine(Start(args.Length > 0 ? args[0] : "menu"));
		// Ends on Quitting, at the end of input, or on a line that trims to quit.
		for (string line; !Engine.Quitting && (line = Console.ReadLine()) != null && line.Trim() != "quit";)
			Console.WriteLine(Run(line));
	}

	// Loads the scene and runs its first frame.
	public static string Start(string scene)
	{
		Engine.Load(scene);
		Engine.Frame();
		return Screen();
	}

	public static string Run(string command)
	{
		// Repeated spaces split to nothing; a blank line gives no words and just redraws the
		// screen.
		string[] w = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		try
		{
			switch (w.FirstOrDefault())
			{
				case "tap":
					// Two numbers tap a point; otherwise the word names a control.
					Engine.Tap(w.Length == 3 ? new Vector2(Number(w[1]), Number(w[2])) : Control(w[1]));
					break;
				case "hold":
					Engine.Hold(Control(w[1]), Number(w[2]));
					break;
				case "wait":
					Engine.Wait(Number(w[1]));
					break;
				case "hit":
				case "leave":
					if (!Engine.Contact(Find(w[1]), Find(w[2]), w[0] == "hit"))
						return "no contact: both objects must be active";
					// One frame lets scripts act on the contact, such as a Destroy or a scene
					// load.
					Engine.Frame();
					break;
				case "show":
					// The rest of the line is one name, so Main Camera works.
					return Show(Find(string.Join(" ", w.Skip(1))));
				case "gizmos":
					return string.Join("\n", Engine.DrawGizmos());
				case null:
					break;
				default:
					return "unknown command: " + command;
			}
		}
		catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException)
		{
			return "error: " + e.Message;
		}
		// A scene loaded by the last frame gets one more frame so that its screen is drawn.
		if (Engine.Fresh)
			Engine.Frame();
		return Screen();
	}

	/// <summary>
	/// Invariant culture: 1.5 parses the same under any system locale.
	/// </summary>
	static float Number(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	// The centre of the first control on the screen with that name.
	static Vector2 Control(string name) =>
		(Engine.Shown.FirstOrDefault(l => l.Name == name) ?? throw new ArgumentException($"no control named {name} on the screen")).Rect.center;

	static GameObject Find(string name) =>
		Engine.Objects.FirstOrDefault(o => o.name == name) ?? throw new ArgumentException("no object named " + name);

	static string Screen() => "scene: " + Engine.Scene + string.Concat(Engine.Shown.Select(l => "\n  " + l));

	// The object's position, whether it is active, and the public fields of its components.
	static string Show(GameObject go)
	{
		var s = new StringBuilder($"{go.name} {go.transform.position} {(go.activeInHierarchy ? "active" : "inactive")}");
		foreach (Component c in go.GetComponents<Component>().Where(c => !(c is Transform)))
		{
			s.Append("\n  " + c.GetType().Name + ":" + (c is Behaviour b ? " enabled=" + b.enabled : ""));
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
				s.Append($" {f.Name}={Value(f.GetValue(c))}");
		}
		return s.ToString();
	}

	static string Value(object v) => v is Array a ? "[" + string.Join(", ", a.Cast<object>().Select(Value)) + "]" : v?.ToString() ?? "null";
}
