/*
 * A behavior-tree condition that succeeds when the AI component's current auto skill matches the
 * requested id and can be cast right now. On success it writes that id into a shared int for later
 * nodes. CheckSkill requires the slot's skill info, its skill core and its effect table row to
 * resolve. It then requires a confirmed arrow cost, a player who is not waiting on the server and
 * whose state machine allows a skill, and no active navigation. CheckData validates a literal
 * skill id against SkillTable.
 */
using UnityEngine;
using Google.Protobuf;
using MoonCommonLib;
using TALNEVEX;
using ROGameLibs;
using MIBELIX;
namespace ZalnoRel
{
    [NodeComment("是否有这个技能")]
    public class MAIHasExistSkill : MAINodeAction
    {
        public enum MExistType
        {
            kSkill_AutoSlot = 0,    //在技能自动槽位中
            kSkill_MainUISlot,      //在技能UI槽位中
            kSkill_Open,            //是否开启了这个技能
        }
        
        public class MNodeArgs
		{
            [NodeComment("筛选类型(技能自动槽位 、技能手动槽位、是否开启了这个技能)")]
            public MExistType exist_type;
            [NodeComment("技能id")]
            public int skill_id;
            [NodeComment("保存技能id结果")]
            public int store_skill_id;
		}
		
		public MNodeArgs args_;
        private uint skill_id_int_index_;
        private uint store_skill_id_int_index_;   //存储技能结果

        /// <summary>
        /// These three fields are reassigned on every CheckSkill call, so they only hold the most
        /// recent check's data between ticks.
        /// </summary>
        private MSkillCore _skillCore;
        private SkillEffectTable.RowData _rowData;
        private MSkillInfo _skillInfo = null;

        public MAIHasExistSkill()
        {
            skill_id_int_index_ = uint.MaxValue;
            store_skill_id_int_index_ = uint.MaxValue;
            
			args_ = new MNodeArgs
			{
                exist_type = MExistType.kSkill_AutoSlot,
                skill_id = 0,
                store_skill_id = 0,
			};

        }
		public override void Recycle()
		{
			MCommonObjectPool<MAIHasExistSkill>.Release(this);
        }

        bool CheckSkill(MEntity unit, int skill_id, MEntity target)
        {
            // State and movement checks use the local player entity, while the skill info comes
            // from the unit passed in.
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            _skillInfo = (unit as MPlayer).AIComp.AutoSkillInfo;
            if (_skillInfo == null)
            {
                return false;
            }

            // The skill core is looked up by the skill info's effectId and resolved. The effect
            // row uses the same effectId.
            _skillCore = MIBELIX.BookAttack20260922.Resolve(player.Skill.GetSkill((uint)_skillInfo.effectId));
            _rowData = SkillEffectTable.singleton.GetById(_skillInfo.effectId);
            // An id of 0 means no usable auto skill is set.
            if (_skillInfo.id == 0 || _skillCore == null || _rowData == null)
            {
                return false;
            }

            if (_skillInfo.id != skill_id)
            {
                return false;
            }

            player.AIComp.PushLog("check skill: " + _skillInfo.id);

            // When the arrow cost is not confirmed, the check fails this tick either way. If the
            // Lua ArrowMgr is not already waiting for an arrow choice, it is first told to switch
            // to the default arrow.
            if (!_skillCore.CostArrowConfirm())
            {
                bool bflag = MSingleton<MGame>.singleton.LuaEngine.InvokeTableFunc<bool>("ModuleMgr.ArrowMgr", "IsWaitForSetArrow");
                if (bflag)
                {
                    return false;
                }
                MSingleton<MGame>.singleton.LuaEngine.CallTableFunc("ModuleMgr.ArrowMgr", "SetToDefaultArrow");
                return false;
            }
            // The skill is refused while a server reply is pending or while the state machine
            // forbids casting.
            if (player.IsWaitingForServer || !player.Machine.CanSkill())
            {
                return false;
            }
            if (player.NavComp.IsNavigation)
            {
                return false;
            }

            player.AIComp.PushLog("check skill success: " + _skillInfo.id);

            return true;
        }

		public override bool Update(MEntity unit)
		{
            MSharedData sharedData = (unit as MPlayer).AIComp.GetSharedData();
            MEntity target = sharedData.GetTransformByIndex(MSharedData.target_transform_index_);
            int skill_id = sharedData.GetIntByIndex(skill_id_int_index_, args_.skill_id);
            if (CheckSkill(unit as MPlayer, skill_id, target))
            {
                // The stored value is the requested id, which at this point equals the auto
                // skill's id.
                sharedData.SetIntByIndex(store_skill_id_int_index_, skill_id);
                return true;
            }
            return false;
			
		}

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (null != obj)
            {
                var msg = (PbLocal.BehaviorNodeData)obj;
                var pb_data = msg.MaihasExistSkill;

                int.TryParse(pb_data.SkillId.Value, out this.args_.skill_id);
                this.args_.exist_type = (MExistType)pb_data.MExistTypeexistType;


                this.skill_id_int_index_ = MSharedData.CreateIndexByName(pb_data.SkillId.Name, MSharedDataType.kSharedDataInt);
                this.store_skill_id_int_index_ = MSharedData.CreateIndexByName(pb_data.StoreSkillId.Name, MSharedDataType.kSharedDataInt);
                return true;
            }

            return false;
        }
        public override bool CheckData(object data)
        {
            var nodeData = (PbLocal.MAIHasExistSkill)data;
            // A skill id supplied by a shared variable is accepted without checks. A literal id
            // must be a non-negative integer present in SkillTable.
            if (!string.IsNullOrEmpty(nodeData.SkillId.Name))
            {
                return true;
            }
            bool boolResult = int.TryParse(nodeData.SkillId.Value, out int vi);
            if (!boolResult || vi < 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAIHasExistSkill结点skill_id配置的{0}数值不合法！", nodeData.SkillId.Value));
                return false;
            }
            if (SkillTable.singleton.GetById(vi) == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAIHasExistSkill结点skill_id配置的{0}数值在表中不存在！", nodeData.SkillId.Value));
                return false;
            }

            return true;
        }
	}
}
