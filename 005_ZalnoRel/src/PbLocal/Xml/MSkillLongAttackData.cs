/*
 * Configures a skill projectile, embedded as MSkillResultData.LongAttackData, with the attribute
 * and after-explosion helper types defined next to it. The fields group into prefab and speed,
 * optional per-axis curves, end effect and audio, path control points, explosion counts, bouncing,
 * target filtering, self-rotation and revolution. MSkillBulletAfterBoom and MSkillRectBullet hang
 * off it through AfterBoom and RectBullet. Every value is a public field, and nothing here
 * computes a path or checks that related fields agree.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    
    [Serializable]
    public class MSkillLongAttackData
    {
        [SerializeField]
        public string Prefab;
        [SerializeField]
        public ESkillBulletType BulletType;
        [SerializeField]
        public float StartSpeed;
        [SerializeField]
        public float MaxSpeed; // 变速直线时的最大速度,没有则全程线速度

        /////X轴曲线参数//////
        [SerializeField]
        public bool UseCurve;
        /// <summary>
        /// Each axis pairs a curve name string with a distance float. The three pairs are
        /// independent, so one axis can be set while the others stay empty.
        /// </summary>
        [SerializeField]
        public string OffsetXCurve;
        [SerializeField]
        public float DistanceX;
        /////Y轴曲线参数//////
        [SerializeField]
        public string OffsetYCurve;
        [SerializeField]
        public float DistanceY;
        /////Z轴曲线参数//////
        [SerializeField]
        public string OffsetZCurve;
        [SerializeField]
        public float DistanceZ;

        [SerializeField]
        public bool EndFxGround;
        [SerializeField]
        public int EndFx;
        [SerializeField]
        public bool OverGround;
        [SerializeField]
        public float EndFxLifeTime;
        [SerializeField]
        public string Audio;
        [SerializeField]
        public string EndAudio;
        [SerializeField]
        public float MinDistance; // 终点与目标距离小于此值视为命中目标
        [SerializeField]
        public float InitTime; // 会旋转的抛物线 运行时即时计算,没有则线速度
        [SerializeField]
        public float InitAngle; // 抛物线仰角
        /// <summary>
        /// The control points P1 to P4, and Start and End below, are each stored as three separate
        /// floats rather than one f3, unlike RevolutionCenter.
        /// </summary>
        [SerializeField]
        public float P1X;
        [SerializeField]
        public float P1Y;
        [SerializeField]
        public float P1Z;
        [SerializeField]
        public float P2X;
        [SerializeField]
        public float P2Y;
        [SerializeField]
        public float P2Z;

        [SerializeField]
        public bool AimTargetCenter;

        [SerializeField]
        public float P3X;
        [SerializeField]
        public float P3Y;
        [SerializeField]
        public float P3Z;

        [SerializeField]
        public float P4X;
        [SerializeField]
        public float P4Y;
        [SerializeField]
        public float P4Z;

        [SerializeField]
        public float StartX;
        [SerializeField]
        public float StartY;
        [SerializeField]
        public float StartZ;
        [SerializeField]
        public float EndX;
        [SerializeField]
        public float EndY;
        [SerializeField]
        public float EndZ;
        /// <summary>
        /// Radius and RadiusCurve are separate fields, and a null or empty RadiusCurve is not
        /// checked here.
        /// </summary>
        [SerializeField]
        public float Radius;
        [SerializeField]
        public string RadiusCurve;


        [SerializeField]
        public float TotalTime;
        [SerializeField]
        public float AngleShift; // 初始朝向值改变后使用
        [SerializeField]
        public int BoomCount; // 爆炸次数
        [SerializeField]
        public bool UseBoomDistance; // 爆炸使用固定距离,该字段为true时参数 BoomDistance 才有意义
        [SerializeField]
        public float BoomDistance; // 固定爆炸距离
        [SerializeField]
        public float BoomInterval; // 爆炸间隔
        [SerializeField]
        public bool CheckObstacle; // 碰到障碍物是否爆炸

        /// <summary>
        /// MSkillAttrBullet pairs a prefab string with an AttrType, while AttrEndFxList reuses
        /// MSkillAttrFx. Both lists can hold duplicate AttrType values and are null when the object
        /// is built with new.
        /// </summary>
        [SerializeField]
        public List<MSkillAttrBullet> AttrPrefabList; // 不一样的属性子弹, 高性能设备通过对子弹特效来显示R队哪个属性
        [SerializeField]
        public List<MSkillAttrFx> AttrEndFxList; // Skill主体 可显示元素爆发特效

        //-1无限反弹（持续到持续时间结束）,>0为反弹次数（反弹次数后持续直到持续时间结束）
        [SerializeField]
        public int BouncingTimes;
        //反弹之后是否可重复被反弹回来
        [SerializeField]
        public bool BouncingRepeat;
        //反弹之后允许被检测范围之内敌方对手再次设置为目标
        [SerializeField]
        public float BouncingRange;
        //反弹之后是否自由选择新目标
        [SerializeField]
        public bool RandomBouncing;

        // N选1 筛选目标 Lua函数名
        [SerializeField]
        public string FilterTargetLuaFunc;

        /// <summary>
        /// AfterBoom and RectBullet are single nested objects that are null when the object is
        /// built with new.
        /// </summary>
        [SerializeField]
        public MSkillBulletAfterBoom AfterBoom;

        [SerializeField]
        public MSkillRectBullet RectBullet;

        [SerializeField]
        public bool needRotate;
        /// <summary>
        /// rotateSpeedMin and rotateSpeedMax are two plain floats, and nothing here keeps the
        /// minimum at or below the maximum.
        /// </summary>
        [SerializeField]
        public float rotateSpeedMin;
        [SerializeField]
        public float rotateSpeedMax;
        [SerializeField]
        public string rotateCurve;

        // 子弹公转
        [SerializeField]
        public bool needRevolution;
        [SerializeField]
        public float RevolutionAngularSpeed;
        [SerializeField]
        public f3 RevolutionCenter;

    }
    #region 属性fx和属性子弹

    /// <summary>
    /// Pairs an attribute type with an effect id. MSkillFxData, MSkillLongAttackData and
    /// MSkillResultData reuse it for their per-attribute effect lists.
    /// </summary>
    [Serializable]
    public class MSkillAttrFx
    {
        [SerializeField]
        public int AttrType;
        [SerializeField]
        public int Fx;
    }

    [Serializable]
    public class MSkillAttrBullet
    {
        [SerializeField]
        public string Prefab;
        [SerializeField]
        public int AttrType;
    }

    /// <summary>
    /// Holds a time, a list of f3 BeizerPoints and an optional Z curve path. The list is null when
    /// the object is built with new, and its length is not checked here.
    /// </summary>
    [Serializable]
    public class MSkillBulletAfterBoom
    {
        [SerializeField]
        public float time;
        [SerializeField]
        public List<f3> BeizerPoints;
        [SerializeField]
        public bool UseZCurve;
        [SerializeField]
        public string ZCurvePath;
        //当BeizerPoints大于四个时使用Path算法，不大于四个时使用Bezier算法
    }

    #endregion
}
