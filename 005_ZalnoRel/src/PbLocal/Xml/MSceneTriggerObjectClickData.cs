/*
 * Holds a click trigger's ClickType int, a button_context string and a float button_progress_time,
 * none of them range-checked here.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSceneTriggerObjectClickData
    {
        [SerializeField]
        public int ClickType;
        [SerializeField]
        public string button_context;
        [SerializeField]
        public float button_progress_time;
    }
}
