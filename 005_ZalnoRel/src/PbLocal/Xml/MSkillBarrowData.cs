/*
 * Stores the settings MSkillData holds in BarrowData: At and End floats and Bone, OffsetPoint and
 * Clip strings. MSkillData.UseBarrow is a separate flag beside it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSkillBarrowData
    {
        [SerializeField]
        public float At;
        [SerializeField]
        public float End;
        [SerializeField]
        public string Bone;
        [SerializeField]
        public string OffsetPoint;
        [SerializeField]
        public string Clip;
    }
}
