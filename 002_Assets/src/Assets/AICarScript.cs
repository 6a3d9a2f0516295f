using UnityEngine;
using System.Collections.Generic;

// An AI camel: once the race has started it turns toward and runs along the waypoints of its path, and stops after the last.

public class AICarScript : MonoBehaviour {
	public bool a_started;
	public Transform PathGroup;
	public float aispeed = 150;
	public float aiturnspeed = 180;
	public int currentwaypoint;
	private List<Transform> path;

	void Start () {
		path = new List<Transform> ();
		foreach (Transform pathpoint in PathGroup.GetComponentsInChildren<Transform> ()) {
			if (pathpoint != PathGroup) {
				path.Add (pathpoint);
			}
		}
	}

	void Update () {
		if (!a_started || currentwaypoint >= path.Count) {
			return;
		}
		Vector3 target = path [currentwaypoint].position;
		target.y = transform.position.y;
		Vector3 ahead = target - transform.position;
		float step = aispeed * Time.deltaTime;
		if (ahead.magnitude <= step) {
			transform.position = target;
			currentwaypoint++;	// on to the next waypoint
			return;
		}
		transform.rotation = Quaternion.RotateTowards (transform.rotation, Quaternion.LookRotation (ahead), aiturnspeed * Time.deltaTime);
		transform.position += ahead.normalized * step;
	}
}
