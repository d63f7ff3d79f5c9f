/*
 * Declares the numbered values that name node kinds, scene trigger states, conditions, operations,
 * results, spawn sources and related options, each member pairing a C# name with the string in its
 * Google.Protobuf OriginalName attribute. Protobuf binary encoding stores only the number, while
 * Google.Protobuf's JSON formatter and parser use the attribute string, so both the numbers and
 * the strings must stay fixed for data already written to read back the same way. The enums hold
 * no state and have no call order between them. Every enum here has a member at 0, the value C#
 * gives an enum field that was never assigned.
 */
using Google.Protobuf.Reflection;

namespace PbLocal
{
    /// <summary>
    /// Values run from 0 to 50 with no gaps, so the next unused number is 51. The C# names
    /// lowercase the letters after a leading run of capitals, so the attribute "MAICheckTarget"
    /// becomes the member MaicheckTarget; JSON reads and writes the attribute string, not the
    /// member name.
    /// </summary>
    public enum NodeType
    {
        /// <summary>
        /// Because 0 is the C# default, a NodeType that was never assigned reads as Sequence rather
        /// than as a separate empty value.
        /// </summary>
        [OriginalName("Sequence")] Sequence = 0,
        [OriginalName("Selector")] Selector = 1,
        [OriginalName("ReturnSuccess")] ReturnSuccess = 2,
        [OriginalName("ReturnFailure")] ReturnFailure = 3,
        /// <summary>
        /// From here the attribute strings keep MAI in capitals while the member names spell it
        /// Mai, so search JSON data by the attribute string and C# code by the member name.
        /// </summary>
        [OriginalName("MAICheckTarget")] MaicheckTarget = 4,
        [OriginalName("MAITargetFilterBuff")] MaitargetFilterBuff = 5,
        [OriginalName("MAITargetFilterDefAttr")] MaitargetFilterDefAttr = 6,
        [OriginalName("MAITargetFilterEntityType")] MaitargetFilterEntityType = 7,
        [OriginalName("MAITargetFilterHP")] MaitargetFilterHp = 8,
        [OriginalName("MAITargetFilterLocation")] MaitargetFilterLocation = 9,
        [OriginalName("MAITargetFindByCamp")] MaitargetFindByCamp = 10,
        [OriginalName("MAITargetFindEnd")] MaitargetFindEnd = 11,
        [OriginalName("MAICastSkill")] MaicastSkill = 12,
        [OriginalName("MAIGetAutoSlotSkillTreeName")] MaigetAutoSlotSkillTreeName = 13,
        [OriginalName("MAIHasExistSkill")] MaihasExistSkill = 14,
        [OriginalName("MAISelectAutoUISkill")] MaiselectAutoUiskill = 15,
        [OriginalName("MAISelectMainUISkill")] MaiselectMainUiskill = 16,
        /// <summary>
        /// MaidynamicTreeReference (17) and BehaviorTreeReference (37) are distinct numbers, so a
        /// switch case for one does not match the other.
        /// </summary>
        [OriginalName("MAIDynamicTreeReference")] MaidynamicTreeReference = 17,
        [OriginalName("MAIFloatComparison")] MaifloatComparison = 18,
        [OriginalName("MAISelfCompareByBuff")] MaiselfCompareByBuff = 19,
        [OriginalName("MAISkillLuaContion")] MaiskillLuaContion = 20,
        [OriginalName("MAIVector3Distance")] Maivector3Distance = 21,
        [OriginalName("MAIAutoFollow")] MaiautoFollow = 22,
        [OriginalName("MAIGetFollowTargetDistance")] MaigetFollowTargetDistance = 23,
        [OriginalName("MAISplit")] Maisplit = 24,
        [OriginalName("MAIAutoBattleCenterPosition")] MaiautoBattleCenterPosition = 25,
        [OriginalName("MAIEntityPosition")] MaientityPosition = 26,
        [OriginalName("MAINavigationTo")] MainavigationTo = 27,
        [OriginalName("MAIIsAutoFollow")] MaiisAutoFollow = 28,
        [OriginalName("MAIAutoBattleCastSkill")] MaiautoBattleCastSkill = 29,
        [OriginalName("MAIAutoHpMana")] MaiautoHpMana = 30,
        [OriginalName("MAINotSkillState")] MainotSkillState = 31,
        [OriginalName("MAISelfCompareByHP")] MaiselfCompareByHp = 32,
        [OriginalName("MAISelfIsTransfigure")] MaiselfIsTransfigure = 33,
        [OriginalName("MAIAutoFollowGetAttackMeTargets")] MaiautoFollowGetAttackMeTargets = 34,
        [OriginalName("MAIAutoFollowGetAttackTeamMateTargets")] MaiautoFollowGetAttackTeamMateTargets = 35,
        [OriginalName("MAIAutoFollowGetCaptainTargets")] MaiautoFollowGetCaptainTargets = 36,
        /// <summary>
        /// Numbers follow the order of addition, not the kind of node. The MAI-prefixed values stop
        /// at 36, and 37 to 41 have other names, so a range check such as 4 to 36 does not cover
        /// every MAI-prefixed value.
        /// </summary>
        [OriginalName("BehaviorTreeReference")] BehaviorTreeReference = 37,
        [OriginalName("ConditionalEvaluator")] ConditionalEvaluator = 38,
        [OriginalName("Inverter")] Inverter = 39,
        [OriginalName("SelectSkill")] SelectSkill = 40,
        [OriginalName("EntryTask")] EntryTask = 41,
        /// <summary>
        /// The MAI-prefixed values resume here at 42 and run to 50.
        /// </summary>
        [OriginalName("MAICheckSelfEntityType")] MaicheckSelfEntityType = 42,
        [OriginalName("MAIAutoFollowGetOwnerTargets")] MaiautoFollowGetOwnerTargets = 43,
        [OriginalName("MAIClearTargets")] MaiclearTargets = 44,
        [OriginalName("MAIGetBuffInfo")] MaigetBuffInfo = 45,
        [OriginalName("MAIIntComparison")] MaiintComparison = 46,
        [OriginalName("MAICheckSkillHatedType")] MaicheckSkillHatedType = 47,
        [OriginalName("MAITargetFilterBuffState")] MaitargetFilterBuffState = 48,
        [OriginalName("MAIGetSkillInfo")] MaigetSkillInfo = 49,
        /// <summary>
        /// At 50 this is the highest value. A new member needs a number not used above, because
        /// reusing one would make stored data decode as a different node kind.
        /// </summary>
        [OriginalName("MAICheckBuffState")] MaicheckBuffState = 50,
    }

