using UnityEngine;

// Shows the player's place in level 1's race against the racers that checkposition ranks (1 = leading).

public class Position_Display : MonoBehaviour {
	public int position;
	public int racers = 9;

	void OnGUI () {
		GUIStyle style = new GUIStyle ();
		style.fontSize = Screen.width / 25;
		style.normal.textColor = Color.white;
		GUI.Label (new Rect (Screen.width - Screen.width / 8, Screen.height / 36, Screen.width / 8, Screen.height / 12), position + "/" + racers, style);
	}
}
