/*
 * Pairs a float At with an int Index; MSkillData lists these in BuffList.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSkillBuffData
    {
        [SerializeField]
        public float At;
        [SerializeField]
        public int Index;
    }
}
