/*
 * Defines the enumerations shared by skills, camera effects, audio and scene triggers, each marked
 * [Serializable] and with an explicit integer on every member. The explicit numbers fix each
 * member's value regardless of declaration order, so data stored or sent as integers stays valid
 * when members are appended. Several groups cover the same ideas for different sides: the timing,
 * condition and result enums for client, server and combined use number their shared members
 * differently. Converting between them needs a mapping by member rather than a cast. Many enums
 * put a none or default member at zero, which is what an unassigned field of that type holds.
 */
using System;
using System.Xml.Serialization;

namespace PbLocal.Xml
{
	/// <summary>
	/// None is zero, so an unassigned JumpWordType field reads as None.
	/// </summary>
	[Serializable]
	public enum JumpWordType
	{
        JumpWordType_None = 0,

        /// <summary>
        /// Begin (1) and End (5) bracket the three hurt members 2 to 4, so a value v is one of them
        /// exactly when Begin &lt; v &lt; End. With End fixed at 5 and Miss at 6, another member
        /// inside the bracket would need renumbering.
        /// </summary>
        JumpWordType_Hurt_Type_Begin = 1,
        JumpWordType_Normal_Hurt = 2,
        JumpWordType_Accumulate_Hurt = 3,
        JumpWordType_Critical_Hurt = 4,
        JumpWordType_Hurt_Type_End = 5,

        JumpWordType_Miss_Hurt = 6,
        JumpWordType_Absorb_Hurt = 7,
        JumpWordType_Reply_Life = 8,
        JumpWordType_Drop_Base_Exp = 9,
        JumpWordType_Drop_Job_Exp = 10,
        JumpWordType_Immune_Hurt = 11,
        JumpWordType_Buff_Sp_Recover = 12,
        JumpWordType_Buff_Hp_Recover = 13,

        JumpWordType_Hurt_Block = 14,
        JumpWordType_Attr_Addition = 15,
        JumpWordType_Attr_Reduce = 16,
        /// <summary>
        /// The graded additions are consecutive (17 to 20), as are the reductions (21 to 24), so
        /// Addition_25 + k for k from 0 to 3 steps through 25, 50, 75 and 100. Each reduction is
        /// the matching addition plus 4, e.g. Addition_50 is 18 and Reduce_50 is 22.
        /// </summary>
        JumpWordType_Attr_Addition_25 = 17,
        JumpWordType_Attr_Addition_50 = 18,
        JumpWordType_Attr_Addition_75 = 19,
        JumpWordType_Attr_Addition_100 = 20,
        JumpWordType_Attr_Reduce_25 = 21,
        JumpWordType_Attr_Reduce_50 = 22,
        JumpWordType_Attr_Reduce_75 = 23,
        JumpWordType_Attr_Reduce_100 = 24,
        JumpWordType_Sonic_Blow = 25,
	}

	[Serializable]
	public enum CameraEffectType
	{
		/// <summary>
		/// RadialBlur is zero, the effect an unassigned field selects.
		/// </summary>
		CameraEffectType_RadialBlur = 0,
		CameraEffectType_WaveDistort = 1,
	}

	[Serializable]
	public enum CameraMotionSpace
	{
		/// <summary>
		/// World is zero, the space an unassigned field falls back to.
		/// </summary>
		CameraMotionSpace_World = 0,
		CameraMotionSpace_Self = 1,
		CameraMotionSpace_Camera = 2,
	}
	
	[Serializable]
	public enum ESkillBulletType
	{
		/// <summary>
		/// Anim is zero, the bullet kind that default data carries. Ring (3) and Rect (5) share
		/// names with ESkillRangeType members, but there Ring is 2 and Rect is 1, so values don't
		/// carry between the two enums by cast.
		/// </summary>
		ESkillBulletType_Anim = 0,
		ESkillBulletType_Unreal = 1,
		ESkillBulletType_Real = 2,
		ESkillBulletType_Ring = 3,
		ESkillBulletType_Hatred	= 4,
		ESkillBulletType_Rect = 5,
	}

    [Serializable]
    public enum ESkillTargetSelectType
    {
        ESkillTargetSelectType_Default = 0,         // 默认类型，主角配置的目标类型
        ESkillTargetSelectType_SortByDistance = 1,   // 按距离排序，距离由近到远
        ESkillTargetSelectType_Random = 2,            // 随机
    }

	[Serializable]
	public enum ESkillRangeType
	{
		/// <summary>
		/// Sector is zero, so range data that never sets this field reads as a sector.
		/// </summary>
		ESkillRangeType_Sector = 0,
		ESkillRangeType_Rect = 1,
		ESkillRangeType_Ring = 2,
		ESkillRangeType_DynamicRect = 3,
		ESkillRangeType_Infinity = 4,
		ESkillRangeType_CrossRect = 5,
	}

	[Serializable]
	public enum ESkillTargetType
	{
		/// <summary>
		/// Enemy is zero, so an unset target type reads as enemy rather than self (1).
		/// </summary>
		ESkillTargetType_enemy = 0,
		ESkillTargetType_self = 1,
		ESkillTargetType_friend = 2,  // can contain self
		ESkillTargetType_team = 3,
		ESkillTargetType_dead_friend = 4,
		ESkillTargetType_self_mob = 5,
	}

	[Serializable]
	public enum ESkillWarningType
	{
		/// <summary>
		/// Warning_None is zero, the level that unset data holds.
		/// </summary>
		ESkillWarningType_Warning_None = 0,
		ESkillWarningType_Warning_Target = 1,
		ESkillWarningType_Warning_Multiple = 2,
		ESkillWarningType_Warning_All = 3,
	}

