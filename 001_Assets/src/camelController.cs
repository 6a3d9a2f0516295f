using UnityEngine;

// The player's camel: once the race has started it is driven with four on-screen controls.

public class camelController : MonoBehaviour {
	public bool c_started;
	public bool staminacheck = true;	// false while the camel is worn out (healthg)
	public bool collided;
	public bool noboost;
	public float movespeed = 210;
	public float lmove = 30;
	public float amove = 30;
	public Texture accelerate, brake, left, right;
	public static float staminad;	// grows while the pedal is held; healthg drains stamina by 10 + staminad a second
	public static float staminai = 20;	// the stamina healthg gives back each second while the pedal is up
	public static bool buttonpressed, boostcheck, rockr, colliderl, colliderr;
	public static int boostcollected, diamondscollected;
	bool braking, turnleft, turnright;

	void Start () {
		diamondscollected = 0;
	}

	void Update () {
		if (buttonpressed) {
			staminad += Time.deltaTime;
		}
		if (!c_started || collided) {
			return;
		}
		float speed = movespeed;
		if (boostcheck) {
			speed *= 2;
		}
		if (!staminacheck) {
			speed /= 2;
		}
		if (buttonpressed && !braking) {
			transform.position += transform.forward * speed * Time.deltaTime;
		}
		if (turnleft) {
			transform.Rotate (0, -amove * Time.deltaTime, 0);
			transform.position += transform.rotation * Vector3.left * lmove * Time.deltaTime;
		}
		if (turnright) {
			transform.Rotate (0, amove * Time.deltaTime, 0);
			transform.position += transform.rotation * Vector3.right * lmove * Time.deltaTime;
		}
	}

	void OnGUI () {
		if (c_started) {
			turnleft = GUI.RepeatButton (new Rect (Screen.width / 6, Screen.height * 3 / 4, Screen.width / 10, Screen.height / 6), left, GUIStyle.none);
			turnright = GUI.RepeatButton (new Rect (Screen.width / 6 + Screen.width / 8, Screen.height * 3 / 4, Screen.width / 10, Screen.height / 6), right, GUIStyle.none);
			braking = GUI.RepeatButton (new Rect (Screen.width * 2 / 3, Screen.height * 3 / 4, Screen.width / 10, Screen.height / 6), brake, GUIStyle.none);
			buttonpressed = GUI.RepeatButton (new Rect (Screen.width * 5 / 6, Screen.height * 3 / 4, Screen.width / 10, Screen.height / 6), accelerate, GUIStyle.none);
		}
	}
}
