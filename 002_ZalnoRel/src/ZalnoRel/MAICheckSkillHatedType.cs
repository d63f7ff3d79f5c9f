/*
 * Condition node that succeeds when the SkillTable row for a skill id has a SkillHatedType equal
 * to a given value. Both values are read from shared-data slots created in ReadArgsFromPb, with
 * the literals parsed into args_ as defaults. A skill id absent from SkillTable makes the check
 * fail. CheckData validates the literals only when the skill id is not bound to a shared-data
 * name.
 */
using Google.Protobuf;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    [NodeCommentAttribute("判断skill_id的技能的仇恨类型是否为skill_hated_type")]
    public class MAICheckSkillHatedType : MAINodeAction
    {
        public class MNodeArgs
        {
			//技能id
			[NodeCommentAttribute("技能id")] 
			public int skill_id = 0;
			//技能仇恨类型
			[NodeCommentAttribute("技能仇恨类型")] 
			public int skill_hated_type = 0;
        };
        public MNodeArgs args_ = new MNodeArgs(){skill_id = 0, skill_hated_type = 0};

		#region SharedData
		private uint skill_id_int_index = uint.MaxValue;
		private uint skill_hated_type_int_index = uint.MaxValue;
		#endregion

        public override void Recycle()
        {
            MCommonObjectPool<MAICheckSkillHatedType>.Release(this);
        }
        public override bool Update(MEntity unit)
        {
			// A null unit fails the check before any shared data is read.
			if (unit == null)
				return false;
			MAIComponent aiComp = (unit as MPlayer).AIComp;
			MSharedData sharedData = aiComp.GetSharedData();
			int skill_id = sharedData.GetIntByIndex(skill_id_int_index, (int)args_.skill_id);
			int skill_hated_type = sharedData.GetIntByIndex(skill_hated_type_int_index, (int)args_.skill_hated_type);
			var skill_data = SkillTable.singleton.GetById(skill_id);
			if (skill_data == null)
			{
				return false;
			}
			return (skill_data.SkillHatedType == skill_hated_type);
        }
        public override bool ReadArgsFromPb(IMessage obj)
        {
			if (obj == null)
				return false;
			PbLocal.BehaviorNodeData node = (PbLocal.BehaviorNodeData)obj;
			var node_comment = node.MaicheckSkillHatedType;
			// Unparsable text leaves each argument at 0, because int.TryParse writes 0 on failure.
			int.TryParse(node_comment.SkillId.Value, out args_.skill_id);
			skill_id_int_index = MSharedData.CreateIndexByName(node_comment.SkillId.Name, MSharedDataType.kSharedDataInt);
			int.TryParse(node_comment.SkillHatedType.Value, out args_.skill_hated_type);
			skill_hated_type_int_index = MSharedData.CreateIndexByName(node_comment.SkillHatedType.Name, MSharedDataType.kSharedDataInt);
            return true;
        }

        public override bool CheckData(object data)
        {
			PbLocal.MAICheckSkillHatedType ss = (PbLocal.MAICheckSkillHatedType)data;
			// The hated-type literal is checked inside this branch too, so its validation is
			// skipped whenever the skill id has a shared-data name. Both values must parse as
			// non-negative integers, and the id must then exist in SkillTable.
			if (string.IsNullOrEmpty(ss.SkillId.Name))
			{
				int skill_id;
				if (!int.TryParse(ss.SkillId.Value, out skill_id) || skill_id < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAICheckSkillHatedType结点skill_id配置的{0}数值不合法！", ss.SkillId.Value ?? "null"));
					return false;
				}
				
				int skill_hated_type;
				if (!int.TryParse(ss.SkillHatedType.Value, out skill_hated_type) || skill_hated_type < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAICheckSkillHatedType结点skill_hated_type配置的{0}数值不合法！", ss.SkillHatedType.Value ?? "null"));
					return false;
				}
				else if (SkillTable.singleton.GetById(skill_id) == null)
				{
					MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAICheckSkillHatedType结点skill_id配置的{0}数值在表中不存在！", ss.SkillId.Value));
					return false;
				}
			}
			return true;
        }
    }
}