	[Serializable]
	public enum ESkillMobFirerType
	{
		/// <summary>
		/// BuffHoster is 2 here but 3 in ESkillMobAttrType, and Target is 1 here but 2 there, so
		/// the two enums can't be converted into each other by value.
		/// </summary>
		kMobFirerType_Firer = 0,
		kMobFirerType_Target = 1,
        kMobFirerType_BuffHoster=2,
	}

	[Serializable]
	public enum ESkillMobAttrType
	{
		/// <summary>
		/// Config is zero, the attribute source an unassigned field selects.
		/// </summary>
		kMobAttrType_Config = 0,
		kMobAttrType_FirerSnapShot = 1,
		kMobAttrType_Target = 2,
        kMobAttrType_BuffHoster=3,
        kMobAttrType_BuffHosterSnapShot=4,
	}

	[Serializable]
	public enum ESkillMobMonsterType
	{
		/// <summary>
		/// NormalMonster is zero, the kind unset data selects.
		/// </summary>
		ESkillMobMonsterType_NormalMonster = 0,
		ESkillMobMonsterType_Dummy = 1,
		ESkillMobMonsterType_Trap = 2,					// 陷阱，不会反弹子弹和穿透
		ESkillMobMonsterType_Block = 3,					// 阻挡物，不会反弹子弹和穿透，另外玩家和怪物不能穿过
		ESkillMobMonsterType_LifeForm = 4,				// 活动型怪物，AI状态栈中怪物持续存在
	}

	[Serializable]
	public enum ESkillMobLifeType
	{
		ESkillMobLifeType_ESMLT_Normal = 0,				// 普通怪物
		ESkillMobLifeType_ESMLT_WithinSkill = 1,		// 释放buff内怪物
		ESkillMobLifeType_ESMLT_WithinSummoner = 2,		// 召唤者周身怪物
		ESkillMobLifeType_ESMLT_WithinBuff = 3,			// 释放召唤buff怪物
        ESkillMobLifeType_ESMLT_WithinOwner = 4,        // 释放召唤怪物用怪物
	}

	[Serializable]
	public enum ESkillMobPositionType
	{
		/// <summary>
		/// FIXED_OFFSET is zero, the placement unset data uses; RANDOM_CIRCLE is the only other
		/// choice.
		/// </summary>
		ESkillMobPositionType_FIXED_OFFSET = 0,			// 固定偏移
		ESkillMobPositionType_RANDOM_CIRCLE = 1,		// 随机圆形坐标
	}

	[Serializable]
	public enum ESkillCastType
	{
		ESkillCastType_None = 0,		// default
		ESkillCastType_Rotation = 1,	// scene based rotation
		ESkillCastType_Target = 2,		// target based
		ESkillCastType_Position = 3,	// position based
	}

	[Serializable]
	public enum ESkillCastPointType
	{
		/// <summary>
		/// FirerBase (0) and TargetBase (1) have the same numbers as ESkillFxType's FirerBased and
		/// TargetBased, while SceneBase (2) has no counterpart there.
		/// </summary>
		ESkillCastPointType_FirerBase = 0,	// default
		ESkillCastPointType_TargetBase = 1,
		ESkillCastPointType_SceneBase = 2,
	}

	[Serializable]
	public enum ESkillFxType
	{
		ESkillFxType_FirerBased = 0,	// default
		ESkillFxType_TargetBased = 1,
	}

	[Serializable]
	public enum ESkillFxPosition
	{
		/// <summary>
		/// Numeric order doesn't follow height: Middle (50%) is 0, Down (0%) is 1 and Up (100%) is
		/// 2. Compare positions by member, not by value, and map each to its fraction explicitly,
		/// e.g. Down to 0.0, Middle to 0.5 and Up to 1.0.
		/// </summary>
		ESkillFxPosition_Middle = 0,	// baseline to model 50%
		ESkillFxPosition_Down = 1,		// baseline to model 0%
		ESkillFxPosition_Up = 2,		// baseline to model 100%
	}

	[Serializable]
	public enum ESkillAffectDir
	{
		ESkillAffectDir_AttackDir = 0,	// attacker's direction
		ESkillAffectDir_ChargeDir = 1,	// charge's direction
	}

	[Serializable]
	public enum ESkillBeatBackType
	{
		/// <summary>
		/// AttackDir is zero, what an unassigned beat-back field holds.
		/// </summary>
		ESkillBeatBackType_AttackDir = 0,	// skillrelease + attach dir
		ESkillBeatBackType_RandomDir = 1,	// random
		ESkillBeatBackType_TargetDir = 2,	// skillrelease->target center + attach dir
		ESkillBeatBackType_Vertical = 3,	// vertical to attack dir
		ESkillBeatBackType_Horizontal = 4,	// horizontal to attack dir
	}

	[Serializable]
	public enum ESkillFxShowToType
	{
		/// <summary>
		/// ShowToSkillFirer is zero, the audience that unset data selects.
		/// </summary>
		ShowToSkillFirer		   = 0,
		ShowToSkillTarget		   = 1,
		ShowToEveryoneInSight	   = 2,
		ShowToSkillTargetTeammerber = 3,
	}

    [Serializable]
    public enum FxLifeTimeType
    {
        /// <summary>
        /// OnCreate is zero, the default for unset data.
        /// </summary>
        FxLifeTimeType_OnCreate = 0,
        FxLifeTimeType_OnDestroy = 1,
    }

