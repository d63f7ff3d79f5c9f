/*
 * Defines one logical rotation span for MSkillData.RotateList with At, End and an AngularVelocity
 * float.
 */
using System;
using UnityEngine;

namespace PbLocal.Xml
{
    /* 新加的机制需要在Battle.lua -> GetRotateAngle 添加 */

    [Serializable]
    public class MSkillRotateData
    {
        [SerializeField]
        public float At;
        [SerializeField]
        public float End;
        [SerializeField]
        public float AngularVelocity; // 角速度，度/秒
    }

}
