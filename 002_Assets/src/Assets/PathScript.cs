using UnityEngine;
 
 //The path which the enemy follows.

public class PathScript : MonoBehaviour {
	 public Color rayColor = Color.blue;
	 Transform[] path;
	 void OnDrawGizmos(){
		Gizmos.color = rayColor;
		int i=0;
		Transform[] pathtransform = transform.GetComponentsInChildren<Transform>();
		// GetComponentsInChildren includes this object's own transform, which the loop skips, so
		// the array is one shorter.
		path = new Transform[pathtransform.Length-1];
		foreach (Transform pathpoints in pathtransform){
			if(pathpoints != transform){
				path[i] = pathpoints;
				i++;
			}	
		}
		//Gets the path and draws a line in the Scene editor.
		for(int j=0;j<path.Length;j++){
			
			Vector3 current = path[j].position;
			// The first point only anchors a line; it gets no sphere.
			if(j>0){
				Vector3 prev = path[j-1].position;
				Gizmos.DrawSphere(current,0.3f);
				Gizmos.DrawLine(prev,current);
			}
		}
	 }
}
