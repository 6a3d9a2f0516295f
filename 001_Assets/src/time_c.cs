using UnityEngine;

// Level 1's race clock: the seconds left, counted down from the Go of the countdown (gamestart) until the finish line.

public class time_c : MonoBehaviour {
	public static float timer = 180;
	public static bool tl;	// true while the clock runs
	public static bool timeStarted;

	void Start () {
		// Statics outlast scene loads, so each start resets them.
		timer = 180;
		tl = true;
		timeStarted = false;
	}

	void Update () {
		if (timeStarted && tl) {
			// Never drops below zero.
			timer = Mathf.Max (timer - Time.deltaTime, 0);
		}
	}
}
