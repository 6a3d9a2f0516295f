/*
 * Covers the screen with the load texture and loads the scene "l1" three seconds after its first
 * Update.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Loading_1 : MonoBehaviour
{
	public Texture load;

	public int ckstage;

	public GameObject player;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		ckstage = usercontroller.stagelock;
		StartCoroutine(loading());
	}

	public virtual IEnumerator loading()
	{
		// The coroutine started on the first frame ends this wait first, so that coroutine
		// performs the load.
		yield return new WaitForSeconds(3f);
		Application.LoadLevel("l1");
	}

	public virtual void OnGUI()
	{
		GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), load);
	}

	public virtual void Main()
	{
	}
}
