using System;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>The colour floats of each hair and eye tag.</summary>
    public class HeadColorDataAssembly : ScriptableObject
    {
        [Serializable]
        public class Data
        {
            public string uniqueTag;
            public float[] colors;
        }

        public Data[] hairDatas = new Data[0];
        public Data[] eyeDatas = new Data[0];
    }
}
