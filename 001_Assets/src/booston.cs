/*
 * Draws a boost button once the race has started and usercontroller.bcount holds at least one
 * boost. A click spends one boost and sets the static camelController.boostcheck for five seconds.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class booston : MonoBehaviour
{
	public bool bck;

	public GUISkin boosttex;

	public GUIStyle boosttex1;

	public int boostspeed;

	public int bst;

	[NonSerialized]
	public static bool x;

	public GameObject c;

	public bool booststarted;

	public bool bn;

	public bool nb;

	public virtual void Start()
	{
		boosttex1 = boosttex.GetStyle("boosttex");
		c = GameObject.Find("Player_Camel");
		x = false;
		bn = false;
	}

	public virtual void Update()
	{
		bst = usercontroller.bcount;
		nb = c.GetComponent<camelController>().noboost;
		if (bst >= 1)
		{
			bck = true;
		}
		else
		{
			bck = false;
		}
	}

	public virtual void OnGUI()
	{
		// The button sits a sixteenth of the width in and three quarters down, so on 1600x900 it
		// is (100, 675, 100, 225). bn and nb are tested only after the click, so clicks during a
		// boost or after a crash do nothing.
		if (c.GetComponent<camelController>().c_started && bck && GUI.Button(new Rect(Screen.width / 16, Screen.height / 2 + Screen.height / 4, Screen.width / 16, Screen.height / 4), string.Empty, boosttex1) && !bn && !nb)
		{
			StartCoroutine(boost());
		}
	}

	public virtual IEnumerator boost()
	{
		camelController.boostcheck = true;
		bn = true;
		usercontroller.bcount--;
		yield return new WaitForSeconds(5f);
		camelController.boostcheck = false;
		bn = false;
	}

	public virtual void Main()
	{
	}
}