    [Serializable]
    public enum EAudioChannel
    {
		/// <summary>
		/// Each nonzero member is a distinct power of two, so channels combine into one value with
		/// bitwise OR and are tested with AND. For example, Skill | Behit = 0x0004 | 0x0008 =
		/// 0x000C (12), and (12 &amp; Behit) != 0. The enum has no [Flags], so ToString on such a
		/// combination prints 12 rather than member names. Null (0) holds no channel bit.
		/// </summary>
		EAudioChannel_Null = 0x0000,
		EAudioChannel_Motion = 0x0001,
		EAudioChannel_Action = 0x0002,
		EAudioChannel_Skill = 0x0004,
		EAudioChannel_Behit = 0x0008,
		/// <summary>
		/// A further channel needs the next unused bit, 0x0020, for the members to stay combinable.
		/// </summary>
		EAudioChannel_SkillCombine = 0x0010,
    }

    [Serializable]
    public enum CameraFadeType
    {
        /// <summary>
        /// black is zero, the fade colour an unassigned field selects.
        /// </summary>
        black= 0,
        white=1,
    }

    [Serializable]
    public enum SceneTriggerTimingType
    {
        /// <summary>
        /// This list numbers timings differently from the client and server lists. ClickObject is 4
        /// here but 1 in ClientSceneTriggerTimingType, and ButtonFish is 8 here but 4 in
        /// ServerSceneTriggerTimingType. Only Init, PlayerEnter, PlayerButton and ButtonCook keep 0
        /// to 3 in both this list and the server list.
        /// </summary>
        SttimingTypeInit = 0,
        SttimingTypePlayerEnter = 1,
        SttimingTypePlayerButton = 2,
        SttimingTypeButtonCook = 3,
        SttimingTypeClickObject = 4,
        SttimingColliderEnter = 5,
        SttimingColliderExit = 6,
        SttimingColliderStay = 7,
        SttimingTypeButtonFish = 8,
        SttimingTypeServerEnter = 9,
        SttimingTypeClickUI = 10,
        SttimingTypeClientPlayerButton = 11,
        SttimingTypeWeatherChange = 12,
        SttimingTypeBigWorldGroup = 13,
        SttimingTypeTimer = 14,
        SttimingTypeServerStay = 15,
        SttimingTypeCreateMazeTransport = 16,
        SttimingTypeWaveEvent = 17,
        SttimingTypeAIEvent = 18,
        SttimingTypeCheckInCamera = 19,
        SttimingTypeFinishTempAnim = 20,
        SttimingTypeDoAction = 21,
        SttimingTypeDungeonsResult = 22,
        SttimingTypeCompleteCollect = 23,
        SttimingTypeServerAllStay = 24,
        SttimingTypeServerLeave = 25,
        SttimingTypeManualPhoto = 26,
    }

    [Serializable]
    public enum ClientSceneTriggerTimingType
    {
        CSttimingTypeInit = 0,
        CSttimingTypeClickObject = 1,
        /// <summary>
        /// The three collider timings are consecutive here (2 to 4) and in SceneTriggerTimingType
        /// (5 to 7), so each is 3 lower here. That offset doesn't hold for other members:
        /// CheckInCamera is 5 here and 19 there.
        /// </summary>
        CSttimingColliderEnter = 2,
        CSttimingColliderExit = 3,
        CSttimingColliderStay = 4,
        CSttimingTypeCheckInCamera = 5,
        CSttimingTypeDoAction = 6,
        CSttimingTypeClickUI = 7,
        CSttimingTypePlayerButton = 8,
        /// <summary>
        /// Only this list has FromServer and only the server list has FromClient;
        /// SceneTriggerTimingType has neither.
        /// </summary>
        CSttimingTypeFromServer = 9,
    }

    [Serializable]
    public enum ClientSceneTriggerConditionType
    {
        /// <summary>
        /// Invalid is zero, so an unassigned condition type reads as Invalid. Lua is 1 in all three
        /// condition lists, but ClientNpcDistance is 2 here and 8 in SceneTriggerConditionType.
        /// </summary>
        CSTConditionTypeInvalid = 0,
        CSTConditionTypeLua = 1,
        CSTConditionTypeClientNpcDistance = 2,
    }

    [Serializable]
    public enum SceneTriggerConditionLogicType
    {
        /// <summary>
        /// And is zero, so an unset logic type reads as And.
        /// </summary>
        SceneTriggerConditionLogicType_And = 0,    // と
        SceneTriggerConditionLogicType_Or = 1,     // 又は
    }

    [Serializable]
    public enum ServerSceneTriggerTimingType
    {
        SSttimingTypeInit = 0,
        SSttimingTypePlayerEnter = 1,
        SSttimingTypePlayerButton = 2,
        SSttimingTypeButtonCook = 3,
        SSttimingTypeButtonFish = 4,
        SSttimingTypeServerEnter = 5,
        SSttimingTypeWeatherChange = 6,
        SSttimingTypeBigWorldGroup = 7,
        SSttimingTypeTimer = 8,
        SSttimingTypeServerStay = 9,
        SSttimingTypeCreateMazeTransport = 10,
        SSttimingTypeWaveEvent = 11,
        SSttimingTypeAIEvent = 12,
        SSttimingTypeDungeonsResult = 13,
        SSttimingTypeFinishTempAnim = 14,
        SSttimingTypeCompleteCollect = 15,
        SSttimingTypeServerAllStay = 16,
        SSttimingTypeServerLeave = 17,
        SSttimingTypeManualPhoto = 18,
        /// <summary>
        /// ClickUI has a different number in each of the three timing lists: 19 here, 10 in
        /// SceneTriggerTimingType and 7 in the client list.
        /// </summary>
        SSttimingTypeClickUI = 19,
        /// <summary>
        /// Members 20 to 26, FromClient through DelayCheckEnter, exist only in this list and have
        /// no member in SceneTriggerTimingType.
        /// </summary>
        SSttimingTypeFromClient = 20,
        SSttimingTypeFromSceneRecord = 21,
        SSttimingTypeEnterDungeons = 22,
        SSttimingTypeWaveBegin = 23,
        SSttimingTypeWaveEnd = 24,
        SSttimingTypeRangeTimedTrigger = 25,
        SSttimingTypeDelayCheckEnter = 26,
    }

