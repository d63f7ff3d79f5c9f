using System;

namespace MoonSerializable
{
    /// <summary>A layer's cull distance at the normal, farthest and nearest camera zoom.</summary>
    [Serializable]
    public class CullingDataGroup
    {
        public float originDistance;
        public float farDistance;
        public float nearDistance;
    }
}
