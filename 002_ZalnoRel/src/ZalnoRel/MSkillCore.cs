/*
 * Holds the client-side state of one skill for one caster, and answers whether it can be cast,
 * what it costs, how far it reaches and where it is aimed. Init must run first, since most members
 * read _skillEffectConfInfo, _skill_table or _firer. Init loads the lists of per-weapon-type
 * script data used while riding a battle vehicle and while not. Cooldowns are stored on the
 * caster's skill component: SetTimer, SetFixedCD, Performance and Reload write them, and
 * CooledDown, GetCd and GetCDLeftValue read them back. The UsingTimes getter advances a combo
 * counter within a ten-second window after fire_time and picks a stage from those lists.
 */
using System;
using Black;
using LuaInterface;
using UnityEngine;
using ROGameLibs;
using PbLocal;
using System.Text;
using System.Collections.Generic;
using MoonCommonLib;
using TALNEVEX;
using System.Linq;
using Vector3 = UnityEngine.Vector3;
using AttrType = TALNEVEX.AttrType;

namespace ZalnoRel
{
    /// <summary>
    /// 客户端技能主体，不包含任何特效
    /// </summary>
    public class MSkillCore
    {
        /// <summary>
        /// True only when the effect row allows a battle vehicle (BattleVehicle &gt; 0) and the
        /// caster is riding one. It decides whether the ride or the non-ride script dictionary is
        /// read or replaced.
        /// </summary>
        private bool BattleRide { get { return _skillEffectConfInfo.RowData.BattleVehicle > 0 && _firer.IsRideBattleVehicle; } }

        /// <summary>
        /// Applies the effect row's vehicle rule first, then requires a non-movement skill whose
        /// buffs allow performance.
        /// </summary>
        public bool CanPerformance
        {
            get
            {
                // Without a caster nothing can perform.
                if (_firer == null) return false;
                // OnlyNoVehicle rejects a caster on any vehicle, and OnlyInVehicle rejects one not
                // on a battle vehicle. Both, and any unlisted value, add no vehicle rule.
                switch ((ESkillBattleVehicleType)EffectRowData.BattleVehicle)
                {
                    case ESkillBattleVehicleType.ESBVT_OnlyNoVehicle:
                        if (_firer.IsRideAnyVehicle) return false;
                        break;
                    case ESkillBattleVehicleType.ESBVT_OnlyInVehicle:
                        if (!_firer.IsRideBattleVehicle) return false;
                        break;
                    case ESkillBattleVehicleType.ESBVT_Both:
                    default:
                        break;
                }
                return !IsMoveSkill && BuffReplaceSkillNeedPerformance;
            }
        }

        /// <summary>
        /// Asks the caster's buffs whether a replaced skill may perform. A result of -1 is handled
        /// like having no buff component (true). Otherwise a positive value means true, so 0 gives
        /// false.
        /// </summary>
        public bool BuffReplaceSkillNeedPerformance
        {
            get
            {
                MBuffComponent buffComponent = _firer.GetMComponent<MBuffComponent>();
                if (buffComponent != null)
                {
                    int canPerform = buffComponent.TryGetSkillInfo(ROGameLibs.BuffSkillInfoType.kBuffSkillInfoType_ReplaceSkillCanPerformance, SkillID);
                    if (canPerform == -1)
                        return true;
                    else
                        return canPerform > 0;
                }
                return true;
            }
        }

        public bool IsMoveSkill
        {
            get
            {
                return _skill_table.SkillType == (int)SkillType.eSkill_Movement;
            }
        }

        public int SkillID
        {
            get
            {
                // Yields 0 when no table row is set, for example after Clear.
                return _skill_table != null ? _skill_table.Id : 0;
            }
        }

        /// <summary>
        /// Reading this property changes state. Each read resets the counter to 0 if more than ten
        /// real seconds have passed since fire_time, and otherwise increments it. The counter is
        /// then wrapped by the stage count of the current weapon type. Example: with 3 stages and
        /// reads inside the window, the counter goes 1, 2, 3 and returns 1, 2, 0.
        /// </summary>
        public int UsingTimes
        {
            get
            {
                // realtimeSinceStartup is unaffected by Time.timeScale, so the ten-second combo
                // window runs in real time.
                if (Time.realtimeSinceStartup - fire_time > 10) using_times_ = 0;
                else using_times_++;
                int weaponType = GetEffectiveWeaponType();
                List<MSkillData> issd;
                var weaponTypeData = BattleRide ? _weaponTypeRideData : _weaponTypeData;
                if (weaponTypeData.TryGetValue(weaponType, out issd))
                {
                    // The modulo keeps the index inside the list even though the raw counter keeps
                    // growing. Every writer in this class stores only non-empty lists.
                    return using_times_ % issd.Count;
                }
                else
                {
                    // A weapon type with no list of its own gets the key-0 list stored under its
                    // key, so later reads find it directly. If key 0 is absent the indexer throws
                    // KeyNotFoundException, which is logged here, and the result is 0. Key 0
                    // exists when no postfix was configured or when a postfix entry names weapon
                    // type 0.
                    try
                    {
                        weaponTypeData.Add(weaponType, weaponTypeData[0]);
                        return using_times_ % weaponTypeData[0].Count;
                    }
                    catch (Exception)
                    {
                        MDebug.singleton.AddErrorLog(string.Format("Can't find [key_0 in weaponTypeData], [weaponType={0}], [BattleRide={1}]", weaponType, BattleRide));
                        return 0;
                    }
                }
            }
            // Stores the raw value. The next read still increments or resets before wrapping:
            // after setting 2, a read inside the window uses 3 modulo the stage count.
            set
            {
                using_times_ = value;
            }
        }

        /// <summary>
        /// The last computed or assigned self cooldown, written by CalcCoolTime, SetTimer and
        /// SetFixedCD. Performance pushes it to the caster.
        /// </summary>
        public float CoolTime { get; set; }

