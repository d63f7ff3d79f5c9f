/*
 * A behavior-tree condition that takes the local player's current target, publishes it to the
 * shared target slot, and then runs it through a chain of filters. The filters are entity kind,
 * camp, optional HP, buff and buff-state checks, selectability, hiding, and the auto-battle
 * whitelist. Any failed filter returns false at once, so the filters apply in source order.
 * ReadArgsFromPb parses the literal defaults and resolves one shared-data index per overridable
 * field. CheckData validates only the literals that the enabled filters depend on.
 */
using System.Globalization;
using UnityEngine;
using Google.Protobuf;
using MoonCommonLib;
using TALNEVEX;
using ROGameLibs;
using AttrType = TALNEVEX.AttrType;

namespace ZalnoRel
{
    [NodeComment("检查当前目标（1、更新目标 2、检查是否合法）")]
    public class MAICheckTarget : MAINodeAction
    {
        /// <summary>
        /// Chooses which HP reading is compared in Update: AttrComp.HP for kHP_Value, or
        /// AttrComp.HPPercent for kHP_Percent.
        /// </summary>
        public enum MHPValueType
        {
            kHP_Value = 0,		//血量值
            kHP_Percent = 1,	//血量百分比
        }

        public class MNodeArgs
        {
            [NodeComment("阵营类型(敌人、友方、自己)")]
            public MCampType camp_type;
            [NodeComment("是否过滤血量")]
            public bool is_filter_hp;
            [NodeComment("值类型(hp血量 、hp百分比)")]
            public MHPValueType hp_value_type;
            [NodeComment("比较类型")]
            public MNumberComparisonType hp_cmp_type;
            [NodeComment("右值")]
            public float hp_right_value;
            [NodeComment("是否过滤buff")]
            public bool is_filter_buff;
	        [NodeComment("buff_id")]
            public int buff_id;
            [NodeComment("true:判断拥有 false:判断没有")]
            public bool has_or_not;
	        [NodeComment("是否过滤buffState")]
            public bool is_filter_buff_state;
            [NodeComment("buff_state")]
            public int buff_state;
            [NodeComment("true:判断拥有buffState false:判断没有buffState")]
            public bool has_or_not_buff_state;
        }

        public MNodeArgs args_;

        /// <summary>
        /// Each index below pairs with one args_ field of the same stem. Update reads the shared
        /// variable through the index and passes the args_ literal with it. camp_type,
        /// hp_value_type and hp_cmp_type have no index, so they come only from the config.
        /// </summary>
        private uint is_filter_hp_bool_index_;
        private uint hp_right_value_float_index_;

        private uint is_filter_buff_bool_index_;
        private uint buff_id_int_index_;
        private uint has_or_not_bool_index_;

        private uint is_filter_buff_state_bool_index_;
        private uint buff_state_int_index_;
        private uint has_or_not_buff_state_bool_index_;

        public MAICheckTarget()
        {
            this.is_filter_hp_bool_index_ = uint.MaxValue;
            this.hp_right_value_float_index_ = uint.MaxValue;

            this.is_filter_buff_bool_index_ = uint.MaxValue;
            this.buff_id_int_index_ = uint.MaxValue;
            this.has_or_not_bool_index_ = uint.MaxValue;

            this.is_filter_buff_state_bool_index_ = uint.MaxValue;
            this.buff_state_int_index_ = uint.MaxValue;
            this.has_or_not_buff_state_bool_index_ = uint.MaxValue;

            // The defaults target enemies with every optional filter off. With these values, only
            // the fixed entity, camp, selectability and whitelist checks apply.
            args_ = new MNodeArgs
			{
                camp_type = MCampType.kCamp_Enemy,
                hp_right_value = 0,
                is_filter_hp = false,
                hp_cmp_type = MNumberComparisonType.kCmpTypeLessThan,

                is_filter_buff = false,
                buff_id = 0,
                has_or_not = false,

                is_filter_buff_state = false,
                buff_state = 0,
                has_or_not_buff_state = false,
			};
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAICheckTarget>.Release(this);
        }

