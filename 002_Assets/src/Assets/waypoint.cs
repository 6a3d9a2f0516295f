/*
 * Waypoints form a linked path through next, and the static start is the one with isstarted set;
 * the editor draws each as a red cube with a green line to the next.
 */
using UnityEngine;

public class waypoint : MonoBehaviour {
	public static waypoint start;
	public waypoint next;
	public bool isstarted;

	/// <summary>
	/// If several waypoints have isstarted set, the last one to run Awake becomes start.
	/// </summary>
	void Awake(){
		if (!next) {
			Debug.Log(" This Waypoint is not connected");
		}
		if (isstarted){
			start = this;
		}
	}

	void OnDrawGizmos(){
		Gizmos.color = Color.red;
		Gizmos.DrawCube (transform.position, new Vector3 (5, 5, 5));
		if (next) {
			Gizmos.color = Color.green;
			Gizmos.DrawLine(transform.position, next.transform.position);
		}
	}

}
