/*
 * Describes one result entry in MSkillData.ResultList. It gathers targeting, area shape, looping,
 * knockback, projectile, camera shake, hit effects and audio, and damage display settings. It
 * nests MSkillLongAttackData, MCameraShakeData, MSkillRangeData and MSkillBeatBackData, plus lists
 * of MSkillFxData and MSkillAttrFx. Each group is a set of plain fields, often with a flag beside
 * its values, and nothing here makes a flag and its values agree.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    
	[Serializable]
	public class MSkillResultData
	{
		[SerializeField]
		public int Summary;
		[SerializeField]
		public int Token; // 结算方式
		[SerializeField]
		public bool Damage; // 受击产生TAKEDAMAGE，否则只有damage数据也不计算
		[SerializeField]
		public bool LongAttackEffect; // 是否生成飞行过程

        [SerializeField]
		public ESkillTargetType TargetType; // 对Mob还是对玩家
		[SerializeField]
		public JumpWordType ResultJumpWordType; // 伤害跳字时的颜色
		[SerializeField]
		public bool WithoutAccumulate; // 被动额外伤害不加入暴击判断系统
		[SerializeField]
		public float At; // 与SkillData.At匹配，在动画某时间内生效
        /// <summary>
        /// These inline range fields match MSkillRangeData's names and types, and DamageRange below
        /// holds a separate MSkillRangeData; nothing keeps the two in step.
        /// </summary>
        [SerializeField]
		public ESkillRangeType RangeType; // 效果范围
        [SerializeField]
		public float RangeLow; // 弧度范围最小值，就是一圈空洞
        [SerializeField]
		public float RangeFar; // 最大范围，有此值必有弧度范围最小值
        [SerializeField]
		public float Scope; // 两者夹角范围，-180~180，左负右正！

        [SerializeField]
		public float AngleShift; // 居左居右变换,注意是角度值~
        [SerializeField]
		public float OffsetX; // 范围整体X方向的偏移量（向右） - 仅限于非方块范围或者加起来为方块范围
        [SerializeField]
		public float OffsetZ; // 范围整体Z方向的偏移量（向前） - 仅限于非方块范围或者加起来为方块范围


        /// <summary>
        /// LoopResult with its count and cycle and Loop with its count and cycle below are two
        /// separate field groups, and setting one leaves the other unchanged.
        /// </summary>
        [SerializeField]
		public bool LoopResult; // 是否循环，若未循环，则次数loopResultCount，间隔Cycle都无意义
		[SerializeField]
		public int LoopResultCount;
		[SerializeField]
		public float LoopResultCycle;

        [SerializeField]
		public bool Loop; // 是否循环，若未循环，则次数loopResultCount，间隔Cycle都无意义
		[SerializeField]
		public int LoopCount;
		[SerializeField]
		public float LoopCycle;
		[SerializeField]
		public bool LoopHit; // 循环过程中是否生成受击特效,循环过程中是否发生位移，第一个命中的产生击退，

		[SerializeField]
		public bool BeatBack; // 是否开启击飞
		[SerializeField]
		public bool UseBeatBackDistance; // 击飞是否使用固定距离
		[SerializeField]
		public float BeatBackDistance; // 击飞固定距离距离
		[SerializeField]
		public string BeatBackCurve;
		[SerializeField]
		public ESkillBeatBackType BeatBackType;

        // 拉远距离（飞行、爆炸）
        [SerializeField]
		public MSkillLongAttackData LongAttackData; // 远程飞行配置数据

        /// <summary>
        /// CameraShakeData and CameraShakeIndex are both stored side by side, and nothing here
        /// chooses between them.
        /// </summary>
        [SerializeField]
		public bool UseCameraShake;
		[SerializeField]
		public bool ShakeOnlyCri;
		[SerializeField]
		public MCameraShakeData CameraShakeData;
		[SerializeField]
		public int CameraShakeIndex; // 使用其他技能的摄像机震动

        [SerializeField]
		public ESkillAffectDir AffectDir; // 只让我方看见？只让敌方看见？

        /// <summary>
        /// Each hit-effect field here has a Cri counterpart below: Fx with FxCri, Fx_Follow with
        /// Fx_Follow_Cri, Fx_Position with Fx_Position_Cri, and HitAudio with HitAudioCri.
        /// </summary>
        [SerializeField]
		public int Fx; // Normal伤害时受击特效
        [SerializeField]
		public bool Fx_Follow; // 是否跟随目标
        [SerializeField]
		public ESkillFxPosition Fx_Position; // 插在脚底板还是身体上
        [SerializeField]
		public string HitAudio;
        [SerializeField]
		public int FxCri; // Critial伤害时受击特效
        [SerializeField]
		public bool Fx_Follow_Cri; // 是否跟随目标
        [SerializeField]
		public ESkillFxPosition Fx_Position_Cri; // 插在脚底板还是身体上
        [SerializeField]
		public string HitAudioCri;
        [SerializeField]
		public List<MSkillFxData> ResultFxList;

        [SerializeField]
		public int Index; // 编辑器可用，每次调整MSkillData需要建表
        [SerializeField]
		public int JumpWordCurve; // 飙字轨迹
        [SerializeField]
		public ESkillTargetSelectType TargetSelectType; // 목표표시
        [SerializeField]
		public List<MSkillAttrFx> AttrBehitFxList; // 属性特效
        [SerializeField]
		public List<MSkillAttrFx> AttrBehitCritFxList; // 属性暴击特效

        [SerializeField]
		public int DamageSign;

        [SerializeField]
		public int BeHitCameraFx;
        
        [SerializeField]
        public float DelayDamageTime;

        [SerializeField]
        public MSkillRangeData DamageRange;

        [SerializeField]
        public bool LongAttackMultiTarget;// 子弹类型是否为命中多个实体

		[SerializeField]
		public MSkillBeatBackData beatBackData;
    }
}
