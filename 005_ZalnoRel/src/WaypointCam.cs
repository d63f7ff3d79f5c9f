/*
 * Publishes every Transform under this object, its own included, as the static waypoint list
 * FlyCam follows, and draws each as gizmo spheres.
 */
using UnityEngine;
[ExecuteInEditMode]
public class WaypointCam : MonoBehaviour {

public Color WaypointsColor=new Color(1f,0f,0f,1f);
public bool draw=true;
public static Transform[] waypoints;


	void Awake(){
		waypoints = gameObject.GetComponentsInChildren<Transform> ();
	}

	void OnDrawGizmos(){
		if (draw) {
			// Fetched again in each gizmo pass so the list tracks children added or removed in the
			// editor.
			waypoints = gameObject.GetComponentsInChildren<Transform> ();
			foreach (Transform t in waypoints) {
				Gizmos.color = WaypointsColor;		
				Gizmos.DrawSphere (t.position, 1f);
				Gizmos.color=WaypointsColor;
				Gizmos.DrawWireSphere(t.position,6);
			}
		}
	}	
}