    /// <summary>
    /// Each attribute string is the enum name plus an underscore plus the member name, so SkyBox
    /// appears in JSON as RecordSSceneTriggerState_SkyBox.
    /// </summary>
    public enum RecordSSceneTriggerState
    {
        /// <summary>
        /// SkyBox holds 0, so an unset state reads as SkyBox.
        /// </summary>
        [OriginalName("RecordSSceneTriggerState_SkyBox")] SkyBox = 0,
        [OriginalName("RecordSSceneTriggerState_GameObject")] GameObject = 1,
        [OriginalName("RecordSSceneTriggerState_MiniMap")] MiniMap = 2,
        [OriginalName("RecordSSceneTriggerState_PlayAudio")] PlayAudio = 3,
    }

    /// <summary>
    /// The prefix pattern is not uniform here: value 0 carries the enum name and an underscore,
    /// while values 1 and 2 use a shorter SSceneTrigger prefix without one.
    /// </summary>
    public enum SSceneTriggerFirerSceneEvent
    {
        [OriginalName("SSceneTriggerFirerSceneEvent_Default")] Default = 0,
        /// <summary>
        /// The member names turn the capital run "SScene" into "Sscene", giving
        /// SsceneTriggerEnterBossRoom.
        /// </summary>
        [OriginalName("SSceneTriggerEnterBossRoom")] SsceneTriggerEnterBossRoom = 1,
        [OriginalName("SSceneTriggerLeaveBossRoom")] SsceneTriggerLeaveBossRoom = 2,
    }

