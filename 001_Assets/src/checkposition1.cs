/*
 * Computes the player's place among seven racers, the player and six AI camels, from checkpoint
 * counts each frame and writes it to Position_Display1 on the Display object.
 */
using System;
using UnityEngine;

[Serializable]
public class checkposition1 : MonoBehaviour
{
	public GameObject ai1;

	public GameObject ai2;

	public GameObject ai3;

	public GameObject ai4;

	public GameObject ai5;

	public GameObject ai6;

	public GameObject player;

	public GameObject display;

	public int userckcount;

	public int ai1ckcount;

	public int ai2ckcount;

	public int ai3ckcount;

	public int ai4ckcount;

	public int ai5ckcount;

	public int ai6ckcount;

	public int enemyno;

	public int pos;

	public virtual void Start()
	{
		ai1 = GameObject.Find("AI_Camel_1");
		ai2 = GameObject.Find("AI_Camel_2");
		ai3 = GameObject.Find("AI_Camel_3");
		ai4 = GameObject.Find("AI_Camel_4");
		ai5 = GameObject.Find("AI_Camel_5");
		ai6 = GameObject.Find("AI_Camel_6");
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
		userckcount = player.GetComponent<playerpos>().ck;
		// The array size of 7 and the loop bound below must stay equal.
		UnityScript.Lang.Array array = new UnityScript.Lang.Array(new object[7]
		{
			userckcount,
			ai1ckcount,
			ai2ckcount,
			ai3ckcount,
			ai4ckcount,
			ai5ckcount,
			ai6ckcount
		});
		array.Sort();
		array.reverse();
		// The player's own count is present, so pos is always set, and ties take the last match.
		// For example, player 4 with AI counts 6,4,4,1,1,1 sorts to 6,4,4,4,1,1,1, which gives pos
		// 3 and place 4.
		for (int index = 0; index < 7; index++)
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(array[index], userckcount))
			{
				pos = index;
			}
		}
		display.GetComponent<Position_Display1>().position = pos + 1;
	}

	public virtual void Main()
	{
	}
}
