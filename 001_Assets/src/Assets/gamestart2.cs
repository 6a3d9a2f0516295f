/*
 * Runs the same countdown-and-release sequence as the six-camel version, but for the player and
 * fifteen AI camels. The AI camels are named AI_Camel_1 to AI_Camel_10 and AI_Camel_12 to
 * AI_Camel_16. Awake finds them all and sets their animator values for the countdown. Start runs
 * getReady, which shows one, two, three and go for 1.5 seconds each and then sets gamestarted.
 * After that, OnGUI sets the started flag on the player's camelController and on every
 * AICarScript, and resets every animator parameter to 0.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class gamestart2 : MonoBehaviour
 {
	private bool one;
    private bool two;
    private bool three;
    private bool go;
	public bool gamestarted;
	public Texture tex1;
	public Texture tex2;
	public Texture tex3;
	public Texture texgo;
	public GameObject player;
	public GameObject ai1;
	public GameObject ai2;
	public GameObject ai3;
	public GameObject ai4;
	public GameObject ai5;
	public GameObject ai6;
	public GameObject ai7;
	public GameObject ai8;
	/// <summary>
	/// The fields skip the number 11, and ai9 and ai10 are declared after ai16. Awake assigns each
	/// field by its exact scene name, so the order of declaration does not matter.
	/// </summary>
	public GameObject ai12;
	public GameObject ai13;
	public GameObject ai14;
	public GameObject ai15;
	public GameObject ai16;
	public GameObject ai9;
	public GameObject ai10;
	private bool showCountdown;

 public void Awake()
 {
// Every name must match an object in the scene. A failed Find leaves its field null, and the
// GetComponent call that follows then throws.
ai1=GameObject.Find("AI_Camel_1");
ai2=GameObject.Find("AI_Camel_2");
ai3=GameObject.Find("AI_Camel_3");
ai4=GameObject.Find("AI_Camel_4");
ai5=GameObject.Find("AI_Camel_5");
ai6=GameObject.Find("AI_Camel_6");
ai7=GameObject.Find("AI_Camel_7");
ai8=GameObject.Find("AI_Camel_8");
ai12=GameObject.Find("AI_Camel_12");
ai13=GameObject.Find("AI_Camel_13");
ai14=GameObject.Find("AI_Camel_14");
ai15=GameObject.Find("AI_Camel_15");
ai16=GameObject.Find("AI_Camel_16");
ai9=GameObject.Find("AI_Camel_9");
ai10=GameObject.Find("AI_Camel_10");
player=GameObject.Find("Player_Camel");
// The player's camelanim is set to 5, and each AI's aianim is set to 1. OnGUI sets both back to 0
// when the race starts.
player.GetComponentInChildren<Animator>().SetInteger("camelanim",5); 
ai1.GetComponent<Animator>().SetInteger("aianim",1);
ai2.GetComponent<Animator>().SetInteger("aianim",1);
ai3.GetComponent<Animator>().SetInteger("aianim",1);
ai4.GetComponent<Animator>().SetInteger("aianim",1);
ai5.GetComponent<Animator>().SetInteger("aianim",1);
ai6.GetComponent<Animator>().SetInteger("aianim",1);
ai7.GetComponent<Animator>().SetInteger("aianim",1);
ai8.GetComponent<Animator>().SetInteger("aianim",1);
ai12.GetComponent<Animator>().SetInteger("aianim",1);
ai13.GetComponent<Animator>().SetInteger("aianim",1);
ai14.GetComponent<Animator>().SetInteger("aianim",1);
ai15.GetComponent<Animator>().SetInteger("aianim",1);
ai16.GetComponent<Animator>().SetInteger("aianim",1);
ai9.GetComponent<Animator>().SetInteger("aianim",1);
ai10.GetComponent<Animator>().SetInteger("aianim",1);
} 

 public void Start()
 {
    StartCoroutine(getReady());
 }

 /// <summary>
 /// The flags change every 1.5 seconds: one, then two, then three, then go. The coroutine clears
 /// showCountdown 6 seconds after it starts and sets gamestarted at the same time.
 /// </summary>
 public IEnumerator getReady()
 {
    showCountdown = true;
    one = true;
		yield return new WaitForSeconds(1.5f);
    two = true;
    one = false;
		yield return new WaitForSeconds(1.5f);
    three = true;
    two = false;
    one = false;
		yield return new WaitForSeconds(1.5f);
    go = true;
    three = false;
    two = false;
    one = false;
		yield return new WaitForSeconds(1.5f);
    showCountdown = false;
	gamestarted = true;
  }

 public void OnGUI()
 {
      if(showCountdown)
      {
				if(one == true)
						GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/16,Screen.height/2,Screen.width/8,Screen.height/8), tex1);
	           		if(two == true)
						GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/16,Screen.height/2,Screen.width/8,Screen.height/8), tex2);
				if(three == true)
						GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/16,Screen.height/2,Screen.width/8,Screen.height/8), tex3);
           		if(go == true)
						GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/16,Screen.height/2,Screen.width/8,Screen.height/8), texgo);
      }
	  // c_started is the guard, so the release runs only once even though OnGUI is called several
	  // times per frame.
	  if(gamestarted && !player.GetComponent<camelController>().c_started)
	  {
player.GetComponent<camelController>().c_started=true;
ai1.GetComponent<AICarScript>().a_started=true;
ai2.GetComponent<AICarScript>().a_started=true;
ai3.GetComponent<AICarScript>().a_started=true;
ai4.GetComponent<AICarScript>().a_started=true;
ai5.GetComponent<AICarScript>().a_started=true;
ai6.GetComponent<AICarScript>().a_started=true;
ai7.GetComponent<AICarScript>().a_started=true;
ai8.GetComponent<AICarScript>().a_started=true;
// Each of the fifteen AI objects must have an AICarScript, or this block stops at the first one
// that lacks it.
ai10.GetComponent<AICarScript>().a_started=true;
ai12.GetComponent<AICarScript>().a_started=true;
ai13.GetComponent<AICarScript>().a_started=true;
ai14.GetComponent<AICarScript>().a_started=true;
ai15.GetComponent<AICarScript>().a_started=true;
ai16.GetComponent<AICarScript>().a_started=true;
ai9.GetComponent<AICarScript>().a_started=true;
player.GetComponentInChildren<Animator>().SetInteger("camelanim",0);
ai1.GetComponent<Animator>().SetInteger("aianim",0);
ai2.GetComponent<Animator>().SetInteger("aianim",0);
ai3.GetComponent<Animator>().SetInteger("aianim",0);
ai4.GetComponent<Animator>().SetInteger("aianim",0);
ai5.GetComponent<Animator>().SetInteger("aianim",0);
ai6.GetComponent<Animator>().SetInteger("aianim",0);
ai7.GetComponent<Animator>().SetInteger("aianim",0);
ai8.GetComponent<Animator>().SetInteger("aianim",0);
ai12.GetComponent<Animator>().SetInteger("aianim",0);
ai13.GetComponent<Animator>().SetInteger("aianim",0);
ai14.GetComponent<Animator>().SetInteger("aianim",0);
ai15.GetComponent<Animator>().SetInteger("aianim",0);
ai16.GetComponent<Animator>().SetInteger("aianim",0);
ai9.GetComponent<Animator>().SetInteger("aianim",0);
ai10.GetComponent<Animator>().SetInteger("aianim",0);
	  } 
 }
}
