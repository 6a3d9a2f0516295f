using UnityEngine;

// Level 2's race clock: the seconds left, counted down once the player's camel has started until the finish line.

public class time_c1 : MonoBehaviour {
	public static float timer = 180;
	public static bool tl;	// true while the clock runs
	public GameObject player;

	void Start () {
		// Statics outlast scene loads, so each start resets them.
		timer = 180;
		tl = true;
		player = GameObject.Find ("Player_Camel");
	}

	void Update () {
		if (player.GetComponent<camelController> ().c_started && tl) {
			// Clamped at zero, and frozen until the camel starts.
			timer = Mathf.Max (timer - Time.deltaTime, 0);
		}
	}
}
