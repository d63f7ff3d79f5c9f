/*
 * Narrows the AI component's target list by comparing each target's HP, either absolute or as a
 * percentage, against a threshold with a configurable comparison. The threshold can be replaced at
 * runtime through a shared-data float that ReadArgsFromPb registers by name. CheckData rejects
 * thresholds that are negative or, for percentages, above 100. Update always replaces the targets
 * with the filtered list and returns true, even when no target passes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Google.Protobuf;
using MoonCommon;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.AI;

namespace ZalnoRel
{
    [NodeComment("过滤血量")]
    public class MAITargetFilterHP : MAINodeAction
    {
        /// <summary>
        /// Selects which HP figure is compared; these values match the integer carried in the
        /// protobuf config, where 1 means percent.
        /// </summary>
        public enum MHPValueType
        {
            kHP_Value = 0,
            kHP_Percent = 1,
        };

        [Serializable]
        public class MNodeArgs
        {
            [NodeComment("值类型(hp血量 、hp百分比)")]
            public MHPValueType hp_value_type;

            [NodeComment("比较类型")]
            public MNumberComparisonType hp_cmp_type;

            [NodeComment("右值")]
            public float right_value;
        };

        public MNodeArgs args_;

        private uint right_value_float_index_ = uint.MaxValue;


        public MAITargetFilterHP()
        {
            args_ = new MNodeArgs
            {
                hp_value_type = MHPValueType.kHP_Value,
                right_value = 0,
                hp_cmp_type = MNumberComparisonType.kCmpTypeLessThan
            };
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAITargetFilterHP>.Release(this);
        }

        public override bool Update(MEntity unit)
        {
            var share_data = (unit as MPlayer).AIComp.GetSharedData();

            // The configured right_value is passed as the fallback for the shared-data lookup.
            var right_value = share_data.GetFloatByIndex(right_value_float_index_, args_.right_value);

            List<MEntity> new_targets = MListPool<MEntity>.Get();
            new_targets.Clear();
            List<MEntity> targets = (unit as MPlayer).AIComp.GetTargets();
            for (int i = 0; i < targets.Count; ++i)
            {
                // Starting at 0 means an hp_value_type outside the enum compares as zero HP.
                float value = 0;
                switch (args_.hp_value_type)
                {
                    case MHPValueType.kHP_Value:
                        value = targets[i].AttrComp.HP;
                        break;
                    case MHPValueType.kHP_Percent:
                        value = targets[i].AttrComp.HPPercent;
                        break;
                }

                // The target's value is passed as the left operand and the threshold as the right,
                // with hp_cmp_type choosing the comparison.
                if (MAIDefine.CompareValue(args_.hp_cmp_type, value, right_value))
                {
                    new_targets.Add(targets[i]);
                }
            }
            (unit as MPlayer).AIComp.SetTargets(new_targets);

            // The list is cleared before release so the pooled list holds no entity references.
            new_targets.Clear();
            MListPool<MEntity>.Release(new_targets);
            return true;
        }

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (obj != null)
            {
                var order = (PbLocal.BehaviorNodeData) obj;
                var args = order.MaitargetFilterHp;

                // The invariant culture makes a decimal point parse the same way whatever the
                // device locale.
                args_.right_value = float.Parse(args.RightValue.Value, CultureInfo.InvariantCulture);

                args_.hp_value_type = (MHPValueType)args.MHPValueTypehpValueType;
                args_.hp_cmp_type = (MNumberComparisonType)args.MHPValueTypehpValueType;

                right_value_float_index_ = MSharedData.CreateIndexByName( args.RightValue.Name, MSharedDataType.kSharedDataFloat );

                return true;
            }
            else return false;

        }// end of public override bool ReadArgsFromPb(IMessage obj)

        public override bool CheckData(object data)
        {
            var args = (PbLocal.MAITargetFilterHP)data;
            bool parsed = float.TryParse(args.RightValue.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out float right_value);
            // Example: RightValue 150 passes when hp_value_type is 0 but fails for percent type 1;
            // -5 or unparsable text fails for both.
            if (!parsed || right_value < 0f || (args.MHPValueTypehpValueType == 1 && right_value > 100f))
            {
                MDebug.singleton.AddErrorLog(string.Format(
                    "MAITargetFilterHP结点RightValue配置的{0}数值不合法！", args.RightValue.Value ?? "null"));
                return false;
            }

            return true;
        }
    }
}
