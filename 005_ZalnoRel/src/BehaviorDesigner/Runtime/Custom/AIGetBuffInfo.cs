/*
 * Passes six variables to the native AIGetBuffInfo node: a bool, a transform by name only, an int
 * id, and three store variables holding two ints and a float. OnAwake sends the value and name of
 * every variable except the transform and binds the args to a node that shares the tree's data.
 * target's name is sent whatever is_self holds, so the native side receives both. OnUpdate runs
 * the node on the entity each tick and reports its boolean result.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("获取buff信息")]
    public class AIGetBuffInfo : Action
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
        ROGameLibs.AIGetBuffInfo node = null;
        ROGameLibs.ROObject entity = null;
        ROGameLibs.AIGetBuffInfo.NodeArgs args = null;
        public override void OnAwake()
        {
            var brtree = gameObject.GetComponent<DebugBehaviorTree>();
            entity = brtree?.CppEntity as ROGameLibs.ROObject;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIGetBuffInfo();
            node.SetShareData(brtree.GetShared());
            args = new ROGameLibs.AIGetBuffInfo.NodeArgs();
            args.is_self = this.is_self.swigValue;
            args.is_self_NAME = is_self.Name == null ? "" : is_self.Name;
            // Only target's name reaches NodeArgs; its transform value is not read here.
            args.target_NAME = target.Name == null ? "" : target.Name;
            args.buff_id = this.buff_id.swigValue;
            args.buff_id_NAME = buff_id.Name == null ? "" : buff_id.Name;
            args.store_buff_level = this.store_buff_level.swigValue;
            args.store_buff_level_NAME = store_buff_level.Name == null ? "" : store_buff_level.Name;
            args.store_buff_append_count = this.store_buff_append_count.swigValue;
            args.store_buff_append_count_NAME = store_buff_append_count.Name == null ? "" : store_buff_append_count.Name;
            args.store_buff_left_time = this.store_buff_left_time.swigValue;
            args.store_buff_left_time_NAME = store_buff_left_time.Name == null ? "" : store_buff_left_time.Name;
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        /// <summary>
        /// There is no Running status: the node's single Update call decides Success or Failure
        /// within the tick.
        /// </summary>
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
            {
                return TaskStatus.Failure;
            }
            var ret = node.Update(entity);
            if (ret == false)
                return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
