/*
 * Empty component marked to run in edit mode, defining no members.
 */
using UnityEngine;

[ExecuteInEditMode]
public class T4MObjSC : MonoBehaviour {
	
}