    [Serializable]
    public enum ServerSceneTriggerConditionType 
    {
        /// <summary>
        /// Matches SceneTriggerConditionType by value up to CheckElfId (7). From CarryItem on,
        /// values here are one lower because this list has no ClientNpcDistance, e.g. CheckBuff is
        /// 9 here and 10 there. CanTransferToState through IsActivityOpen (11 to 14) have no
        /// counterpart there, and 11 there means CheckSpecialEntity.
        /// </summary>
        SSTConditionTypeInvalid = 0,
        SSTConditionTypeLua = 1,
        SSTConditionTypeWeather = 2,
        SSTConditionTypeTemperature = 3,
        SSTConditionTypeAwardTimes = 4,
        SSTConditionTypeTimeRange = 5,
        SSTConditionTypeCheckState = 6,
        SSTConditionTypeCheckElfId = 7,
        SSTConditionTypeCarryItem = 8,
        SSTConditionTypeCheckBuff = 9,
        SSTConditionTypeCheckSpecialEntity = 10,
        SSTConditionTypeCanTransferToState = 11,
        SSTConditionTypeStayNum = 12,
        SSTConditionTypeIsInFight = 13,
        SSTConditionTypeIsActivityOpen = 14,
    }

    [Serializable]
    public enum ClientSceneTriggerResultType
    {
        /// <summary>
        /// ToServerGroup is zero, as is the server list's ToClientGroup. The other members are
        /// numbered independently of ServerSceneTriggerResultType, e.g. ShowTVNotice is 7 here and
        /// 14 there.
        /// </summary>
        CSTResultTypeToServerGroup = 0,
        CSTResultTypeClientLuaMessage = 1,
        CSTResultTypePhotoWall = 2,
        CSTResultTypeAutoCameraEnter = 3,
        CSTResultTypeAutoCameraExit = 4,
        CSTResultTypeAutoCameraStay = 5,
        CSTResultTypeCountDownTakePhoto = 6,
        CSTResultTypeShowTVNotice = 7,
        CSTResultTypeCommandScript = 8,
        CSTResultTypeCameraFade = 9,
        CSTResultTypeChangeLightMap = 10,
        CSTResultTypeClientFindElf = 11,
        CSTResultTypeObjAnimation = 12,
        CSTResultTypeTimer = 13,
        CSTResultTypeEnableOrDisableGroup = 14,
        CSTResultTypeEnableGuide = 15,
        CSTResultTypeDisableGuide = 16,
        CSTResultTypeEnableScene = 17,
        CSTResultTypeDisableScene = 18,
        CSTResultTypeEnableSkyBox = 19,
        CSTResultTypeDisableSkyBox = 20,
        CSTResultTypePlayAudio = 21,
        /// <summary>
        /// SwitchSkyBox is 22 here and 51 in the server list.
        /// </summary>
        CSTResultTypeSwitchSkyBox = 22,
    }
    
    [Serializable]
    public enum ServerSceneTriggerResultType
    {
        /// <summary>
        /// Compared with SceneTriggerResultType, only TransPosition (1) and Lua (2) are the same
        /// member at the same number. TeleportDoor is 3 here and 10 there, and Seat is 4 here and 3
        /// there, so values must be translated member by member.
        /// </summary>
        SSTResultTypeToClientGroup = 0,
        SSTResultTypeTransPosition = 1,
        SSTResultTypeLua = 2,
        SSTResultTeleportDoor = 3,
        SSTResultTypeSeat = 4,
        SSTResultTypePlat = 5,
        SSTResultTypeFood = 6,
        SSTResultTypeChopping = 7,
        SSTResultTypePot = 8,
        SSTResultTypeFishpond = 9,
        SSTResultTypeBackLastScene = 10,
        SSTResultTypeArenaChangeFightGroup = 11,
        SSTResultTypeSummonMonster = 12,
        SSTResultTypeSceneAIEvent = 13,
        SSTResultTypeShowTVNotice = 14,
        SSTResultTypeAward = 15,
        SSTResultTypeCollectionWave = 16,
        SSTResultTypeWaveRefresh = 17,
        SSTResultTypeWaveRefreshReset = 18,
        SSTResultTypeChargePower = 19,
        SSTResultTypeAddBuff = 20,
        SSTResultTypeResetWaves = 21,
        SSTResultTypeAnimation = 22,
        SSTResultTypeCameraFade = 23,
        SSTResultTypeCreateMazeTransport = 24,
        SSTResultTypeChangeLightMap = 25,
        SSTResultTypeTimeline = 26,
        SSTResultTypeAirWall = 27,
        SSTResultTypeDestroyObj = 28,
        SSTResultTypeSetVisible = 29,
        SSTResultTypeElf = 30,
        SSTResultTypeTempChangeAnim = 31,
        SSTResultTypeCreateObj = 32,
        SSTResultTypeCarryTaskFinish = 33,
        SSTResultTypeObjAnimation = 34,
        SSTResultTypeDungeonsEnd = 35,
        SSTResultTypeEnableOrDisableGroup = 36,
        SSTResultTypeDungeonsEnter = 37,
        SSTResultTypeResetDungeons = 38,
        /// <summary>
        /// Timer is 39 here, 8 in SceneTriggerResultType and 13 in the client result list.
        /// </summary>
        SSTResultTypeTimer = 39,
        SSTResultTypeEnableGuide = 40,
        SSTResultTypeDisableGuide = 41,
        SSTResultTypeWaveEvent = 42,
        SSTResultTypeFireSceneEvents = 43,
        SSTResultTypeRecordSceneTriggerState = 44,
        STResultTypeKillWaves = 45,
        SSTResultTypeDelBuff = 46,
        SSTResultTypeTransferToState = 47,
        SSTResultTypeCallBackById = 48,
        SSTResultTypeRecordSceneTriggerStateIndividual = 49,
        SSTResultTypeAdventureTaskRecord = 50,
        SSTResultTypeSwitchSkyBox = 51,
    }
    