        public override bool Update(MEntity unit)
        {
            MPlayer player = unit as MPlayer;
            MSharedData sharedData = player.AIComp.GetSharedData();
            // Refreshes the skill-target manager before the local player's Target is read below.
            MSingleton<MSkillTargetMgr>.singleton.UpdateToCheckTarget();

            //获取下再次检查的目标
            MPlayer localPlayer = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // The target comes from the local player entity, not from the unit passed in. The unit
            // is only used for its own fight group in the camp test.
            MEntity target = localPlayer.Target;
            if (!MEntity.ValideEntity(target))
            {
                return false;
            }

            // The target is stored in the shared slot before any filter runs, so it stays
            // published even when this node then returns false.
            sharedData.SetTransformByIndex(MSharedData.target_transform_index_, target);
                        
            // NPCs and collection objects are rejected before the camp test.
            if (!(target != null && target.IsNpc == false) || target.IsCollection == true)
            {
                return false;
            }

            //阵营
            if (args_.camp_type == MCampType.kCamp_Team)
            {
                // Team mode checks party membership by UID and skips the enemy test entirely.
                bool isInTeam = MSingleton<MPlayerInfo>.singleton.GetIsInTeamByUid(target.UID);
                if (!isInTeam)
                {
                    return false;
                }
            }
            else
            {
                bool isEnemy = MEntityMgr.IsEnemy(unit.AttrComp.FightGroup, target.AttrComp.FightGroup);
                // The empty branches are the passing cases. kCamp_All accepts anything, Enemy
                // needs isEnemy, Friend needs !isEnemy, and every other combination fails.
                if (args_.camp_type == MCampType.kCamp_All)
                {

                }
                else if (args_.camp_type == MCampType.kCamp_Enemy && isEnemy)
                {

                }
                else if (args_.camp_type == MCampType.kCamp_Friend && !isEnemy)
                {

                }
                else
                {
                    return false;
                }
            }


            // 血量
            bool b_is_filter_hp = sharedData.GetBoolByIndex(is_filter_hp_bool_index_, args_.is_filter_hp);
            // The enable flag, the right value and has_or_not can each be switched per tick
            // through shared variables. The comparison type and value type stay as configured.
            if (b_is_filter_hp)
            {
                float hp_right_value = sharedData.GetFloatByIndex(hp_right_value_float_index_, args_.hp_right_value);
                float hp_left_value = 0;
                if (args_.hp_value_type == MHPValueType.kHP_Value)
                {
                    hp_left_value = target.AttrComp.HP;
                }
                else
                {
                    hp_left_value = target.AttrComp.HPPercent;
                }
                // Example: with kCmpTypeLessThan and a right value of 30 under kHP_Percent, a
                // target at 25 percent passes and one at 40 fails.
                if (false == MAIDefine.CompareValue(args_.hp_cmp_type, hp_left_value, hp_right_value))
                {
                    return false;
                }
            }

            //buff
            bool b_is_filter_buff = sharedData.GetBoolByIndex(is_filter_buff_bool_index_, args_.is_filter_buff);
            if (b_is_filter_buff)
            {
                int buff_id = sharedData.GetIntByIndex(buff_id_int_index_, args_.buff_id);
                bool b_has_or_not = sharedData.GetBoolByIndex(has_or_not_bool_index_, args_.has_or_not);
                // Passes when ownership matches the wanted answer: has_or_not true needs the buff,
                // and false needs its absence.
                if ((b_has_or_not == true && target.HasBuff(buff_id) == true) || (b_has_or_not == false && target.HasBuff(buff_id) == false))
                {
                }
                else
                {
                    return false;
                }
            }

            //buffState
            bool b_is_filter_buffState = sharedData.GetBoolByIndex(is_filter_buff_state_bool_index_, args_.is_filter_buff_state);
            if (b_is_filter_buffState)
            {
                BuffStateType buff_state = (BuffStateType)sharedData.GetIntByIndex(buff_state_int_index_, args_.buff_state);
                bool b_has_or_not = sharedData.GetBoolByIndex(has_or_not_buff_state_bool_index_, args_.has_or_not_buff_state);

                // Fails whenever having the state differs from the wanted answer. Example:
                // has_or_not false with the state present gives false != true, so the node returns
                // false.
                if (b_has_or_not != target.Buff.HasBuffStateInTheRange(buff_state, buff_state))
                    return false;
            }

            //是否是npc或者假怪
            //这些情况都是仅能打玩家怪
            if (!(target.IsNpc == false && target.IsDummy == false && target.IsCollection == false)
                || target.GetAttr(AttrType.AttrSpecialUnableSelect) > 0)
            {
                // Rejects NPCs, dummies and collections, and any target whose
                // AttrSpecialUnableSelect attribute is above zero.
                return false;
            }

            //对其他玩家不显示不可选中的怪物
            bool bflag = MEntityMgr.IsEnemy(target.AttrComp.FightGroup, localPlayer.AttrComp.FightGroup);
            // Only an enemy of the local player is tested for AttrSpecialHiding: it passes while
            // that attribute is at or below zero. A non-enemy always passes.
            bflag = bflag ? target.GetAttr(AttrType.AttrSpecialHiding) <= 0 : true;

            if (!bflag)
            {
                return false;
            }
            //只打配置
            if (target != null && target.AttrComp != null && target.AttrComp.EntityTableData != null)
            {
                // A target with table data passes only if its table Id is in AutoBattleList, or
                // AutoBattleAttackAll is set, or AutoBattleTraceBack accepts its UID. A target
                // without table data skips this test.
                if (!MSingleton<MPlayerInfo>.singleton.AutoBattleList.Contains(target.AttrComp.EntityTableData.Id)
                    && !MSingleton<MPlayerInfo>.singleton.AutoBattleAttackAll
                    && !MSingleton<MPlayerInfo>.singleton.AutoBattleTraceBack(target.UID))
                {
                    return false;
                }
            }
            return true;
        }

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (null != obj)
            {
                var msg = (PbLocal.BehaviorNodeData)obj;
                var pb_data = msg.MaicheckTarget;

                // The enum fields are cast directly from the protobuf ints, with no range check.
                args_.camp_type = (MCampType)pb_data.MCampTypecampType;

                // bool.Parse and float.Parse throw on an empty or malformed Value. The hit value
                // is read with the invariant culture, so "0.5" parses the same in every locale.
                args_.is_filter_hp = bool.Parse(pb_data.IsFilterHp.Value);
                args_.hp_right_value = float.Parse(pb_data.HpRightValue.Value, CultureInfo.InvariantCulture);
                args_.hp_value_type = (MHPValueType)pb_data.MHPValueTypehpValueType;
                args_.hp_cmp_type = (MNumberComparisonType)pb_data.MNumberComparisonTypehpCmpType;
                args_.is_filter_buff = bool.Parse(pb_data.IsFilterBuff.Value);
                // TryParse leaves buff_id at 0 when Value is not a number.
                int.TryParse(pb_data.BuffId.Value, out args_.buff_id);
                args_.has_or_not = bool.Parse(pb_data.HasOrNot.Value);

                // The buff-state fields may be absent from the message. Empty NodeVariableData
                // objects are put in their place so the Value and Name reads below do not
                // dereference null, and TryParse then leaves the defaults false and 0.
                if (null == pb_data.IsFilterBuffState)
                {
                    pb_data.IsFilterBuffState = new PbLocal.NodeVariableData();
                }
                if (null == pb_data.BuffState)
                {
                    pb_data.BuffState = new PbLocal.NodeVariableData();
                }
                if (null == pb_data.HasOrNotBuffState)
                {
                    pb_data.HasOrNotBuffState = new PbLocal.NodeVariableData();
                }
                bool.TryParse(pb_data.IsFilterBuffState.Value, out args_.is_filter_buff_state);
                int.TryParse(pb_data.BuffState.Value, out args_.buff_state);
                bool.TryParse(pb_data.HasOrNotBuffState.Value, out args_.has_or_not_buff_state);

                // Each index is derived from the variable's Name in the editor data, under its
                // shared-data type.
                this.is_filter_hp_bool_index_ = MSharedData.CreateIndexByName(pb_data.IsFilterHp.Name, MSharedDataType.kSharedDataBool);
                this.hp_right_value_float_index_ = MSharedData.CreateIndexByName(pb_data.HpRightValue.Name, MSharedDataType.kSharedDataFloat);

                this.is_filter_buff_bool_index_ = MSharedData.CreateIndexByName(pb_data.IsFilterBuff.Name, MSharedDataType.kSharedDataBool);
                this.buff_id_int_index_ = MSharedData.CreateIndexByName(pb_data.BuffId.Name, MSharedDataType.kSharedDataInt);
                this.has_or_not_bool_index_ = MSharedData.CreateIndexByName(pb_data.HasOrNot.Name, MSharedDataType.kSharedDataBool);

                this.is_filter_buff_state_bool_index_ = MSharedData.CreateIndexByName(pb_data.IsFilterBuffState.Name, MSharedDataType.kSharedDataBool);
                this.buff_state_int_index_ = MSharedData.CreateIndexByName(pb_data.BuffState.Name, MSharedDataType.kSharedDataInt);
                this.has_or_not_buff_state_bool_index_ = MSharedData.CreateIndexByName(pb_data.HasOrNotBuffState.Name, MSharedDataType.kSharedDataBool);
                return true;
            }

