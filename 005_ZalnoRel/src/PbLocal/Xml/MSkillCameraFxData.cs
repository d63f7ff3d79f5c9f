/*
 * Links a camera effect id and an At time to an ESkillFxShowToType; MSkillData keeps a list of
 * these in CameraFxData.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSkillCameraFxData
    {
        [SerializeField]
        public ESkillFxShowToType FxShowTo;
        [SerializeField]
        public int CameraFxId;
        [SerializeField]
        public float At;
    }
}
