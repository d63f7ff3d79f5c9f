#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbLocal
{
    /// <summary>
    /// Default is the zero member, and zero is what any default-initialized C# enum holds, so an
    /// untouched value selects Default rather than SortByDistance (1) or Random (2).
    /// </summary>
    public enum ESkillTargetSelectType
    {
        /// <summary>
        /// 默认类型
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("ESkillTargetSelectType_Default")]
        Default = 0,
        /// <summary>
        /// 按距离排列
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("ESkillTargetSelectType_SortByDistance")]
        SortByDistance = 1,
        /// <summary>
        /// 随机排列
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("ESkillTargetSelectType_Random")]
        Random = 2
    }

    /// <summary>
    /// Enemy is zero, so a value that was never set targets enemies. The members run without gaps
    /// from 0 to 5, so a range check of 0..5 covers every named member, and a larger integer read
    /// from data names none of them.
    /// </summary>
    public enum ESkillTargetType
    {
        /// <summary>
        /// The text forms keep lowercase suffixes such as "ESkillTargetType_enemy". JSON text and
        /// reflection lookups must match these strings exactly, not the C# member names such as
        /// Enemy.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("ESkillTargetType_enemy")]
        Enemy = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillTargetType_self")]
        Self = 1,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillTargetType_friend")]
        Friend = 2,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillTargetType_team")]
        Team = 3,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillTargetType_dead_friend")]
        DeadFriend = 4,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillTargetType_self_mob")]
        SelfMob = 5
    }

    /// <summary>
    /// Sector is zero and is the shape a default value picks. Ring (2) and Rect (1) share names
    /// with ESkillBulletType members, but their numbers differ there, so the two types cannot be
    /// converted by casting the integer.
    /// </summary>
    public enum ESkillRangeType
    {
        [global::Google.Protobuf.Reflection.OriginalName("ESkillRangeType_Sector")]
        Sector = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillRangeType_Rect")]
        Rect = 1,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillRangeType_Ring")]
        Ring = 2,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillRangeType_DynamicRect")]
        DynamicRect = 3,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillRangeType_Infinity")]
        Infinity = 4,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillRangeType_CrossRect")]
        CrossRect = 5
    }

    /// <summary>
    /// Apart from Null, each value is a distinct power of two (1, 2, 4, 8, 16), so channels can be
    /// OR-combined into one integer. For example, Motion | Skill gives 1 | 4 = 5, which is a valid
    /// combination but matches no single named member.
    /// </summary>
    public enum EAudioChannel
    {
        /// <summary>
        /// Null is zero, so it is both the default and the empty mask: ANDing it with any channel
        /// gives zero, so it never tests as containing a channel.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("EAudioChannel_Null")]
        Null = 0,
        [global::Google.Protobuf.Reflection.OriginalName("EAudioChannel_Motion")]
        Motion = 1,
        [global::Google.Protobuf.Reflection.OriginalName("EAudioChannel_Action")]
        Action = 2,
        [global::Google.Protobuf.Reflection.OriginalName("EAudioChannel_Skill")]
        Skill = 4,
        [global::Google.Protobuf.Reflection.OriginalName("EAudioChannel_Behit")]
        Behit = 8,
        [global::Google.Protobuf.Reflection.OriginalName("EAudioChannel_SkillCombine")]
        SkillCombine = 16
    }

    /// <summary>
    /// AttackDir is zero, so an unset direction uses the cast direction. ChargeDir applies only
    /// when 1 is stored explicitly.
    /// </summary>
    public enum ESkillAffectDir
    {
        /// <summary>
        /// 影响朝向为施法朝向
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("ESkillAffectDir_AttackDir")]
        AttackDir = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillAffectDir_ChargeDir")]
        ChargeDir = 1
    }

    /// <summary>
    /// None is the zero member, so a default value names no cast mode. The three real modes take 1
    /// to 3, so a check for value &gt; None separates the unset case from a real mode.
    /// </summary>
    public enum ESkillCastType
    {
        /// <summary>
        /// 无
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("ESkillCastType_None")]
        None = 0,
        /// <summary>
        /// 方向
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("ESkillCastType_Rotation")]
        Rotation = 1,
        /// <summary>
        /// 指向
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("ESkillCastType_Target")]
        Target = 2,
        /// <summary>
        /// 定点
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("ESkillCastType_Position")]
        Position = 3
    }

    /// <summary>
    /// FirerBase is zero, so a default cast point is based on the firer. TargetBase (1) and
    /// SceneBase (2) must be stored explicitly.
    /// </summary>
    public enum ESkillCastPointType
    {
        [global::Google.Protobuf.Reflection.OriginalName("ESkillCastPointType_FirerBase")]
        FirerBase = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillCastPointType_TargetBase")]
        TargetBase = 1,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillCastPointType_SceneBase")]
        SceneBase = 2
    }

    /// <summary>
    /// The text forms use upper snake case ("ESkillMobPositionType_FIXED_OFFSET") while the C#
    /// members are FixedOffset and RandomCircle. A default value reads as FixedOffset.
    /// </summary>
    public enum ESkillMobPositionType
    {
        [global::Google.Protobuf.Reflection.OriginalName("ESkillMobPositionType_FIXED_OFFSET")]
        FixedOffset = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillMobPositionType_RANDOM_CIRCLE")]
        RandomCircle = 1
    }

    /// <summary>
    /// The text prefix "kMobAttrType_" differs from the type name, and the C# members keep it as a
    /// K prefix. For example, KMobAttrTypeConfig is 0 and its text form is "kMobAttrType_Config",
    /// not a name starting with ESkillMobAttrType.
    /// </summary>
    public enum ESkillMobAttrType
    {
        [global::Google.Protobuf.Reflection.OriginalName("kMobAttrType_Config")]
        KMobAttrTypeConfig = 0,
        [global::Google.Protobuf.Reflection.OriginalName("kMobAttrType_FirerSnapShot")]
        KMobAttrTypeFirerSnapShot = 1,
        [global::Google.Protobuf.Reflection.OriginalName("kMobAttrType_Target")]
        KMobAttrTypeTarget = 2,
        [global::Google.Protobuf.Reflection.OriginalName("kMobAttrType_BuffHoster")]
        KMobAttrTypeBuffHoster = 3,
        [global::Google.Protobuf.Reflection.OriginalName("kMobAttrType_BuffHosterSnapShot")]
        KMobAttrTypeBuffHosterSnapShot = 4
    }

    /// <summary>
    /// The numbers do not line up with ESkillMobAttrType, even though the members have similar
    /// names. Target is 1 here but 2 there, and BuffHoster is 2 here but 3 there, so casting one to
    /// the other through int picks the wrong member. Only Firer and Config share 0.
    /// </summary>
    public enum ESkillMobFirerType
    {
        [global::Google.Protobuf.Reflection.OriginalName("kMobFirerType_Firer")]
        KMobFirerTypeFirer = 0,
        [global::Google.Protobuf.Reflection.OriginalName("kMobFirerType_Target")]
        KMobFirerTypeTarget = 1,
        [global::Google.Protobuf.Reflection.OriginalName("kMobFirerType_BuffHoster")]
        KMobFirerTypeBuffHoster = 2
    }

    /// <summary>
    /// NormalMonster is zero and is what a default value holds. The other four kinds run from 1 to
    /// 4 without gaps.
    /// </summary>
    public enum ESkillMobMonsterType
    {
        [global::Google.Protobuf.Reflection.OriginalName("ESkillMobMonsterType_NormalMonster")]
        NormalMonster = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillMobMonsterType_Dummy")]
        Dummy = 1,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillMobMonsterType_Trap")]
        Trap = 2,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillMobMonsterType_Block")]
        Block = 3,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillMobMonsterType_LifeForm")]
        LifeForm = 4
    }

    /// <summary>
    /// The members drop the "ESkillMobLifeType_ESMLT_" text prefix down to an Esmlt prefix. For
    /// example, EsmltWithinBuff is 3 with text "ESkillMobLifeType_ESMLT_WithinBuff". EsmltNormal is
    /// zero and is the default.
    /// </summary>
    public enum ESkillMobLifeType
    {
        [global::Google.Protobuf.Reflection.OriginalName("ESkillMobLifeType_ESMLT_Normal")]
        EsmltNormal = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillMobLifeType_ESMLT_WithinSkill")]
        EsmltWithinSkill = 1,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillMobLifeType_ESMLT_WithinSummoner")]
        EsmltWithinSummoner = 2,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillMobLifeType_ESMLT_WithinBuff")]
        EsmltWithinBuff = 3,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillMobLifeType_ESMLT_WithinOwner")]
        EsmltWithinOwner = 4
    }

    /// <summary>
    /// AttackDir here is 0, the same name and value as ESkillAffectDir.AttackDir, but the two are
    /// separate types. Comparing them needs an explicit cast, and the meanings of their nonzero
    /// members do not match.
    /// </summary>
    public enum ESkillBeatBackType
    {
        [global::Google.Protobuf.Reflection.OriginalName("ESkillBeatBackType_AttackDir")]
        AttackDir = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillBeatBackType_RandomDir")]
        RandomDir = 1,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillBeatBackType_TargetDir")]
        TargetDir = 2,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillBeatBackType_Vertical")]
        Vertical = 3,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillBeatBackType_Horizontal")]
        Horizontal = 4
    }

    /// <summary>
    /// KTypeMonster is zero, so an entity type that was never set reads as a monster. There are
    /// four members, from 0 to 3.
    /// </summary>
    public enum MEntityTypeentityType
    {
        [global::Google.Protobuf.Reflection.OriginalName("kType_Monster")]
        KTypeMonster = 0,
        [global::Google.Protobuf.Reflection.OriginalName("kType_Role")]
        KTypeRole = 1,
        [global::Google.Protobuf.Reflection.OriginalName("kType_Npc")]
        KTypeNpc = 2,
        [global::Google.Protobuf.Reflection.OriginalName("kType_Mercenary")]
        KTypeMercenary = 3
    }

    /// <summary>
    /// KCampEnemy is zero and KCampAll (3) is the last member. Compare ESkillTargetType: Enemy is 0
    /// in both, but Friend is 2 there and KCampFriend is 1 here, and Team is 3 there and KCampTeam
    /// is 2 here. Passing an integer from one type to the other therefore changes its meaning.
    /// </summary>
    public enum MCampTypecampType
    {
        [global::Google.Protobuf.Reflection.OriginalName("kCamp_Enemy")]
        KCampEnemy = 0,
        [global::Google.Protobuf.Reflection.OriginalName("kCamp_Friend")]
        KCampFriend = 1,
        [global::Google.Protobuf.Reflection.OriginalName("kCamp_Team")]
        KCampTeam = 2,
        [global::Google.Protobuf.Reflection.OriginalName("kCamp_All")]
        KCampAll = 3
    }

    /// <summary>
    /// The six operators are numbered from 0 to 5 in the order &lt;, &lt;=, ==, !=, &gt;=, &gt;.
    /// Only this comparison type has a not-equal member (3). Its numbering differs from
    /// CompareNumberType and ComparisonTypecomparisonType, which are declared further down.
    /// </summary>
    public enum MNumberComparisonTypehpCmpType
    {
        /// <summary>
        /// 小于
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("kCmpTypeLessThan")]
        KCmpTypeLessThan = 0,
        /// <summary>
        /// 小于等于
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("kCmpTypeLessOrEqualTo")]
        KCmpTypeLessOrEqualTo = 1,
        /// <summary>
        /// 等于
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("kCmpTypeEqualTo")]
        KCmpTypeEqualTo = 2,
        /// <summary>
        /// 不等于
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("kCmpTypeNotEqualTo")]
        KCmpTypeNotEqualTo = 3,
        /// <summary>
        /// 大于等于
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("kCmpTypeGreaterOrEqualTo")]
        KCmpTypeGreaterOrEqualTo = 4,
        /// <summary>
        /// 大于
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("kCmpTypeGreaterTo")]
        KCmpTypeGreaterTo = 5
    }

    /// <summary>
    /// KHpValue is zero, so an unset value type reads as the absolute-number form rather than
    /// KHpPercent (1).
    /// </summary>
    public enum MHPValueTypehpValueType
    {
        /// <summary>
        /// 数值
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("kHP_Value")]
        KHpValue = 0,
        /// <summary>
        /// 比例
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("kHP_Percent")]
        KHpPercent = 1
    }

    /// <summary>
    /// The C# member KSkillMainUislot lowercases "UI", while its text form stays
    /// "kSkill_MainUISlot". JSON must use the text form. KSkillAutoSlot is zero and is the default.
    /// </summary>
    public enum MExistTypeexistType
    {
        [global::Google.Protobuf.Reflection.OriginalName("kSkill_AutoSlot")]
        KSkillAutoSlot = 0,
        [global::Google.Protobuf.Reflection.OriginalName("kSkill_MainUISlot")]
        KSkillMainUislot = 1,
        [global::Google.Protobuf.Reflection.OriginalName("kSkill_Open")]
        KSkillOpen = 2
    }

    /// <summary>
    /// WarningNone is zero, so an unset warning type shows no warning. WarningTarget,
    /// WarningMultiple and WarningAll take 1 to 3.
    /// </summary>
    public enum ESkillWarningType
    {
        [global::Google.Protobuf.Reflection.OriginalName("ESkillWarningType_Warning_None")]
        WarningNone = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillWarningType_Warning_Target")]
        WarningTarget = 1,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillWarningType_Warning_Multiple")]
        WarningMultiple = 2,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillWarningType_Warning_All")]
        WarningAll = 3
    }

    /// <summary>
    /// The text forms are the lowercase words "black" and "white", with no type prefix. Black is
    /// zero, so a default fade is black.
    /// </summary>
    public enum CameraFadeType
    {
        [global::Google.Protobuf.Reflection.OriginalName("black")]
        Black = 0,
        [global::Google.Protobuf.Reflection.OriginalName("white")]
        White = 1
    }

    /// <summary>
    /// KLocalNameTypeNone is zero, so an unset name type names no source. Id (1), Key (2) and the
    /// custom string (3) must be set explicitly.
    /// </summary>
    public enum LocalNameType
    {
        [global::Google.Protobuf.Reflection.OriginalName("kLocalNameTypeNone")]
        KLocalNameTypeNone = 0,
        [global::Google.Protobuf.Reflection.OriginalName("kLocalNameTypeID")]
        KLocalNameTypeId = 1,
        [global::Google.Protobuf.Reflection.OriginalName("kLocalNameTypeKey")]
        KLocalNameTypeKey = 2,
        /// <summary>
        /// 自定义名字
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("kLocalNameTypeCusmStr")]
        KLocalNameTypeCusmStr = 3
    }

    /// <summary>
    /// HurtTypeBegin (1) and HurtTypeEnd (5) bracket the damage kinds: NormalHurt (2),
    /// AccumulateHurt (3) and CriticalHurt (4) lie strictly between them. A test such as value &gt;
    /// HurtTypeBegin &amp;&amp; value &lt; HurtTypeEnd picks exactly those three. Adding a damage
    /// kind inside the bracket would mean renumbering existing members. Each reduce step sits 4
    /// above its matching addition step; for example, AttrAddition50 is 18 and AttrReduce50 is 22.
    /// </summary>
    public enum JumpWordType
    {
        /// <summary>
        /// 无
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_None")]
        None = 0,
        /// <summary>
        /// 伤害开始类型
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Hurt_Type_Begin")]
        HurtTypeBegin = 1,
        /// <summary>
        /// 普通伤害
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Normal_Hurt")]
        NormalHurt = 2,
        /// <summary>
        /// 累积伤害
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Accumulate_Hurt")]
        AccumulateHurt = 3,
        /// <summary>
        /// 暴击伤害
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Critical_Hurt")]
        CriticalHurt = 4,
        /// <summary>
        /// 伤害类型结束
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Hurt_Type_End")]
        HurtTypeEnd = 5,
        /// <summary>
        /// 伤害miss
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Miss_Hurt")]
        MissHurt = 6,
        /// <summary>
        /// 吸收伤害
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Absorb_Hurt")]
        AbsorbHurt = 7,
        /// <summary>
        /// 伤害回血
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Reply_Life")]
        ReplyLife = 8,
        /// <summary>
        /// 爆基础经验
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Drop_Base_Exp")]
        DropBaseExp = 9,
        /// <summary>
        /// 爆职业经验
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Drop_Job_Exp")]
        DropJobExp = 10,
        /// <summary>
        /// 免疫伤害
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Immune_Hurt")]
        ImmuneHurt = 11,
        /// <summary>
        /// buff的吟唱恢复
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Buff_Sp_Recover")]
        BuffSpRecover = 12,
        /// <summary>
        /// buff的生命恢复
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Buff_Hp_Recover")]
        BuffHpRecover = 13,
        /// <summary>
        /// 伤害拦截
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Hurt_Block")]
        HurtBlock = 14,
        /// <summary>
        /// 增益飘字
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Attr_Addition")]
        AttrAddition = 15,
        /// <summary>
        /// 减益飘字
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Attr_Reduce")]
        AttrReduce = 16,
        /// <summary>
        /// 增益25飘字
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Attr_Addition_25")]
        AttrAddition25 = 17,
        /// <summary>
        /// 增益50飘字
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Attr_Addition_50")]
        AttrAddition50 = 18,
        /// <summary>
        /// 增益75飘字
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Attr_Addition_75")]
        AttrAddition75 = 19,
        /// <summary>
        /// 增益100飘字
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Attr_Addition_100")]
        AttrAddition100 = 20,
        /// <summary>
        /// 减益25飘字
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Attr_Reduce_25")]
        AttrReduce25 = 21,
        /// <summary>
        /// 减益50飘字
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Attr_Reduce_50")]
        AttrReduce50 = 22,
        /// <summary>
        /// 减益75飘字
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Attr_Reduce_75")]
        AttrReduce75 = 23,
        /// <summary>
        /// 减益100飘字
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Attr_Reduce_100")]
        AttrReduce100 = 24,
        /// <summary>
        /// SonicBlow (25) is the highest value. A new member can take 26 onward without moving any
        /// number that stored data already uses.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JumpWordType_Sonic_Blow")]
        SonicBlow = 25
    }

    /// <summary>
    /// Vibrato is zero, so a default camera motion type is the vibrating one rather than Constant
    /// (1).
    /// </summary>
    public enum MCameraMotionTypecameraMotionType
    {
        /// <summary>
        /// 振动
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("CameraMotionType_Vibrato")]
        Vibrato = 0,
        /// <summary>
        /// 恒定
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("CameraMotionType_Constant")]
        Constant = 1
    }

    /// <summary>
    /// FirerBased is zero and is the default. TargetBased must be stored as 1.
    /// </summary>
    public enum ESkillFxType
    {
        [global::Google.Protobuf.Reflection.OriginalName("ESkillFxType_FirerBased")]
        FirerBased = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillFxType_TargetBased")]
        TargetBased = 1
    }

    /// <summary>
    /// Middle is 0, Down is 1 and Up is 2, so the numbers do not follow vertical order. Comparing
    /// two values numerically does not tell which position is higher.
    /// </summary>
    public enum ESkillFxPosition
    {
        [global::Google.Protobuf.Reflection.OriginalName("ESkillFxPosition_Middle")]
        Middle = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillFxPosition_Down")]
        Down = 1,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillFxPosition_Up")]
        Up = 2
    }

    /// <summary>
    /// These text forms carry no type prefix, for example "ShowToSkillFirer". ShowToSkillFirer is
    /// zero, so an unset value shows the effect only to the firer.
    /// </summary>
    public enum ESkillFxShowToType
    {
        /// <summary>
        /// 只给施放者看
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("ShowToSkillFirer")]
        ShowToSkillFirer = 0,
        /// <summary>
        /// 只给施放目标者看
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("ShowToSkillTarget")]
        ShowToSkillTarget = 1,
        /// <summary>
        /// 视野内所有人
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("ShowToEveryoneInSight")]
        ShowToEveryoneInSight = 2,
        /// <summary>
        /// 只给施加目标的队友看
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("ShowToSkillTargetTeammerber")]
        ShowToSkillTargetTeammerber = 3
    }

    /// <summary>
    /// OnCreate is zero and is the default. OnDestroy must be stored as 1.
    /// </summary>
    public enum FxLifeTimeType
    {
        [global::Google.Protobuf.Reflection.OriginalName("FxLifeTimeType_OnCreate")]
        OnCreate = 0,
        [global::Google.Protobuf.Reflection.OriginalName("FxLifeTimeType_OnDestroy")]
        OnDestroy = 1
    }

    /// <summary>
    /// The text forms are upper snake case ("TAB_BY_NULL"), unlike the C# members. TabByNull is
    /// zero, so an unset sort type applies no ordering.
    /// </summary>
    public enum ETargetTabTypesortType
    {
        /// <summary>
        /// 无规则
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("TAB_BY_NULL")]
        TabByNull = 0,
        /// <summary>
        /// 随机排序
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("TAB_BY_RNG")]
        TabByRng = 1,
        /// <summary>
        /// 血量
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("TAB_BY_HP")]
        TabByHp = 2
    }

    /// <summary>
    /// World is zero and is the default space. Self (1) shares its name with ESkillTargetType.Self
    /// but belongs to a different type with its own meaning.
    /// </summary>
    public enum CameraMotionSpace
    {
        [global::Google.Protobuf.Reflection.OriginalName("CameraMotionSpace_World")]
        World = 0,
        [global::Google.Protobuf.Reflection.OriginalName("CameraMotionSpace_Self")]
        Self = 1,
        [global::Google.Protobuf.Reflection.OriginalName("CameraMotionSpace_Camera")]
        Camera = 2
    }

    /// <summary>
    /// There is no "none" member, so the zero value RadialBlur is what a default value selects. An
    /// unset field therefore still names a real effect.
    /// </summary>
    public enum CameraEffectType
    {
        [global::Google.Protobuf.Reflection.OriginalName("CameraEffectType_RadialBlur")]
        RadialBlur = 0,
        [global::Google.Protobuf.Reflection.OriginalName("CameraEffectType_WaveDistort")]
        WaveDistort = 1
    }

    /// <summary>
    ///整数关系的比较
    /// </summary>
    public enum CompareNumberType
    {
        /// <summary>
        /// &gt;
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("Bigger")]
        Bigger = 0,
        /// <summary>
        /// &gt;=
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("BiggerOrEqual")]
        BiggerOrEqual = 1,
        /// <summary>
        /// =
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("Equal")]
        Equal = 2,
        /// <summary>
        /// &lt;
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("Less")]
        Less = 3,
        /// <summary>
        /// &lt;=
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("LessOrEqual")]
        LessOrEqual = 4
    }

    /// <summary>
    /// BlackCurtainType is zero. With no empty member, a default value always names
    /// BlackCurtainType rather than "no callback type".
    /// </summary>
    public enum CallBackByIdType
    {
        [global::Google.Protobuf.Reflection.OriginalName("BlackCurtainType")]
        BlackCurtainType = 0,
        [global::Google.Protobuf.Reflection.OriginalName("StoryBoardType")]
        StoryBoardType = 1
    }

    /// <summary>
    /// CstconditionTypeInvalid is zero, so a condition that was never set reads as invalid and
    /// cannot be mistaken for the Lua or NPC-distance conditions.
    /// </summary>
    public enum ClientSceneTriggerConditionType
    {
        [global::Google.Protobuf.Reflection.OriginalName("CSTConditionTypeInvalid")]
        CstconditionTypeInvalid = 0,
        [global::Google.Protobuf.Reflection.OriginalName("CSTConditionTypeLua")]
        CstconditionTypeLua = 1,
        [global::Google.Protobuf.Reflection.OriginalName("CSTConditionTypeClientNpcDistance")]
        CstconditionTypeClientNpcDistance = 2
    }

    /// <summary>
    /// Unlike the condition type, the zero member CsttimingTypeInit is a real timing, so an unset
    /// timing reads as Init. The ten members run from 0 to 9 without gaps.
    /// </summary>
    public enum ClientSceneTriggerTimingType
    {
        [global::Google.Protobuf.Reflection.OriginalName("CSttimingTypeInit")]
        CsttimingTypeInit = 0,
        [global::Google.Protobuf.Reflection.OriginalName("CSttimingTypeClickObject")]
        CsttimingTypeClickObject = 1,
        [global::Google.Protobuf.Reflection.OriginalName("CSttimingColliderEnter")]
        CsttimingColliderEnter = 2,
        [global::Google.Protobuf.Reflection.OriginalName("CSttimingColliderExit")]
        CsttimingColliderExit = 3,
        [global::Google.Protobuf.Reflection.OriginalName("CSttimingColliderStay")]
        CsttimingColliderStay = 4,
        [global::Google.Protobuf.Reflection.OriginalName("CSttimingTypeCheckInCamera")]
        CsttimingTypeCheckInCamera = 5,
        [global::Google.Protobuf.Reflection.OriginalName("CSttimingTypeDoAction")]
        CsttimingTypeDoAction = 6,
        /// <summary>
        /// 点击UI对象
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("CSttimingTypeClickUI")]
        CsttimingTypeClickUi = 7,
        /// <summary>
        /// 给玩家点按钮
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("CSttimingTypePlayerButton")]
        CsttimingTypePlayerButton = 8,
        /// <summary>
        /// 服务端来，下发生成
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("CSttimingTypeFromServer")]
        CsttimingTypeFromServer = 9
    }

    /// <summary>
    /// The 23 result types run from 0 to 22 without gaps. The zero member
    /// CstresultTypeToServerGroup is a real result, not a placeholder, so a default value selects
    /// it.
    /// </summary>
    public enum ClientSceneTriggerResultType
    {
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeToServerGroup")]
        CstresultTypeToServerGroup = 0,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeClientLuaMessage")]
        CstresultTypeClientLuaMessage = 1,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypePhotoWall")]
        CstresultTypePhotoWall = 2,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeAutoCameraEnter")]
        CstresultTypeAutoCameraEnter = 3,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeAutoCameraExit")]
        CstresultTypeAutoCameraExit = 4,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeAutoCameraStay")]
        CstresultTypeAutoCameraStay = 5,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeCountDownTakePhoto")]
        CstresultTypeCountDownTakePhoto = 6,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeShowTVNotice")]
        CstresultTypeShowTvnotice = 7,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeCommandScript")]
        CstresultTypeCommandScript = 8,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeCameraFade")]
        CstresultTypeCameraFade = 9,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeChangeLightMap")]
        CstresultTypeChangeLightMap = 10,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeClientFindElf")]
        CstresultTypeClientFindElf = 11,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeObjAnimation")]
        CstresultTypeObjAnimation = 12,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeTimer")]
        CstresultTypeTimer = 13,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeEnableOrDisableGroup")]
        CstresultTypeEnableOrDisableGroup = 14,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeEnableGuide")]
        CstresultTypeEnableGuide = 15,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeDisableGuide")]
        CstresultTypeDisableGuide = 16,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeEnableScene")]
        CstresultTypeEnableScene = 17,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeDisableScene")]
        CstresultTypeDisableScene = 18,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeEnableSkyBox")]
        CstresultTypeEnableSkyBox = 19,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeDisableSkyBox")]
        CstresultTypeDisableSkyBox = 20,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypePlayAudio")]
        CstresultTypePlayAudio = 21,
        [global::Google.Protobuf.Reflection.OriginalName("CSTResultTypeSwitchSkyBox")]
        CstresultTypeSwitchSkyBox = 22
    }

    /// <summary>
    /// Anim is zero and is the default bullet type. Ring (3) and Rect (5) share names with
    /// ESkillRangeType but have different numbers there.
    /// </summary>
    public enum ESkillBulletType
    {
        [global::Google.Protobuf.Reflection.OriginalName("ESkillBulletType_Anim")]
        Anim = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillBulletType_Unreal")]
        Unreal = 1,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillBulletType_Real")]
        Real = 2,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillBulletType_Ring")]
        Ring = 3,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillBulletType_Hatred")]
        Hatred = 4,
        [global::Google.Protobuf.Reflection.OriginalName("ESkillBulletType_Rect")]
        Rect = 5
    }

    /// <summary>
    /// This type numbers its operators in ascending order, from Less (0) to Bigger (4).
    /// CompareNumberType runs the other way, from Bigger (0) to LessOrEqual (4). In
    /// MNumberComparisonTypehpCmpType, less-than is 0 and greater-than is 5. Equal is 2 in all
    /// three types, so converting between them through int keeps only Equal correct.
    /// </summary>
    public enum ComparisonTypecomparisonType
    {
        /// <summary>
        /// The text forms "Less", "Equal" and "Bigger" also appear in CompareNumberType with
        /// different numbers. JSON parsing looks up a name within the field's own enum type, so the
        /// same text maps to a different integer depending on which type the field uses.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("Less")]
        Less = 0,
        [global::Google.Protobuf.Reflection.OriginalName("LessAndEqual")]
        LessAndEqual = 1,
        [global::Google.Protobuf.Reflection.OriginalName("Equal")]
        Equal = 2,
        [global::Google.Protobuf.Reflection.OriginalName("BiggerAndEqual")]
        BiggerAndEqual = 3,
        [global::Google.Protobuf.Reflection.OriginalName("Bigger")]
        Bigger = 4
    }
}
