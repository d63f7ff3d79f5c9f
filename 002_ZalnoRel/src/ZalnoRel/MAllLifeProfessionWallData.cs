/*
 * Serializable table of points for life-skill locked areas. Each point carries an id, a trigger
 * id, a numeric type, a scene ID and a position; the whole set sits in one flat array.
 */
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 生活技能解锁区域数据
    /// </summary>
    [System.Serializable]
    public class MAllLifeProfessionWallData
    {
        [System.Serializable]
        public class PointData
        {
            [SerializeField]
            public int id;
            
            /// <summary>
            /// Kept separately from id, so several points can share one trigger.
            /// </summary>
            [SerializeField]
            public int triggerID;
            
            /// <summary>
            /// 2表示禁止通行区域，建议使用原木围住操作区域    1表示需要先学会相关技能
            /// </summary>
            [SerializeField]
            public int type;
            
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
        /// 数据
        /// </summary>
        [SerializeField]
        public PointData[] data;
    }
}
