/*
 * Keeps an integer HEALTH value, starting at 800, based on the static stamina values and button
 * state in camelController. subtract runs every second, starting after 2 seconds, and changes
 * HEALTH. Update copies the static values each frame, turns HEALTH into a bar index ck, and sets
 * or clears staminacheck on the player's camelController. OnGUI draws the bar texture for ck once
 * the player's c_started is true.
 */
using UnityEngine;

[System.Serializable]
public class healthg : MonoBehaviour
{
    public Texture2D h00;
    public Texture2D h10;
    public Texture2D h20;
    public Texture2D h30;
    public Texture2D h40;
    public Texture2D h50;
    public Texture2D h60;
    public Texture2D h70;
    public Texture2D h80;
    public int ck;
    public GameObject player_stamina;
    public float sd;
    public float si;
    public bool t;
    public GameObject s;
    public bool start;
    public bool sta;
    public int HEALTH = 800;
     public void Start () {
        // subtract is first called 2 seconds after Start and then once every second.
        InvokeRepeating("subtract",2,1);
    }

     public void Update () {
    s = GameObject.Find("Player_Camel");
    start = s.GetComponent<camelController>().c_started;
        player_stamina = GameObject.Find("Player_Camel");
        sd = camelController.staminad;
        si = camelController.staminai;
        t = camelController.buttonpressed;

         // HEALTH is mapped to a bar index from the top down. For example, the starting value 800
         // falls in the range above 700, so ck is 2 and the h70 texture is drawn. Only the range
         // from 201 to 300 sets staminacheck to true.
         if (HEALTH > 900) {
             ck = 1;
         }
         else if (HEALTH > 700) {
             ck = 2;
          }
         else if (HEALTH > 500) {
             ck = 3;
          }
         else if (HEALTH > 400) {
             ck = 4;
          }
         else if (HEALTH > 300) {
             ck = 5;
          }
         else if (HEALTH > 200) {
             ck = 6;
             sta = true;
             s.GetComponent<camelController>().staminacheck = true;
          }
         else if (HEALTH > 100) {
             ck = 7;
          }
         else if (HEALTH > 50) {
             ck = 8;
          }
         else if (HEALTH <= 0) {
             ck = 9;
          }
         // This check runs every frame, not every second. It clears staminacheck and adds 18 each
         // frame, so a HEALTH of 180 becomes 198 after one frame.
         if(HEALTH < 185) {
           s.GetComponent<camelController>().staminacheck = false;
           HEALTH = HEALTH + 18;
         }
     }
     public void subtract () {

        if (t==true)
        {
      if (HEALTH>200)
      {
         // The float result is cut down to a whole number. For example, HEALTH 800 with sd 2.5
         // gives 787.5, which becomes 787.
         HEALTH = (int)(HEALTH-(10 + sd));
          si=0;
        print("health is now"+ HEALTH + "+"+  si + "+" + sd);
      }

      else
      {          
          HEALTH = HEALTH-10;
          sd=0;
      }

 }
          else

          {
          // When the button is not pressed, the static staminad is reset. Below 800, HEALTH goes
          // up by si, cut to a whole number: 790 with si 3.7 becomes 793.
          camelController.staminad = 0;
          if(HEALTH<800)
           {      
          HEALTH = (int)(HEALTH + si);
          sd=0;
          }
          }

              // This runs after the branches above, so when staminacheck is false, HEALTH loses
              // another 10 in the same call.
              if (s.GetComponent<camelController>().staminacheck == false)
              {
                HEALTH = HEALTH-10;
                sd=0;
              }

          print("health is now"+ HEALTH + "+"+ si + "+" + sd);
 }

public void OnGUI () {
if (start == true) {
 if(ck==1) {
          // The bar is 1/16 of the screen wide and 1/3 of the screen high, near the left edge. At
          // 1280x720 it is 80x240 pixels at x=10, y=288.
          GUI.DrawTexture (new Rect ((Screen.width/128), ((Screen.height/2.5f)), (Screen.width/16), (Screen.height/3)), h80);
      }
else if(ck==2) {
          GUI.DrawTexture (new Rect ((Screen.width/128), ((Screen.height/2.5f)), (Screen.width/16), (Screen.height/3)), h70);
      }
 else if(ck==3) {
          GUI.DrawTexture (new Rect ((Screen.width/128), ((Screen.height/2.5f)), (Screen.width/16), (Screen.height/3)), h60);
      }
 else if(ck==4) {
          GUI.DrawTexture (new Rect ((Screen.width/128), ((Screen.height/2.5f)), (Screen.width/16), (Screen.height/3)), h50);
      }
 else if(ck==5) {
          GUI.DrawTexture (new Rect ((Screen.width/128), ((Screen.height/2.5f)), (Screen.width/16), (Screen.height/3)), h40);
      }
 else if(ck==6) {
          GUI.DrawTexture (new Rect ((Screen.width/128), ((Screen.height/2.5f)), (Screen.width/16), (Screen.height/3)), h30);
      }
 else if(ck==7) {
          GUI.DrawTexture (new Rect ((Screen.width/128), ((Screen.height/2.5f)), (Screen.width/16), (Screen.height/3)), h20);
      }
 else if(ck==8) {
          GUI.DrawTexture (new Rect ((Screen.width/128), ((Screen.height/2.5f)), (Screen.width/16), (Screen.height/3)), h10);
      }
 else if(ck==9) {
          GUI.DrawTexture (new Rect ((Screen.width/128), ((Screen.height/2.5f)), (Screen.width/16), (Screen.height/3)), h00);
      }
 }
 }

public void Main () 
{
 }
}
