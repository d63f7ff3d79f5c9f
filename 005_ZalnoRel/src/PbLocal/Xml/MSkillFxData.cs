/*
 * Describes one visual effect entry, the shape shared by MSkillData.FxList,
 * MSkillData.SingingFxList and MSkillResultData.ResultFxList. It combines timing (At, End, loop
 * count and cycle), an effect id, placement (bone, per-axis scale, offset and target offset) and
 * display options, with per-attribute variants in AttrFxList.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    
    [Serializable]
    public class MSkillFxData
    {
        [SerializeField]
        public ESkillFxType Type;
        [SerializeField]
        public bool Follow;
        [SerializeField]
        public float At;
        [SerializeField]
        public float End;
        [SerializeField]
        public int LoopCount;
        [SerializeField]
        public float LoopCycle;
        [SerializeField]
        public int Fx;
        [SerializeField]
        public float WarningTime;
        [SerializeField]
        public string Bone;
        /// <summary>
        /// Scale, Offset and TargetOffset are each split into three floats; when built with new,
        /// the scale starts at 0 on every axis, not 1.
        /// </summary>
        [SerializeField]
        public float ScaleX;
        [SerializeField]
        public float ScaleY;
        [SerializeField]
        public float ScaleZ;
        [SerializeField]
        public float OffsetX;
        [SerializeField]
        public float OffsetY;
        [SerializeField]
        public float OffsetZ;
        [SerializeField]
        public float TargetOffsetX;
        [SerializeField]
        public float TargetOffsetY;
        [SerializeField]
        public float TargetOffsetZ;
        [SerializeField]
        public float OffsetFace;
        [SerializeField]
        public bool StickToGround;
        [SerializeField]
        public float DestroyDelay;
        [SerializeField]
        public int Index; // 编辑器可用，每次调整MSkillData需要建表
        /// <summary>
        /// Each MSkillAttrFx pairs an AttrType with an Fx id. Duplicate AttrType entries are not
        /// rejected, and the list is null when the object is built with new.
        /// </summary>
        [SerializeField]
        public List<MSkillAttrFx> AttrFxList;
        [SerializeField]
        public ESkillFxShowToType FxShowToType;
        [SerializeField]
        public bool UseHeightPercent; // 目前之支持子弹！
        /// <summary>
        /// HeightPercent is a plain float beside the UseHeightPercent flag, and nothing here limits
        /// its range.
        /// </summary>
        [SerializeField]
        public float HeightPercent;
        [SerializeField]
        public bool MultiTarget; // 子弹fx多个
        [SerializeField]
        public bool FollowTargetRotation; // 方案一：在释放者位置预警-预警结束生成特效 方案二：在目标位置生成跟随目标动态开启预警特效 true方案一 false方案二
    }
}
