using UnityEngine;

// Level 4's race clock: the seconds left, counted down once the player's camel has started until the finish line.

public class time_c3 : MonoBehaviour {
	public static float timer = 40;
	public static bool tl;	// true while the clock runs
	public static int tm4;	// the whole seconds left
	public GameObject player;

	void Start () {
		// Statics outlast scene loads, so they are reset here.
		timer = 40;
		tl = true;
		player = GameObject.Find ("Player_Camel");
	}

	void Update () {
		if (player.GetComponent<camelController> ().c_started && tl) {
			timer = Mathf.Max (timer - Time.deltaTime, 0);
		}
		// Truncated and refreshed every frame, even with the clock stopped: 12.7 gives 12.
		tm4 = (int) timer;
	}
}
