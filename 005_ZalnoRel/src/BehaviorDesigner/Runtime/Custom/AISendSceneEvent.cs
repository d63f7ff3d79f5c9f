using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("发送事件给场景")]
    public class AISendSceneEvent : Action
    {
        [Tooltip("事件名")]
        public SharedString event_type;

        [Tooltip("发送延迟时间(秒)")]
        public SharedFloat delay_time;

        [Tooltip("可携带的浮点参数")]
        public SharedFloat float_arg;

        [Tooltip("可携带的整形参数")]
        public SharedInt int_arg;

        [Tooltip("Entity UUID")]
        public SharedLong entity_uuid;


        ROGameLibs.AISendSceneEvent node;
        ROGameLibs.ROObject entity;

        ROGameLibs.AISendSceneEvent.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if(entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISendSceneEvent();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

            args = new ROGameLibs.AISendSceneEvent.NodeArgs();
            args.event_type = event_type.swigValue;
            args.event_type_NAME = event_type.Name ?? "";
            // Delay, float and int are converted with casts before they are stored.
            args.delay_time = (float)delay_time.swigValue;
            args.delay_time_NAME = delay_time.Name ?? "";
            args.float_arg = (float)float_arg.swigValue;
            args.float_arg_NAME = float_arg.Name ?? "";
            args.int_arg = (int)int_arg.swigValue;
            args.int_arg_NAME = int_arg.Name ?? "";
            // For entity_uuid only the variable name is stored; its value is not copied into args.
            args.entity_uuid_NAME = entity_uuid.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        public override TaskStatus OnUpdate()
        {
            if(entity == null)
            {
                return TaskStatus.Failure;
            }
            bool ret = node.Update(entity);
            // The same args built at awake are used on every call.
            return ret ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
