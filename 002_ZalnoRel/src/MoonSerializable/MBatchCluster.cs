using System;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>Scene objects batched together, with their vertex count.</summary>
    [Serializable]
    public class MBatchCluster
    {
        public GameObject[] gameObjects = new GameObject[0];
        public int vertsCount;
    }
}
