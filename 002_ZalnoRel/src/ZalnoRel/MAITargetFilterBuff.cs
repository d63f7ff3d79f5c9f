/*
 * Narrows the AI component's target list to entities that have, or lack, a given buff, and writes
 * the result back as the new list. ReadArgsFromPb reads the defaults from a protobuf node config
 * and registers shared-data indices, so values stored at runtime under those names can take the
 * place of the configured defaults in Update. CheckData validates the config first: a buff id
 * bound to a shared-data name is accepted as is, while a literal id must be a non-negative integer
 * whose derived table row exists.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf;
using MoonCommon;
using MoonCommonLib;
using UnityEngine;


namespace ZalnoRel
{
    [NodeComment("过滤buff")]
    public class MAITargetFilterBuff : MAINodeAction
    {
        [Serializable]
        public class MNodeArgs
        {
            [NodeComment("buff_id")]
            public int buff_id;

            [NodeComment("true:判断拥有 false:判断没有")]
            public bool has_or_not;
        };

        public MNodeArgs args_;

        /// <summary>
        /// These stay uint.MaxValue until ReadArgsFromPb assigns an index; Update passes them to
        /// the shared data together with the configured fallback values.
        /// </summary>
        private uint buff_id_int_index_ = uint.MaxValue;
        private uint has_or_not_bool_index_ = uint.MaxValue;


        public MAITargetFilterBuff()
        {
            args_ = new MNodeArgs {buff_id = 0, has_or_not = false};
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAITargetFilterBuff>.Release(this);
        }

        public override bool Update(MEntity unit)
        {
            var share_data = (unit as MPlayer).AIComp.GetSharedData();
            List<MEntity> targets = (unit as MPlayer).AIComp.GetTargets();
            // An empty list is left as it is and still counts as success.
            if (targets.Count <= 0)
                return true;

            var buff_id = share_data.GetIntByIndex(buff_id_int_index_, args_.buff_id);
            var has_or_not = share_data.GetBoolByIndex(has_or_not_bool_index_, args_.has_or_not);

            var new_targets = MListPool<MEntity>.Get();
            new_targets.Clear();
            for (int i = 0; i < targets.Count; ++i)
            {
                // A target is kept when HasBuff agrees with has_or_not: true keeps holders of the
                // buff, false keeps those without it. An empty result is still written back, and
                // Update returns true.
                if ((has_or_not && targets[i].HasBuff(buff_id)) ||
                    (!has_or_not && !targets[i].HasBuff(buff_id)))
                {
                    new_targets.Add(targets[i]);
                }
            }

            (unit as MPlayer).AIComp.SetTargets(new_targets);
            // The pooled list goes back to the pool only after SetTargets has been handed the
            // filtered entries.
            MListPool<MEntity>.Release(new_targets);

            return true;
        }

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (obj != null)
            {
                var order = (PbLocal.BehaviorNodeData) obj;
                var args = order.MaitargetFilterBuff;

                // TryParse leaves buff_id at 0 for a non-integer value instead of throwing, while
                // bool.Parse throws on anything that is not a boolean literal.
                int.TryParse(args.BuffId.Value, out args_.buff_id);
                args_.has_or_not = bool.Parse(args.HasOrNot.Value);

                buff_id_int_index_ = MSharedData.CreateIndexByName( args.BuffId.Name, MSharedDataType.kSharedDataInt );
                has_or_not_bool_index_ = MSharedData.CreateIndexByName(args.HasOrNot.Name, MSharedDataType.kSharedDataBool);

                return true;
            }
            else return false;
        }


        public override bool CheckData(object data)
        {
            var args = (PbLocal.MAITargetFilterBuff) data;
            // When the buff id is bound to a shared-data name, its literal value is not validated.
            if (!string.IsNullOrEmpty(args.BuffId.Name)) return true;

            if (!int.TryParse(args.BuffId.Value, out int buffId) || buffId < 0)
            {
                MDebug.singleton.AddErrorLog(string.Format("MAITargetFilterBuff结点Buff_id配置的{0}数值不合法！", args.BuffId.Value ?? "null"));
                return false;
            }
            // The table is keyed by buff id times 100 plus 1; for example, buff id 25 looks up row
            // 2501.
            int buff_state = buffId * 100 + 1;
            var tableValue = BuffTable.singleton.GetById(buff_state);
            if (tableValue == null)
            {
                MDebug.singleton.AddErrorLog(string.Format("MAITargetFilterBuff结点Buff_id配置的{0}数值在表中不存在！", args.BuffId.Value));
                return false;
            }
            return true;
        }
    }
}
