#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace TALNEVEX {

  #region Enums
  /// <summary>
  /// Renaming a C# member changes neither encoding, because binary output carries the number and
  /// JSON carries the OriginalName string. Changing a number or an OriginalName string changes what
  /// the other side reads.
  /// </summary>
  public enum ArenaSyncType {
    /// <summary>
    /// Zero is the proto3 default. A singular field of this type that is left unset, or set to this
    /// member, is not written in binary output and reads back as KArenaSyncTypeNone.
    /// </summary>
    [pbr::OriginalName("kArenaSyncTypeNone")] KArenaSyncTypeNone = 0,
    [pbr::OriginalName("kArenaSyncTypeChangeCamp")] KArenaSyncTypeChangeCamp = 1,
    [pbr::OriginalName("kArenaSyncTypeChangeOwner")] KArenaSyncTypeChangeOwner = 2,
    [pbr::OriginalName("kArenaSyncTypeChangePlayMode")] KArenaSyncTypeChangePlayMode = 3,
    [pbr::OriginalName("kArenaSyncTypeMemberCanInvite")] KArenaSyncTypeMemberCanInvite = 4,
    [pbr::OriginalName("kArenaSyncTypeMemberLeave")] KArenaSyncTypeMemberLeave = 5,
    [pbr::OriginalName("kArenaSyncTypeMemberJoin")] KArenaSyncTypeMemberJoin = 6,
  }

  /// <summary>
  /// Red and Blue are 1 and 2. A received value outside 0 to 2 still deserializes, because a
  /// Protobuf C# enum field holds whatever integer arrives. Code switching on this type meets such
  /// values only through a default branch.
  /// </summary>
  public enum ArenaPvpFightGroup {
    [pbr::OriginalName("ARENA_FIGHTGROUP_NONE")] ArenaFightgroupNone = 0,
    [pbr::OriginalName("ARENA_FIGHTGROUP_RED")] ArenaFightgroupRed = 1,
    [pbr::OriginalName("ARENA_FIGHTGROUP_BLUE")] ArenaFightgroupBlue = 2,
  }

  /// <summary>
  /// A JSON parser maps the exact string "UNKNOWN_ROOMODE" to 0 through this attribute. The C# name
  /// UnknownRoomode is not what JSON text contains, so it cannot be used to match JSON input.
  /// </summary>
  public enum ArenaRoomPlayMode {
    [pbr::OriginalName("UNKNOWN_ROOMODE")] UnknownRoomode = 0,
    [pbr::OriginalName("RANDOM_SHUFFLE")] RandomShuffle = 1,
    [pbr::OriginalName("CUSTOM_OPTIONAL")] CustomOptional = 2,
  }

  /// <summary>
  /// The C# names drop the ARENA_ROOM_STATE_ prefix that the OriginalName strings keep. JSON text
  /// reads "ARENA_ROOM_STATE_START" where C# code writes ArenaRoomState.Start, so a search across
  /// both must use both forms.
  /// </summary>
  public enum ArenaRoomState {
    [pbr::OriginalName("ARENA_ROOM_STATE_DEFAULT")] Default = 0,
    [pbr::OriginalName("ARENA_ROOM_STATE_START")] Start = 1,
    [pbr::OriginalName("ARENA_ROOM_STATE_SETTLE")] Settle = 2,
  }

  /// <summary>
  /// Here the C# names drop the ARENAUSERSTATE_ prefix of the OriginalName strings:
  /// "ARENAUSERSTATE_JOIN" becomes Join with value 1, and "ARENAUSERSTATE_CHANGE_FIGHTGROUP"
  /// becomes ChangeFightgroup with value 3.
  /// </summary>
  public enum ArenaUserState {
    [pbr::OriginalName("ARENAUSERSTATE_NONE")] None = 0,
    [pbr::OriginalName("ARENAUSERSTATE_JOIN")] Join = 1,
    [pbr::OriginalName("ARENAUSERSTATE_LEAVE")] Leave = 2,
    /// <summary>
    ///阵营改变
    /// </summary>
    [pbr::OriginalName("ARENAUSERSTATE_CHANGE_FIGHTGROUP")] ChangeFightgroup = 3,
  }

  /// <summary>
  /// Only the zero member loses its prefix: "Arena_State_None" becomes None. "Arena_Open_NoSee" and
  /// the members after it keep theirs as ArenaOpenNoSee and so on, since those strings do not begin
  /// with Arena_State.
  /// </summary>
  public enum ArenaState {
    [pbr::OriginalName("Arena_State_None")] None = 0,
    /// <summary>
    /// Values 1 through 5 are consecutive after None, so an integer matches a named member of this
    /// type exactly when it lies in 0 to 5.
    /// </summary>
    [pbr::OriginalName("Arena_Open_NoSee")] ArenaOpenNoSee = 1,
    [pbr::OriginalName("Arena_Open_CanSee")] ArenaOpenCanSee = 2,
    [pbr::OriginalName("Arena_Open_Ready")] ArenaOpenReady = 3,
    [pbr::OriginalName("Arena_Open_Playing")] ArenaOpenPlaying = 4,
    [pbr::OriginalName("Arena_Open_Ended")] ArenaOpenEnded = 5,
  }

  /// <summary>
  /// Three members, 0 to 2. Because unset proto3 fields read as zero, a message that never set its
  /// arena type is indistinguishable here from one that sent ArenaNone explicitly.
  /// </summary>
  public enum ArenaType {
    [pbr::OriginalName("ARENA_NONE")] ArenaNone = 0,
    [pbr::OriginalName("ARENA_CUSTOM")] ArenaCustom = 1,
    [pbr::OriginalName("ARENA_MONKEY")] ArenaMonkey = 2,
  }

  /// <summary>
  /// ArenaMode and ArenaType are separate types with overlapping numbers 0 to 2. Casting a value of
  /// one to the other compiles but names a different member: 1 is KArenaModePrivate here and
  /// ArenaCustom in ArenaType.
  /// </summary>
  public enum ArenaMode {
    [pbr::OriginalName("kArenaModeNone")] KArenaModeNone = 0,
    [pbr::OriginalName("kArenaModePrivate")] KArenaModePrivate = 1,
    [pbr::OriginalName("kArenaModePublic")] KArenaModePublic = 2,
  }

  /// <summary>
  /// Values run from 0 to 110, then resume at 117 and continue to 141, with no member for 111
  /// through 116. A message carrying one of those numbers still parses, leaving the field as the
  /// bare number cast to this type, which Enum.IsDefined reports as undefined.
  /// </summary>
  public enum AchievementTargetType {
    [pbr::OriginalName("kAchievementTargetTypeNone")] KAchievementTargetTypeNone = 0,
    [pbr::OriginalName("kAchievementTargetTypeDaemonTreasure")] KAchievementTargetTypeDaemonTreasure = 1,
    [pbr::OriginalName("kAchievementTargetTypeKillMvp")] KAchievementTargetTypeKillMvp = 2,
    [pbr::OriginalName("kAchievementTargetTypeStallGetZeny")] KAchievementTargetTypeStallGetZeny = 3,
    [pbr::OriginalName("kAchievementTargetTypeAppraisalRareEquip")] KAchievementTargetTypeAppraisalRareEquip = 4,
    [pbr::OriginalName("kAchievementTargetTypeRefineEquip")] KAchievementTargetTypeRefineEquip = 5,
    [pbr::OriginalName("kAchievementTargetTypeTowerInfinite")] KAchievementTargetTypeTowerInfinite = 6,
    [pbr::OriginalName("kAchievementTargetTypeRevengeMonster")] KAchievementTargetTypeRevengeMonster = 7,
    [pbr::OriginalName("kAchievementTargetTypeJewelry")] KAchievementTargetTypeJewelry = 8,
    [pbr::OriginalName("kAchievementTargetTypeOrnaments")] KAchievementTargetTypeOrnaments = 9,
    [pbr::OriginalName("kAchievementTargetTypeStruckByThunder")] KAchievementTargetTypeStruckByThunder = 10,
    [pbr::OriginalName("kAchievementTargetTypeKillMonsterWithSize")] KAchievementTargetTypeKillMonsterWithSize = 11,
    [pbr::OriginalName("kAchievementTargetTypeKillMonsterWithRace")] KAchievementTargetTypeKillMonsterWithRace = 12,
    [pbr::OriginalName("kAchievementTargetTypeWeaponHole")] KAchievementTargetTypeWeaponHole = 13,
    [pbr::OriginalName("kAchievementTargetTypeWeaponCard")] KAchievementTargetTypeWeaponCard = 14,
    [pbr::OriginalName("kAchievementTargetTypeUpHeadEmojiPhoto")] KAchievementTargetTypeUpHeadEmojiPhoto = 15,
    /// <summary>
    /// The OriginalName keeps the upper-case "MVP" while the C# name ends in TimesOfMvp, and JSON
    /// uses the former. The same split applies to the MINI, PvP and MTimes members below, for
    /// example "kAchievementTargetTypePvPKill" against KAchievementTargetTypePvPkill.
    /// </summary>
    [pbr::OriginalName("kAchievementTargetTypeTimesOfMVP")] KAchievementTargetTypeTimesOfMvp = 16,
    [pbr::OriginalName("kAchievementTargetTypeGuildDoublePeopleCook")] KAchievementTargetTypeGuildDoublePeopleCook = 17,
    [pbr::OriginalName("kAchievementTargetTypeRefineFailed")] KAchievementTargetTypeRefineFailed = 18,
    [pbr::OriginalName("kAchievementTargetTypeKillElitistMonster")] KAchievementTargetTypeKillElitistMonster = 19,
    [pbr::OriginalName("kAchievementTargetTypeEnchantTimes")] KAchievementTargetTypeEnchantTimes = 20,
    [pbr::OriginalName("kAchievementTargetTypePassDungeonInTime")] KAchievementTargetTypePassDungeonInTime = 21,
    [pbr::OriginalName("kAchievementTargetTypePrizeOfTeammate")] KAchievementTargetTypePrizeOfTeammate = 22,
    [pbr::OriginalName("kAchievementTargetTypeKillMINI")] KAchievementTargetTypeKillMini = 23,
    [pbr::OriginalName("kAchievementTargetTypeTimesOfMINI")] KAchievementTargetTypeTimesOfMini = 24,
    [pbr::OriginalName("kAchievementTargetTypeFirstAttackOfMVP")] KAchievementTargetTypeFirstAttackOfMvp = 25,
    [pbr::OriginalName("kAchievementTargetTypeFirstAttackOfMINI")] KAchievementTargetTypeFirstAttackOfMini = 26,
    [pbr::OriginalName("kAchievementTargetTypeKillBossAndPhoto")] KAchievementTargetTypeKillBossAndPhoto = 27,
    [pbr::OriginalName("kAchievementTargetTypeSpecialOrnament")] KAchievementTargetTypeSpecialOrnament = 28,
    [pbr::OriginalName("kAchievementTargetTypeSpecialOrnamentsSet")] KAchievementTargetTypeSpecialOrnamentsSet = 29,
    [pbr::OriginalName("kAchievementTargetTypeFaceEmojiSelfPhoto")] KAchievementTargetTypeFaceEmojiSelfPhoto = 30,
    [pbr::OriginalName("kAchievementTargetTypeLastAttackOfMVP")] KAchievementTargetTypeLastAttackOfMvp = 31,
    [pbr::OriginalName("kAchievementTargetTypeGuildDinnerRank")] KAchievementTargetTypeGuildDinnerRank = 32,
    [pbr::OriginalName("kAchievementTargetTypeGuildDinnerJoin")] KAchievementTargetTypeGuildDinnerJoin = 33,
    [pbr::OriginalName("kAchievementTargetTypeHeroChallengeScore")] KAchievementTargetTypeHeroChallengeScore = 34,
    [pbr::OriginalName("kAchievementTargetTypeMaxFashionDegree")] KAchievementTargetTypeMaxFashionDegree = 35,
    [pbr::OriginalName("kAchievementTargetTypeTotalFinishCatShipTimes")] KAchievementTargetTypeTotalFinishCatShipTimes = 36,
    [pbr::OriginalName("kAchievementTargetTypeTransferTimes")] KAchievementTargetTypeTransferTimes = 37,
    [pbr::OriginalName("kAchievementTargetTypeMedalOfGloryNumbers")] KAchievementTargetTypeMedalOfGloryNumbers = 38,
    [pbr::OriginalName("kAchievementTargetTypeMedalOfGloryLevel")] KAchievementTargetTypeMedalOfGloryLevel = 39,
    [pbr::OriginalName("kAchievementTargetTypeMedalOfHolyNumbers")] KAchievementTargetTypeMedalOfHolyNumbers = 40,
    [pbr::OriginalName("kAchievementTargetTypeResetQualityPoint")] KAchievementTargetTypeResetQualityPoint = 41,
    [pbr::OriginalName("kAchievementTargetTypeResetSkillPoint")] KAchievementTargetTypeResetSkillPoint = 42,
    [pbr::OriginalName("kAchievementTargetTypeMaxQualityPoint")] KAchievementTargetTypeMaxQualityPoint = 43,
    [pbr::OriginalName("kAchievementTargetTypeMaxSkillPoint")] KAchievementTargetTypeMaxSkillPoint = 44,
    [pbr::OriginalName("kAchievementTargetTypeJoinBattlefieldTimes")] KAchievementTargetTypeJoinBattlefieldTimes = 45,
    [pbr::OriginalName("kAchievementTargetTypeWinBattlefieldTimes")] KAchievementTargetTypeWinBattlefieldTimes = 46,
    [pbr::OriginalName("kAchievementTargetTypeLoseBattlefieldTimes")] KAchievementTargetTypeLoseBattlefieldTimes = 47,
    [pbr::OriginalName("kAchievementTargetTypeIdClimb")] KAchievementTargetTypeIdClimb = 48,
    [pbr::OriginalName("kAchievementTargetTypeIsWearAccessory")] KAchievementTargetTypeIsWearAccessory = 49,
    [pbr::OriginalName("kAchievementTargetTypeIsWatchPicWall")] KAchievementTargetTypeIsWatchPicWall = 50,
    [pbr::OriginalName("kAchievementTargetTypeIsCarrier")] KAchievementTargetTypeIsCarrier = 51,
    [pbr::OriginalName("kAchievementTargetTypeFinishTask")] KAchievementTargetTypeFinishTask = 52,
    /// <summary>
    /// Both names keep the spelling FinishAcievement. The OriginalName string is what JSON matching
    /// compares, so correcting it in one place alone would stop JSON produced elsewhere from
    /// mapping to 53.
    /// </summary>
    [pbr::OriginalName("kAchievementTargetTypeFinishAcievement")] KAchievementTargetTypeFinishAcievement = 53,
    [pbr::OriginalName("kAchievementTargetTypeEntrustEvidenceNumbers")] KAchievementTargetTypeEntrustEvidenceNumbers = 54,
    [pbr::OriginalName("kAchievementTargetTypeFriendNumbers")] KAchievementTargetTypeFriendNumbers = 55,
    [pbr::OriginalName("kAchievementTargetTypeGiveGiftNumbers")] KAchievementTargetTypeGiveGiftNumbers = 56,
    [pbr::OriginalName("kAchievementTargetTypeReceiveGift")] KAchievementTargetTypeReceiveGift = 57,
    [pbr::OriginalName("kAchievementTargetTypeBuildChatRoom")] KAchievementTargetTypeBuildChatRoom = 58,
    [pbr::OriginalName("kAchievementTargetTypeChangeHairTimes")] KAchievementTargetTypeChangeHairTimes = 59,
    [pbr::OriginalName("kAchievementTargetTypeChangeEyesStyleTimes")] KAchievementTargetTypeChangeEyesStyleTimes = 60,
    [pbr::OriginalName("kAchievementTargetTypeRefineTransform")] KAchievementTargetTypeRefineTransform = 61,
    [pbr::OriginalName("kAchievementTargetTypeMakeFood")] KAchievementTargetTypeMakeFood = 62,
    [pbr::OriginalName("kAchievementTargetTypeMakeMedicine")] KAchievementTargetTypeMakeMedicine = 63,
    [pbr::OriginalName("kAchievementTargetTypeFriendDegree")] KAchievementTargetTypeFriendDegree = 64,
    [pbr::OriginalName("kAchievementTargetTypeDoubleAction")] KAchievementTargetTypeDoubleAction = 65,
    [pbr::OriginalName("kAchievementTargetTypeBeDoubleAction")] KAchievementTargetTypeBeDoubleAction = 66,
    [pbr::OriginalName("kAchievementTargetTypeMonsterIllustration")] KAchievementTargetTypeMonsterIllustration = 67,
    [pbr::OriginalName("kAchievementTargetTypeSelfPhoto")] KAchievementTargetTypeSelfPhoto = 68,
    [pbr::OriginalName("kAchievementTargetTypeUnlockMap")] KAchievementTargetTypeUnlockMap = 69,
    [pbr::OriginalName("kAchievementTargetTypeBeKilledByOnePunch")] KAchievementTargetTypeBeKilledByOnePunch = 70,
    [pbr::OriginalName("kAchievementTargetTypeMonsterAffix")] KAchievementTargetTypeMonsterAffix = 71,
    [pbr::OriginalName("kAchievementTargetTypeBattlefieldVictory")] KAchievementTargetTypeBattlefieldVictory = 72,
    [pbr::OriginalName("kAchievementTargetTypeHeadEmoji")] KAchievementTargetTypeHeadEmoji = 73,
    [pbr::OriginalName("kAchievementTargetTypeWinBattlefieldAndDoorExist")] KAchievementTargetTypeWinBattlefieldAndDoorExist = 74,
    [pbr::OriginalName("kAchievementTargetTypeWearRefineEquip")] KAchievementTargetTypeWearRefineEquip = 75,
    [pbr::OriginalName("kAchievementTargetTypeArenaStory")] KAchievementTargetTypeArenaStory = 76,
    [pbr::OriginalName("kAchievementTargetTypeArenaStoryMTimes")] KAchievementTargetTypeArenaStoryMtimes = 77,
    [pbr::OriginalName("kAchievementTargetTypePvPKill")] KAchievementTargetTypePvPkill = 78,
    [pbr::OriginalName("kAchievementTargetTypePvPDead")] KAchievementTargetTypePvPdead = 79,
    [pbr::OriginalName("kAchievementTargetTypePvPAssists")] KAchievementTargetTypePvPassists = 80,
    [pbr::OriginalName("kAchievementTargetTypeForgeEquip")] KAchievementTargetTypeForgeEquip = 81,
    [pbr::OriginalName("kAchievementTargetTypeStallGetRobi")] KAchievementTargetTypeStallGetRobi = 82,
    [pbr::OriginalName("kAchievementTargetTypeIsJoinGuild")] KAchievementTargetTypeIsJoinGuild = 83,
    [pbr::OriginalName("kAchievementTargetTypeHymnTimes")] KAchievementTargetTypeHymnTimes = 84,
    [pbr::OriginalName("kAchievementTargetTypeFruitShopChangeTimes")] KAchievementTargetTypeFruitShopChangeTimes = 85,
    [pbr::OriginalName("kAchievementTargetTypePassXiaShuiDaoZhiMi")] KAchievementTargetTypePassXiaShuiDaoZhiMi = 86,
    [pbr::OriginalName("kAchievementTargetTypeSageMemories")] KAchievementTargetTypeSageMemories = 87,
    [pbr::OriginalName("kAchievementTargetTypeSageMemoriesBigSecret")] KAchievementTargetTypeSageMemoriesBigSecret = 88,
    [pbr::OriginalName("kAchievementTargetTypeKillMvpTimes")] KAchievementTargetTypeKillMvpTimes = 89,
    [pbr::OriginalName("kAchievementTargetTypeSetPosKeeper")] KAchievementTargetTypeSetPosKeeper = 90,
    [pbr::OriginalName("kAchievementTargetTypeMerchant")] KAchievementTargetTypeMerchant = 91,
    [pbr::OriginalName("kAchievementTargetTypeGetCardNums")] KAchievementTargetTypeGetCardNums = 92,
    [pbr::OriginalName("kAchievementTargetTypeRefineTotalLevel")] KAchievementTargetTypeRefineTotalLevel = 93,
    [pbr::OriginalName("kAchievementTargetTypeTotalHole")] KAchievementTargetTypeTotalHole = 94,
    [pbr::OriginalName("kAchievementTargetTypePartyLuckStartOneToThree")] KAchievementTargetTypePartyLuckStartOneToThree = 95,
    [pbr::OriginalName("kAchievementTargetTypePartyLuckStartOne")] KAchievementTargetTypePartyLuckStartOne = 96,
    [pbr::OriginalName("kAchievementTargetTypePartyLuckStartTimes")] KAchievementTargetTypePartyLuckStartTimes = 97,
    [pbr::OriginalName("kAchievementTargetTypeWinButterFighting")] KAchievementTargetTypeWinButterFighting = 98,
    [pbr::OriginalName("kAchievementTargetTypeFateTest")] KAchievementTargetTypeFateTest = 99,
    [pbr::OriginalName("kAchievementTargetTypeRandomBox")] KAchievementTargetTypeRandomBox = 100,
    [pbr::OriginalName("kAchievementTargetTypeWinGreatSecretProject")] KAchievementTargetTypeWinGreatSecretProject = 101,
    [pbr::OriginalName("kAchievementTargetTypeYaHaHa")] KAchievementTargetTypeYaHaHa = 102,
    [pbr::OriginalName("kAchievementTargetTypeWorldWonderEvent")] KAchievementTargetTypeWorldWonderEvent = 103,
    [pbr::OriginalName("kAchievementTargetTypeGuildPray")] KAchievementTargetTypeGuildPray = 104,
    [pbr::OriginalName("kAchievementTargetTypeAchievementBadge")] KAchievementTargetTypeAchievementBadge = 105,
    [pbr::OriginalName("kAchievementTargetTypeBigWorldFruit")] KAchievementTargetTypeBigWorldFruit = 106,
    [pbr::OriginalName("kAchievementTargetTypeFashionBisection")] KAchievementTargetTypeFashionBisection = 107,
    [pbr::OriginalName("kAchievementTargetTypeWeaponLevel")] KAchievementTargetTypeWeaponLevel = 108,
    [pbr::OriginalName("kAchievementTargetTypeArmorLevel")] KAchievementTargetTypeArmorLevel = 109,
    [pbr::OriginalName("kAchievementTargetTypeYahahaBoLiType")] KAchievementTargetTypeYahahaBoLiType = 110,
    /// <summary>
    /// Numbering resumes at 117. Every member's number is written explicitly, so adding members for
    /// 111 to 116 would leave every existing wire value unchanged.
    /// </summary>
    [pbr::OriginalName("kAchievementTargetTypeTowerDefenseType")] KAchievementTargetTypeTowerDefenseType = 117,
    [pbr::OriginalName("kAchievementTargetTypeSetMercenaryFight")] KAchievementTargetTypeSetMercenaryFight = 118,
    [pbr::OriginalName("kAchievementTargetTypeUpgrageMercenaryLevel")] KAchievementTargetTypeUpgrageMercenaryLevel = 119,
    [pbr::OriginalName("kAchievementTargetTypeMercenaryEquipLevel")] KAchievementTargetTypeMercenaryEquipLevel = 120,
    [pbr::OriginalName("kAchievementTargetTypeMercenaryTalent")] KAchievementTargetTypeMercenaryTalent = 121,
    [pbr::OriginalName("kAchievementTargetTypeTowerDefenseInsistType")] KAchievementTargetTypeTowerDefenseInsistType = 122,
    [pbr::OriginalName("kAchievementTargetTypeGuildDinnerNumberOne")] KAchievementTargetTypeGuildDinnerNumberOne = 123,
    [pbr::OriginalName("kAchievementTargetTypeGuildDinnerNumberTwoOrThree")] KAchievementTargetTypeGuildDinnerNumberTwoOrThree = 124,
    [pbr::OriginalName("kAchievementTargetTypeGuildDinnerNumberFourToTen")] KAchievementTargetTypeGuildDinnerNumberFourToTen = 125,
    [pbr::OriginalName("kAchievementTargetTypeAssistCertificateCount")] KAchievementTargetTypeAssistCertificateCount = 126,
    [pbr::OriginalName("kAchievementTargetTypeAssistCount")] KAchievementTargetTypeAssistCount = 127,
    /// <summary>
    /// 128 is the first value that needs two bytes as a varint. Values 0 to 127 encode in one byte,
    /// while this member through 141 take two, for example 141 encodes as 0x8D 0x01.
    /// </summary>
    [pbr::OriginalName("kAchievementTargetTypeLoveMengXin")] KAchievementTargetTypeLoveMengXin = 128,
    [pbr::OriginalName("kAchievementTargetTypeGetGiftFromMengXin")] KAchievementTargetTypeGetGiftFromMengXin = 129,
    [pbr::OriginalName("kAchievementTargetTypeLoveHuiGui")] KAchievementTargetTypeLoveHuiGui = 130,
    [pbr::OriginalName("kAchievementTargetTypeGetGiftFromHuiGui")] KAchievementTargetTypeGetGiftFromHuiGui = 131,
    [pbr::OriginalName("kAchievementTargetTypeThemeDungeonNormal")] KAchievementTargetTypeThemeDungeonNormal = 132,
    [pbr::OriginalName("kAchievementTargetTypeTimeCard")] KAchievementTargetTypeTimeCard = 133,
    [pbr::OriginalName("kAchievementTargetTypeMonResearchLv")] KAchievementTargetTypeMonResearchLv = 134,
    [pbr::OriginalName("kAchievementTargetTypeLifeSkillLv")] KAchievementTargetTypeLifeSkillLv = 135,
    [pbr::OriginalName("kAchievementTargetTypeLifeSkillMake")] KAchievementTargetTypeLifeSkillMake = 136,
    [pbr::OriginalName("kAchievementTargetTypeSetHeadP")] KAchievementTargetTypeSetHeadP = 137,
    [pbr::OriginalName("kAchievementTargetTypeSetTitle")] KAchievementTargetTypeSetTitle = 138,
    [pbr::OriginalName("kAchievementTargetTypeCallMonster")] KAchievementTargetTypeCallMonster = 139,
    [pbr::OriginalName("kAchievementTargetTypeGreenBelluz")] KAchievementTargetTypeGreenBelluz = 140,
    /// <summary>
    /// 141 is the largest named value. Reading a higher number yields an undefined value of this
    /// type rather than a parse error.
    /// </summary>
    [pbr::OriginalName("kAchievementTargetTypeBlueBelluz")] KAchievementTargetTypeBlueBelluz = 141,
  }

  /// <summary>
  /// Spelling differs within this type: the zero member's OriginalName is "ANNOUNCE_NONE", while 1
  /// to 3 use "ANNOUCE_". JSON input must match each string as written, so a parser given
  /// "ANNOUCE_NONE" finds no member for it.
  /// </summary>
  public enum AnnouceType {
    [pbr::OriginalName("ANNOUNCE_NONE")] AnnounceNone = 0,
    [pbr::OriginalName("ANNOUCE_IMPORTANT")] AnnouceImportant = 1,
    [pbr::OriginalName("ANNOUCE_SECONDARY")] AnnouceSecondary = 2,
    [pbr::OriginalName("ANNOUCE_DUNGEONS")] AnnouceDungeons = 3,
  }

  /// <summary>
  /// MagicPaper's C# name drops the "AskGsUseItemType_" prefix from its OriginalName. The zero
  /// member keeps the full name AskGsUseItemNone, since its string lacks that prefix.
  /// </summary>
  public enum AskGsUseItemType {
    [pbr::OriginalName("AskGsUseItemNone")] AskGsUseItemNone = 0,
    [pbr::OriginalName("AskGsUseItemType_MagicPaper")] MagicPaper = 1,
  }

  /// <summary>
  /// InUse holds 0, so an unset ArrowPos field reads as InUse, and no member stands for the absence
  /// of a position.
  /// </summary>
  public enum ArrowPos {
    [pbr::OriginalName("ARROW_POS_IN_USE")] InUse = 0,
    [pbr::OriginalName("ARROW_POS_LOAD_1")] Load1 = 1,
    [pbr::OriginalName("ARROW_POS_LOAD_2")] Load2 = 2,
    [pbr::OriginalName("ARROW_POS_LOAD_3")] Load3 = 3,
    /// <summary>
    /// Max is an ordinary member with value 4, one above Load3, and it encodes and parses like any
    /// other value. A loop over values below Max visits InUse and the three Load slots, 0 through
    /// 3.
    /// </summary>
    [pbr::OriginalName("ARROW_POS_MAX")] Max = 4,
  }

  #endregion

}

#endregion Designer generated code