    [Serializable]
    public enum SceneTriggerConditionType
    {
        STConditionTypeInvalid = 0,
        STConditionTypeLua = 1,
        STConditionTypeWeather = 2,
        STConditionTypeTemperature = 3,
        STConditionTypeAwardTimes = 4,
        STConditionTypeTimeRange = 5,
        STConditionTypeCheckState = 6,
        STConditionTypeCheckElfId = 7,
        /// <summary>
        /// ClientNpcDistance at 8 is what puts CarryItem, CheckBuff and CheckSpecialEntity one
        /// higher here than in ServerSceneTriggerConditionType.
        /// </summary>
        STConditionTypeClientNpcDistance = 8,
        STConditionTypeCarryItem = 9,
        STConditionTypeCheckBuff = 10,
        STConditionTypeCheckSpecialEntity = 11,
    }

    [Serializable]
    public enum SceneTriggerResultType
    {
        /// <summary>
        /// None is zero, what an unassigned field holds. Values stop at ResetDungeons (47), so
        /// later server results such as SwitchSkyBox (51 in the server list) have no member here.
        /// </summary>
        STResultTypeNone = 0,
        STResultTypeTransPosition = 1,
        STResultTypeLua = 2,
        STResultTypeSeat = 3,
        STResultTypePlat = 4,
        STResultTypeFood = 5,
        STResultTypeChopping = 6,
        STResultTypePot = 7,
        STResultTypeTimer = 8,
        STResultTypeClientLuaMessage = 9,
        STResultTypeTeleportDoor = 10,
        STResultTypeAutoCameraEnter = 11,
        STResultTypeAutoCameraExit = 12,
        STResultTypeAutoCameraStay = 13,
        STResultTypePhotoWall = 14,
        STResultTypeFishpond = 15,
        STResultTypeBackLastScene = 16,
        STResultTypeArenaChangeFightGroup = 17,
        STResultTypeSummonMonster = 18,
        STResultTypeSceneAIEvent = 19,
        STResultTypeCountDownTakePhoto = 20,
        STResultTypeShowTVNotice = 21,
        STResultTypeAward = 22,
        STResultTypeCollectionWave = 23,
        STResultTypeWaveRefresh = 24,
        STResultTypeWaveRefreshReset = 25,
        STResultTypeChargePower = 26,
        STResultTypeCommandScript = 27,
        STResultTypeAddBuff = 28,
        STResultTypeResetWaves = 29,
        STResultTypeAniamtion = 30,
        STResultTypeCameraFade = 31,
        STResultTypeCreateMazeTransport = 32,
        STResultTypeChangeLightMap = 33,
        STResultTypeTimeline = 34,
        STResultTypeAirWall = 35,
        STResultTypeDestroyObj = 36,
        STResultTypeSetVisible = 37,
        STResultTypeElf = 38,
        STResultTypeTempChangeAnim = 39,
        STResultTypeCreateObj = 40,
        STResultTypeClientFindElf = 41,
        STResultTypeCarryTaskFinish = 42,
        STResultTypeObjAnimation = 43,
        STResultTypeDungeonsEnd = 44,
        STResultTypeEnableOrDisableGroup = 45,
        STResultTypeDungeonsEnter = 46,
        STResultTypeResetDungeons = 47,
    }

    [Serializable]
    public enum SceneTriggerRunResultsType
    {
        /// <summary>
        /// Each ByEntity member is its plain form plus 2: Sequence 2 pairs with SequenceByEntity 4,
        /// and SequenceBreak 3 pairs with SequenceBreakByEntity 5. None (0) is the unset value.
        /// </summary>
        SceneTriggerRunResultsType_None = 0,
        SceneTriggerRunResultsType_Random = 1,
        SceneTriggerRunResultsType_Sequence = 2,
        SceneTriggerRunResultsType_SequenceBreak = 3,
        SceneTriggerRunResultsType_SequenceByEntity = 4,
        SceneTriggerRunResultsType_SequenceBreakByEntity = 5,
    }

    [Serializable]
    public enum SceneTriggerTimeType
    {
        /// <summary>
        /// Real is zero, so timing reads as real time unless data selects Game.
        /// </summary>
        SceneTriggerTimeTypeReal = 0,
        SceneTriggerTimeTypeGame = 1,
    }