    /// <summary>
    /// The attribute strings carry the SceneDirectionType prefix with no underscore, which the
    /// member names drop, so Up is written as SceneDirectionTypeUp.
    /// </summary>
    public enum SceneDirectionType
    {
        [OriginalName("SceneDirectionTypeNone")] None = 0,
        [OriginalName("SceneDirectionTypeUp")] Up = 1,
        [OriginalName("SceneDirectionTypeLeft")] Left = 2,
        [OriginalName("SceneDirectionTypeRight")] Right = 3,
        [OriginalName("SceneDirectionTypeDown")] Down = 4,
        /// <summary>
        /// Max is 5, the count of the five members before it. Enum.GetValues lists it like any
        /// other member, so a loop over all values includes Max.
        /// </summary>
        [OriginalName("SceneDirectionTypeMax")] Max = 5,
    }

    /// <summary>
    /// Value 0 here is LightSource rather than a None value, so an unset field reads as
    /// LightSource.
    /// </summary>
    public enum SceneDistortedLightType
    {
        [OriginalName("SceneDistortedLightType_LightSource")] LightSource = 0,
        [OriginalName("SceneDistortedLightType_Mirror")] Mirror = 1,
        /// <summary>
        /// End is 2, the count of the two members before it, and it is also returned by
        /// Enum.GetValues.
        /// </summary>
        [OriginalName("SceneDistortedLightType_End")] End = 2,
    }

    /// <summary>
    /// None holds 0, so an unset patrol type reads as None.
    /// </summary>
    public enum ScenePatrolType
    {
        [OriginalName("ScenePatrolType_None")] None = 0,
        [OriginalName("ScenePatrolType_Once")] Once = 1,
        [OriginalName("ScenePatrolType_Circle")] Circle = 2,
        [OriginalName("ScenePatrolType_PingPong")] PingPong = 3,
    }

    /// <summary>
    /// Unlike the enums around it, the member names keep the full PreWaveOptionType prefix, so each
    /// C# name matches its attribute string exactly.
    /// </summary>
    public enum ScenePreWaveOptionType
    {
        /// <summary>
        /// An unset field holds PreWaveOptionTypeNone, 0.
        /// </summary>
        [OriginalName("PreWaveOptionTypeNone")] PreWaveOptionTypeNone = 0,
        [OriginalName("PreWaveOptionTypeWaitEvent")] PreWaveOptionTypeWaitEvent = 1,
        [OriginalName("PreWaveOptionTypeAnd")] PreWaveOptionTypeAnd = 2,
        [OriginalName("PreWaveOptionTypeOr")] PreWaveOptionTypeOr = 3,
        [OriginalName("PreWaveOptionTypeTaskEvent")] PreWaveOptionTypeTaskEvent = 4,
        [OriginalName("PreWaveOptionTypeTriggerEvent")] PreWaveOptionTypeTriggerEvent = 5,
    }

    /// <summary>
    /// There is no None member: 0 is SpawnSourceMonster, so an unset spawn type cannot be told
    /// apart from a monster source. The attribute "SceneSpawnType_Spawn_Source_Monster" drops the
    /// enum prefix and underscores to give SpawnSourceMonster.
    /// </summary>
    public enum SceneSpawnType
    {
        [OriginalName("SceneSpawnType_Spawn_Source_Monster")] SpawnSourceMonster = 0,
        [OriginalName("SceneSpawnType_Spawn_Source_Wall")] SpawnSourceWall = 1,
        [OriginalName("SceneSpawnType_Spawn_Source_Npc")] SpawnSourceNpc = 2,
        [OriginalName("SceneSpawnType_Spawn_Source_Collect")] SpawnSourceCollect = 3,
        [OriginalName("SceneSpawnType_Spawn_Source_WaveTable")] SpawnSourceWaveTable = 4,
        [OriginalName("SceneSpawnType_Spawn_Source_WaveEntity")] SpawnSourceWaveEntity = 5,
        [OriginalName("SceneSpawnType_Spawn_Source_Event")] SpawnSourceEvent = 6,
        [OriginalName("SceneSpawnType_Spawn_Source_DropBuff")] SpawnSourceDropBuff = 7,
        [OriginalName("SceneSpawnType_Spawn_Source_TriggerObject")] SpawnSourceTriggerObject = 8,
        [OriginalName("SceneSpawnType_Spawn_Source_WaveBegin")] SpawnSourceWaveBegin = 9,
        [OriginalName("SceneSpawnType_Spawn_Source_SceneTriggerGroupEvent")] SpawnSourceSceneTriggerGroupEvent = 10,
        /// <summary>
        /// At 11 this is the highest spawn value, and 0 to 11 run without gaps.
        /// </summary>
        [OriginalName("SceneSpawnType_Spawn_Source_RandomNpc")] SpawnSourceRandomNpc = 11,
    }

