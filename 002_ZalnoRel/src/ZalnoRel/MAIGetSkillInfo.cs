/*
 * A behavior-tree action that looks up a skill through the player's auto slots and writes its
 * level into a shared int. The skill id is read from a shared int, with the configured literal
 * passed alongside it. Update fails when the player info returns no skill for that id, and the
 * output then stays unchanged. CheckData verifies a literal skill id against SkillTable.
 */
using UnityEngine;
using Google.Protobuf;
using MoonCommonLib;
using TALNEVEX;
using MIBELIX;
namespace ZalnoRel
{
    [NodeComment("获取技能信息")]
    public class MAIGetSkillInfo : MAINodeAction
    {
		public class MNodeArgs
		{
            [NodeComment("技能id")]
            public int skill_id;
            [NodeComment("保存技能等级")]
            public int store_skill_level;
		}
		
		public MNodeArgs args_;

        private uint skill_id_int_index = uint.MaxValue;
        private uint store_skill_level_int_index = uint.MaxValue;
		public MAIGetSkillInfo()
		{
			args_ = new MNodeArgs
			{
                skill_id = 0,
                store_skill_level = 0,
			};
		}

		public override void Recycle()
		{
			MCommonObjectPool<MAIGetSkillInfo>.Release(this);
		}
		
		public override bool Update(MEntity unit)
		{
			MPlayer player = unit as MPlayer;
            MSharedData sharedData = player.AIComp.GetSharedData();
            int skillId = sharedData.GetIntByIndex(skill_id_int_index, args_.skill_id);

            // The skill comes from the auto-slot lookup, so a skill that is known but not slotted
            // returns null and the node fails.
            MSkillInfo skillInfo = MSingleton<MPlayerInfo>.singleton.GetSkillInfoFromAutoSlot(skillId);
            if(skillInfo == null)
            {
                return false;
            }

            // The level is written only on success.
            sharedData.SetIntByIndex(store_skill_level_int_index, skillInfo.lv);
			return true;
		}


        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (null == obj)
            {
                return false;
            }
            var msg = (PbLocal.BehaviorNodeData)obj;
            var pb_data = msg.MaigetSkillInfo;

            // As in the sibling nodes, TryParse leaves a field at 0 when its Value is empty or
            // non-numeric, as when a shared variable name supplies it.
            int.TryParse(pb_data.SkillId.Value, out this.args_.skill_id);
            this.skill_id_int_index = MSharedData.CreateIndexByName(pb_data.SkillId.Name, MSharedDataType.kSharedDataInt);

            int.TryParse(pb_data.StoreSkillLevel.Value, out this.args_.store_skill_level);
            this.store_skill_level_int_index = MSharedData.CreateIndexByName(pb_data.StoreSkillLevel.Name, MSharedDataType.kSharedDataInt);

            return true;
        }

        public override bool CheckData(object data)
        {
            var nodeData = (PbLocal.MAIGetSkillInfo)data;
            // When a shared variable supplies the id, no literal is checked, because its value is
            // only known at run time.
            if (!string.IsNullOrEmpty(nodeData.SkillId.Name))
            {
                return true;
            }

            // A literal id must be a non-negative integer with a row in SkillTable.
            bool boolResult = int.TryParse(nodeData.SkillId.Value, out int vi);
            if (!boolResult || vi < 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAIGetSkillInfo结点skill_id配置的{0}数值不合法！", nodeData.SkillId.Value));
                return false;
            }
            if (SkillTable.singleton.GetById(vi) == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAIGetSkillInfo结点skill_id配置的{0}数值在表中不存在！", nodeData.SkillId.Value));
                return false;
            }
            return true;
        }
    }
}