    [Serializable]
    public enum SceneTriggerGroupParamType
    {
        /// <summary>
        /// RoleNum is the only member and is zero, so a field of this type, set or unset, reads as
        /// RoleNum unless some other integer is cast in.
        /// </summary>
        STGroupParamTypeRoleNum = 0,
    }

    [Serializable]
    public enum SceneTriggerObjectOpType
    {
        /// <summary>
        /// Numbered from zero with no None member, so an unassigned field already selects
        /// PlayerEnter. PlayerEnter is 0 here and 1 in SceneTriggerTimingType, while ButtonFish
        /// happens to be 8 in both, so no fixed offset converts between them.
        /// </summary>
        StoOpTypePlayerEnter = 0,
        StoOpTypePlayerButton = 1,
        StoOpTypeButtonCook = 2,
        StoOpTypeSeat = 3,
        StoOpTypeClickableObject = 4,
        StoOpTypeClientCollider = 5,
        StoOpTypePhotoWall = 6,
        StoOpTypeServerEnter = 7,
        StoOpTypeButtonFish = 8,
        StoOpTypeAutoCamera = 9,
        StoOpTypeCountDownTakePhoto = 10,
        StoOpTypeClickClientPlayerButton = 11,
        StoOpTypeServerStay = 12,
        StoOpTypeMazeTransport = 13,
        StoOpTypeAirWall = 14,
        StoOpTypeCreateCheckInCamera = 15,
        StoOpTypeObjAnimation = 16,
        StoOpTypeServerAllStay = 17,
        StoOpTypeServerLeave = 18,
        StoOpTypeCheckSpecialEntity = 19,
        StoOpTypeManualPhoto = 20,
        StoOpTypeServerRangeTimedTrigger = 21,
        StoOpTypeServerDelayCheckEnter = 22,
        StoOpTypeCreateSceneTriggerObject = 23,
        StoOpTypeDeleteSceneTriggerObject = 24,
    }

    [Serializable]
    public enum SceneTriggerObjectShapeType
    {
        /// <summary>
        /// Cube is zero, the shape that unset data selects.
        /// </summary>
        StObjectShapeTypeCube = 0,
        StObjectShapeTypeSphere = 1,
    }

    [Serializable]
    public enum SSceneTriggerFirerSceneEvent
    {
        /// <summary>
        /// Default is zero, what an unassigned field holds.
        /// </summary>
        SSceneTriggerFirerSceneEvent_Default = 0,
        SSceneTriggerEnterBossRoom = 1,
        SSceneTriggerLeaveBossRoom = 2,
    }

    [Serializable]
    public enum RecordSSceneTriggerState
    {
        /// <summary>
        /// SkyBox is zero and there is no None member, so an unassigned field selects SkyBox.
        /// </summary>
        RecordSSceneTriggerState_SkyBox = 0,
        RecordSSceneTriggerState_GameObject = 1,
        RecordSSceneTriggerState_MiniMap = 2,
        RecordSSceneTriggerState_PlayAudio = 3,
    }

	[Serializable]
	public enum SceneSpawnType
	{
		SceneSpawnType_Spawn_Source_Monster = 0,	// 怪物
		SceneSpawnType_Spawn_Source_Wall = 1,   		// 阻挡物(这个不是MONSTER)
		SceneSpawnType_Spawn_Source_Npc = 2,		// NPC
		SceneSpawnType_Spawn_Source_Collect = 3,	// 采集物
		SceneSpawnType_Spawn_Source_WaveTable = 4,	// 刷怪组ID
		SceneSpawnType_Spawn_Source_WaveEntity = 5,	// 刷怪点ID
		/// <summary>
		/// Keeping this member at 6 leaves DropBuff at 7 and every later member at its number.
		/// </summary>
		SceneSpawnType_Spawn_Source_Event = 6,		// 事件【废弃】
		SceneSpawnType_Spawn_Source_DropBuff = 7,	// buff掉落
		SceneSpawnType_Spawn_Source_TriggerObject = 8,// 场景触发器对象
		SceneSpawnType_Spawn_Source_WaveBegin = 9,
        SceneSpawnType_Spawn_Source_SceneTriggerGroupEvent = 10,	// 场景触发器组事件
		SceneSpawnType_Spawn_Source_RandomNpc = 11,
	}

    [Serializable]
    public enum SceneTriggerClickType
    {
        /// <summary>
        /// PhotoWall is the only member and is zero.
        /// </summary>
        PhotoWall = 0,
    }
    
    [Serializable]
    public enum SceneWallType
    {
		/// <summary>
		/// TransPosition is zero, so an unassigned wall type reads as TransPosition rather than
		/// AirWall (1).
		/// </summary>
		SceneWallType_TransPosition = 0,	// 传送门
		SceneWallType_AirWall = 1,        	// 阻挡物
		SceneWallType_TransAres = 2,		// 返回大世界传送门
		SceneWallType_FogTrigger = 3,		// 迷雾触发器
		SceneWallType_SceneObj = 4,			// 场景中的物体
        SceneWallType_Photo = 5,            // 拍照区域
        SceneWallType_CutScene = 6,         // 过场CG
        SceneWallType_RealPortal = 7,       // 真实传送门
        SceneWallType_Collection = 8,       // 采集点
        SceneWallType_BattlePowerStone = 9, // 战力辉石
        SceneWallType_BattleSummonStone = 10, // 召唤辉石
        SceneWallType_Fishpond = 11,        //鱼塘区域
		SceneWallType_AnimWall = 12,		// 动画物体
		SceneWallType_DungeonResult = 13,	// 地下城结算后4为牺牲队伍最后一位存活预留,其他扩展参数时候再看后面的队伍扩展的编码解码问题
		SceneWallType_EnterDungeons = 14,	// 进入地下城
		SceneWallType_AddBuff = 15,			// 给就近的敌人上buff/给就近的友军上buff
		SceneWallType_DungeonEnd = 16,		// 地下城结算点触发器
		SceneWallType_CheckBuff = 17,		// 检查buff
		SceneWallType_BossTriggerReset = 18,	// boss触发器重置
		SceneWallType_ResetDungeons = 19,   // 重置地下城
        SceneWallType_DistortedLight = 20,  // 扭曲光
        SceneWallType_RoundTransfer = 21,    // 绕一圈传送点
    }

