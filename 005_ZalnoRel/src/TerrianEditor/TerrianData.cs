/*
 * Attaches a TerrainType value to a GameObject as a serialized component field.
 */
using UnityEngine;
using ZalnoRel;
 

namespace TerrianEditor
{
	public class TerrianData : MonoBehaviour
	{
		public TerrainType terType;

	}

}
