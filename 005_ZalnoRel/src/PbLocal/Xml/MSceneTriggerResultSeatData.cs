/*
 * Pairs a scene object table id with a wall id, both plain ints with no range checks.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSceneTriggerResultSeatData
    {
        [SerializeField]
        public int scene_obj_table_id;
        [SerializeField]
        public int wall_id;
    }
}