    [Serializable]
    public enum SceneDirectionType
    {
        SceneDirectionTypeNone = 0,    // None
        SceneDirectionTypeUp = 1,      // Up
        SceneDirectionTypeLeft = 2,    // Left
        SceneDirectionTypeRight = 3,   // Right
        SceneDirectionTypeDown = 4,    // Down
        /// <summary>
        /// Max (5) is one past Down and equals the count of members before it, so it can bound a
        /// loop over directions or size a per-direction array.
        /// </summary>
        SceneDirectionTypeMax = 5,
    }
    
    [Serializable]
    public enum SceneTriggerTimelineType
    {
        /// <summary>
        /// Single is zero, the audience an unset field selects.
        /// </summary>
        Single = 0,        // 单人
        Team = 1,          // 队伍
        All = 2,           // 所有人
    }

    [Serializable]
    public enum StayTimerType
    {
        /// <summary>
        /// Loop is zero, so a timer whose type is never set reads as looping rather than running
        /// once.
        /// </summary>
        StayTimerTypeLoop = 0,     // 循环执行
        StayTimerTypeOne = 1,           // 只执行一次
    }

    [Serializable]
    public enum SceneDistortedLightType
    {
        SceneDistortedLightType_LightSource = 0,//光源
        SceneDistortedLightType_Mirror = 1, //镜子
        /// <summary>
        /// End (2) is one past Mirror and equals the number of kinds before it.
        /// </summary>
        SceneDistortedLightType_End = 2,
    }

    /// <summary>
    /// 刷怪触发类型
    /// </summary>
    [Serializable]
    public enum ScenePreWaveOptionType
    {
        /// <summary>
        /// None is zero. PreWaveType's WaitEvent is 2 but WaitEvent here is 1, so the two wave
        /// enums don't convert by cast.
        /// </summary>
        PreWaveOptionTypeNone = 0,          // 无
        PreWaveOptionTypeWaitEvent = 1,     // 等事件
        PreWaveOptionTypeAnd = 2,           // [and] [wave1] [wave2] ... [
        PreWaveOptionTypeOr = 3,            // [or] [wave1] [wave2] ... [
        PreWaveOptionTypeTaskEvent = 4,     // [taskevent] [taskstate] [none/and/or] [wave1] [wave2] ... [
        PreWaveOptionTypeTriggerEvent = 5,  // [scenetriggerevent] [sceneevent name hashcode] [none/and/or] [wave1] [wave2] ... [
    }

    [Serializable]
    public enum ScenePatrolType
    {
        /// <summary>
        /// None is zero, what an unassigned patrol field holds.
        /// </summary>
        ScenePatrolType_None = 0,           // 无
        ScenePatrolType_Once = 1,           // 到达终点后消失
        ScenePatrolType_Circle = 2,         //环状循环移动
        ScenePatrolType_PingPong = 3,       // 到点后反向移动
    }

    [Serializable]
    public enum LocalNameType
    {
        /// <summary>
        /// None is zero, the default for unset name data.
        /// </summary>
        kLocalNameTypeNone = 0,
        kLocalNameTypeID = 1,
        kLocalNameTypeKey = 2,
        kLocalNameTypeCusmStr = 3,
    }

    [Serializable]
    public enum MEntityTypeentityType
    {
        /// <summary>
        /// Monster is zero and there is no None member, so an unassigned field reads as Monster.
        /// </summary>
        kType_Monster = 0,
        kType_Role = 1,
        kType_Npc = 2,
        kType_Mercenary = 3,
    }

    [Serializable]
    public enum MCampTypecampType
    {
        /// <summary>
        /// Enemy is zero, the camp an unassigned field selects.
        /// </summary>
        kCamp_Enemy = 0,
        kCamp_Friend = 1,
        kCamp_Team = 2,
        kCamp_All = 3,
    }

    [Serializable]
    public enum TVShowSendTargetType
    {
        /// <summary>
        /// Each member has the same number and suffix as in ServerSendTargetType, e.g. Team is 1 in
        /// both, so an integer cast between the two keeps the meaning. This holds only while both
        /// lists change together.
        /// </summary>
        TVShowSendTargetTypeOneRole = 0,
        TVShowSendTargetTypeTeam = 1,
        TVShowSendTargetTypeRolesInView = 2,
        TVShowSendTargetTypeAllRoleInScene = 3,
        TVShowSendTargetTypeDynamicFriend = 4,
        TVShowSendTargetTypeDynamicEnemy = 5,
    }

