/*
 * Holds Renderer and Transform references hidden from the inspector, with no logic.
 */
using UnityEngine;

public class T4MBillBObjSC : MonoBehaviour {

	[HideInInspector]
	public Renderer Render;

	[HideInInspector]
	public Transform Transf;
	
}