    /// <summary>
    /// With one member, 0 is the only named value and also the unset default, so the type carries
    /// no choice until more members are added.
    /// </summary>
    public enum SceneTriggerClickType
    {
        [OriginalName("PhotoWall")] PhotoWall = 0,
    }

    /// <summary>
    /// And holds 0, so an unset logic type reads as And.
    /// </summary>
    public enum SceneTriggerConditionLogicType
    {
        [OriginalName("SceneTriggerConditionLogicType_And")] And = 0,
        [OriginalName("SceneTriggerConditionLogicType_Or")] Or = 1,
    }

    /// <summary>
    /// StconditionTypeInvalid holds 0, so an unset condition type is the invalid one. The capitals
    /// "ST" become "St" followed by a lowercase letter, as in StconditionTypeLua.
    /// </summary>
    public enum SceneTriggerConditionType
    {
        [OriginalName("STConditionTypeInvalid")] StconditionTypeInvalid = 0,
        [OriginalName("STConditionTypeLua")] StconditionTypeLua = 1,
        [OriginalName("STConditionTypeWeather")] StconditionTypeWeather = 2,
        [OriginalName("STConditionTypeTemperature")] StconditionTypeTemperature = 3,
        [OriginalName("STConditionTypeAwardTimes")] StconditionTypeAwardTimes = 4,
        [OriginalName("STConditionTypeTimeRange")] StconditionTypeTimeRange = 5,
        [OriginalName("STConditionTypeCheckState")] StconditionTypeCheckState = 6,
        [OriginalName("STConditionTypeCheckElfId")] StconditionTypeCheckElfId = 7,
        [OriginalName("STConditionTypeClientNpcDistance")] StconditionTypeClientNpcDistance = 8,
        [OriginalName("STConditionTypeCarryItem")] StconditionTypeCarryItem = 9,
        [OriginalName("STConditionTypeCheckBuff")] StconditionTypeCheckBuff = 10,
        /// <summary>
        /// At 11 this is the highest condition value.
        /// </summary>
        [OriginalName("STConditionTypeCheckSpecialEntity")] StconditionTypeCheckSpecialEntity = 11,
    }

    /// <summary>
    /// The single member holds 0, which is also the value of an unset field.
    /// </summary>
    public enum SceneTriggerGroupParamType
    {
        [OriginalName("STGroupParamTypeRoleNum")] StgroupParamTypeRoleNum = 0,
    }