    [Serializable]
    public enum ServerSendTargetType
    {
        ServerSendTargetTypeOneRole = 0,
        ServerSendTargetTypeTeam = 1,
        ServerSendTargetTypeRolesInView = 2,
        ServerSendTargetTypeAllRoleInScene = 3,
        ServerSendTargetTypeDynamicFriend = 4,
        ServerSendTargetTypeDynamicEnemy = 5,
    }

    [Serializable]
    public enum NodeType
    {
        /// <summary>
        /// Values run from 0 to 50 without gaps, so every integer in that range names a member; a
        /// further node kind takes 51 and leaves existing numbers unchanged.
        /// </summary>
        Sequence = 0,
        Selector = 1,
        ReturnSuccess = 2,
        ReturnFailure = 3,
        MAICheckTarget = 4,
        MAITargetFilterBuff = 5,
        MAITargetFilterDefAttr = 6,
        MAITargetFilterEntityType = 7,
        MAITargetFilterHP = 8,
        MAITargetFilterLocation = 9,
        MAITargetFindByCamp = 10,
        MAITargetFindEnd = 11,
        MAICastSkill = 12,
        MAIGetAutoSlotSkillTreeName = 13,
        MAIHasExistSkill = 14,
        MAISelectAutoUISkill = 15,
        MAISelectMainUISkill = 16,
        MAIDynamicTreeReference = 17,
        MAIFloatComparison = 18,
        MAISelfCompareByBuff = 19,
        MAISkillLuaContion = 20,
        MAIVector3Distance = 21,
        MAIAutoFollow = 22,
        MAIGetFollowTargetDistance = 23,
        MAISplit = 24,
        MAIAutoBattleCenterPosition = 25,
        MAIEntityPosition = 26,
        MAINavigationTo = 27,
        MAIIsAutoFollow = 28,
        MAIAutoBattleCastSkill = 29,
        MAIAutoHpMana = 30,
        MAINotSkillState = 31,
        MAISelfCompareByHP = 32,
        MAISelfIsTransfigure = 33,
        MAIAutoFollowGetAttackMeTargets = 34,
        MAIAutoFollowGetAttackTeamMateTargets = 35,
        MAIAutoFollowGetCaptainTargets = 36,
        BehaviorTreeReference = 37,
        ConditionalEvaluator = 38,
        Inverter = 39,
        SelectSkill = 40,
        EntryTask = 41,
        MAICheckSelfEntityType = 42,
        MAIAutoFollowGetOwnerTargets = 43,
        MAIClearTargets = 44,
        MAIGetBuffInfo = 45,
        MAIIntComparison = 46,
        MAICheckSkillHatedType = 47,
        MAITargetFilterBuffState = 48,
        MAIGetSkillInfo = 49,
        MAICheckBuffState = 50,
    }

	[Serializable]
	public enum CallBackByIdType
	{
		/// <summary>
		/// BlackCurtainType is zero, the default for unset data.
		/// </summary>
		BlackCurtainType = 0,
		StoryBoardType = 1, 
	}

    [Serializable]
    public enum ETargetTabTypesortType
    {
        /// <summary>
        /// TAB_BY_NULL is zero, so an unset sort type reads as no sorting.
        /// </summary>
        TAB_BY_NULL = 0, // 无
        TAB_BY_RNG = 1,  // 距离最近
        TAB_BY_HP = 2,  // 血量最低
    }

    [Serializable]
    public enum MHPValueTypehpValueType
    {
        /// <summary>
        /// kHP_Value is zero, so an unassigned field reads as an absolute value rather than a
        /// percentage.
        /// </summary>
        kHP_Value = 0, // 具体数值
        kHP_Percent = 1, // 血量百分比
    }
    
    [Serializable]
    public enum MNumberComparisonTypehpCmpType
    {
        /// <summary>
        /// Six comparisons including NotEqualTo at 3, so GreaterOrEqualTo is 4 here while
        /// BiggerAndEqual is 3 in ComparisonTypecomparisonType. Convert by member, not by number.
        /// </summary>
        kCmpTypeLessThan = 0, // 小于
        kCmpTypeLessOrEqualTo = 1, // 小于等于
        kCmpTypeEqualTo = 2, // 等于
        kCmpTypeNotEqualTo = 3, // 不等于
        kCmpTypeGreaterOrEqualTo = 4, // 大于等于
        kCmpTypeGreaterTo = 5, // 大于
    }

	[Serializable]
	public enum MExistTypeexistType
	{
		/// <summary>
		/// kSkill_AutoSlot is zero, the default for unset data.
		/// </summary>
		kSkill_AutoSlot = 0,
		kSkill_MainUISlot = 1,
		kSkill_Open = 2,
	}

    [Serializable]
    public enum ComparisonTypecomparisonType
    {
        /// <summary>
        /// Ordered from Less up to Bigger, the reverse of CompareNumberType, where Bigger is 0 and
        /// Less is 3. Casting the value 0 from one to the other turns Less into Bigger.
        /// </summary>
        Less = 0, // ＜
        LessAndEqual = 1, // ＜=
        Equal = 2, // ＝
        BiggerAndEqual = 3, // >=
        Bigger = 4, // ＞
    }

    [Serializable]
    public enum CompareNumberType
    {
        /// <summary>
        /// Equal is 2 in both five-member comparison lists, but every other member differs, e.g.
        /// LessOrEqual is 4 here while LessAndEqual is 1 in ComparisonTypecomparisonType.
        /// </summary>
        Bigger = 0, // ＞
        BiggerOrEqual = 1, // ＞＝
        Equal = 2, // ＝
        Less = 3, // ＜
        LessOrEqual = 4, // ＜＝
    }
}
