/*
 * Assigns fixed protobuf wire numbers to the reasons an item change can have, as a generated enum
 * whose values travel as varint-encoded int32 in any message field of this type. Each member pairs
 * a C# name with an OriginalNameAttribute string. Google.Protobuf's JSON formatter and parser use
 * that string, while binary encoding uses only the number. Numbers rise from 0 to 285 with 79, 117
 * to 119 and 139 unlisted, so 281 names are defined. Nothing here checks values; callers switch on
 * them or cast integers to them.
 */
namespace TALNEVEX
{

#region Enums

/// <summary>
/// PkgMinorId: SvrItemChangeNotify
/// </summary>
public enum ItemChangeReason
{
  /// <summary>
  /// Zero is both the C# default(ItemChangeReason) and the protobuf default for a field of this
  /// type, so an unset or never-assigned reason reads back as this member. Giving zero any other
  /// meaning would make "not set" and that meaning indistinguishable.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_NONE")] ItemReasonNone = 0, // 无 
  /// <summary>
  /// Because of the attribute, JSON output writes "ITEM_REASON_PICK_UP" rather than the C# name,
  /// and JSON input is matched against that string. Renaming the C# member leaves JSON unchanged;
  /// editing the string changes JSON for every peer. Pick-ups that count only experience, and
  /// public or private drops, have their own codes (107, 108, 109), so a switch on this member
  /// alone does not see them.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_PICK_UP")] ItemReasonPickUp = 1, // 拾取 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MOVE_ITEM")] ItemReasonMoveItem = 2, // 道具移动 
  /// <summary>
  /// Value 3 is distinct from skill consumption (40) and device use (88). Code that wants every
  /// consumption path has to list each code, since no range groups them.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_USE")] ItemReasonUse = 3, // 使用 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_CLEAR_TEMP_BAG")] ItemReasonClearTempBag = 4, // 清除临时背包 
  /// <summary>
  /// Discarding activity items uses a separate code, 134, so a check for value 5 alone misses those
  /// discards.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_JUNK")] ItemReasonJunk = 5, // 扔掉 
  /// <summary>
  /// Task codes are split across the range. 6 to 8 sit here, 20 further on, the per-category task
  /// rewards occupy 45 to 49, and adventure tasks use 92. A test like "6 &lt;= x &amp;&amp; x &lt;=
  /// 8" covers only the first group.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TASK_REMOVE")] ItemReasonTaskRemove = 6, // 任务移除 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TASK_TAKE")] ItemReasonTaskTake = 7, // 任务领取 
  /// <summary>
  /// Value 8 is the general task reward; the main, branch and other category rewards at 45 to 49
  /// are separate numbers, so a sender picks one or the other and a receiver matching 8 does not
  /// see the category codes.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TASK_REWARD")] ItemReasonTaskReward = 8, // 任务奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_SKILL_STEAL")] ItemReasonSkillSteal = 9, // 盗窃技能获得 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MVP_FINAL_KILL_REWARD")] ItemReasonMvpFinalKillReward = 10, // MVP终结战杀敌收益 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MVP_TEAM_REWARD")] ItemReasonMvpTeamReward = 11, // MVP终结战组队奖励 
  /// <summary>
  /// Appearance changes use 12 here and 14 two lines below, while unlocking a hairstyle or eyes
  /// uses 260 and 261. The change and unlock codes are not adjacent, so each pair must be matched
  /// by value.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_CHANGE_HAIR")] ItemReasonChangeHair = 12, // 更换时装发型 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_APPRAISE_EQUIP")] ItemReasonAppraiseEquip = 13, // 鉴定装备 
  /// <summary>
  /// This member is the only one without a trailing note, but it is encoded and named in the same
  /// way as its neighbours, with number 14 and JSON name "ITEM_REASON_CHANGE_EYE".
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_CHANGE_EYE")] ItemReasonChangeEye = 14,
  /// <summary>
  /// Purchases are spread over several codes: 15 here, trade purchases at 27, black-market
  /// purchases at 145 and 149, mall purchases at 152, stall purchases at 36. A handler that treats
  /// "any purchase" alike must name each of them.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_BUY_ITEM")] ItemReasonBuyItem = 15, // 购买物品 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COOKING")] ItemReasonCooking = 16, // 烹饪 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DUNGEONS_RESULT")] ItemReasonDungeonsResult = 17, // 副本通关结算 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_REVIVE")] ItemReasonRevive = 18, // 复活 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_FORGE")] ItemReasonForge = 19, // 锻造 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TASK_EDEN")] ItemReasonTaskEden = 20, // 伊甸任务领取 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_JOB_LEVEL_UPGRADE")] ItemReasonJobLevelUpgrade = 21, // 职业升段 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TRANSFER_PROFESSION")] ItemReasonTransferProfession = 22, // 职业转换 
  /// <summary>
  /// Value 23 and the sub-system code at 111 are separate numbers, so a filter on 23 does not catch
  /// changes made through 111.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GM_CMD")] ItemReasonGmCmd = 23, // gm 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_AWARD_PACK")] ItemReasonAwardPack = 24, // 开启随机包 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_OPEN_SYSTEM_REWARD")] ItemReasonOpenSystemReward = 25, // 系统开启 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_USE_BUTTERFLY")] ItemReasonUseButterfly = 26, // 灵蝶赠送 
  /// <summary>
  /// Trade buy and sell are the consecutive values 27 and 28; taking items back from the trade
  /// listing uses 188, far from this pair.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TRADE_BUY")] ItemReasonTradeBuy = 27, // 交易行购买 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TRADE_SELL")] ItemReasonTradeSell = 28, // 交易行出售 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_REFINE")] ItemReasonRefine = 29, // 贤者宝珠精炼 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT")] ItemReasonCollect = 30, // 生活技能采集 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_CREATE")] ItemReasonGuildCreate = 31, // 创建帮会 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ENCHANT")] ItemReasonEnchant = 32, // 附魔 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MAIL")] ItemReasonMail = 33, // 附件邮件 
  /// <summary>
  /// Stall reasons take 34 to 38 as a contiguous block, but stall selling was given 197. A range
  /// test "34 &lt;= x &amp;&amp; x &lt;= 38" therefore misses 197, and a test up to 197 would sweep
  /// in well over a hundred unrelated codes.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_STALL_REFRESH")] ItemReasonStallRefresh = 34, // 摆摊刷新 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_STALL_DRAW_MONEY")] ItemReasonStallDrawMoney = 35, // 摆摊取钱 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_STALL_BUY")] ItemReasonStallBuy = 36, // 摆摊购买 
  /// <summary>
  /// Value 37 sits inside the stall block. It is a separate number from the purchase at 36, so a
  /// receiver sees the two as different reasons for the same purchase.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_STALL_BUY_NUM")] ItemReasonStallBuyNum = 37, // 摆摊购买件数校正 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_STALL_SELL_ITEM_DROP_DOWN")] ItemReasonStallSellItemDropDown = 38, // 摆摊物品掉落 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_SELL_ITEM")] ItemReasonSellItem = 39, // 出售道具 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_SKILL_COST")] ItemReasonSkillCost = 40, // 使用技能消耗 
  /// <summary>
  /// Card and hole operations on equipment are the four consecutive values 41 to 44, ending with
  /// the combined reform at 44 on the next lines.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_INSERTCARD")] ItemReasonInsertcard = 41, // 装备镶嵌宝石 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_REMOVECARD")] ItemReasonRemovecard = 42, // 装备拆卸宝石 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MAKEHOLE")] ItemReasonMakehole = 43, // 装备打孔 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MAKEREFORM")] ItemReasonMakereform = 44, // 装备镶嵌宝石打孔 
  /// <summary>
  /// Values 45 to 49 form a contiguous block of task rewards by category. Value 48 here and the
  /// Eden task pickup at 20 are different numbers.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TASK_REWARD_MAIN")] ItemReasonTaskRewardMain = 45, // 任务主线奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TASK_REWARD_BRANCH")] ItemReasonTaskRewardBranch = 46, // 任务支线奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TASK_REWARD_AISHEN")] ItemReasonTaskRewardAishen = 47, // 任务暗神奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TASK_REWARD_EDEN")] ItemReasonTaskRewardEden = 48, // 任务伊甸奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TASK_REWARD_PROFESSION")] ItemReasonTaskRewardProfession = 49, // 任务职业奖励 
  /// <summary>
  /// Value 50 is distinct from the 30-day sign-in at 130 and the 7-day login reward at 54; each
  /// calendar reward has its own code.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DAILY_ACTIVITY")] ItemReasonDailyActivity = 50, // 5：每日活跃度宝箱奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TURNTABLE_TICKTY")] ItemReasonTurntableTickty = 51, // 转盘领取小票奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TURNTABLE_WABAO")] ItemReasonTurntableWabao = 52, // 挖宝领取宝箱 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GIFT_SEND")] ItemReasonGiftSend = 53, // 发送礼品 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_SEVEN_LOGIN_REWARD")] ItemReasonSevenLoginReward = 54, // 7日登录奖励 
  /// <summary>
  /// Gathering by material type takes 55 to 61 in one block. The generic collect code is 30, and
  /// the dig-treasure collect is 171, so "gathering of any kind" spans at least these three places.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_GARDEN")] ItemReasonCollectGarden = 55, // 采集园艺材料 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_MINING")] ItemReasonCollectMining = 56, // 采集挖矿材料 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_FOOD")] ItemReasonCollectFood = 57, // 采集烹饪材料 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_MEDICINE")] ItemReasonCollectMedicine = 58, // 采集制药材料 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_DESSERT")] ItemReasonCollectDessert = 59, // 采集甜点材料 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_SMELT")] ItemReasonCollectSmelt = 60, // 采集冶炼材料 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_FISHING")] ItemReasonCollectFishing = 61, // 采集钓鱼材料 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_FIVE_REFRESH")] ItemReasonFiveRefresh = 62, // 5点刷新 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MVP_JOIN_AWARD")] ItemReasonMvpJoinAward = 63, // MVP参加奖 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_EDEN_TICKET")] ItemReasonEdenTicket = 64, // 伊甸召唤秘宝券 
  /// <summary>
  /// Smelting success by equipment slot takes 65 to 67. The failure and big-success variants of the
  /// same slots come much later, at 234 to 239, two per slot: for weapons 65 is success, 234
  /// failure and 235 big success.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_SMELT_WEAPON")] ItemReasonCollectSmeltWeapon = 65, // 熔炼武器成功 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_SMELT_DEFEND")] ItemReasonCollectSmeltDefend = 66, // 熔炼防具成功 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_SMELT_ACC")] ItemReasonCollectSmeltAcc = 67, // 熔炼饰品成功 
  /// <summary>
  /// Value 68 and the equipment inheritance code at 252 are separate numbers, though both change
  /// equipment attributes.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ATTR_CLEAR")] ItemReasonAttrClear = 68, // 洗炼清洗 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_HYMN_TRIAL")] ItemReasonHymnTrial = 69, // 圣歌试炼 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DIR_TELEPORT")] ItemReasonDirTeleport = 70, // 定向传送 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_EQUIP_COMPOUND")] ItemReasonEquipCompound = 71, // 装备合成 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_BUILD")] ItemReasonGuildBuild = 72, // 公会建造 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MATERIAL_MECHANT")] ItemReasonMaterialMechant = 73, // 材料商兑换 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ENCHANT_REBORN")] ItemReasonEnchantReborn = 74, // 附魔提炼 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_BOLI_AWARD")] ItemReasonBoliAward = 75, // 周 红唇秘境启示奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_ITEM_EXCHANGE")] ItemReasonGuildItemExchange = 76, // 公会物品兑换 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_WELFARE")] ItemReasonGuildWelfare = 77, // 公会福利 
  /// <summary>
  /// Number 79 is never listed between this member and the next. A message carrying 79 still parses
  /// in C#: the field holds (ItemChangeReason)79, Enum.IsDefined reports false, ToString gives
  /// "79", and a switch over the named members falls to its default branch.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_CARD_RECYCLE")] ItemReasonCardRecycle = 78, // 卡片回收 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_DINNER_TASK_FINISH_SCENE_REWARD")] ItemReasonGuildDinnerTaskFinishSceneReward = 80, // 公会晚宴任务完成奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_DINNER_EAT_DISH")] ItemReasonGuildDinnerEatDish = 81, // 公会晚宴吃过菜 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_DINNER_SCENE_REWARD")] ItemReasonGuildDinnerSceneReward = 82, // 公会晚宴场景奖励 
  /// <summary>
  /// Guild freezes are 83 (leaving) and 84 (applying), with the guild auction freeze at 172 and the
  /// kick at 189, so freeze handling spans several distant codes.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_QUIT_FREEZE")] ItemReasonGuildQuitFreeze = 83, // 离开公会冻结 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_ENTER_FREEZE")] ItemReasonGuildEnterFreeze = 84, // 申请公会冻结 
  /// <summary>
  /// World-boss rewards use the consecutive base and additional codes 85 and 86. A receiver that
  /// sums both must read both values.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_WORLD_PVE_BASE")] ItemReasonWorldPveBase = 85, // 世界boss基础奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_WORLD_PVE_ADDITIONAL")] ItemReasonWorldPveAdditional = 86, // 世界boss额外奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ORNAMENT_RECYCLE")] ItemReasonOrnamentRecycle = 87, // 饰品分解 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_USE_DEVICE")] ItemReasonUseDevice = 88, // 使用器械 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DEVICE_MAKE")] ItemReasonDeviceMake = 89, // 制造器械 
  /// <summary>
  /// Values 90 and 91 are separate from the orb refine at 29 and from card unsealing at 243.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_REFINE_TRANSFER")] ItemReasonRefineTransfer = 90, // 解封转换 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_REFINE_UNLOCK_SEAL")] ItemReasonRefineUnlockSeal = 91, // 解封 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TASK_ADVENTURE")] ItemReasonTaskAdventure = 92, // 探险任务 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COOK_DUNGEONS")] ItemReasonCookDungeons = 93, // 烹饪副本奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_CAT_TRADE_REWARD")] ItemReasonCatTradeReward = 94, // 商船出售宝石溢出 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_CAT_TRADE_SELL_GOODS")] ItemReasonCatTradeSellGoods = 95, // 商船宝石出售结算 
  /// <summary>
  /// Medal operations take 96 to 98 in order. A sender must use the number whose meaning matches
  /// the operation and not rely on the JSON names, since binary messages carry only the number.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MEDAL_ACTIVE")] ItemReasonMedalActive = 96, // 勋章激活或者升级 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MEDAL_UPGRADE")] ItemReasonMedalUpgrade = 97, // 切换激活勋章 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MEDAL_RESET")] ItemReasonMedalReset = 98, // 重置勋章 
  /// <summary>
  /// Values 99 and 100 are generic result codes for tower and battle content. Specific dungeon
  /// results such as 17, 93, 142 and 177 keep their own numbers.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TOWER_RESULT")] ItemReasonTowerResult = 99, // CommonTower result 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_BATTLE_RESULT")] ItemReasonBattleResult = 100, // CommonBattle result 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_THEME_RESULT")] ItemReasonThemeResult = 101, // 化肥主题活动奖池随机抽(带保底) 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_CARD_DRAW")] ItemReasonCardDraw = 102, // 卡牌抽卡 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ORNAMENT_DRAW")] ItemReasonOrnamentDraw = 103, // 饰品抽卡 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MINI_JOIN_AWARD")] ItemReasonMiniJoinAward = 104, // mini游戏页游参加奖 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_PLATFORM_RESULT")] ItemReasonPlatformResult = 105, // 平台福利表发奖 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_HERO_CHALLENGE_RESULT")] ItemReasonHeroChallengeResult = 106, // 英雄挑战小时结算奖励 
  /// <summary>
  /// Values 107 to 109 split pick-ups and drops by effect: 107 counts only experience, and 108 and
  /// 109 differ in whether kill and flight effects fire. A receiver that applies those effects must
  /// branch on the exact value.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_PICK_UP_EXP")] ItemReasonPickUpExp = 107, // 只算经验的拾取 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DROP_PUBLIC")] ItemReasonDropPublic = 108, // 公共掉落(不触发击杀，飞行等） 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DROP_PRIVATE")] ItemReasonDropPrivate = 109, // 私有掉落(触发击杀，飞行等） 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GROUP_AWARD")] ItemReasonGroupAward = 110, // 迷你页游盟战奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_IDIP")] ItemReasonIdip = 111, // 子系统GM 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_SEND_MAIL")] ItemReasonGuildSendMail = 112, // 公会邮件转赠 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ROLL_POINT")] ItemReasonRollPoint = 113, // 摇奖 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_FLOP")] ItemReasonFlop = 114, // 翻牌 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_KILL_MINI")] ItemReasonKillMini = 115, // 击杀小怪 
  /// <summary>
  /// Numbers 117, 118 and 119 are unlisted after this member. The next member jumps to 120. An
  /// incoming 117 behaves like any undefined value: it is kept as the bare integer and matches no
  /// named case.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_POSTCARD_AWARD")] ItemReasonPostcardAward = 116, // 明信片送花的奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_CRYSTAL_QUICK_UPGRADE")] ItemReasonGuildCrystalQuickUpgrade = 120, // 公会能量快速升级 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_CRYSTAL_GIVE_ENERGY")] ItemReasonGuildCrystalGiveEnergy = 121, // 公会能量灌注 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_CRYSTAL_PRAY")] ItemReasonGuildCrystalPray = 122, // 公会能量祈祷 
  /// <summary>
  /// Delegation reasons fill 123 to 127 contiguously, while the delegation draw sits at 156. A
  /// range test over 123 to 127 leaves out the draw.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DELEGATE_COST")] ItemReasonDelegateCost = 123, // 委派消耗 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DELEGATE_RETURN")] ItemReasonDelegateReturn = 124, // 委派返还 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DELEGATE_UPPER_LIMIT")] ItemReasonDelegateUpperLimit = 125, // 委派购买上限 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DELEGATE_RESET")] ItemReasonDelegateReset = 126, // 委派重置 
  /// <summary>
  /// 127 is the largest value that fits in one varint byte (0x7F). Every member from here on
  /// encodes in two bytes, so this line marks where an encoded reason field grows by a byte.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DELEGATE_ACTIVE_AWARD")] ItemReasonDelegateActiveAward = 127, // 委派点激活奖励 
  /// <summary>
  /// 128 is the first two-byte value: its varint is 0x80 0x01, the low seven bits 0 with the
  /// continuation bit set, then 1 for the next 128. All later members, up to 285, stay within two
  /// bytes, because two bytes hold values up to 16383.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ASSIST")] ItemReasonAssist = 128, // 前世辅助副本奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ASSIST_SPECIAL")] ItemReasonAssistSpecial = 129, // 前世辅助副本特殊奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_THIRTY_SIGN_IN")] ItemReasonThirtySignIn = 130, // 30天签到 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ACHIEVEMENT_ITEM")] ItemReasonAchievementItem = 131, // 成就物品奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ACHIEVEMENT_POINT")] ItemReasonAchievementPoint = 132, // 成就点数奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DUNGEON_COST")] ItemReasonDungeonCost = 133, // 副本开销 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ACTIVE_JUNK")] ItemReasonActiveJunk = 134, // 活动道具丢弃 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DUNGEON_WEEK")] ItemReasonDungeonWeek = 135, // 周六副本 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COBBLESTONE")] ItemReasonCobblestone = 136, // 随机碎片合成 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MAKE_STONE")] ItemReasonMakeStone = 137, // 铸石 
  /// <summary>
  /// Number 139 is skipped after 138, the last of the three gaps in the numbering. The next member
  /// is 140.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_SERVER_UNSYNC")] ItemReasonServerUnsync = 138, // 服务器同步不上 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_HUNT_FINAL_REWARD")] ItemReasonGuildHuntFinalReward = 140, // 公会狩猎赛季奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_HUNT_DUNGEONS")] ItemReasonGuildHuntDungeons = 141, // 公会狩猎副本奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MAZE_DUNGEONS")] ItemReasonMazeDungeons = 142, // 地牢冒险副本奖励 
  /// <summary>
  /// Sending and grabbing red envelopes are the adjacent values 143 and 144. The JSON strings keep
  /// the spelling of the member names, so JSON from peers must use exactly
  /// "ITEM_REASON_SEND_RED_ENEVLOPE" and "ITEM_REASON_GRAB_RED_ENEVLOPE" to match.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_SEND_RED_ENEVLOPE")] ItemReasonSendRedEnevlope = 143, // 发红包 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GRAB_RED_ENEVLOPE")] ItemReasonGrabRedEnevlope = 144, // 抢红包 
  /// <summary>
  /// Black-market reasons occupy 145 to 149. Two more market codes sit far away, 214 for a pending
  /// black-market sale and 282 for exchange, so "black market" as a whole is not one range.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MERCHANT_BUY")] ItemReasonMerchantBuy = 145, // 黑市商品购买 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MERCHANT_SELL")] ItemReasonMerchantSell = 146, // 黑市商品出售 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MERCHANT_CLEAR")] ItemReasonMerchantClear = 147, // 黑市商品清除 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MERCHANT_INIT")] ItemReasonMerchantInit = 148, // 黑市商品初始化 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MERCHANT_EVENT_BUY")] ItemReasonMerchantEventBuy = 149, // 黑市商品特殊购买 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_LEVEL_GIFT")] ItemReasonLevelGift = 150, // 等级礼包 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_LIMITED_TIME_OFFER")] ItemReasonLimitedTimeOffer = 151, // 限时礼包 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_BUY_MALL_ITEM")] ItemReasonBuyMallItem = 152, // 商城购买 
  /// <summary>
  /// Payment-related reasons are 153 here, 200 for the gift after a failed payment and 276 for
  /// compensation pickup; each is matched separately.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_PAY")] ItemReasonPay = 153, // 充值钻石 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DUNGEONS_AWARD")] ItemReasonDungeonsAward = 154, // 副本奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_FASHION_EVA_JOIN")] ItemReasonFashionEvaJoin = 155, // 时装评比参加奖 
  /// <summary>
  /// Value 156 belongs to the delegation family by name but lies outside the 123 to 127 block.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DELEGATE_DARW_AWARD")] ItemReasonDelegateDarwAward = 156, // 委派抽奖 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_THEME_PARTY_INVITATION")] ItemReasonThemePartyInvitation = 157, // 兑换派对邀请函 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_THEME_PARTY_LOTTERY")] ItemReasonThemePartyLottery = 158, // 派对派发奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_OFFLINE_ITEM_DELETE")] ItemReasonOfflineItemDelete = 159, // 离线删除 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_THEME_PARTY_EXP")] ItemReasonThemePartyExp = 160, // 派对的厨卫基本奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_DINNER_PHOTO")] ItemReasonGuildDinnerPhoto = 161, // 公会晚宴拍照兑换 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_CREAM_MELEE_WINNER")] ItemReasonCreamMeleeWinner = 162, // 奶油大乱斗胜者奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_CREAM_MELEE_WATCH")] ItemReasonCreamMeleeWatch = 163, // 奶油大乱斗观战奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_BATTLE_STATISTICS")] ItemReasonBattleStatistics = 164, // 战场统计 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_DINNER_BOX")] ItemReasonGuildDinnerBox = 165, // 公会晚宴打开宝箱 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_BIG_WORLD_FRUIT")] ItemReasonBigWorldFruit = 166, // 野果-副本boss掉落 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_THEME_PARTY_DANCE")] ItemReasonThemePartyDance = 167, // 派对跳舞 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_PACK")] ItemReasonGuildPack = 168, // 道具从公会仓库放入个人背包 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MULTI_TALENT")] ItemReasonMultiTalent = 169, // 卡片天赋衬衫切换 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_SKILL_RESET")] ItemReasonSkillReset = 170, // 技能重置 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_DIG_TREASURE")] ItemReasonCollectDigTreasure = 171, // 探宝奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_AUCTION")] ItemReasonGuildAuction = 172, // 公会拍卖需要冻结 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_FASHION_COUNT_AWARD")] ItemReasonFashionCountAward = 173, // 时装换装领取奖励 
  /// <summary>
  /// Single-equipment take-off and wear are 174 and 175; the multi-set versions are 193 and 194. A
  /// check for "wearing equipment" must test both 175 and 194.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TAKE_OFF_EQUIP")] ItemReasonTakeOffEquip = 174, // 卸下装备 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_WEAR_EQUIP")] ItemReasonWearEquip = 175, // 佩戴装备 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_LEVEL_GIFT_BUY")] ItemReasonLevelGiftBuy = 176, // 购买等级礼包 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TOWER_DEFENSE_DUNGEON")] ItemReasonTowerDefenseDungeon = 177, // 拖延守卫副本奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_VEHICLE")] ItemReasonVehicle = 178, // 星辰骑宠商店 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DEVELOP_VEHICLE")] ItemReasonDevelopVehicle = 179, // 开发星辰骑宠 
  /// <summary>
  /// Mercenary equipment and talent reasons fill 180 to 186 contiguously, so a range test from 180
  /// to 186 covers all seven named members and nothing else.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_UPGRADE_MERCENARY_EQUIP")] ItemReasonUpgradeMercenaryEquip = 180, // 升级冒险机甲装备 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ADVANCE_MERCENARY_EQUIP")] ItemReasonAdvanceMercenaryEquip = 181, // 进阶冒险机甲装备 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_UPGRADE_MERCENARY_TALENT")] ItemReasonUpgradeMercenaryTalent = 182, // 冒险机甲天赋升级 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_STRENGTHEN_MERCENARY_TALENT")] ItemReasonStrengthenMercenaryTalent = 183, // 强化冒险机甲天赋 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_RESET_MERCENARY_TALENT")] ItemReasonResetMercenaryTalent = 184, // 重置冒险机甲天赋 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_UPGRADE_MERCENARY")] ItemReasonUpgradeMercenary = 185, // 冒险机甲升级 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_STUDY_MERCENARY_TALENT")] ItemReasonStudyMercenaryTalent = 186, // 研发冒险机甲天赋 
  /// <summary>
  /// Value 187 is set on changes recorded for life-skill logging and is separate from the
  /// life-skill direct upgrade at 242.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TLOG_LIFESKILL_DEBUG")] ItemReasonTlogLifeskillDebug = 187, // 生活技能功能打点 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TRADE_RESELL_ITEM")] ItemReasonTradeResellItem = 188, // 交易行取回 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_KICK_OUT_ROLE")] ItemReasonGuildKickOutRole = 189, // 公会踢人 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ENCHANT_REBORN_PERFECT")] ItemReasonEnchantRebornPerfect = 190, // 附魔提炼必出完美分支 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ENCHANT_INHERIT")] ItemReasonEnchantInherit = 191, // 附魔继承 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_THEME_PARTY_DANCE_RIGHT")] ItemReasonThemePartyDanceRight = 192, // 派对舞会里面答对题目 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TAKE_OFF_MULTI_EQUIP")] ItemReasonTakeOffMultiEquip = 193, // 卸下多份装备 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_WEAR_MULTI_EQUIP")] ItemReasonWearMultiEquip = 194, // 佩戴多份装备 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_NPC_PRESENT")] ItemReasonNpcPresent = 195, // NPC赠送 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_THEME_PARTY_JOIN_AWARD")] ItemReasonThemePartyJoinAward = 196, // 派对参加奖 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_STALL_SELL")] ItemReasonStallSell = 197, // 摆摊出售 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_OPEN_CHAMPAGNE")] ItemReasonOpenChampagne = 198, // 打开香槟送礼物 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DINNER_COMPETITION")] ItemReasonDinnerCompetition = 199, // 晚宴竞赛开宝箱 
  /// <summary>
  /// Value 200 is spelled "FAILD" in both the member and the JSON string. The string is what JSON
  /// parsing matches, so it must keep that exact text while peers send it.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_PAY_FAILD")] ItemReasonPayFaild = 200, // 充值失败个人礼包 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_DINNER_CHAMPAGNE_EXP")] ItemReasonGuildDinnerChampagneExp = 201, // 公会晚宴香槟经验 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_MATCH")] ItemReasonGuildMatch = 202, // 公会联赛 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ASSIST_MENGXIN")] ItemReasonAssistMengxin = 203, // 萌新期 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ASSIST_HUILIU")] ItemReasonAssistHuiliu = 204, // 回流 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ASSIST_XIAOHAO")] ItemReasonAssistXiaohao = 205, // 小号 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_FASHIONTICKET")] ItemReasonFashionticket = 206, // 时装兑换券 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_BATTLE_ASSIST_RESULT")] ItemReasonBattleAssistResult = 207, // 战力提升结算意迷大教堂 
  /// <summary>
  /// Values 208 and 267 are separate month-card codes, and 209 and 210 cover the small month card,
  /// so month-card handling spans four numbers in two places.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MONTH_CARD")] ItemReasonMonthCard = 208, // 月卡 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_BUY_GIFT_PACK")] ItemReasonBuyGiftPack = 209, // 购买小月卡 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_PICK_FREE_SMALL_GIFT_PCAK")] ItemReasonPickFreeSmallGiftPcak = 210, // 领取小月卡免费道具 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_THEMESTORY_RESULT")] ItemReasonThemestoryResult = 211, // 卢西亚家族达成队伍参数 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COOK_DUNGEONS_WEEKEND")] ItemReasonCookDungeonsWeekend = 212, // 周末烹饪副本 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TOWER_DEFENSE_WEEKAWARD")] ItemReasonTowerDefenseWeekaward = 213, // 拖延周奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_BLACK_MARKET_SELL")] ItemReasonBlackMarketSell = 214, // 黑市出售待领取 
  /// <summary>
  /// Auction reasons 215 to 219 are contiguous: success, failed bid, cancelled auto-bid refund,
  /// outbid refund, and the bid itself. The retry refund for expired pickups was given 280, outside
  /// this block.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_AUCTION_SUCCESS")] ItemReasonAuctionSuccess = 215, // 竞拍成功 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_AUCTION_BIB_FAILD")] ItemReasonAuctionBibFaild = 216, // 竞拍失败 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_AUCTION_CANCEL_AUTO_BIB")] ItemReasonAuctionCancelAutoBib = 217, // 取消自动竞拍返还 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_AUCTION_BIB_BE_EXCEED")] ItemReasonAuctionBibBeExceed = 218, // 竞拍被超出返还 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_AUCTION_BIB")] ItemReasonAuctionBib = 219, // 竞拍 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_OUTSIDE_BILL")] ItemReasonOutsideBill = 220, // 使用账单 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_EDEN_LUCK")] ItemReasonEdenLuck = 221, // 伊甸幸运度，使用幸运壶 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_EDEN_PROFESSION")] ItemReasonEdenProfession = 222, // 伊甸职业，虽然也是伊甸惊喜抽，但是原因是不一样的 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_EQUIP_DRAW")] ItemReasonEquipDraw = 223, // 装备抽奖 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_EQUIP_RECYCLE")] ItemReasonEquipRecycle = 224, // 装备回收 
  /// <summary>
  /// This member's C# name and its OriginalName string share the same spelling. JSON input is
  /// matched on that string, so changing the string, even to match other members' pattern, would
  /// stop JSON sent by peers using the current text from parsing.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASHON_YAHAHA_AWARD")] ItemReashonYahahaAward = 225, // 压压乐领奖 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_EXP_BLESS")] ItemReasonExpBless = 226, // 热血祝福 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_EXP_HEALTH")] ItemReasonExpHealth = 227, // 充沛精力 
  /// <summary>
  /// Values 228 to 239 pair failure and big success for each craft in turn: food 228/229, medicine
  /// 230/231, dessert 232/233, then smelting for weapon, defence and accessory at 234 to 239. The
  /// even number of each pair is failure and the odd number big success, and the plain success
  /// codes are 57, 58, 59 and 65 to 67.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_FOOD_FAILURE")] ItemReasonCollectFoodFailure = 228, // 烹饪失败 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_FOOD_BIG_SUCCESS")] ItemReasonCollectFoodBigSuccess = 229, // 烹饪大成功 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_MEDICINE_FAILURE")] ItemReasonCollectMedicineFailure = 230, // 制药失败 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_MEDICINE_BIG_SUCCESS")] ItemReasonCollectMedicineBigSuccess = 231, // 制药大成功 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_DESSERT_FAILURE")] ItemReasonCollectDessertFailure = 232, // 烘焙失败 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_DESSERT_BIG_SUCCESS")] ItemReasonCollectDessertBigSuccess = 233, // 烘焙大成功 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_SMELT_WEAPON_FAILURE")] ItemReasonCollectSmeltWeaponFailure = 234, // 熔炼失败武器类型 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_SMELT_WEAPON_BIG_SUCCESS")] ItemReasonCollectSmeltWeaponBigSuccess = 235, // 熔炼大成功武器类型 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_SMELT_DEFEND_FAILURE")] ItemReasonCollectSmeltDefendFailure = 236, // 熔炼失败防具类型 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_SMELT_DEFEND_BIG_SUCCESS")] ItemReasonCollectSmeltDefendBigSuccess = 237, // 熔炼大成功防具类型 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_SMELT_ACC_FAILURE")] ItemReasonCollectSmeltAccFailure = 238, // 熔炼失败饰品类型 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_SMELT_ACC_BIG_SUCCESS")] ItemReasonCollectSmeltAccBigSuccess = 239, // 熔炼大成功饰品类型 
  /// <summary>
  /// Values 240 and 241 carry the same note yet are distinct numbers tied to food and medicine
  /// respectively, so a receiver can still tell which craft produced the result.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_FOOD_FUSION")] ItemReasonCollectFoodFusion = 240, // 合剂产出祈合剂 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COLLECT_MEDICINE_FUSION")] ItemReasonCollectMedicineFusion = 241, // 合剂产出祈合剂 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_LIFE_SKILL_UPGRADE")] ItemReasonLifeSkillUpgrade = 242, // 生活技能直升 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_UNSEAL_CARD")] ItemReasonUnsealCard = 243, // 卡片解封 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MSASK")] ItemReasonMsask = 244, // MSASK 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_PAPER_SUCC")] ItemReasonPaperSucc = 245, // 神秘密令 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MAGIC_PAPER_GRAB")] ItemReasonMagicPaperGrab = 246, // 幻影密令 
  /// <summary>
  /// Wheel operations take 247 to 250 in order, a contiguous block of reset, skill choice,
  /// compositing and maintenance.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_RESET_WHEEL")] ItemReasonResetWheel = 247, // 重置玄光阵 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_CHOOSE_WHEEL_SKILL")] ItemReasonChooseWheelSkill = 248, // 玄光阵技能选项 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_COMPOSITE_WHEEL")] ItemReasonCompositeWheel = 249, // 合成玄光阵 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MAINTEANCE_WHEEL")] ItemReasonMainteanceWheel = 250, // 维护玄光阵 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MONSTER_MANUAL")] ItemReasonMonsterManual = 251, // 虹魔副本结算 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_EQUIP_INHERIT")] ItemReasonEquipInherit = 252, // 装备继承 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_QUIT_GIULD_REDUCE_ITEM")] ItemReasonQuitGiuldReduceItem = 253, // 公会退会扣 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_GUILD_ORGANIZA_PERSONAL_AWARD")] ItemReasonGuildOrganizaPersonalAward = 254, // 公会编制的个人奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TREASURE_HUNT_FOOTPRINT")] ItemReasonTreasureHuntFootprint = 255, // 难度探宝的通关奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TREASURE_HUNT_BOX")] ItemReasonTreasureHuntBox = 256, // 最终探宝奖励 
  /// <summary>
  /// Values 257 and 258 describe the two sides of one conversion, what is received and what is
  /// deducted. A receiver that reconciles the conversion needs both codes.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_HUIYUAN_CARD")] ItemReasonHuiyuanCard = 257, // 会员卡转换领取 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_HUIYUAN_CARD_CHANGE")] ItemReasonHuiyuanCardChange = 258, // 会员卡转换扣除 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_PRESTIGE_BOX")] ItemReasonPrestigeBox = 259, // 声望宝箱 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_UNLOCK_HAIR")] ItemReasonUnlockHair = 260, // 解锁发型 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_UNLOCK_EYES")] ItemReasonUnlockEyes = 261, // 解锁眼睛 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_CHAT")] ItemReasonChat = 262, // 聊天消耗道具 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DIAMOND_SYNC")] ItemReasonDiamondSync = 263, // 手动diamond同步 
  /// <summary>
  /// Values 264 to 266 form the special-supply group: the base code, a re-roll and a quick pickup
  /// with dice, all adjacent.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_SPECIAL_SUPPLY")] ItemReasonSpecialSupply = 264, // 真金保险 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_SPECIAL_SUPPLY_REDICE")] ItemReasonSpecialSupplyRedice = 265, // 真金保险重骰 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_SPECIAL_SUPPLY_QUICK_DICE")] ItemReasonSpecialSupplyQuickDice = 266, // 真金保险使用骰子快速领取 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_ACT_MONTH_CARD")] ItemReasonActMonthCard = 267, // 活动月卡 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MAIL_GIVE_PAYMEN")] ItemReasonMailGivePaymen = 268, // 邮件代付 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TOWER_JUMP")] ItemReasonTowerJump = 269, // 通天塔扫荡层 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_BINGO_LIGHT")] ItemReasonBingoLight = 270, // bingo点亮 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_SPECIAL_ITEM_EXTRA")] ItemReasonSpecialItemExtra = 271, // 特立独行加成 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_CONSUME_SPECIAL_ITEM")] ItemReasonConsumeSpecialItem = 272, // 消耗特立独行道具 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MODIFY_ACTIVE")] ItemReasonModifyActive = 273, // 手动修正体力 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_HEALTH_QUICKLY")] ItemReasonHealthQuickly = 274, // 体力秒回 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_DABAO_CANDY")] ItemReasonDabaoCandy = 275, // 打包领取幻夜奇谈糖果 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_PAY_AWARD")] ItemReasonPayAward = 276, // IDIP补偿领取 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_FRESH_MALL_CARDS")] ItemReasonFreshMallCards = 277, // 新手通告卡牌兑换 
  /// <summary>
  /// Values 278 and 279 are the ordinary and big team-leader extra rewards, adjacent so that one
  /// range test over 278 to 279 selects both.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TEAMLEADER_EXTRA_AWARD")] ItemReasonTeamleaderExtraAward = 278, // 星团长额外奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_TEAMLEADER_EXTRA_BIG_AWARD")] ItemReasonTeamleaderExtraBigAward = 279, // 星团长额外大奖 
  /// <summary>
  /// Value 280 is separated from the auction block at 215 to 219, so auction handling that uses a
  /// range test has to include this number on its own.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_AUCTION_RETRY")] ItemReasonAuctionRetry = 280, // 过期待领取->刷新后领取(返还) 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_EXTRA_CARD_DROP")] ItemReasonExtraCardDrop = 281, // 常规卡片掉落随机宝石 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_EXCHANGE_MONEY")] ItemReasonExchangeMoney = 282, // 黑市兑换 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_RETURN_TASK_PRIZE")] ItemReasonReturnTaskPrize = 283, // 回流任务奖励 
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_RETURN_LOGIN_PRIZE")] ItemReasonReturnLoginPrize = 284, // 回流登录奖励 
  /// <summary>
  /// 285 is the highest listed value. Its varint is 0x9D 0x02, since 285 is 2 times 128 plus 29.
  /// protoc rejects two members with the same number unless aliases are allowed, so each new member
  /// needs a number not already used. Any change to an existing number changes what stored or
  /// transmitted values mean to every peer.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalNameAttribute("ITEM_REASON_MALL_MANUAL_REFRESH")] ItemReasonMallManualRefresh = 285, // 重新生成并刷新金币商店卡牌 
}

#endregion

}

#pragma warning restore 1591, 0612
