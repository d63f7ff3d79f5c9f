/*
 * Condition node that compares an entity's HP, absolute or as a percent, against a right-hand
 * value using MAIDefine.CompareValue. The entity is the running unit or, when is_self is false,
 * the target from shared data. Before comparing, the left value is written to the store_left_value
 * slot, so other nodes can read it from shared data. Float literals are parsed with the invariant
 * culture, so they read the same whatever the system locale.
 */
using System.Globalization;
using Google.Protobuf;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    [NodeCommentAttribute("血量属性比较")]
    public class MAISelfCompareByHP : MAINodeAction
    {
		/// <summary>
		/// Selects which HP attribute becomes the left operand. kHP_Percent has the value 1, which
		/// CheckData's 0..100 bound relies on.
		/// </summary>
		public enum MHPValueType : int
		{
			kHP_Value,
			kHP_Percent,
		}
        public class MNodeArgs
        {
			//是否自己
			[NodeCommentAttribute("是否自己")] 
			public bool is_self = false;
			//目标
			[NodeCommentAttribute("目标")] 
			public MEntity target = null;
			//值类型(hp血量 、hp百分比)
			[NodeCommentAttribute("值类型(hp血量 、hp百分比)")] 
			public MHPValueType hp_value_type = MHPValueType.kHP_Value;
			//比较类型
			[NodeCommentAttribute("比较类型")] 
			public MNumberComparisonType hp_cmp_type;
			//右值
			[NodeCommentAttribute("右值")] 
			public float right_value = 0.0f;
			//保存左值结果
			[NodeCommentAttribute("保存左值结果")] 
			public float store_left_value = 0.0f;
        };
        public MNodeArgs args_ = new MNodeArgs(){is_self = false, target = null, hp_value_type = MHPValueType.kHP_Value, hp_cmp_type = MNumberComparisonType.kCmpTypeLessThan, right_value = 0.0f, store_left_value = 0.0f};

		#region SharedData
		private uint is_self_bool_index_ = uint.MaxValue;
		private uint target_transform_index_ = uint.MaxValue;
		private uint right_value_float_index_ = uint.MaxValue;
		private uint store_left_value_float_index_ = uint.MaxValue;
		#endregion

        public override void Recycle()
        {
            MCommonObjectPool<MAISelfCompareByHP>.Release(this);
        }
        public override bool Update(MEntity unit)
        {
			MSharedData sharedData = (unit as MPlayer).AIComp.GetSharedData();
			MEntity target = unit;
			bool is_self = sharedData.GetBoolByIndex(is_self_bool_index_, args_.is_self);
			if (is_self == false)
			{
				target = sharedData.GetTransformByIndex(target_transform_index_);
			}
			if (target == null) return false;
			// An hp_value_type outside the enum leaves left at 0.
			float left = 0, right = 0;
			switch (args_.hp_value_type)
			{
				case (MHPValueType.kHP_Value): 
				{
					left = target.AttrComp.HP;
					break;
				}
				case (MHPValueType.kHP_Percent): 
				{
					left = target.AttrComp.HPPercent;
					break;
				}
			}
			// The shared-data slot wins; args_.right_value is only the fallback.
			right = sharedData.GetFloatByIndex(right_value_float_index_, args_.right_value);
			// The left value is stored whether or not the comparison below succeeds.
			sharedData.SetFloatByIndex(store_left_value_float_index_, left);
			return MAIDefine.CompareValue(args_.hp_cmp_type, left, right);
        }
        public override bool ReadArgsFromPb(IMessage obj)
        {
			if (obj != null)
			{
				PbLocal.BehaviorNodeData node = (PbLocal.BehaviorNodeData)obj;
				var node_comment = node.MaiselfCompareByHp;
				bool.TryParse(node_comment.IsSelf.Value, out args_.is_self);
				// AllowThousands permits group separators, so "1,000" parses as 1000 under the
				// invariant culture.
				float.TryParse(node_comment.RightValue.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out args_.right_value);
				float.TryParse(node_comment.StoreLeftValue.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out args_.store_left_value);
				args_.hp_cmp_type = (MNumberComparisonType)node_comment.MNumberComparisonTypehpCmpType;
				args_.hp_value_type = (MHPValueType)node_comment.MHPValueTypehpValueType;
				is_self_bool_index_ = MSharedData.CreateIndexByName(node_comment.IsSelf.Name, MSharedDataType.kSharedDataBool);
				target_transform_index_ = MSharedData.CreateIndexByName(node_comment.Target.Name, MSharedDataType.kSharedDataTransform);
				right_value_float_index_ = MSharedData.CreateIndexByName(node_comment.RightValue.Name, MSharedDataType.kSharedDataFloat);
				store_left_value_float_index_ = MSharedData.CreateIndexByName(node_comment.StoreLeftValue.Name, MSharedDataType.kSharedDataFloat);
				return true;
			}
			return false;
        }

        public override bool CheckData(object data)
        {
			PbLocal.MAISelfCompareByHP ss = (PbLocal.MAISelfCompareByHP)data;
			bool b;
			float bb;
			b = float.TryParse(ss.RightValue.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out bb);
			// The right value must parse and be non-negative; in percent mode (type 1) it must
			// also be at most 100. Example: 150 passes for absolute HP but is rejected as a
			// percent. This runs even when RightValue is bound to a shared-data name.
			if (!b || bb < 0 || ss.MHPValueTypehpValueType == 1 && bb > 100)
			{
				MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAISelfCompareByHP结点RightValue配置的{0}数值不合法！", ss.RightValue.Value ?? "null"));
				return false;
			}
			
			return true;
        }
    }
}
