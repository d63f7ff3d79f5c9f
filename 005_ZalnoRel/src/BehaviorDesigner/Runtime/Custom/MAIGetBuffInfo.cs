/*
 * Runs the ZalnoRel buff-info node for the entity named by this game object. OnAwake fills one
 * argument object with the is_self flag, the buff_id to look up and the three store_* variables,
 * which the tooltips say hold level, stack count and remaining time. It then hands that object to
 * the node. OnUpdate reports Success when node.Update returns true and Failure otherwise.
 */
using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Client")]
    [TaskDescription("获取buff信息")]
    public class MAIGetBuffInfo: Action
    {
        [Tooltip("是否获取自己的buff")]
        public SharedBool is_self;
        [Tooltip("如果不是自己，想要获取目标的buff")]
        public SharedTransform target;
        [Tooltip("buff id")]
        public SharedInt buff_id;
        [Tooltip("保存buff 等级")]
        public SharedInt store_buff_level;
        [Tooltip("保存 buff 堆叠层数")]
        public SharedInt store_buff_append_count;
        [Tooltip("保存 buff 剩余时间")]
        public SharedFloat store_buff_left_time;
        private ZalnoRel.MAIGetBuffInfo node = null;
        private MEntity entity = null;
        private ZalnoRel.MAIGetBuffInfo.MNodeArgs args;
        public override void OnAwake()
        {
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                return;
            }
            node = new ZalnoRel.MAIGetBuffInfo();
            args = new ZalnoRel.MAIGetBuffInfo.MNodeArgs();
            // is_self is passed as given, and according to its tooltip it chooses between this
            // entity's buffs and another target's.
            args.is_self = is_self.swigValue;
            args.buff_id = buff_id.swigValue;
            // The three store_* shared variables go through swigValue into args the same way as
            // the inputs, and this method writes nothing back to them.
            args.store_buff_level = store_buff_level.swigValue;
            args.store_buff_append_count = store_buff_append_count.swigValue;
            args.store_buff_left_time = store_buff_left_time.swigValue;
            node.SetNodeArgs(args);
        }
        public override TaskStatus OnUpdate()
        {
            if (null == entity)
            {
                return TaskStatus.Failure;
            }
            if (false == node.Update(entity))
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
