/*
 * Defines one int-backed enumeration of attribute identifiers. The named attributes run from 0 to
 * 347, with 245 and 246 left unnamed, and the list closes with AttrMaxCount at 348. Each member
 * carries Google.Protobuf's OriginalName attribute, which links the PascalCase C# identifier to
 * its upper-case .proto spelling; the protobuf runtime uses that string for reflection and for
 * JSON, while the binary wire format stores only the number. Names fall into prefix families
 * (Basic, Percent, Special, Equip, Total, plus AttrNeedCalcCombatPower and AttrMaxCount), and
 * several families are laid out as parallel blocks that keep the same internal order. The file
 * holds no methods or state, so all behaviour comes from the language and the protobuf runtime.
 */
namespace PbLocal
{
	/// <summary>
	/// The numbers are the contract. Serialized messages hold only the integer, so renumbering or
	/// reusing a value changes what stored data and every peer built from the same schema decode it
	/// as, while renaming the C# identifier alone leaves the wire unchanged. C# lets any int be
	/// cast to this type, so an unnamed value such as 245 still round-trips as a number:
	/// Enum.IsDefined returns false for it and ToString yields "245".
	/// </summary>
	public enum AttrType
	{
		/// <summary>
		/// Zero is the first member, so default(AttrType), every slot of a newly created AttrType
		/// array and any field of this type that is never assigned all read as AttrSpecialSex. Code
		/// that has to tell "not set" apart from this member cannot do it from the value alone. In
		/// JSON, Google.Protobuf's formatter writes the OriginalName string, here
		/// "ATTR_SPECIAL_SEX", rather than the C# identifier.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_SEX")]
		AttrSpecialSex = 0,
		/// <summary>
		/// Members 1 to 4 alternate a Special Lv member with a Basic Exp member, first for Base and
		/// then for Job, so each Exp member is its Lv member plus one: AttrSpecialBaseLv 1 pairs
		/// with AttrBasicBaseExp 2, and AttrSpecialJobLv 3 pairs with AttrBasicJobExp 4.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_BASE_LV")]
		AttrSpecialBaseLv = 1,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_BASE_EXP")]
		AttrBasicBaseExp = 2,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_JOB_LV")]
		AttrSpecialJobLv = 3,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_JOB_EXP")]
		AttrBasicJobExp = 4,
		/// <summary>
		/// Many attributes from here on come as a Basic member directly followed by its Percent
		/// member, so the Percent number is the Basic number plus one, as with AttrBasicHp 5 and
		/// AttrPercentHp 6. The pattern has exceptions: AttrBasicSight 9 has no Percent partner in
		/// the list at all.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_HP")]
		AttrBasicHp = 5,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_HP")]
		AttrPercentHp = 6,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_SP")]
		AttrBasicSp = 7,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_SP")]
		AttrPercentSp = 8,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_SIGHT")]
		AttrBasicSight = 9,
		/// <summary>
		/// Members 10 to 12 are Special entries placed between the SP pair and the stat block, so
		/// they break the Basic/Percent alternation. Nothing groups them except their position.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_WEAPON_TYPE")]
		AttrSpecialWeaponType = 10,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_SPECIAL_EXP")]
		AttrSpecialSpecialExp = 11,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_BARROW_CAR")]
		AttrSpecialBarrowCar = 12,
		/// <summary>
		/// Six stats fill 13 to 24, each as a Basic member followed by its Basic Equip member, in
		/// the order Str, Int, Agi, Dex, Vit, Luk. Counting stats from zero as k, the plain member
		/// is 13 + 2k and its Equip member is 14 + 2k; for Luk, k = 5 gives 23 and 24. The same
		/// six-name order recurs for the Special members at 94 to 99 and for the Percent Equip
		/// members at 294 to 299.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_STR")]
		AttrBasicStr = 13,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_STR_EQUIP")]
		AttrBasicStrEquip = 14,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_INT")]
		AttrBasicInt = 15,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_INT_EQUIP")]
		AttrBasicIntEquip = 16,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_AGI")]
		AttrBasicAgi = 17,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_AGI_EQUIP")]
		AttrBasicAgiEquip = 18,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_DEX")]
		AttrBasicDex = 19,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_DEX_EQUIP")]
		AttrBasicDexEquip = 20,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_VIT")]
		AttrBasicVit = 21,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_VIT_EQUIP")]
		AttrBasicVitEquip = 22,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_LUK")]
		AttrBasicLuk = 23,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_LUK_EQUIP")]
		AttrBasicLukEquip = 24,
		/// <summary>
		/// The ATK block (25 to 29) and the MATK block (34 to 38) are laid out alike, with MATK
		/// nine higher: AttrBasicBaseAtk 25 matches AttrBasicBaseMatk 34, and AttrBasicSkillAtk 29
		/// matches AttrBasicSkillMatk 38. AttrBasicSkillAtk has no adjacent Percent partner;
		/// AttrPercentSkillAtk sits far away at 283.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_BASE_ATK")]
		AttrBasicBaseAtk = 25,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_BASE_ATK")]
		AttrPercentBaseAtk = 26,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_WEAPON_ATK")]
		AttrBasicWeaponAtk = 27,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_WEAPON_ATK")]
		AttrPercentWeaponAtk = 28,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_SKILL_ATK")]
		AttrBasicSkillAtk = 29,
		/// <summary>
		/// The DEF block (30 to 33) and the MDEF block (39 to 42) have the same nine-step offset,
		/// so AttrBasicBaseDef 30 matches AttrBasicBaseMdef 39 and AttrPercentDef 33 matches
		/// AttrPercentMdef 42. Each block holds a BaseDef pair followed by a plain Def pair.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_BASE_DEF")]
		AttrBasicBaseDef = 30,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_BASE_DEF")]
		AttrPercentBaseDef = 31,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_DEF")]
		AttrBasicDef = 32,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_DEF")]
		AttrPercentDef = 33,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_BASE_MATK")]
		AttrBasicBaseMatk = 34,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_BASE_MATK")]
		AttrPercentBaseMatk = 35,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_WEAPON_MATK")]
		AttrBasicWeaponMatk = 36,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_WEAPON_MATK")]
		AttrPercentWeaponMatk = 37,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_SKILL_MATK")]
		AttrBasicSkillMatk = 38,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_BASE_MDEF")]
		AttrBasicBaseMdef = 39,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_BASE_MDEF")]
		AttrPercentBaseMdef = 40,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MDEF")]
		AttrBasicMdef = 41,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_MDEF")]
		AttrPercentMdef = 42,
		/// <summary>
		/// The IgnoreDef and IgnoreMdef pairs (43 to 46) keep the Basic-then-Percent order. The
		/// physical member comes first, so AttrBasicIgnoreDef 43 and AttrBasicIgnoreMdef 45 are two
		/// apart.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_IGNORE_DEF")]
		AttrBasicIgnoreDef = 43,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_IGNORE_DEF")]
		AttrPercentIgnoreDef = 44,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_IGNORE_MDEF")]
		AttrBasicIgnoreMdef = 45,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_IGNORE_MDEF")]
		AttrPercentIgnoreMdef = 46,
		/// <summary>
		/// The MaxHp and MaxSp pairs (47 to 50) are separate members from the plain Hp and Sp pairs
		/// at 5 to 8. They reappear in the Final block as AttrBasicMaxHpFinal 127 and
		/// AttrBasicMaxSpFinal 128, which have no Percent Final partners.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MAX_HP")]
		AttrBasicMaxHp = 47,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_MAX_HP")]
		AttrPercentMaxHp = 48,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MAX_SP")]
		AttrBasicMaxSp = 49,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_MAX_SP")]
		AttrPercentMaxSp = 50,
		/// <summary>
		/// The Hit, Flee, Cri and CriRes pairs run from 51 to 58, each in Basic-then-Percent order.
		/// Their Final members, at 129, 130, 133 and 134, exist only in Basic form.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_HIT")]
		AttrBasicHit = 51,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_HIT")]
		AttrPercentHit = 52,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_FLEE")]
		AttrBasicFlee = 53,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_FLEE")]
		AttrPercentFlee = 54,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_CRI")]
		AttrBasicCri = 55,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_CRI")]
		AttrPercentCri = 56,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_CRI_RES")]
		AttrBasicCriRes = 57,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_CRI_RES")]
		AttrPercentCriRes = 58,
		/// <summary>
		/// AttrPercentCriDam 59 and AttrPercentCriDef 60 have no Basic counterpart anywhere in the
		/// list, so any scheme that derives a Percent number from a Basic number by adding one
		/// cannot reach them.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_CRI_DAM")]
		AttrPercentCriDam = 59,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_CRI_DEF")]
		AttrPercentCriDef = 60,
		/// <summary>
		/// Members 61 to 64 form the Refine family, ordered Refine, Mrefine, RefineReduc,
		/// MrefineReduc, and all of them are Basic-only. The two Total members at 339 and 340
		/// repeat the Refine then Mrefine order.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_REFINE")]
		AttrBasicRefine = 61,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MREFINE")]
		AttrBasicMrefine = 62,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_REFINE_REDUC")]
		AttrBasicRefineReduc = 63,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MREFINE_REDUC")]
		AttrBasicMrefineReduc = 64,
		/// <summary>
		/// Members 65 to 68 are four Percent members: physical and then magical increase, followed
		/// by physical and then magical reduction. The magical member is always the physical one
		/// plus one, for example AttrPercentDamReduc 67 and AttrPercentMdamReduc 68.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_DAM_INCREASE")]
		AttrPercentDamIncrease = 65,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_MDAM_INCREASE")]
		AttrPercentMdamIncrease = 66,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_DAM_REDUC")]
		AttrPercentDamReduc = 67,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_MDAM_REDUC")]
		AttrPercentMdamReduc = 68,
		/// <summary>
		/// The Aspd members are spread out. AttrPercentSkillAspd 69 is alone, the Equip pair sits
		/// at 70 and 71, the Basic Base member is at 72, and AttrSpecialAspd is much further on at
		/// 93. They do not form a single Basic/Percent run.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_SKILL_ASPD")]
		AttrPercentSkillAspd = 69,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_EQUIP_ASPD")]
		AttrBasicEquipAspd = 70,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_EQUIP_ASPD")]
		AttrPercentEquipAspd = 71,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_BASE_ASPD")]
		AttrBasicBaseAspd = 72,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MOVE_SPD")]
		AttrBasicMoveSpd = 73,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_MOVE_SPD")]
		AttrPercentMoveSpd = 74,
		/// <summary>
		/// The restore members at 75 to 78 are two Basic/Percent pairs, for Hp and then Sp. Members
		/// 79 and 80 are Percent-only Item variants that keep the same Hp-then-Sp order.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_HP_RESTORE_SPD")]
		AttrBasicHpRestoreSpd = 75,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_HP_RESTORE_SPD")]
		AttrPercentHpRestoreSpd = 76,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_SP_RESTORE_SPD")]
		AttrBasicSpRestoreSpd = 77,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_SP_RESTORE_SPD")]
		AttrPercentSpRestoreSpd = 78,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_ITEM_HP_RESTORE_SPD")]
		AttrPercentItemHpRestoreSpd = 79,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_ITEM_SP_RESTORE_SPD")]
		AttrPercentItemSpRestoreSpd = 80,
		/// <summary>
		/// Members 81 to 88 hold the CtFixed, CtChange, CdChange and SpCost pairs. The Ct pairs
		/// have Final members in two places: the Basic ones at 125 and 126, and the Percent ones
		/// much later at 301 and 302. As a result, AttrBasicCtFixed 81 and AttrPercentCtFixed 82
		/// are adjacent, but their Final members are 176 apart.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_CT_FIXED")]
		AttrBasicCtFixed = 81,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_CT_FIXED")]
		AttrPercentCtFixed = 82,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_CT_CHANGE")]
		AttrBasicCtChange = 83,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_CT_CHANGE")]
		AttrPercentCtChange = 84,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_CD_CHANGE")]
		AttrBasicCdChange = 85,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_CD_CHANGE")]
		AttrPercentCdChange = 86,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_SP_COST")]
		AttrBasicSpCost = 87,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_SP_COST")]
		AttrPercentSpCost = 88,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_ATK_DISTANCE")]
		AttrBasicAtkDistance = 89,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_HEAL_ENC")]
		AttrPercentHealEnc = 90,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_BEHEAL_ENC")]
		AttrPercentBehealEnc = 91,
		/// <summary>
		/// Members 90 and 91 end the run of Basic/Percent pairs begun at 5. From 92 onward, most
		/// members have a Special, Percent or Basic prefix without an adjacent partner.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_SINGING_BREAK_MAX_HP_PERCENT")]
		AttrSpecialSingingBreakMaxHpPercent = 92,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_ASPD")]
		AttrSpecialAspd = 93,
		/// <summary>
		/// These six Special members use the stat order Str, Int, Agi, Dex, Vit, Luk with one step
		/// each, so stat k counting from zero is 94 + k. The matching Basic member is 13 + 2k, so
		/// no single offset maps one list to the other; for Dex (k = 3) the values are 97 and 19.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_STR")]
		AttrSpecialStr = 94,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_INT")]
		AttrSpecialInt = 95,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_AGI")]
		AttrSpecialAgi = 96,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_DEX")]
		AttrSpecialDex = 97,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_VIT")]
		AttrSpecialVit = 98,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_LUK")]
		AttrSpecialLuk = 99,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_VEHICLE_SPD")]
		AttrSpecialVehicleSpd = 100,
		/// <summary>
		/// The GroupCdChange pair (101 and 102) follows the Basic-then-Percent order of the plain
		/// CdChange pair at 85 and 86. It is numbered 16 higher than that pair.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_GROUP_CD_CHANGE")]
		AttrBasicGroupCdChange = 101,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_GROUP_CD_CHANGE")]
		AttrPercentGroupCdChange = 102,
		/// <summary>
		/// The Wight family is split into several runs: 103 to 109 and 113 to 115 here, plus
		/// AttrSpecialWightCartFinal at 308. Its prefixes mix Basic, Percent and Special, so the
		/// prefix alone does not mark membership in the family.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_WIGHT")]
		AttrBasicWight = 103,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_WIGHT")]
		AttrPercentWight = 104,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_WIGHT_MAX")]
		AttrBasicWightMax = 105,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_WIGHT_MAX")]
		AttrPercentWightMax = 106,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_WIGHT_MAX")]
		AttrSpecialWightMax = 107,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_WIGHT_PROFESSION")]
		AttrBasicWightProfession = 108,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_WIGHT_COMMODITY")]
		AttrBasicWightCommodity = 109,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_FLOATING_DAMAGE_UP")]
		AttrPercentFloatingDamageUp = 110,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_FLOATING_DAMAGE_DOWN")]
		AttrPercentFloatingDamageDown = 111,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_WEAPON_ATK_DISTANCE")]
		AttrBasicWeaponAtkDistance = 112,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_EXTRA_WIGHT")]
		AttrBasicExtraWight = 113,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_WIGHT_CART")]
		AttrBasicWightCart = 114,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_WIGHT_CART_MAX")]
		AttrSpecialWightCartMax = 115,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MOVE_SPD_FINAL")]
		AttrBasicMoveSpdFinal = 116,
		/// <summary>
		/// The Final block, 116 to 134, uses its own order, starting with MoveSpd, then the Base
		/// and Weapon attack and defence members, CtFixed, CtChange, MaxHp, MaxSp, Hit, Flee, the
		/// restore speeds, Cri and CriRes. Finding the Final partner of an earlier member therefore
		/// needs an explicit table rather than an offset; AttrBasicMoveSpd 73 maps to 116, while
		/// AttrBasicBaseAtk 25 maps to 117.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_BASE_ATK_FINAL")]
		AttrBasicBaseAtkFinal = 117,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_BASE_MATK_FINAL")]
		AttrBasicBaseMatkFinal = 118,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_BASE_DEF_FINAL")]
		AttrBasicBaseDefFinal = 119,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_BASE_MDEF_FINAL")]
		AttrBasicBaseMdefFinal = 120,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_WEAPON_ATK_FINAL")]
		AttrBasicWeaponAtkFinal = 121,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_WEAPON_MATK_FINAL")]
		AttrBasicWeaponMatkFinal = 122,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_DEF_FINAL")]
		AttrBasicDefFinal = 123,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MDEF_FINAL")]
		AttrBasicMdefFinal = 124,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_CT_FIXED_FINAL")]
		AttrBasicCtFixedFinal = 125,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_CT_CHANGE_FINAL")]
		AttrBasicCtChangeFinal = 126,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MAX_HP_FINAL")]
		AttrBasicMaxHpFinal = 127,
		/// <summary>
		/// On the protobuf wire an enum is written as a varint, so values 0 to 127 take one byte.
		/// This member, at 128, is the first that needs two bytes, and every value up to 16383,
		/// including AttrMaxCount, fits in two.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MAX_SP_FINAL")]
		AttrBasicMaxSpFinal = 128,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_HIT_FINAL")]
		AttrBasicHitFinal = 129,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_FLEE_FINAL")]
		AttrBasicFleeFinal = 130,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_HP_RESTORE_SPD_FINAL")]
		AttrBasicHpRestoreSpdFinal = 131,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_SP_RESTORE_SPD_FINAL")]
		AttrBasicSpRestoreSpdFinal = 132,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_CRI_FINAL")]
		AttrBasicCriFinal = 133,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_CRI_RES_FINAL")]
		AttrBasicCriResFinal = 134,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_CARD_DROP_RATE")]
		AttrSpecialCardDropRate = 135,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_HEADWEAR_DROP_RATE")]
		AttrSpecialHeadwearDropRate = 136,
		/// <summary>
		/// Members 137 to 155 are Special members whose names are mostly negations or state words.
		/// Each holds its own number, and the enum does not mark this type as [Flags], so they are
		/// distinct values and cannot be combined bitwise within one AttrType.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_SKILL")]
		AttrSpecialNoSkill = 137,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_ATTACK")]
		AttrSpecialNoAttack = 138,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_USE_ITEM")]
		AttrSpecialNoUseItem = 139,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_MOVE")]
		AttrSpecialNoMove = 140,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_CHARGE_MOVE")]
		AttrSpecialNoChargeMove = 141,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_STIFF")]
		AttrSpecialNoStiff = 142,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_FEAR_RUN")]
		AttrSpecialFearRun = 143,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_HIDING")]
		AttrSpecialHiding = 144,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_FREEZE")]
		AttrSpecialFreeze = 145,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_ATTACKED")]
		AttrSpecialNoAttacked = 146,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_DEATH_MIMICRY")]
		AttrSpecialDeathMimicry = 147,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_SNEER")]
		AttrSpecialNoSneer = 148,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_STOP_SINGING_BY_HURT")]
		AttrSpecialNoStopSingingByHurt = 149,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_STOP_SINGING")]
		AttrSpecialNoStopSinging = 150,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_STOP_SKILL")]
		AttrSpecialNoStopSkill = 151,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_STEAL")]
		AttrSpecialNoSteal = 152,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_CHANGE_HATRED_TARGET")]
		AttrSpecialNoChangeHatredTarget = 153,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_BREAK_HIDING")]
		AttrSpecialBreakHiding = 154,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_IGNORE_HATRED")]
		AttrSpecialIgnoreHatred = 155,
		/// <summary>
		/// Combat power has Cur and Max members at 156 and 157. A separate AttrNeedCalcCombatPower
		/// sits at 327, and it is the only member whose name has none of the Basic, Percent,
		/// Special, Equip or Total prefixes, apart from AttrMaxCount.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_CUR_COMBAT_POWER")]
		AttrSpecialCurCombatPower = 156,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_MAX_COMBAT_POWER")]
		AttrSpecialMaxCombatPower = 157,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_STATE_NO_MOVE")]
		AttrSpecialStateNoMove = 158,
		/// <summary>
		/// Members 158 to 171 are Special entries with no Basic or Percent partners anywhere in the
		/// list. They include AttrSpecialAtkAttr 159 and AttrSpecialDefAttr 160, which are
		/// adjacent, and AttrSpecialDefType at 170.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_ATK_ATTR")]
		AttrSpecialAtkAttr = 159,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_DEF_ATTR")]
		AttrSpecialDefAttr = 160,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_SIZE")]
		AttrSpecialSize = 161,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_RACE")]
		AttrSpecialRace = 162,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_JOB")]
		AttrSpecialJob = 163,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_IS_MONSTER")]
		AttrSpecialIsMonster = 164,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_AFTER_RESET_HP")]
		AttrSpecialAfterResetHp = 165,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_AFTER_RESET_SP")]
		AttrSpecialAfterResetSp = 166,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_ENTITY_TABLE_ID")]
		AttrSpecialEntityTableId = 167,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_BUFF_WEAPON_ATTACK_ATTR")]
		AttrSpecialBuffWeaponAttackAttr = 168,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_FORBID_NATURAL_RECOVERY")]
		AttrSpecialForbidNaturalRecovery = 169,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_DEF_TYPE")]
		AttrSpecialDefType = 170,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_UNABLE_SELECT")]
		AttrSpecialUnableSelect = 171,
		/// <summary>
		/// Three ten-member blocks repeat the names Wind, Earth, Fire, Water, Formless, Holy, Dark,
		/// Ghoss, Undead, Poison in the same order: SkillAtk from 172, SkillDef from 182 and NpcDam
		/// from 192. Each member is therefore ten above its counterpart in the block before; for
		/// example, AttrPercentFireSkillAtk 174 leads to AttrPercentFireSkillDef 184 and then to
		/// AttrPercentFireNpcDam 194. Inserting a member inside a block would break that spacing.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_WIND_SKILL_ATK")]
		AttrPercentWindSkillAtk = 172,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_EARTH_SKILL_ATK")]
		AttrPercentEarthSkillAtk = 173,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_FIRE_SKILL_ATK")]
		AttrPercentFireSkillAtk = 174,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_WATER_SKILL_ATK")]
		AttrPercentWaterSkillAtk = 175,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_FORMLESS_SKILL_ATK")]
		AttrPercentFormlessSkillAtk = 176,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_HOLY_SKILL_ATK")]
		AttrPercentHolySkillAtk = 177,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_DARK_SKILL_ATK")]
		AttrPercentDarkSkillAtk = 178,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_GHOSS_SKILL_ATK")]
		AttrPercentGhossSkillAtk = 179,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_UNDEAD_SKILL_ATK")]
		AttrPercentUndeadSkillAtk = 180,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_POISON_SKILL_ATK")]
		AttrPercentPoisonSkillAtk = 181,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_WIND_SKILL_DEF")]
		AttrPercentWindSkillDef = 182,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_EARTH_SKILL_DEF")]
		AttrPercentEarthSkillDef = 183,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_FIRE_SKILL_DEF")]
		AttrPercentFireSkillDef = 184,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_WATER_SKILL_DEF")]
		AttrPercentWaterSkillDef = 185,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_FORMLESS_SKILL_DEF")]
		AttrPercentFormlessSkillDef = 186,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_HOLY_SKILL_DEF")]
		AttrPercentHolySkillDef = 187,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_DARK_SKILL_DEF")]
		AttrPercentDarkSkillDef = 188,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_GHOSS_SKILL_DEF")]
		AttrPercentGhossSkillDef = 189,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_UNDEAD_SKILL_DEF")]
		AttrPercentUndeadSkillDef = 190,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_POISON_SKILL_DEF")]
		AttrPercentPoisonSkillDef = 191,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_WIND_NPC_DAM")]
		AttrPercentWindNpcDam = 192,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_EARTH_NPC_DAM")]
		AttrPercentEarthNpcDam = 193,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_FIRE_NPC_DAM")]
		AttrPercentFireNpcDam = 194,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_WATER_NPC_DAM")]
		AttrPercentWaterNpcDam = 195,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_FORMLESS_NPC_DAM")]
		AttrPercentFormlessNpcDam = 196,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_HOLY_NPC_DAM")]
		AttrPercentHolyNpcDam = 197,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_DARK_NPC_DAM")]
		AttrPercentDarkNpcDam = 198,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_GHOSS_NPC_DAM")]
		AttrPercentGhossNpcDam = 199,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_UNDEAD_NPC_DAM")]
		AttrPercentUndeadNpcDam = 200,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_POISON_NPC_DAM")]
		AttrPercentPoisonNpcDam = 201,
		/// <summary>
		/// The Dam block (202 to 211) and the Res block (212 to 221) list Brute, DemiHuman, Demon,
		/// Plant, Undead, Formless, Fish, Angel, Insect, Dragon in the same order, ten apart. The
		/// Basic Dam members at 284 to 293 repeat that order, 82 above the Percent Dam members, so
		/// AttrPercentBruteDam 202 corresponds to AttrBasicBruteDam 284.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_BRUTE_DAM")]
		AttrPercentBruteDam = 202,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_DEMI_HUMAN_DAM")]
		AttrPercentDemiHumanDam = 203,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_DEMON_DAM")]
		AttrPercentDemonDam = 204,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_PLANT_DAM")]
		AttrPercentPlantDam = 205,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_UNDEAD_DAM")]
		AttrPercentUndeadDam = 206,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_FORMLESS_DAM")]
		AttrPercentFormlessDam = 207,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_FISH_DAM")]
		AttrPercentFishDam = 208,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_ANGEL_DAM")]
		AttrPercentAngelDam = 209,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_INSECT_DAM")]
		AttrPercentInsectDam = 210,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_DRAGON_DAM")]
		AttrPercentDragonDam = 211,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_BRUTE_RES")]
		AttrPercentBruteRes = 212,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_DEMI_HUMAN_RES")]
		AttrPercentDemiHumanRes = 213,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_DEMON_RES")]
		AttrPercentDemonRes = 214,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_PLANT_RES")]
		AttrPercentPlantRes = 215,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_UNDEAD_RES")]
		AttrPercentUndeadRes = 216,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_FORMLESS_RES")]
		AttrPercentFormlessRes = 217,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_FISH_RES")]
		AttrPercentFishRes = 218,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_ANGEL_RES")]
		AttrPercentAngelRes = 219,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_INSECT_RES")]
		AttrPercentInsectRes = 220,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_DRAGON_RES")]
		AttrPercentDragonRes = 221,
		/// <summary>
		/// The size-and-kind Dam block (222 to 228) and its Res block (229 to 235) list Small, Mid,
		/// Big, Boss, Monster, Player, Trap in the same order. Each Res member is seven above its
		/// Dam member, so AttrPercentBossDam 225 corresponds to AttrPercentBossRes 232.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_SMALL_DAM")]
		AttrPercentSmallDam = 222,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_MID_DAM")]
		AttrPercentMidDam = 223,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_BIG_DAM")]
		AttrPercentBigDam = 224,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_BOSS_DAM")]
		AttrPercentBossDam = 225,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_MONSTER_DAM")]
		AttrPercentMonsterDam = 226,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_PLAYER_DAM")]
		AttrPercentPlayerDam = 227,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_TRAP_DAM")]
		AttrPercentTrapDam = 228,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_SMALL_RES")]
		AttrPercentSmallRes = 229,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_MID_RES")]
		AttrPercentMidRes = 230,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_BIG_RES")]
		AttrPercentBigRes = 231,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_BOSS_RES")]
		AttrPercentBossRes = 232,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_MONSTER_RES")]
		AttrPercentMonsterRes = 233,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_PLAYER_RES")]
		AttrPercentPlayerRes = 234,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_TRAP_RES")]
		AttrPercentTrapRes = 235,
		/// <summary>
		/// AttrPercentHatred 236 is the only Percent member for hatred. The count-style member
		/// AttrSpecialHatredNum sits far away at 345.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_HATRED")]
		AttrPercentHatred = 236,
		/// <summary>
		/// The Equip members name slots from 237 to 248. After AttrEquipBoots 244 the numbering
		/// jumps to AttrEquipBackGear 247, so 245 and 246 have no name anywhere in the enum, and a
		/// cast such as (AttrType)245 gives a value with no named member.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_EQUIP_MAIN_WEAPON")]
		AttrEquipMainWeapon = 237,
		[Google.Protobuf.Reflection.OriginalName("ATTR_EQUIP_SECONDRY_WEAPON")]
		AttrEquipSecondryWeapon = 238,
		[Google.Protobuf.Reflection.OriginalName("ATTR_EQUIP_HEAD_GEAR")]
		AttrEquipHeadGear = 239,
		[Google.Protobuf.Reflection.OriginalName("ATTR_EQUIP_FACE_GEAR")]
		AttrEquipFaceGear = 240,
		[Google.Protobuf.Reflection.OriginalName("ATTR_EQUIP_MOUTH_GEAR")]
		AttrEquipMouthGear = 241,
		[Google.Protobuf.Reflection.OriginalName("ATTR_EQUIP_CLOAK")]
		AttrEquipCloak = 242,
		[Google.Protobuf.Reflection.OriginalName("ATTR_EQUIP_ARMOR")]
		AttrEquipArmor = 243,
		[Google.Protobuf.Reflection.OriginalName("ATTR_EQUIP_BOOTS")]
		AttrEquipBoots = 244,
		[Google.Protobuf.Reflection.OriginalName("ATTR_EQUIP_BACK_GEAR")]
		AttrEquipBackGear = 247,
		[Google.Protobuf.Reflection.OriginalName("ATTR_EQUIP_HORSE")]
		AttrEquipHorse = 248,
		/// <summary>
		/// Members 249 to 256 are Special Rate and Relief members for damage, recovery and rebound,
		/// with a Basic/Percent SingleSingingTimeChange pair at 253 and 254 in between. Remote Rate
		/// is 249 and Remote Relief is 256, while the non-remote physical pair appears later at 310
		/// and 311.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_REMOTE_PHYSICAL_DAMAGE_RATE")]
		AttrSpecialRemotePhysicalDamageRate = 249,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_ITEM_RECOVER_RATE")]
		AttrSpecialItemRecoverRate = 250,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_PHYSICAL_DAMAGE_REBOUND_RATE")]
		AttrSpecialPhysicalDamageReboundRate = 251,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_MAGIC_DAMAGE_REBOUND_RATE")]
		AttrSpecialMagicDamageReboundRate = 252,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_SINGLE_SINGING_TIME_CHANGE")]
		AttrBasicSingleSingingTimeChange = 253,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_SINGLE_SINGING_TIME_CHANGE")]
		AttrPercentSingleSingingTimeChange = 254,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_DAMAGE_RATE")]
		AttrSpecialDamageRate = 255,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_REMOTE_PHYSICAL_DAMAGE_RELIEF")]
		AttrSpecialRemotePhysicalDamageRelief = 256,
		/// <summary>
		/// Two 13-member Special blocks list Poison, Blood, Burn, Curse, Dark, Silent, Fear, Stun,
		/// Sleep, Frozen, Fossilize, Paralytic, Dizzy in the same order: AntibodyRate from 257 and
		/// SuccRate from 270. Each SuccRate member is thirteen above its AntibodyRate member; for
		/// example, Stun is 264 and 277.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_POISON_ANTIBODY_RATE")]
		AttrSpecialPoisonAntibodyRate = 257,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_BLOOD_ANTIBODY_RATE")]
		AttrSpecialBloodAntibodyRate = 258,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_BURN_ANTIBODY_RATE")]
		AttrSpecialBurnAntibodyRate = 259,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_CURSE_ANTIBODY_RATE")]
		AttrSpecialCurseAntibodyRate = 260,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_DARK_ANTIBODY_RATE")]
		AttrSpecialDarkAntibodyRate = 261,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_SILENT_ANTIBODY_RATE")]
		AttrSpecialSilentAntibodyRate = 262,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_FEAR_ANTIBODY_RATE")]
		AttrSpecialFearAntibodyRate = 263,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_STUN_ANTIBODY_RATE")]
		AttrSpecialStunAntibodyRate = 264,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_SLEEP_ANTIBODY_RATE")]
		AttrSpecialSleepAntibodyRate = 265,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_FROZEN_ANTIBODY_RATE")]
		AttrSpecialFrozenAntibodyRate = 266,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_FOSSILIZE_ANTIBODY_RATE")]
		AttrSpecialFossilizeAntibodyRate = 267,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_PARALYTIC_ANTIBODY_RATE")]
		AttrSpecialParalyticAntibodyRate = 268,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_DIZZY_ANTIBODY_RATE")]
		AttrSpecialDizzyAntibodyRate = 269,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_POISON_SUCC_RATE")]
		AttrSpecialPoisonSuccRate = 270,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_BLOOD_SUCC_RATE")]
		AttrSpecialBloodSuccRate = 271,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_BURN_SUCC_RATE")]
		AttrSpecialBurnSuccRate = 272,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_CURSE_SUCC_RATE")]
		AttrSpecialCurseSuccRate = 273,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_DARK_SUCC_RATE")]
		AttrSpecialDarkSuccRate = 274,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_SILENT_SUCC_RATE")]
		AttrSpecialSilentSuccRate = 275,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_FEAR_SUCC_RATE")]
		AttrSpecialFearSuccRate = 276,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_STUN_SUCC_RATE")]
		AttrSpecialStunSuccRate = 277,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_SLEEP_SUCC_RATE")]
		AttrSpecialSleepSuccRate = 278,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_FROZEN_SUCC_RATE")]
		AttrSpecialFrozenSuccRate = 279,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_FOSSILIZE_SUCC_RATE")]
		AttrSpecialFossilizeSuccRate = 280,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_PARALYTIC_SUCC_RATE")]
		AttrSpecialParalyticSuccRate = 281,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_DIZZY_SUCC_RATE")]
		AttrSpecialDizzySuccRate = 282,
		/// <summary>
		/// AttrPercentSkillAtk 283 is the Percent partner of AttrBasicSkillAtk 29, placed apart
		/// from it. The Basic race Dam block that follows mirrors the Percent one at 202 to 211.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_SKILL_ATK")]
		AttrPercentSkillAtk = 283,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_BRUTE_DAM")]
		AttrBasicBruteDam = 284,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_DEMI_HUMAN_DAM")]
		AttrBasicDemiHumanDam = 285,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_DEMON_DAM")]
		AttrBasicDemonDam = 286,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_PLANT_DAM")]
		AttrBasicPlantDam = 287,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_UNDEAD_DAM")]
		AttrBasicUndeadDam = 288,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_FORMLESS_DAM")]
		AttrBasicFormlessDam = 289,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_FISH_DAM")]
		AttrBasicFishDam = 290,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_ANGEL_DAM")]
		AttrBasicAngelDam = 291,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_INSECT_DAM")]
		AttrBasicInsectDam = 292,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_DRAGON_DAM")]
		AttrBasicDragonDam = 293,
		/// <summary>
		/// The Percent Equip stat members use the Str, Int, Agi, Dex, Vit, Luk order with one step
		/// each, so stat k is 294 + k. Their Basic Equip partners are 14 + 2k; for Vit (k = 4) the
		/// two values are 298 and 22.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_STR_EQUIP")]
		AttrPercentStrEquip = 294,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_INT_EQUIP")]
		AttrPercentIntEquip = 295,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_AGI_EQUIP")]
		AttrPercentAgiEquip = 296,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_DEX_EQUIP")]
		AttrPercentDexEquip = 297,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_VIT_EQUIP")]
		AttrPercentVitEquip = 298,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_LUK_EQUIP")]
		AttrPercentLukEquip = 299,
		/// <summary>
		/// Members 300 to 311 mix several families: one Special restriction, the two Percent Ct
		/// Final members, and Special entries for singing, vehicle speed, arrow element, chat room,
		/// Wight cart, buff immunity, and the physical damage Rate/Relief pair at 310 and 311.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_ACTIVE_SKILL")]
		AttrSpecialNoActiveSkill = 300,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_CT_FIXED_FINAL")]
		AttrPercentCtFixedFinal = 301,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_CT_CHANGE_FINAL")]
		AttrPercentCtChangeFinal = 302,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_SINGING_INTERRUPT")]
		AttrSpecialSingingInterrupt = 303,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_BATTLE_VEHICLE_SPD")]
		AttrSpecialBattleVehicleSpd = 304,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_WITH_ARROW_ELEMENT")]
		AttrSpecialWithArrowElement = 305,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_WITHOUT_ARROW_ELEMENT")]
		AttrSpecialWithoutArrowElement = 306,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_CHAT_ROOM")]
		AttrSpecialChatRoom = 307,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_WIGHT_CART_FINAL")]
		AttrSpecialWightCartFinal = 308,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_IMMUNE_OTHERS_BUFF")]
		AttrSpecialImmuneOthersBuff = 309,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_PHYSICAL_DAMAGE_RATE")]
		AttrSpecialPhysicalDamageRate = 310,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_PHYSICAL_DAMAGE_RELIEF")]
		AttrSpecialPhysicalDamageRelief = 311,
		/// <summary>
		/// The Weaponex family is split across two places: the Basic Atk and Matk members are at
		/// 312 and 313, and their Percent partners are at 328 and 329. Each Percent member is
		/// therefore sixteen above its Basic member, not one.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_WEAPONEX_ATK")]
		AttrBasicWeaponexAtk = 312,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_WEAPONEX_MATK")]
		AttrBasicWeaponexMatk = 313,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_DANCE")]
		AttrSpecialDance = 314,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_DANCE_SPEED")]
		AttrSpecialDanceSpeed = 315,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_SHIELD_DEF")]
		AttrBasicShieldDef = 316,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_SHIELD_DEF_IGNORE")]
		AttrBasicShieldDefIgnore = 317,
		/// <summary>
		/// The Medel members 318 to 325 are four Basic/Percent pairs, in the order Atk, Matk, Hp,
		/// Sp. Each Percent member is its Basic member plus one, so AttrBasicMedelHp 322 pairs with
		/// AttrPercentMedelHp 323.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MEDEL_ATK")]
		AttrBasicMedelAtk = 318,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_MEDEL_ATK")]
		AttrPercentMedelAtk = 319,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MEDEL_MATK")]
		AttrBasicMedelMatk = 320,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_MEDEL_MATK")]
		AttrPercentMedelMatk = 321,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MEDEL_HP")]
		AttrBasicMedelHp = 322,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_MEDEL_HP")]
		AttrPercentMedelHp = 323,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MEDEL_SP")]
		AttrBasicMedelSp = 324,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_MEDEL_SP")]
		AttrPercentMedelSp = 325,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_EAGLE")]
		AttrSpecialEagle = 326,
		[Google.Protobuf.Reflection.OriginalName("ATTR_NEED_CALC_COMBAT_POWER")]
		AttrNeedCalcCombatPower = 327,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_WEAPONEX_ATK")]
		AttrPercentWeaponexAtk = 328,
		[Google.Protobuf.Reflection.OriginalName("ATTR_PERCENT_WEAPONEX_MATK")]
		AttrPercentWeaponexMatk = 329,
		/// <summary>
		/// Members 330 to 338 are Special entries. The five Indestruct members run from 334 to 338
		/// in the order Mweapon, Sweapon, Body, Back, Shoe, each taking a single step.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_SCENE_INTERACTION")]
		AttrSpecialNoSceneInteraction = 330,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_HPBAN")]
		AttrSpecialHpban = 331,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_SPBAN")]
		AttrSpecialSpban = 332,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_NO_EQUIP_MODIFY")]
		AttrSpecialNoEquipModify = 333,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_INDESTRUCT_MWEAPON")]
		AttrSpecialIndestructMweapon = 334,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_INDESTRUCT_SWEAPON")]
		AttrSpecialIndestructSweapon = 335,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_INDESTRUCT_BODY")]
		AttrSpecialIndestructBody = 336,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_INDESTRUCT_BACK")]
		AttrSpecialIndestructBack = 337,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_INDESTRUCT_SHOE")]
		AttrSpecialIndestructShoe = 338,
		/// <summary>
		/// The two Total members keep the Refine-then-Mrefine order of the Basic members 61 and 62.
		/// They are the only members with the Total prefix.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_TOTAL_REFINE")]
		AttrTotalRefine = 339,
		[Google.Protobuf.Reflection.OriginalName("ATTR_TOTAL_MREFINE")]
		AttrTotalMrefine = 340,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_CAN_NOT_CHANGE_FIGHT_STATE")]
		AttrSpecialCanNotChangeFightState = 341,
		/// <summary>
		/// The Mercenary members are Basic-only and ordered Atk, Matk, Hp (342 to 344). The
		/// Additional damage pair at 346 and 347 is ordered Atk then Matk, and 347 is the highest
		/// named attribute.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MERCENARY_ATK")]
		AttrBasicMercenaryAtk = 342,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MERCENARY_MATK")]
		AttrBasicMercenaryMatk = 343,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_MERCENARY_HP")]
		AttrBasicMercenaryHp = 344,
		[Google.Protobuf.Reflection.OriginalName("ATTR_SPECIAL_HATRED_NUM")]
		AttrSpecialHatredNum = 345,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_ADDITIONAL_ATK_DAM")]
		AttrBasicAdditionalAtkDam = 346,
		[Google.Protobuf.Reflection.OriginalName("ATTR_BASIC_ADDITIONAL_MATK_DAM")]
		AttrBasicAdditionalMatkDam = 347,
		/// <summary>
		/// AttrMaxCount is one above the highest attribute, 347, so it bounds the range rather than
		/// counting members. Used as a length, 348 covers indices 0 to 347, which include the
		/// unnamed 245 and 246; the other members number 346. Enum.GetValues returns it along with
		/// the rest, so code that iterates over all members sees it too. Any new attribute numbered
		/// at or above 348 would fall outside that bound.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ATTR_MAX_COUNT")]
		AttrMaxCount = 348
	}
}
