/*
 * An asset holding one MCachePoolParamData; GetData returns that same object, not a copy.
 */
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>The cache pool asset.</summary>
    public class MCachePoolParams : ScriptableObject
    {
        public MCachePoolParamData Data = new MCachePoolParamData();

        public MCachePoolParamData GetData()
        {
            return Data;
        }
    }
}
