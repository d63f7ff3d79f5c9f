/*
 * Action node that copies the level, stack count and remaining time of one buff into shared
 * variables. Update picks the entity to inspect from the is_self flag: either the unit itself or
 * the entity stored under the target transform variable. It looks the buff up by the id from
 * shared data or the literal, and writes the three values through their store indices. If the
 * target is found but lacks the buff, the outputs are zeroed and the node fails. If no valid
 * target is found, it fails without writing. ReadArgsFromPb parses each literal and creates one
 * shared-data index per argument, and CheckData checks the buff id against BuffTable.
 */
using PbLocal;
using System;
using System.Globalization;
using Google.Protobuf;
using MoonCommonLib;
namespace ZalnoRel
{
    [NodeCommentAttribute("获取buff信息", null, null)]
    public class MAIGetBuffInfo : MAINodeAction
    {
        public MAIGetBuffInfo.MNodeArgs args_;
        uint is_self_bool_index = uint.MaxValue;//是否获取自身buff信息索引
        uint target_transform_index = uint.MaxValue;//需要获取buff信息的目标
        uint buff_id_int_index = uint.MaxValue;//buff id 索引
        uint store_buff_level_int_index = uint.MaxValue;//保存buff等级
        uint store_buff_append_count_int_index = uint.MaxValue;//保存buff堆叠层数
        uint store_buff_left_time_float_index = uint.MaxValue;//保存buff剩余时间


        public MAIGetBuffInfo() : base()
        {
            args_ = new MAIGetBuffInfo.MNodeArgs();
            args_.is_self = false;
            args_.target = null;
            args_.buff_id = 0;
            args_.store_buff_level = 0;
            args_.store_buff_append_count = 0;
            args_.store_buff_left_time = 0;


        }

        public override void Recycle()
        {
            MCommonObjectPool<MAIGetBuffInfo>.Release(this);
        }

        public override bool Update(MEntity unit)
        {
            if(unit == null)
            {
                return false;
            }

            // Flag, target and buff id are all read from the shared data of the unit's player AI
            // component.
            MSharedData sharedata = (unit as MPlayer).AIComp.GetSharedData();

            MEntity target = null;
            // The is_self literal is the default for this bool lookup. A true result inspects the
            // unit itself.
            if (sharedata.GetBoolByIndex(is_self_bool_index, args_.is_self))
            {
                target = unit;
            }
            else
            {
                target = sharedata.GetTransformByIndex(target_transform_index);
            }

            // Fails without touching the output variables, so they keep whatever an earlier run
            // stored.
            if (target == null || !MEntity.ValideEntity(target))
            {
                return false;
            }

            MBuff buff = target.GetBuff(sharedata.GetIntByIndex(buff_id_int_index, args_.buff_id));

            if (buff == null)
            {
                // Zeroed before failing, so a buff the target does not carry reads as level 0, 0
                // stacks and 0 seconds left.
                sharedata.SetIntByIndex(store_buff_level_int_index, 0);
                sharedata.SetIntByIndex(store_buff_append_count_int_index, 0);
                sharedata.SetFloatByIndex(store_buff_left_time_float_index, 0);
                return false;
            }

            sharedata.SetIntByIndex(store_buff_level_int_index, buff.GetBuffLevel());
            sharedata.SetIntByIndex(store_buff_append_count_int_index, buff.AppendCount);
            sharedata.SetFloatByIndex(store_buff_left_time_float_index, buff.LeftTime);
            return true;
        }

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if(null == obj)
            {
                return false;
            }
            BehaviorNodeData data = (BehaviorNodeData)obj;
            PbLocal.MAIGetBuffInfo pbData = data.MaigetBuffInfo;
            // bool.TryParse accepts "true" or "false" in any letter case; anything else leaves
            // is_self false.
            bool.TryParse(pbData.IsSelf.Value, out args_.is_self);
            is_self_bool_index = MSharedData.CreateIndexByName(pbData.IsSelf.Name, MSharedDataType.kSharedDataBool);
            // Only the target's variable name is used, because the target is read through its
            // transform index.
            target_transform_index = MSharedData.CreateIndexByName(pbData.Target.Name, MSharedDataType.kSharedDataTransform);
            int.TryParse(pbData.BuffId.Value, out args_.buff_id);
            buff_id_int_index = MSharedData.CreateIndexByName(pbData.BuffId.Name, MSharedDataType.kSharedDataInt);
            int.TryParse(pbData.StoreBuffLevel.Value, out args_.store_buff_level);
            store_buff_level_int_index = MSharedData.CreateIndexByName(pbData.StoreBuffLevel.Name, MSharedDataType.kSharedDataInt);
            int.TryParse(pbData.StoreBuffAppendCount.Value, out args_.store_buff_append_count);
            store_buff_append_count_int_index = MSharedData.CreateIndexByName(pbData.StoreBuffAppendCount.Name, MSharedDataType.kSharedDataInt);
            float.TryParse(pbData.StoreBuffLeftTime.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out args_.store_buff_left_time);
            store_buff_left_time_float_index = MSharedData.CreateIndexByName(pbData.StoreBuffLeftTime.Name, MSharedDataType.kSharedDataFloat);
            return true;
            
        }

        public override bool CheckData(object data)
        {
            PbLocal.MAIGetBuffInfo pbData = (PbLocal.MAIGetBuffInfo)data;
            
            // A buff id coming from a named variable is not validated here.
            if (!String.IsNullOrEmpty(pbData.BuffId.Name))
                return true;

            int iBuff_id;
            if (!int.TryParse(pbData.BuffId.Value, out iBuff_id) || iBuff_id < 0)
            {
                MDebug.singleton.AddErrorLog(string.Format("MAIGetBuffInfo结点Buff_id配置的{0}数值不合法！", pbData.BuffId.Value ?? "null"));
                return false;
            }

            // The table row is looked up as id * 100 + 1. For example, a configured id of 12 is
            // checked as row 1201, and id 0 as row 1.
            int BuffId = iBuff_id * 100 + 1;
            BuffTable.RowData buff = BuffTable.singleton.GetById(BuffId);
            if (buff == null)
            {
                MDebug.singleton.AddErrorLog(string.Format("MAIGetBuffInfo结点Buff_id配置的{0}数值在表中不存在！", pbData.BuffId.Value));
                return false;
            }

            return true;
        }

        public class MNodeArgs
        {
            [NodeCommentAttribute("是否获取自己的buff", null, null)]
            public bool is_self;
            [NodeCommentAttribute("如果不是自己，想要获取目标的buff", null, null)]
            public MEntity target;
            [NodeCommentAttribute("buff id", null, null)]
            public int buff_id;
            [NodeCommentAttribute("保存buff 等级", null, null)]
            public int store_buff_level;
            [NodeCommentAttribute("保存 buff 堆叠层数", null, null)]
            public int store_buff_append_count;
            [NodeCommentAttribute("保存 buff 剩余时间", null, null)]
            public float store_buff_left_time;
            
        }
    }
}
