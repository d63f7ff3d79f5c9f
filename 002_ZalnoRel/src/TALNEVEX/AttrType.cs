#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Enums
  /// <summary>
  /// The enum is backed by int, so any 32-bit number can be cast to AttrType, including numbers
  /// with no member here, and a parsed message field can hold such a number. Values run from 0 to
  /// 348 with no gaps and no duplicates, so a member's number can index an array. Serialized binary
  /// data carries only the number. Renumbering a member therefore makes existing data read back as
  /// a different attribute. Changing an OriginalName string changes only the JSON text.
  /// </summary>
  public enum AttrType {
    /// <summary>
    /// Zero is what default(AttrType) gives and what a singular field left unset reads back as, so
    /// an unset attribute and one set to AttrSpecialSex look the same. Protobuf's proto3 rules also
    /// require the first enum member to be zero.
    /// </summary>
    [pbr::OriginalName("ATTR_SPECIAL_SEX")] AttrSpecialSex = 0,
    [pbr::OriginalName("ATTR_SPECIAL_BASE_LV")] AttrSpecialBaseLv = 1,
    /// <summary>
    /// Level and experience members interleave here. The SPECIAL level members take 1 and 3, and
    /// the BASIC experience members take 2 and 4. A prefix cannot be tested with a single numeric
    /// range.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_BASE_EXP")] AttrBasicBaseExp = 2,
    [pbr::OriginalName("ATTR_SPECIAL_JOB_LV")] AttrSpecialJobLv = 3,
    [pbr::OriginalName("ATTR_BASIC_JOB_EXP")] AttrBasicJobExp = 4,
    /// <summary>
    /// BASIC and PERCENT members for the same stat usually sit on adjacent numbers, BASIC first:
    /// AttrBasicHp is 5 and AttrPercentHp is 6, AttrBasicSp is 7 and AttrPercentSp is 8.
    /// AttrBasicSight at 9 has no PERCENT partner, so the pairing does not hold for every BASIC
    /// member.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_HP")] AttrBasicHp = 5,
    [pbr::OriginalName("ATTR_PERCENT_HP")] AttrPercentHp = 6,
    [pbr::OriginalName("ATTR_BASIC_SP")] AttrBasicSp = 7,
    [pbr::OriginalName("ATTR_PERCENT_SP")] AttrPercentSp = 8,
    [pbr::OriginalName("ATTR_BASIC_SIGHT")] AttrBasicSight = 9,
    [pbr::OriginalName("ATTR_SPECIAL_WEAPON_TYPE")] AttrSpecialWeaponType = 10,
    [pbr::OriginalName("ATTR_SPECIAL_SPECIAL_EXP")] AttrSpecialSpecialExp = 11,
    [pbr::OriginalName("ATTR_SPECIAL_BARROW_CAR")] AttrSpecialBarrowCar = 12,
    /// <summary>
    /// The six primary stats fill 13 to 24 as plain and EQUIP pairs in the order STR, INT, AGI,
    /// DEX, VIT, LUK. For stat index k counted from 0, the plain member is 13 + 2k and the EQUIP
    /// member is 14 + 2k, so DEX (k = 3) gives 19 and 20.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_STR")] AttrBasicStr = 13,
    [pbr::OriginalName("ATTR_BASIC_STR_EQUIP")] AttrBasicStrEquip = 14,
    [pbr::OriginalName("ATTR_BASIC_INT")] AttrBasicInt = 15,
    [pbr::OriginalName("ATTR_BASIC_INT_EQUIP")] AttrBasicIntEquip = 16,
    [pbr::OriginalName("ATTR_BASIC_AGI")] AttrBasicAgi = 17,
    [pbr::OriginalName("ATTR_BASIC_AGI_EQUIP")] AttrBasicAgiEquip = 18,
    [pbr::OriginalName("ATTR_BASIC_DEX")] AttrBasicDex = 19,
    [pbr::OriginalName("ATTR_BASIC_DEX_EQUIP")] AttrBasicDexEquip = 20,
    [pbr::OriginalName("ATTR_BASIC_VIT")] AttrBasicVit = 21,
    [pbr::OriginalName("ATTR_BASIC_VIT_EQUIP")] AttrBasicVitEquip = 22,
    [pbr::OriginalName("ATTR_BASIC_LUK")] AttrBasicLuk = 23,
    [pbr::OriginalName("ATTR_BASIC_LUK_EQUIP")] AttrBasicLukEquip = 24,
    [pbr::OriginalName("ATTR_BASIC_BASE_ATK")] AttrBasicBaseAtk = 25,
    [pbr::OriginalName("ATTR_PERCENT_BASE_ATK")] AttrPercentBaseAtk = 26,
    [pbr::OriginalName("ATTR_BASIC_WEAPON_ATK")] AttrBasicWeaponAtk = 27,
    [pbr::OriginalName("ATTR_PERCENT_WEAPON_ATK")] AttrPercentWeaponAtk = 28,
    /// <summary>
    /// AttrBasicSkillAtk at 29 ends the attack block 25 to 29, yet its PERCENT counterpart
    /// AttrPercentSkillAtk is far away at 283. The magic block 34 to 38 has the same shape, but
    /// AttrBasicSkillMatk at 38 has no PERCENT member at all.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_SKILL_ATK")] AttrBasicSkillAtk = 29,
    /// <summary>
    /// Defense (30 to 33) and magic defense (39 to 42) each hold two BASIC/PERCENT pairs, with BASE
    /// first and then the plain value. The ignore-defense members 43 to 46 keep the same
    /// BASIC-then-PERCENT alternation.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_BASE_DEF")] AttrBasicBaseDef = 30,
    [pbr::OriginalName("ATTR_PERCENT_BASE_DEF")] AttrPercentBaseDef = 31,
    [pbr::OriginalName("ATTR_BASIC_DEF")] AttrBasicDef = 32,
    [pbr::OriginalName("ATTR_PERCENT_DEF")] AttrPercentDef = 33,
    [pbr::OriginalName("ATTR_BASIC_BASE_MATK")] AttrBasicBaseMatk = 34,
    [pbr::OriginalName("ATTR_PERCENT_BASE_MATK")] AttrPercentBaseMatk = 35,
    [pbr::OriginalName("ATTR_BASIC_WEAPON_MATK")] AttrBasicWeaponMatk = 36,
    [pbr::OriginalName("ATTR_PERCENT_WEAPON_MATK")] AttrPercentWeaponMatk = 37,
    [pbr::OriginalName("ATTR_BASIC_SKILL_MATK")] AttrBasicSkillMatk = 38,
    [pbr::OriginalName("ATTR_BASIC_BASE_MDEF")] AttrBasicBaseMdef = 39,
    [pbr::OriginalName("ATTR_PERCENT_BASE_MDEF")] AttrPercentBaseMdef = 40,
    [pbr::OriginalName("ATTR_BASIC_MDEF")] AttrBasicMdef = 41,
    [pbr::OriginalName("ATTR_PERCENT_MDEF")] AttrPercentMdef = 42,
    [pbr::OriginalName("ATTR_BASIC_IGNORE_DEF")] AttrBasicIgnoreDef = 43,
    [pbr::OriginalName("ATTR_PERCENT_IGNORE_DEF")] AttrPercentIgnoreDef = 44,
    [pbr::OriginalName("ATTR_BASIC_IGNORE_MDEF")] AttrBasicIgnoreMdef = 45,
    [pbr::OriginalName("ATTR_PERCENT_IGNORE_MDEF")] AttrPercentIgnoreMdef = 46,
    /// <summary>
    /// AttrBasicMaxHp 47, AttrPercentMaxHp 48 and AttrBasicMaxHpFinal 127 are three distinct
    /// members, and none of them is AttrBasicHp at 5. SP follows the same split with 49, 50, 128
    /// and 7.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_MAX_HP")] AttrBasicMaxHp = 47,
    [pbr::OriginalName("ATTR_PERCENT_MAX_HP")] AttrPercentMaxHp = 48,
    [pbr::OriginalName("ATTR_BASIC_MAX_SP")] AttrBasicMaxSp = 49,
    [pbr::OriginalName("ATTR_PERCENT_MAX_SP")] AttrPercentMaxSp = 50,
    [pbr::OriginalName("ATTR_BASIC_HIT")] AttrBasicHit = 51,
    [pbr::OriginalName("ATTR_PERCENT_HIT")] AttrPercentHit = 52,
    [pbr::OriginalName("ATTR_BASIC_FLEE")] AttrBasicFlee = 53,
    [pbr::OriginalName("ATTR_PERCENT_FLEE")] AttrPercentFlee = 54,
    [pbr::OriginalName("ATTR_BASIC_CRI")] AttrBasicCri = 55,
    [pbr::OriginalName("ATTR_PERCENT_CRI")] AttrPercentCri = 56,
    [pbr::OriginalName("ATTR_BASIC_CRI_RES")] AttrBasicCriRes = 57,
    [pbr::OriginalName("ATTR_PERCENT_CRI_RES")] AttrPercentCriRes = 58,
    [pbr::OriginalName("ATTR_PERCENT_CRI_DAM")] AttrPercentCriDam = 59,
    [pbr::OriginalName("ATTR_PERCENT_CRI_DEF")] AttrPercentCriDef = 60,
    [pbr::OriginalName("ATTR_BASIC_REFINE")] AttrBasicRefine = 61,
    [pbr::OriginalName("ATTR_BASIC_MREFINE")] AttrBasicMrefine = 62,
    [pbr::OriginalName("ATTR_BASIC_REFINE_REDUC")] AttrBasicRefineReduc = 63,
    [pbr::OriginalName("ATTR_BASIC_MREFINE_REDUC")] AttrBasicMrefineReduc = 64,
    [pbr::OriginalName("ATTR_PERCENT_DAM_INCREASE")] AttrPercentDamIncrease = 65,
    [pbr::OriginalName("ATTR_PERCENT_MDAM_INCREASE")] AttrPercentMdamIncrease = 66,
    [pbr::OriginalName("ATTR_PERCENT_DAM_REDUC")] AttrPercentDamReduc = 67,
    [pbr::OriginalName("ATTR_PERCENT_MDAM_REDUC")] AttrPercentMdamReduc = 68,
    /// <summary>
    /// Attack speed members are scattered. 69 is a PERCENT skill value with no BASIC partner, and
    /// 70 and 71 form a BASIC/PERCENT equip pair. 72 is a BASIC base value with no PERCENT partner,
    /// and AttrSpecialAspd sits apart at 93.
    /// </summary>
    [pbr::OriginalName("ATTR_PERCENT_SKILL_ASPD")] AttrPercentSkillAspd = 69,
    [pbr::OriginalName("ATTR_BASIC_EQUIP_ASPD")] AttrBasicEquipAspd = 70,
    [pbr::OriginalName("ATTR_PERCENT_EQUIP_ASPD")] AttrPercentEquipAspd = 71,
    [pbr::OriginalName("ATTR_BASIC_BASE_ASPD")] AttrBasicBaseAspd = 72,
    [pbr::OriginalName("ATTR_BASIC_MOVE_SPD")] AttrBasicMoveSpd = 73,
    [pbr::OriginalName("ATTR_PERCENT_MOVE_SPD")] AttrPercentMoveSpd = 74,
    /// <summary>
    /// HP and SP restore speeds are BASIC/PERCENT pairs at 75/76 and 77/78, each with a BASIC FINAL
    /// member at 131 and 132. The item restore members 79 and 80 exist only as PERCENT.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_HP_RESTORE_SPD")] AttrBasicHpRestoreSpd = 75,
    [pbr::OriginalName("ATTR_PERCENT_HP_RESTORE_SPD")] AttrPercentHpRestoreSpd = 76,
    [pbr::OriginalName("ATTR_BASIC_SP_RESTORE_SPD")] AttrBasicSpRestoreSpd = 77,
    [pbr::OriginalName("ATTR_PERCENT_SP_RESTORE_SPD")] AttrPercentSpRestoreSpd = 78,
    [pbr::OriginalName("ATTR_PERCENT_ITEM_HP_RESTORE_SPD")] AttrPercentItemHpRestoreSpd = 79,
    [pbr::OriginalName("ATTR_PERCENT_ITEM_SP_RESTORE_SPD")] AttrPercentItemSpRestoreSpd = 80,
    /// <summary>
    /// Cast time comes as BASIC/PERCENT pairs for FIXED (81, 82) and CHANGE (83, 84). Each also has
    /// a BASIC FINAL member (125, 126) and a PERCENT FINAL member (301, 302), so FIXED and CHANGE
    /// each span four numbers across three ranges.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_CT_FIXED")] AttrBasicCtFixed = 81,
    [pbr::OriginalName("ATTR_PERCENT_CT_FIXED")] AttrPercentCtFixed = 82,
    [pbr::OriginalName("ATTR_BASIC_CT_CHANGE")] AttrBasicCtChange = 83,
    [pbr::OriginalName("ATTR_PERCENT_CT_CHANGE")] AttrPercentCtChange = 84,
    /// <summary>
    /// The cooldown pair 85/86 has a separate GROUP counterpart pair at 101/102. Code that handles
    /// one pair does not handle the other.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_CD_CHANGE")] AttrBasicCdChange = 85,
    [pbr::OriginalName("ATTR_PERCENT_CD_CHANGE")] AttrPercentCdChange = 86,
    [pbr::OriginalName("ATTR_BASIC_SP_COST")] AttrBasicSpCost = 87,
    [pbr::OriginalName("ATTR_PERCENT_SP_COST")] AttrPercentSpCost = 88,
    [pbr::OriginalName("ATTR_BASIC_ATK_DISTANCE")] AttrBasicAtkDistance = 89,
    [pbr::OriginalName("ATTR_PERCENT_HEAL_ENC")] AttrPercentHealEnc = 90,
    [pbr::OriginalName("ATTR_PERCENT_BEHEAL_ENC")] AttrPercentBehealEnc = 91,
    /// <summary>
    /// SINGING members do not form a block. They are 92 here, the SINGLE_SINGING BASIC/PERCENT pair
    /// at 253 and 254, the NO_STOP_SINGING members at 149 and 150, and AttrSpecialSingingInterrupt
    /// at 303.
    /// </summary>
    [pbr::OriginalName("ATTR_SPECIAL_SINGING_BREAK_MAX_HP_PERCENT")] AttrSpecialSingingBreakMaxHpPercent = 92,
    [pbr::OriginalName("ATTR_SPECIAL_ASPD")] AttrSpecialAspd = 93,
    /// <summary>
    /// The SPECIAL primary stats 94 to 99 keep the STR, INT, AGI, DEX, VIT, LUK order of the block
    /// at 13, but with a step of 1. The SPECIAL member for stat index k is 94 + k, so LUK (k = 5)
    /// gives 99.
    /// </summary>
    [pbr::OriginalName("ATTR_SPECIAL_STR")] AttrSpecialStr = 94,
    [pbr::OriginalName("ATTR_SPECIAL_INT")] AttrSpecialInt = 95,
    [pbr::OriginalName("ATTR_SPECIAL_AGI")] AttrSpecialAgi = 96,
    [pbr::OriginalName("ATTR_SPECIAL_DEX")] AttrSpecialDex = 97,
    [pbr::OriginalName("ATTR_SPECIAL_VIT")] AttrSpecialVit = 98,
    [pbr::OriginalName("ATTR_SPECIAL_LUK")] AttrSpecialLuk = 99,
    [pbr::OriginalName("ATTR_SPECIAL_VEHICLE_SPD")] AttrSpecialVehicleSpd = 100,
    [pbr::OriginalName("ATTR_BASIC_GROUP_CD_CHANGE")] AttrBasicGroupCdChange = 101,
    [pbr::OriginalName("ATTR_PERCENT_GROUP_CD_CHANGE")] AttrPercentGroupCdChange = 102,
    /// <summary>
    /// Names containing WIGHT spread over 103 to 109, 113 to 115 and 308. Only 103/104 and 105/106
    /// are BASIC/PERCENT pairs. 107, 115 and 308 are SPECIAL, and the rest are BASIC.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_WIGHT")] AttrBasicWight = 103,
    [pbr::OriginalName("ATTR_PERCENT_WIGHT")] AttrPercentWight = 104,
    [pbr::OriginalName("ATTR_BASIC_WIGHT_MAX")] AttrBasicWightMax = 105,
    [pbr::OriginalName("ATTR_PERCENT_WIGHT_MAX")] AttrPercentWightMax = 106,
    [pbr::OriginalName("ATTR_SPECIAL_WIGHT_MAX")] AttrSpecialWightMax = 107,
    [pbr::OriginalName("ATTR_BASIC_WIGHT_PROFESSION")] AttrBasicWightProfession = 108,
    [pbr::OriginalName("ATTR_BASIC_WIGHT_COMMODITY")] AttrBasicWightCommodity = 109,
    /// <summary>
    /// This PERCENT pair at 110 and 111 has no BASIC members.
    /// </summary>
    [pbr::OriginalName("ATTR_PERCENT_FLOATING_DAMAGE_UP")] AttrPercentFloatingDamageUp = 110,
    [pbr::OriginalName("ATTR_PERCENT_FLOATING_DAMAGE_DOWN")] AttrPercentFloatingDamageDown = 111,
    [pbr::OriginalName("ATTR_BASIC_WEAPON_ATK_DISTANCE")] AttrBasicWeaponAtkDistance = 112,
    [pbr::OriginalName("ATTR_BASIC_EXTRA_WIGHT")] AttrBasicExtraWight = 113,
    [pbr::OriginalName("ATTR_BASIC_WIGHT_CART")] AttrBasicWightCart = 114,
    [pbr::OriginalName("ATTR_SPECIAL_WIGHT_CART_MAX")] AttrSpecialWightCartMax = 115,
    /// <summary>
    /// Members 116 to 134 are one contiguous run, all BASIC and all ending in FINAL. The only other
    /// FINAL members are 301, 302 and AttrSpecialWightCartFinal at 308.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_MOVE_SPD_FINAL")] AttrBasicMoveSpdFinal = 116,
    [pbr::OriginalName("ATTR_BASIC_BASE_ATK_FINAL")] AttrBasicBaseAtkFinal = 117,
    [pbr::OriginalName("ATTR_BASIC_BASE_MATK_FINAL")] AttrBasicBaseMatkFinal = 118,
    [pbr::OriginalName("ATTR_BASIC_BASE_DEF_FINAL")] AttrBasicBaseDefFinal = 119,
    [pbr::OriginalName("ATTR_BASIC_BASE_MDEF_FINAL")] AttrBasicBaseMdefFinal = 120,
    [pbr::OriginalName("ATTR_BASIC_WEAPON_ATK_FINAL")] AttrBasicWeaponAtkFinal = 121,
    [pbr::OriginalName("ATTR_BASIC_WEAPON_MATK_FINAL")] AttrBasicWeaponMatkFinal = 122,
    [pbr::OriginalName("ATTR_BASIC_DEF_FINAL")] AttrBasicDefFinal = 123,
    [pbr::OriginalName("ATTR_BASIC_MDEF_FINAL")] AttrBasicMdefFinal = 124,
    [pbr::OriginalName("ATTR_BASIC_CT_FIXED_FINAL")] AttrBasicCtFixedFinal = 125,
    [pbr::OriginalName("ATTR_BASIC_CT_CHANGE_FINAL")] AttrBasicCtChangeFinal = 126,
    [pbr::OriginalName("ATTR_BASIC_MAX_HP_FINAL")] AttrBasicMaxHpFinal = 127,
    [pbr::OriginalName("ATTR_BASIC_MAX_SP_FINAL")] AttrBasicMaxSpFinal = 128,
    [pbr::OriginalName("ATTR_BASIC_HIT_FINAL")] AttrBasicHitFinal = 129,
    [pbr::OriginalName("ATTR_BASIC_FLEE_FINAL")] AttrBasicFleeFinal = 130,
    [pbr::OriginalName("ATTR_BASIC_HP_RESTORE_SPD_FINAL")] AttrBasicHpRestoreSpdFinal = 131,
    [pbr::OriginalName("ATTR_BASIC_SP_RESTORE_SPD_FINAL")] AttrBasicSpRestoreSpdFinal = 132,
    [pbr::OriginalName("ATTR_BASIC_CRI_FINAL")] AttrBasicCriFinal = 133,
    [pbr::OriginalName("ATTR_BASIC_CRI_RES_FINAL")] AttrBasicCriResFinal = 134,
    /// <summary>
    /// The two drop-rate members at 135 and 136 are SPECIAL only.
    /// </summary>
    [pbr::OriginalName("ATTR_SPECIAL_CARD_DROP_RATE")] AttrSpecialCardDropRate = 135,
    [pbr::OriginalName("ATTR_SPECIAL_HEADWEAR_DROP_RATE")] AttrSpecialHeadwearDropRate = 136,
    /// <summary>
    /// All of 137 to 155 are SPECIAL, and most are named NO_ something. AttrSpecialNoActiveSkill at
    /// 300, AttrSpecialNoSceneInteraction at 330 and AttrSpecialNoEquipModify at 333 share that
    /// naming but sit outside the run.
    /// </summary>
    [pbr::OriginalName("ATTR_SPECIAL_NO_SKILL")] AttrSpecialNoSkill = 137,
    [pbr::OriginalName("ATTR_SPECIAL_NO_ATTACK")] AttrSpecialNoAttack = 138,
    [pbr::OriginalName("ATTR_SPECIAL_NO_USE_ITEM")] AttrSpecialNoUseItem = 139,
    [pbr::OriginalName("ATTR_SPECIAL_NO_MOVE")] AttrSpecialNoMove = 140,
    [pbr::OriginalName("ATTR_SPECIAL_NO_CHARGE_MOVE")] AttrSpecialNoChargeMove = 141,
    [pbr::OriginalName("ATTR_SPECIAL_NO_STIFF")] AttrSpecialNoStiff = 142,
    [pbr::OriginalName("ATTR_SPECIAL_FEAR_RUN")] AttrSpecialFearRun = 143,
    [pbr::OriginalName("ATTR_SPECIAL_HIDING")] AttrSpecialHiding = 144,
    [pbr::OriginalName("ATTR_SPECIAL_FREEZE")] AttrSpecialFreeze = 145,
    [pbr::OriginalName("ATTR_SPECIAL_NO_ATTACKED")] AttrSpecialNoAttacked = 146,
    [pbr::OriginalName("ATTR_SPECIAL_DEATH_MIMICRY")] AttrSpecialDeathMimicry = 147,
    [pbr::OriginalName("ATTR_SPECIAL_NO_SNEER")] AttrSpecialNoSneer = 148,
    [pbr::OriginalName("ATTR_SPECIAL_NO_STOP_SINGING_BY_HURT")] AttrSpecialNoStopSingingByHurt = 149,
    [pbr::OriginalName("ATTR_SPECIAL_NO_STOP_SINGING")] AttrSpecialNoStopSinging = 150,
    [pbr::OriginalName("ATTR_SPECIAL_NO_STOP_SKILL")] AttrSpecialNoStopSkill = 151,
    [pbr::OriginalName("ATTR_SPECIAL_NO_STEAL")] AttrSpecialNoSteal = 152,
    [pbr::OriginalName("ATTR_SPECIAL_NO_CHANGE_HATRED_TARGET")] AttrSpecialNoChangeHatredTarget = 153,
    [pbr::OriginalName("ATTR_SPECIAL_BREAK_HIDING")] AttrSpecialBreakHiding = 154,
    [pbr::OriginalName("ATTR_SPECIAL_IGNORE_HATRED")] AttrSpecialIgnoreHatred = 155,
    /// <summary>
    /// The current and maximum combat power members sit at 156 and 157. AttrNeedCalcCombatPower at
    /// 327 carries none of the BASIC, PERCENT or SPECIAL prefixes.
    /// </summary>
    [pbr::OriginalName("ATTR_SPECIAL_CUR_COMBAT_POWER")] AttrSpecialCurCombatPower = 156,
    [pbr::OriginalName("ATTR_SPECIAL_MAX_COMBAT_POWER")] AttrSpecialMaxCombatPower = 157,
    [pbr::OriginalName("ATTR_SPECIAL_STATE_NO_MOVE")] AttrSpecialStateNoMove = 158,
    /// <summary>
    /// Each of 159 to 171 is a single SPECIAL member with no BASIC or PERCENT partner.
    /// </summary>
    [pbr::OriginalName("ATTR_SPECIAL_ATK_ATTR")] AttrSpecialAtkAttr = 159,
    [pbr::OriginalName("ATTR_SPECIAL_DEF_ATTR")] AttrSpecialDefAttr = 160,
    [pbr::OriginalName("ATTR_SPECIAL_SIZE")] AttrSpecialSize = 161,
    [pbr::OriginalName("ATTR_SPECIAL_RACE")] AttrSpecialRace = 162,
    [pbr::OriginalName("ATTR_SPECIAL_JOB")] AttrSpecialJob = 163,
    [pbr::OriginalName("ATTR_SPECIAL_IS_MONSTER")] AttrSpecialIsMonster = 164,
    [pbr::OriginalName("ATTR_SPECIAL_AFTER_RESET_HP")] AttrSpecialAfterResetHp = 165,
    [pbr::OriginalName("ATTR_SPECIAL_AFTER_RESET_SP")] AttrSpecialAfterResetSp = 166,
    [pbr::OriginalName("ATTR_SPECIAL_ENTITY_TABLE_ID")] AttrSpecialEntityTableId = 167,
    [pbr::OriginalName("ATTR_SPECIAL_BUFF_WEAPON_ATTACK_ATTR")] AttrSpecialBuffWeaponAttackAttr = 168,
    [pbr::OriginalName("ATTR_SPECIAL_FORBID_NATURAL_RECOVERY")] AttrSpecialForbidNaturalRecovery = 169,
    [pbr::OriginalName("ATTR_SPECIAL_DEF_TYPE")] AttrSpecialDefType = 170,
    [pbr::OriginalName("ATTR_SPECIAL_UNABLE_SELECT")] AttrSpecialUnableSelect = 171,
    [pbr::OriginalName("ATTR_PERCENT_WIND_SKILL_ATK")] AttrPercentWindSkillAtk = 172,
    [pbr::OriginalName("ATTR_PERCENT_EARTH_SKILL_ATK")] AttrPercentEarthSkillAtk = 173,
    /// <summary>
    /// Three ten-member element blocks share one order: WIND, EARTH, FIRE, WATER, FORMLESS, HOLY,
    /// DARK, GHOSS, UNDEAD, POISON. SKILL_ATK starts at 172, SKILL_DEF at 182 and NPC_DAM at 192.
    /// Element index e from 0 maps to 172 + e, 182 + e and 192 + e, so FIRE (e = 2) gives 174, 184
    /// and 194.
    /// </summary>
    [pbr::OriginalName("ATTR_PERCENT_FIRE_SKILL_ATK")] AttrPercentFireSkillAtk = 174,
    [pbr::OriginalName("ATTR_PERCENT_WATER_SKILL_ATK")] AttrPercentWaterSkillAtk = 175,
    [pbr::OriginalName("ATTR_PERCENT_FORMLESS_SKILL_ATK")] AttrPercentFormlessSkillAtk = 176,
    [pbr::OriginalName("ATTR_PERCENT_HOLY_SKILL_ATK")] AttrPercentHolySkillAtk = 177,
    [pbr::OriginalName("ATTR_PERCENT_DARK_SKILL_ATK")] AttrPercentDarkSkillAtk = 178,
    [pbr::OriginalName("ATTR_PERCENT_GHOSS_SKILL_ATK")] AttrPercentGhossSkillAtk = 179,
    [pbr::OriginalName("ATTR_PERCENT_UNDEAD_SKILL_ATK")] AttrPercentUndeadSkillAtk = 180,
    [pbr::OriginalName("ATTR_PERCENT_POISON_SKILL_ATK")] AttrPercentPoisonSkillAtk = 181,
    [pbr::OriginalName("ATTR_PERCENT_WIND_SKILL_DEF")] AttrPercentWindSkillDef = 182,
    [pbr::OriginalName("ATTR_PERCENT_EARTH_SKILL_DEF")] AttrPercentEarthSkillDef = 183,
    [pbr::OriginalName("ATTR_PERCENT_FIRE_SKILL_DEF")] AttrPercentFireSkillDef = 184,
    [pbr::OriginalName("ATTR_PERCENT_WATER_SKILL_DEF")] AttrPercentWaterSkillDef = 185,
    [pbr::OriginalName("ATTR_PERCENT_FORMLESS_SKILL_DEF")] AttrPercentFormlessSkillDef = 186,
    [pbr::OriginalName("ATTR_PERCENT_HOLY_SKILL_DEF")] AttrPercentHolySkillDef = 187,
    [pbr::OriginalName("ATTR_PERCENT_DARK_SKILL_DEF")] AttrPercentDarkSkillDef = 188,
    [pbr::OriginalName("ATTR_PERCENT_GHOSS_SKILL_DEF")] AttrPercentGhossSkillDef = 189,
    [pbr::OriginalName("ATTR_PERCENT_UNDEAD_SKILL_DEF")] AttrPercentUndeadSkillDef = 190,
    [pbr::OriginalName("ATTR_PERCENT_POISON_SKILL_DEF")] AttrPercentPoisonSkillDef = 191,
    [pbr::OriginalName("ATTR_PERCENT_WIND_NPC_DAM")] AttrPercentWindNpcDam = 192,
    [pbr::OriginalName("ATTR_PERCENT_EARTH_NPC_DAM")] AttrPercentEarthNpcDam = 193,
    [pbr::OriginalName("ATTR_PERCENT_FIRE_NPC_DAM")] AttrPercentFireNpcDam = 194,
    [pbr::OriginalName("ATTR_PERCENT_WATER_NPC_DAM")] AttrPercentWaterNpcDam = 195,
    [pbr::OriginalName("ATTR_PERCENT_FORMLESS_NPC_DAM")] AttrPercentFormlessNpcDam = 196,
    [pbr::OriginalName("ATTR_PERCENT_HOLY_NPC_DAM")] AttrPercentHolyNpcDam = 197,
    [pbr::OriginalName("ATTR_PERCENT_DARK_NPC_DAM")] AttrPercentDarkNpcDam = 198,
    [pbr::OriginalName("ATTR_PERCENT_GHOSS_NPC_DAM")] AttrPercentGhossNpcDam = 199,
    [pbr::OriginalName("ATTR_PERCENT_UNDEAD_NPC_DAM")] AttrPercentUndeadNpcDam = 200,
    [pbr::OriginalName("ATTR_PERCENT_POISON_NPC_DAM")] AttrPercentPoisonNpcDam = 201,
    /// <summary>
    /// The race PERCENT_DAM members 202 to 211 and PERCENT_RES members 212 to 221 share one order
    /// from BRUTE to DRAGON, so RES = DAM + 10. The BASIC race damage block 284 to 293 repeats that
    /// order at PERCENT_DAM + 82, so DEMON is 204, 214 and 286. UNDEAD and FORMLESS also appear in
    /// the element blocks under other numbers, such as 180 against 206.
    /// </summary>
    [pbr::OriginalName("ATTR_PERCENT_BRUTE_DAM")] AttrPercentBruteDam = 202,
    [pbr::OriginalName("ATTR_PERCENT_DEMI_HUMAN_DAM")] AttrPercentDemiHumanDam = 203,
    [pbr::OriginalName("ATTR_PERCENT_DEMON_DAM")] AttrPercentDemonDam = 204,
    [pbr::OriginalName("ATTR_PERCENT_PLANT_DAM")] AttrPercentPlantDam = 205,
    [pbr::OriginalName("ATTR_PERCENT_UNDEAD_DAM")] AttrPercentUndeadDam = 206,
    [pbr::OriginalName("ATTR_PERCENT_FORMLESS_DAM")] AttrPercentFormlessDam = 207,
    [pbr::OriginalName("ATTR_PERCENT_FISH_DAM")] AttrPercentFishDam = 208,
    [pbr::OriginalName("ATTR_PERCENT_ANGEL_DAM")] AttrPercentAngelDam = 209,
    [pbr::OriginalName("ATTR_PERCENT_INSECT_DAM")] AttrPercentInsectDam = 210,
    [pbr::OriginalName("ATTR_PERCENT_DRAGON_DAM")] AttrPercentDragonDam = 211,
    [pbr::OriginalName("ATTR_PERCENT_BRUTE_RES")] AttrPercentBruteRes = 212,
    [pbr::OriginalName("ATTR_PERCENT_DEMI_HUMAN_RES")] AttrPercentDemiHumanRes = 213,
    [pbr::OriginalName("ATTR_PERCENT_DEMON_RES")] AttrPercentDemonRes = 214,
    [pbr::OriginalName("ATTR_PERCENT_PLANT_RES")] AttrPercentPlantRes = 215,
    [pbr::OriginalName("ATTR_PERCENT_UNDEAD_RES")] AttrPercentUndeadRes = 216,
    [pbr::OriginalName("ATTR_PERCENT_FORMLESS_RES")] AttrPercentFormlessRes = 217,
    [pbr::OriginalName("ATTR_PERCENT_FISH_RES")] AttrPercentFishRes = 218,
    [pbr::OriginalName("ATTR_PERCENT_ANGEL_RES")] AttrPercentAngelRes = 219,
    [pbr::OriginalName("ATTR_PERCENT_INSECT_RES")] AttrPercentInsectRes = 220,
    [pbr::OriginalName("ATTR_PERCENT_DRAGON_RES")] AttrPercentDragonRes = 221,
    [pbr::OriginalName("ATTR_PERCENT_SMALL_DAM")] AttrPercentSmallDam = 222,
    [pbr::OriginalName("ATTR_PERCENT_MID_DAM")] AttrPercentMidDam = 223,
    [pbr::OriginalName("ATTR_PERCENT_BIG_DAM")] AttrPercentBigDam = 224,
    [pbr::OriginalName("ATTR_PERCENT_BOSS_DAM")] AttrPercentBossDam = 225,
    [pbr::OriginalName("ATTR_PERCENT_MONSTER_DAM")] AttrPercentMonsterDam = 226,
    [pbr::OriginalName("ATTR_PERCENT_PLAYER_DAM")] AttrPercentPlayerDam = 227,
    [pbr::OriginalName("ATTR_PERCENT_TRAP_DAM")] AttrPercentTrapDam = 228,
    /// <summary>
    /// The seven PERCENT_DAM members 222 to 228 (SMALL, MID, BIG, BOSS, MONSTER, PLAYER, TRAP) are
    /// mirrored in the same order by PERCENT_RES 229 to 235, so RES = DAM + 7. BOSS is 225 and 232.
    /// </summary>
    [pbr::OriginalName("ATTR_PERCENT_SMALL_RES")] AttrPercentSmallRes = 229,
    [pbr::OriginalName("ATTR_PERCENT_MID_RES")] AttrPercentMidRes = 230,
    [pbr::OriginalName("ATTR_PERCENT_BIG_RES")] AttrPercentBigRes = 231,
    [pbr::OriginalName("ATTR_PERCENT_BOSS_RES")] AttrPercentBossRes = 232,
    [pbr::OriginalName("ATTR_PERCENT_MONSTER_RES")] AttrPercentMonsterRes = 233,
    [pbr::OriginalName("ATTR_PERCENT_PLAYER_RES")] AttrPercentPlayerRes = 234,
    [pbr::OriginalName("ATTR_PERCENT_TRAP_RES")] AttrPercentTrapRes = 235,
    /// <summary>
    /// AttrPercentHatred is the only PERCENT hatred member. The other hatred-related members are
    /// SPECIAL, at 153, 155 and 345.
    /// </summary>
    [pbr::OriginalName("ATTR_PERCENT_HATRED")] AttrPercentHatred = 236,
    /// <summary>
    /// Twelve members from 237 to 248 carry the EQUIP prefix, one per slot name, with ORNAMENT1 and
    /// ORNAMENT2 as separate members at 245 and 246. They differ from the stat members at 14 to 24,
    /// which use EQUIP as a suffix.
    /// </summary>
    [pbr::OriginalName("ATTR_EQUIP_MAIN_WEAPON")] AttrEquipMainWeapon = 237,
    [pbr::OriginalName("ATTR_EQUIP_SECONDRY_WEAPON")] AttrEquipSecondryWeapon = 238,
    [pbr::OriginalName("ATTR_EQUIP_HEAD_GEAR")] AttrEquipHeadGear = 239,
    [pbr::OriginalName("ATTR_EQUIP_FACE_GEAR")] AttrEquipFaceGear = 240,
    [pbr::OriginalName("ATTR_EQUIP_MOUTH_GEAR")] AttrEquipMouthGear = 241,
    [pbr::OriginalName("ATTR_EQUIP_CLOAK")] AttrEquipCloak = 242,
    [pbr::OriginalName("ATTR_EQUIP_ARMOR")] AttrEquipArmor = 243,
    [pbr::OriginalName("ATTR_EQUIP_BOOTS")] AttrEquipBoots = 244,
    [pbr::OriginalName("ATTR_EQUIP_ORNAMENT1")] AttrEquipOrnament1 = 245,
    [pbr::OriginalName("ATTR_EQUIP_ORNAMENT2")] AttrEquipOrnament2 = 246,
    [pbr::OriginalName("ATTR_EQUIP_BACK_GEAR")] AttrEquipBackGear = 247,
    [pbr::OriginalName("ATTR_EQUIP_HORSE")] AttrEquipHorse = 248,
    /// <summary>
    /// The REMOTE_PHYSICAL_DAMAGE_RATE member at 249 and REMOTE_PHYSICAL_DAMAGE_RELIEF at 256 have
    /// non-REMOTE counterparts at 310 and 311. The rebound rates for physical and magic damage are
    /// 251 and 252.
    /// </summary>
    [pbr::OriginalName("ATTR_SPECIAL_REMOTE_PHYSICAL_DAMAGE_RATE")] AttrSpecialRemotePhysicalDamageRate = 249,
    [pbr::OriginalName("ATTR_SPECIAL_ITEM_RECOVER_RATE")] AttrSpecialItemRecoverRate = 250,
    [pbr::OriginalName("ATTR_SPECIAL_PHYSICAL_DAMAGE_REBOUND_RATE")] AttrSpecialPhysicalDamageReboundRate = 251,
    [pbr::OriginalName("ATTR_SPECIAL_MAGIC_DAMAGE_REBOUND_RATE")] AttrSpecialMagicDamageReboundRate = 252,
    [pbr::OriginalName("ATTR_BASIC_SINGLE_SINGING_TIME_CHANGE")] AttrBasicSingleSingingTimeChange = 253,
    [pbr::OriginalName("ATTR_PERCENT_SINGLE_SINGING_TIME_CHANGE")] AttrPercentSingleSingingTimeChange = 254,
    [pbr::OriginalName("ATTR_SPECIAL_DAMAGE_RATE")] AttrSpecialDamageRate = 255,
    [pbr::OriginalName("ATTR_SPECIAL_REMOTE_PHYSICAL_DAMAGE_RELIEF")] AttrSpecialRemotePhysicalDamageRelief = 256,
    /// <summary>
    /// Thirteen ANTIBODY_RATE members (257 to 269) and thirteen SUCC_RATE members (270 to 282)
    /// follow one status order from POISON to DIZZY, so SUCC = ANTIBODY + 13. STUN gives 264 and
    /// 277.
    /// </summary>
    [pbr::OriginalName("ATTR_SPECIAL_POISON_ANTIBODY_RATE")] AttrSpecialPoisonAntibodyRate = 257,
    [pbr::OriginalName("ATTR_SPECIAL_BLOOD_ANTIBODY_RATE")] AttrSpecialBloodAntibodyRate = 258,
    [pbr::OriginalName("ATTR_SPECIAL_BURN_ANTIBODY_RATE")] AttrSpecialBurnAntibodyRate = 259,
    [pbr::OriginalName("ATTR_SPECIAL_CURSE_ANTIBODY_RATE")] AttrSpecialCurseAntibodyRate = 260,
    [pbr::OriginalName("ATTR_SPECIAL_DARK_ANTIBODY_RATE")] AttrSpecialDarkAntibodyRate = 261,
    [pbr::OriginalName("ATTR_SPECIAL_SILENT_ANTIBODY_RATE")] AttrSpecialSilentAntibodyRate = 262,
    [pbr::OriginalName("ATTR_SPECIAL_FEAR_ANTIBODY_RATE")] AttrSpecialFearAntibodyRate = 263,
    [pbr::OriginalName("ATTR_SPECIAL_STUN_ANTIBODY_RATE")] AttrSpecialStunAntibodyRate = 264,
    [pbr::OriginalName("ATTR_SPECIAL_SLEEP_ANTIBODY_RATE")] AttrSpecialSleepAntibodyRate = 265,
    [pbr::OriginalName("ATTR_SPECIAL_FROZEN_ANTIBODY_RATE")] AttrSpecialFrozenAntibodyRate = 266,
    [pbr::OriginalName("ATTR_SPECIAL_FOSSILIZE_ANTIBODY_RATE")] AttrSpecialFossilizeAntibodyRate = 267,
    [pbr::OriginalName("ATTR_SPECIAL_PARALYTIC_ANTIBODY_RATE")] AttrSpecialParalyticAntibodyRate = 268,
    [pbr::OriginalName("ATTR_SPECIAL_DIZZY_ANTIBODY_RATE")] AttrSpecialDizzyAntibodyRate = 269,
    [pbr::OriginalName("ATTR_SPECIAL_POISON_SUCC_RATE")] AttrSpecialPoisonSuccRate = 270,
    [pbr::OriginalName("ATTR_SPECIAL_BLOOD_SUCC_RATE")] AttrSpecialBloodSuccRate = 271,
    [pbr::OriginalName("ATTR_SPECIAL_BURN_SUCC_RATE")] AttrSpecialBurnSuccRate = 272,
    [pbr::OriginalName("ATTR_SPECIAL_CURSE_SUCC_RATE")] AttrSpecialCurseSuccRate = 273,
    [pbr::OriginalName("ATTR_SPECIAL_DARK_SUCC_RATE")] AttrSpecialDarkSuccRate = 274,
    [pbr::OriginalName("ATTR_SPECIAL_SILENT_SUCC_RATE")] AttrSpecialSilentSuccRate = 275,
    [pbr::OriginalName("ATTR_SPECIAL_FEAR_SUCC_RATE")] AttrSpecialFearSuccRate = 276,
    [pbr::OriginalName("ATTR_SPECIAL_STUN_SUCC_RATE")] AttrSpecialStunSuccRate = 277,
    [pbr::OriginalName("ATTR_SPECIAL_SLEEP_SUCC_RATE")] AttrSpecialSleepSuccRate = 278,
    [pbr::OriginalName("ATTR_SPECIAL_FROZEN_SUCC_RATE")] AttrSpecialFrozenSuccRate = 279,
    [pbr::OriginalName("ATTR_SPECIAL_FOSSILIZE_SUCC_RATE")] AttrSpecialFossilizeSuccRate = 280,
    [pbr::OriginalName("ATTR_SPECIAL_PARALYTIC_SUCC_RATE")] AttrSpecialParalyticSuccRate = 281,
    [pbr::OriginalName("ATTR_SPECIAL_DIZZY_SUCC_RATE")] AttrSpecialDizzySuccRate = 282,
    [pbr::OriginalName("ATTR_PERCENT_SKILL_ATK")] AttrPercentSkillAtk = 283,
    [pbr::OriginalName("ATTR_BASIC_BRUTE_DAM")] AttrBasicBruteDam = 284,
    [pbr::OriginalName("ATTR_BASIC_DEMI_HUMAN_DAM")] AttrBasicDemiHumanDam = 285,
    [pbr::OriginalName("ATTR_BASIC_DEMON_DAM")] AttrBasicDemonDam = 286,
    [pbr::OriginalName("ATTR_BASIC_PLANT_DAM")] AttrBasicPlantDam = 287,
    [pbr::OriginalName("ATTR_BASIC_UNDEAD_DAM")] AttrBasicUndeadDam = 288,
    [pbr::OriginalName("ATTR_BASIC_FORMLESS_DAM")] AttrBasicFormlessDam = 289,
    [pbr::OriginalName("ATTR_BASIC_FISH_DAM")] AttrBasicFishDam = 290,
    [pbr::OriginalName("ATTR_BASIC_ANGEL_DAM")] AttrBasicAngelDam = 291,
    [pbr::OriginalName("ATTR_BASIC_INSECT_DAM")] AttrBasicInsectDam = 292,
    [pbr::OriginalName("ATTR_BASIC_DRAGON_DAM")] AttrBasicDragonDam = 293,
    /// <summary>
    /// The PERCENT stat EQUIP members 294 to 299 keep the primary stat order with a step of 1.
    /// Their BASIC partners step by 2 from 14, so stat index k maps to 14 + 2k and 294 + k, and VIT
    /// (k = 4) gives 22 and 298.
    /// </summary>
    [pbr::OriginalName("ATTR_PERCENT_STR_EQUIP")] AttrPercentStrEquip = 294,
    [pbr::OriginalName("ATTR_PERCENT_INT_EQUIP")] AttrPercentIntEquip = 295,
    [pbr::OriginalName("ATTR_PERCENT_AGI_EQUIP")] AttrPercentAgiEquip = 296,
    [pbr::OriginalName("ATTR_PERCENT_DEX_EQUIP")] AttrPercentDexEquip = 297,
    [pbr::OriginalName("ATTR_PERCENT_VIT_EQUIP")] AttrPercentVitEquip = 298,
    [pbr::OriginalName("ATTR_PERCENT_LUK_EQUIP")] AttrPercentLukEquip = 299,
    [pbr::OriginalName("ATTR_SPECIAL_NO_ACTIVE_SKILL")] AttrSpecialNoActiveSkill = 300,
    /// <summary>
    /// Together with 302, these are the only PERCENT members whose names end in FINAL.
    /// </summary>
    [pbr::OriginalName("ATTR_PERCENT_CT_FIXED_FINAL")] AttrPercentCtFixedFinal = 301,
    [pbr::OriginalName("ATTR_PERCENT_CT_CHANGE_FINAL")] AttrPercentCtChangeFinal = 302,
    [pbr::OriginalName("ATTR_SPECIAL_SINGING_INTERRUPT")] AttrSpecialSingingInterrupt = 303,
    [pbr::OriginalName("ATTR_SPECIAL_BATTLE_VEHICLE_SPD")] AttrSpecialBattleVehicleSpd = 304,
    [pbr::OriginalName("ATTR_SPECIAL_WITH_ARROW_ELEMENT")] AttrSpecialWithArrowElement = 305,
    [pbr::OriginalName("ATTR_SPECIAL_WITHOUT_ARROW_ELEMENT")] AttrSpecialWithoutArrowElement = 306,
    [pbr::OriginalName("ATTR_SPECIAL_CHAT_ROOM")] AttrSpecialChatRoom = 307,
    [pbr::OriginalName("ATTR_SPECIAL_WIGHT_CART_FINAL")] AttrSpecialWightCartFinal = 308,
    [pbr::OriginalName("ATTR_SPECIAL_IMMUNE_OTHERS_BUFF")] AttrSpecialImmuneOthersBuff = 309,
    [pbr::OriginalName("ATTR_SPECIAL_PHYSICAL_DAMAGE_RATE")] AttrSpecialPhysicalDamageRate = 310,
    [pbr::OriginalName("ATTR_SPECIAL_PHYSICAL_DAMAGE_RELIEF")] AttrSpecialPhysicalDamageRelief = 311,
    /// <summary>
    /// The WEAPONEX BASIC and PERCENT members are not adjacent. ATK is 312 and 328, and MATK is 313
    /// and 329, a gap of 16 each.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_WEAPONEX_ATK")] AttrBasicWeaponexAtk = 312,
    [pbr::OriginalName("ATTR_BASIC_WEAPONEX_MATK")] AttrBasicWeaponexMatk = 313,
    [pbr::OriginalName("ATTR_SPECIAL_DANCE")] AttrSpecialDance = 314,
    [pbr::OriginalName("ATTR_SPECIAL_DANCE_SPEED")] AttrSpecialDanceSpeed = 315,
    /// <summary>
    /// The two shield members at 316 and 317 are both BASIC and have no PERCENT partners.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_SHIELD_DEF")] AttrBasicShieldDef = 316,
    [pbr::OriginalName("ATTR_BASIC_SHIELD_DEF_IGNORE")] AttrBasicShieldDefIgnore = 317,
    /// <summary>
    /// Members 318 to 325 alternate BASIC and PERCENT for ATK, MATK, HP and SP. For pair index p
    /// from 0, BASIC is 318 + 2p and PERCENT is 319 + 2p, so HP (p = 2) gives 322 and 323.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_MEDEL_ATK")] AttrBasicMedelAtk = 318,
    [pbr::OriginalName("ATTR_PERCENT_MEDEL_ATK")] AttrPercentMedelAtk = 319,
    [pbr::OriginalName("ATTR_BASIC_MEDEL_MATK")] AttrBasicMedelMatk = 320,
    [pbr::OriginalName("ATTR_PERCENT_MEDEL_MATK")] AttrPercentMedelMatk = 321,
    [pbr::OriginalName("ATTR_BASIC_MEDEL_HP")] AttrBasicMedelHp = 322,
    [pbr::OriginalName("ATTR_PERCENT_MEDEL_HP")] AttrPercentMedelHp = 323,
    [pbr::OriginalName("ATTR_BASIC_MEDEL_SP")] AttrBasicMedelSp = 324,
    [pbr::OriginalName("ATTR_PERCENT_MEDEL_SP")] AttrPercentMedelSp = 325,
    [pbr::OriginalName("ATTR_SPECIAL_EAGLE")] AttrSpecialEagle = 326,
    /// <summary>
    /// This member has no BASIC, PERCENT or SPECIAL prefix. Prefix-based grouping will not place
    /// it.
    /// </summary>
    [pbr::OriginalName("ATTR_NEED_CALC_COMBAT_POWER")] AttrNeedCalcCombatPower = 327,
    [pbr::OriginalName("ATTR_PERCENT_WEAPONEX_ATK")] AttrPercentWeaponexAtk = 328,
    [pbr::OriginalName("ATTR_PERCENT_WEAPONEX_MATK")] AttrPercentWeaponexMatk = 329,
    [pbr::OriginalName("ATTR_SPECIAL_NO_SCENE_INTERACTION")] AttrSpecialNoSceneInteraction = 330,
    [pbr::OriginalName("ATTR_SPECIAL_HPBAN")] AttrSpecialHpban = 331,
    [pbr::OriginalName("ATTR_SPECIAL_SPBAN")] AttrSpecialSpban = 332,
    [pbr::OriginalName("ATTR_SPECIAL_NO_EQUIP_MODIFY")] AttrSpecialNoEquipModify = 333,
    /// <summary>
    /// The five INDESTRUCT members run contiguously from 334 to 338.
    /// </summary>
    [pbr::OriginalName("ATTR_SPECIAL_INDESTRUCT_MWEAPON")] AttrSpecialIndestructMweapon = 334,
    [pbr::OriginalName("ATTR_SPECIAL_INDESTRUCT_SWEAPON")] AttrSpecialIndestructSweapon = 335,
    [pbr::OriginalName("ATTR_SPECIAL_INDESTRUCT_BODY")] AttrSpecialIndestructBody = 336,
    [pbr::OriginalName("ATTR_SPECIAL_INDESTRUCT_BACK")] AttrSpecialIndestructBack = 337,
    [pbr::OriginalName("ATTR_SPECIAL_INDESTRUCT_SHOE")] AttrSpecialIndestructShoe = 338,
    /// <summary>
    /// AttrTotalRefine 339 and AttrTotalMrefine 340 are the only TOTAL members. They are distinct
    /// from AttrBasicRefine 61, AttrBasicMrefine 62 and the REDUC members 63 and 64.
    /// </summary>
    [pbr::OriginalName("ATTR_TOTAL_REFINE")] AttrTotalRefine = 339,
    [pbr::OriginalName("ATTR_TOTAL_MREFINE")] AttrTotalMrefine = 340,
    [pbr::OriginalName("ATTR_SPECIAL_CAN_NOT_CHANGE_FIGHT_STATE")] AttrSpecialCanNotChangeFightState = 341,
    /// <summary>
    /// The three MERCENARY members from 342 to 344 are BASIC only, with no PERCENT partners.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_MERCENARY_ATK")] AttrBasicMercenaryAtk = 342,
    [pbr::OriginalName("ATTR_BASIC_MERCENARY_MATK")] AttrBasicMercenaryMatk = 343,
    [pbr::OriginalName("ATTR_BASIC_MERCENARY_HP")] AttrBasicMercenaryHp = 344,
    [pbr::OriginalName("ATTR_SPECIAL_HATRED_NUM")] AttrSpecialHatredNum = 345,
    /// <summary>
    /// The additional damage pair at 346 and 347 is BASIC only.
    /// </summary>
    [pbr::OriginalName("ATTR_BASIC_ADDITIONAL_ATK_DAM")] AttrBasicAdditionalAtkDam = 346,
    [pbr::OriginalName("ATTR_BASIC_ADDITIONAL_MATK_DAM")] AttrBasicAdditionalMatkDam = 347,
    /// <summary>
    /// Its value, 348, equals the number of members declared before it, because those run from 0 to
    /// 347 without gaps. An array of length (int)AttrType.AttrMaxCount therefore has one slot per
    /// other member. It is an ordinary enum member, so it can also appear in parsed data. A member
    /// numbered 348 or above would break that equality.
    /// </summary>
    [pbr::OriginalName("ATTR_MAX_COUNT")] AttrMaxCount = 348,
  }
  #endregion

}

#endregion Designer generated code
