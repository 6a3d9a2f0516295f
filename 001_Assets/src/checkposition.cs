/*
 * Works out the player's race place each frame from checkpoint counts. It reads ck from the
 * player's playerpos and from each of eight AI camels' aipos components, orders the nine counts
 * highest first, and writes the player's one-based place to Position_Display on the Display
 * object. Objects are looked up once, in Start.
 */
using System;
using UnityEngine;

[Serializable]
public class checkposition : MonoBehaviour
{
	public GameObject ai1;

	public GameObject ai2;

	public GameObject ai3;

	public GameObject ai4;

	public GameObject ai5;

	public GameObject ai6;

	public GameObject ai7;

	public GameObject ai8;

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
		userckcount = player.GetComponent<playerpos>().ck;
		UnityScript.Lang.Array array = new UnityScript.Lang.Array(new object[9]
		{
			userckcount,
			ai1ckcount,
			ai2ckcount,
			ai3ckcount,
			ai4ckcount,
			ai5ckcount,
			ai6ckcount,
			ai7ckcount,
			ai8ckcount
		});
		array.Sort();
		array.reverse();
		// The player's own count is in the array, so pos is always set. pos keeps the last
		// matching index, so ties rank the player behind tied camels: player 5, AIs 7 and 5, the
		// rest 2 sort to 7,5,5,2,… and give pos 2, place 3.
		for (int index = 0; index < 9; index++)
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(array[index], userckcount))
			{
				pos = index;
			}
		}
		display.GetComponent<Position_Display>().position = pos + 1;
	}

	public virtual void Main()
	{
	}
}
