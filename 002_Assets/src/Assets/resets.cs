/*
 * Offers a replay button after camelController reports a crash state, and puts the player camel
 * back at its last checkpoint. Update reads playerpos.ck from user and stores the matching
 * checkpoint's position as resetpos. OnGUI shows the button while colliderl or rockr, or
 * colliderr, is set. Pressing it calls flipcamel and then turns the camel by ±18 degrees.
 * flipcamel restores the movement settings, clears the velocities and the animation, and clears
 * the three static flags so the button disappears.
 */
using UnityEngine;

public class resets : MonoBehaviour {

	public GameObject user;
	public GUISkin replay;
	GUIStyle replay1;
	public bool hit;
	public int ckcount;
	public Transform[] ckpoints;
	public Vector3 resetpos;
	// Use this for initialization
	void Start () {
		replay1 = replay.GetStyle ("replay");
	}
	
	// Update is called once per frame
	void Update () {
		ckcount = user.GetComponent<playerpos> ().ck;
		// Only the entry whose index equals ckcount is used; for example, ck 2 picks ckpoints[2].
		// An index outside the array leaves resetpos unchanged.
		for (int i = 0; i < ckpoints.Length; i++) {
			if(i == (ckcount)){
				resetpos = ckpoints[i].transform.position;
			}
		}
	}
	void OnGUI(){
		// Re-found on every GUI call, so the reset always acts on the current player object.
		user = GameObject.Find ("Player_Camel");
		if ((camelController.colliderl == true  || camelController.rockr == true)) {
						if (GUI.Button (new Rect (Screen.width / 1.15f, Screen.height / 3.4f, Screen.width / 12, Screen.height / 8), string.Empty, replay1) == true) {
								flipcamel ();
								// A left-side or rock hit turns the camel +18 degrees, and a
								// right-side hit turns it −18.
								user.transform.Rotate (0, 18, 0);
						}
				}
				if (camelController.colliderr == true) {
						if (GUI.Button (new Rect (Screen.width / 1.15f, Screen.height / 3.4f, Screen.width / 12, Screen.height / 8), string.Empty, replay1) == true) {
								flipcamel ();
								user.transform.Rotate (0, -18, 0);
						}
				}
	}//end of ongui
	void flipcamel(){
		user.GetComponent<camelController> ().enabled = true;
		// Only x and z come from the checkpoint, so the camel keeps its current height.
		user.transform.position = new Vector3 (resetpos.x, user.transform.position.y, resetpos.z);
		// Freezes the X position and all rotation axes, leaving Y and Z movement free.
		user.GetComponent<Rigidbody> ().rigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
		user.GetComponent<camelController> ().movespeed = 210;
		user.GetComponent<camelController> ().lmove = 30;
		user.GetComponent<camelController> ().amove = 30;
		user.GetComponent<camelController> ().collided = false;
		user.GetComponent<camelController> ().noboost = false;
		// Clears the motion left over from the crash before play resumes.
		user.rigidbody.velocity = Vector3.zero;
		user.rigidbody.angularVelocity = Vector3.zero;
		user.GetComponentInChildren<Animator> ().SetInteger ("camelanim", 0);
		// Clearing the flags hides the replay button on the next GUI pass.
		camelController.colliderr = false;
		camelController.colliderl = false;
		camelController.rockr = false;
	}//end of flipcamel
}
