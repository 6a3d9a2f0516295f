/*
 * Level 3 finish trigger for fifteen AI racers, tagged ai1 to ai10 and ai12 to ai16. Update finds
 * fourteen of them by the name AI_Camel_N and ai9 by its tag, and copies the diamond count,
 * youlost and time_c2.timer each frame. Any AI entering first marks a loss and disables its
 * AICarScript. The player entering first wins, adds diamonds and also disables ai9; entering later
 * loads gameover3.
 */
using UnityEngine;

public class level3win : MonoBehaviour
{
	public static bool level3finishs;

	public Texture lost;

	public Texture restart;

	public Texture manimenu;

	public static int diamondcount;

	public static float timecount;

	public GameObject gt;

	/// <summary>
	/// Instance copy of the static youlost, refreshed in Update; being public, it is serialized and
	/// shown in the Inspector.
	/// </summary>
	public bool test;

	public static bool youlost;

	public GameObject ai1;

	public GameObject ai2;

	public GameObject ai3;

	public GameObject ai4;

	public GameObject ai5;

	public GameObject ai6;

	public GameObject ai7;

	public GameObject ai8;

	public GameObject ai10;

	public GameObject ai12;

	public GameObject ai13;

	public GameObject ai14;

	public GameObject ai15;

	public GameObject ai16;

	public static bool losted;

	public GameObject ai9;

	public static bool tl;

	/// <summary>
	/// Only the static flags are reset here, because statics keep their values across scene loads.
	/// </summary>
	private void Start()
	{
		level3finishs = false;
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
		ai7 = GameObject.Find("AI_Camel_7");
		ai8 = GameObject.Find("AI_Camel_8");
		ai10 = GameObject.Find("AI_Camel_10");
		ai12 = GameObject.Find("AI_Camel_12");
		ai13 = GameObject.Find("AI_Camel_13");
		ai14 = GameObject.Find("AI_Camel_14");
		ai15 = GameObject.Find("AI_Camel_15");
		ai16 = GameObject.Find("AI_Camel_16");
		// Only ai9 is looked up by tag rather than by name, so that racer must carry the ai9 tag;
		// the lookup returns null if no active object has it.
		ai9 = GameObject.FindGameObjectWithTag("ai9");
		diamondcount = camelController.diamondscollected;
		test = youlost;
		timecount = time_c2.timer;
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player" && !youlost)
		{
			level3finishs = true;
			time_c2.tl = false;
			// A win also stops ai9 wherever it is on the track, which relies on Update having
			// found ai9.
			ai9.GetComponent<AICarScript>().enabled = false;
			camelController.boostcheck = false;
			powerups.totaldiamonds += diamondcount;
			gt.SetActive(false);
		}
		else if (other.gameObject.tag == "Player" && youlost)
		{
			losted = true;
		}
		else if (other.gameObject.tag == "ai1" || other.gameObject.tag == "ai2" || other.gameObject.tag == "ai3" || other.gameObject.tag == "ai4" || other.gameObject.tag == "ai5" || other.gameObject.tag == "ai6" || other.gameObject.tag == "ai7" || other.gameObject.tag == "ai8" || other.gameObject.tag == "ai10" || other.gameObject.tag == "ai12" || other.gameObject.tag == "ai13" || other.gameObject.tag == "ai14" || other.gameObject.tag == "ai15" || other.gameObject.tag == "ai16" || other.gameObject.tag == "ai9")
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
		if (other.gameObject.tag == "ai7")
		{
			ai7.GetComponent<AICarScript>().enabled = false;
		}
		if (other.gameObject.tag == "ai8")
		{
			ai8.GetComponent<AICarScript>().enabled = false;
		}
		if (other.gameObject.tag == "ai9")
		{
			ai9.GetComponent<AICarScript>().enabled = false;
		}
		if (other.gameObject.tag == "ai10")
		{
			ai10.GetComponent<AICarScript>().enabled = false;
		}
		if (other.gameObject.tag == "ai12")
		{
			ai12.GetComponent<AICarScript>().enabled = false;
		}
		if (other.gameObject.tag == "ai13")
		{
			ai13.GetComponent<AICarScript>().enabled = false;
		}
		if (other.gameObject.tag == "ai14")
		{
			ai14.GetComponent<AICarScript>().enabled = false;
		}
		if (other.gameObject.tag == "ai15")
		{
			ai15.GetComponent<AICarScript>().enabled = false;
		}
		if (other.gameObject.tag == "ai16")
		{
			ai16.GetComponent<AICarScript>().enabled = false;
		}
	}

	/// <summary>
	/// losted is set only when the player enters after an AI.
	/// </summary>
	private void OnGUI()
	{
		if (losted)
		{
			Application.LoadLevel("gameover3");
		}
	}
}
