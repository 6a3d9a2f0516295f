using UnityEngine;
 // same as boost.
public class boost3 : MonoBehaviour {

	// Use this for initialization
	void  Start (){
		
	}
	
	// Update is called once per frame
	void  Update (){
		
	}
	void OnCollisionEnter(Collision other){
		if(other.gameObject.tag=="Player"){
				// Same as boost, but it credits finish4's track total.
				finish4.totalboost++;
				usercontroller.bcount++;
				Destroy(gameObject);
	}
}
}