            return false;
        }
        /// <summary>
        /// Each check is skipped unless its filter flag's Value is exactly the string "true".
        /// </summary>
        public override bool CheckData(object data)
        {
            var nodeData = (PbLocal.MAICheckTarget)data;


            // The buff id is validated only when no shared variable name supplies it. It must be a
            // non-negative integer.
            if (nodeData.IsFilterBuff.Value == "true" && string.IsNullOrEmpty(nodeData.BuffId.Name))
            {
                bool boolResult = int.TryParse(nodeData.BuffId.Value, out int vi);
                if (!boolResult || vi < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAICheckTarget结点Buff_id配置的{0}数值不合法！", nodeData.BuffId.Value));
                    return false;
                }
                // The table is probed with id*100+1. Example: a configured 12 is looked up as
                // 1201.
                int buffid = vi * 100 + 1;
                if (BuffTable.singleton.GetById(buffid) == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAICheckTarget结点Buff_id配置的{0}数值在表中不存在！", nodeData.BuffId.Value));
                    return false;
                }
            }
            if (nodeData.IsFilterHp.Value == "true")
            {
                bool boolResult = float.TryParse(nodeData.HpRightValue.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out float vf);
                // Type 1 is kHP_Percent, so a percentage above 100 is rejected. Example: "150"
                // with type 1 fails, while "150" with type 0 passes.
                if (!boolResult || vf < 0 || (nodeData.MHPValueTypehpValueType == 1 && vf > 100))
                {
                    MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAICheckTarget结点HpRightValue配置的{0}数值不合法！", nodeData.HpRightValue.Value));
                    return false;
                }
            }

            // As in MAICheckBuffState, the state may be written as an enum name or a number.
            if (nodeData.IsFilterBuffState.Value == "true")
            {
                bool boolResult = System.Enum.TryParse(nodeData.BuffState.Value, out BuffStateType vEnum);
                if (!boolResult)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAICheckTarget结点BuffState配置的{0}数值不合法！", nodeData.BuffState.Value));
                    return false;
                }
            }

            return true;
        }
    }
}
