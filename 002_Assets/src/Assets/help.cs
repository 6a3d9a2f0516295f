/*
 * Draws a five-page help screen with Unity's immediate-mode GUI. Left and right arrow buttons page
 * through it, and a back button loads the menu scene. All state is in the integer next: OnGUI
 * clamps it, draws the background and buttons, then draws the page for next and repeats the
 * buttons over it. A press changes next before the switch runs, so the new page appears in the
 * same pass.
 */
using UnityEngine;

public class help : MonoBehaviour
{
	public Texture desertracer;
	
	public Texture acce;
	
	public Texture brakes;
	
	public Texture pause;
	
	public Texture respawns;
	
	public Texture steers;
	
	public Texture right;
	
	public Texture left;
	
	/// <summary>
	/// Page number: 1 to 5 show a page, while 0 (the int default) shows only the background until
	/// right is pressed; being public, the Inspector can set its start value.
	/// </summary>
	public int next;
	
	public Texture backtex;
	
	private void Start()
	{
	}
	
	private void Update()
	{
	}
	
	/// <summary>
	/// Unity calls this once per GUI event, often several times a frame, so the clamp, drawing and
	/// button checks rerun on each event.
	/// </summary>
	private void OnGUI()
	{
		// Wraps past the last page: right on page 5 gives 6, which matches no case and shows only
		// the background, and the next call resets it to 1.
		if (next > 5)
		{
			next = 1;
		}
		else if (next < 0)
		{
			next = 0;
		}
		GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), desertracer);
		// Rects use int division of the screen size: on 1920x1080 this button sits at x = 960 +
		// 640 + 120 = 1720, y = 45, size 320x135.
		if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 3 + Screen.width / 16, Screen.height / 24, Screen.width / 6, Screen.height / 8), backtex, GUIStyle.none))
		{
			Application.LoadLevel("menu");
		}
		if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 4 + Screen.width / 8, Screen.height / 4 + Screen.height / 6, Screen.width / 6, Screen.height / 8), right, GUIStyle.none))
		{
			next++;
		}
		// At x = 960 - 480 - 320 = 160 on a 1920-wide screen; the next > 1 test stops at page 1,
		// so the arrows never return next to 0.
		if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 4 - Screen.width / 6, Screen.height / 4 + Screen.height / 6, Screen.width / 6, Screen.height / 8), left, GUIStyle.none))
		{
			if (next > 1)
			{
				next--;
			}
		}
		// Each page texture is full-screen and covers the buttons drawn above, so every case draws
		// the same three buttons again at the same rects to keep them visible.
		switch (next)
		{
		case 1:
			GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), acce);
			if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 4 + Screen.width / 8, Screen.height / 4 + Screen.height / 6, Screen.width / 6, Screen.height / 8), right, GUIStyle.none))
			{
				next++;
			}
			if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 4 - Screen.width / 6, Screen.height / 4 + Screen.height / 6, Screen.width / 6, Screen.height / 8), left, GUIStyle.none))
			{
				if (next > 1)
				{
					next--;
				}
			}
			if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 3 + Screen.width / 16, Screen.height / 24, Screen.width / 6, Screen.height / 8), backtex, GUIStyle.none))
			{
				Application.LoadLevel("menu");
			}
			break;
		case 2:
			GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), brakes);
			if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 4 + Screen.width / 8, Screen.height / 4 + Screen.height / 6, Screen.width / 6, Screen.height / 8), right, GUIStyle.none))
			{
				next++;
			}
			if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 4 - Screen.width / 6, Screen.height / 4 + Screen.height / 6, Screen.width / 6, Screen.height / 8), left, GUIStyle.none))
			{
				if (next > 1)
				{
					next--;
				}
			}
			if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 3 + Screen.width / 16, Screen.height / 24, Screen.width / 6, Screen.height / 8), backtex, GUIStyle.none))
			{
				Application.LoadLevel("menu");
			}
			break;
		case 3:
			GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), pause);
			if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 4 + Screen.width / 8, Screen.height / 4 + Screen.height / 6, Screen.width / 6, Screen.height / 8), right, GUIStyle.none))
			{
				next++;
			}
			if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 4 - Screen.width / 6, Screen.height / 4 + Screen.height / 6, Screen.width / 6, Screen.height / 8), left, GUIStyle.none))
			{
				if (next > 1)
				{
					next--;
				}
			}
			if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 3 + Screen.width / 16, Screen.height / 24, Screen.width / 6, Screen.height / 8), backtex, GUIStyle.none))
			{
				Application.LoadLevel("menu");
			}
			break;
		case 4:
			GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), respawns);
			if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 4 + Screen.width / 8, Screen.height / 4 + Screen.height / 6, Screen.width / 6, Screen.height / 8), right, GUIStyle.none))
			{
				next++;
			}
			if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 4 - Screen.width / 6, Screen.height / 4 + Screen.height / 6, Screen.width / 6, Screen.height / 8), left, GUIStyle.none))
			{
				if (next > 1)
				{
					next--;
				}
			}
			if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 3 + Screen.width / 16, Screen.height / 24, Screen.width / 6, Screen.height / 8), backtex, GUIStyle.none))
			{
				Application.LoadLevel("menu");
			}
			break;
		case 5:
			GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), steers);
			if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 4 + Screen.width / 8, Screen.height / 4 + Screen.height / 6, Screen.width / 6, Screen.height / 8), right, GUIStyle.none))
			{
				next++;
			}
			if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 4 - Screen.width / 6, Screen.height / 4 + Screen.height / 6, Screen.width / 6, Screen.height / 8), left, GUIStyle.none))
			{
				if (next > 1)
				{
					next--;
				}
			}
			if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 3 + Screen.width / 16, Screen.height / 24, Screen.width / 6, Screen.height / 8), backtex, GUIStyle.none))
			{
				Application.LoadLevel("menu");
			}
			break;
		}
	}
}
