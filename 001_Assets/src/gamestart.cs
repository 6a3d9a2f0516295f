/*
 * Runs the race start sequence. Awake sets camelanim to 5 on the player and aianim to 1 on eight
 * AI camels, and hides the health and Display objects. Start launches a countdown coroutine, and
 * OnGUI draws the countdown images. Once the coroutine sets gamestarted, OnGUI releases every
 * racer by setting camelController.c_started, which the boost button also reads. The check on
 * c_started makes the release happen only once.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class gamestart : MonoBehaviour
{
	private bool one;

	private bool two;

	private bool three;

	private bool go;

	public bool gamestarted;

	public Texture tex1;

	public Texture tex2;

	public Texture tex3;

	public Texture texgo;

	public GameObject player;

	public GameObject ai1;

	public GameObject ai2;

	public GameObject ai3;

	public GameObject ai4;

	public GameObject ai5;

	public GameObject ai6;

	public GameObject ai7;

	public GameObject ai8;

	public GameObject h;

	public GameObject d;

	private bool showCountdown;

	public virtual void Awake()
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
		h = GameObject.Find("health");
		d = GameObject.Find("Display");
		player.GetComponentInChildren<Animator>().SetInteger("camelanim", 5);
		ai1.GetComponent<Animator>().SetInteger("aianim", 1);
		ai2.GetComponent<Animator>().SetInteger("aianim", 1);
		ai3.GetComponent<Animator>().SetInteger("aianim", 1);
		ai4.GetComponent<Animator>().SetInteger("aianim", 1);
		ai5.GetComponent<Animator>().SetInteger("aianim", 1);
		ai6.GetComponent<Animator>().SetInteger("aianim", 1);
		ai7.GetComponent<Animator>().SetInteger("aianim", 1);
		ai8.GetComponent<Animator>().SetInteger("aianim", 1);
		// Both objects stay hidden until the race is released in OnGUI.
		h.SetActive(false);
		d.SetActive(false);
	}

	public virtual void Start()
	{
		StartCoroutine(getReady());
	}

	/// <summary>
	/// Each image shows for 1.5 seconds: tex1 from 0 s, tex2 from 1.5 s, tex3 from 3 s and texgo
	/// from 4.5 s. At 6 s the overlay ends and gamestarted turns true.
	/// </summary>
	public virtual IEnumerator getReady()
	{
		showCountdown = true;
		one = true;
		yield return new WaitForSeconds(1.5f);
		two = true;
		one = false;
		yield return new WaitForSeconds(1.5f);
		three = true;
		two = false;
		one = false;
		yield return new WaitForSeconds(1.5f);
		go = true;
		three = false;
		two = false;
		one = false;
		yield return new WaitForSeconds(1.5f);
		showCountdown = false;
		gamestarted = true;
	}

	public virtual void OnGUI()
	{
		if (showCountdown)
		{
			if (one)
			{
				// Each image is centred horizontally at a quarter of the screen size, a third of
				// the way down, so on 1920x1080 the rect is (720, 360, 480, 270).
				GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 8, Screen.height / 3, Screen.width / 4, Screen.height / 4), tex1);
			}
			if (two)
			{
				GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 8, Screen.height / 3, Screen.width / 4, Screen.height / 4), tex2);
			}
			if (three)
			{
				GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 8, Screen.height / 3, Screen.width / 4, Screen.height / 4), tex3);
			}
			if (go)
			{
				GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 8, Screen.height / 3, Screen.width / 4, Screen.height / 4), texgo);
			}
		}
		// This runs on the first OnGUI call after the countdown. Setting c_started makes the test
		// fail afterwards, so the racers are released only once.
		if (gamestarted && !player.GetComponent<camelController>().c_started)
		{
			h.SetActive(true);
			d.SetActive(true);
			player.GetComponent<camelController>().c_started = true;
			ai1.GetComponent<AICarScript>().a_started = true;
			ai2.GetComponent<AICarScript>().a_started = true;
			ai3.GetComponent<AICarScript>().a_started = true;
			ai4.GetComponent<AICarScript>().a_started = true;
			ai5.GetComponent<AICarScript>().a_started = true;
			ai6.GetComponent<AICarScript>().a_started = true;
			ai7.GetComponent<AICarScript>().a_started = true;
			ai8.GetComponent<AICarScript>().a_started = true;
			time_c.timeStarted = true;
			// The animation parameters return to 0 from the 5 and 1 set in Awake.
			player.GetComponentInChildren<Animator>().SetInteger("camelanim", 0);
			ai1.GetComponent<Animator>().SetInteger("aianim", 0);
			ai2.GetComponent<Animator>().SetInteger("aianim", 0);
			ai3.GetComponent<Animator>().SetInteger("aianim", 0);
			ai4.GetComponent<Animator>().SetInteger("aianim", 0);
			ai5.GetComponent<Animator>().SetInteger("aianim", 0);
			ai6.GetComponent<Animator>().SetInteger("aianim", 0);
			ai7.GetComponent<Animator>().SetInteger("aianim", 0);
			ai8.GetComponent<Animator>().SetInteger("aianim", 0);
		}
	}

	public virtual void Main()
	{
	}
}
