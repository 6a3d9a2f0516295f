/*
 * Level 2 finish trigger with six AI racers and the level 1 rules. The first tagged AI to enter
 * sets youlost and has its AICarScript disabled. A player entering before any AI wins and adds the
 * run's diamonds to powerups.totaldiamonds. A player entering after that sets losted, and OnGUI
 * loads gameover2.
 */
using UnityEngine;

public class level2win : MonoBehaviour
{
	public static bool level2finishs;

	public Texture lost;

	public Texture restart;

	public Texture manimenu;

	public GUISkin losescreen;

	private GUIStyle lost1;

	private GUIStyle restart1;

	private GUIStyle mainmenu1;

	public static int diamondcount;

	public static float timecount;

	public GameObject ai1;

	public GameObject ai2;

	public GameObject ai3;

	public GameObject ai4;

	public GameObject ai5;

	public GameObject ai6;

	public static bool losted;

	public GameObject gt;

	public static bool youlost;

	/// <summary>
	/// Statics outlive scene loads, so a restart needs these resets.
	/// </summary>
	private void Start()
	{
		lost1 = losescreen.GetStyle("lostscreen");
		restart1 = losescreen.GetStyle("restart");
		mainmenu1 = losescreen.GetStyle("mainmenu");
		level2finishs = false;
		youlost = false;
		losted = false;
	}

	private void Update()
	{
		ai1 = GameObject.Find("AI_Camel_1");
		ai2 = GameObject.Find("AI_Camel_2");
		ai3 = GameObject.Find("AI_Camel_3");
		ai4 = GameObject.Find("AI_Camel_4");
		ai5 = GameObject.Find("AI_Camel_5");
		ai6 = GameObject.Find("AI_Camel_6");
		diamondcount = camelController.diamondscollected;
		timecount = time_c1.timer;
	}

	/// <summary>
	/// The tag checks form one else-if chain, so a single entry takes at most one branch; the
	/// per-tag disable blocks below run on their own.
	/// </summary>
	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player" && !youlost)
		{
			level2finishs = true;
			time_c1.tl = false;
			camelController.boostcheck = false;
			// Adds the value copied in the latest Update, e.g. 7 diamonds collected raises the
			// total by 7.
			powerups.totaldiamonds += diamondcount;
			gt.SetActive(false);
		}
		else if (other.gameObject.tag == "Player" && youlost)
		{
			losted = true;
		}
		else if (other.gameObject.tag == "ai1" || other.gameObject.tag == "ai2" || other.gameObject.tag == "ai3" || other.gameObject.tag == "ai4" || other.gameObject.tag == "ai5" || other.gameObject.tag == "ai6")
		{
			youlost = true;
		}
		if (other.gameObject.tag == "ai1")
		{
			ai1.GetComponent<AICarScript>().enabled = false;
		}
		if (other.gameObject.tag == "ai2")
		{
			ai2.GetComponent<AICarScript>().enabled = false;
		}
		if (other.gameObject.tag == "ai3")
		{
			ai3.GetComponent<AICarScript>().enabled = false;
		}
		if (other.gameObject.tag == "ai4")
		{
			ai4.GetComponent<AICarScript>().enabled = false;
		}
		if (other.gameObject.tag == "ai5")
		{
			ai5.GetComponent<AICarScript>().enabled = false;
		}
		if (other.gameObject.tag == "ai6")
		{
			ai6.GetComponent<AICarScript>().enabled = false;
		}
	}

	private void OnGUI()
	{
		if (losted)
		{
			Application.LoadLevel("gameover2");
		}
	}
}
