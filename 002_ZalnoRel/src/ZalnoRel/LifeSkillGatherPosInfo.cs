/*
 * Serializable data that maps an integer key to a list of gather positions, each given as a scene
 * ID plus a world position.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{
    [System.Serializable]
    public class LifeSkillGatherPosInfo
    {
        [System.Serializable]
        public class GatherPosInfo
        {
            /// <summary>
            /// 场景ID
            /// </summary>
            [SerializeField]
            public uint sceneID;
            
            /// <summary>
            /// 坐标
            /// </summary>
            [SerializeField]
            public Vector3 pos;
        }
        
        /// <summary>
        /// One key can hold several positions, possibly in different scenes.
        /// </summary>
        [SerializeField]
        public Dictionary<int, List<GatherPosInfo>> gatherPosDic;
    }
}
