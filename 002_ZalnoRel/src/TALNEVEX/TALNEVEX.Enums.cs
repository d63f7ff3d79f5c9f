/*
 * Declares integer-valued enumerations for navigation, character appearance, payment parameters,
 * PK results, platforms, position sync, red-point notifications, refining, regions, revives and
 * risk-map grids. Each member carries Google.Protobuf's OriginalNameAttribute, which holds the
 * member's name from the protocol definition; Google.Protobuf reflection and JSON formatting use
 * that name in place of the C# member name. The types hold no state and no methods, so other code
 * only compares them, switches on them or, for OutlookMask, combines them bitwise. Every enum here
 * has a member with value 0, which is what an unset protobuf enum field or default(T) reads as.
 * That zero member is sometimes a neutral None and sometimes a real outcome, such as PkResultWin
 * or KRegionChina.
 */
namespace TALNEVEX {

  /// <summary>
  /// 导航目的类型
  /// </summary>
  public enum NavigationDestType {

    /// <summary>
    /// None is 0, so a destination field that was never set reads as None rather than as an NPC.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("NavigationDestType_None")]
    None = 0,
    /// <summary>
    /// Npc is the only concrete destination kind declared, so a switch over this enum has just two
    /// named cases.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("NavigationDestType_Npc")]
    Npc = 1,
  }

  /// <summary>
  ///2DUI
  /// </summary>
  public enum NavigationMethodType {