        public uint ID { get { return _id; } }

        /// <summary>
        /// Reads the caster's stored power for this skill ID, or 0 when there is no entry.
        /// </summary>
        public float CurrentAttrPower { get { int power;if (_firer.Skill.SkillPower.TryGetValue(SkillID, out power)) return power;return 0; } }

        /// <summary>
        /// SkillElementEnergy holds an attribute ID at index 0 (used by GetEnergyTip) and a
        /// required amount at index 1. With fewer than two entries the requirement is 0, so
        /// CostEnergyConfirm passes for any non-negative power.
        /// </summary>
        public int MaxAttrPower
        {
            get
            {
                return _skillEffectConfInfo.RowData.SkillElementEnergy.Length >= 2 ? _skillEffectConfInfo.RowData.SkillElementEnergy[1] : 0;
            }
        }

        public bool IsPerformance { get { return performance_; } }

        /// <summary>
        /// The table percent plus a buff bonus expressed in ten-thousandths. Example: table 0.2 and
        /// a buff value of 1500 give 0.2 + 0.15 = 0.35. A missing table row gives 0, and a missing
        /// buff component gives the bare table value.
        /// </summary>
        public float SkillTableASPDPercent
        {
            get
            {
                if (_skill_table == null) return 0;
                float percent = _skill_table.ASPDPercent;
                if (_firer?.Buff == null) return percent;
                int extype = _firer.Buff.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_SkillTable_ASPDPercnet, _skill_table.SkillUuid);
                return percent + extype / FLOAT_ONE_HUNDRED_PERCENT;
            }
        }

        /// <summary>
        /// True only when both the skill's own cooldown and its group cooldown are at zero. The
        /// group entry is looked up by the PVE group type column, and a group with no entry counts
        /// as cooled down. With no caster, the skill reports as cooled down.
        /// </summary>
        public bool CooledDown
        {
            get
            {
                if (_firer == null) return true;

                // IsEqualZero is used instead of ==, so a cooldown that has ticked down to a tiny
                // float still counts as zero.
                var isSelfCD = MCommonFunctions.IsEqualZero(_firer.Skill.GetSkillCD(SkillID));
                var isGroupCD = true;
                SkillCDGroupInfo skillCDGroupInfo;
                if (_firer.Skill.SkillCDGroupDic.TryGetValue(_skillEffectConfInfo.RowData.PVEGroupCoolTimeType, out skillCDGroupInfo))
                {
                    isGroupCD = MCommonFunctions.IsEqualZero(skillCDGroupInfo.CurrentCD);
                }
                return isSelfCD && isGroupCD;
            }
        }

        public SkillEffectTable.RowData EffectRowData
        {
            get
            {
                return _skillEffectConfInfo.RowData;
            }
        }

        /// <summary>
        /// Unlike UsingTimes, this lookup has no side effects. It returns the stage at using_times
        /// for the weapon type, falling back to the key-0 list when that weapon type has none. It
        /// returns null for a negative index, an index past the end, or when neither list exists.
        /// </summary>
        public MSkillData GetDataByWeaponType(int weaponType = 0, int using_times = 0)
        {
            int new_using_times = using_times;
            if (new_using_times < 0) return null;
            var weaponTypeData = BattleRide ? _weaponTypeRideData : _weaponTypeData;
            List<MSkillData> issd = null;
            if (weaponTypeData.TryGetValue(weaponType, out issd))
            {
                if (issd == null) return null;
                return new_using_times < issd.Count ? issd[new_using_times] : null;
            }
            else
            {
                if (weaponTypeData.TryGetValue(0, out issd))
                {
                    if (issd == null) return null;
                    return new_using_times < issd.Count ? issd[new_using_times] : null;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Normally returns the caster's special-weapon-type attribute. The override below applies
        /// only to the listed skill IDs cast by the listed profession IDs with equipment data
        /// present: when the bag weapon's equip row has WeaponId 14, 14 is returned instead.
        /// </summary>
        public int GetEffectiveWeaponType()
        {
            int weaponType = _firer.GetAttr(AttrType.AttrSpecialWeaponType);

            // 大盾前3个普攻判断战士武器类型
            var isSkillBooshong = SkillID == 721101 || SkillID == 721201 || SkillID == 721205 || SkillID == 721212;
            var isLPlayer = _firer.AttrRole != null && (_firer.AttrRole.ProfessionID == 7211 || _firer.AttrRole.ProfessionID == 7212) && _firer.AttrComp != null;
            if (!isSkillBooshong || !isLPlayer || _firer.AttrComp.EquipData == null)
                return weaponType;

            int depotWeapon = _firer.AttrComp.EquipData.WeaponItemIDFromBag;
            var equipTable = EquipTable.singleton.GetById((uint)depotWeapon);
            if (equipTable == null || equipTable.WeaponId != 14)
                return weaponType;

            return 14;
        }

        /// <summary>
        /// Computes whether the table damage type is 0, then passes that value and this skill to an
        /// external runtime call. That call's answer is what is returned.
        /// </summary>
        public bool IsCommon()
        {
            bool common = _skill_table.SkillDamType == 0;
            return Assets.Scripts.JudgmentFx.JudgmentFxRuntime20260919.Common(common, this);
        }

        /// <summary>
        /// True when the current scene ID is in LimitScene or the current scene type is in
        /// LimitSceneType. When both lists are empty the skill is usable in no scene.
        /// </summary>
        public bool CheckScene()
        {
            return _skill_table.LimitScene.Contains((int)MSingleton<MScene>.singleton.SceneID) || _skill_table.LimitSceneType.Contains((int)MSingleton<MScene>.singleton.SceneData.SceneType);
        }

        /// <summary>
        /// Adds buff and attribute values (in ten-thousandths) to the table cooldowns, then scales
        /// them by percent modifiers. Example in PvE: PVECoolTime 8 with a flat total of -10000
        /// gives 7. A percent total of -2000 then gives 7 * 0.8 = 5.6. The self and group values
        /// are computed separately, adjusted for attack speed, and the larger becomes CoolTime.
        /// </summary>
        public float CalcCoolTime(float timeScale)
        {
            int weaponType = GetEffectiveWeaponType();
            float selfCDAdd = _firer.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_SelfCD, SkillID);
            selfCDAdd += _firer.GetAttr(AttrType.AttrBasicCdChange);
            selfCDAdd /= FLOAT_ONE_HUNDRED_PERCENT;
            float selfCDPercent = _firer.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_SelfCDPercent, SkillID);
            selfCDPercent += _firer.GetAttr(AttrType.AttrPercentCdChange);
            selfCDPercent /= FLOAT_ONE_HUNDRED_PERCENT;

            float groupCDAdd = _firer.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_GroupCD, SkillID);
            groupCDAdd += _firer.GetAttr(AttrType.AttrBasicGroupCdChange);
            groupCDAdd /= FLOAT_ONE_HUNDRED_PERCENT;
            float groupCDPercent = _firer.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_GroupCDPercent, SkillID);
            groupCDPercent += _firer.GetAttr(AttrType.AttrPercentGroupCdChange);
            groupCDPercent /= FLOAT_ONE_HUNDRED_PERCENT;

