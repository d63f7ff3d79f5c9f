/*
 * Pairs a photo-wall group name string with an int index.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSceneTriggerPhotoWallData
    {
        [SerializeField]
        public string group_name;
        [SerializeField]
        public int index;
    }
}
