using UnityEngine;
 // same as boost.

public class boost1 : MonoBehaviour {

	// Use this for initialization
	void  Start (){
		
	}
	
	// Update is called once per frame
	void  Update (){
		
	}
void OnCollisionEnter(Collision other){
		if(other.gameObject.tag=="Player"){
				// Same as boost, but it credits finish2's track total.
				finish2.totalboost++;
				usercontroller.bcount++;
				Destroy(gameObject);
			}
	}
}
