/*
 * Shows the end-of-stage results screen once level1win reports the stage finished, scoring
 * diamonds, boosts and remaining time from level1win's static counters. Each OnGUI pass recomputes
 * the total, turns it into a star rating written to usercontroller.s1star, and draws stars from
 * stage1star, which Update copies back from usercontroller. The two buttons share the same
 * bookkeeping, crediting diamonds and boosts, setting stagelock and resetting time_c.timer, then
 * load either the next stage's loading scene or the menu. Start must run before OnGUI so the
 * button styles are cached.
 */
using UnityEngine;

public class finish1 : MonoBehaviour
{
    /// <summary>
    /// Added to usercontroller.bcount when a button is pressed; the on-screen boost line and score
    /// use the static totalboost instead.
    /// </summary>
    public int boostcount;
    public Texture finishscreen;
    public Texture diamond;
    public Texture booster;
    public Texture stopwatch;
    public int totalscore;
    /// <summary>
    /// Static, so it is shared by every instance and feeds the boost line and the 500-per-boost
    /// score term.
    /// </summary>
    public static int totalboost;
    /// <summary>
    /// Deactivated by either button just before a new scene is loaded.
    /// </summary>
    public GameObject gt;
    public Texture star_on,star_off;
    /// <summary>
    /// Copy of usercontroller.s1star refreshed in Update; the star row reads this, not the value
    /// OnGUI has just written.
    /// </summary>
    public int stage1star;

    public GUISkin mainmenu3;
    GUIStyle menus;
    GUIStyle play;
    // Use this for initialization
    void Start()
    {

        // Caches the two button styles from the assigned skin so OnGUI does not look them up on
        // every pass.
        menus = mainmenu3.GetStyle("mainmenu");
        play = mainmenu3.GetStyle("play");

    }

    // Update is called once per frame
    void Update()
    {


        // OnGUI writes the rating into usercontroller.s1star, and this copy picks it up here, so
        // the star row shows the new rating from the following frame on.
        stage1star = usercontroller.s1star;


    }

    void OnGUI()
    {
        // Nothing is drawn and no score or rating is computed until level1win raises this flag.
        if (level1win.level1finishs)
        {

            // Splits the time into minutes and whole seconds, e.g. timecount 125.7 gives 2 and
            // FloorToInt(5.7) = 5, shown as "02:05".
            int time_min = Mathf.FloorToInt(level1win.timecount / 60f);
            int time_sec = Mathf.FloorToInt(level1win.timecount - (time_min * 60));
            string formatTime = string.Format("{0:00}:{1:00}", time_min, time_sec);
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), finishscreen);
            // A fresh style is built on each OnGUI call for all labels: size 25, white text.
            GUIStyle fontgroup = new GUIStyle();
            fontgroup.fontSize = 25;
            fontgroup.normal.textColor = Color.white;
            // Label positions and sizes are fractions of the screen size, so the layout scales
            // with resolution; left labels show the count, right labels at three quarters of the
            // width show the points.
            GUI.Label(new Rect(Screen.width / 2.5f, Screen.height / 6 + (Screen.height / 36), Screen.width / 36, Screen.height / 36), "\t" + level1win.diamondcount + "\t\tX", fontgroup);
            GUI.Label(new Rect(Screen.width / 2 + Screen.width / 4, Screen.height / 6 + (Screen.height / 36), Screen.width / 24, Screen.height / 24), ":\t" + (level1win.diamondcount * 100), fontgroup);
            GUI.Label(new Rect(Screen.width / 2.5f, (Screen.height / 3) + (Screen.height / 36), (Screen.width / 36), (Screen.height / 36)), "\t" + totalboost + "\t\tX", fontgroup);
            GUI.Label(new Rect(Screen.width / 2 + Screen.width / 4, (Screen.height / 3) + (Screen.height / 36), Screen.width / 24, Screen.height / 24), ":\t" + (totalboost * 500), fontgroup);
            GUI.Label(new Rect(Screen.width / 2.5f, (Screen.height / 2) + (Screen.height / 36), (Screen.width / 24), (Screen.height / 24)), formatTime + "\tX", fontgroup);
            // Time points are timecount times 5, truncated, e.g. 125.7 gives 628.
            GUI.Label(new Rect(Screen.width / 2 + Screen.width / 4, (Screen.height / 2) + (Screen.height / 36), Screen.width / 24, Screen.height / 24), ":\t" + (int)(level1win.timecount * 5), fontgroup);



