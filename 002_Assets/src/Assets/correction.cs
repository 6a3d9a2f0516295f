using UnityEngine;

// This is a co-ordinate correction script.

public class correction : MonoBehaviour {

	public bool racestarted;
	public float rcheck;
	public GameObject waypointcontroller;
	public Quaternion turnangle;
	public float nextgameobject;
	public float cx,cy,cz;
	public Vector3 playerpos;
	public System.Collections.Generic.List<Transform> waypoints;
	public int currentwaypoint;
	
	public float aispeed = 1f;
	public float aiturnspeed =2f;
	void  Start (){
		getwaypoints();
		
	}
	
	void FixedUpdate () {
		if(racestarted)			//Once the game starts
		{
			
			 movetowardswaypoints();		//Moves along the waypoints of the path
	}
	}
	
	void getwaypoints(){
		// The container's own transform is excluded below. The remaining children keep hierarchy
		// order, which sets the waypoint order.
		Transform[] pathtransforms = waypointcontroller.GetComponentsInChildren<Transform>();
		waypoints = new System.Collections.Generic.List<Transform>();
		
		foreach(Transform pathtransform in pathtransforms){
			if(pathtransform != waypointcontroller.transform){
				waypoints.Add(pathtransform);
			}
		}
	}
	
	void movetowardswaypoints(){
		//for geting the transformed co ordinates from one to another
		//rotate towards waypoint
		//needs to rotate in the correct direction
		float x1,y1,z1;
		x1 = waypoints[currentwaypoint].position.x;
		// The target uses this object's own height, so turning and distance work only in the
		// horizontal plane.
		y1 = transform.position.y;
		z1 = waypoints[currentwaypoint].position.z;
		
		Vector3 relativePos = transform.InverseTransformPoint(new Vector3(x1,y1,z1));

		Vector3 targetpos = new Vector3(x1,y1,z1);
		
		Quaternion newRotation = Quaternion.LookRotation(targetpos - transform.position);
		// Turning is limited to aiturnspeed degrees per physics step; 2 degrees at 50 steps per
		// second is 100 degrees per second.
		transform.rotation = Quaternion.RotateTowards(transform.rotation,newRotation, aiturnspeed);
		turnangle = Quaternion.RotateTowards(transform.rotation,newRotation, aiturnspeed);
		
		// Moves aispeed units per fixed step, not scaled by time.
		transform.position += transform.forward * aispeed;
		
		rcheck = relativePos.magnitude;
		cx=x1; cy=y1; cz=z1;
		playerpos=transform.position;
		//check the proximity for the next waypoint
		//then switch to next waypoint
		if(relativePos.magnitude < nextgameobject)
		{
			// Advances only within nextgameobject of the target. At 0 the test can never pass,
			// since a magnitude is never negative.
			currentwaypoint++;
			}
		
		//reset the waypoint counter
		
		if(currentwaypoint >=waypoints.Count)
		{
			// Wraps back to the first waypoint, so the route loops.
			currentwaypoint =0;
		}
	}
}
