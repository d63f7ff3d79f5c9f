/*
 * A behavior-tree condition that succeeds when the entity in a shared transform slot carries one
 * given buff state. ReadArgsFromPb resolves shared-data indices for the target and the buff-state
 * variable, and it stores the literal state as an int. Update reads both values through those
 * indices on each tick. CheckData validates the editor data first: the target variable must be
 * named, and the buff-state value must parse as a BuffStateType.
 */
using UnityEngine;
using Google.Protobuf;
using MoonCommonLib;
using TALNEVEX;
using ROGameLibs;

namespace ZalnoRel
{
    [NodeComment("检测目标是否含有变量中描述的buffstate,有返回true")]
    public class MAICheckBuffState : MAINodeAction
    {
        public class MNodeArgs
        {
            [NodeComment("要检测的目标")]
            public MEntity target;
            [NodeComment("buffstate枚举值")]
            public int buff_state;
        }

        public MNodeArgs args_;
        /// <summary>
        /// Stays uint.MaxValue until ReadArgsFromPb derives it from the Target variable name.
        /// </summary>
        private uint target_transform_index = uint.MaxValue;
        /// <summary>
        /// Derived from the BuffState variable name. args_.buff_state is the literal passed
        /// alongside it when the value is read.
        /// </summary>
        private uint buff_state_int_index = uint.MaxValue;

        public MAICheckBuffState()
        {
            args_ = new MNodeArgs
            {
                target = null,
                buff_state = 0,
            };
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAICheckBuffState>.Release(this);
        }

        public override bool Update(MEntity unit)
        {
            MPlayer player = unit as MPlayer;
            MSharedData sharedData = player.AIComp.GetSharedData();
            MEntity target = sharedData.GetTransformByIndex(target_transform_index);
            // The shared int is passed with args_.buff_state as its second argument, and the
            // result is cast back to BuffStateType.
            BuffStateType buffStateValue = (BuffStateType)sharedData.GetIntByIndex(buff_state_int_index, args_.buff_state);
            // A missing target, or one without a Buff component, makes the node fail and does not
            // throw.
            if (null == target || null == target.Buff)
            {
                return false;
            }

            // The same value is given as both bounds of the range, so the check covers this single
            // state.
            return target.Buff.HasBuffStateInTheRange(buffStateValue, buffStateValue);
        }

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (null == obj)
            {
                return false;
            }
            var msg = (PbLocal.BehaviorNodeData)obj;
            var pb_data = msg.MaicheckBuffState;

            this.target_transform_index = MSharedData.CreateIndexByName(pb_data.Target.Name, MSharedDataType.kSharedDataTransform);

            // Enum.Parse throws when Value is empty, even if a variable name is set. Like CheckData,
            // it accepts the value as an enum name or number.
            this.args_.buff_state = (int)(BuffStateType)System.Enum.Parse(typeof(BuffStateType), pb_data.BuffState.Value);
            this.buff_state_int_index = MSharedData.CreateIndexByName(pb_data.BuffState.Name, MSharedDataType.kSharedDataInt);
            return true;
        }

        public override bool CheckData(object data)
        {
            var nodeData = (PbLocal.MAICheckBuffState)data;

            // Target has no literal value to fall back on, so an empty variable name is rejected.
            if (string.IsNullOrEmpty(nodeData.Target.Name))
            {
                MSingleton<MDebug>.singleton.AddErrorLog("MAICheckBuffState结点target未配置！");
                return false;
            }

            // The parsed enum is discarded. Only success matters, and a failure is logged here so
            // that ReadArgsFromPb's Enum.Parse does not throw later.
            bool boolResult = System.Enum.TryParse(nodeData.BuffState.Value, out BuffStateType vEnum);
            if (!boolResult)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAICheckBuffState结点buff_state配置的{0}数值不合法！", nodeData.BuffState.Value));
                return false;
            }

            return true;
        }
    }
}
