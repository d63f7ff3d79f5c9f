/*
 * Collects settings for a range-type scene trigger object: a check time, icon and title strings,
 * f3 scale and offset, a player limit, a navigation flag and button placement.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSceneTriggerObjectRangeData
    {
        [SerializeField]
        public float check_time;
        [SerializeField]
        public string icon;
        [SerializeField]
        public f3 scale;
        [SerializeField]
        public f3 offset;
        [SerializeField]
        public int player_limit;
        [SerializeField]
        public string title;
        [SerializeField]
        public bool interrupt_nav;
        [SerializeField]
        public f2 button_position;
        /// <summary>
        /// button_position and button_scale sit beside the modify_button_position and
        /// modify_button_scale flags, and nothing here ties a value to its flag.
        /// </summary>
        [SerializeField]
        public float button_scale;
        [SerializeField]
        public bool modify_button_position;
        [SerializeField]
        public bool modify_button_scale;
    }
}
