using System;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>For one lightmap set, the lightmap index and scale-offset of each renderer.</summary>
    [Serializable]
    public class MLightmapIndex
    {
        [Serializable]
        public class LightmapScale
        {
            public Renderer renderer;
            public int index;
            public Vector4 scaleOffset = new Vector4(1, 1, 0, 0);
        }

        public LightmapScale[] lightmapScales = new LightmapScale[0];
    }
}
