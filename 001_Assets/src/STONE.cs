/*
 * Obstacle trigger that halts the player camel on contact. It stops camelController's movement,
 * blocks boosting, freezes the Rigidbody and switches the animation. It then raises the static
 * rockr flag, which makes OnGUI draw the full-screen hit texture.
 */
using System;
using UnityEngine;

[Serializable]
public class STONE : MonoBehaviour
{
	public Texture hit;

	public bool hits;

	public GameObject user;

	public Texture replay;

	public GameObject blink;

	public GameObject panim;

	public Animator anim;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// The player is found again every frame, and OnTriggerEnter relies on user already having
		// been set by an earlier Update.
		user = GameObject.Find("Player_Camel");
		blink = GameObject.Find("Bip001");
		anim = user.GetComponentInChildren<Animator>();
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			user.GetComponent<camelController>().movespeed = 0;
			user.GetComponent<camelController>().lmove = 0;
			user.GetComponent<camelController>().amove = 0;
			user.GetComponent<camelController>().collided = true;
			user.GetComponent<camelController>().noboost = true;
			user.GetComponent<Rigidbody>().rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			camelController.rockr = true;
			user.GetComponentInChildren<Animator>().SetInteger("camelanim", 5);
		}
	}

	public virtual void OnGUI()
	{
		if (camelController.rockr)
		{
			GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), hit);
		}
	}

	public virtual void Main()
	{
	}
}
