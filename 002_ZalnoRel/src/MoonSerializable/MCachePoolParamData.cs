/*
 * Cache pool settings; every field starts at zero or false until an asset sets it.
 */
using System;

namespace MoonSerializable
{
    /// <summary>Cache pool sizes and preload counts.</summary>
    [Serializable]
    public class MCachePoolParamData
    {
        public int memorySize;
        public bool isStaticBatch;
        public int preloadCommonAvaterNum;
        public int preloadMonsterNum;
        public int preloadNPCNum;
    }
}
