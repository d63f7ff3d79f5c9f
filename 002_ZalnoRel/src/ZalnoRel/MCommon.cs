/*
 * Skill enums for internal range shapes with explicit values 0 to 3, the cast point base, and the
 * life types of summoned mobs.
 */
using MoonCommonLib;
using UnityEngine;


namespace ZalnoRel
{
    /// <summary>
    /// 攻击检测类型
    /// </summary>
    enum MESkillRangeType
    {
        ESR_Sector = 0,			// 扇形
        ESR_Rect = 1,			// 矩形
        ESR_Ring = 2,			// 圆环
        ESR_Infinity = 3,		// 无限长矩形
    }

    public enum ESkillCastPointType
    {
        FirerBase,
        TargetBase,
    }

    public enum ESkillMobLifeType
    {
        ESMLT_Normal,
        ESMLT_WithinSkill,
        ESMLT_WithinSummoner,
        ESMLT_WithinBuff,
        ESMLT_WithinOwner,
    }
}
