/*
 * Declares the integer-backed enumerations in the TALNEVEX namespace for vehicles, tasks with
 * their targets, trigger times, trigger events and statuses, spectating updates, team members,
 * theme parties, terrain, teleport points, titles, wall collision, weather and watch units. Every
 * member carries the pbr alias of Google.Protobuf.Reflection's OriginalNameAttribute, which ties
 * the C# name to the schema name. Reflection-based formatting such as JSON output and parsing then
 * uses that schema spelling. The binary wire format carries only the integer, so peers must agree
 * on the numbers, not on the C# names. None of the types hold state or run code.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  #region Enums
  /// <summary>
  /// Zero is reserved for None, so a status field that was never set reads back as None and is not
  /// mistaken for Enable or Disable.
  /// </summary>
  public enum VehicleStatus {
    /// <summary>
    /// Google.Protobuf matches the OriginalName string exactly when it reads or writes enum names
    /// as JSON, so renaming a C# member is harmless to stored text but editing the string is not.
    /// </summary>
    [pbr::OriginalName("VEHICLE_STATUS_NONE")] None = 0,
    [pbr::OriginalName("VEHICLE_STATUS_ENABLE")] Enable = 1,
    [pbr::OriginalName("VEHICLE_STATUS_DISABLE")] Disable = 2,
  }

  /// <summary>
  /// Uses the same numbers as VehicleStatus: Enable is 1 and Disable is 2 in both. A numeric cast
  /// between the two keeps its meaning only while both numberings stay equal.
  /// </summary>
  public enum VehicleOperation {
    [pbr::OriginalName("VEHICLE_OPERATION_NONE")] None = 0,
    [pbr::OriginalName("VEHICLE_OPERATION_ENABLE")] Enable = 1,
    [pbr::OriginalName("VEHICLE_OPERATION_DISABLE")] Disable = 2,
  }

  /// <summary>
  /// Values run from 0 to 3 with no gaps. A number above 3 from a peer still decodes into the field
  /// but matches no named member.
  /// </summary>
  public enum VehicleType {
    [pbr::OriginalName("VEHICLE_TYPE_NONE")] None = 0,
    [pbr::OriginalName("VEHICLE_TYPE_PROFESSION")] Profession = 1,
    [pbr::OriginalName("VEHICLE_TYPE_SPECIAL")] Special = 2,
    [pbr::OriginalName("VEHICLE_TYPE_BATTLE")] Battle = 3,
  }

  /// <summary>
  /// Unlike the neighbouring vehicle enums, these members keep the VehicleOutlook prefix in C#, so
  /// a full reference reads VehicleOutlookType.VehicleOutlookDye.
  /// </summary>
  public enum VehicleOutlookType {
    [pbr::OriginalName("VEHICLE_OUTLOOK_NONE")] VehicleOutlookNone = 0,
    [pbr::OriginalName("VEHICLE_OUTLOOK_ORNAMENT")] VehicleOutlookOrnament = 1,
    [pbr::OriginalName("VEHICLE_OUTLOOK_DYE")] VehicleOutlookDye = 2,
  }

  /// <summary>
  /// Also keeps the prefix in its member names. The schema strings drop the word Develop, so JSON
  /// carries VEHICLE_QUALITY_JUNIOR, not a name built from the type.
  /// </summary>
  public enum VehicleQualityDevelopType {
    [pbr::OriginalName("VEHICLE_QUALITY_NONE")] VehicleQualityNone = 0,
    [pbr::OriginalName("VEHICLE_QUALITY_JUNIOR")] VehicleQualityJunior = 1,
    [pbr::OriginalName("VEHICLE_QUALITY_SENIOR")] VehicleQualitySenior = 2,
  }

  /// <summary>
  /// None at 0 is what an unset break type reads as. Upgrade and Scroll are the two named ways, at
  /// 1 and 2.
  /// </summary>
  public enum VehicleQualityBreakType {
    [pbr::OriginalName("VEHICLE_QUALITY_BREAK_TYPE_NONE")] None = 0,
    [pbr::OriginalName("VEHICLE_QUALITY_BREAK_TYPE_UPGRADE")] Upgrade = 1,
    [pbr::OriginalName("VEHICLE_QUALITY_BREAK_TYPE_SCROLL")] Scroll = 2,
  }

  /// <summary>
  /// 坐骑引领密码类型
  /// </summary>
  public enum VehicleSecret {
    /// <summary>
    /// The numbers rise from Junior 1 through Senior 2 to Super 3. A comparison such as value &gt;=
    /// Senior therefore matches Senior and Super only while that order is kept.
    /// </summary>
    [pbr::OriginalName("VEHICLE_SECRET_NONE")] None = 0,
    [pbr::OriginalName("VEHICLE_SECRET_JUNIOR")] Junior = 1,
    [pbr::OriginalName("VEHICLE_SECRET_SENIOR")] Senior = 2,
    [pbr::OriginalName("VEHICLE_SECRET_SUPER")] Super = 3,
  }

  /// <summary>
  /// Numbers 0 to 24 are contiguous. The C# names capitalise the schema's leading k into K, while
  /// the OriginalName strings keep the lowercase kTaskType spelling that JSON sees.
  /// </summary>
  public enum TaskType {
    [pbr::OriginalName("kTaskTypeNone")] KTaskTypeNone = 0,
    [pbr::OriginalName("kTaskTypeMainStory")] KTaskTypeMainStory = 1, // 主线
    [pbr::OriginalName("kTaskTypeBranch")] KTaskTypeBranch = 2, // 支线
    [pbr::OriginalName("kTaskTypeProfession")] KTaskTypeProfession = 3, // 职业
    [pbr::OriginalName("kTaskTypeDaily")] KTaskTypeDaily = 4, // 日常
    [pbr::OriginalName("kTaskTypeWeekly")] KTaskTypeWeekly = 5, // 周常
    [pbr::OriginalName("kTaskTypeGuide")] KTaskTypeGuide = 6, // 引导
    [pbr::OriginalName("kTaskTypeSurprise")] KTaskTypeSurprise = 7, // 惊喜
    [pbr::OriginalName("kTaskTypeGuild")] KTaskTypeGuild = 8, // 帮会赠礼
    [pbr::OriginalName("kTaskTypeEden")] KTaskTypeEden = 9, // 遗迹探索
    [pbr::OriginalName("kTaskTypeAishen")] KTaskTypeAishen = 10, // 艾欣节
    [pbr::OriginalName("kTaskTypeEdenUrgent")] KTaskTypeEdenUrgent = 11, // 遗迹紧急
    [pbr::OriginalName("kTaskTypeAdventure")] KTaskTypeAdventure = 12, // 奇遇
    [pbr::OriginalName("kTaskTypeDungeon")] KTaskTypeDungeon = 13, // 日常玩法
    [pbr::OriginalName("kTaskTypeLife")] KTaskTypeLife = 14, // 生活
    [pbr::OriginalName("kTaskTypeWorldPve")] KTaskTypeWorldPve = 15, // 大世界PVE玩法
    [pbr::OriginalName("kTaskTypePostcard")] KTaskTypePostcard = 16, // 出使任务
    [pbr::OriginalName("kTaskTypeDelegate")] KTaskTypeDelegate = 17, // 出使任务
    [pbr::OriginalName("kTaskTypeFake")] KTaskTypeFake = 18, // 假任务
    [pbr::OriginalName("kTaskTypeExplore")] KTaskTypeExplore = 19, // 探险任务
    [pbr::OriginalName("kTaskTypeMercenary")] KTaskTypeMercenary = 20, // 悬赏任务
    [pbr::OriginalName("kTaskTypeChallenge")] KTaskTypeChallenge = 21, // 挑战任务
    [pbr::OriginalName("kTaskTypeActivity")] KTaskTypeActivity = 22, // 活动任务
    [pbr::OriginalName("kTaskTypeMedal")] KTaskTypeMedal = 23, // 勋章任务
    [pbr::OriginalName("kTaskTypeActivityGuide")] KTaskTypeActivityGuide = 24, // 章程任务
  }

  /// <summary>
  /// Runs from 0 through 44 with no gaps, so a new target type has to take 45 or higher. Reusing a
  /// number would make stored or in-flight values decode as a different target.
  /// </summary>
  public enum TaskTargetType {
    [pbr::OriginalName("kTaskTargetTypeNone")] KTaskTargetTypeNone = 0,
    [pbr::OriginalName("kTaskTargetTypeTalk")] KTaskTargetTypeTalk = 1, // 对话
    [pbr::OriginalName("kTaskTargetTypeMonster")] KTaskTargetTypeMonster = 2, // 杀怪
    [pbr::OriginalName("kTaskTargetTypeCollection")] KTaskTargetTypeCollection = 3, // 交互物
    [pbr::OriginalName("kTaskTargetTypeGather")] KTaskTargetTypeGather = 4, // 采集
    [pbr::OriginalName("kTaskTargetTypeFindPath")] KTaskTargetTypeFindPath = 5, // 寻路
    [pbr::OriginalName("kTaskTargetTypeUseItem")] KTaskTargetTypeUseItem = 6, // 使用物品
    [pbr::OriginalName("kTaskTargetTypeFinishDungeon")] KTaskTargetTypeFinishDungeon = 7, // 通关副本
    [pbr::OriginalName("kTaskTargetTypeOperation")] KTaskTargetTypeOperation = 8, // 操作
    [pbr::OriginalName("kTaskTargetTypePhoto")] KTaskTargetTypePhoto = 9, // 拍照
    [pbr::OriginalName("kTaskTargetTypeActive")] KTaskTargetTypeActive = 10,
    [pbr::OriginalName("kTaskTargetTypeAchieve")] KTaskTargetTypeAchieve = 11, // 成就点数
    [pbr::OriginalName("kTaskTargetTypeGuaid")] KTaskTargetTypeGuaid = 12, // 寻路到npc/collection附近
    [pbr::OriginalName("kTaskTargetTypeSocial")] KTaskTargetTypeSocial = 13, // 社交行为
    [pbr::OriginalName("kTaskTargetTypeScript")] KTaskTargetTypeScript = 14, // 脚本执行
    [pbr::OriginalName("kTaskTargetTypeMonsterDrop")] KTaskTargetTypeMonsterDrop = 15, // 杀怪掉玩家身上物品
    [pbr::OriginalName("kTaskTargetTypeSub")] KTaskTargetTypeSub = 16, // 子任务，组成目标列表，不能提交
    [pbr::OriginalName("kTaskTargetTypeEnterDungeon")] KTaskTargetTypeEnterDungeon = 17, // 进入副本
    [pbr::OriginalName("kTaskTargetTypeFinishCooking")] KTaskTargetTypeFinishCooking = 18, // 烹饪N次
    [pbr::OriginalName("kTaskTargetTypeFinishCookingDungeon")] KTaskTargetTypeFinishCookingDungeon = 19, // 每次副本烹饪成功
    [pbr::OriginalName("kTaskTargetTypePublicVehicle")] KTaskTargetTypePublicVehicle = 20, // 使用坐骑
    [pbr::OriginalName("kTaskTargetTypeSceneObject")] KTaskTargetTypeSceneObject = 21, // 交互物（客户端使用，不会撤单）
    [pbr::OriginalName("kTaskTargetTypePublicVehicleSingle")] KTaskTargetTypePublicVehicleSingle = 22, // 使用单一样式坐骑
    [pbr::OriginalName("kTaskTargetTypeDoubleAction")] KTaskTargetTypeDoubleAction = 23, // 触发二合一动作
    [pbr::OriginalName("kTaskTargetTypeSkillRelease")] KTaskTargetTypeSkillRelease = 24, // 按照技能配置释放N次技能
    [pbr::OriginalName("kTaskTargetTypePlayTimeLine")] KTaskTargetTypePlayTimeLine = 25, // 播放obj
    [pbr::OriginalName("kTaskTargetTypeSkillLevel")] KTaskTargetTypeSkillLevel = 26, // 完成升级
    [pbr::OriginalName("kTaskTargetTypeFakeUseItem")] KTaskTargetTypeFakeUseItem = 27, // 假使用物品
    [pbr::OriginalName("kTaskTypeInsideStory")] KTaskTypeInsideStory = 28, // 内部剧情点击
    [pbr::OriginalName("kTaskTargetTypeItemDynamicRecycle")] KTaskTargetTypeItemDynamicRecycle = 29, // 动态物件回收
    [pbr::OriginalName("kTaskTargetTypeSpMonster")] KTaskTargetTypeSpMonster = 30, // 特殊怪ai杀死事件
    [pbr::OriginalName("kTaskTargetTypeDynamicPhoto")] KTaskTargetTypeDynamicPhoto = 31, // 动态拍照
    [pbr::OriginalName("kTaskTargetTypeQte")] KTaskTargetTypeQte = 32, // Qte通关
    [pbr::OriginalName("kTaskTargetTypeConvoy")] KTaskTargetTypeConvoy = 33, // 护送
    [pbr::OriginalName("kTaskTargetTypeCarry")] KTaskTargetTypeCarry = 34, // 拎起boss交付
    [pbr::OriginalName("kTaskTargetTypeFake")] KTaskTargetTypeFake = 35, // 假任务，没任何进度和要求，立即完成
    [pbr::OriginalName("kTaskTargetTypeCollectCategory")] KTaskTargetTypeCollectCategory = 36, // 收集类别物品
    /// <summary>
    /// The C# name lowercases the trailing CD to Cd, while the OriginalName keeps
    /// kTaskTargetTypeDelayCD. JSON text must use the latter spelling.
    /// </summary>
    [pbr::OriginalName("kTaskTargetTypeDelayCD")] KTaskTargetTypeDelayCd = 37, // 延迟执行CD
    [pbr::OriginalName("kTaskTargetTypeNpcAction")] KTaskTargetTypeNpcAction = 38, // Npc动作
    [pbr::OriginalName("kTaskTargetTypeAction")] KTaskTargetTypeAction = 39, // ace动作
    [pbr::OriginalName("kTaskTargetTypeCyc")] KTaskTargetTypeCyc = 40, // 武侠循环波任务
    [pbr::OriginalName("kTaskTargetTypeSpTalk")] KTaskTargetTypeSpTalk = 41, // npc对话后面任务目标推进
    [pbr::OriginalName("kTaskTargetTypeDance")] KTaskTargetTypeDance = 42, // 跳舞任务
    [pbr::OriginalName("kTaskTargetTypeSurvey")] KTaskTargetTypeSurvey = 43, // 答题
    [pbr::OriginalName("kTaskTargetTypeGameplay")] KTaskTargetTypeGameplay = 44, // 玩法特殊要求
  }

  /// <summary>
  /// None at 0 is what an unset trigger time reads as. The named moments take 1 through 5.
  /// </summary>
  public enum TaskTriggerTime {
    [pbr::OriginalName("kTaskTriggerNone")] KTaskTriggerNone = 0,
    [pbr::OriginalName("kTaskTriggerAccept")] KTaskTriggerAccept = 1, // 接受任务
    [pbr::OriginalName("kTaskTriggerCanFinish")] KTaskTriggerCanFinish = 2, // 可完成
    [pbr::OriginalName("kTaskTriggerFinished")] KTaskTriggerFinished = 3, // 完成任务
    [pbr::OriginalName("kTaskTriggerTarget")] KTaskTriggerTarget = 4, // 开始任务目标
    [pbr::OriginalName("kTaskTriggerCanTake")] KTaskTriggerCanTake = 5, // 可接取
  }

  /// <summary>
  /// Numbers 0 to 27 are contiguous. Some members pair by name on adjacent numbers, such as AddNpc
  /// 3 and RemoveNpc 4, or HideNpc 5 and ShowNpc 6, but nothing here links the pairs.
  /// </summary>
  public enum TaskTriggerEvent {
    [pbr::OriginalName("kTaskTriggerEventNone")] KTaskTriggerEventNone = 0,
    [pbr::OriginalName("kTaskTriggerEventEnterMirrorDungeon")] KTaskTriggerEventEnterMirrorDungeon = 1,
    [pbr::OriginalName("kTaskTriggerEventLeaveMirrorDungeon")] KTaskTriggerEventLeaveMirrorDungeon = 2,
    [pbr::OriginalName("kTaskTriggerEventAddNpc")] KTaskTriggerEventAddNpc = 3,
    [pbr::OriginalName("kTaskTriggerEventRemoveNpc")] KTaskTriggerEventRemoveNpc = 4,
    [pbr::OriginalName("kTaskTriggerEventHideNpc")] KTaskTriggerEventHideNpc = 5,
    [pbr::OriginalName("kTaskTriggerEventShowNpc")] KTaskTriggerEventShowNpc = 6,
    [pbr::OriginalName("kTaskTriggerEventAddMonster")] KTaskTriggerEventAddMonster = 7,
    [pbr::OriginalName("kTaskTriggerEventRemoveMonster")] KTaskTriggerEventRemoveMonster = 8,
    [pbr::OriginalName("kTaskTriggerEventTimeline")] KTaskTriggerEventTimeline = 9,
    [pbr::OriginalName("kTaskTriggerEventAddBuff")] KTaskTriggerEventAddBuff = 10,
    [pbr::OriginalName("kTaskTriggerEventAddCollection")] KTaskTriggerEventAddCollection = 11,
    [pbr::OriginalName("kTaskTriggerEventRemoveCollection")] KTaskTriggerEventRemoveCollection = 12,
    [pbr::OriginalName("kTaskTriggerEventPlayCamera")] KTaskTriggerEventPlayCamera = 13,
    [pbr::OriginalName("kTaskTriggerEventCall")] KTaskTriggerEventCall = 14, // 特定ion任务
    [pbr::OriginalName("kTaskTriggerEventPlaySceneScript")] KTaskTriggerEventPlaySceneScript = 15, // 执行场景脚本
    [pbr::OriginalName("kTaskTriggerEventBlackScreen")] KTaskTriggerEventBlackScreen = 16, // 黑屏
    [pbr::OriginalName("kTaskTriggerEventEnterDungeon")] KTaskTriggerEventEnterDungeon = 17, // 进入副本
    [pbr::OriginalName("kTaskTriggerEventChangeScene")] KTaskTriggerEventChangeScene = 18, // 切换场景
    [pbr::OriginalName("kTaskTriggerEventOpenSystem")] KTaskTriggerEventOpenSystem = 19, // 开启系统
    [pbr::OriginalName("kTaskTriggerEventActiveSceneTrigger")] KTaskTriggerEventActiveSceneTrigger = 20, // 激活场景触发器
    [pbr::OriginalName("kTaskTriggerEventDeActiveSceneTrigger")] KTaskTriggerEventDeActiveSceneTrigger = 21, // 取消激活场景触发器
    /// <summary>
    /// The schema string ends in ActiveUI while the C# member ends in ActiveUi. Only the schema
    /// form is accepted in JSON.
    /// </summary>
    [pbr::OriginalName("kTaskTriggerEventActiveUI")] KTaskTriggerEventActiveUi = 22, // UI引导
    [pbr::OriginalName("kTaskTriggerEventDelBuff")] KTaskTriggerEventDelBuff = 23,
    [pbr::OriginalName("kTaskTriggerEventAddEffects")] KTaskTriggerEventAddEffects = 24,
    [pbr::OriginalName("kTaskTriggerEventDelEffects")] KTaskTriggerEventDelEffects = 25,
    [pbr::OriginalName("kTaskTriggerEventPlayAction")] KTaskTriggerEventPlayAction = 26,
    [pbr::OriginalName("kTaskTriggerEvenAudio")] KTaskTriggerEvenAudio = 27,
  }

  /// <summary>
  /// The C# names drop the UpdateWatchType prefix that the schema strings keep.
  /// UpdateWatchType.RoomCreate therefore maps to the JSON name UpdateWatchTypeRoomCreate.
  /// </summary>
  public enum UpdateWatchType {
    [pbr::OriginalName("UpdateWatchTypeNone")] None = 0,
    [pbr::OriginalName("UpdateWatchTypeRoleLike")] RoleLike = 1, // spec：userid roomid isat
    [pbr::OriginalName("UpdateWatchTypeRoleEnter")] RoleEnter = 2, // spec：userid roomid
    [pbr::OriginalName("UpdateWatchTypeRoleLeave")] RoleLeave = 3, // spec：userid roomid
    [pbr::OriginalName("UpdateWatchTypeRoomCreate")] RoomCreate = 4, // spec：roomid
    [pbr::OriginalName("UpdateWatchTypeRoomDestory")] RoomDestory = 5, // spec：roomid
    [pbr::OriginalName("UpdateWatchTypeRoleGiveFlower")] RoleGiveFlower = 6, // spec：userid roomid
    [pbr::OriginalName("UpdateWatchTypeExtraWatchTimes")] ExtraWatchTimes = 7, // spec：userid
  }

  /// <summary>
  /// 队伍成员类型
  /// </summary>
  public enum TeamMemberType {
    /// <summary>
    /// The numbers skip 1: TmtNormal is 0, TmtHelper is 2 and TmtUseticket is 3. An incoming 1
    /// still decodes but matches no member, so a switch over these three falls to its default
    /// branch and JSON output writes the bare number 1.
    /// </summary>
    [pbr::OriginalName("TMT_NORMAL")] TmtNormal = 0,
    [pbr::OriginalName("TMT_HELPER")] TmtHelper = 2,
    [pbr::OriginalName("TMT_USETICKET")] TmtUseticket = 3,
  }

  public enum TaskTriggerAction {
    /// <summary>
    /// Close sits at 0, so a field that was never set reads back as Close. The enum alone cannot
    /// tell an explicit Close from an absent value.
    /// </summary>
    [pbr::OriginalName("kTaskTriggerActionClose")] KTaskTriggerActionClose = 0, // 关闭
    [pbr::OriginalName("kTaskTriggerActionOpen")] KTaskTriggerActionOpen = 1, // 打开
    [pbr::OriginalName("kTaskTriggerActionActive")] KTaskTriggerActionActive = 2, // 激活
  }

  public enum TaskStatus {
    /// <summary>
    /// Accepting is the zero value, so an unset status reads as Accepting. The numbers do not
    /// follow one scale: CanFinish is 5, after Finished 3 and Failed 4. A check such as status
    /// &gt;= KTaskStatusFinished therefore also matches Failed, CanFinish, NotTask and Destroyed.
    /// </summary>
    [pbr::OriginalName("kTaskStatusAccepting")] KTaskStatusAccepting = 0, // 可接受
    [pbr::OriginalName("kTaskStatusAccepted")] KTaskStatusAccepted = 1, // 已接取
    [pbr::OriginalName("kTaskStatusAbandoned")] KTaskStatusAbandoned = 2, // 已放弃
    [pbr::OriginalName("kTaskStatusFinished")] KTaskStatusFinished = 3, // 已完成
    [pbr::OriginalName("kTaskStatusFailed")] KTaskStatusFailed = 4, // 失败
    [pbr::OriginalName("kTaskStatusCanFinish")] KTaskStatusCanFinish = 5, // 可完成
    [pbr::OriginalName("kTaskStatusNotTask")] KTaskStatusNotTask = 6, // 非任务
    [pbr::OriginalName("kTaskStatusDestroyed")] KTaskStatusDestroyed = 7, // 终止
  }

  /// <summary>
  /// KTaskSubRandomSeq at 5 lacks the Choose word in both its C# and schema names, so look it up by
  /// that spelling. None at 0 is what an unset choice reads as.
  /// </summary>
  public enum TaskSubChoose {
    [pbr::OriginalName("kTaskSubChooseNone")] KTaskSubChooseNone = 0,
    [pbr::OriginalName("kTaskSubChooseRandom")] KTaskSubChooseRandom = 1,
    [pbr::OriginalName("kTaskSubChooseSequence")] KTaskSubChooseSequence = 2,
    [pbr::OriginalName("kTaskSubChoosePlayer")] KTaskSubChoosePlayer = 3,
    [pbr::OriginalName("kTaskSubChooseEden")] KTaskSubChooseEden = 4,
    [pbr::OriginalName("kTaskSubRandomSeq")] KTaskSubRandomSeq = 5,
  }

  /// <summary>
  /// Renaming the C# members changes no binary data. The OriginalName strings are what JSON reads
  /// and writes, so they must stay matched to the schema.
  /// </summary>
  public enum TerrianType {
    [pbr::OriginalName("TERRIAN_TYPE_NONE")] None = 0,
    [pbr::OriginalName("TERRIAN_TYPE_SHALLOW_WATER")] ShallowWater = 1,
    [pbr::OriginalName("TERRIAN_TYPE_DEEP_WATER")] DeepWater = 2,
  }

  public enum TeleportType {
    /// <summary>
    /// The type is named TeleportType while each member keeps the KTeleportPointType prefix, so
    /// full references read TeleportType.KTeleportPointTypeWall.
    /// </summary>
    [pbr::OriginalName("kTeleportPointTypeNone")] KTeleportPointTypeNone = 0,
    [pbr::OriginalName("kTeleportPointTypeWall")] KTeleportPointTypeWall = 1,
    [pbr::OriginalName("kTeleportPointTypeKapula")] KTeleportPointTypeKapula = 2,
    [pbr::OriginalName("kTeleportPointTypeFinish")] KTeleportPointTypeFinish = 3,
  }

  /// <summary>
  /// Event numbers do not line up with ThemePartyClientState. Kick is event 1 but state 5, and
  /// Dance is event 4 but state 3, so casting one enum to the other by number gives the wrong
  /// member.
  /// </summary>
  public enum ThemePartyEventType {
    [pbr::OriginalName("kPartyEventTypeNone")] KPartyEventTypeNone = 0,
    [pbr::OriginalName("kPartyEventTypeKick")] KPartyEventTypeKick = 1,
    [pbr::OriginalName("kPartyEventTypeStart")] KPartyEventTypeStart = 2,
    [pbr::OriginalName("kPartyEventTypeWarmminUp")] KPartyEventTypeWarmminUp = 3,
    [pbr::OriginalName("kPartyEventTypeDance")] KPartyEventTypeDance = 4,
    [pbr::OriginalName("kPartyEventTypeLottery")] KPartyEventTypeLottery = 5,
    [pbr::OriginalName("kPartyEventTypeEnter")] KPartyEventTypeEnter = 6,
  }

  /// <summary>
  /// The main prizes are numbered opposite to their names: ThirdPrize is 0 and FirstPrize is 2, so
  /// a larger number does not mean a higher-ranked prize. An unset lottery type reads back as
  /// ThirdPrize.
  /// </summary>
  public enum ThemePartyLotteryType {
    [pbr::OriginalName("kLotteryTypeThirdPrize")] KLotteryTypeThirdPrize = 0,
    [pbr::OriginalName("kLotteryTypeSecondPrize")] KLotteryTypeSecondPrize = 1,
    [pbr::OriginalName("kLotteryTypeFirstPrize")] KLotteryTypeFirstPrize = 2,
    [pbr::OriginalName("kLotteryTypeLuckyPrize")] KLotteryTypeLuckyPrize = 3,
    [pbr::OriginalName("kLotteryTypeJoinPrize")] KLotteryTypeJoinPrize = 4,
  }

  /// <summary>
  /// None is 0. The states 1 to 4 follow the order Ready, WarmmingUp, Dance, Lottery, with Kick
  /// placed after them at 5.
  /// </summary>
  public enum ThemePartyClientState {
    [pbr::OriginalName("kPartyStateNone")] KPartyStateNone = 0,
    [pbr::OriginalName("kPartyStateReady")] KPartyStateReady = 1,
    [pbr::OriginalName("kPartyStateWarmmingUp")] KPartyStateWarmmingUp = 2,
    [pbr::OriginalName("kPartyStateDance")] KPartyStateDance = 3,
    [pbr::OriginalName("kPartyStateLottery")] KPartyStateLottery = 4,
    [pbr::OriginalName("kPartyStateKick")] KPartyStateKick = 5,
  }

  /// <summary>
  /// 记录
  /// </summary>
  public enum VitalDataType {
    /// <summary>
    /// Only VirtualItem, at 1, is named besides None. Any other number decodes as an unnamed value.
    /// </summary>
    [pbr::OriginalName("VITAL_DATA_TYPE_NONE")] None = 0,
    [pbr::OriginalName("VITAL_DATA_TYPE_VIRTUAL_ITEM")] VirtualItem = 1,
  }

  /// <summary>
  /// Show is the zero value, so an unset title status reads as Show. SetId at 2 sits alongside Show
  /// and Hide.
  /// </summary>
  public enum TitleStatus {
    [pbr::OriginalName("TitleStatus_Show")] Show = 0,
    [pbr::OriginalName("TitleStatus_Hide")] Hide = 1,
    [pbr::OriginalName("TitleStatus_SetId")] SetId = 2,
  }

  /// <summary>
  /// KFaceAll is 3, which equals KFaceLeft | KFaceRight, that is 1 | 2. The enum has no Flags
  /// attribute, so this holds by numbering only. Combining left and right bitwise gives a value
  /// equal to KFaceAll.
  /// </summary>
  public enum WallCollideType {
    [pbr::OriginalName("kNone")] KNone = 0,
    [pbr::OriginalName("kFaceLeft")] KFaceLeft = 1,
    [pbr::OriginalName("kFaceRight")] KFaceRight = 2,
    [pbr::OriginalName("kFaceAll")] KFaceAll = 3,
  }

  /// <summary>
  /// Numbers 0 to 11 run without gaps. AfterRain 10 and AfterSnow 11 sit at the end, away from the
  /// rain values 4 to 6 and the snow values 7 and 8, so a range check of 4 to 6 does not include
  /// AfterRain.
  /// </summary>
  public enum WeatherType {
    [pbr::OriginalName("kWeatherTypeNone")] KWeatherTypeNone = 0,
    [pbr::OriginalName("kWeatherTypeSunny")] KWeatherTypeSunny = 1,
    [pbr::OriginalName("kWeatherTypeCloudy")] KWeatherTypeCloudy = 2,
    [pbr::OriginalName("kWeatherTypeFog")] KWeatherTypeFog = 3,
    [pbr::OriginalName("kWeatherTypeLightRain")] KWeatherTypeLightRain = 4,
    [pbr::OriginalName("kWeatherTypeHeavyRain")] KWeatherTypeHeavyRain = 5,
    [pbr::OriginalName("kWeatherTypeThunderRain")] KWeatherTypeThunderRain = 6,
    [pbr::OriginalName("kWeatherTypeLightSnow")] KWeatherTypeLightSnow = 7,
    [pbr::OriginalName("kWeatherTypeHeavySnow")] KWeatherTypeHeavySnow = 8,
    [pbr::OriginalName("kWeatherTypeSandstorm")] KWeatherTypeSandstorm = 9,
    [pbr::OriginalName("kWeatherTypeAfterRain")] KWeatherTypeAfterRain = 10,
    [pbr::OriginalName("kWeatherTypeAfterSnow")] KWeatherTypeAfterSnow = 11,
  }

  /// <summary>
  /// The C# names fold PVP into Pve, Pvplight and Pvpheavy casing. The value 3 member's schema
  /// string, WatchUnitTypePVPHeavy, has no leading k, unlike the other three, and JSON must use
  /// that exact string.
  /// </summary>
  public enum WatchUnitType {
    [pbr::OriginalName("kWatchUnitTypeNone")] KWatchUnitTypeNone = 0,
    [pbr::OriginalName("kWatchUnitTypePVE")] KWatchUnitTypePve = 1,
    [pbr::OriginalName("kWatchUnitTypePVPLight")] KWatchUnitTypePvplight = 2,
    [pbr::OriginalName("WatchUnitTypePVPHeavy")] Pvpheavy = 3,
  }
  #endregion

}
