using System;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>One grass cell: its bounds and the instanced meshes drawn in it.</summary>
    [Serializable]
    public class MGrassGrid
    {
        [Serializable]
        public class Instance
        {
            public Mesh mesh;
            public Material material;
            public Matrix4x4[] matrices = new Matrix4x4[0];
        }

        public Bounds bounds;
        public Instance[] grass = new Instance[0];
    }
}
