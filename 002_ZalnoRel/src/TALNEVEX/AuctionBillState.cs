/*
 * Declares the integer codes that the TALNEVEX messages use, for things like auction bids, bags,
 * chat, common-data slots, cooking and custom battles. Each member carries pbr::OriginalName,
 * which Google.Protobuf reflection reads to link the C# member to its name in the protocol schema.
 * JSON formatting and parsing therefore use that original name, while C# code uses the shorter
 * member name. On the binary wire only the integer travels, so a member's number, not its name, is
 * what peers depend on. Every enum here has a member at 0, and both an unset protobuf field and
 * default(T) in C# read as that member.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {

  /// <summary>
  /// 竞拍状态
  /// </summary>
  public enum AuctionBillState {
    /// <summary>
    /// Unset state fields decode to this placeholder at 0. A check for a real bid state must
    /// therefore exclude 0 rather than assume that any received value is one of the named states 1
    /// to 5.
    /// </summary>
    [pbr::OriginalName("kAuctionBillStateNone")] KAuctionBillStateNone = 0,
    /// <summary>
    /// 自动竞价
    /// </summary>
    [pbr::OriginalName("kAuctionBillStateAutoBib")] KAuctionBillStateAutoBib = 1,
    /// <summary>
    /// 手动竞价
    /// </summary>
    [pbr::OriginalName("kAuctionBillStateManualBib")] KAuctionBillStateManualBib = 2,
    /// <summary>
    /// 竞价完成
    /// </summary>
    [pbr::OriginalName("kAuctionBillStateBibFinished")] KAuctionBillStateBibFinished = 3,
    /// <summary>
    /// 取消竞价
    /// </summary>
    [pbr::OriginalName("kAuctionBillStateCancelBib")] KAuctionBillStateCancelBib = 4,
    /// <summary>
    /// 竞价被超越
    /// </summary>
    [pbr::OriginalName("kAuctionBillStateBibBeOvertaken")] KAuctionBillStateBibBeOvertaken = 5,
  }

  /// <summary>
  /// 自动战斗的模式
  /// </summary>
  public enum AutoBattleModel {
    /// <summary>
    /// KAutoBattleModelNone at 0 is what an omitted mode decodes to. The named modes run from 1 to
    /// 4 without gaps, so a range check of 1..4 covers every named mode and nothing else.
    /// </summary>
    [pbr::OriginalName("kAutoBattleModelNone")] KAutoBattleModelNone = 0,
    [pbr::OriginalName("kAutoBattleCustom")] KAutoBattleCustom = 1,
    [pbr::OriginalName("kAutoBattleModelHalf")] KAutoBattleModelHalf = 2,
    [pbr::OriginalName("kAutoBattleModelAllSceen")] KAutoBattleModelAllSceen = 3,
    [pbr::OriginalName("kAutoBattleModelAllMap")] KAutoBattleModelAllMap = 4,
  }

  /// <summary>
  /// 经验来源
  /// </summary>
  public enum AwardExpReason {
    /// <summary>
    /// An omitted reason decodes to AwardExpNone. Only 1 and 2 have names; any other integer read
    /// from the wire still converts to this enum, but it matches no named member.
    /// </summary>
    [pbr::OriginalName("AWARD_EXP_NONE")] AwardExpNone = 0,
    /// <summary>
    /// 经验祝福 + 经验药水
    /// </summary>
    [pbr::OriginalName("AWARD_EXP_BLESS")] AwardExpBless = 1,
    /// <summary>
    /// 经验血瓶
    /// </summary>
    [pbr::OriginalName("AWARD_EXP_HEALTH")] AwardExpHealth = 2,
  }

  /// <summary>
  /// 高中小学等级 15*15  14*14  13*13 配置的
  /// </summary>
  public enum AwardLevel {
    /// <summary>
    /// Numeric order runs opposite to rank. LevelSenior has the smallest real value, 1, and
    /// LevelPrimary the largest, 3. Comparing two levels with &lt; therefore reads "more senior",
    /// not "higher level".
    /// </summary>
    [pbr::OriginalName("LEVEL_NONE")] LevelNone = 0,
    [pbr::OriginalName("LEVEL_SENIOR")] LevelSenior = 1,
    [pbr::OriginalName("LEVEL_INTERMEADIATE")] LevelIntermeadiate = 2,
    [pbr::OriginalName("LEVEL_PRIMARY")] LevelPrimary = 3,
  }

  /// <summary>
  /// There is no none member. Bag sits at 0, so a message that omits its bag type decodes as Bag,
  /// and it cannot be told apart from one that sets Bag explicitly.
  /// </summary>
  public enum BagType {
    [pbr::OriginalName("BAG")] Bag = 0,
    [pbr::OriginalName("WAREHOUSE")] Warehouse = 1,
    [pbr::OriginalName("TEMPBAG")] Tempbag = 2,
    [pbr::OriginalName("BODY")] Body = 3,
    [pbr::OriginalName("SHORTCUTBAR")] Shortcutbar = 4,
    [pbr::OriginalName("ALLITEM")] Allitem = 5,
    [pbr::OriginalName("VIRTUALITEM")] Virtualitem = 6,
    /// <summary>
    /// 时装背包
    /// </summary>
    [pbr::OriginalName("FASHION_BAG")] FashionBag = 7,
    /// <summary>
    /// 购物车
    /// </summary>
    [pbr::OriginalName("CART")] Cart = 8,
    [pbr::OriginalName("SPITEM")] Spitem = 9,
    /// <summary>
    /// 商人背包
    /// </summary>
    [pbr::OriginalName("MERCHANT_BAG")] MerchantBag = 10,
    [pbr::OriginalName("WARDROBE")] Wardrobe = 11,
    [pbr::OriginalName("TITLE")] Title = 12,
    [pbr::OriginalName("TITLE_USING")] TitleUsing = 13,
    [pbr::OriginalName("LIFE_EQUIP")] LifeEquip = 14,
    [pbr::OriginalName("BELLUZ")] Belluz = 15,
    /// <summary>
    /// The numbered warehouses Warehouse2 to Warehouse9 are consecutive, 16 to 23, so WarehouseN
    /// equals 14 + N. For example, Warehouse5 is 14 + 5 = 19. The plain Warehouse is not part of
    /// that run; it sits at 1.
    /// </summary>
    [pbr::OriginalName("Warehouse_2")] Warehouse2 = 16,
    [pbr::OriginalName("Warehouse_3")] Warehouse3 = 17,
    [pbr::OriginalName("Warehouse_4")] Warehouse4 = 18,
    [pbr::OriginalName("Warehouse_5")] Warehouse5 = 19,
    [pbr::OriginalName("Warehouse_6")] Warehouse6 = 20,
    [pbr::OriginalName("Warehouse_7")] Warehouse7 = 21,
    [pbr::OriginalName("Warehouse_8")] Warehouse8 = 22,
    [pbr::OriginalName("Warehouse_9")] Warehouse9 = 23,
    /// <summary>
    /// 点数照片框
    /// </summary>
    [pbr::OriginalName("PHOTO_FRAME")] PhotoFrame = 24,
  }

  /// <summary>
  /// Query sits at 0. A request that leaves the operation unset therefore reads as a query, never
  /// as an add or delete.
  /// </summary>
  public enum BanAccountOperate {
    [pbr::OriginalName("BAN_AC_QUERY")] BanAcQuery = 0,
    [pbr::OriginalName("BAN_AC_ADD")] BanAcAdd = 1,
    [pbr::OriginalName("BAN_AC_DEL")] BanAcDel = 2,
  }

  /// <summary>
  /// Values 0 to 2 line up with BanAccountOperate, and OperateReplace adds 3. The two are separate
  /// enum types, so moving a value between them needs an explicit cast, and BanAccountOperate has
  /// no member for 3.
  /// </summary>
  public enum BanRoleOperate {
    [pbr::OriginalName("Operate_Query")] OperateQuery = 0,
    [pbr::OriginalName("Operate_Add")] OperateAdd = 1,
    [pbr::OriginalName("Operate_Del")] OperateDel = 2,
    [pbr::OriginalName("Operate_Replace")] OperateReplace = 3,
  }

  /// <summary>
  /// BroadCastToAll is 0, so a message with no type set decodes as a broadcast to all. A custom
  /// audience only applies when BroadCastCustom (1) is sent explicitly.
  /// </summary>
  public enum BroadCastType {
    [pbr::OriginalName("BroadCastToAll")] BroadCastToAll = 0,
    [pbr::OriginalName("BroadCastCustom")] BroadCastCustom = 1,
  }

  /// <summary>
  /// BlackCurtainType is the 0 value and therefore what an unset callback type decodes to.
  /// </summary>
  public enum CallBackType {
    [pbr::OriginalName("BlackCurtainType")] BlackCurtainType = 0,
    [pbr::OriginalName("StoryBoardType")] StoryBoardType = 1,
  }

  /// <summary>
  /// 队长变更类型
  /// </summary>
  public enum CaptainChangeType {
    /// <summary>
    /// An omitted change type decodes to ChangeCaptainTypeNone. The named reasons 1 to 4 are
    /// distinct codes, so each needs its own case in a switch.
    /// </summary>
    [pbr::OriginalName("CHANGE_CAPTAIN_TYPE_NONE")] ChangeCaptainTypeNone = 0,
    /// <summary>
    /// 转移队长离队
    /// </summary>
    [pbr::OriginalName("CHANGE_CAPTAIN_TYPE_HANDOVER")] ChangeCaptainTypeHandover = 1,
    /// <summary>
    /// 队长掉线
    /// </summary>
    [pbr::OriginalName("CHANGE_CAPTAIN_TYPE_OFFLINE")] ChangeCaptainTypeOffline = 2,
    /// <summary>
    /// 队长提升
    /// </summary>
    [pbr::OriginalName("CHANGE_CAPTAIN_TYPE_APPLY")] ChangeCaptainTypeApply = 3,
    /// <summary>
    /// 队长离队
    /// </summary>
    [pbr::OriginalName("CHANGE_CAPTAIN_TYPE_LEAVE")] ChangeCaptainTypeLeave = 4,
  }

  /// <summary>
  /// The C# names drop the CARD_TYPE_ prefix that the original names carry. JSON output still
  /// writes the full original name. Purple at 0 is the default card type.
  /// </summary>
  public enum CardType {
    [pbr::OriginalName("CARD_TYPE_PURPLE")] Purple = 0,
    [pbr::OriginalName("CARD_TYPE_BULE_GREEN")] BuleGreen = 1,
  }

  /// <summary>
  /// KCarryItemTypeCook is 0, so a carried item with no type set decodes as the cook kind.
  /// </summary>
  public enum CarryItemType {
    [pbr::OriginalName("kCarryItemTypeCook")] KCarryItemTypeCook = 0,
    [pbr::OriginalName("kCarryItemTypeTask")] KCarryItemTypeTask = 1,
  }

  /// <summary>
  /// 聊天频道
  /// </summary>
  public enum ChatChannel {
    /// <summary>
    /// ChatChannel and ChatMsgType share several names but not numbers. World is 0 here while
    /// ChatTypeWorld is 5, and Team is 1 here but ChatTypeTeam is 2. Converting between the two
    /// therefore needs an explicit mapping; a plain cast would pick the wrong member.
    /// </summary>
    [pbr::OriginalName("CHAT_CHANNEL_WORLD")] World = 0,
    [pbr::OriginalName("CHAT_CHANNEL_TEAM")] Team = 1,
    [pbr::OriginalName("CHAT_CHANNEL_GUILD")] Guild = 2,
    [pbr::OriginalName("CHAT_CHANNEL_PROFESSION")] Profession = 3,
    [pbr::OriginalName("CHAT_CHANNEL_CUR_SCENE")] CurScene = 4,
    [pbr::OriginalName("CHAT_CHANNLE_SYSTEM")] ChatChannleSystem = 5,
    [pbr::OriginalName("CHAT_CHANNEL_SMALL_HORN")] SmallHorn = 6,
    [pbr::OriginalName("CHAT_CHANNEL_BIG_HORN")] BigHorn = 7,
  }

  public enum ChatMediumType {
    /// <summary>
    /// None at 0 is the default. Text and Audio are the only named mediums, at 1 and 2.
    /// </summary>
    [pbr::OriginalName("ChatMediumTypeNone")] None = 0,
    [pbr::OriginalName("ChatMediumTypeText")] Text = 1,
    [pbr::OriginalName("ChatMediumTypeAudio")] Audio = 2,
  }

  public enum ChatMsgType {
    /// <summary>
    /// ChatTypePrivate is 0, so a message whose type is omitted decodes as private chat, not as a
    /// missing type.
    /// </summary>
    [pbr::OriginalName("CHAT_TYPE_PRIVATE")] ChatTypePrivate = 0,
    [pbr::OriginalName("CHAT_TYPE_GROUP")] ChatTypeGroup = 1,
    [pbr::OriginalName("CHAT_TYPE_TEAM")] ChatTypeTeam = 2,
    [pbr::OriginalName("CHAT_TYPE_GUILD")] ChatTypeGuild = 3,
    [pbr::OriginalName("CHAT_TYPE_CURSCENE")] ChatTypeCurscene = 4,
    [pbr::OriginalName("CHAT_TYPE_WORLD")] ChatTypeWorld = 5,
    [pbr::OriginalName("CHAT_TYPE_SYSTEM")] ChatTypeSystem = 6,
    [pbr::OriginalName("CHAT_TYPE_PROFESSION")] ChatTypeProfession = 7,
    [pbr::OriginalName("CHAT_TYPE_SMALLHORN")] ChatTypeSmallhorn = 8,
    [pbr::OriginalName("CHAT_TYPE_BIGHORN")] ChatTypeBighorn = 9,
    [pbr::OriginalName("CHAT_TYPE_CHAT_ROOM")] ChatTypeChatRoom = 10,
    [pbr::OriginalName("CHAT_TYPE_WATCH_ROOM")] ChatTypeWatchRoom = 11,
  }

  /// <summary>
  /// None at 0 marks no operation. Share and Query are the two named operations, at 1 and 2.
  /// </summary>
  public enum ChatShareOp {
    [pbr::OriginalName("CHAT_SHARE_OP_NONE")] None = 0,
    [pbr::OriginalName("CHAT_SHARE_OP_SHARE")] Share = 1,
    [pbr::OriginalName("CHAT_SHARE_OP_QUERY")] Query = 2,
  }

  /// <summary>
  /// The team check is 0, so a request that omits the type decodes as TypeTeamDungeon.
  /// </summary>
  public enum CheckDungeonType {
    /// <summary>
    /// 开始战斗前检查队伍
    /// </summary>
    [pbr::OriginalName("TYPE_TEAM_DUNGEON")] TypeTeamDungeon = 0,
    /// <summary>
    /// 进入副本前检查公会
    /// </summary>
    [pbr::OriginalName("TYPE_GUILD_DUNGEON")] TypeGuildDungeon = 1,
  }

  /// <summary>
  /// UsePhotoWall at 0 is also what an omitted type decodes to. In proto3 a field holding 0 is not
  /// written, so the receiver cannot tell an explicit UsePhotoWall from a missing value.
  /// </summary>
  public enum ClientAchievementType {
    [pbr::OriginalName("UsePhotoWall")] UsePhotoWall = 0,
    [pbr::OriginalName("UseShowExpression")] UseShowExpression = 1,
  }

  /// <summary>
  /// 客户端使用的通用数据类型id（非必要不要增加，需要用服务器通用数据请咨询服务器）
  /// </summary>
  public enum CommondataClientUseId {
    /// <summary>
    /// Numbering skips 3 to 12, and KCdtAutoBattle is 13, the same number as
    /// CommondataId.KCdtAutoBattleStatus. A cast of, say, 5 to this type yields a value with no
    /// named member, and ToString returns "5".
    /// </summary>
    [pbr::OriginalName("kCDT_Last_Save_Time")] KCdtLastSaveTime = 0,
    [pbr::OriginalName("kCDT_NormalCard_Time")] KCdtNormalCardTime = 1,
    [pbr::OriginalName("kCDT_SuperCard_Time")] KCdtSuperCardTime = 2,
    [pbr::OriginalName("kCDT_AUTO_BATTLE")] KCdtAutoBattle = 13,
  }

  /// <summary>
  /// if value > 500000, value means an item entry used
  /// </summary>
  public enum CommondataId {
    /// <summary>
    /// KCdiBegin at 0 is the default id. The named ids run without gaps from 1 to 34, all far below
    /// the threshold in the summary above.
    /// </summary>
    [pbr::OriginalName("kCDI_BEGIN")] KCdiBegin = 0,
    [pbr::OriginalName("kCDI_SHOW_TITLE")] KCdiShowTitle = 1,
    [pbr::OriginalName("kCDI_REMAIN_DELEGATION")] KCdiRemainDelegation = 2,
    [pbr::OriginalName("kCDI_MENGXIN_TIME_STAMP")] KCdiMengxinTimeStamp = 3,
    [pbr::OriginalName("kCDI_REGRESS_TIME_STAMP")] KCdiRegressTimeStamp = 4,
    [pbr::OriginalName("kCDI_REGRESS_COUNT")] KCdiRegressCount = 5,
    [pbr::OriginalName("kCDI_MENGXIN_COUNT")] KCdiMengxinCount = 6,
    [pbr::OriginalName("kCDI_RECHARGE_COUNT")] KCdiRechargeCount = 7,
    [pbr::OriginalName("kCDI_PICK_SMALL_GIFT_PACK_TIME")] KCdiPickSmallGiftPackTime = 8,
    [pbr::OriginalName("kCDI_MONTH_CARD_EXPIRE_CONFIRM")] KCdiMonthCardExpireConfirm = 9,
    [pbr::OriginalName("kCDI_THEME_DUNGEON_STAMP")] KCdiThemeDungeonStamp = 10,
    [pbr::OriginalName("kCDI_TD_BLESS")] KCdiTdBless = 11,
    [pbr::OriginalName("kCDI_BAG_EXTEND_TIMES")] KCdiBagExtendTimes = 12,
    /// <summary>
    /// 自动战斗状态
    /// </summary>
    [pbr::OriginalName("kCDT_AUTO_BATTLE_STATUS")] KCdtAutoBattleStatus = 13,
    /// <summary>
    /// last closed fashion page, client use
    /// </summary>
    [pbr::OriginalName("kCDT_CUR_EQUIP_PAGE")] KCdtCurEquipPage = 14,
    /// <summary>
    /// has unlocked fashion page, server use
    /// </summary>
    [pbr::OriginalName("kCDT_HAS_EQUIP_PAGE")] KCdtHasEquipPage = 15,
    [pbr::OriginalName("kCDT_MAX_FIGHT_POINT")] KCdtMaxFightPoint = 16,
    [pbr::OriginalName("kCDI_CUR_FIGHT_POINT")] KCdiCurFightPoint = 17,
    [pbr::OriginalName("kCDI_TOTAL_RECHARGE")] KCdiTotalRecharge = 18,
    /// <summary>
    /// record the number of items stored in db, server use
    /// </summary>
    [pbr::OriginalName("kCDI_ITEM_DB_LIST_NUM")] KCdiItemDbListNum = 19,
    /// <summary>
    /// the time when last finish survey
    /// </summary>
    [pbr::OriginalName("kCDI_TREASUREHUNTER_TASK_DELETE_TIME")] KCdiTreasurehunterTaskDeleteTime = 20,
    /// <summary>
    /// has survey today
    /// </summary>
    [pbr::OriginalName("kCDT_TREASUREHUNTER_HAS_SURVEY")] KCdtTreasurehunterHasSurvey = 21,
    /// <summary>
    /// 每日特价卡相关
    /// </summary>
    [pbr::OriginalName("kCDT_NORMAL_CARD_BUYINFO")] KCdtNormalCardBuyinfo = 22,
    /// <summary>
    /// The daily card ids form pairs. Buy info sits at 22 (normal) and 24 (super), award info at 23
    /// and 25, and product ids at 26 and 27.
    /// </summary>
    [pbr::OriginalName("kCDT_NORMAL_CARD_AWARD_INFO")] KCdtNormalCardAwardInfo = 23,
    [pbr::OriginalName("kCDT_SUPER_CARD_BUYINFO")] KCdtSuperCardBuyinfo = 24,
    [pbr::OriginalName("kCDT_SUPER_CARD_AWARD_INFO")] KCdtSuperCardAwardInfo = 25,
    [pbr::OriginalName("kCDT_NORMAL_CARD_PRODU_ID")] KCdtNormalCardProduId = 26,
    [pbr::OriginalName("kCDT_SUPER_CARD_PRODU_ID")] KCdtSuperCardProduId = 27,
    /// <summary>
    /// 点亮格子的等级 0,5,10,15,20
    /// </summary>
    [pbr::OriginalName("kCDI_BINGO_LIGHT_LEVEL")] KCdiBingoLightLevel = 28,
    /// <summary>
    /// 当前领取的奖励
    /// </summary>
    [pbr::OriginalName("kCDI_BINGO_AWARD")] KCdiBingoAward = 29,
    /// <summary>
    /// 是否快速战斗
    /// </summary>
    [pbr::OriginalName("kCDI_HEALTH_BATTLE_QUICKLY")] KCdiHealthBattleQuickly = 30,
    [pbr::OriginalName("kCDI_DAOBAO_CANDY_ID")] KCdiDaobaoCandyId = 31,
    [pbr::OriginalName("kCDI_DABAO_CANDY_REMAIN_TIME")] KCdiDabaoCandyRemainTime = 32,
    [pbr::OriginalName("kCDI_DABAO_CANDY_START_TICK")] KCdiDabaoCandyStartTick = 33,
    /// <summary>
    /// 远征图鉴
    /// </summary>
    [pbr::OriginalName("kCDI_ILLUSTRATION_LEVEL")] KCdiIllustrationLevel = 34,
  }

  /// <summary>
  /// Values run from 0 to 33 without gaps, and KCdtNormal at 0 is the default. The numbers overlap
  /// those of CommondataId. For example, 13 here is KCdtSurpriseSufficient but in CommondataId it
  /// is KCdtAutoBattleStatus, so a raw integer only has meaning together with its enum type.
  /// </summary>
  public enum CommondataType {
    [pbr::OriginalName("kCDT_NORMAL")] KCdtNormal = 0,
    [pbr::OriginalName("kCDT_DUNGEON")] KCdtDungeon = 1,
    [pbr::OriginalName("kCDT_SKILL")] KCdtSkill = 2,
    [pbr::OriginalName("kCDT_VITALE_DATA")] KCdtVitaleData = 3,
    [pbr::OriginalName("kCDT_OWN_TITLE")] KCdtOwnTitle = 4,
    [pbr::OriginalName("kCDT_USING_TITLE")] KCdtUsingTitle = 5,
    [pbr::OriginalName("kCDT_NEW_TITLE")] KCdtNewTitle = 6,
    [pbr::OriginalName("kCDT_ROLE_TAG")] KCdtRoleTag = 7,
    [pbr::OriginalName("kCDT_MONTH_CARD")] KCdtMonthCard = 8,
    [pbr::OriginalName("KCDT_LUCKY_POINT")] KcdtLuckyPoint = 9,
    [pbr::OriginalName("kCDT_CLIENT_ONCE")] KCdtClientOnce = 10,
    [pbr::OriginalName("kCDT_SERVER_ONCE")] KCdtServerOnce = 11,
    [pbr::OriginalName("kCDT_SURPRISE_CONDITION")] KCdtSurpriseCondition = 12,
    [pbr::OriginalName("kCDT_SURPRISE_SUFFICIENT")] KCdtSurpriseSufficient = 13,
    [pbr::OriginalName("kCDT_TD_DUNGEON")] KCdtTdDungeon = 14,
    /// <summary>
    /// 仅供客户端使用
    /// </summary>
    [pbr::OriginalName("kCDT_CLIENT")] KCdtClient = 15,
    [pbr::OriginalName("kCDT_EQUIP_PAGE")] KCdtEquipPage = 16,
    /// <summary>
    /// t log 用, t log only use
    /// </summary>
    [pbr::OriginalName("kCDT_TLOG_DATA")] KCdtTlogData = 17,
    /// <summary>
    /// 后台活动，当前执行坐标
    /// </summary>
    [pbr::OriginalName("kCDT_BACKSTAGE_ACT")] KCdtBackstageAct = 18,
    [pbr::OriginalName("kCDT_TASK_FINISH_COUNT")] KCdtTaskFinishCount = 19,
    [pbr::OriginalName("kCDT_RED_POINT")] KCdtRedPoint = 20,
    /// <summary>
    /// 特惠补给的骰子数值
    /// </summary>
    [pbr::OriginalName("kCDT_SPECIALSUPPLY_DICE_DATA")] KCdtSpecialsupplyDiceData = 21,
    /// <summary>
    /// 特惠补给相关基础数据
    /// </summary>
    [pbr::OriginalName("kCDT_SPECIALSUPPLY_BASE_DATA")] KCdtSpecialsupplyBaseData = 22,
    /// <summary>
    /// 特惠补给红点图标的cd
    /// </summary>
    [pbr::OriginalName("kCDT_SPECIALSUPPLY_ITEM_CD_DATA")] KCdtSpecialsupplyItemCdData = 23,
    /// <summary>
    /// 特惠补给的骰子剩余次数（配置时间到存储的）
    /// </summary>
    [pbr::OriginalName("kCDT_SPECIALSUPPLY_DICE_COUNT")] KCdtSpecialsupplyDiceCount = 24,
    /// <summary>
    /// TaskActivityData的当前taskActivityId，（首先考虑活动的开始时间，其次才是玩家获得的时间）
    /// </summary>
    [pbr::OriginalName("kCDT_TASK_ACTIVITY_ID")] KCdtTaskActivityId = 25,
    /// <summary>
    /// 活动bingo的格子标志位（保存空格子编号）
    /// </summary>
    [pbr::OriginalName("kCDT_BINGO_GRID")] KCdtBingoGrid = 26,
    /// <summary>
    /// bingo领取的格子奖励
    /// </summary>
    [pbr::OriginalName("kCDT_BINGO_REWARD")] KCdtBingoReward = 27,
    /// <summary>
    /// 点亮的格子数量
    /// </summary>
    [pbr::OriginalName("kCDT_BINGO_LIGHT_LEVEL")] KCdtBingoLightLevel = 28,
    [pbr::OriginalName("kCDT_BINGO_GUESS")] KCdtBingoGuess = 29,
    [pbr::OriginalName("kCDT_BACKSTAGE_INITTIME")] KCdtBackstageInittime = 30,
    [pbr::OriginalName("kCDT_COMMON_AWARD")] KCdtCommonAward = 31,
    /// <summary>
    /// 支付奖励记录
    /// </summary>
    [pbr::OriginalName("kCDT_PAY_AWARD_RECORD")] KCdtPayAwardRecord = 32,
    [pbr::OriginalName("kCDT_DROP_ITEM_CD")] KCdtDropItemCd = 33,
  }

  public enum CookDungeonAttr {
    /// <summary>
    /// CookDungeonsNone at 0 is the default. The other attributes occupy 1 to 4 without gaps.
    /// </summary>
    [pbr::OriginalName("COOK_DUNGEONS_NONE")] CookDungeonsNone = 0,
    [pbr::OriginalName("COOK_DUNGEONS_FINISHED")] CookDungeonsFinished = 1,
    [pbr::OriginalName("COOK_DUNGEONS_FAILED")] CookDungeonsFailed = 2,
    [pbr::OriginalName("COOK_DUNGEONS_BOOMED")] CookDungeonsBoomed = 3,
    [pbr::OriginalName("COOK_DUNGEONS_SCORE")] CookDungeonsScore = 4,
  }

  public enum CookingPotState {
    /// <summary>
    /// KCookPotStateEmpty is 0, so a pot whose state is omitted decodes as empty.
    /// </summary>
    [pbr::OriginalName("kCookPotStateEmpty")] KCookPotStateEmpty = 0,
    [pbr::OriginalName("kCookPotStateCook")] KCookPotStateCook = 1,
    [pbr::OriginalName("kCookPotStateWaitServe")] KCookPotStateWaitServe = 2,
  }

  public enum CookingQte {
    /// <summary>
    /// KCookQteNone at 0 is what an unset prompt decodes to. Fire and Stir are the only named
    /// prompts.
    /// </summary>
    [pbr::OriginalName("kCookQteNone")] KCookQteNone = 0,
    [pbr::OriginalName("kCookQteFire")] KCookQteFire = 1,
    [pbr::OriginalName("kCookQteStir")] KCookQteStir = 2,
  }

  /// <summary>
  /// Create scene server 时 的 创建场景的方式
  /// </summary>
  public enum CreateSceneType {
    /// <summary>
    /// None at 0 is the default. Poll and LeastLoad, at 1 and 2, are the two named ways of creating
    /// a scene.
    /// </summary>
    [pbr::OriginalName("CreateSceneType_None")] None = 0,
    [pbr::OriginalName("CreateSceneType_Poll")] Poll = 1,
    [pbr::OriginalName("CreateSceneType_LeastLoad")] LeastLoad = 2,
  }

  public enum CustomBattleOp {
    /// <summary>
    /// No member has the value 1; CustomBattleCreate follows CustomBattleQuery at 2. A received 1
    /// still converts to CustomBattleOp, but it matches no named case, so a switch over this enum
    /// falls through to its default branch.
    /// </summary>
    [pbr::OriginalName("CustomBattle_Query")] CustomBattleQuery = 0,
    [pbr::OriginalName("CustomBattle_Create")] CustomBattleCreate = 2,
    [pbr::OriginalName("CustomBattle_Join")] CustomBattleJoin = 3,
    [pbr::OriginalName("CustomBattle_Match")] CustomBattleMatch = 4,
    [pbr::OriginalName("CustomBattle_Reward")] CustomBattleReward = 5,
    [pbr::OriginalName("CustomBattle_ClearCD")] CustomBattleClearCd = 6,
    [pbr::OriginalName("CustomBattle_QueryRandom")] CustomBattleQueryRandom = 7,
    [pbr::OriginalName("CustomBattle_QueryOne")] CustomBattleQueryOne = 8,
    /// <summary>
    /// Several operations come in a plain form and a Do form. CustomBattleCreate (2) pairs with
    /// CustomBattleDoCreate (9), and CustomBattleJoin (3) with CustomBattleDoJoin (10). These are
    /// distinct numbers, so handlers must match each one separately.
    /// </summary>
    [pbr::OriginalName("CustomBattle_DoCreate")] CustomBattleDoCreate = 9,
    [pbr::OriginalName("CustomBattle_DoJoin")] CustomBattleDoJoin = 10,
    [pbr::OriginalName("CustomBattle_UnJoin")] CustomBattleUnJoin = 11,
    [pbr::OriginalName("CustomBattle_UnMatch")] CustomBattleUnMatch = 12,
    [pbr::OriginalName("CustomBattle_Modify")] CustomBattleModify = 13,
    [pbr::OriginalName("CustomBattle_QuerySelf")] CustomBattleQuerySelf = 14,
    [pbr::OriginalName("CustomBattle_StartNow")] CustomBattleStartNow = 15,
    [pbr::OriginalName("CustomBattle_DoClearCD")] CustomBattleDoClearCd = 16,
    [pbr::OriginalName("CustomBattle_Drop")] CustomBattleDrop = 17,
    [pbr::OriginalName("CustomBattle_Search")] CustomBattleSearch = 18,
  }

  public enum DailyActivityStatus {
    /// <summary>
    /// KDailyActivityStatusNone at 0 is the default. The named statuses 1 to 3 follow one another
    /// without gaps.
    /// </summary>
    [pbr::OriginalName("kDailyActivityStatusNone")] KDailyActivityStatusNone = 0,
    [pbr::OriginalName("kDailyActivityStatusWaiting")] KDailyActivityStatusWaiting = 1,
    [pbr::OriginalName("kDailyActivityStatusApplying")] KDailyActivityStatusApplying = 2,
    [pbr::OriginalName("kDailyActivityStatusBattling")] KDailyActivityStatusBattling = 3,
  }

  public enum DbOpType {
    /// <summary>
    /// 占位
    /// </summary>
    [pbr::OriginalName("DB_OP_NONE")] DbOpNone = 0,
    /// <summary>
    /// DbOpNone sits at 0, so a record whose operation is not set decodes as no operation rather
    /// than as an insert. Insert, update, delete and query occupy 1 to 4.
    /// </summary>
    [pbr::OriginalName("DB_OP_INSERT")] DbOpInsert = 1,
    [pbr::OriginalName("DB_OP_UPDATE")] DbOpUpdate = 2,
    [pbr::OriginalName("DB_OP_DELETE")] DbOpDelete = 3,
    [pbr::OriginalName("DB_OP_QUERY")] DbOpQuery = 4,
  }

}
