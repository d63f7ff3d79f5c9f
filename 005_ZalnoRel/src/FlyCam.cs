/*
 * Flies this object along WaypointCam's static waypoint list. Each frame it eases its rotation
 * toward the current waypoint, moves forward at moveSpeed, and advances to the next waypoint,
 * wrapping to the first.
 */
using UnityEngine;

public class FlyCam : MonoBehaviour {
public float rotateSpeed=1.0f;
public float moveSpeed=10f;

public float magnitudeMax=10f;

private int currentWaypoint=0;

	void Update () {
		if (WaypointCam.waypoints.Length > 0) {
			
			Vector3 relativePosition= transform.InverseTransformPoint(new Vector3(WaypointCam.waypoints[currentWaypoint].position.x,WaypointCam.waypoints[currentWaypoint].position.y,WaypointCam.waypoints[currentWaypoint].position.z));
			Quaternion dir = Quaternion.LookRotation(new Vector3(WaypointCam.waypoints[currentWaypoint].position.x,WaypointCam.waypoints[currentWaypoint].position.y,WaypointCam.waypoints[currentWaypoint].position.z)- transform.position);
			// The Slerp factor is deltaTime times rotateSpeed, so the heading turns part of the
			// way each frame instead of snapping.
			transform.rotation = Quaternion.Slerp(transform.rotation, dir, Time.deltaTime * rotateSpeed);	
			Vector3 forward = transform.TransformDirection(Vector3.forward);

			transform.position+=forward*moveSpeed*Time.deltaTime;
		
			// Distance is measured in local space before this frame's move; with magnitudeMax 10,
			// a waypoint 9 units away counts as reached.
			if (relativePosition.magnitude < magnitudeMax) {
				currentWaypoint++;
				if (currentWaypoint >= WaypointCam.waypoints.Length) {
					currentWaypoint = 0;
				}	
			}	
		}
	}
}
