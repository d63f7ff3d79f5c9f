using UnityEngine;

namespace MoonSerializable
{
    /// <summary>The headwear and hair conflict asset.</summary>
    public class ConflictList : ScriptableObject
    {
        public ConflictData[] data = new ConflictData[0];
    }
}
