#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Enums
  /// <summary>
  /// Zero is Logoff, so a freshly constructed message, or one whose sender left this field out,
  /// reads as logged off rather than as in any scene or battle.
  /// </summary>
  public enum RoleState {
    /// <summary>
    ///未登录
    /// </summary>
    [pbr::OriginalName("Logoff")] Logoff = 0,
    /// <summary>
    ///正在加载场景
    /// </summary>
    [pbr::OriginalName("LoadScene")] LoadScene = 1,
    /// <summary>
    ///主界面
    /// </summary>
    [pbr::OriginalName("InHall")] InHall = 2,
    /// <summary>
    ///在战斗中
    /// </summary>
    [pbr::OriginalName("InBattle")] InBattle = 3,
  }

  /// <summary>
  ///更换位置原因
  /// </summary>
  public enum RoomChangeReason {
    /// <summary>
    /// As the zero value, RoomLeaveSelf is what a reader sees when the sender omitted the reason,
    /// so an explicit self-leave and a missing reason decode identically.
    /// </summary>
    [pbr::OriginalName("ROOM_LEAVE_SELF")] RoomLeaveSelf = 0, // 自己离开房间 被清理
    [pbr::OriginalName("ROOM_CHANGE_SCENE")] RoomChangeScene = 1, // 同场景换位
    /// <summary>
    /// Values 2 and 3 both describe a scene switch, one for a logout and one for a login, so a
    /// handler that treats every scene switch alike has to match both numbers.
    /// </summary>
    [pbr::OriginalName("ROOM_CHANGE_LOGOUT")] RoomChangeLogout = 2, // 切换场景，有角色登出
    [pbr::OriginalName("ROOM_CHANGE_LOGIN")] RoomChangeLogin = 3, // 切换场景，有角色登录
    [pbr::OriginalName("ROOM_CHANGE_REVIVE")] RoomChangeRevive = 4, // 角色复活
    [pbr::OriginalName("ROOM_CHANGE_KICK")] RoomChangeKick = 5, // 角色踢
  }

  /// <summary>
  ///角色模块类型
  /// </summary>
  public enum RoleModuleType {
    /// <summary>
    /// Values run contiguously from 0 to 50 with no gaps. A received number outside that range is a
    /// module this enum does not name, and protobuf keeps it as a cast integer instead of rejecting
    /// the message.
    /// </summary>
    [pbr::OriginalName("kRoleModuleTypeNone")] KRoleModuleTypeNone = 0,
    [pbr::OriginalName("kRoleModuleTypeBrief")] KRoleModuleTypeBrief = 1,
    [pbr::OriginalName("kRoleModuleTypeExtraInfo")] KRoleModuleTypeExtraInfo = 2,
    [pbr::OriginalName("kRoleModuleTypeSkill")] KRoleModuleTypeSkill = 3,
    [pbr::OriginalName("kRoleModuleTypeQualityPoint")] KRoleModuleTypeQualityPoint = 4,
    [pbr::OriginalName("kRoleModuleTypeBag")] KRoleModuleTypeBag = 5,
    [pbr::OriginalName("kRoleModuleTypeGameRole")] KRoleModuleTypeGameRole = 6,
    [pbr::OriginalName("kRoleModuleTypeTask")] KRoleModuleTypeTask = 7,
    [pbr::OriginalName("kRoleModuleTypeFashion")] KRoleModuleTypeFashion = 8,
    [pbr::OriginalName("kRoleModuleTypeEquip")] KRoleModuleTypeEquip = 9,
    [pbr::OriginalName("kRoleModuleTypeSticker")] KRoleModuleTypeSticker = 10,
    [pbr::OriginalName("kRoleModuleTypeVehicle")] KRoleModuleTypeVehicle = 11,
    [pbr::OriginalName("kRoleModuleTypeOpenSystem")] KRoleModuleTypeOpenSystem = 12,
    [pbr::OriginalName("kRoleModuleTypeShop")] KRoleModuleTypeShop = 13,
    [pbr::OriginalName("kRoleModuleTypeDungeon")] KRoleModuleTypeDungeon = 14,
    [pbr::OriginalName("kRoleModuleTypeCount")] KRoleModuleTypeCount = 15,
    [pbr::OriginalName("kRoleModuleTypeGuarantee")] KRoleModuleTypeGuarantee = 16,
    [pbr::OriginalName("kRoleModuleTypeScript")] KRoleModuleTypeScript = 17,
    [pbr::OriginalName("kRoleModuleTypeSevenLogin")] KRoleModuleTypeSevenLogin = 18,
    [pbr::OriginalName("kRoleModuleTypeLifeSkill")] KRoleModuleTypeLifeSkill = 19,
    [pbr::OriginalName("kRoleModuleTypeLifeEquip")] KRoleModuleTypeLifeEquip = 20,
    [pbr::OriginalName("kRoleModuleTypeTempRecord")] KRoleModuleTypeTempRecord = 21,
    [pbr::OriginalName("kRoleModuleTypeAchievement")] KRoleModuleTypeAchievement = 22,
    [pbr::OriginalName("kRoleModuleTypeIllustration")] KRoleModuleTypeIllustration = 23,
    [pbr::OriginalName("kRoleModuleTypeHealth")] KRoleModuleTypeHealth = 24,
    [pbr::OriginalName("kRoleModuleTypeWorldEvent")] KRoleModuleTypeWorldEvent = 25,
    [pbr::OriginalName("kRoleModuleTypeCatTrade")] KRoleModuleTypeCatTrade = 26,
    [pbr::OriginalName("kRoleModuleTypeMedal")] KRoleModuleTypeMedal = 27,
    [pbr::OriginalName("kRoleModuleTypeTutorialMark")] KRoleModuleTypeTutorialMark = 28,
    [pbr::OriginalName("kRoleModuleTypePay")] KRoleModuleTypePay = 29,
    [pbr::OriginalName("kRoleModuleTypePostcard")] KRoleModuleTypePostcard = 30,
    [pbr::OriginalName("kRoleModuleTypeDelegate")] KRoleModuleTypeDelegate = 31,
    [pbr::OriginalName("kRoleModuleTypeThirtySign")] KRoleModuleTypeThirtySign = 32,
    [pbr::OriginalName("kRoleModuleTypeSuit")] KRoleModuleTypeSuit = 33,
    [pbr::OriginalName("kRoleModuleTypeMerchant")] KRoleModuleTypeMerchant = 34,
    [pbr::OriginalName("kRoleModuleTypeLuaActivity")] KRoleModuleTypeLuaActivity = 35,
    [pbr::OriginalName("kRoleModuleTypeLimitedTimeOffer")] KRoleModuleTypeLimitedTimeOffer = 36,
    [pbr::OriginalName("kRoleModuleTypeMall")] KRoleModuleTypeMall = 37,
    [pbr::OriginalName("kRoleModuleTypeGuildAuctionRecordPersonal")] KRoleModuleTypeGuildAuctionRecordPersonal = 38,
    [pbr::OriginalName("kRoleModuleTypeDungeonWatch")] KRoleModuleTypeDungeonWatch = 39,
    [pbr::OriginalName("kRoleModuleTypeMercenary")] KRoleModuleTypeMercenary = 40,
    [pbr::OriginalName("kRoleModuleTypeVitalData")] KRoleModuleTypeVitalData = 41,
    [pbr::OriginalName("kRoleModuleTypeCommondata")] KRoleModuleTypeCommondata = 42,
    [pbr::OriginalName("kRoleModuleTypeItemComponent")] KRoleModuleTypeItemComponent = 43,
    [pbr::OriginalName("kRoleModuleTypeTag")] KRoleModuleTypeTag = 44,
    [pbr::OriginalName("kRoleModuleTypeMonthCard")] KRoleModuleTypeMonthCard = 45,
    [pbr::OriginalName("kRoleModuleTypeLuckyPoint")] KRoleModuleTypeLuckyPoint = 46,
    [pbr::OriginalName("kRoleModuleTypeSurprise")] KRoleModuleTypeSurprise = 47,
    [pbr::OriginalName("kRoleModuleTypeCommonAward")] KRoleModuleTypeCommonAward = 48,
    [pbr::OriginalName("kRoleModuleTypeChatTag")] KRoleModuleTypeChatTag = 49,
    /// <summary>
    /// The next free number after this member is 51. Inserting a member mid-list and shifting the
    /// later numbers would remap every stored or in-flight value above the insertion point.
    /// </summary>
    [pbr::OriginalName("kRoleModuleTypeExtraCardDrop")] KRoleModuleTypeExtraCardDrop = 50,
  }

  /// <summary>
  ///status
  /// </summary>
  public enum RoleStatusType {
    /// <summary>
    /// None is the default for an unset field, so a role counts as deleting or deleted only when 1
    /// or 2 is written explicitly.
    /// </summary>
    [pbr::OriginalName("Role_Status_None")] RoleStatusNone = 0,
    [pbr::OriginalName("Role_Status_Deleting")] RoleStatusDeleting = 1,
    [pbr::OriginalName("Role_Status_Deleted")] RoleStatusDeleted = 2,
  }

  /// <summary>
  ///角色职业类型
  /// </summary>
  public enum RoleType {
    /// <summary>
    /// RoleNone at zero is what an unset job field decodes to; every real job value is 1000 or
    /// more.
    /// </summary>
    [pbr::OriginalName("Role_None")] RoleNone = 0,
    /// <summary>
    ///1000 初心者
    /// </summary>
    [pbr::OriginalName("Role_Novice")] RoleNovice = 1000,
    /// <summary>
    ///2000 剑士
    /// </summary>
    [pbr::OriginalName("Role_SwordMan")] RoleSwordMan = 2000,
    /// <summary>
    /// Job values follow a digit pattern: the thousands part matches the family base (2000 here),
    /// the hundreds digit is the branch (1 or 2) and the last digit counts 1 to 3 within that
    /// branch. So 2103 is family 2000, branch 1, step 3, and 2201 starts branch 2.
    /// </summary>
    [pbr::OriginalName("Role_Knight")] RoleKnight = 2101,
    [pbr::OriginalName("Role_LordKnight")] RoleLordKnight = 2102,
    [pbr::OriginalName("Role_RuneKnight")] RoleRuneKnight = 2103,
    [pbr::OriginalName("Role_Crusader")] RoleCrusader = 2201,
    [pbr::OriginalName("Role_Paladin")] RolePaladin = 2202,
    [pbr::OriginalName("Role_RoyalGuard")] RoleRoyalGuard = 2203,
    /// <summary>
    ///3000 见习生
    /// </summary>
    [pbr::OriginalName("Role_Acolyte")] RoleAcolyte = 3000,
    /// <summary>
    /// Same layout as the 2000 family: 3101 to 3103 form branch 1 and 3201 to 3203 form branch 2
    /// under the base value 3000.
    /// </summary>
    [pbr::OriginalName("Role_Priest")] RolePriest = 3101,
    [pbr::OriginalName("Role_HighPriest")] RoleHighPriest = 3102,
    [pbr::OriginalName("Role_ArchBishop")] RoleArchBishop = 3103,
    [pbr::OriginalName("Role_Monk")] RoleMonk = 3201,
    [pbr::OriginalName("Role_Champion")] RoleChampion = 3202,
    [pbr::OriginalName("Role_Sura")] RoleSura = 3203,
    /// <summary>
    ///4000 魔法师
    /// </summary>
    [pbr::OriginalName("Role_Magician")] RoleMagician = 4000,
    [pbr::OriginalName("Role_Wizard")] RoleWizard = 4101,
    [pbr::OriginalName("Role_HighWizard")] RoleHighWizard = 4102,
    [pbr::OriginalName("Role_Warlock")] RoleWarlock = 4103,
    [pbr::OriginalName("Role_Sage")] RoleSage = 4201,
    [pbr::OriginalName("Role_Professor")] RoleProfessor = 4202,
    [pbr::OriginalName("Role_Sorcerer")] RoleSorcerer = 4203,
    /// <summary>
    ///5000 盗贼
    /// </summary>
    [pbr::OriginalName("Role_Thief")] RoleThief = 5000,
    [pbr::OriginalName("Role_Assassin")] RoleAssassin = 5101,
    [pbr::OriginalName("Role_AssassinCross")] RoleAssassinCross = 5102,
    [pbr::OriginalName("Role_GuillotineCross")] RoleGuillotineCross = 5103,
    [pbr::OriginalName("Role_Rogue")] RoleRogue = 5201,
    [pbr::OriginalName("Role_Stalker")] RoleStalker = 5202,
    [pbr::OriginalName("Role_ShadowChaser")] RoleShadowChaser = 5203,
    /// <summary>
    ///6000 商人
    /// </summary>
    [pbr::OriginalName("Role_Merchant")] RoleMerchant = 6000,
    /// <summary>
    /// Here too, 6000 is the base, 6101 to 6103 form the first branch and 6201 to 6203 the second.
    /// </summary>
    [pbr::OriginalName("Role_Blacksmith")] RoleBlacksmith = 6101,
    [pbr::OriginalName("Role_WhiteSmith")] RoleWhiteSmith = 6102,
    [pbr::OriginalName("Role_Mechanic")] RoleMechanic = 6103,
    [pbr::OriginalName("Role_Alchemist")] RoleAlchemist = 6201,
    [pbr::OriginalName("Role_Creator")] RoleCreator = 6202,
    [pbr::OriginalName("Role_Genetic")] RoleGenetic = 6203,
    /// <summary>
    ///7000 弓箭手
    /// </summary>
    [pbr::OriginalName("Role_Archer")] RoleArcher = 7000,
    [pbr::OriginalName("Role_Hunter")] RoleHunter = 7101,
    [pbr::OriginalName("Role_Sniper")] RoleSniper = 7102,
    [pbr::OriginalName("Role_Ranger")] RoleRanger = 7103,
    [pbr::OriginalName("Role_Bard_Dancer")] RoleBardDancer = 7201,
    [pbr::OriginalName("Role_Clown_Gypsy")] RoleClownGypsy = 7202,
    [pbr::OriginalName("Role_Minstrel_Wanderer")] RoleMinstrelWanderer = 7203,
    /// <summary>
    /// Members 7211 to 7213 add a tens digit of 1 to the branch-2 values 7201 to 7203. For 7211,
    /// (7211 / 100) % 10 gives branch 2 and 7211 % 10 gives step 1, the same as 7201, so telling
    /// the pair apart requires the tens digit.
    /// </summary>
    [pbr::OriginalName("Role_Dancer")] RoleDancer = 7211,
    [pbr::OriginalName("Role_Gypsy")] RoleGypsy = 7212,
    [pbr::OriginalName("Role_Wanderer")] RoleWanderer = 7213,
  }

  /// <summary>
  ///掷点上下文
  /// </summary>
  public enum RollContext {
    /// <summary>
    ///无
    /// </summary>
    [pbr::OriginalName("RollContextNone")] None = 0,
    /// <summary>
    ///副本结算
    /// </summary>
    [pbr::OriginalName("RollContextDungeonsResult")] DungeonsResult = 1,
    /// <summary>
    ///副本 个人MVP
    /// </summary>
    [pbr::OriginalName("RollContextMvp")] Mvp = 2,
    /// <summary>
    ///迷你副本
    /// </summary>
    [pbr::OriginalName("RollContextMini")] Mini = 3,
  }

  /// <summary>
  /// Members 1 to 3 share their names with the RoleType family bases 2000, 3000 and 4000, but use
  /// their own small numbers, so casting between ServantType and RoleType does not map one to the
  /// other.
  /// </summary>
  public enum ServantType {
    [pbr::OriginalName("kServantTypeNone")] KServantTypeNone = 0,
    [pbr::OriginalName("kServantTypeSwordman")] KServantTypeSwordman = 1,
    [pbr::OriginalName("kServantTypeAcolyte")] KServantTypeAcolyte = 2,
    [pbr::OriginalName("kServantTypeMagician")] KServantTypeMagician = 3,
  }

  /// <summary>
  ///服务器标识类型
  /// </summary>
  public enum ServerFlag {
    /// <summary>
    /// Maintain is zero, so a server entry whose flag was never set reads as Maintain. Any other
    /// flag has to be written explicitly.
    /// </summary>
    [pbr::OriginalName("ServerFlag_Maintain")] Maintain = 0,
    [pbr::OriginalName("ServerFlag_New")] New = 1,
    [pbr::OriginalName("ServerFlag_Hot")] Hot = 2,
    [pbr::OriginalName("ServerFlag_Full")] Full = 3,
    [pbr::OriginalName("ServerFlag_Recommend")] Recommend = 4,
    [pbr::OriginalName("ServerFlag_Dummy")] Dummy = 5,
    [pbr::OriginalName("ServerFlag_Smooth")] Smooth = 6,
  }

  /// <summary>
  ///干扰服类型
  /// </summary>
  public enum ServerTag {
    /// <summary>
    /// Only 0 and 2 are named here. A received 1 still decodes, as an unnamed value that equals
    /// neither member.
    /// </summary>
    [pbr::OriginalName("SERVER_TAG_NORMAL")] Normal = 0,
    [pbr::OriginalName("SERVER_TAG_IOS_AUDIT")] IosAudit = 2,
  }

  /// <summary>
  ///性别类型
  /// </summary>
  public enum SexType {
    /// <summary>
    /// An unset field decodes as SexMale because that is the zero value, so a sender meaning
    /// unknown has to write 2 explicitly.
    /// </summary>
    [pbr::OriginalName("SEX_MALE")] SexMale = 0,
    [pbr::OriginalName("SEX_FEMALE")] SexFemale = 1,
    [pbr::OriginalName("SEX_UNKNOW")] SexUnknow = 2,
    [pbr::OriginalName("SEX_SAME")] SexSame = 3,
    [pbr::OriginalName("SEX_DIFFERENT")] SexDifferent = 4,
  }

  /// <summary>
  ///分享类型
  /// </summary>
  public enum ShareType {
    /// <summary>
    /// Numbers 3 to 6 and 10 to 12 have no member. A value in those gaps from a peer decodes as an
    /// unnamed integer, and a switch over this enum falls through to its default branch for it.
    /// </summary>
    [pbr::OriginalName("CHAT_SHARE_NONE")] ChatShareNone = 0,
    [pbr::OriginalName("CHAT_SHARE_ITEM")] ChatShareItem = 1,
    [pbr::OriginalName("CHAT_SHARE_ACHIEVEMENT")] ChatShareAchievement = 2,
    [pbr::OriginalName("CHAT_SHARE_QUALITY_POINT")] ChatShareQualityPoint = 7,
    [pbr::OriginalName("CHAT_SHARE_SKILL")] ChatShareSkill = 8,
    [pbr::OriginalName("CHAT_SHARE_WARDROBE")] ChatShareWardrobe = 9,
    [pbr::OriginalName("CHAT_SHARE_FASHION_PHOTO")] ChatShareFashionPhoto = 13,
    [pbr::OriginalName("CHAT_SHARE_TITLE")] ChatShareTitle = 14,
    [pbr::OriginalName("CHAT_SHARE_STICKER")] ChatShareSticker = 15,
    [pbr::OriginalName("CHAT_SHARE_THEMECONFIRM")] ChatShareThemeconfirm = 16,
    [pbr::OriginalName("CHAT_SHARE_GUILD_NEWS")] ChatShareGuildNews = 17,
    [pbr::OriginalName("CHAT_SHARE_MAGIC_PAPER_PRIVATE")] ChatShareMagicPaperPrivate = 18,
    [pbr::OriginalName("CHAT_SHARE_MAGIC_PAPER")] ChatShareMagicPaper = 19,
    [pbr::OriginalName("CHAT_SHARE_CAPRA_FAQ")] ChatShareCapraFaq = 20,
  }

  /// <summary>
  ///脚本类型
  /// </summary>
  public enum SingleScriptEnum {
    /// <summary>
    /// None is zero, so an unset script type matches none of skill, buff or monster creation.
    /// </summary>
    [pbr::OriginalName("kSingleScriptEnumNone")] KSingleScriptEnumNone = 0,
    [pbr::OriginalName("kSingleScriptEnumSkill")] KSingleScriptEnumSkill = 1,
    [pbr::OriginalName("kSingleScriptEnumBuff")] KSingleScriptEnumBuff = 2,
    [pbr::OriginalName("kSingleScriptEnumCreateMonster")] KSingleScriptEnumCreateMonster = 3,
  }

  /// <summary>
  /// Finish is zero, so a message without this field reports the timeline as finished rather than
  /// skipped by a click.
  /// </summary>
  public enum SingleTimeLineEndType {
    [pbr::OriginalName("ENUM_SINGLE_TIMELINE_END_FINISH")] EnumSingleTimelineEndFinish = 0,
    [pbr::OriginalName("ENUM_SINGLE_TIMELINE_END_CLICKSKIP")] EnumSingleTimelineEndClickskip = 1,
  }

  /// <summary>
  ///竞速模式类型
  /// </summary>
  public enum SkyCraftType {
    /// <summary>
    /// No member uses 1, so a received 1 is unnamed. RacePoint is the value an unset field decodes
    /// to.
    /// </summary>
    [pbr::OriginalName("SCT_RacePoint")] SctRacePoint = 0,
    [pbr::OriginalName("SCT_Eliminate")] SctEliminate = 2,
  }

  /// <summary>
  ///Slot类型
  /// </summary>
  public enum SlotType {
    /// <summary>
    /// The numbers do not follow the names: Auto is 2 and Manual3 is 3. Iterating slot numbers 0 to
    /// 3 therefore visits Manual1, Manual2, Auto, Manual3 in that order.
    /// </summary>
    [pbr::OriginalName("kSlotTypeManual1")] KSlotTypeManual1 = 0,
    [pbr::OriginalName("kSlotTypeManual2")] KSlotTypeManual2 = 1,
    [pbr::OriginalName("kSlotTypeAuto")] KSlotTypeAuto = 2,
    [pbr::OriginalName("kSlotTypeManual3")] KSlotTypeManual3 = 3,
  }

  /// <summary>
  ///用来标记怪物和装备的稀有度。有了这个枚举，我们可以做变身系统不依赖怪物表
  /// </summary>
  public enum SpMonsterTarget {
    /// <summary>
    /// Values 0 to 8 are contiguous, and Normal is the default for an unset field, so an unmarked
    /// monster or item reads as normal rarity.
    /// </summary>
    [pbr::OriginalName("SpMonsterTargetNormal")] Normal = 0,
    [pbr::OriginalName("SpMonsterTargetElite")] Elite = 1,
    [pbr::OriginalName("SpMonsterTargetBoss")] Boss = 2,
    [pbr::OriginalName("SpMonsterTargetMob")] Mob = 3,
    [pbr::OriginalName("SpMonsterTargetMini")] Mini = 4,
    [pbr::OriginalName("SpMonsterTargetMvp")] Mvp = 5,
    [pbr::OriginalName("SpMonsterTargetJewelry")] Jewelry = 6,
    [pbr::OriginalName("SpMonsterTargetExp")] Exp = 7,
    [pbr::OriginalName("SpMonsterTargetGrass")] Grass = 8,
  }

  public enum SpecialItemType {
    /// <summary>
    /// None is zero, so only an explicit 1 marks an item as the dungeon kind.
    /// </summary>
    [pbr::OriginalName("SpecialItemTypeNone")] None = 0,
    [pbr::OriginalName("SpecialItemTypeDungeons")] Dungeons = 1,
  }

  /// <summary>
  ///启动方式
  /// </summary>
  public enum StartUpType {
    /// <summary>
    /// Normal is zero, so a client that reports no startup source reads as a normal start.
    /// </summary>
    [pbr::OriginalName("StartUp_Normal")] StartUpNormal = 0,
    [pbr::OriginalName("StartUp_QQ")] StartUpQq = 1,
    [pbr::OriginalName("StartUp_WX")] StartUpWx = 2,
  }

  /// <summary>
  ///用位来表达，以后可能同时出现作为属性的情况
  /// </summary>
  public enum StepSyncBools {
    /// <summary>
    ///没有状态，理论上不会进入广播
    /// </summary>
    [pbr::OriginalName("kStepSyncNone")] KStepSyncNone = 0,
    /// <summary>
    ///进入战斗，必然设置，以后可能有，坚定战斗阵营的情况
    /// </summary>
    [pbr::OriginalName("kStepSyncInBattle")] KStepSyncInBattle = 1,
    /// <summary>
    ///忽略位置纠正
    /// </summary>
    [pbr::OriginalName("kStepSyncIgnorePosSync")] KStepSyncIgnorePosSync = 2,
    /// <summary>
    ///开始移动，客户端触发
    /// </summary>
    [pbr::OriginalName("kStepSyncMoved")] KStepSyncMoved = 4,
    /// <summary>
    ///正在移动，以后可能有逻辑需要做连续移动 正在移动
    /// </summary>
    [pbr::OriginalName("kStepSyncMoving")] KStepSyncMoving = 8,
    /// <summary>
    ///客户端需要立刻移动到位置
    /// </summary>
    [pbr::OriginalName("kStepClientNeedMove")] KStepClientNeedMove = 16,
  }

  /// <summary>
  ///内存中的配方系统和领域系统用到的grid表状态，在这里定义
  /// </summary>
  public enum StickerGridStatus {
    /// <summary>
    ///未开放
    /// </summary>
    [pbr::OriginalName("kGridClose")] KGridClose = 0,
    /// <summary>
    ///奖励未领取
    /// </summary>
    [pbr::OriginalName("kGridAward")] KGridAward = 1,
    /// <summary>
    ///正常开放着的
    /// </summary>
    [pbr::OriginalName("kGridOpen")] KGridOpen = 2,
  }

  public enum SwitchSceneType {
    /// <summary>
    /// SwitchSceneNull is zero and is what an unset field decodes to; a real switch reason starts
    /// at 1.
    /// </summary>
    [pbr::OriginalName("SWITCH_SCENE_NULL")] SwitchSceneNull = 0,
    [pbr::OriginalName("SWITCH_SCENE_DELIVER")] SwitchSceneDeliver = 1,
    [pbr::OriginalName("SWITCH_SCENE_BATTLEFIELD_RUN_OUT")] SwitchSceneBattlefieldRunOut = 2,
    [pbr::OriginalName("SWITCH_SCENE_DELIVER_BUTTERFLY")] SwitchSceneDeliverButterfly = 3,
  }

  public enum SyncGuildOpType {
    /// <summary>
    /// None is zero, so a sync message without an operation decodes as no operation. Receivers
    /// switching on this value need a case, or a default, that ignores 0.
    /// </summary>
    [pbr::OriginalName("kSyncGuildOpTypeNone")] KSyncGuildOpTypeNone = 0,
    [pbr::OriginalName("kSyncGuildOpTypeAddMember")] KSyncGuildOpTypeAddMember = 1,
    [pbr::OriginalName("kSyncGuildOpTypeDelMember")] KSyncGuildOpTypeDelMember = 2,
    [pbr::OriginalName("kSyncGuildOpTypeCreateGuild")] KSyncGuildOpTypeCreateGuild = 3,
    [pbr::OriginalName("kSyncGuildOpTypeDismissGuild")] KSyncGuildOpTypeDismissGuild = 4,
    [pbr::OriginalName("kSyncGuildOpTypeGuildCover")] KSyncGuildOpTypeGuildCover = 5,
  }

  /// <summary>
  ///接任务方式
  /// </summary>
  public enum TaskAcceptType {
    /// <summary>
    ///无
    /// </summary>
    [pbr::OriginalName("kTaskAcceptTypeNone")] KTaskAcceptTypeNone = 0,
    /// <summary>
    ///弹框 对话接任务
    /// </summary>
    [pbr::OriginalName("kTaskAcceptTypeDialog")] KTaskAcceptTypeDialog = 1,
    /// <summary>
    ///自动接
    /// </summary>
    [pbr::OriginalName("kTaskAcceptTypeAuto")] KTaskAcceptTypeAuto = 2,
    /// <summary>
    ///任务面板接
    /// </summary>
    [pbr::OriginalName("kTaskAcceptTypePanel")] KTaskAcceptTypePanel = 3,
    /// <summary>
    ///远程接任务
    /// </summary>
    [pbr::OriginalName("kTaskAcceptTypeRemote")] KTaskAcceptTypeRemote = 4,
  }

  /// <summary>
  /// Zero means no identity limit, which is also what an unset field decodes to. Values 1 and 2
  /// narrow who may take the task.
  /// </summary>
  public enum TaskLimitIdentity {
    /// <summary>
    ///无
    /// </summary>
    [pbr::OriginalName("kTaskLimitIdentityNone")] KTaskLimitIdentityNone = 0,
    /// <summary>
    ///队长
    /// </summary>
    [pbr::OriginalName("kTaskLimitIdentityTeamLeader")] KTaskLimitIdentityTeamLeader = 1,
    /// <summary>
    ///情侣的队长
    /// </summary>
    [pbr::OriginalName("kTaskLimitIdentityLoverTeamLeader")] KTaskLimitIdentityLoverTeamLeader = 2,
  }

  public enum SceneType {
    /// <summary>
    /// Only two scene kinds are named. Any other received number is kept as an unnamed value.
    /// </summary>
    [pbr::OriginalName("SCENE_NONE")] SceneNone = 0,
    [pbr::OriginalName("SCENE_HALL")] SceneHall = 1,
  }

  /// <summary>
  ///服务器分线状态
  /// </summary>
  public enum SceneLineStatus {
    /// <summary>
    /// Uncrowded is zero, so a line whose status was never set reads as uncrowded.
    /// </summary>
    [pbr::OriginalName("SceneLineStatus_Uncrowded")] Uncrowded = 0,
    [pbr::OriginalName("SceneLineStatus_Crowded")] Crowded = 1,
  }

  /// <summary>
  ///PK阶段
  /// </summary>
  public enum SCEliRoundType {
    /// <summary>
    /// Round values rise from 1 to 3 while the player counts in the names shrink from 8 to 1, and 0
    /// means no round. Comparing two values with &lt; therefore orders rounds from first to final.
    /// </summary>
    [pbr::OriginalName("SCEliRound_None")] SceliRoundNone = 0,
    [pbr::OriginalName("SCEliRound_8to4")] SceliRound8To4 = 1,
    [pbr::OriginalName("SCEliRound_4to2")] SceliRound4To2 = 2,
    [pbr::OriginalName("SCEliRound_2to1")] SceliRound2To1 = 3,
  }

  /// <summary>
  ///拍照存储类型
  /// </summary>
  public enum SavePhotoType {
    /// <summary>
    /// SaveNone is zero. The other values read as two bits, 1 for local and 2 for the game server,
    /// and 3 equals 1 | 2. For example, (value &amp; 1) != 0 holds for both SaveLocal and SaveAll.
    /// </summary>
    [pbr::OriginalName("SAVE_NONE")] SaveNone = 0,
    /// <summary>
    ///存在本地
    /// </summary>
    [pbr::OriginalName("SAVE_LOCAL")] SaveLocal = 1,
    /// <summary>
    ///存在游戏服务器
    /// </summary>
    [pbr::OriginalName("SAVE_GAME")] SaveGame = 2,
    /// <summary>
    ///存在本地和游戏服务器
    /// </summary>
    [pbr::OriginalName("SAVE_ALL")] SaveAll = 3,
  }

  public enum SceneFinishState {
    /// <summary>
    /// None, Start and End are 0, 1 and 2, so an unset field reads as None rather than Start.
    /// </summary>
    [pbr::OriginalName("SCENE_FINISH_NONE")] SceneFinishNone = 0,
    [pbr::OriginalName("SCENE_FINISH_START")] SceneFinishStart = 1,
    [pbr::OriginalName("SCENE_FINISH_END")] SceneFinishEnd = 2,
  }
  #endregion

}

#endregion Designer generated code
