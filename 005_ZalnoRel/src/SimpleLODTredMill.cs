/*
 * Puts the object back at its start position once it lags more than 10 units behind the main
 * camera in z.
 */
using UnityEngine;

public class SimpleLODTredMill : MonoBehaviour
{
	private Vector3 startPosition;

	private void Start()
	{
		this.startPosition = base.transform.position;
	}

	private void Update()
	{
		if (base.transform.position.z < Camera.main.transform.position.z - 10f)
		{
			base.transform.position = this.startPosition;
		}
	}
}
