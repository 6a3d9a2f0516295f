// Plain Unity engine stand-in (not Unity's code): immediate-mode GUI. Nothing is drawn: every call of an OnGUI
// pass is recorded as one line of the screen, and taps and holds are answered from the rects.
using System.Collections.Generic;

namespace UnityEngine
{
	// One line of the screen: what was drawn, named by its texture, else its text, else its style.
	public sealed record GuiLine(string Kind, string Name, Rect Rect)
	{
		public override string ToString() => $"{Kind} {Name} {Rect}";
	}

	public static class GUI
	{
		internal static List<GuiLine> lines = new List<GuiLine>();
		internal static Vector2? tap, held;

		public static int depth { get; set; }

		static Rect Add(string kind, Rect position, Texture image, string text, GUIStyle style)
		{
			lines.Add(new GuiLine(kind, image != null ? image.name : !string.IsNullOrEmpty(text) ? text : style?.name ?? "", position));
			return position;
		}

		// The first button of the pass that holds a pending tap takes it.
		static bool Press(Rect position)
		{
			if (tap is Vector2 p && position.Contains(p))
			{
				tap = null;
				return true;
			}
			return false;
		}

		public static void DrawTexture(Rect position, Texture image) => Add("Texture", position, image, null, null);

		public static void Label(Rect position, string text) => Add("Label", position, null, text, null);

		public static void Label(Rect position, string text, GUIStyle style) => Add("Label", position, null, text, style);

		public static bool Button(Rect position, string text, GUIStyle style) => Press(Add("Button", position, null, text, style));

		public static bool Button(Rect position, Texture image, GUIStyle style) => Press(Add("Button", position, image, null, style));

		// True while a held point lies in it.
		public static bool RepeatButton(Rect position, Texture image, GUIStyle style)
		{
			Add("RepeatButton", position, image, null, style);
			return held is Vector2 p && position.Contains(p);
		}
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public static GUIStyle none { get; } = new GUIStyle { name = "none" };

		public string name { get; set; } = "";
		public int fontSize { get; set; }
		public GUIStyleState normal { get; } = new GUIStyleState();
	}

	// A skin makes a style for each name that it is asked for.
	public class GUISkin : Object
	{
		readonly Dictionary<string, GUIStyle> styles = new Dictionary<string, GUIStyle>();

		public GUIStyle GetStyle(string styleName)
		{
			if (!styles.TryGetValue(styleName, out GUIStyle style))
				styles[styleName] = style = new GUIStyle { name = styleName };
			return style;
		}
	}
}
