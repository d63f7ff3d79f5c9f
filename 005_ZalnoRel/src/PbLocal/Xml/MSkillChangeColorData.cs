/*
 * Describes one color change for MSkillData.ChangeColorList with At and End floats, a color
 * gradient path string and an Index.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSkillChangeColorData
    {
        [SerializeField]
        public float At;
        [SerializeField]
        public float End;
        [SerializeField]
        public string colorGradientPath;
        [SerializeField]
        public int Index;
    }
}
