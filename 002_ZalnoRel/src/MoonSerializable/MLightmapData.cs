using UnityEngine;

namespace MoonSerializable
{
    /// <summary>A scene's baked lightmaps and light probes.</summary>
    public class MLightmapData : ScriptableObject
    {
        public int lightmapIndex;
        public Texture2D[] lightmaps;
        public LightProbes lightProbes;
    }
}