            bool isPVP = MSingleton<MScene>.singleton.IsPvp;
            // The conditional binds looser than +, so the flat bonus is added only in PvE. PvP
            // uses the bare PVP column, while the percent factor below applies in both.
            float coolTimeAdd = isPVP ? _skillEffectConfInfo.RowData.PVPCoolTime : _skillEffectConfInfo.RowData.PVECoolTime + selfCDAdd;
            float groupCoolTimeAdd = isPVP ? _skillEffectConfInfo.RowData.PVPGroupCoolTime : _skillEffectConfInfo.RowData.PVEGroupCoolTime + groupCDAdd;
            float coolTime = coolTimeAdd * (1.0f + selfCDPercent);
            float groupCoolTime = groupCoolTimeAdd * (1.0f + groupCDPercent);

            var data = GetDataByWeaponType(weaponType);
            // For attack-speed-affected skills, a timeScale above 1 stretches the cooldown.
            // Otherwise the cooldown is replaced by the first stage's script duration times
            // timeScale. Example: Time 1.2 and timeScale 0.8 give 0.96, and with no script data
            // the result is 0.
            if (_skill_table.IsAffectedASPDExtra)
            {
                if (timeScale > 1f) groupCoolTime *= timeScale;
                else
                {
                    groupCoolTime = data == null ? 0 : data.Time * timeScale;
                }
            }
            if (_skill_table.IsAffectedASPD > 0)
            {
                if (timeScale > 1f) coolTime *= timeScale;
                else
                {
                    coolTime = data == null ? 0 : data.Time * timeScale;
                }
            }
            // The self and group results are combined by taking the larger, so the longer of the
            // two wins.
            CoolTime = Mathf.Max(coolTime, groupCoolTime);
            return CoolTime;
        }

        /// <summary>
        /// True when the skill's own cooldown is over but its group entry still has time left.
        /// Example: group CD 2 with 0.5 remaining gives a percent of 0.75, which is below 1, so the
        /// result is true. With no entry the percent stays 1 and the result is false.
        /// </summary>
        public bool InGroupCd()
        {
            float group_cd_percent = 1.0f;
            SkillCDGroupInfo data1;
            if (_firer.Skill.SkillCDGroupDic.TryGetValue(GroupCoolTimeType(), out data1))
            {
                group_cd_percent = 1 - data1.CurrentCD / data1.CD;
            }
            return _firer.Skill.GetSkillCD(SkillID) <= 0 && group_cd_percent < 1.0f;
        }
        private float GetSelfCD()
        {
            return _firer.Skill.GetSkillCD(SkillID);
        }

        /// <summary>
        /// Returns cooldown progress, where 1 means ready. While the self cooldown runs it is read
        /// from SkillCDDic, which must then hold this skill ID. Example: CD 10 with 4 remaining
        /// gives 0.6. Otherwise the group progress is returned, and a missing group entry or a zero
        /// group CD counts as fully ready.
        /// </summary>
        public float GetCd()
        {
            float selfCDValue = GetSelfCD();
            if (selfCDValue > 0)
            {
                SkillCDGroupInfo data = _firer.Skill.SkillCDDic[SkillID];
                return 1 - (data.CD != 0 ? (data.CurrentCD / data.CD) : 0);
            }
            else
            {
                float groupCdPercent = 1.0f;
                SkillCDGroupInfo data1;
                if (_firer.Skill.SkillCDGroupDic.TryGetValue(GroupCoolTimeType(), out data1))
                {
                    if (data1 != null)
                    {
                        groupCdPercent = 1 - (data1.CD != 0 ? (data1.CurrentCD / data1.CD) : 0);
                    }
                }
                return groupCdPercent;
            }
        }

        /// <summary>
        /// Returns the seconds left: the self cooldown if it is running, otherwise the group's
        /// remaining time, or 0 when there is no group entry.
        /// </summary>
        public float GetCDLeftValue()
        {
            float selfCDValue = GetSelfCD();
            if (selfCDValue > 0)
            {
                return selfCDValue;
            }
            else
            {
                float groupCd = 0;
                SkillCDGroupInfo data1;
                if (_firer.Skill.SkillCDGroupDic.TryGetValue(GroupCoolTimeType(), out data1))
                {
                    if (data1 != null)
                    {
                        groupCd = data1.CurrentCD;
                    }
                }
                return groupCd;
            }
        }

        /// <summary>
        /// 武器类型限制是否满足
        /// </summary>
        public bool IsWeaponTypeLimit()
        {
            // Without a table row the limit counts as failed.
            if (_skill_table == null) return false;

            //1.检验限制主武器 2.1213武器匹配
            var length0 = _skill_table.WeaponTypeLimit.Length;
            var length1 = _skill_table.SecondWeaponTypeLimit.Length;
            // A skill with no main-weapon or off-hand limit accepts any equipment.
            if (length0 == 0 && length1 == 0)
                return true;

            // The off-hand check reads the local player's equipment rather than _firer's, while
            // the main-weapon check uses the effective weapon type of _firer.
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            int weaponType = GetEffectiveWeaponType();

            //玩家主武器
            for (int i = 0; i < length0; i++)
            {
                if (_skill_table.WeaponTypeLimit[i] == weaponType)
                {
                    return true;
                }
            }

            //玩家副武器
            var exWeapon = player.AttrComp.EquipData.WeaponExItemIDFromBag;
            var exEquipTable = EquipTable.singleton.GetById((uint)exWeapon);
            if (exEquipTable != null)
            {
                for (int i = 0; i < length1; i++)
                {
                    var requireWeapon = _skill_table.SecondWeaponTypeLimit[i];
                    // An off-hand matches by WeaponId. A requirement of 17 is also met by an equip
                    // row whose EquipId is 2.
                    if (requireWeapon == exEquipTable.WeaponId || (requireWeapon == 17 && exEquipTable.EquipId == 2))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Collects the distinct names of every weapon in both limit lists, logging IDs missing
        /// from EquipWeaponTable. It joins them with '/' in the set's enumeration order and pads
        /// both ends with a space. Example: names A and B give " A/B ". With no names the result is
        /// two spaces.
        /// </summary>
        public string GetSkillWeaponTip()
        {
            if (_skill_table == null) return string.Empty;

            var sb = new StringBuilder();
            HashSet<string> weaponSet = new HashSet<string>();

            //1.攻击技能需求的武器
            foreach (var limit in _skill_table.WeaponTypeLimit)
            {
                var weaponTable = EquipWeaponTable.singleton.GetById(limit);
                if (weaponTable != null)
                {
                    weaponSet.Add(weaponTable.WeaponName);
                }
                else
                {
                    MDebug.singleton.AddErrorLogF("WeaponID = [{0}], can't find in EquipWeaponTable", limit);
                }
            }

            //2.1213技能需求的武器
            foreach (var l in _skill_table.SecondWeaponTypeLimit)
            {
                var weaponTable = EquipWeaponTable.singleton.GetById(l);
                if (weaponTable != null)
                {
                    weaponSet.Add(weaponTable.WeaponName);
                }
                else
                {
                    MDebug.singleton.AddErrorLogF("WeaponID = [{0}], can't find in EquipWeaponTable", l);
                }
            }

            var cnt = weaponSet.Count;
            sb.Append(" ");
            foreach (var weapon in weaponSet)
            {
                cnt--;
                // cnt counts down so that only the last name is appended without a trailing slash.
                sb.Append(cnt == 0 ? weapon : string.Format("{0}/", weapon));
            }
            sb.Append(" ");
            return sb.ToString();
        }

        /// <summary>
        /// 释放距离
        /// </summary>
        public float UpRange
        {
            get
            {
                // Without a table row, no buff or attribute adjustment is applied.
                if (_skill_table == null) return _skillEffectConfInfo.RowData.FarRange;

                // 镜像属性
                int skill_range = _firer.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_AttackRange, SkillID);
                int skill_percent_range = _firer.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_AttackRangePercent, SkillID);

                // 基础属性
                if (_skill_table.IsRangeAttrImpact)
                {
                    skill_range += _firer.GetAttr(AttrType.AttrBasicAtkDistance);
                }

                float far_range = _skillEffectConfInfo.RowData.FarRange;
                if (_skill_table.IsRangeWeaponAttrImpact)
                {
                    // 武器攻击距离是浮动值，分段处理:最小距离使用Skill表的规则
                    float weaponRange = _firer.GetAttr(AttrType.AttrBasicWeaponAtkDistance) / FLOAT_ONE_HUNDRED_PERCENT;
                    far_range = Mathf.Max(far_range, weaponRange);
                }

                if (skill_range != 0)
                {
                    far_range += skill_range / FLOAT_ONE_HUNDRED_PERCENT;
                }

                if (skill_percent_range != 0)
                {
                    far_range *= (1.0f + skill_percent_range / FLOAT_ONE_HUNDRED_PERCENT);
                }

                // 暗黑迷雾buff
                float buffDarknessRadius = _firer.Buff.GetBuffEffectDarknessRadius();
                // The clamp comes last, so no bonus can push the range past the darkness radius.
                if (far_range > buffDarknessRadius)
                {
                    far_range = buffDarknessRadius;
                }
                return far_range;
            }
        }

        public float LowRange { get { return _skillEffectConfInfo.RowData.LowRange; } }

        public bool NeedTarget
        {
            get { return _skill_table.SkillTargetRangeType == (int)SkillTargetRangeType.eSkillTargetRange_Target; }
        }

        /// <summary>
        /// Returns the fixed plus floating cast time from the PvP or PvE columns, chosen by the
        /// caster's scene.
        /// </summary>
        public float SingingTime()
        {
            return _firer.InPvPScene() ? _skillEffectConfInfo.RowData.PVPFixSingingTime + _skillEffectConfInfo.RowData.PVPFloatSingingTime : _skillEffectConfInfo.RowData.PVEFixSingingTime +
                                        _skillEffectConfInfo.RowData.PVEFloatSingingTime;
        }

        /// <summary>
        /// The bare table cooldown, without the buff, attribute and speed adjustments applied in
        /// CalcCoolTime.
        /// </summary>
        public float EffectCoolTime()
        {
            return _firer.InPvPScene() ? _skillEffectConfInfo.RowData.PVPCoolTime : _skillEffectConfInfo.RowData.PVECoolTime;
        }

        /// <summary>
        /// Selects the group key used by InGroupCd, GetCd and GetCDLeftValue. CooledDown always
        /// uses the PVE column instead.
        /// </summary>
        public int GroupCoolTimeType()
        {
            return _firer.InPvPScene() ? _skillEffectConfInfo.RowData.PVPGroupCoolTimeType : _skillEffectConfInfo.RowData.PVEGroupCoolTimeType;
        }

        public int Level()
        {
            return _skillEffectConfInfo.RowData.Level;
        }

        /// <summary>
        /// Runs the Lua confirm function "SkillCondition.&lt;FuncName&gt;" and caches its result.
        /// The cache is reused for two real seconds, but only when needTips and ignore_target are
        /// both false. For targeted skills the cache also requires the same target UID. When
        /// FuncName is empty the check passes.
        /// </summary>
        public bool ConfirmScriptCheck(MEntity target, bool needTips = true, bool ignore_target = false)
        {
            // Setting the time to float.MinValue makes the two-second test fail, so this skill ID
            // never uses the cache.
            if (SkillID == 320109/*墨斗射击*/) last_check_time_ = float.MinValue;
            if (string.IsNullOrEmpty(_skillEffectConfInfo.ConfirmData.FuncName)) return true;
            if (!needTips && !ignore_target && Time.realtimeSinceStartup - last_check_time_ < 2f)
            {
                if (NeedTarget)
                {
                    if (last_check_uuid_ > 0 && MEntity.ValideEntity(target) && target.UID == last_check_uuid_)
                    {
                        return last_check_result_;
                    }
                }
                else
                {
                    return last_check_result_;
                }
            }
            // These target checks return false without touching the cache, so a rejected target
            // does not overwrite the last result.
            if (!ignore_target)
            {
                if (NeedTarget)
                {
                    if (!MEntity.ValideEntityIncludeDead(target))
                    {
                        return false;
                    }
                    if (target.IsTrap && !MSingleton<MEntityMgr>.singleton.IsEnemy(target.UID, MSingleton<MPlayerInfo>.singleton.UID))
                    {
                        return false;
                    }
                    // 判断是否为NPC，无法查询队伍信息，不能送死被打死了。。
                    if ((target.IsCollection || target.IsEagle || target.IsDummy || target.IsNpc) )
                    {
                        return false;
                    }
                }
            }

            // The time and target UID are recorded before the Lua call. Untargeted skills record
            // UID 0.
            last_check_time_ = Time.realtimeSinceStartup;
            if (NeedTarget && MEntity.ValideEntity(target))
            {
                last_check_uuid_ = target.UID;
            }
            else
            {
                last_check_uuid_ = 0;
            }

            LuaSkillConditionArgs luaArgs = ROCommonProxy.NewLuaSkillConditionArgs();
            luaArgs.need_tips_ = needTips;

            string strFuncName = SharedStringBuilder.Get().Append("SkillCondition.").Append(_skillEffectConfInfo.ConfirmData.FuncName).ToString();
            // The Lua function receives the shared util instance, the caster, the target, the
            // confirm data and a pooled argument object.
            object retObj = MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<object, ROUtilTool, MEntity, MEntity, LuaScriptData, LuaSkillConditionArgs>(strFuncName, MSingleton<ROUtilTool>.singleton, _firer, target, _skillEffectConfInfo.ConfirmData, luaArgs);
            if (retObj == null)
            {
                MDebug.singleton.AddErrorLogF("###### LuaGame Error: {0} return error", strFuncName);
            }
            // Convert.ToBoolean turns a null return into false. The value then passes through an
            // external call with this skill and the caster, and that call's answer is cached.
            last_check_result_ = Assets.Scripts.MonkCombo.MonkComboRuntime20260923.AsuraConfirm(Convert.ToBoolean(retObj), this, _firer);

            // The pooled argument object is released only after the Lua result has been read.
            ROCommonProxy.DeleteLuaSkillConditionArgs(luaArgs);
            return last_check_result_;
        }

        /// <summary>
        /// When the effect info, its row or its confirm data is missing, the method logs and
        /// returns without touching any field. On success it sets the references and path, clears
        /// both script dictionaries, and reloads them according to the row's BattleVehicle value.
        /// Any unlisted value loads nothing.
        /// </summary>
        public void Init(MEntity firer, MSkillEffectConfInfo skillEffectConfInfo, SkillTable.RowData skill_table)
        {
            if (skillEffectConfInfo == null || skillEffectConfInfo.RowData == null)
            {
                MDebug.singleton.AddErrorLog("skillEffectConfInfo is null");
                return;
            }
            if (skillEffectConfInfo.ConfirmData == null)
            {
                MDebug.singleton.AddErrorLogF("skillEffectConfInfo.ConfirmData is null, id={0}", skillEffectConfInfo.RowData.Id);
                return;
            }

            _skillEffectConfInfo = skillEffectConfInfo;
            _firer = firer;
            _skill_table = skill_table;
            _id = (uint)(skillEffectConfInfo.RowData != null ? skillEffectConfInfo.RowData.Id : (int)MCommonFunctions.NewId);

            //主角所用技能的性别用文件夹区分
            if (firer.IsRole && !string.IsNullOrEmpty(_skill_table.SkillDataPath))
            {
                // Female role casters read from a sibling folder with an "_F" suffix. Example:
                // "Skills/Sword" becomes "Skills/Sword_F".
                _skill_data_path = string.Format("{0}{1}", _skill_table.SkillDataPath, _firer.AttrComp.IsMale ? "" : "_F");
            }
            else
            {
                _skill_data_path = _skill_table.SkillDataPath;
            }

            _weaponTypeRideData.Clear();
            _weaponTypeData.Clear();
            switch ((ESkillBattleVehicleType)_skillEffectConfInfo.RowData.BattleVehicle)
            {
                case ESkillBattleVehicleType.ESBVT_OnlyNoVehicle:
                    InitWeaponDatas(ref _weaponTypeData, false);
                    break;
                case ESkillBattleVehicleType.ESBVT_OnlyInVehicle:
                    InitWeaponDatas(ref _weaponTypeRideData, true);
                    break;
                case ESkillBattleVehicleType.ESBVT_Both:
                    InitWeaponDatas(ref _weaponTypeData, false);
                    InitWeaponDatas(ref _weaponTypeRideData, true);
                    break;
            }
        }

        /// <summary>
        /// Vehicle data is read from a "Mount" subfolder. Each postfix entry has the form
        /// weaponType=stageCount, so "3=2" loads the prefix with "_3_1" and "_3_2" under key 3.
        /// Entries that do not split into two parts are skipped, and non-numeric parts make
        /// int.Parse throw. With no postfix, a single script is stored under key 0.
        /// </summary>
        void InitWeaponDatas(ref Dictionary<int, List<MSkillData>> weaponTypeData, bool isVehicle)
        {
            string skillScriptPath = isVehicle ? string.Format("{0}/Mount", _skill_data_path) : _skill_data_path;
            if (_skillEffectConfInfo.RowData.SkillScriptPostfix.Length > 0)
            {
                for (int i = 0; i < _skillEffectConfInfo.RowData.SkillScriptPostfix.Length; i++)
                {
                    string[] splitPostfix = _skillEffectConfInfo.RowData.SkillScriptPostfix[i].Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                    if (splitPostfix.Length == 2)
                    {
                        InitWeaponData(ref weaponTypeData, int.Parse(splitPostfix[0]), int.Parse(splitPostfix[1]), skillScriptPath);
                    }
                }
            }
            else
            {
                List<MSkillData> issd = new List<MSkillData>();
                MSkillData msd = MSingleton<MSkillFactory>.singleton.BuildSkillData(_skillEffectConfInfo.RowData.SkillScriptPrefix, skillScriptPath);
                if (msd != null)
                {
                    issd.Add(msd);
                    weaponTypeData.Add(0, issd);
                }
            }
        }

        /// <summary>
        /// Builds stages 1 through length in order, which is the combo order UsingTimes walks.
        /// Stages that fail to build are dropped, and an all-empty list is not stored. A weapon
        /// type repeated in the postfix makes Add throw.
        /// </summary>
        void InitWeaponData(ref Dictionary<int, List<MSkillData>> weaponTypeData, int index, int length, string skillScriptPath)
        {
            List<MSkillData> issd = new List<MSkillData>();
            for (int i = 1; i <= length; i++)
            {
                MSkillData msd = MSingleton<MSkillFactory>.singleton.BuildSkillData(_skillEffectConfInfo.RowData.SkillScriptPrefix + string.Format("_{0}_{1}", index, i), skillScriptPath);
                if (msd != null)
                {
                    issd.Add(msd);
                }
            }
            if (issd.Count > 0)
            {
                weaponTypeData.Add(index, issd);
            }
        }

        /// <summary>
        /// Replaces whichever dictionary the current riding state selects with a single key-0
        /// entry. A null argument leaves that dictionary empty.
        /// </summary>
        public void SetSkillEditorData(MSkillData data)
        {
            var weaponTypeData = BattleRide ? _weaponTypeRideData : _weaponTypeData;

            weaponTypeData.Clear();
            List<MSkillData> issd = new List<MSkillData>();

            if (data != null)
            {
                issd.Add(data);
                weaponTypeData.Add(0, issd);
            }
        }

        /// <summary>
        /// Drops the references, the non-ride dictionary, the ID and fire_time. The next Init
        /// clears both dictionaries again before loading.
        /// </summary>
        public void Clear()
        {
            _skillEffectConfInfo = null;
            _skill_table = null;
            _firer = null;
            _weaponTypeData.Clear();
            _id = 0;
            fire_time = 0;
        }

        /// <summary>
        /// Zeroes the caster's self cooldown and fire_time. Once more than ten seconds have passed
        /// since startup, the next UsingTimes read therefore resets the combo.
        /// </summary>
        public void Reload()
        {
            performance_ = false;
            _firer.Skill.SetSkillCD(SkillID, 0);
            fire_time = 0;
        }

        /// <summary>
        /// Pushes the current CoolTime to the caster, so CalcCoolTime or a setter must have run
        /// first for the value to be meaningful.
        /// </summary>
        public void Performance()
        {
            _firer.Skill.SetSkillCD(SkillID, CoolTime);
            performance_ = true;
        }

        /// <summary>
        /// Both server cooldowns are shortened by twice DelaySeconds. Example: 5 with a delay of
        /// 0.1 gives 4.8. fire_time is stamped here, which opens the ten-second combo window used
        /// by UsingTimes.
        /// </summary>
        public void SetTimer(float cool_down, float group_cool_down)
        {
            performance_ = false;

            CoolTime = cool_down - MSingleton<MServerTimeMgr>.singleton.DelaySeconds * 2;
            _firer.Skill.SetSkillCD(SkillID, CoolTime);
            _firer.Skill.SetGroupCd(this, group_cool_down - MSingleton<MServerTimeMgr>.singleton.DelaySeconds * 2);

            fire_time = Time.realtimeSinceStartup;
        }

        /// <summary>
        /// 固定技能冷却时间
        /// </summary>
        /// <param name="cd">cd时间</param>
        public void SetFixedCD(float cd)
        {
            fire_time = Time.realtimeSinceStartup;
            CoolTime = cd;
            if (cd > 0)
            {
                _firer.Skill.SetSkillCD(SkillID, CoolTime);
            }
        }

        public bool CostConfirm()
        {
            // Evaluated left to right with short-circuiting, so later checks, including the Lua
            // arrow query, run only if the earlier ones pass.
            return CostHPConfirm() && CostSPConfirm() && CostEnergyConfirm() && CostArrowConfirm();
        }

        /// <summary>
        /// SkillCost must have at least two entries: an attribute type and a base amount. Only
        /// HP-related types are checked, and others pass. Example: base 100 with a percent buff of
        /// 2000 and no other bonuses costs 120. For the PercentMaxHp type the total is read as
        /// ten-thousandths of final max HP: 500 with max HP 8000 costs 400, compared against
        /// current HP.
        /// </summary>
        public bool CostHPConfirm()
        {
            AttrType attrType = (AttrType)_skillEffectConfInfo.RowData.SkillCost[0];
            if (attrType == AttrType.AttrBasicHp || attrType == AttrType.AttrPercentHp ||
                attrType == AttrType.AttrBasicMaxHp || attrType == AttrType.AttrPercentMaxHp || attrType == AttrType.AttrBasicMaxHpFinal)
            {
                int skill_cost = _firer.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_Cost, SkillID);
                int skill_percent_cost = _firer.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_CostPercent, SkillID);

                skill_cost += (_firer.GetAttr(AttrType.AttrBasicSpCost) + (int)(_skillEffectConfInfo.RowData.SkillCost[1] * (1.0f + skill_percent_cost / MGamelibNetEventListener.FLOAT_ONE_HUNDRED_PERCENT) + _firer.GetAttr(AttrType.AttrBasicSpCost) / MGamelibNetEventListener.FLOAT_ONE_HUNDRED_PERCENT));

                if (attrType == AttrType.AttrPercentMaxHp)
                {
                    attrType = AttrType.AttrBasicHp;
                    skill_cost = Mathf.RoundToInt(skill_cost / MGamelibNetEventListener.FLOAT_ONE_HUNDRED_PERCENT * _firer.GetAttr(AttrType.AttrBasicMaxHpFinal));
                }

                return _firer.GetAttr(attrType) >= skill_cost;
            }
            return true;
        }

        /// <summary>
        /// Same scheme as CostHPConfirm, for SP-related cost types. For PercentMaxSp, 1000 with
        /// final max SP 3000 costs 300 of current SP.
        /// </summary>
        public bool CostSPConfirm()
        {
            AttrType attrType = (AttrType)_skillEffectConfInfo.RowData.SkillCost[0];
            if (attrType == AttrType.AttrBasicSp || attrType == AttrType.AttrPercentSp || attrType == AttrType.AttrBasicMaxSp || attrType == AttrType.AttrPercentMaxSp ||
                attrType == AttrType.AttrBasicMaxSpFinal)
            {
                int skill_cost = _firer.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_Cost, SkillID);
                int skill_percent_cost = _firer.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_CostPercent, SkillID);

                skill_cost += (_firer.GetAttr(AttrType.AttrBasicSpCost) + (int)(_skillEffectConfInfo.RowData.SkillCost[1] * (1.0f + skill_percent_cost / MGamelibNetEventListener.FLOAT_ONE_HUNDRED_PERCENT) + _firer.GetAttr(AttrType.AttrPercentSpCost) / MGamelibNetEventListener.FLOAT_ONE_HUNDRED_PERCENT));

                if (attrType == AttrType.AttrPercentMaxSp)
                {
                    attrType = AttrType.AttrBasicSp;
                    skill_cost = Mathf.RoundToInt(skill_cost / MGamelibNetEventListener.FLOAT_ONE_HUNDRED_PERCENT * _firer.GetAttr(AttrType.AttrBasicMaxSpFinal));
                }

                return _firer.GetAttr(attrType) >= skill_cost;
            }
            return true;
        }

        public bool CostEnergyConfirm()
        {
            return CurrentAttrPower >= MaxAttrPower;
        }

        /// <summary>
        /// 使用弓箭
        /// </summary>
        /// <returns></returns>
        public bool UseArrow()
        {
            return _skill_table.IsUseArrow[0] > 0 && _skill_table.IsUseArrow[1] >= 0;
        }

        /// <summary>
        /// 检验消耗箭矢
        /// </summary>
        /// <returns></returns>
        public bool CostArrowConfirm()
        {
            if (_skill_table.IsUseArrow[0] > 0)
            {
                if (MSingleton<MGame>.singleton.LuaEngine.GetTable("ModuleMgr.ArrowMgr", false) != null)
                {
                    int arrowNum = MSingleton<MGame>.singleton.LuaEngine.InvokeTableFunc<int>("ModuleMgr.ArrowMgr", "GetArrowCost");
                    if (arrowNum != -1)
                    {
                        return arrowNum >= _skill_table.IsUseArrow[1];
                    }
                }
                else
                {
                    return true;
                }

            }
            return true;
        }

        /// <summary>
        /// Looks up the colored text for the energy attribute at SkillElementEnergy[0]. It logs and
        /// returns an empty string when there is no entry or no matching ElementAttr row.
        /// </summary>
        public string GetEnergyTip()
        {
            if (_skillEffectConfInfo.RowData.SkillElementEnergy.Length > 0)
            {
                int attrId = _skillEffectConfInfo.RowData.SkillElementEnergy[0];
                ElementAttr.RowData row = ElementAttr.singleton.GetByAttrId(attrId);
                if (row == null)
                {
                    MDebug.singleton.AddErrorLogF(string.Format("技能释放所需的能量不足，但是找不到该能量配置：attrId={0},skillEffectID={1}", attrId, _skillEffectConfInfo.RowData.Id));
                    return string.Intern("");
                }
                return row.ColourText;
            }
            else
            {
                MDebug.singleton.AddErrorLogF(string.Format("技能释放所需的能量不足，但是找不到该能量配置：skillEffectID={0}", _skillEffectConfInfo.RowData.Id));
                return string.Intern("");
            }

        }

        /// <summary>
        /// （服务器）技能释放
        /// </summary>
        /// <param name="using_times">连招段数</param>
        public void ServerFire(int using_times)
        {
            UsingTimes = using_times;
        }

        /// <summary>
        /// Works on the horizontal plane only: the y difference is dropped before any distance or
        /// angle test.
        /// </summary>
        static bool InnerIsInAttckField(PbLocal.MSkillResultData data, Vector3 pos, Vector3 forward, Vector3 targetPos)
        {
            Vector3 v = targetPos - pos;
            v.y = 0;
            float mag = v.magnitude;

            float far = data.RangeFar;
            float low = data.RangeLow;
            float scope = data.Scope;
            if (data.RangeType == PbLocal.ESkillRangeType.Rect)
            {
                Quaternion q = MCommonFunctions.VectorToQuaternion(forward);
                if (mag > 0) v.Normalize();
                // mag * v rebuilds the original offset. The Normalize is skipped at zero length to
                // avoid dividing by zero. Half of scope and far, plus the rotation of forward, are
                // passed to IsInRect.
                return MCommonFunctions.IsInRect(mag * v, new Vector3(scope * 0.5f, 0, far * 0.5f), Vector3.zero, q);
            }
            
            // The angle is doubled so it can be compared with scope as a full sector width.
            // Example: a target 45 degrees off forward needs a scope of at least 90. A target at
            // zero distance counts as angle 0.
            float angle = mag == 0 ? 0 : Vector3.Angle(forward, v) * 2;
            
            // The near bound is inclusive and the far bound exclusive.
            return mag < far && mag >= low && angle <= scope;
        }

        /// <summary>
        /// 检验X的位置是否在技能攻击范围内
        /// </summary>
        public static bool IsInAttckField(PbLocal.MSkillResultData data, Vector3 position, Vector3 forward, MEntity x)
        {
            return InnerIsInAttckField(data, position, forward, x.Position);
        }

        /// <summary>
        /// 获取施法点
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public Vector3 GetCastPoint(MEntity target, Vector3 castingOffset, bool isAICaskSkill = false)
        {
            Vector3 pos = Vector3.zero;

            var player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            //要求目标
            if (NeedTarget)
            {
                if (target != null)
                {
                    return target.GetCastPoint(player);
                }
                else
                {
                    return pos;
                }
            }
            else
            {
                //无目标
                if (_skillEffectConfInfo.RowData != null)
                {
                    switch ((MSkillRangeComponent.EShapeEnum)_skillEffectConfInfo.RowData.EffectShape)
                    {
                        case MSkillRangeComponent.EShapeEnum.ARROW://尖角矩形,【箭头】
                        case MSkillRangeComponent.EShapeEnum.RECT://矩形
                        case MSkillRangeComponent.EShapeEnum.SECTOR://扇形
                            {
                                if (castingOffset == Vector3.zero)
                                {
                                    castingOffset = player.VehicleOrModel.Forward;
                                }

                                if (isAICaskSkill)
                                {
                                    pos = player.Position + castingOffset;
                                }
                                else
                                {
                                    pos = player.Position + castingOffset.normalized * UpRange * 0.5f;
                                }
                                break;
                            }
                        default:
                            {
                                pos = player.Position + castingOffset;
                                break;
                            }
                    }
                }
                return pos;
            }
        }

        /// <summary>
        /// True only for sector and arrow shapes. Rect and other shapes, or a missing row, give
        /// false.
        /// </summary>
        public bool IsSelfCenter()
        {
            bool isArrow = false;
            if (_skillEffectConfInfo.RowData != null)
            {
                MSkillRangeComponent.EShapeEnum shape = (MSkillRangeComponent.EShapeEnum)_skillEffectConfInfo.RowData.EffectShape;
                isArrow = shape == MSkillRangeComponent.EShapeEnum.SECTOR || shape == MSkillRangeComponent.EShapeEnum.ARROW;
            }
            return isArrow;
        }

        public static int REVIVE_SKILL_ID = 300015;

        /// <summary>
        /// Most members dereference this without a null check, so Init must have assigned it.
        /// </summary>
        public SkillTable.RowData _skill_table = null; //全局技能数据

        protected MEntity _firer = null;

        private string _skill_data_path = null;

        /// <summary>
        /// Key is the weapon type. Each value lists the combo stages in load order; key 0 is the
        /// fallback.
        /// </summary>
        Dictionary<int, List<MSkillData>> _weaponTypeRideData = new Dictionary<int, List<MSkillData>>();//战斗骑乘
        Dictionary<int, List<MSkillData>> _weaponTypeData = new Dictionary<int, List<MSkillData>>();//非战斗骑乘

        private bool performance_ = false;

        private MSkillEffectConfInfo _skillEffectConfInfo = null;

        /// <summary>
        /// 10000 stands for 100 percent, so buff and attribute values are divided by it. Example:
        /// 2500 becomes 0.25.
        /// </summary>
        public const float FLOAT_ONE_HUNDRED_PERCENT = 10000;

        /// <summary>
        /// Target UID, time and result of the last Lua confirm call, forming the two-second cache
        /// in ConfirmScriptCheck.
        /// </summary>
        private ulong last_check_uuid_ = 0;
        private float last_check_time_ = 0;
        private bool last_check_result_ = false;

        /// <summary>
        /// Real time of the last SetTimer or SetFixedCD call, and 0 after Clear or Reload. The
        /// UsingTimes combo window is measured from it.
        /// </summary>
        private float fire_time = 0;

        private int using_times_ = 0;

        private uint _id;
    }
}
