/*
 * Narrows the AI component's target list by comparing each target's defense attribute type with a
 * configured integer. The is_or_not flag chooses between keeping the matching targets and keeping
 * all the others. Both values can be replaced at runtime through shared-data indices that
 * ReadArgsFromPb registers. The filtered list replaces the targets even when it ends up empty.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf;
using MoonCommon;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    [NodeComment("过滤防御属性类型")]
    public class MAITargetFilterDefAttr : MAINodeAction
    {
        [Serializable]
        public class MNodeArgs
        {
            [NodeComment("def_attr_type")]
            public int def_attr_type;
            [NodeComment("true（选中）:判断是这个属性类型 false:判断不是这个属性类型")]
            public bool is_or_not;
        };

        public MNodeArgs args_;

        private uint def_attr_type_int_index_ = uint.MaxValue;
        private uint is_or_not_bool_index_ = uint.MaxValue;


        public MAITargetFilterDefAttr()
        {
            args_ = new MNodeArgs {def_attr_type = 0, is_or_not = false};
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAITargetFilterDefAttr>.Release(this);
        }

        public override bool Update(MEntity unit)
        {
            var share_data = (unit as MPlayer).AIComp.GetSharedData();
            List<MEntity> targets = (unit as MPlayer).AIComp.GetTargets();
            // With no targets there is nothing to filter, and Update succeeds.
            if (targets.Count <= 0)
                return true;

            var def_attr_type = share_data.GetIntByIndex(def_attr_type_int_index_, args_.def_attr_type);
            var is_or_not = share_data.GetBoolByIndex(is_or_not_bool_index_, args_.is_or_not);

            var new_targets = MListPool<MEntity>.Get();
            new_targets.Clear();
            for (int i = 0; i < targets.Count; ++i)
            {
                // Example: with def_attr_type 2 and is_or_not true, only targets whose DefType is
                // 2 stay; with is_or_not false, every target except those stays.
                if ((is_or_not && targets[i].AttrComp.DefType == def_attr_type) ||
                    (!is_or_not && !(targets[i].AttrComp.DefType == def_attr_type)))
                {
                    new_targets.Add(targets[i]);
                }
            }

            (unit as MPlayer).AIComp.SetTargets(new_targets);
            MListPool<MEntity>.Release(new_targets);

            return true;
        }

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (obj != null)
            {
                var order = (PbLocal.BehaviorNodeData) obj;
                var args = order.MaitargetFilterDefAttr;

                // int.Parse and bool.Parse throw on malformed values rather than falling back to
                // the constructor defaults.
                args_.def_attr_type = int.Parse(args.DefAttrType.Value);
                args_.is_or_not = bool.Parse(args.IsOrNot.Value);

                def_attr_type_int_index_ = MSharedData.CreateIndexByName(args.DefAttrType.Name, MSharedDataType.kSharedDataInt);
                is_or_not_bool_index_ = MSharedData.CreateIndexByName(args.IsOrNot.Name, MSharedDataType.kSharedDataBool);
                return true;
            }
            else return false;
        }
    }
}
