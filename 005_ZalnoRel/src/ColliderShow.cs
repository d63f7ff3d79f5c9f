/*
 * Empty MonoBehaviour marked to run in edit mode; defines no behaviour.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ColliderShow : MonoBehaviour {
	
}
