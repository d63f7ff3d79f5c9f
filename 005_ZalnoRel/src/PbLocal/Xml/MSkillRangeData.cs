/*
 * Describes a range shape that MSkillResultData holds as DamageRange: an ESkillRangeType, its size
 * fields, an angle shift, an X and Z offset, a range count and a followTargetFace flag.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSkillRangeData
    {
        [SerializeField]
        public ESkillRangeType RangeType;
        [SerializeField]
        public float RangeLow; // 不规则范围最小值
        [SerializeField]
        public float RangeFar; // 不规则范围(矩形长)
        [SerializeField]
        public float Scope; // 不规则范围(矩形宽)

        [SerializeField]
        public float AngleShift;

        [SerializeField]
        public float OffsetX; // 整体偏移量：向右
        [SerializeField]
        public float OffsetZ; // 整体偏移量：向前

        [SerializeField]
        public int RangeCount; // 特殊范围伤害角度数
        [SerializeField]
        public bool followTargetFace;
    }
}
