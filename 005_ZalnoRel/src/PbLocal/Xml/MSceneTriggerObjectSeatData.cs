/*
 * Lists seat path strings with a scene object table id; the list is null when the object is built
 * with new, and duplicate paths are not rejected.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    
    [Serializable]
    public class MSceneTriggerObjectSeatData
    {
        [SerializeField]
        public List<string> seat_path;
        [SerializeField]
        public int scene_obj_table_id;
    }
}
