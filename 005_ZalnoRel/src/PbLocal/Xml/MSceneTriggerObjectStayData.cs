/*
 * Holds one flag, leave_trigger, for a stay-type scene trigger object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSceneTriggerObjectStayData
    {
        [SerializeField]
        public bool leave_trigger;
    }
}
