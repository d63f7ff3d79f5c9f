using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("给场景Entity发送事件")]
    public class AISendEventToEntity : Action
    {
        [Tooltip("事件名称")]
        public SharedString event_name;

        [Tooltip("整数传递值")]
        public SharedInt int_args;

        [Tooltip("浮点传递值")]
        public SharedFloat float_args;

        [Tooltip("单个目标")]
        public SharedLong target_uuid;

        [Tooltip("目标组")]
        public SharedLongList target_uuid_groups;

        ROGameLibs.AISendEventToEntity node;
        ROGameLibs.ROObject entity;

        ROGameLibs.AISendEventToEntity.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            // A missing DebugBehaviorTree component and a null CppEntity both land here and skip
            // all setup.
            if(entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISendEventToEntity();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

            args = new ROGameLibs.AISendEventToEntity.NodeArgs();
            args.event_name = event_name.swigValue;
            args.event_name_NAME = event_name.Name ?? "";

            args.int_args = int_args.swigValue;
            args.int_args_NAME = int_args.Name ?? "";

            args.float_args = float_args.swigValue;
            args.float_args_NAME = float_args.Name ?? "";

            // For target_uuid and target_uuid_groups only the variable names go into args; no
            // value is read from either one.
            args.target_uuid_NAME = target_uuid.Name ?? "";
            args.target_uuid_groups_NAME = target_uuid_groups.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        public override TaskStatus OnUpdate()
        {
            if(entity == null)
            {
                return TaskStatus.Failure;
            }
            // Only Success or Failure can come back, never Running.
            bool ret = node.Update(entity);
            return ret ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
