/*
 * Describes one mob unit entry in MSkillData.MobUnitList. It is built from cast point, position,
 * life, monster, firer and attribute enum values, a TemplateID, timing and loop fields, copy flags
 * and distance limits.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSkillMobUnitData
    {
        [SerializeField]
        public ESkillCastPointType CastPointType;
        [SerializeField]
        public float At;
        [SerializeField]
        public bool Loop;
        [SerializeField]
        public int LoopCount;
        [SerializeField]
        public float LoopCycle;
        [SerializeField]
        public int TemplateID;
        [SerializeField]
        public ESkillMobPositionType MobPositionType;
        [SerializeField]
        public ESkillMobLifeType MobLifeType;
        [SerializeField]
        public bool IsCopyHated;
        [SerializeField]
        public bool IsCopyAttr;
        [SerializeField]
        public ESkillMobMonsterType MobMonsterType;
        [SerializeField]
        public float LifeTime;
        /// <summary>
        /// The offset is stored as three separate floats, OffsetAtX, OffsetAtY and OffsetAtZ, which
        /// are all 0 when the object is built with new.
        /// </summary>
        [SerializeField]
        public float OffsetAtX;
        [SerializeField]
        public float OffsetAtY;
        [SerializeField]
        public float OffsetAtZ;
        /// <summary>
        /// MinRadius and MaxRadius are independent floats; nothing here keeps MinRadius at or below
        /// MaxRadius or either of them above zero.
        /// </summary>
        [SerializeField]
        public float MinRadius;
        [SerializeField]
        public float MaxRadius;
        [SerializeField]
        public int Index;
        [SerializeField]
        public ESkillMobFirerType MobFirerType;
        [SerializeField]
        public ESkillMobAttrType MobAttrType;
        [SerializeField]
        public string SceneCastKey;
        [SerializeField]
        public float MaxDistanceWithOwner;
        [SerializeField]
        public bool CanBeAffected;
    }
}