    /// <summary>
    /// Values 0 to 24 run without gaps. StoOpTypePlayerEnter at 0 is the default, and here the
    /// member names match the attribute strings exactly.
    /// </summary>
    public enum SceneTriggerObjectOpType
    {
        [OriginalName("StoOpTypePlayerEnter")] StoOpTypePlayerEnter = 0,
        [OriginalName("StoOpTypePlayerButton")] StoOpTypePlayerButton = 1,
        [OriginalName("StoOpTypeButtonCook")] StoOpTypeButtonCook = 2,
        [OriginalName("StoOpTypeSeat")] StoOpTypeSeat = 3,
        [OriginalName("StoOpTypeClickableObject")] StoOpTypeClickableObject = 4,
        [OriginalName("StoOpTypeClientCollider")] StoOpTypeClientCollider = 5,
        [OriginalName("StoOpTypePhotoWall")] StoOpTypePhotoWall = 6,
        [OriginalName("StoOpTypeServerEnter")] StoOpTypeServerEnter = 7,
        [OriginalName("StoOpTypeButtonFish")] StoOpTypeButtonFish = 8,
        [OriginalName("StoOpTypeAutoCamera")] StoOpTypeAutoCamera = 9,
        [OriginalName("StoOpTypeCountDownTakePhoto")] StoOpTypeCountDownTakePhoto = 10,
        [OriginalName("StoOpTypeClickClientPlayerButton")] StoOpTypeClickClientPlayerButton = 11,
        [OriginalName("StoOpTypeServerStay")] StoOpTypeServerStay = 12,
        [OriginalName("StoOpTypeMazeTransport")] StoOpTypeMazeTransport = 13,
        [OriginalName("StoOpTypeAirWall")] StoOpTypeAirWall = 14,
        [OriginalName("StoOpTypeCreateCheckInCamera")] StoOpTypeCreateCheckInCamera = 15,
        [OriginalName("StoOpTypeObjAnimation")] StoOpTypeObjAnimation = 16,
        [OriginalName("StoOpTypeServerAllStay")] StoOpTypeServerAllStay = 17,
        [OriginalName("StoOpTypeServerLeave")] StoOpTypeServerLeave = 18,
        [OriginalName("StoOpTypeCheckSpecialEntity")] StoOpTypeCheckSpecialEntity = 19,
        [OriginalName("StoOpTypeManualPhoto")] StoOpTypeManualPhoto = 20,
        [OriginalName("StoOpTypeServerRangeTimedTrigger")] StoOpTypeServerRangeTimedTrigger = 21,
        [OriginalName("StoOpTypeServerDelayCheckEnter")] StoOpTypeServerDelayCheckEnter = 22,
        [OriginalName("StoOpTypeCreateSceneTriggerObject")] StoOpTypeCreateSceneTriggerObject = 23,
        /// <summary>
        /// At 24 this is the highest operation value, so a new one takes 25.
        /// </summary>
        [OriginalName("StoOpTypeDeleteSceneTriggerObject")] StoOpTypeDeleteSceneTriggerObject = 24,
    }

    /// <summary>
    /// Cube holds 0, so an unset shape reads as Cube.
    /// </summary>
    public enum SceneTriggerObjectShapeType
    {
        [OriginalName("StObjectShapeTypeCube")] StObjectShapeTypeCube = 0,
        [OriginalName("StObjectShapeTypeSphere")] StObjectShapeTypeSphere = 1,
    }

