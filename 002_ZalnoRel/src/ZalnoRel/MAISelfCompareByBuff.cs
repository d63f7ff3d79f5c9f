/*
 * Condition node that checks whether an entity has, or lacks, a buff. The entity is the running
 * unit when is_self is true, otherwise the transform in the target shared-data slot. has_or_not
 * picks which outcome counts as success. Each argument can be bound to a shared-data name, and all
 * but target have parsed literals as defaults. CheckData validates the buff id against BuffTable
 * using a derived row id.
 */
using Google.Protobuf;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    [NodeCommentAttribute("判断自己是否有某个buff")]
    public class MAISelfCompareByBuff : MAINodeAction
    {
        public class MNodeArgs
        {
			//是否自己
			[NodeCommentAttribute("是否自己")] 
			public bool is_self = false;
			//目标
			[NodeCommentAttribute("目标")] 
			public MEntity target = null;
			//buff_id
			[NodeCommentAttribute("buff_id")] 
			public int buff_id = 0;
			[NodeCommentAttribute("true:判断拥有 false:判断没有")] 
			public bool has_or_not = false;
        };
        public MNodeArgs args_ = new MNodeArgs(){is_self = false, target = null, buff_id = 0, has_or_not = false};

		#region SharedData
		private uint is_self_bool_index_ = uint.MaxValue;
		private uint target_transform_index_ = uint.MaxValue;
		private uint buff_id_int_index_ = uint.MaxValue;
		private uint has_or_not_bool_index_ = uint.MaxValue;
		#endregion

        public override void Recycle()
        {
            MCommonObjectPool<MAISelfCompareByBuff>.Release(this);
        }
        public override bool Update(MEntity unit)
        {
			MSharedData sharedData = (unit as MPlayer).AIComp.GetSharedData();
			MEntity target = unit;
			bool is_self = sharedData.GetBoolByIndex(is_self_bool_index_, (bool)args_.is_self);
			if (is_self == false)
			{
				target = sharedData.GetTransformByIndex(target_transform_index_);
			}
			// A missing target fails the node whatever has_or_not says, so "lacks the buff" is
			// never reported for an absent entity.
			if (target == null) return false;
			int buff_id = sharedData.GetIntByIndex(buff_id_int_index_, (int)args_.buff_id);
			bool has_or_not = sharedData.GetBoolByIndex(has_or_not_bool_index_, (bool)args_.has_or_not);
			// Equivalent to has_or_not == HasBuff(buff_id). Example: has_or_not false with the
			// buff absent returns true.
			if ((  has_or_not && target.HasBuff(buff_id)) ||
				(!has_or_not && !target.HasBuff(buff_id)))
                return true;
            return false;
        }
        public override bool ReadArgsFromPb(IMessage obj)
        {
			if (obj != null)
			{
				PbLocal.BehaviorNodeData node = (PbLocal.BehaviorNodeData)obj;
				var node_comment = node.MaiselfCompareByBuff;
				// bool.TryParse accepts "true"/"false" case-insensitively; any other text leaves
				// the flag false.
				bool.TryParse(node_comment.IsSelf.Value, out args_.is_self);
				int.TryParse(node_comment.BuffId.Value, out args_.buff_id);
				bool.TryParse(node_comment.HasOrNot.Value, out args_.has_or_not);
				is_self_bool_index_ = MSharedData.CreateIndexByName(node_comment.IsSelf.Name, MSharedDataType.kSharedDataBool);
				// The target has no literal default and is always read from shared data.
				target_transform_index_ = MSharedData.CreateIndexByName(node_comment.Target.Name, MSharedDataType.kSharedDataTransform);
				buff_id_int_index_ = MSharedData.CreateIndexByName(node_comment.BuffId.Name, MSharedDataType.kSharedDataInt);
				has_or_not_bool_index_ = MSharedData.CreateIndexByName(node_comment.HasOrNot.Name, MSharedDataType.kSharedDataBool);
				return true;
			}
			return false;
        }

        public override bool CheckData(object data)
        {
			PbLocal.MAISelfCompareByBuff ss = (PbLocal.MAISelfCompareByBuff)data;
			if (string.IsNullOrEmpty(ss.BuffId.Name))
			{
				int hp;
				if (!int.TryParse(ss.BuffId.Value, out hp) || hp < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAISelfCompareByBuff结点Buff_id配置的{0}数值不合法！", ss.BuffId.Value ?? "null"));
					return false;
				}
				else
				{
					// The configured id is checked in BuffTable as id * 100 + 1. Example: buff id
					// 12 is looked up as row 1201.
					int buffid = hp * 100 + 1;
					if (BuffTable.singleton.GetById(buffid) == null)
					{
						MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAISelfCompareByBuff结点Buff_id配置的{0}数值在表中不存在！", ss.BuffId.Value));
						return false;
					}
				}
			}
			
			return true;
        }
    }
}
