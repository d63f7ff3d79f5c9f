/*
 * Pairs a model path string with a from_scene flag for a scene trigger object's model.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSceneTriggerObjectModelData
    {
        [SerializeField]
        public string model_path;
        [SerializeField]
        public bool from_scene;
    }
}
