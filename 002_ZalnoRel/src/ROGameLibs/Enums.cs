/*
 * Declares the integer-backed enumerations that ROGameLibs uses for buffs, skills, entities,
 * dungeons, fight groups and network events; the file holds constants only and no behaviour.
 * Members without an explicit value take the previous value plus one, starting from zero, so a
 * member's number depends on its position. Several enums carry marker members such as Begin,
 * Start, End, Max, Size or Count that bound a band of real values rather than naming one. A few
 * markers share a number with a real member, and some enums have no member at zero, so their
 * default value has no name.
 */
namespace ROGameLibs
{
/// <summary>
/// Every member is implicit, so the values run from 0 for kBuffEffectType_Invalid up to 88 for
/// kBuffEffectType_SetRoleAttr; inserting a member anywhere but the end renumbers everything after
/// it, which changes any stored or transmitted integer form of those members.
/// </summary>
public enum BuffEffectType
{
kBuffEffectType_Invalid,
kBuffEffectType_HPSPChange,
kBuffEffectType_AttributeChange,
kBuffEffectType_AttributeTranslate,
kBuffEffectType_SpecialState,
kBuffEffectType_Shapeshift,
/// <summary>
/// Value 6; the name is spelled with a capital U, and name-based lookups such as Enum.Parse are
/// case-sensitive by default, so they must use this exact spelling.
/// </summary>
kBUffEffectType_AddBuff,
kBuffEffectType_DeleteBuffByID,
kBuffEffectType_DeleteBuffByType,
kBuffEffectType_Skill,
kBuffEffectType_TransfigureNew,
kBuffEffectType_LuaScript,
kBuffEffectType_UnitAttrChange,
kBuffEffectType_DeleteBuffByEffect,
kBuffEffectType_AttributeSolidify,
kBuffEffectType_StopState,
kBuffEffectType_SkillInfo,
kBuffEffectType_Revive,
kBuffEffectType_Teleport,
kBuffEffectType_BeHitFxChange,
kBuffEffectType_LuaScriptChangeAttr,
kBuffEffectType_BuffAttributeChange,
kBuffEffectType_VisibleHiding,
kBuffEffectType_ImmuneSpecialState,
kBuffEffectType_AutoFish,
kBuffEffectType_ChangeFightGroup,
kBuffEffectType_Effect,
kBuffEffectType_CallEntity,
kBuffEffectType_BoomHair,
kBuffEffectType_ChangeScale,
kBuffEffectType_CallEagle,
kBuffEffectType_WeaponUnitAttrChange,
kBuffEffectType_Darkness,
kBuffEffectType_Link,
kBuffEffectType_Vehicle,
kBuffEffectType_MobMonster,
kBuffEffectType_CallMobMonsterFollow,
kBuffEffectType_CommonSkill,
kBuffEffectType_CallNpcFollow,
kBuffEffectType_SoulBeatBack,
kBuffEffectType_ChangePassive,
kBuffEffectType_StartBlessing, // 祝福效果
kBuffEffectType_ReplaceBuffByAttr,
kBuffEffectType_Bar,//吧台
kBuffEffectType_Barrow,//酒窖
kBuffEffectType_Illusory,//变形为幻术模型
kBuffEffectType_TransfigureAddSkill,//变形添加技能
kBuffEffectType_TeleportPos,
kBuffEffectType_AIEvent,//添加AI海波事件
kBuffEffectType_Ornament,
kBuffEffectType_CallAffixMonter,//召唤词缀怪buff10000000016
kBuffEffectType_BuffLifeCycle,//buff的effect的生命周期
kBuffEffectType_ActivateSkill,//buff效果立即激活技能
kBuffEffectType_RefreshCD,//刷新技能CD
kBuffEffectType_NoUse3,
kBuffEffectType_SceneEffect,
kBuffEffectType_PlayFx,
kBuffEffectType_OverrideAnim,//替换动作
kBuffEffectType_Dead,// 死亡， 因为死亡有其它的后续，所以加一个特有的kBuffEffectType
kBuffEffectType_CallNpc,// 召唤Npc
kBuffEffectType_DeleteEntity, // 删除实体
kBuffEffectType_ShowTVNotice,// 显示电视上的飘屏
kBuffEffectType_CloseTVNotice,// 关闭电视上的飘屏
kBuffEffectType_ModifyMobSelfLimit,
kBuffEffectType_EnterStateMutex,
kBuffEffectType_EquipDisable,
kBuffEffectType_ModifyAIHeartIntervalCombat,
kBuffEffectType_RandomShuffleHatred,
kBuffEffectType_HaloAddBuff,
kBuffEffectType_BeHitAudioChange,
kBuffEffectType_TeamBuff,
kBuffEffectType_ShowBubble,
/// <summary>
/// kBuffEffectType_None is 72, not zero, so it is not the default value of the enum;
/// default(BuffEffectType) is kBuffEffectType_Invalid.
/// </summary>
kBuffEffectType_None,//无用
kBuffEffectType_IncrDungeonsTime,
kBuffEffectType_SceneEvent,//劫持请求场景事件
kBuffEffectType_ChangeColor,
kBuffEffectType_ReleaseSkillInAbnormalState,//异常状态下释放技能
kBuffEffectType_ChangeAttrSnapshotByLuaScript,
kBuffEffectType_Damage, // 渡劫伤害类型
kBuffEffectType_Xuqi, // 蓄气表演
kBuffEffectType_CameraFixed, // 摄像机锁定效果
kBuffEffectType_HatredDiversion, // 转移技能
kBuffEffectType_SendBarrage,	//发送弹幕事件
kBuffEffectType_CallSlime,//召唤黏黏
kBuffEffectType_SendNetEvent,//发送网络事件
kBuffEffectType_EnsembleMobMonster,//下发怪物组合

/// <summary>
/// The blank line before this member does not restart numbering: these last three members continue
/// at 86, 87 and 88.
/// </summary>
kBuffEffectType_RogueAddSkill, 		// 肉鸽自动成型相关 增加技能
kBuffEffectType_ItemsGetting,  		// 肉鸽拾取道具效果
kBuffEffectType_SetRoleAttr,  		// 设置角色属性
};

/// <summary>
/// Values 0, 1 and 2; kBuffGroupType_Link is the default value.
/// </summary>
public enum BuffGroupType
{
kBuffGroupType_Link,
kBuffGroupType_Link_ALL,
kBuffGroupType_ALL,
};

/// <summary>
/// Add is 0 and is therefore the default value of an uninitialised BuffOperatorByAI.
/// </summary>
public enum BuffOperatorByAI
{
kBuffOperatorByAIAdd,
kBuffOperatorByAIRemove,
};
/// <summary>
/// Implicit values 0 to 3, so an unset field of this type reads as kBuffReplaceOperation_Add.
/// </summary>
public enum BuffReplaceOperation
{
kBuffReplaceOperation_Add,
kBuffReplaceOperation_Replace,
kBuffReplaceOperation_GiveUp,
kBuffReplaceOperation_Delete,
}

/// <summary>
/// kBuffRRT_Begin and kBuffRRT_IdBySamePerson are both 1, so converting the value 1 to a string may
/// yield either name. No member is 0, so default(BuffReplaceRuleType) is an unnamed value outside
/// the rule range.
/// </summary>
public enum BuffReplaceRuleType
{
kBuffRRT_Begin = 1,
kBuffRRT_IdBySamePerson = 1,///< 每个人只能使用相同ID的BUFF一次，新BUFF顶掉相同的BUFF，允许不同人的同种BUFF共存
kBuffRRT_Id = 2,///< 相同ID的BUFF只能存在一个，新BUFF顶掉相同的BUFF
kBuffRRT_TypeBySamePerson = 3,///< 相同类型的BUFF每个人只能存在一个，新BUFF顶掉相同的BUFF，允许不同人的同种BUFF共存
kBuffRRT_Type = 4,///< 相同类型的BUFF只能存在一个，新BUFF顶掉相同的BUFF
kBuffRRT_AddBySamePerson = 5,///< 相同BUFF可以添加多个，允许不同人的同种BUFF共存
kBuffRRT_SpecailStatus = 6,///< 特殊表现的BUFF顶掉相同的BUFF
kBuffRRT_SpecailStatusAdd = 7,///< 特殊表现的BUFF顶掉相同的BUFF，同时当前BUFF会叠层
kBuffRRT_IdBySamePersonOverlay = 8,///< 每个人只能使用相同ID的BUFF一次，相同的BUFF直接叠层
kBuffRRT_AddOverlay = 9,
kBuffRRT_AddTimeBySamePerson = 10,///< 每个人只能使用相同ID的BUFF一次，新BUFF顶掉相同的BUFF，并增加BUFF的持续时间
kBuffRRT_AlwaysAdd=11,// 总是添加，相同的buff可以无限增加
/// <summary>
/// Takes 12, one past kBuffRRT_AlwaysAdd = 11, so the check Begin &lt;= x &lt; End accepts exactly
/// the eleven rules 1 to 11.
/// </summary>
kBuffRRT_End ,
}

/// <summary>
/// Implicit values 0 to 16; most adjustments come as an absolute member directly followed by its
/// Percent twin, for example SelfCD = 1 and SelfCDPercent = 2, or Cost = 11 and CostPercent = 12.
/// </summary>
public enum BuffSkillInfoType
{
kBuffSkillInfoType_ReplaceSkill = 0,// 技能变换：0，目标技能，1，目标技能的概率
kBuffSkillInfoType_SelfCD,	// 技能冷却时间的改变，指定值
kBuffSkillInfoType_SelfCDPercent, // 技能冷却时间
kBuffSkillInfoType_GroupCD,
kBuffSkillInfoType_GroupCDPercent,
kBuffSkillInfoType_AttackRange,// 攻击范围
kBuffSkillInfoType_AttackRangePercent,// 攻击范围
kBuffSkillInfoType_FixSingingTime,
kBuffSkillInfoType_FixSingingTimePercent,
kBuffSkillInfoType_FloatSingingTime,
kBuffSkillInfoType_FloatSingingTimePercent,
kBuffSkillInfoType_Cost,
kBuffSkillInfoType_CostPercent,
kBuffSkillInfoType_ReplaceSkillProbability,
kBuffSkillInfoType_ReplaceSkillCanPerformance, // 1v1是否可发生
kBuffSkillInfoType_ReplaceSkillLevel,   // 变换等级
kBuffSkillInfoType_SkillTable_ASPDPercnet,

};

/// <summary>
/// Ordinary states take 0 to 5; abnormal states sit in numbered bands of one hundred, each marked
/// by a Start and an End member. kBuffStatueType_Debuff_Start and kBuffStatueType_A_Start are both
/// 100, so those two names are aliases.
/// </summary>
public enum BuffStateType
{
kBuffStateType_None,
kBuffStateType_SuperArmor,	// 霸体
kBuffStateType_Immortal,	// 不死身
kBuffStateType_Hiding,
kBuffStateType_Link,
kBuffStateType_Transfigure,
kBuffStateType_BuffFirerDontUseOwner, // buff生成者，放开技能者(使用释放技能实体ID为死亡者ID的技能)。

// 各种异常状态  shareddb表是从1计数的
kBuffStatueType_Debuff_Start = 100,	// 所有异常状态的开始

// 各种异常状态：流血、中毒等的开始
kBuffStatueType_A_Start = 100,		// 所有异常状态中可以持续伤害的状态的开始

/// <summary>
/// The A band runs from 100 to 199; this state and the five after it, 101 to 106, fall strictly
/// between that band's markers.
/// </summary>
kBuffStateType_Poisoning = 101,		// 中毒
kBuffStateType_Bleed = 102,			// 流血
kBuffStateType_Firing = 103,		// 灼烧
kBuffStateType_Curse = 104,			// 诅咒
kBuffStateType_Darkness = 105,		// 黑暗
kBuffStateType_Silence = 106,	// 沉默

/// <summary>
/// End marker of the A band; a value x belongs to the band when 100 &lt; x &lt; 199.
/// </summary>
kBuffStatueType_A_End = 199,		// 所有异常状态中可以持续伤害的状态的结束

/// <summary>
/// The B band starts at 200; Fear, Immobilize and Sleep are 201 to 203, below the marker at 299.
/// </summary>
kBuffStatueType_B_Start = 200,		// 束缚类异常状态的开始

kBuffStateType_Fear = 201,	// 恐惧
kBuffStateType_Immobilize = 202,	// 定身
kBuffStateType_Sleep = 203,		// 睡眠

kBuffStatueType_B_End = 299,		// 束缚类异常状态的结束

/// <summary>
/// The C band runs from 300 to 399 and holds the four values 301 to 304.
/// </summary>
kBuffStatueType_C_Start = 300,		// 冻结类异常状态的开始

kBuffStateType_Frozen = 301,		// 冻结
kBuffStateType_Petrochemical = 302,	// 石化
kBuffStateType_ReadyToPetrochemical = 303,	// 即将石化
kBuffStateType_Paralysis = 304,		// 麻痹

kBuffStatueType_C_End = 399,		// 冻结类异常状态的结束

/// <summary>
/// The D band runs from 400 to 499; Stun at 401 is its only member, so a test 400 &lt; x &lt; 499
/// matches Stun alone.
/// </summary>
kBuffStatueType_D_Start = 400,		// 定身类异常状态的开始

kBuffStateType_Stun = 401,		// 眩晕

kBuffStatueType_D_End = 499,		// 定身类异常状态的结束

/// <summary>
/// Upper bound of every abnormal state: all four band markers and their members lie between 100 and
/// 1000.
/// </summary>
kBuffStatueType_Debuff_End = 1000,	// 结束所有异常状态

/// <summary>
/// At 10000 this member lies outside every band and above kBuffStatueType_Debuff_End, so band range
/// checks never match it.
/// </summary>
kBuffStateType_Immune_All_Buff = 10000, // 免疫一切buff

};

/// <summary>
/// Explicit values 0 to 2; offline is the default value.
/// </summary>
public enum BuffStopTimePassType
{
kBuffStopTimePassType_Offline = 0,	// 下线暂停
kBuffStopTimePassType_Dead = 1,		// 死亡暂停
kBuffStopTimePassType_SceneCopy = 2,	// 场景副本中暂停

};

/// <summary>
/// Self through Team are explicit, 0 to 5.
/// </summary>
public enum BuffTargetType
{
kBuffTargetType_Self = 0,
kBuffTargetType_Friend = 1,
kBuffTargetType_Enemy = 2,
kBuffTargetType_All = 3,
kBuffTargetType_DeadFriend = 4,
kBuffTargetType_Team=5,
/// <summary>
/// Implicit 6 after kBuffTargetType_Team = 5, and kBuffTargetType_Owner follows at 7.
/// </summary>
kBuffTargetType_FriendExceptSelf, // 除自己以外的同一阵营的目标
kBuffTargetType_Owner
};

public enum BuffTriggerTimeType
{
/// <summary>
/// -1 sits below kBuffTTT_Add = 0, so an invalid trigger stays outside the range 0 to 32 of real
/// triggers.
/// </summary>
kBuffTTT_Invalid = -1,
kBuffTTT_Add = 0,					// buff添加
kBuffTTT_Time,						// 定时触发
kBuffTTT_SomeOneEnter,				// 有人进入
kBuffTTT_BeHit,						// 被攻击触发
kBuffTTT_Attack,							// 攻击触发
kBuffTTT_AttributeSpecialChange,	// 属性\特殊状态\变形发生变化时触发
kBuffTTT_Delete,					// buff结束时触发
kBuffTTT_Append,					// 被附加一个Buff时
kBuffTTT_SomeOneEnter_AnBi,			// 暗雷有人进入
kBuffTTT_EquipChange,				// 装备发生变化
kBuffTTT_BeHitBeforeCalculate,		// 被攻击触发前，攻击没有结算的时候(不要乱用，乱用会造成在buff里面判定到的是未结算的属性，而在结算流程里面判定到的是结算过的新属性)，又见左手倒右手。。。
kBuffTTT_AttackBeforeCalculate,		// 攻击触发前，攻击没有结算的时候
kBuffTTT_KillEntity,				// 击杀一个entity后
kBuffTTT_OnAddTime,					// buff添加间隔触发
kBuffTTT_SomeOneEnter_Rect,			// rect有人进入
kBuffTTT_SkillEnd,					// 移除技能结AC束效果触发
kBuffTTT_HosterDead,				// Buff依赖的Boss死亡
kBuffTTT_GetOnBattleVehicle,		// 上坐骑触发
kBuffTTT_GetOffBattleVehicle,		// 下坐骑触发
kBuffTTT_BeatBackEnd,				// 击飞效果结束
kBuffTTT_PassiveSkillLevelChange,	// 某个被动技能等级发送变化
kBuffTTT_ChangeJob,					// 转职
kBuffTTT_FightChange,				// 战斗状态切换
kBuffTTT_UnserializeFinish,			// 反序列化regedit但是此时state未初始化调用buff
kBuffTTT_AttackBeforeJudge,			// 攻击流程检测之前,主要用于附加buff辅助检测
kBuffTTT_SomeOneEnter_Link,			// link有人进入
kBuffTTT_Environment_Change,        // 场景环境发生变化时触发
kBuffTTT_EntityEnterFight,
kBuffTTT_EntityOutFight,
kBuffTTT_SkillDetach,               // * 技能小队上阵时触发（BUFF持续时间内只触发一次，谨慎使用，配表中填写使用时间为：永久，移除或持续时间结束后出阵时效果消失）
kBuffTTT_HaloBuff,                  /// 光环触发 光环中心点附近的人和自己进行阵营判断触发
kBuffTTT_SkillStart,                /// 技能开始
kBuffTTT_SingingStart,              // 吟唱开始可随机多次触发
/// <summary>
/// Takes 33, the number of real triggers from kBuffTTT_Add = 0 to kBuffTTT_SingingStart = 32, so it
/// works as a count or an array length indexed by trigger.
/// </summary>
kBuffTTT_MaxLength,
};

/// <summary>
/// The values are sparse (-1, 104, 301); casting any other integer to BuffType is still legal in C#
/// but yields an unnamed value.
/// </summary>
public enum BuffType
{
kBuffType_None = -1,			// 无效BUFF
kBuffType_Transfigure = 104,	// 变性，人妖变
kBuffType_BuffSkill = 301,		// BUFF技能
};

/// <summary>
/// A single named value, 209; other integers cast into this type have no name.
/// </summary>
public enum BuffTypeInBuffTable
{
kBuffTypeInBuffTable_Shield = 209,	// 狮心盾
};

/// <summary>
/// Explicit 0 and 1; cook is the default value.
/// </summary>
public enum CarryItemType
{
kCarryItemTypeCook		= 0,		// 料理
kCarryItemTypeTask		= 1,		// 任务物品
};

/// <summary>
/// Values 0 to 3. Monsters are 0 here but 1 in EntityTypeMain, so the two enums cannot be converted
/// into each other by integer cast.
/// </summary>
public enum CheckEntityType
{
kType_Monster = 0,
kType_Role = 1,
kType_Npc = 2,
kType_Mercenary = 3,
}

/// <summary>
/// Default is 0 and None is 2, so an unset field reads as kCollectionStateType_Default, not None.
/// </summary>
public enum CollectionStateType
{
kCollectionStateType_Default  = 0,
kCollectionStateType_Open,
kCollectionStateType_None,
}

/// <summary>
/// Implicit 0 to 2, with no collision as the default.
/// </summary>
public enum CollisionResultType
{
kCollisionTypeNone,
kCollisionTypeEnter,
kCollisionTypeLeave,
};

/// <summary>
/// None is explicitly 0; the rest follow as 1 to 4.
/// </summary>
public enum ColonyActionType
{
kColonyActionTypeNone = 0,
kColonyActionTypeEnter,
kColonyActionTypeLeave,
kColonyActionTypeOccupy,
kColonyActionTypeOccupyFirstMan,
};
/// <summary>
/// None is 0 and the default value; kCoordinateYTypeMax takes 5 and marks one past the last real
/// type.
/// </summary>
public enum CoordinateYType // Y轴坐标系
{
kCoordinateYTypeNone, // 非Y轴坐标系
kCoordinateYTypeVehicleFlying, // 飞行坐骑
kCoordinateYTypeCommonVehicleFlying, // 飞行坐骑(不带油门)
kCoordinateYTypeClimbing, // 爬墙
kCoordinateYTypeClimbingBeHit, // 被击退(表现移动的)
kCoordinateYTypeMax,
};

/// <summary>
/// Implicit values from UNKNOW = 0 through SPURT = 10, for example CRI = 2, MISS = 3, BLOCK = 9.
/// </summary>
public enum DAMAGE_TYPE
{
DAMAGE_TYPE_UNKNOW, DAMAGE_TYPE_COMMON, DAMAGE_TYPE_CRI, DAMAGE_TYPE_MISS, DAMAGE_TYPE_IMMUNE,  
DAMAGE_TYPE_ABSORB, DAMAGE_TYPE_BUFF_SP, DAMAGE_TYPE_BUFF_HP, DAMAGE_TYPE_HAS_DAMAGED, DAMAGE_TYPE_BLOCK,
DAMAGE_TYPE_SPURT
};
/// <summary>
/// Explicit 0 and 1.
/// </summary>
public enum DanceTaskStateType
{
DanceTaskStateStart = 0,    // 舞蹈任务开始
DanceTaskStateStop  = 1,    // 舞蹈任务离开
};
/// <summary>
/// None is 0; the two checks follow as 1 and 2.
/// </summary>
public enum DeadBeatBackType
{
kDeadBeatBackType_None				= 0,		// 无效
kDeadBeatBackType_NeedCheckBeatBack,		// 需要额外检查等待一个被击飞效果可释放
kDeadBeatBackType_BeatBackSkill,			// 检查被击飞状态，如果可释放则释放击飞技能
};
/// <summary>
/// No none member exists, so an unset DropType reads as kDropTypeTaskFinish (0); the others are 1
/// to 5.
/// </summary>
public enum DropType
{
kDropTypeTaskFinish,	// 任务物品任务完成
kDropTypeTaskOver,		// 任务物品任务失败
kDropTypeStateTransition,	// 状态切换
kDropTypeTimeOver,		// 时限到
kDropTypeDead,			// 死亡掉落
kDropTypeCook,			// 施放料理时掉落
}

/// <summary>
/// Explicit 0 to 3, with kResultNone as the default.
/// </summary>
public enum DungeonsResultStatus
{
kResultNone = 0,
kResultVictory = 1,
kResultLose = 2,
kResultDraw = 3,
}

/// <summary>
/// Explicit 0 to 5 listed in ascending order; kDungeonsStatusMax is 6, one past
/// kDungeonsStatusFinished.
/// </summary>
public enum DungeonsStatus
{
kDungeonsStatusNone			= 0,
kDungeonsStatusRunning		= 1,
kDungeonsStatusResulting	= 2,
kDungeonsStatusResulted		= 3,
kDungeonsStatusFinishing	= 4,
kDungeonsStatusFinished		= 5,
kDungeonsStatusMax			= 6,
}

/// <summary>
/// None is 0 and the real types are 1 to 26 in declaration order.
/// </summary>
public enum DungeonsType
{
kDungeonsTypeNone = 0,
kDungeonsTypeMirror,	// 镜像(普通)副本
kDungeonsTypeTheme,		// 主题副本
kDungeonsTypeTower,		// 挑战神塔副本
kDungeonsTypeCook,		// 料理挑战
kDungeonsTypeMeteor,	// 流星竞技场副本
kDungeonsTypeBattlefield,// 战场
kDungeonsTypeHymnTrial,// 赞美试炼
kDungeonsTypeTransferTrial,// 转职试炼
kDungeonsTypeGuildScene,// 公会奥义地城 宝箱、宝石
kDungeonsTypeGuildCrystal,// 公会水晶祭坛副本
kDungeonsTypePlatform,	// 平台
kDungeonsTypeTaskFB,	// 任务关卡
kDungeonsTypeHeroChallenge,// 勇者挑战
kDungeonsTypeSingleCook, // 单人料理
kDungeonsTypeBlackHouse, // 小黑屋
kDungeonsTypeGuildHunt, // 公会围猎
kDungeonsTypeFollow,
kDungeonsTypeDodge, // 躲避副本
kDungeonsTypeMaze, // 迷宫副本
kDungeonsTypeBeach, // 沙滩
kDungeonsTypeArena,// 场景竞技
kDungeonsTypeWorldPve, // 世界留言交互结束
kDungeonsTypeTowerDefenseSingle, //塔防单人
kDungeonsTypeTowerDefenseDouble, //塔防双人
kDungeonsTypeGuildMatch,
kDungeonsTypeThemeStory, // 主题故事副本
/// <summary>
/// Takes 27, which counts None as well, so it sizes a table indexed by every value from 0 to 26.
/// </summary>
kDungeonsCount,
}

/// <summary>
/// Implicit 0 to 2; the default only allows use when not in a vehicle.
/// </summary>
public enum ESkillBattleVehicleType
{
ESBVT_OnlyNoVehicle = 0,	// 只能不在坐骑状态下使用
ESBVT_OnlyInVehicle,		// 只能在坐骑状态下使用
ESBVT_Both,					// 两种状态都可以使用
}

/// <summary>
/// Passive is -1, so the default value 0 is ESTR_Target, not passive.
/// </summary>
public enum ESkillTargetRangeType
{
	ESTR_Passive = -1,
	ESTR_Target = 0,
	ESTR_Direction = 1,
	ESTR_CastPoint =2,
	ESTR_Self=3
}

/// <summary>
/// Explicit 0 to 2.
/// </summary>
public enum ESkillType
{
SkillType_Art = 0 ,
SkillType_Combine = 1 ,
SkillType_Channelling = 2 ,
};

/// <summary>
/// Common, Physical, Magic and Mix take 0 to 3 by position; the explicit -1 on the last member does
/// not change the values before it.
/// </summary>
public enum EffectSkillDamType
{
kEffectDamSkillType_Common,		// 未插入基础技能表
kEffectDamSkillType_Physical,	// 物理技能
kEffectDamSkillType_Magic,		// 魔法技能
kEffectDamSkillType_Mix,		// 混合型技能
kEffectDamSkillType_Invalid = -1,
}

/// <summary>
/// Only 2 and 3 are named, so the default value 0 of this type has no name.
/// </summary>
public enum EmotionSyncType
{
kEmotionSyncType_HeadShow = 2, //头顶气泡是需要同步的
kEmotionSyncType_FaceShow = 3, //表情是需要同步的
};

/// <summary>
/// Implicit 0 and 1, with player entry as the default.
/// </summary>
public enum EnterDungeonsModel
{
kEnterDungeonsModelPlayer,	// 玩家进入
kEnterDungeonsModelTeam,		// 队伍进入
};

/// <summary>
/// Transfigure is 2 here but 4 in EntitySerializeType, so the two enums do not match member for
/// member.
/// </summary>
public enum EntityParseType
{
kEntityParseType_EnterScene,
kEntityParseType_Login,
kEntityParseType_Transfigure,
};

/// <summary>
/// Implicit 0 to 4.
/// </summary>
public enum EntitySerializeType
{
kEntitySerializeType_LeaveScene,	// 离开场景时
kEntitySerializeType_Logout,	// 注销时(退出游戏)
kEntitySerializeType_SaveRegularly,	// 定时保存
kEntitySerializeType_ChangeLine,	// 切换线路时
kEntitySerializeType_Transfigure,	// 切换变性形态(目标序列化)
};

/// <summary>
/// Implicit 0 to 10, with Unknown as the default.
/// </summary>
public enum EntitySpecialType
{
kEntitySpecialType_Unknown,	// 无特殊类型
kEntitySpecialType_InSceneObj,	// 场景物件已特殊类型
kEntitySpecialType_VehicleFall,			// 客户端坐标系中传送玩家(坐骑掉落)
kEntitySpecialType_Action,			// 客户端坐标系中传送玩家(通过动作传送)
kEntitySpecialType_Npc,			// 客户端坐标系中传送玩家(NPC释放传送)
kEntitySpecialType_OpenBook,			// 客户端坐标系中传送玩家(打开书打开宝箱)
kEntitySpecialType_WeatherAct,			// 天气现象产生的buff
kEntitySpecialType_PullingSwtich,		// 拉动式开关
kEntitySpecialType_InTriggerObject,		// 场景触发对象
kEntitySpecialType_Falling,		// 坠落
kEntitySpecialType_FreeStyle,	// 自由搓澡为躺后出现的
};

/// <summary>
/// Values 0, 1 and 5 leave gaps; integers 2 to 4 cast to this type carry no name.
/// </summary>
public enum EntityTypeMain
{
TYPE_ROLE = 0,
TYPE_MONSTER = 1,
TYPE_NPC = 5,
}

/// <summary>
/// Max is 3 and marks an invalid relation, one past neutral.
/// </summary>
public enum FightGroupRelation
{
kFightGroupRelationFriendly	= 0 ,	// 友好
kFightGroupRelationEnemy	= 1 ,	// 敌对
kFightGroupRelationNeutral	= 2 ,	// 中立
kFightGroupRelationMax		= 3 ,	// 阵营关系无效
}

/// <summary>
/// Explicit 0 to 7; kFightMAX is implicit 8 and marks an invalid fight group.
/// </summary>
public enum FightGroupType
{
kFightRole = 0,			// 玩家
kFightMonster = 1,		// 怪物
kFightNeutral = 2,		// 中立
kFightEnemy = 3,		// 敌对
kFightSpecialNpc1 = 4,	// 特殊NPC1，归属于玩家
kFightSpecialNpc2 = 5,	// 特殊NPC2，归属于怪物
kFightPVPCamp1 = 6,		// PVP阵营1
kFightPVPCamp2 = 7,		// PVP阵营2
kFightMAX				// 战斗阵营无效
}
/// <summary>
/// Implicit 0 to 2.
/// </summary>
public enum FileLoadType
{
kFileLoadType_SceneData,			// 场景数据
kFileLoadType_SceneUnityData,	// 场景Unity数据
kFileLoadType_SkillData,			// 技能脚本加载
};

/// <summary>
/// Explicit 0 on the first member; the two later states are 1 and 2.
/// </summary>
public enum FishingStateType
{
kFishingState_WaitIdle = 0,	// 准备垂钓
kFishingState_FishingIdle, // 垂钓时
kFishingState_UppingRod, // 收杆动作时
};



// 飘字类型
public enum JumpWordType
{
/// <summary>
/// Hurt kinds sit strictly between Hurt_Type_Begin = 1 and Hurt_Type_End = 5, namely Normal 2,
/// Accumulate 3 and Critical 4; the test 1 &lt; x &lt; 5 picks them out.
/// </summary>
JumpWordType_None = 0,			// 空id不使用
JumpWordType_Hurt_Type_Begin = 1, //伤害类型数值起始值

JumpWordType_Normal_Hurt = 2, 	// 普通伤害
JumpWordType_Accumulate_Hurt = 3,//叠加伤害显示
/// <summary>
/// Implicit 4, following Accumulate_Hurt = 3.
/// </summary>
JumpWordType_Critical_Hurt,		// 暴击伤害

/// <summary>
/// Implicit 5; the non-hurt kinds after it continue from 6, Miss, up to 16, Attr_Reduce.
/// </summary>
JumpWordType_Hurt_Type_End,  //伤害类型数值结束值

JumpWordType_Miss_Hurt,			// Miss伤害
JumpWordType_Absorb_Hurt,		// 伤害吸收
JumpWordType_Reply_Life,		// 生命恢复
JumpWordType_Drop_Base_Exp,		// 基础经验
JumpWordType_Drop_Job_Exp,		// 职业经验
JumpWordType_Immune_Hurt,       // 免疫伤害
JumpWordType_Buff_Sp_Recover,   // buff回复SP
JumpWordType_Buff_Hp_Recover,   // buff回复HP
JumpWordType_Hurt_Block,        // 格挡
JumpWordType_Attr_Addition,		//属性增益
JumpWordType_Attr_Reduce,		//属性减益
};

/// <summary>
/// Size is 4, one past the last real source, Monster = 3.
/// </summary>
public enum LearnSkillSource
{
LearnSkillSource_None			= 0 ,	// 无效来源
LearnSkillSource_SkillBoard		= 1 ,	// 技能学习板
LearnSkillSource_Equip			= 2 ,	// 装备技能
LearnSkillSource_Monster		= 3 ,	// 野怪技能
LearnSkillSource_Size			= 4 ,	// 无效来源
}

/// <summary>
/// Explicit 0 to 2; none is the default.
/// </summary>
public enum LeaveSceneReason
{
LeaveSceneReason_None			= 0 ,	// 无效离开场景原因
LeaveSceneReason_WaveReset		= 1 ,	// 波数重置
LeaveSceneReason_Mirror			= 2 ,	// 镜像副本
}

/// <summary>
/// Implicit 0 to 7; kLoseCondionBossLeaveFight is 7.
/// </summary>
public enum LoseCondionType
{
kLoseCondionNone = 0,
kLoseCondionTime,	// 时限
kLoseCondionGroupDead,	// 组死亡
kLoseCondionSomeoneLeave,// 某人离开
kLoseCondionAnyOneDead,		// 任一玩家死亡
kLoseCondionRecvSignal, // 收到某信号
kLoseCondionAnyOneDeadOnTransfigure,	// 任何一个在变形的队友死亡
kLoseCondionBossLeaveFight
};

/// <summary>
/// Same numbers as MonsterUnitLevel, 0 to 5 in the same order, so an integer cast between them
/// pairs Normal with TYPE_NORMAL through Mvp with TYPE_MVP.
/// </summary>
public enum MonsterEntityType
{
kMonsterEntityTypeNormal = 0,
kMonsterEntityTypeElite = 1,
kMonsterEntityTypeBoss = 2,
kMonsterEntityTypeMob = 3,
kMonsterEntityTypeMini = 4,
kMonsterEntityTypeMvp = 5,
}

/// <summary>
/// Explicit 0 to 5, matching MonsterEntityType value for value.
/// </summary>
public enum MonsterUnitLevel
{ //策划定义怪物的等级（ insert_AI表ID3）
TYPE_NORMAL = 0,
TYPE_ELITE = 1,
TYPE_BOSS = 2,
TYPE_MOB = 3,
TYPE_MINI = 4,
TYPE_MVP = 5,
}

/// <summary>
/// Explicit 0 to 3.
/// </summary>
public enum MutiCookingType
{
kMutiCookingType_Plat = 0,
kMutiCookingType_Food = 1,
kMutiCookingType_Chopping = 2,
kMutiCookingType_Pot = 3,
}

/// <summary>
/// Only 0 and 30557 are named; any other id cast to this type is an unnamed value.
/// </summary>
public enum NPCIdType
{// 特殊NPCID
kkNPCIdTypeNone						= 0,
kNPCIdTypeDetector					= 30557,//探测器
}
/// <summary>
/// No zero member, so default(NavigationTypeEnum) is unnamed; the only named values are 1 and 2.
/// </summary>
public enum NavigationTypeEnum
{
kNavigationTypeEnumStatic	=1,
kNavigationTypeEnumDynamic	=2,
}

/// <summary>
/// Every member is implicit and positional, starting at kNetEventNone = 0, so inserting a member
/// renumbers all later events.
/// </summary>
public enum NetEventEnum
{
kNetEventNone,
kNetEventStateSync,
kNetEventBeEnterHatred,
kNetEventBeatBack,
kNetEventJumpWord,
kNetEventSkillEnd,
kNetEventBulletAppear,	// 子弹出现
kNetEventBulletBoom,	// 子弹爆炸
kNetEventBulletDestroy,	// 子弹消失
kNetEventSkillStart,    //施放技能

kNetEventBuffAdd,		// BUFF添加
kNetEventBuffUpdate,	// BUFF更新
kNetEventBuffRemove,	// BUFF移除
kNetEventBuffEffectTrigger,		// BUFF效果触发
kNetEventDamageResult,	// 伤害效果表现,客户端不需要播飘血，2013/07/11


kNetEventSetPosition,  //同步坐标
kNetEventQteSkillSync,
kNetEventSkillCDSync,
kNetEventAutoFish,	// 自动钓鱼
kNetEventCollectionStateChange,
kNetEventSceneTriggerObjectSync,
kNetEventPlayFx,	// 播放特效
kNetEventSyncTakePhotoStatus,
kNetEventSkillResultTarget,	// 技能结果
/// <summary>
/// Takes 24, one past the 23 state-sync events from kNetEventStateSync = 1 to
/// kNetEventSkillResultTarget = 23, splitting those from the later events.
/// </summary>
kNetEventStateSyncMax,

/// <summary>
/// Numbering continues after the marker: kNetEventInView is 25 and each later line adds one.
/// </summary>
kNetEventInView,
kNetEventOutView,
kNetEventAttrChange,
kNetEventBuffTeleport,	//buff带来的传送，位置强同步为主
kNetEventSceneDeliver,
kNetEventEntityRevive,
kNetEventMonsterDamageStatistics,	// 怪物伤害统计
kNetEventBigWorldMonsterBeKilled,
kNetEventArenaMoveFightGroup,		//竞技场，玩家的fightgroup被改变了
kNetEventShowTipToRole,
kNetEventStealMonster,
kNetEventFinishMVP,
kNetEventPvpBattleStatistics,
kNetEventSceneKickOut,
kNetEventTransfigure,
kNetEventBuffDataSync,
kNetEventSyncTeamPos,
kNetEventEnterWall,
kNetEventWallStatusChanged,
kNetEventDungeonsUpdate,			// 副本更新
kNetEventDungeonsResult,			// 副本结果
kNetEventChangeDungeons,			// 切换副本
kNetEventSyncRoleLifeCount,			// 玩家的生命数
kNetEventSyncRoleCounter,			// 玩家的计数器
kNetEventSendGuildMatchMsg, //发送公会比赛消息
kNetEventArenaSyncScore,			// 竞技场积分同步
kNetEventPickUpItem,		// 服务器端通知客户端玩家捡起道具
kNetEventPickUpBuff,		// 服务器端通知客户端添加一个buff
kNetEventTakeVehicle,		// 切换坐骑消息
kNetRoleRevive,				//玩家复活
kNetEventWatcherKickOut,	//窥探者被踢出
kNetEventSwitchWatchPlayer,	// 切换观察对象的通知
kNetEventPlayAnimWithoutChangeState,//播放动作，但不进入技能状态
kNetEventPushNewOrder,		// 推送菜单
kNetEventRemoveOrder,		// 移除菜单命令
kNetEventFinishOrder,		// 完成菜单命令
kNetEventSyncMenu,				// 新底层客户端 同步璃月菜单数据
kNetEventRoleCarryThing,		// 角色携带东西服务器通知客户端
kNetEventRolePutThing,			// 角色放下正在携带的东西服务器通知客户端
kNetEventCookNotRequireFood,
kNetEventShowBubble,	// 表情动作冒泡事件
kNetEventShowTVNotice,	// 显示电视飘屏
kNetEventCallBlackCurtain,	// 调用黑幕
kNetEventTakeCommonVehicle,	// 切换非战斗坐骑消息
kNetEventTakeBattleVehicle, // 切换战斗坐骑消息
kNetEventFreshmanDungeonOver, // 结束新手副本动态加载模块的通知服务器
kNetSwitchBGM, //广播场景内所有玩家切换BGM
kNetEventBeHatredTarget, //通知被选为仇恨目标\取消仇恨目标
kNetEventBodyChangeSmall, //单人料理时同步身高变换事件
kNetEventDungeonsPrompt, // 副本提示数据下发
kNetEventBossTimeline,      //boss的timeline剧情
kNetEventCutScene,      // Boss死亡剧情
kNetEventGuide,	// 幽灵引导的下发消息
kNetEventDungeonsMonsterReset, //至臻试炼玩法易武怪物重置事件
kNetEventShowChatBubble,	//服务器下发的客户端聊天气泡弹出事件
kNetEventMonsterOutward,	//unreal门玩法开门事件
kNetEventLeaveWall,			//离开buffer玩法
kNetEventCollectAward,
kNetEventCollectionInView,
kNetEventAutoCollectEnd,
kNetEventUnidirectionalInView,
kNetEventUnidirectionalOutView,
kNetEventHandleHymnTrialStart,	// 赞美试炼方案宣言
kNetEventHandleHymnTrialEnd,		// 赞美试炼方案宣言
kNetEventHandleHymnTrialRoulette,	// 赞美试炼方案宣言
kNetEventHymnTrialPraiseCaptain,	// 赞美试炼方案宣言
kNetEventBeHatredDisappear,
kNetEventYuanQiCollectionAward,		//元气采集奖励
kNetEventFishingCollectionAward,		// 钓鱼玩法采集奖励
kNetEventFishingUpper,		// 钓鱼玩法
kNetEventFishingConsume,		// 钓鱼玩法
kNetEventAutoFishUseItem,		// 自动钓鱼使用道具效果触发
kNetEventUseItem, 		// 使用道具
kNetEventFinishMini, 		// MINI完成监听
kNetEventFinishElite,		//完成精英
kNetEventShowAttrArisePanel,		// 展示属性的提升
kNetEventCastSkill,				// 施放技能临时给跳舞玩法用来替换音符的玩法的事件
kNetEventFindTarget,			//下发方向目标技能偏移结果
kNetEventDanceFinish,			// 发送跳舞到client
kNetEventDanceAward,			// 跳舞玩法完成给玩家奖励的通知，不然client会移动，跳舞会终止
kNetEventGuardianAppear,		// 神偷巨门玩法出现事件
kNetEventChangeToGuardian,		// 变为神偷
kNetEventSendActivityEvent,		// 发送玩法事件
kNetEventTriggerEnterDungeons,	// 场景触发器试图进入副本
kNetEventTriggerAddBuffToSkill,		// 光点影响到技能
kNetEventTriggerToClientResult,				// 场景触发器位阵营内玩家服务器触发客户端的结果
kNetEventTriggerToClientGroup,				// 场景触发器位阵营内玩家服务器触发客户端的消息发送到阵营内
kNetEventEnterLastScene,		// 跳转到某个场景之前的场景
kNetEventHealthyTimeChange,		// 打坐时间变化
kNetEventRoleDead,      //通知玩家死亡
kNetEventTriggerLog,            //触发器Log
/// <summary>
/// A member despite its different prefix; it takes the next value in sequence like its neighbours.
/// </summary>
kActionCreamMeleeDie,//乳霸死亡
kNetEventExplosionHead,		//大头炸弹
kNetEventRoleBeSeckill,		// 小怪通知玩家已经被玩家秒杀（让会使操作复位）
kNetEventRoleKillAffixMonster,	// 击杀了词缀怪
kNetEventBossLeaveFight,		// Boss脱战
kNetEventErrorCode,				// 错误码
kNetEventTowerStartCountDown,		// 开始倒计时
kNetEventCookDungeonFinish,			// 结束测试
kNetEventSendGuildAnnounce,		// 自动生成帮会信息
kNetEventSendCustomGuildAnnounce,		//下发帮会信息
kNetEventGuildSceneReward,	//帮会战发奖品
kNetEventGuildSceneCreamMeleeStart,	//帮会战乳霸开始
kNetEventGuildDinnerCreamMeleeResult,	//乳霸战结果
kNetEventGuildDinnerCreamMeleeMemberCountChange,	//乳霸战正山方数量变化
kNetEventGuildDinnerPetrifactionCollect,		//石化采集
kNetEventGuildDinnerPetrifactionBuffEnd,		//石化强化结束
kNetEventGuildDinnerPetrifactionCollectToCertainPerson,		//石化兴奋剂被采集到
kNetEventGuildDinnerNoticeRandomEvent,	//丰收季随机事件
kNetEventPvPEntityDead, // PvP场间实体死亡
kNetEventDeviceChange,	// 场景中交互以后的切换(装置)
kNetEventFadeInOut,		// 淡入淡出
kNetEventDoubleActionClipControlStart,	// 开始双人动作链
kNetEventDoubleActionClipControlInterrupt,	// 中断双人动作链
kNetEventDoubleActionClipFinish,	// 动作链结束
kNetEventEquipBuffAttachSkill,	// 装备触发buff附加技能
kNetEventSetSkillSlot,		// 技能摆放
kNetEventLightMapChange,	// 建筑交互改变环境色
kNetEventPrintLog,	        //打印log
kNetEventQteGuideNotify,	// 强制播放qte通知消息
kNetEventWeakQteGuideNotify,//弱QTE通知
kNetEventPVPBroadcast,
kNetEventPVPReport,			//PVP上报消息
kNetEventFishpondWater,
kNetEventFastTeleport,     //新手传送特效
kNetEventSyncVarList,	// 同步角色身上的变量
kNetEventStartCommandScript, // 塔防启动指令脚本
kNetEventGetWeather,		//塔防天气API 获得某个场景正在进行的场景天气
kNetEventChangeWeather,		//塔防天气API	设置某个场景下的下一波天气信息
kNetEventSceneTriggerReset,
kNetEventMazeSync,			// 迷宫区域形状
kNetEventMazeIncreaseRoomSync,	// 迷宫区域大小
kNetEventMazeLightSync,				// 迷宫光照效果
kNetEventMazeEndSync,				// 迷宫游戏结束
kNetEventMazeStartOrEndSync,			// 主客户端迷宫开始消息
kNetEventMazeRoomVictortSync,					// 迷宫房间胜利
kNetEventRoulette,				// 轮盘
kNetEventFollowOutRange,		// 跟随超出距离
kNetEventCheckStateFail,		// 状态效验不通过
kNetEventNotifyRoleLeaveState,	// 通知角色离开当前状态
kNetEventCarryItemFinish,		// 携带道具完成通知
kNetEventUpdateDungeonsTarget,  // 副本目标更新
kNetEventUpdateDungeonsSection, // 副本章节更新
kNetEventDisPlayDynamicNpc,		// 展示动态NPC的消息服务端下发客户端
kNetEventSceneTriggerGroupCtlClient,		// 推送场景触发组到阵营内玩家
kNetEventNpcDie,				// NPC死亡通知
kNetEventEscortNpcSuccess,		// 逃生成功通知
kNetEventThemePartyMirrorCreate,	// 主题派对开始
kNetEventTowerDefenseSyncMana,	 // 塔防魔力同步
kNetEventTowerDefenseSyncMonster, // 同步塔防怪物
kNetEventTowerDefenseRoleRevive,		// 塔防玩家复活
kNetEventTowerDefenseWaveBegin,		// 塔防每一波开始
kNetEventTowerDefenseEndlessBegin,	// 塔防无尽模式开始
kNetEventDungeonWeatherChange,		// 副本天气改变
kNetEventMercenaryDead,		// 宠物死亡
kNetEventTeamInfoChanged,	// 组队角色信息修改
kNetEventCookImmediateFinish,		// 即时料理结束
kNetEventGetYahahaTypeAward,		// 呀哈哈领取种类奖励
kNetEventGetYahahaRegionAward,		// 呀哈哈领取区域奖励
kNetEventAdventureTaskRecord,		// 冒险记录更新
kNetEventDanceTaskModify,			//下发舞蹈任务
kNetEventDPSInfo,			//DPS计量器
/// <summary>
/// Also an ordinary positional member despite lacking the kNetEvent prefix.
/// </summary>
kShowErrorCode,	//错误码显示
kNetEventSwitchSkyBox,	// 切换天空盒
kNetEventTreasureHunterShowSurveyBtn,//显示放置探宝器交互项
kNetEventTreasureHunterDestorySurveyor,//销毁探宝器
kNetEventDeleteCollection,//全局采集结束消息
kNetEventRogueItemsGetting,  		// 肉鸽拾取道具效果
/// <summary>
/// Takes 193, one past the last event at 192, and bounds the full event range.
/// </summary>
kNetEventMax
};

/// <summary>
/// Explicit 0 to 6; none is the default.
/// </summary>
public enum NodeType
{
kNodeTypeNone = 0,
kNodeTypeBase = 1,
kNodeTypeLogic = 2,
kNodeTypeRoot = 3,
kNodeTypeAction = 4,
kNodeTypeCondition = 5,
kNodeTypeDecoration = 6
};

/// <summary>
/// Implicit 0 to 5, ordered from less-than to greater-than; kCmpTypeLessThan is the default.
/// </summary>
public enum NumberComparisonType
{
kCmpTypeLessThan,
kCmpTypeLessOrEqualTo,
kCmpTypeEqualTo,
kCmpTypeNotEqualTo,
kCmpTypeGreaterOrEqualTo,
kCmpTypeGreaterTo,
};

/// <summary>
/// Implicit 0 to 6, so an unset operator reads as kOperTypeAdd.
/// </summary>
public enum NumberOperatorType
{
kOperTypeAdd,
kOperTypeSubtract, /*减*/
kOperTypeMultiply, /*乘*/
kOperTypeDivide, /*除*/
kOperTypeMin,	/*最小值*/
kOperTypeMax,	/*最大值*/
kOperTypeMod,	/*取模*/
}
}