    /// <summary>
    /// None at 0 is the unset value; Ground and Map follow as 1 and 2 with no gaps.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("NavigationMethodType_None")]
    None = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("NavigationMethodType_Ground")]
    Ground = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("NavigationMethodType_Map")]
    Map = 2,
  }

  /// <summary>
  /// RoleOffline is 0, so an unset online-state field reads as offline, and code cannot tell a
  /// truly offline role from one whose state was never filled in. RoleDeleted is 2, after the
  /// online value.
  /// </summary>
  public enum OnlineType {

    /// <summary>
    /// The attribute string is the name used on the protocol side; the C# member is RoleOffline,
    /// and JSON text and reflection lookups use the attribute string.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("ROLE_OFFLINE")]
    RoleOffline = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("ROLE_ONLINE")]
    RoleOnline = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("ROLE_DELETED")]
    RoleDeleted = 2,
  }

  /// <summary>
  /// SERVER_BTREE on_enter等函数中，如果要补充其他装备
  ///    * 用 CallFuncEx("courageFeitianEquip", "owner")  其中，courageFeitianEquip是装备配置表里的function字段，owner是可选的，为ORNAMENT_TYPE的英文字符串
  ///SERVER_BTREE
  /// </summary>
  public enum OrnamentWearType {

    /// <summary>
    /// Invalid is 0 and the wearable slots take 1 through 6 with no gaps, so a value in the range 1
    /// to 6 names a real slot and 0 means no slot.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OrnamentWearType_Invalid")]
    Invalid = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OrnamentWearType_Head")]
    Head = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OrnamentWearType_Face")]
    Face = 2,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OrnamentWearType_Mouth")]
    Mouth = 3,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OrnamentWearType_Back")]
    Back = 4,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OrnamentWearType_Tail")]
    Tail = 5,
    /// <summary>
    /// Fashion, at 6, is the highest slot; a new slot appended after it would take 7.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OrnamentWearType_Fashion")]
    Fashion = 6,
  }

  /// <summary>
  /// States run 0 to 6 with no gaps. OutLookNormal is 0 and so is also the value of an unset state
  /// field. The two pet-riding states are 3 for the rider and 6 for the one seated behind.
  /// </summary>
  public enum OutLookStateType {

    /// <summary>
    /// 平时
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutLook_Normal")]
    OutLookNormal = 0,
    /// <summary>
    /// 坐凳子
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutLook_Sit")]
    OutLookSit = 1,
    /// <summary>
    /// 跳舞
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutLook_Dance")]
    OutLookDance = 2,
    /// <summary>
    /// 乘坐战宠
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutLook_RidePet")]
    OutLookRidePet = 3,
    /// <summary>
    /// 继承
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutLook_Inherit")]
    OutLookInherit = 4,
    /// <summary>
    /// 钓鱼
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutLook_Fish")]
    OutLookFish = 5,
    /// <summary>
    /// 坐在战宠后面
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutLook_RidePetCopilot")]
    OutLookRidePetCopilot = 6,
  }

  /// <summary>
  /// Only two values are declared. OutLookFashion is 0, so an unset field selects fashion rather
  /// than equipment.
  /// </summary>
  public enum OutLookType {

    /// <summary>
    /// 时装
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutLook_Fashion")]
    OutLookFashion = 0,
    /// <summary>
    /// 装备
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutLook_Equip")]
    OutLookEquip = 1,
  }

  /// <summary>
  /// 包括装备>时装>饰品>宠物主人展示视图
  ///SERVER_BTREE_BOOL
  /// </summary>
  public enum OutlookMask {

    /// <summary>
    /// Each member from Fashion to PortraitFrame is a distinct power of two, so values combine with
    /// bitwise OR and are tested with AND. For example, Fashion | Equip is 1 | 8 = 9, and 9 &amp;
    /// Ornament is 0, so ornaments are not included. None, 0, means no parts are selected. The enum
    /// has no Flags attribute, so a combined value such as 9 prints as the number 9 rather than as
    /// member names.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutlookMask_None")]
    None = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutlookMask_Fashion")]
    Fashion = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutlookMask_Ornament")]
    Ornament = 2,
    /// <summary>
    /// 修改发色，像修改眉毛颜色的这些操作都只会改动这些数据，只是展示会改变·
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutlookMask_Hair")]
    Hair = 4,
    /// <summary>
    /// Equip and Eye take bits 3 and 4, values 8 and 16. Together with Fashion 1, Ornament 2 and
    /// Hair 4, they fill the low five bits.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutlookMask_Equip")]
    Equip = 8,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutlookMask_Eye")]
    Eye = 16,
    /// <summary>
    /// 未使用字段，兼容旧版模式
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutlookMask_HeadPortrait")]
    HeadPortrait = 32,
    /// <summary>
    ///残影
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutlookMask_Belluz")]
    Belluz = 64,
    /// <summary>
    /// 头像框
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutlookMask_PortraitFrame")]
    PortraitFrame = 128,
    /// <summary>
    /// All is 2147483647, which is int.MaxValue (0x7FFFFFFF). It sets bits 0 through 30, which
    /// covers all eight named flags, including those marked unused, and 23 bits with no member. So
    /// All &amp; Hair gives 4, and any flag added later up to bit 30 is already inside All. Bit 31,
    /// the sign bit, is not part of All.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("OutlookMask_All")]
    All = 2147483647,
  }

  /// <summary>
  /// None is 0 and the keys run 1 to 19 with no gaps. The names group them by feature: mall 1–3,
  /// special supply 4–8, guild 9–10, bingo 11, level gift 12–13, common award 14–16, then 17–19. A
  /// new key appended at the end would take 20.
  /// </summary>
  public enum PayParamIntKey {
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeyNone")]
    None = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeyMallId")]
    MallId = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeyMallSeqId")]
    MallSeqId = 2,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeyMallNumber")]
    MallNumber = 3,
    /// <summary>
    /// The five special-supply keys, 4 through 8, sit together. Stage, dice value, redice count,
    /// can-dice and redice value each have their own key, so each is read separately.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeySpecialSupplyStage")]
    SpecialSupplyStage = 4,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeySpecialSupplyDiceValue")]
    SpecialSupplyDiceValue = 5,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeySpecialSupplyRediceCount")]
    SpecialSupplyRediceCount = 6,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeySpecialSupplyCanDice")]
    SpecialSupplyCanDice = 7,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeySpecialSupplyRediceValue")]
    SpecialSupplyRediceValue = 8,
    /// <summary>
    /// GuildCrystalEnergyType is 9 and GuildlId is 10. The member name GuildlId matches its
    /// attribute string, so JSON and reflection lookups must use that spelling exactly.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeyGuildCrystalEnergyType")]
    GuildCrystalEnergyType = 9,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeyGuildlId")]
    GuildlId = 10,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeyBinGoPos")]
    BinGoPos = 11,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeyLevelGiftID")]
    LevelGiftId = 12,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeyLevelGiftType")]
    LevelGiftType = 13,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeyCommonAwardMajorId")]
    CommonAwardMajorId = 14,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeyCommonAwardTimes")]
    CommonAwardTimes = 15,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeyCommonAwardType")]
    CommonAwardType = 16,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeyAwardActId")]
    AwardActId = 17,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeyBuyGiftPack")]
    BuyGiftPack = 18,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PayParamIntKeyExchangeMoneyType")]
    ExchangeMoneyType = 19,
  }

  /// <summary>
  /// PayParamNone is 0, so an unset field takes the case the summary gives for 0, where the param
  /// field is not used. The param field is used only when the value is PayParamList, 1.
  /// </summary>
  public enum PayParamType {
    /// <summary>
    /// 参数为空，不使用param字段
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PAY_PARAM_NONE")]
    PayParamNone = 0,
    /// <summary>
    /// 参数使用param字段
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PAY_PARAM_LIST")]
    PayParamList = 1,
  }

  /// <summary>
  /// The lens modes run 0 to 3 with no gaps, and NormalLens, 0, is what an unset mode reads as.
  /// </summary>
  public enum PhotoOperateType {
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("NORMAL_LENS")]
    NormalLens = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("FREEDOM_LENS")]
    FreedomLens = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SELF_STICK_LENS")]
    SelfStickLens = 2,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("AR_LENS")]
    ArLens = 3,
  }

  /// <summary>
  /// No member has value 1: win is 0, lose is 2 and draw is 3. An unset result field therefore
  /// reads as PkResultWin. Casting the integer 1 to this enum still succeeds, but it matches none
  /// of the three cases, so a switch falls to its default branch.
  /// </summary>
  public enum PkResultType {
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PkResult_Win")]
    PkResultWin = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PkResult_Lose")]
    PkResultLose = 2,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PkResult_Draw")]
    PkResultDraw = 3,
  }

  /// <summary>
  /// PlatIos is 0, so an unset platform field reads as iOS rather than as an unknown platform;
  /// Android is 1 and PC is 2.
  /// </summary>
  public enum PlatType {

    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PLAT_IOS")]
    PlatIos = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PLAT_ANDROID")]
    PlatAndroid = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("PLAT_PC")]
    PlatPc = 2,
  }

  /// <summary>
  /// AOI
  /// </summary>
  public enum PositionSyncReason {
    /// <summary>
    /// KSyncPositionUnknow, 0, is the value when no reason was given. The named reasons run 1 to 9
    /// with no gaps. The member names keep the spellings Unknow and Positin from their attribute
    /// strings, so any lookup by name must use those spellings.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kSyncPositionUnknow")]
    KSyncPositionUnknow = 0,
    /// <summary>
    /// 触发器传送
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kSyncPositionTeleport")]
    KSyncPositionTeleport = 1,
    /// <summary>
    /// 位置同步结果不稳定，矫正
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kSyncPositionCorrect")]
    KSyncPositionCorrect = 2,
    /// <summary>
    /// 击退技能击退结束
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kSyncPositionBeatbackEnd")]
    KSyncPositionBeatbackEnd = 3,
    /// <summary>
    /// 技能坠落停下来
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kSyncPositionFall")]
    KSyncPositionFall = 4,
    /// <summary>
    /// Ai技能同步结果更宽松（同步范围更大），设置成目标位置
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kSyncPositionAiSetPosition")]
    KSyncPositionAiSetPosition = 5,
    /// <summary>
    /// 飞翼
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kSyncPositionFlywings")]
    KSyncPositionFlywings = 6,
    /// <summary>
    /// 与replica脱离
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kSyncPositionDetached")]
    KSyncPositionDetached = 7,
    /// <summary>
    /// 死亡的AI原地复活
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kSyncPositionRevive")]
    KSyncPositionRevive = 8,
    /// <summary>
    /// 霸体演出中
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kSyncPositinCutScene")]
    KSyncPositinCutScene = 9,
  }

  /// <summary>
  /// QualityPointReset is 0, so an operation field left unset reads as a reset, not as an
  /// assignment. Free assignment is 1 and recommended assignment is 2.
  /// </summary>
  public enum QualityPointOperateType {
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("QUALITY_POINT_RESET")]
    QualityPointReset = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("QUALITY_POINT_FREE_ASSIGN")]
    QualityPointFreeAssign = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("QUALITY_POINT_RECOMMAND_ASSIGN")]
    QualityPointRecommandAssign = 2,
  }

  /// <summary>
  /// Only two query kinds are declared: KQueryTeam at 0, which is also the unset value, and
  /// KQueryPvpresult at 1.
  /// </summary>
  public enum QueryRoleBriefType {
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kQueryTeam")]
    KQueryTeam = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kQueryPVPResult")]
    KQueryPvpresult = 1,
  }

  /// <summary>
  /// Besides None at 0, the two tags take 1001 and 1002 rather than 1 and 2. Code that stores these
  /// in a small array indexed by value would need room for index 1002.
  /// </summary>
  public enum ROLE_TAG {

    /// <summary>
    ///无标签
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RoleTagNone")]
    None = 0,
    /// <summary>
    ///萌新
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RoleTagMengxin")]
    Mengxin = 1001,
    /// <summary>
    ///回归大王
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RoleTagRegress")]
    Regress = 1002,
  }

  /// <summary>
  /// 达人转圈场景类型
  /// </summary>
  public enum RandomAwardSceneType {

    /// <summary>
    /// None is 0, and the two scene types follow as 1 and 2.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RandomAwardSceneTypeNone")]
    None = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RandomAwardSceneTypeTickty")]
    Tickty = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RandomAwardSceneTypeWaBao")]
    WaBao = 2,
  }

  /// <summary>
  /// The read reasons run 0 to 5 with no gaps. ReadAccountDataLogin, 0, is the value when no reason
  /// is set, so an unset field reads as a login. Setting and closing a tag are separate values, 4
  /// and 5.
  /// </summary>
  public enum ReadAccountDataType {
    /// <summary>
    /// 登录
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("READ_ACCOUNT_DATA_LOGIN")]
    ReadAccountDataLogin = 0,
    /// <summary>
    /// 由select role 返回select
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("READ_ACCOUNT_DATA_RETURN_SELECT_ROLE")]
    ReadAccountDataReturnSelectRole = 1,
    /// <summary>
    /// IDIP读取
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("READ_ACCOUNT_DATA_IDIP")]
    ReadAccountDataIdip = 2,
    /// <summary>
    /// 客户端拉取
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("READ_ACCOUNT_DATA_CLIENT_PULL")]
    ReadAccountDataClientPull = 3,
    /// <summary>
    /// 客户端设置tag
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("READ_ACCOUNT_DATA_TAG")]
    ReadAccountDataTag = 4,
    /// <summary>
    /// 客户端关闭tag
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("READ_ACCOUNT_DATA_CLOSE_TAG")]
    ReadAccountDataCloseTag = 5,
  }

  /// <summary>
  /// RedEnvelopeNone is 0 and stands for no envelope type. Ordinary is 1 and password is 2.
  /// </summary>
  public enum RedEnvelopeType {
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RED_ENVELOPE_NONE")]
    RedEnvelopeNone = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RED_ENVELOPE_ORDINARY")]
    RedEnvelopeOrdinary = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RED_ENVELOPE_PASSWORD")]
    RedEnvelopePassword = 2,
  }

  /// <summary>
  /// Zero means no check is set; client-side checking is 1 and server-side checking is 2.
  /// </summary>
  public enum RedPointCheckType {
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointCheckTypeNone")]
    KRedPointCheckTypeNone = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointCheckTypeClient")]
    KRedPointCheckTypeClient = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointCheckTypeServer")]
    KRedPointCheckTypeServer = 2,
  }

  /// <summary>
  /// SERVER_FUNCTION 查询后缀名（ XXX.lua 表里的方法名）
  /// </summary>
  public enum RedPointModule {
    /// <summary>
    /// The values are not contiguous: 0 to 21 with no gaps, then 41, 42, 43, 51, 65, 75 and 77.
    /// Code that sizes an array or loops by value must allow for these jumps, and for casts from
    /// integers between them, such as 30, that name no module.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleNone")]
    KRedPointModuleNone = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleRecommendPoint")]
    KRedPointModuleRecommendPoint = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleFriend")]
    KRedPointModuleFriend = 2,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleMail")]
    KRedPointModuleMail = 3,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleStall")]
    KRedPointModuleStall = 4,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleReward")]
    KRedPointModuleReward = 5,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleTeam")]
    KRedPointModuleTeam = 6,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleLimitTimeActive")]
    KRedPointModuleLimitTimeActive = 7,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleBoliPoint")]
    KRedPointModuleBoliPoint = 8,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleGuildApply")]
    KRedPointModuleGuildApply = 9,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleProfessionFirst")]
    KRedPointModuleProfessionFirst = 10,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleProfessionSecond")]
    KRedPointModuleProfessionSecond = 11,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleProfessionSecondPreview")]
    KRedPointModuleProfessionSecondPreview = 12,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleForging")]
    KRedPointModuleForging = 13,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleRefine")]
    KRedPointModuleRefine = 14,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleEnchant")]
    KRedPointModuleEnchant = 15,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleHole")]
    KRedPointModuleHole = 16,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleCard")]
    KRedPointModuleCard = 17,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleOrnament")]
    KRedPointModuleOrnament = 18,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleFashion")]
    KRedPointModuleFashion = 19,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleLiveSkillUnlock")]
    KRedPointModuleLiveSkillUnlock = 20,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleLiveSkillAvailable")]
    KRedPointModuleLiveSkillAvailable = 21,
    /// <summary>
    /// KRedPointModuleMax is 42, but 43, 51, 65, 75 and 77 are all larger. A loop or array bounded
    /// by this member therefore leaves out the modules from KRedPointModuleRedEnvelope onward.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleMax")]
    KRedPointModuleMax = 42,
    /// <summary>
    /// KapulaAssistant is declared after Max but has the smaller value 41. Declaration order has no
    /// effect on enum values, so sorting by value puts it before Max.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleKapulaAssistant")]
    KRedPointModuleKapulaAssistant = 41,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleRedEnvelope")]
    KRedPointModuleRedEnvelope = 43,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleAdventure")]
    KRedPointModuleAdventure = 51,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleSticker")]
    KRedPointModuleSticker = 65,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleGuildStone")]
    KRedPointModuleGuildStone = 75,
    /// <summary>
    ///  家族石像（公会赠送通知）
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRedPointModuleGuildStoneCommon")]
    KRedPointModuleGuildStoneCommon = 77,
  }

  /// <summary>
  /// ItemNone is 0, meaning no additional refine item, and the two item kinds take 1 and 2.
  /// </summary>
  public enum RefineAdditionalType {
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("Item_None")]
    ItemNone = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("Item_RollBack")]
    ItemRollBack = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("Item_Beecham")]
    ItemBeecham = 2,
  }

  /// <summary>
  /// ResultSuccess is 1 and three failure results follow as 2, 3 and 4. Code that checks for
  /// success should compare with ResultSuccess itself, because ResultFail is not the only failure
  /// value. ResultNone, 0, is what an unset result reads as.
  /// </summary>
  public enum RefineUpgradeResultType {
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RESULT_NONE")]
    ResultNone = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RESULT_SUCCESS")]
    ResultSuccess = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RESULT_FAIL")]
    ResultFail = 2,
    /// <summary>
    ///禁止保级，较低品级覆盖
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RESULT_FAIL_LOWER_LEVEL")]
    ResultFailLowerLevel = 3,
    /// <summary>
    ///磨损禁止精炼
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RESULT_FAIL_DISREPAIR")]
    ResultFailDisrepair = 4,
  }

  /// <summary>
  /// The real regions run 0 to 4, but KRegionNone is 101, not 0. An unset region field therefore
  /// reads as KRegionChina, not as KRegionNone. KRegionTest is 102.
  /// </summary>
  public enum Region {
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRegionChina")]
    KRegionChina = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRegionJapan")]
    KRegionJapan = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRegionGAT")]
    KRegionGat = 2,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRegionKorea")]
    KRegionKorea = 3,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRegionDNY")]
    KRegionDny = 4,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRegionNone")]
    KRegionNone = 101,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kRegionTest")]
    KRegionTest = 102,
  }

  /// <summary>
  /// Default is 0 and is what an unset result reads as; pre-registration success is 1 and failure
  /// is 2.
  /// </summary>
  public enum RegisterResult {
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("REGISTER_RESULT_DEFAULT")]
    Default = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("REGISTER_RESULT_PRE_SUCCESS")]
    PreSuccess = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("REGISTER_RESULT_PRE_FAILED")]
    PreFailed = 2,
  }

  /// <summary>
  /// / 回复结果
  /// </summary>
  public enum ReplyType {

    /// <summary>
    /// Refuse is 0, so a reply whose type was never set reads as a refusal; only the explicit value
    /// 1 means agree.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("REPLY_TYPE_REFUSE")]
    Refuse = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("REPLY_TYPE_AGREE")]
    Agree = 1,
  }

  /// <summary>
  /// 应该是赊购的财报 先分开而已
  /// </summary>
  public enum RevenueStatisticsType {

    /// <summary>
    /// 减免赊购金额和次数
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kStatisticsTypeBless")]
    KStatisticsTypeBless = 0,
    /// <summary>
    /// KStatisticsTypeCommon is 1. The KStatisticsTypeCount member after it is 2, which equals the
    /// number of members before it, so it can size an array indexed by this enum. That stays true
    /// only if new types take values below Count and Count moves up to match.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kStatisticsTypeCommon")]
    KStatisticsTypeCommon = 1,
    /// <summary>
    ///SERVER_ENUM_THE_END
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("kStatisticsTypeCount")]
    KStatisticsTypeCount = 2,
  }

  /// <summary>
  /// ReviveNone is 0, and the four ways to revive take 1 to 4 with no gaps.
  /// </summary>
  public enum ReviveType {
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("Revive_None")]
    ReviveNone = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("Revive_Self")]
    ReviveSelf = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("Revive_Other")]
    ReviveOther = 2,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("Revive_Item")]
    ReviveItem = 3,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("Revive_VIP")]
    ReviveVip = 4,
  }

  /// <summary>
  /// 宝箱状态
  /// </summary>
  public enum RiskBoxState {
    /// <summary>
    /// No member has value 1: locked is 0, and the remaining states are 2 to 5. Casting 1 to this
    /// enum succeeds but matches none of the states. Locked is also the value of an unset state
    /// field.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RISK_BOX_LOCKED")]
    RiskBoxLocked = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RISK_BOX_UNLOCKED")]
    RiskBoxUnlocked = 2,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RISK_BOX_CANGETREWARD")]
    RiskBoxCangetreward = 3,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RISK_BOX_GETREWARD")]
    RiskBoxGetreward = 4,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RISK_BOX_DELETE")]
    RiskBoxDelete = 5,
  }

  /// <summary>
  /// 地图格子类型
  /// </summary>
  public enum RiskGridType {
    /// <summary>
    /// No member has value 1: empty is 0 and the grid kinds are 2 to 5. RiskGridMax is 6, one past
    /// the highest kind, RiskGridDice at 5, so a check of value &lt; RiskGridMax accepts every
    /// declared kind and also the unnamed value 1.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RISK_GRID_EMPTY")]
    RiskGridEmpty = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RISK_GRID_NORMALREWARD")]
    RiskGridNormalreward = 2,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RISK_GRID_REWARDBOX")]
    RiskGridRewardbox = 3,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RISK_GRID_ADVENTURE")]
    RiskGridAdventure = 4,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RISK_GRID_DICE")]
    RiskGridDice = 5,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RISK_GRID_MAX")]
    RiskGridMax = 6,
  }

  /// <summary>
  /// NONE is 0, STANDBY is 1 and ACTIVE is 2, so an unset status reads as none rather than as
  /// standby.
  /// </summary>
  public enum RoleActivityStatusType {
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("ROLE_ACTIVITY_STATUS_NONE")]
    RoleActivityStatusNone = 0,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("ROLE_ACTIVITY_STATUS_STANDBY")]
    RoleActivityStatusStandby = 1,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("ROLE_ACTIVITY_STATUS_ACTIVE")]
    RoleActivityStatusActive = 2,
  }

  /// <summary>
  /// The attribute ids run 0 to 3 with no gaps. RoleAttrNone, 0, names no attribute, and title, tag
  /// and effect id take 1, 2 and 3.
  /// </summary>
  public enum RoleAttributeId {
    /// <summary>
    ///GS控制,服务器有逻辑修改这个属性
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RoleAttr_None")]
    RoleAttrNone = 0,
    /// <summary>
    /// 称号
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RoleAttr_TitleId")]
    RoleAttrTitleId = 1,
    /// <summary>
    /// 角色枚举
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RoleAttr_Tag")]
    RoleAttrTag = 2,
    /// <summary>
    /// 残影id现在同时决定其它所有情况
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("RoleAttr_belluze_effectid")]
    RoleAttrBelluzeEffectid = 3,
  }

}
