/*
 * Describes one warning entry for MSkillData.WarningList: an ESkillWarningType, an At time and an
 * effect duration, a three-float offset, an effect name string with a scale, three flags and an
 * Index.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSkillWarningData
    {
        [SerializeField]
        public ESkillWarningType Type;
        [SerializeField]
        public float At;
        [SerializeField]
        public float FxDuration;
        [SerializeField]
        public float OffsetX;
        [SerializeField]
        public float OffsetY;
        [SerializeField]
        public float OffsetZ;
        [SerializeField]
        public string Fx;
        [SerializeField]
        public float Scale;
        [SerializeField]
        public bool UnderFeet;
        [SerializeField]
        public bool AttackAll;
        [SerializeField]
        public bool Mobs_Inclusived;
        [SerializeField]
        public int Index;
    }
}
