using System;

namespace MoonSerializable
{
    /// <summary>For one headwear id, the value of each conflicting hair id.</summary>
    [Serializable]
    public class ConflictData
    {
        [Serializable]
        public struct Pair
        {
            public int key;
            public int value;
        }

        public int id;
        public Pair[] pairs = new Pair[0];
    }
}
