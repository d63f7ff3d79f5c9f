/*
 * Carries two boolean flags for an air-wall scene trigger object; both are false when it is built
 * with new.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSceneTriggerObjectAirWallData
    {
        [SerializeField]
        public bool is_single_wall;
        [SerializeField]
        public bool is_cross_atk;
    }
}
