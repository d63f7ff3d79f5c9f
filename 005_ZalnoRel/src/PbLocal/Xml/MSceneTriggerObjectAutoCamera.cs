/*
 * Stores auto-camera targets and their speeds as paired fields: rotX with rotXSpeed, rotY with
 * rotYSpeed, dis with disSpeed, plus a canRotate flag, with no checks on any value.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSceneTriggerObjectAutoCamera
    {
        [SerializeField]
        public float rotX;
        [SerializeField]
        public float rotY;
        [SerializeField]
        public float dis;
        [SerializeField]
        public float rotXSpeed;
        [SerializeField]
        public float rotYSpeed;
        [SerializeField]
        public float disSpeed;
        [SerializeField]
        public bool canRotate;
    }
}
