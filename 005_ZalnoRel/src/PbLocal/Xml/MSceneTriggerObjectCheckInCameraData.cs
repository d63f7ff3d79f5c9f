/*
 * Holds a single int, take_photo_id, for a check-in-camera scene trigger object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSceneTriggerObjectCheckInCameraData
    {
        [SerializeField]
        public int take_photo_id;
    }
}