            // Total is time*5 + boosts*500 + diamonds*100, e.g. timecount 100, one boost and three
            // diamonds give 500 + 500 + 300 = 1300.
            GUI.Label(new Rect(Screen.width / 2 + Screen.width / 8, Screen.height / 2 + Screen.height / 4.5f, (Screen.width / 36), (Screen.height / 36)), "\t:\t" + ((int)((level1win.timecount * 5) + (totalboost * 500) + (level1win.diamondcount * 100))), fontgroup);
            // Recomputed on every OnGUI pass while the screen is up, with the same formula as the
            // label above.
            totalscore = ((int)((level1win.timecount * 5) + (totalboost * 500) + (level1win.diamondcount * 100)));
            // The ranges share their end points, and because every test runs, the later one wins
            // at a boundary: 500 gives 2 stars, 1500 gives 3, 2500 gives 4, 3500 gives 5. A
            // negative total matches no range and leaves s1star as it was; 1300 ends at 2 stars.
            if (totalscore >= 0 && totalscore <= 500)
            {
                usercontroller.s1star = 1;

            }
            if (totalscore >= 500 && totalscore <= 1500)
            {
                usercontroller.s1star = 2;

            }


            if (totalscore >= 1500 && totalscore <= 2500)
            {
                usercontroller.s1star = 3;

            }
            if (totalscore >= 2500 && totalscore <= 3500)
            {
                usercontroller.s1star = 4;

            }
            if (totalscore >= 3500)
            {
                usercontroller.s1star = 5;

            }





            // The button has no text; its look comes from the cached play style. It sits in the
            // lower right, below the star row.
            if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 4, (Screen.height / 2) + (Screen.height / 3) + (Screen.width / 64), (Screen.width / 6), (Screen.height / 6)), string.Empty, play))
            {
                gt.SetActive(false);
                // Credits this stage's diamonds and the boostcount field to usercontroller's
                // running totals before leaving the scene.
                usercontroller.dcount += level1win.diamondcount;
                usercontroller.bcount += boostcount;
                usercontroller.stagelock = 2;
                // Resets the countdown to 180 so the next stage starts with a full timer.
                time_c.timer = 180;
                Application.LoadLevel("loadinglevel2");

            }
            // Same bookkeeping as the play button, but returns to the menu scene instead of
            // loading the next stage.
            if (GUI.Button(new Rect(Screen.width / 20, (Screen.height / 2) + ((Screen.height / 3)) + (Screen.width / 64), (Screen.width / 6), (Screen.height / 6)), string.Empty, menus))
            {
               
                gt.SetActive(false);
                usercontroller.dcount += level1win.diamondcount;
                usercontroller.bcount += boostcount;
                usercontroller.stagelock = 2;
                time_c.timer = 180;
                Application.LoadLevel("menu");

            }
            // The zero case is a separate test; cases 1 to 5 form one chain. Any stage1star
            // outside 0 to 5 draws no stars at all.
            if (stage1star == 0)
            {
                // Five stars of width Screen.width/24 sit at fixed offsets from the centre; on a
                // 1920-wide screen their left edges are at about 720, 806, 893, 984 and 1080.
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 8, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_off);
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 12.5f, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_off);
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 28.5f, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_off);
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 81, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_off);
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 16, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_off);
            }
            if (stage1star == 1)
            {
                // Each case lights the first stage1star stars from the left with star_on and draws
                // the rest with star_off.
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 8, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_on);
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 12.5f, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_off);
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 28.5f, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_off);
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 81, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_off);
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 16, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_off);
            }
            else if (stage1star == 2)
            {
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 8, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_on);
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 12.5f, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_on);
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 28.5f, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_off);
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 81, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_off);
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 16, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_off);
            }
            else if (stage1star == 3)
            {
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 8, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_on);
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 12.5f, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_on);
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 28.5f, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_on);
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 81, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_off);
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 16, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_off);
            }
            else if (stage1star == 4)
            {
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 8, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_on);
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 12.5f, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_on);
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 28.5f, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_on);
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 81, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_on);
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 16, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_off);
            }
            else if (stage1star == 5)
            {
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 8, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_on);
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 12.5f, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_on);
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 28.5f, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_on);
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 81, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_on);
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 16, Screen.height / 2 + Screen.height / 3 + (Screen.height / 36), Screen.width / 24, Screen.height / 18), star_on);
            }








        }

    }


}
