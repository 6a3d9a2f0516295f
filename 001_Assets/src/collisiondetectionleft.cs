using System;
using UnityEngine;

[Serializable]
public class collisiondetectionleft : MonoBehaviour
{
	public bool lefthit;

	public GameObject user;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		user = GameObject.Find("Player_Camel");
	}

	public virtual void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.tag == "Player")
		{
			((Animator) (user.GetComponentInChildren(typeof(Animator)))).SetInteger("camelanim", 5);
			((camelController) (user.GetComponent(typeof(camelController)))).movespeed = 0;
			((camelController) (user.GetComponent(typeof(camelController)))).lmove = 0;
			((camelController) (user.GetComponent(typeof(camelController)))).amove = 0;
			((camelController) (user.GetComponent(typeof(camelController)))).collided = true;
			((camelController) (user.GetComponent(typeof(camelController)))).noboost = true;
			((Rigidbody) (user.GetComponent(typeof(Rigidbody)))).rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			((Animator) (user.GetComponentInChildren(typeof(Animator)))).SetInteger("camelanim", 5);
			camelController.colliderl = true;
		}
	}

	public virtual void Main()
	{
	}
}
