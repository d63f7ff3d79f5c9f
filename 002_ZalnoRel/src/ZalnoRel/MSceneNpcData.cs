/*
 * Serializable record of where an NPC stands, given as scene id, self id and position, with
 * MAllNpcData wrapping a list of such records.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{
    [System.Serializable]
    public class MSceneNpcData
    {
        /// <summary>
        /// NPC所在的地图id
        /// </summary>
        [SerializeField]
        public uint sceneId;
        
        /// <summary>
        /// NPC SelfId
        /// </summary>
        [SerializeField]
        public uint selfId;
        
        /// <summary>
        /// 坐标
        /// </summary>
        [SerializeField]
        public Vector3 pos;
    }

    [System.Serializable]
    public class MAllNpcData
    {
        /// <summary>
        /// Holds the NPC records in a single list.
        /// </summary>
        [SerializeField]
        public List<MSceneNpcData> data;
    }
}