    /// <summary>
    /// Values 0 to 47 run without gaps, and 0 is StresultTypeNone. C# lets any int be cast to this
    /// enum, so a number above 47 still yields a value, but Enum.IsDefined returns false for it.
    /// </summary>
    public enum SceneTriggerResultType
    {
        [OriginalName("STResultTypeNone")] StresultTypeNone = 0,
        [OriginalName("STResultTypeTransPosition")] StresultTypeTransPosition = 1,
        [OriginalName("STResultTypeLua")] StresultTypeLua = 2,
        [OriginalName("STResultTypeSeat")] StresultTypeSeat = 3,
        [OriginalName("STResultTypePlat")] StresultTypePlat = 4,
        [OriginalName("STResultTypeFood")] StresultTypeFood = 5,
        [OriginalName("STResultTypeChopping")] StresultTypeChopping = 6,
        [OriginalName("STResultTypePot")] StresultTypePot = 7,
        [OriginalName("STResultTypeTimer")] StresultTypeTimer = 8,
        [OriginalName("STResultTypeClientLuaMessage")] StresultTypeClientLuaMessage = 9,
        [OriginalName("STResultTypeTeleportDoor")] StresultTypeTeleportDoor = 10,
        [OriginalName("STResultTypeAutoCameraEnter")] StresultTypeAutoCameraEnter = 11,
        [OriginalName("STResultTypeAutoCameraExit")] StresultTypeAutoCameraExit = 12,
        [OriginalName("STResultTypeAutoCameraStay")] StresultTypeAutoCameraStay = 13,
        [OriginalName("STResultTypePhotoWall")] StresultTypePhotoWall = 14,
        [OriginalName("STResultTypeFishpond")] StresultTypeFishpond = 15,
        [OriginalName("STResultTypeBackLastScene")] StresultTypeBackLastScene = 16,
        [OriginalName("STResultTypeArenaChangeFightGroup")] StresultTypeArenaChangeFightGroup = 17,
        [OriginalName("STResultTypeSummonMonster")] StresultTypeSummonMonster = 18,
        [OriginalName("STResultTypeSceneAIEvent")] StresultTypeSceneAievent = 19,
        [OriginalName("STResultTypeCountDownTakePhoto")] StresultTypeCountDownTakePhoto = 20,
        [OriginalName("STResultTypeShowTVNotice")] StresultTypeShowTvnotice = 21,
        [OriginalName("STResultTypeAward")] StresultTypeAward = 22,
        [OriginalName("STResultTypeCollectionWave")] StresultTypeCollectionWave = 23,
        [OriginalName("STResultTypeWaveRefresh")] StresultTypeWaveRefresh = 24,
        [OriginalName("STResultTypeWaveRefreshReset")] StresultTypeWaveRefreshReset = 25,
        [OriginalName("STResultTypeChargePower")] StresultTypeChargePower = 26,
        [OriginalName("STResultTypeCommandScript")] StresultTypeCommandScript = 27,
        [OriginalName("STResultTypeAddBuff")] StresultTypeAddBuff = 28,
        [OriginalName("STResultTypeResetWaves")] StresultTypeResetWaves = 29,
        [OriginalName("STResultTypeAniamtion")] StresultTypeAniamtion = 30,
        [OriginalName("STResultTypeCameraFade")] StresultTypeCameraFade = 31,
        [OriginalName("STResultTypeCreateMazeTransport")] StresultTypeCreateMazeTransport = 32,
        [OriginalName("STResultTypeChangeLightMap")] StresultTypeChangeLightMap = 33,
        [OriginalName("STResultTypeTimeline")] StresultTypeTimeline = 34,
        [OriginalName("STResultTypeAirWall")] StresultTypeAirWall = 35,
        [OriginalName("STResultTypeDestroyObj")] StresultTypeDestroyObj = 36,
        [OriginalName("STResultTypeSetVisible")] StresultTypeSetVisible = 37,
        [OriginalName("STResultTypeElf")] StresultTypeElf = 38,
        [OriginalName("STResultTypeTempChangeAnim")] StresultTypeTempChangeAnim = 39,
        [OriginalName("STResultTypeCreateObj")] StresultTypeCreateObj = 40,
        [OriginalName("STResultTypeClientFindElf")] StresultTypeClientFindElf = 41,
        [OriginalName("STResultTypeCarryTaskFinish")] StresultTypeCarryTaskFinish = 42,
        [OriginalName("STResultTypeObjAnimation")] StresultTypeObjAnimation = 43,
        [OriginalName("STResultTypeDungeonsEnd")] StresultTypeDungeonsEnd = 44,
        [OriginalName("STResultTypeEnableOrDisableGroup")] StresultTypeEnableOrDisableGroup = 45,
        [OriginalName("STResultTypeDungeonsEnter")] StresultTypeDungeonsEnter = 46,
        /// <summary>
        /// At 47 this is the highest result value.
        /// </summary>
        [OriginalName("STResultTypeResetDungeons")] StresultTypeResetDungeons = 47,
    }

    /// <summary>
    /// None holds 0. The numbers 2 to 5 differ from each other only by the Break and ByEntity parts
    /// of their names.
    /// </summary>
    public enum SceneTriggerRunResultsType
    {
        [OriginalName("SceneTriggerRunResultsType_None")] None = 0,
        [OriginalName("SceneTriggerRunResultsType_Random")] Random = 1,
        [OriginalName("SceneTriggerRunResultsType_Sequence")] Sequence = 2,
        [OriginalName("SceneTriggerRunResultsType_SequenceBreak")] SequenceBreak = 3,
        [OriginalName("SceneTriggerRunResultsType_SequenceByEntity")] SequenceByEntity = 4,
        [OriginalName("SceneTriggerRunResultsType_SequenceBreakByEntity")] SequenceBreakByEntity = 5,
    }

    /// <summary>
    /// Real holds 0, so an unset time type reads as Real.
    /// </summary>
    public enum SceneTriggerTimeType
    {
        [OriginalName("SceneTriggerTimeTypeReal")] Real = 0,
        [OriginalName("SceneTriggerTimeTypeGame")] Game = 1,
    }

    /// <summary>
    /// The attribute strings have no prefix, so JSON text carries the bare words Single, Team and
    /// All, and Single at 0 is the unset default.
    /// </summary>
    public enum SceneTriggerTimelineType
    {
        [OriginalName("Single")] Single = 0,
        [OriginalName("Team")] Team = 1,
        [OriginalName("All")] All = 2,
    }
}
