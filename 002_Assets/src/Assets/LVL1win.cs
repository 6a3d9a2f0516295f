/*
 * A level-1 finish trigger that decides the win or loss by whether the player or an AI camel
 * enters first. Its static flags and counters are read by other scripts, so Start resets them,
 * since statics keep their values across scene loads. Update finds the camels by name and copies
 * the diamond count and timer every frame. An AI arriving first sets youlost and disables that
 * AI's AICarScript, and a later player entry then loads "gameover1" through losted. A player
 * arriving first stops the timer, sets level1finishs, hides gt and calls save on u's
 * usercontroller.
 */
using UnityEngine;

public class LVL1win : MonoBehaviour {
	/// <summary>
	/// Static win flag, set only by a player entry that arrives before any AI.
	/// </summary>
	public static bool level1finishs = false;
	public static int diamondcount;
	/// <summary>
	/// Holds time_c.timer as copied each frame, so it freezes in effect once that timer stops
	/// changing.
	/// </summary>
	public static float timecount;
	public GameObject t;
	public GameObject go;
	public float timeleft;

	public static bool youlost = false;
	public GameObject u;

	public GameObject gt;

	public GameObject ai1;
	public GameObject ai2;
	public GameObject ai3;
	public GameObject ai4;
	public GameObject ai5;
	public GameObject ai6;
	public GameObject ai7;
	public GameObject ai8;
	public static bool losted = false;
	/// <summary>
	/// Not assigned in this class.
	/// </summary>
	public static bool tl;

	public GUISkin LVL1;
	GUIStyle lost;
	GUIStyle restart;
	GUIStyle mainmenu1;
	// Use this for initialization
	void Start () {
		lost = LVL1.GetStyle ("lost");
		restart = LVL1.GetStyle ("restart");
		mainmenu1 = LVL1.GetStyle ("mainmenu");
		// Clears the values left over from any earlier run of this scene.
		camelController.boostcollected = 0;
		level1finishs = false;
		youlost = false;
		losted = false;
	}
	
	// Update is called once per frame
	void Update () {
		// The references are re-found every frame, so the trigger handler uses the current
		// objects.
		ai1 = GameObject.Find ("AI_Camel_1");
		ai2 = GameObject.Find ("AI_Camel_2");
		ai3 = GameObject.Find ("AI_Camel_3");
		ai4 = GameObject.Find ("AI_Camel_4");
		ai5 = GameObject.Find ("AI_Camel_5");
		ai6 = GameObject.Find ("AI_Camel_6");
		ai7 = GameObject.Find ("AI_Camel_7");
		ai8 = GameObject.Find ("AI_Camel_8");
		go = GameObject.Find ("Player_Camel");
		diamondcount = camelController.diamondscollected;
		t = GameObject.Find ("Racemanager_l1");//called manager
		timecount = time_c.timer;
	}
	void OnTriggerEnter(Collider other){
		// The player wins only if no AI-tagged collider has entered before.
		if (other.gameObject.tag == "Player" && youlost == false) {
						time_c.tl = false;
						level1finishs = true;
						camelController.boostcheck = false;
						gt.SetActive (false);
						u.GetComponent<usercontroller> ().save ();
				} else if (other.gameObject.tag == "Player" && youlost == true) {
						// A loss is acted on later, when OnGUI sees this flag.
						losted = true;
				}
		// Any of the eight AI tags marks the race as lost for the player. Each collider raises its
		// own call, so the order of arrival decides the outcome.
		if (other.gameObject.tag == "ai1" || other.gameObject.tag == "ai2" || other.gameObject.tag == "ai3" || other.gameObject.tag == "ai4" || other.gameObject.tag == "ai5" || other.gameObject.tag == "ai6" ||  other.gameObject.tag == "ai7" || other.gameObject.tag == "ai8") {
			youlost = true;
		}
		// Each tag stops the AI camel stored in the matching field.
		if (other.gameObject.tag == "ai1") {
						ai1.GetComponent<AICarScript> ().enabled = false;
				}
		if (other.gameObject.tag == "ai2") {
						ai2.GetComponent<AICarScript> ().enabled = false;
				}
		if (other.gameObject.tag == "ai3") {
						ai3.GetComponent<AICarScript> ().enabled = false;
				}
		if (other.gameObject.tag == "ai4") {
						ai4.GetComponent<AICarScript> ().enabled = false;
				}
		if (other.gameObject.tag == "ai5") {
						ai5.GetComponent<AICarScript> ().enabled = false;
				}
		if (other.gameObject.tag == "ai6") {
						ai6.GetComponent<AICarScript> ().enabled = false;
				}
		if (other.gameObject.tag == "ai7") {
						ai7.GetComponent<AICarScript> ().enabled = false;
				}
		if (other.gameObject.tag == "ai8") {
						ai8.GetComponent<AICarScript> ().enabled = false;
				}
	}


	void OnGUI(){
		// OnGUI runs for every GUI event, so the scene load fires on the first one after the flag
		// is set.
		if (losted == true) {
			Application.LoadLevel("gameover1");
			}
		}
}
