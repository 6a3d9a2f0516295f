/*
 * Draws the stage-four results panel once level4win.level4finishs is set, turning the stage's
 * diamond, boost and time figures into a score and a one-to-five star rank. OnGUI computes the
 * score and writes the rank to the shared static usercontroller.s4star. Update copies that value
 * back into stage4star, and OnGUI uses stage4star to choose which star textures light up, so the
 * stars follow the rank one frame late. The play button adds the collected diamonds and boosts to
 * usercontroller, clears the finish flag and loads the menu scene.
 */
using UnityEngine;

public class finish4 : MonoBehaviour {
	/// <summary>
	/// Added to usercontroller.bcount when the player leaves; the on-screen boost row and the score
	/// use the static totalboost instead.
	/// </summary>
	public int boostcount;
	public Texture finishscreen;
	public Texture diamond;
	public Texture booster;
	public Texture stopwatch;
	public int totalscore;
	/// <summary>
	/// Static, so every instance shares it and it keeps its value across scene loads; each boost is
	/// worth 500 points.
	/// </summary>
	public static int totalboost;
	public GameObject gt;
	public Texture star_on,star_off;
	/// <summary>
	/// Copy of usercontroller.s4star taken in Update; it sets how many of the five stars are lit,
	/// and 0 draws all of them unlit.
	/// </summary>
	public int stage4star;
	public GUISkin mainmenu3;
	private GUIStyle menus,play;
	
	// Use this for initialization
	void Start () {
		menus = mainmenu3.GetStyle ("mainmenu");
		play = mainmenu3.GetStyle ("play");
	}
	
	void Update()
	{
		// Update runs before OnGUI each frame, so the rank that OnGUI writes below reaches this
		// field only on the next frame.
		stage4star = usercontroller.s4star;
	}

	void OnGUI () {
		// Nothing is drawn until this flag is set; the play button clears it again.
		if (level4win.level4finishs) {
			// For a timecount of 75 this gives 1 minute and 75 - 60 = 15 seconds, shown as 01:15.
			int minutes = Mathf.FloorToInt (level4win.timecount / 60f); 
			int seconds = Mathf.FloorToInt (level4win.timecount - minutes * 60); 
			string niceTime = string.Format ("{0:00}:{1:00}", minutes, seconds);

			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), finishscreen);

			GUIStyle style = new GUIStyle ();
			
			style.fontSize = 25;
			style.normal.textColor = Color.white;
			// Each row shows a count at width/2.5 and its points at three quarters of the width.
			// The rows sit at a sixth, a third and half of the height, each moved down by
			// height/36. Each diamond is worth 100 points.
			GUI.Label (new Rect ((Screen.width / 2.5f), Screen.height / 6+Screen.height/36, Screen.width / 36, Screen.height / 36), "\t"+level4win.diamondcount+"\t\tX", style);
			
			GUI.Label (new Rect ((Screen.width / 2+Screen.width/4f), Screen.height / 6+Screen.height/36, Screen.width / 24, Screen.height / 24),":\t"+level4win.diamondcount*100, style);
			
			
			GUI.Label (new Rect ((Screen.width / 2.5f), Screen.height / 3+Screen.height/36, Screen.width / 36, Screen.height / 36), "\t"+totalboost+"\t\tX", style);
			
			GUI.Label (new Rect ((Screen.width / 2+Screen.width/4f), Screen.height / 3 + Screen.height / 36, Screen.width / 24, Screen.height / 24),":\t" +totalboost*500, style);
			
			
			GUI.Label (new Rect ((Screen.width / 2.5f), Screen.height / 2+Screen.height/36, Screen.width / 24, Screen.height / 24),niceTime +"\tX", style);

			
			// Time is worth 5 points per unit of timecount, cut to an int.
			GUI.Label (new Rect ((Screen.width / 2+Screen.width/4f), Screen.height / 2 + Screen.height / 36, Screen.width / 24, Screen.height / 24),":\t"+(int)(level4win.timecount*5), style);
				
			GUI.Label (new Rect ((Screen.width / 2+Screen.width/8f), Screen.height /2+ Screen.height / 4.5f, Screen.width / 36, Screen.height / 36), "\t:\t"+(int)(level4win.timecount*5+totalboost*500+level4win.diamondcount*100), style);

			// This is the same sum as the total label above. Example: timecount 75, 2 boosts and 3
			// diamonds give 375 + 1000 + 300 = 1675.
			totalscore = (int) (level4win.timecount * 5 + totalboost * 500 + level4win.diamondcount * 100);
			
