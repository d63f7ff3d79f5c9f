using System;

namespace MoonSerializable
{
    /// <summary>A layer's cull distance at the normal, farthest and nearest camera zoom.</summary>
    [Serializable]
    public class CullingDataGroup
    {
        public int idx; // the camera layer
        public float originDistance;
        public float farDistance;
        public float nearDistance;
    }
}
