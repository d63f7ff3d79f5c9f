/*
 * Condition node that compares two floats, each taken from a named shared variable or from a
 * literal in the node data. Update reads both values through the player's AI shared data and
 * applies the configured ComparisonType through the MCommonFunctions helpers. A type outside the
 * switch falls back to a plain a < b. ReadArgsFromPb parses both literals with the invariant
 * culture and creates the two float indices. CheckData validates a literal only when its variable
 * name is empty.
 */
using PbLocal;
using System;
using System.Globalization;
using UnityEngine;
using Google.Protobuf;
using MoonCommonLib;
namespace ZalnoRel
{
    [NodeCommentAttribute("比较两个float数值的大小", null, null)]
    public class MAIFloatComparison : MAINodeAction
    {
        public MAIFloatComparison.MNodeArgs args_;
        //第一个浮点数索引
        uint float_a_index_;

        //第二个浮点数索引
        uint float_b_index_;

        public MAIFloatComparison() : base()
        {
            // Both indices stay uint.MaxValue until ReadArgsFromPb assigns them.
            float_a_index_ = uint.MaxValue;
            float_b_index_ = uint.MaxValue;
            args_ = new MAIFloatComparison.MNodeArgs();
            args_.float_a = 0;
            args_.float_b = 0;

        }

        public override void Recycle()
        {
            MCommonObjectPool<MAIFloatComparison>.Release(this);
        }

        public override bool Update(MEntity unit)
        {
            // Shared data comes from the player's AI component, so the unit is cast to MPlayer.
            MSharedData sharedata = (unit as MPlayer).AIComp.GetSharedData();
            // Each configured literal is passed as the default for its lookup.
            float a = sharedata.GetFloatByIndex(float_a_index_, args_.float_a);
            float b = sharedata.GetFloatByIndex(float_b_index_, args_.float_b);
            switch (args_.comparison_type)
            {
                case ComparisonType.Less:
                    return MCommonFunctions.IsLess(a, b);
                case ComparisonType.Bigger:
                    return MCommonFunctions.IsGreater(a, b);
                case ComparisonType.BiggerAndEqual:
                    return MCommonFunctions.IsEqualGreater(a, b);
                case ComparisonType.LessAndEqual:
                    return MCommonFunctions.IsEqualLess(a, b);
                case ComparisonType.Equal:
                    return MCommonFunctions.IsEqual(a, b);
            }
            // Reached only when comparison_type is none of the five listed cases, for example an
            // integer outside the enum cast in ReadArgsFromPb. Then a = 2 and b = 3 gives true.
            return a < b;
        }

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if(null != obj)
            {
                BehaviorNodeData data = (BehaviorNodeData)obj;
                PbLocal.MAIFloatComparison pbData = data.MaifloatComparison;
                // AllowThousands with the invariant culture makes a literal such as "1,000.5"
                // parse as 1000.5. A failed parse leaves the value at 0.
                float.TryParse(pbData.FloatA.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out args_.float_a);
                float.TryParse(pbData.FloatB.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out args_.float_b);

                // The integer is cast without a range check, so values outside the enum reach the
                // fallback at the end of Update.
                args_.comparison_type = (ComparisonType)pbData.ComparisonTypecomparisonType;
                
                float_a_index_ = MSharedData.CreateIndexByName(pbData.FloatA.Name, MSharedDataType.kSharedDataFloat);
                float_b_index_ = MSharedData.CreateIndexByName(pbData.FloatB.Name, MSharedDataType.kSharedDataFloat);
                return true;
            }
            return false;
        }

        public override bool CheckData(object data)
        {
            PbLocal.MAIFloatComparison pbData = (PbLocal.MAIFloatComparison)data;
            // Only parsing is tested, so negative literals pass. A named variable skips the check
            // entirely.
            if (String.IsNullOrEmpty(pbData.FloatA.Name))
            {
                bool ret = float.TryParse(pbData.FloatA.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var _);
                if (!ret)
                {
                    MDebug.singleton.AddErrorLog(string.Format("MAIFloatComparison结点FloatA配置的{0}数值不合法！", pbData.FloatA.Value ?? "null"));
                    return false;
                }
            }

            if (String.IsNullOrEmpty(pbData.FloatB.Name))
            {
                bool ret = float.TryParse(pbData.FloatB.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var _);
                if (!ret)
                {
                    MDebug.singleton.AddErrorLog(string.Format("MAIFloatComparison结点FloatB配置的{0}数值不合法！", pbData.FloatB.Value ?? "null"));
                    return false;
                }
            }

            return true;

        }

        public class MNodeArgs
        {
            [NodeCommentAttribute("第一个浮点数", null, null)]
            public float float_a;
            [NodeCommentAttribute("第二个浮点数", null, null)]
            public float float_b;
            [NodeCommentAttribute("比较方式", null, null)]
            public ComparisonType comparison_type;

            public MNodeArgs()
            {
            }
        }
    }

}
