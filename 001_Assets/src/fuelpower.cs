/*
 * Pickup: when a collider whose parent is named Camero enters it, 100 is added to HEALTH on the
 * Health object and the pickup is destroyed.
 */
using System;
using UnityEngine;

[Serializable]
public class fuelpower : MonoBehaviour
{
	public GameObject fuels;

	public GameObject cam;

	[NonSerialized]
	public static bool isactive;

	public GameObject hl;

	public bool iscount;

	public virtual void Start()
	{
		hl = GameObject.Find("Health");
		cam = GameObject.Find("Main Camera");
	}

	public virtual void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.transform.parent.gameObject.name == "Camero" && !iscount)
		{
			// Destroy is deferred to the end of the frame, so iscount stops a second trigger in
			// that frame from adding health twice.
			iscount = true;
			hl.GetComponent<healthg>().HEALTH += 100;
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
