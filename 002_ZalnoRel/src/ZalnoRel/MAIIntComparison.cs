/*
 * Condition node that compares two integers with a configured operator and returns the result.
 * Each operand is read from its shared-data slot when named, falling back to the literal parsed in
 * ReadArgsFromPb. The operator field is named hp_cmp_type, but here it compares the two plain
 * integers. CheckData only verifies that unnamed operands parse as integers.
 */
using Google.Protobuf;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    [NodeCommentAttribute("整数比较")]
    public class MAIIntComparison : MAINodeAction
    {
        public class MNodeArgs
        {
			//比较类型
			[NodeCommentAttribute("比较类型")] 
			public MNumberComparisonType hp_cmp_type;
			//整数1
			[NodeCommentAttribute("整数1")] 
			public int int1 = 0;
			//整数2
			[NodeCommentAttribute("整数2")] 
			public int int2 = 0;
        };
        public MNodeArgs args_ = new MNodeArgs(){hp_cmp_type = MNumberComparisonType.kCmpTypeEqualTo, int1 = 0, int2 = 0};

		#region SharedData
		private uint int1_int_index = uint.MaxValue;
		private uint int2_int_index = uint.MaxValue;
		#endregion

        public override void Recycle()
        {
            MCommonObjectPool<MAIIntComparison>.Release(this);
        }
        public override bool Update(MEntity unit)
        {
			if (unit == null)
				return false;
			MAIComponent aiComp = (unit as MPlayer).AIComp;
			MSharedData sharedData = aiComp.GetSharedData();
			int int1 = sharedData.GetIntByIndex(int1_int_index, (int)args_.int1);
			int int2 = sharedData.GetIntByIndex(int2_int_index, (int)args_.int2);
			// Example: kCmpTypeLessOrEqualTo with int1 3 and int2 3 returns true. An enum value
			// outside the six cases falls through to false.
			switch (args_.hp_cmp_type)
			{
				case (MNumberComparisonType.kCmpTypeLessThan): return int1 < int2;
				case (MNumberComparisonType.kCmpTypeLessOrEqualTo): return int1 <= int2;
				case (MNumberComparisonType.kCmpTypeEqualTo): return int1 == int2;
				case (MNumberComparisonType.kCmpTypeNotEqualTo): return int1 != int2;
				case (MNumberComparisonType.kCmpTypeGreaterOrEqualTo): return int1 >= int2;
				case (MNumberComparisonType.kCmpTypeGreaterTo): return int1 > int2;
			}
			return false;
        }
        public override bool ReadArgsFromPb(IMessage obj)
        {
			if (obj == null)
				return false;
			PbLocal.BehaviorNodeData node = (PbLocal.BehaviorNodeData)obj;
			var node_comment = node.MaiintComparison;
			// The raw proto number is cast to the enum without a range check; an unknown value
			// reaches the false fallback in Update.
			args_.hp_cmp_type = (MNumberComparisonType)node_comment.MNumberComparisonTypehpCmpType;
			int.TryParse(node_comment.Int1.Value, out args_.int1);
			int1_int_index = MSharedData.CreateIndexByName(node_comment.Int1.Name, MSharedDataType.kSharedDataInt);
			int.TryParse(node_comment.Int2.Value, out args_.int2);
			int2_int_index = MSharedData.CreateIndexByName(node_comment.Int2.Name, MSharedDataType.kSharedDataInt);
            return true;
        }

        public override bool CheckData(object data)
        {
			PbLocal.MAIIntComparison ss = (PbLocal.MAIIntComparison)data;
			// Negative numbers are allowed here; only text that does not parse as an int is
			// rejected.
			if (string.IsNullOrEmpty(ss.Int1.Name))
			{
				int hp;
				if (!int.TryParse(ss.Int1.Value, out hp))
				{
					MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAIIntComparison结点FloatA配置的{0}数值不合法！", ss.Int1.Value ?? "null"));
					return false;
				}
			}
			
			if (string.IsNullOrEmpty(ss.Int2.Name))
			{
				int x;
				if (!int.TryParse(ss.Int2.Value, out x))
				{
					MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAIIntComparison结点FloatB配置的{0}数值不合法！", ss.Int2.Value ?? "null"));
					return false;
				}
			}
			
			return true;
        }
    }
}
