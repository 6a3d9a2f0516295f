// Plain Unity engine stand-in (not Unity's code): levels, quitting, saved preferences, the log and gizmos.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Application
	{
		public static int loadedLevel => Engine.SceneIndex;
		public static string loadedLevelName => Engine.Scene;

		// Takes effect at the end of the frame.
		public static void LoadLevel(string name) => Engine.pending = name;
		public static void LoadLevel(int index) => Engine.pending = Engine.SceneName(index);

		public static void Quit() => Engine.Quitting = true;
	}

	// Kept in a small text file in the current folder, so saved values are there at the next start.
	public static class PlayerPrefs
	{
		public const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values => values ??= File.Exists(FileName)
			? File.ReadLines(FileName).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
			: new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out int v) ? v : defaultValue;

		public static void SetInt(string key, int value) => Values[key] = value;

		public static void Save() => File.WriteAllLines(FileName, Values.Select(p => p.Key + "=" + p.Value));
	}

	public static class Debug
	{
		public static void Log(object message) => Console.Error.WriteLine(message);
	}

	// Records what OnDrawGizmos draws, a line each.
	public static class Gizmos
	{
		internal static readonly List<string> drawn = new List<string>();

		public static Color color { get; set; } = Color.white;

		public static void DrawLine(Vector3 from, Vector3 to) => drawn.Add($"Line {from} {to} {color}");
		public static void DrawSphere(Vector3 center, float radius) => drawn.Add($"Sphere {center} {radius} {color}");
		public static void DrawCube(Vector3 center, Vector3 size) => drawn.Add($"Cube {center} {size} {color}");
	}
}
