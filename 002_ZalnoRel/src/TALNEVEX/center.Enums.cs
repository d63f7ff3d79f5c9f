/*
 * Declares protobuf enum types whose members map to integer wire values and, through OriginalName
 * attributes, to the proto names that the Google.Protobuf JSON formatter writes and parses. The
 * binary form carries only the numbers, so reordering or inserting members shifts values that
 * other peers decode. Renaming a C# member leaves its JSON name unchanged while the attribute
 * stays. Members without an explicit number take the previous value plus one, starting at zero.
 */
using Google.Protobuf.Reflection;

namespace TALNEVEX
{
	/// <summary>
	/// Values run 0 to 4, so default(FriendType) is TypeSystem.
	/// </summary>
	public enum FriendType
	{
		[OriginalName("TYPE_SYSTEM")]
		TypeSystem,
		[OriginalName("TYPE_FRIEND")]
		TypeFriend,
		[OriginalName("TYPE_GROUP")]
		TypeGroup,
		[OriginalName("TYPE_CONTACT")]
		TypeContact,
		[OriginalName("TYPE_STRANGER")]
		TypeStranger
	}
	/// <summary>
	/// GameAppNone is 0 and therefore the C# default; the three app kinds follow as 1 to 3.
	/// </summary>
	public enum GameAppType
	{
		[OriginalName("GAME_APP_NONE")]
		GameAppNone,
		[OriginalName("GAME_APP_WECHAT")]
		GameAppWechat,
		[OriginalName("GAME_APP_QQ")]
		GameAppQq,
		[OriginalName("GAME_APP_NET")]
		GameAppNet
	}
	/// <summary>
	/// FriendAdd holds 0, so a zero-initialized value means add; there is no none member to signal
	/// that no operation was chosen.
	/// </summary>
	public enum FriendOpType
	{
		[OriginalName("Friend_Add")]
		FriendAdd,
		[OriginalName("Friend_Delete")]
		FriendDelete,
		[OriginalName("Friend_Cover")]
		FriendCover
	}
	/// <summary>
	/// FriendDegreeNone is 0, and the three sources follow as 1, 2 and 3.
	/// </summary>
	public enum FriendDegreeSourceType
	{
		[OriginalName("Friend_Degree_None")]
		FriendDegreeNone,
		[OriginalName("Friend_Degree_Chat")]
		FriendDegreeChat,
		[OriginalName("Friend_Degree_MVP")]
		FriendDegreeMvp,
		[OriginalName("Friend_Degree_Dungeons")]
		FriendDegreeDungeons
	}
	/// <summary>
	/// ProcMasterGame is its own value 3, not ProcMaster combined with ProcGame, since 0 | 1 gives
	/// 1.
	/// </summary>
	public enum IdipProcType
	{
		[OriginalName("Proc_Master")]
		ProcMaster,
		[OriginalName("Proc_Game")]
		ProcGame,
		[OriginalName("Proc_Trade")]
		ProcTrade,
		[OriginalName("Proc_Master_Game")]
		ProcMasterGame
	}
	/// <summary>
	/// FreWordsNone is 0, then add 1, remove 2 and query 3.
	/// </summary>
	public enum FrequentWordsOper
	{
		[OriginalName("FRE_WORDS_NONE")]
		FreWordsNone,
		[OriginalName("FRE_WORDS_ADD")]
		FreWordsAdd,
		[OriginalName("FRE_WORDS_REMOVE")]
		FreWordsRemove,
		[OriginalName("FRE_WORDS_QUERY")]
		FreWordsQuery
	}
	/// <summary>
	/// Explicit numbers leave 1 without a member: Win is 0, Lose 2 and Draw 3, so a raw 1 casts to
	/// an unnamed value and Enum.IsDefined returns false for it.
	/// </summary>
	public enum HeroBattleOver
	{
		[OriginalName("HeroBattleOver_Win")]
		Win = 0,
		[OriginalName("HeroBattleOver_Lose")]
		Lose = 2,
		[OriginalName("HeroBattleOver_Draw")]
		Draw = 3
	}
	/// <summary>
	/// Thirty members numbered 0 to 29 by position; the success member at 0 is also the default, so
	/// a zero-initialized reason reads as success.
	/// </summary>
	public enum FailEnterFBReason
	{
		[OriginalName("FAIL_ENTER_FB_SUCESS")]
		FailEnterFbSucess,
		[OriginalName("FAIL_ENTER_FB_ITEM_NOT_ENOUGH")]
		FailEnterFbItemNotEnough,
		[OriginalName("FAIL_ENTER_FB_FORMER_CHAPTER_UNLOCK")]
		FailEnterFbFormerChapterUnlock,
		[OriginalName("FAIL_ENTER_FB_TASK_ERROR")]
		FailEnterFbTaskError,
		[OriginalName("FAIL_ENTER_FB_LEVEL_ERROR")]
		FailEnterFbLevelError,
		[OriginalName("FAIL_ENTER_FB_TIMES_LIMIT")]
		FailEnterFbTimesLimit,
		[OriginalName("FAIL_ENTER_FB_MEMBER_NUMBER")]
		FailEnterFbMemberNumber,
		[OriginalName("FAIL_ENTER_FB_FAIL")]
		FailEnterFbFail,
		[OriginalName("FAIL_ENTER_FB_IN_DUNGEONS")]
		FailEnterFbInDungeons,
		[OriginalName("FAIL_ENTER_FB_SCENE_FAILED")]
		FailEnterFbSceneFailed,
		[OriginalName("FAIL_ENTER_FB_REQUEST_TOO_FAST")]
		FailEnterFbRequestTooFast,
		/// <summary>
		/// Position 11; JSON text must use this attribute's FAIL_ENTER_FN spelling exactly to parse
		/// to this member.
		/// </summary>
		[OriginalName("FAIL_ENTER_FN_TIMEOUT")]
		FailEnterFnTimeout,
		[OriginalName("FAIL_ENTER_FB_COOK_DUNGEON_TIME_LIMIT")]
		FailEnterFbCookDungeonTimeLimit,
		[OriginalName("FAIL_ENTER_FB_SOMEONE_LEAVE_WAITING_SCENE")]
		FailEnterFbSomeoneLeaveWaitingScene,
		[OriginalName("FAIL_ENTER_BANNED")]
		FailEnterBanned,
		[OriginalName("FAIL_ENTER_FB_DELEGATE_LACK")]
		FailEnterFbDelegateLack,
		[OriginalName("FAIL_ENTER_FB_DEAD")]
		FailEnterFbDead,
		[OriginalName("FAIL_ENTER_FB_NOT_IN_TEAM")]
		FailEnterFbNotInTeam,
		[OriginalName("FAIL_ENTER_FB_IN_VEHICLE")]
		FailEnterFbInVehicle,
		[OriginalName("FAIL_ENTER_FB_SELF_IN_DUNGEONS")]
		FailEnterFbSelfInDungeons,
		[OriginalName("FAIL_ENTER_FB_RUN_BUSINESS")]
		FailEnterFbRunBusiness,
		[OriginalName("FAIL_ENTER_FB_NUMBER_FEW")]
		FailEnterFbNumberFew,
		[OriginalName("FAIL_ENTER_FB_NUMBER_MANY")]
		FailEnterFbNumberMany,
		[OriginalName("FAIL_ENTER_FB_LEVEL_FEW")]
		FailEnterFbLevelFew,
		[OriginalName("FAIL_ENTER_FB_LEVEL_MANY")]
		FailEnterFbLevelMany,
		[OriginalName("FAIL_ENTER_FB_CHECK_STATE")]
		FailEnterFbCheckState,
		[OriginalName("FAIL_ENTER_FB_SYSTEM_NOT_OPENED")]
		FailEnterFbSystemNotOpened,
		[OriginalName("FAIL_ENTER_FB_WATCHING")]
		FailEnterFbWatching,
		[OriginalName("FAIL_ENTER_FB_PRE_WAVE")]
		FailEnterFbPreWave,
		/// <summary>
		/// Last member, value 29; new reasons added after it keep every existing number unchanged.
		/// </summary>
		[OriginalName("FAIL_ENTER_FB_NOT_ACTIVITY")]
		FailEnterFbNotActivity
	}
	/// <summary>
	/// Only the first member is implicit at 0; ExpbackNest is pinned to 2 and ExpbackCamptask
	/// follows as 3, leaving 1 unnamed.
	/// </summary>
	public enum ExpBackType
	{
		[OriginalName("EXPBACK_ABYSSS")]
		ExpbackAbysss,
		[OriginalName("EXPBACK_NEST")]
		ExpbackNest = 2,
		[OriginalName("EXPBACK_CAMPTASK")]
		ExpbackCamptask
	}
	public enum ExchangeMoneyType
	{
		[OriginalName("ExchangeMoneyTypeDefault")]
		Default,
		[OriginalName("ExchangeMoneyTypeShortcut")]
		Shortcut
	}
	/// <summary>
	/// Twenty-one members numbered purely by order, from HrefNone at 0 to HrefCapraFaq at 20.
	/// </summary>
	public enum HrefType
	{
		[OriginalName("HREF_NONE")]
		HrefNone,
		[OriginalName("HREF_PROP")]
		HrefProp,
		[OriginalName("HREF_ACHIEVEMENT_DETAILS")]
		HrefAchievementDetails,
		[OriginalName("HREF_ACHIEVEMENT_BADGE")]
		HrefAchievementBadge,
		[OriginalName("HREF_STONE_SCULPTURE")]
		HrefStoneSculpture,
		[OriginalName("HREF_PVP")]
		HrefPvp,
		[OriginalName("HREF_COOKING")]
		HrefCooking,
		[OriginalName("HREF_ATTRIBUTE_PLAN")]
		HrefAttributePlan,
		[OriginalName("HREF_SKILL_PLAN")]
		HrefSkillPlan,
		[OriginalName("HREF_CLOTH_PLAN")]
		HrefClothPlan,
		[OriginalName("HREF_ROLE_INFO")]
		HrefRoleInfo,
		[OriginalName("HREF_CRYSTAL")]
		HrefCrystal,
		[OriginalName("HREF_WATCH_SHARE")]
		HrefWatchShare,
		[OriginalName("HREF_FASHION_RATING")]
		HrefFashionRating,
		[OriginalName("HREF_TITLE")]
		HrefTitle,
		[OriginalName("HREF_STICKER")]
		HrefSticker,
		[OriginalName("HREF_THEME_CONFIRM")]
		HrefThemeConfirm,
		[OriginalName("HREF_GUILD_NEWS")]
		HrefGuildNews,
		[OriginalName("HREF_MAGIC_PAPER_PRIVATE")]
		HrefMagicPaperPrivate,
		[OriginalName("HREF_MAGIC_PAPER")]
		HrefMagicPaper,
		[OriginalName("HREF_CAPRA_FAQ")]
		HrefCapraFaq
	}
	/// <summary>
	/// None is 0, and Total through Dinner take 1 to 4.
	/// </summary>
	public enum GuildRankScoreType
	{
		[OriginalName("GuildRankScoreTypeNone")]
		None,
		[OriginalName("GuildRankScoreTypeTotal")]
		Total,
		[OriginalName("GuildRankScoreTypeMatch")]
		Match,
		[OriginalName("GuildRankScoreTypeHunter")]
		Hunter,
		[OriginalName("GuildRankScoreTypeDinner")]
		Dinner
	}
	/// <summary>
	/// Seven values, 0 to 6; AutoFish at 5 and StopAutoFish at 6 are separate members rather than
	/// one value that is toggled.
	/// </summary>
	public enum FishingType
	{
		[OriginalName("FISHING_TYPE_NONE")]
		None,
		[OriginalName("FISHING_TYPE_INTRO")]
		Intro,
		[OriginalName("FISHING_TYPE_UPPER")]
		Upper,
		[OriginalName("FISHING_TYPE_THROW")]
		Throw,
		[OriginalName("FISHING_TYPE_UPPERNONE")]
		Uppernone,
		[OriginalName("FISHING_TYPE_AUTO_FISH")]
		AutoFish,
		[OriginalName("FISHING_TYPE_STOP_AUTO_FISH")]
		StopAutoFish
	}
	public enum FoodOperation
	{
		[OriginalName("FOOD_OPERATION_NONE")]
		None,
		[OriginalName("FOOD_OPERATION_PICK")]
		Pick,
		[OriginalName("FOOD_OPERATION_CUT")]
		Cut,
		[OriginalName("FOOD_OPERATION_DROP")]
		Drop,
		[OriginalName("FOOD_OPERATION_PICK_POT")]
		PickPot
	}
	/// <summary>
	/// Proto names equal the C# identifiers here, so JSON output matches the member names.
	/// </summary>
	public enum FightGroupType
	{
		[OriginalName("FightNone")]
		FightNone,
		[OriginalName("FightEnemy")]
		FightEnemy,
		[OriginalName("FightRole")]
		FightRole
	}
	/// <summary>
	/// C# names begin with uppercase K while the attributes keep the lowercase k form used in JSON.
	/// </summary>
	public enum FashionTheme
	{
		[OriginalName("kFashionThemeNone")]
		KFashionThemeNone,
		[OriginalName("kFashionThemeKingStyle")]
		KFashionThemeKingStyle,
		[OriginalName("kFashionThemeSpringSunshine")]
		KFashionThemeSpringSunshine
	}
	/// <summary>
	/// JSON reads and writes the kHSRandomEventType spellings from the attributes, not the
	/// KHsrandom identifiers; values run 0 to 6.
	/// </summary>
	public enum HSRandomEvent
	{
		[OriginalName("kHSRandomEventTypeNone")]
		KHsrandomEventTypeNone,
		[OriginalName("kHSRandomEventTypeSpecialMonster")]
		KHsrandomEventTypeSpecialMonster,
		[OriginalName("kHSRandomEventTypeEliteMonster")]
		KHsrandomEventTypeEliteMonster,
		[OriginalName("kHSRandomEventTypeBoss")]
		KHsrandomEventTypeBoss,
		[OriginalName("kHSRandomEventTypeRoleBuff")]
		KHsrandomEventTypeRoleBuff,
		[OriginalName("kHSRandomEventTypeMonsterBuff")]
		KHsrandomEventTypeMonsterBuff,
		[OriginalName("kHSRandomEventTypeSecret")]
		KHsrandomEventTypeSecret
	}
}
