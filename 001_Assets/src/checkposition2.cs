/*
 * Ranks the player among sixteen racers each frame. It collects checkpoint counts from the
 * player's playerpos and from fifteen AI camels, orders them highest first, and writes the
 * player's one-based place to Position_Display2 on the Display object. Every object is found by
 * name in Start, so all must be active at that point.
 */
using System;
using UnityEngine;

[Serializable]
public class checkposition2 : MonoBehaviour
{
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

	public GameObject ai9;

	public GameObject player;

	public GameObject display;

	public int userckcount;

	public int ai1ckcount;

	public int ai2ckcount;

	public int ai3ckcount;

	public int ai4ckcount;

	public int ai5ckcount;

	public int ai6ckcount;

	public int ai7ckcount;

	public int ai8ckcount;

	public int ai10ckcount;

	public int ai12ckcount;

	public int ai13ckcount;

	public int ai14ckcount;

	public int ai15ckcount;

	public int ai16ckcount;

	public int ai9ckcount;

	public int pos;

	public virtual void Start()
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
		ai9 = GameObject.Find("AI_Camel_9");
		player = GameObject.Find("Player_Camel");
		display = GameObject.Find("Display");
	}

	public virtual void Update()
	{
		ai1ckcount = ai1.GetComponent<aipos1>().ck1;
		ai2ckcount = ai2.GetComponent<aipos2>().ck2;
		ai3ckcount = ai3.GetComponent<aipos3>().ck3;
		ai4ckcount = ai4.GetComponent<aipos4>().ck4;
		ai5ckcount = ai5.GetComponent<aipos5>().ck5;
		ai6ckcount = ai6.GetComponent<aipos6>().ck6;
		ai7ckcount = ai7.GetComponent<aipos7>().ck7;
		ai8ckcount = ai8.GetComponent<aipos8>().ck8;
		// The later camels carry the same aipos types as the first eight: AI_Camel_10 and 12 to 16
		// read aipos1 to aipos6, and AI_Camel_9 reads aipos8. No AI_Camel_11 is looked up.
		ai10ckcount = ai10.GetComponent<aipos1>().ck1;
		ai12ckcount = ai12.GetComponent<aipos2>().ck2;
		ai13ckcount = ai13.GetComponent<aipos3>().ck3;
		ai14ckcount = ai14.GetComponent<aipos4>().ck4;
		ai15ckcount = ai15.GetComponent<aipos5>().ck5;
		ai16ckcount = ai16.GetComponent<aipos6>().ck6;
		ai9ckcount = ai9.GetComponent<aipos8>().ck8;
		userckcount = player.GetComponent<playerpos>().ck;
		// The array size of 16 and the loop bound below must both change if a camel is added or
		// removed.
		UnityScript.Lang.Array array = new UnityScript.Lang.Array(new object[16]
		{
			userckcount,
			ai1ckcount,
			ai2ckcount,
			ai3ckcount,
			ai4ckcount,
			ai5ckcount,
			ai6ckcount,
			ai7ckcount,
			ai8ckcount,
			ai9ckcount,
			ai10ckcount,
			ai12ckcount,
			ai13ckcount,
			ai14ckcount,
			ai15ckcount,
			ai16ckcount
		});
		array.Sort();
		array.reverse();
		// Ties place the player last among equals because pos keeps the final match. If the player
		// and three AIs share the top count, pos becomes 3 and the display shows 4.
		for (int index = 0; index < 16; index++)
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(array[index], userckcount))
			{
				pos = index;
			}
		}
		display.GetComponent<Position_Display2>().position = pos + 1;
	}

	public virtual void Main()
	{
	}
}
