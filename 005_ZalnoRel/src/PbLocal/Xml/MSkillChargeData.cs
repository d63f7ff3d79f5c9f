/*
 * Describes one charge entry for MSkillData.ChargeList: At and End floats, an AimTarget flag, an
 * Index, and a curve string with a distance float for each of X and Z.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSkillChargeData
    {
        [SerializeField]
        public float At;
        [SerializeField]
        public float End;
        [SerializeField]
        public bool AimTarget;
        [SerializeField]
        public string CurveX;
        [SerializeField]
        public float DistanceX;
        [SerializeField]
        public string CurveZ;
        [SerializeField]
        public float DistanceZ;
        [SerializeField]
        public int Index;
    }
}
