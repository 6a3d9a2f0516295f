/*
 * Collider that stops the player camel when a Player-tagged body hits it. It zeroes its speeds,
 * sets collided and noboost, freezes the Rigidbody, sets animation state 5 and raises the static
 * colliderr flag.
 */
using System;
using UnityEngine;

[Serializable]
public class collisiondetectionright : MonoBehaviour
{
	public GameObject col;

	public bool righthit;

	public GameObject user;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// The handler below uses user as set here by an earlier frame.
		user = GameObject.Find("Player_Camel");
	}

	public virtual void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.tag == "Player")
		{
			user.GetComponent<camelController>().movespeed = 0;
			user.GetComponent<camelController>().lmove = 0;
			user.GetComponent<camelController>().amove = 0;
			user.GetComponent<camelController>().collided = true;
			user.GetComponent<camelController>().noboost = true;
			user.GetComponent<Rigidbody>().rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			user.GetComponentInChildren<Animator>().SetInteger("camelanim", 5);
			camelController.colliderr = true;
		}
	}

	public virtual void Main()
	{
	}
}
