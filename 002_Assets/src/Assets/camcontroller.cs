using UnityEngine;
 // deals with switching between the cameras during the race
public class camcontroller : MonoBehaviour {


public GameObject DefaultCam, CarCam, playercam;
	public int switchcam;
	
public Texture switchcamera;

	public GameObject c;//Player_Camel 
	void  Start (){
		

		switchcam = 1;

		DefaultCam = GameObject.Find("DefaultCamera");

		CarCam = GameObject.Find("carcamera");
		
		playercam = GameObject.Find("playercamera");
		c= GameObject.Find("Player_Camel");
	}
	
	// Update is called once per frame
	void  Update (){
		// Logs on every frame.
		Debug.Log (switchcam);
	}
	void OnGUI(){
		// Nothing is drawn or switched until camelController on Player_Camel reports c_started.
		if(c.GetComponent<camelController>().c_started){// to start the game
             if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 16, Screen.height / 128 - Screen.height / 24, Screen.width / 6, Screen.height / 6), switchcamera, GUIStyle.none))
	{
            // Clicks cycle the value 1, 2, 3, 1; the wrap below keeps it within 1..3.
            switchcam++;
	}	//after clicking the switch camera button switchcam is incremented by 1
	
//this part is to control the three cameras, setting the state of camera
	
	if(switchcam>3){
		switchcam = 1;
	}
	
	// Each case enables exactly one camera and disables the other two. The cameras are found by
	// name in Start.
	switch(switchcam){
					case 1:{
						DefaultCam.GetComponent<Camera>().enabled = true;
						CarCam.GetComponent<Camera>().enabled = false;
						playercam.GetComponent<Camera>().enabled = false;
						break;
						}
					case 2:{
						DefaultCam.GetComponent<Camera>().enabled = false;
						CarCam.GetComponent<Camera>().enabled = true;
						playercam.GetComponent<Camera>().enabled = false;
						break;
						}
				
					case 3:{
						DefaultCam.GetComponent<Camera>().enabled = false;
						CarCam.GetComponent<Camera>().enabled = false;
						playercam.GetComponent<Camera>().enabled = true;
					break;
					}
					}
	}
	}
}