			// The checks run in order and a later match overwrites an earlier one, so a score on a
			// band edge gets the higher rank: 500 is first set to 1 and then to 2. A score of 1675
			// gets 3. A negative score matches no band and leaves s4star unchanged.
			if (totalscore >= 0 && totalscore <= 500)
			{
				usercontroller.s4star = 1;
			}
			if (totalscore >= 0 && totalscore >= 500 && totalscore <= 1500)
			{
				usercontroller.s4star = 2;
			}
			if (totalscore >= 0 && totalscore >= 1500 && totalscore <= 2500)
			{
				usercontroller.s4star = 3;
			}
			if (totalscore >= 0 && totalscore >= 2500 && totalscore <= 3500)
			{
				usercontroller.s4star = 4;
			}
			if (totalscore >= 0 && totalscore >= 3500)
			{
				usercontroller.s4star = 5;
			}
			// On click, gt is hidden, the stage totals go into usercontroller, stagelock becomes 4
			// and the stage timer goes back to 40. The static finish flag is cleared before the
			// menu loads, so the panel stays hidden the next time stage four starts.
			if (GUI.Button (new Rect ((Screen.width/2+Screen.width/4), (Screen.height/2+Screen.height/3+Screen.width/64), Screen.width/6, Screen.height/6), string.Empty, play))
			{
				gt.SetActive(false);
				
				usercontroller.dcount += level4win.diamondcount;
				usercontroller.bcount += boostcount;
				usercontroller.stagelock = 4;
				time_c3.timer = 40f;
				level4win.level4finishs = false;
				Application.LoadLevel("menu");
			}
			
			// The five stars sit in one row below the totals. The first stage4star of them use
			// star_on and the rest use star_off; a value outside 0 to 5 draws no stars.
			if (stage4star == 0) {
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 8, Screen.height / 2 + Screen.height / 3 + Screen.height / 36, Screen.width / 24, Screen.height / 18), star_off);
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 12.5f, Screen.height / 2 + Screen.height / 3 + Screen.height / 36, Screen.width / 24, Screen.height / 18), star_off);
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 28.5f, Screen.height / 2 + Screen.height / 3 + Screen.height / 36, Screen.width / 24, Screen.height / 18), star_off);
					GUI.DrawTexture (new Rect (Screen.width / 2 + Screen.width / 81, Screen.height / 2 + Screen.height / 3 + Screen.height / 36, Screen.width / 24, Screen.height / 18), star_off);
					GUI.DrawTexture (new Rect (Screen.width / 2 + Screen.width / 16, Screen.height / 2 + Screen.height / 3 + Screen.height / 36, Screen.width / 24, Screen.height / 18), star_off);
				}
				if (stage4star == 1) {
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 8, Screen.height / 2 + Screen.height / 3 + Screen.height / 36, Screen.width / 24, Screen.height / 18), star_on);
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 12.5f, Screen.height / 2 + Screen.height / 3 + Screen.height / 36, Screen.width / 24, Screen.height / 18), star_off);
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 28.5f, Screen.height / 2 + Screen.height / 3 + Screen.height / 36, Screen.width / 24, Screen.height / 18), star_off);
					GUI.DrawTexture (new Rect (Screen.width / 2 + Screen.width / 81, Screen.height / 2 + Screen.height / 3 + Screen.height / 36, Screen.width / 24, Screen.height / 18), star_off);
					GUI.DrawTexture (new Rect (Screen.width / 2 + Screen.width / 16, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_off);
				} else if (stage4star == 2) {
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 8, Screen.height / 2 + Screen.height / 3 + Screen.height / 36, Screen.width / 24, Screen.height / 18), star_on);
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 12.5f, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_on);
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 28.5f, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_off);
					GUI.DrawTexture (new Rect (Screen.width / 2 + Screen.width / 81, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_off);
					GUI.DrawTexture (new Rect (Screen.width / 2 + Screen.width / 16, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_off);
				} else if (stage4star == 3) {
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 8, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_on);
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 12.5f, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_on);
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 28.5f, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_on);
					GUI.DrawTexture (new Rect (Screen.width / 2 + Screen.width / 81, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_off);
					GUI.DrawTexture (new Rect (Screen.width / 2 + Screen.width / 16, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_off);
				} else if (stage4star == 4) {
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 8, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_on);
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 12.5f, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_on);
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 28.5f, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_on);
					GUI.DrawTexture (new Rect (Screen.width / 2 + Screen.width / 81, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_on);
					GUI.DrawTexture (new Rect (Screen.width / 2 + Screen.width / 16, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_off);
				} else if (stage4star == 5) {
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 8, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_on);
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 12.5f, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_on);
					GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 28.5f, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_on);
					GUI.DrawTexture (new Rect (Screen.width / 2 + Screen.width / 81, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_on);
					GUI.DrawTexture (new Rect (Screen.width / 2 + Screen.width / 16, Screen.height / 2 + Screen.height / 3+ Screen.height / 36, Screen.width / 24, Screen.height / 18), star_on);
				}
		}
	}
}
