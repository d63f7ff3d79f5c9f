/*
 * Behavior tree action that hands an AI event to a native node. On awake it looks up the owner's
 * native entity, creates the native node, passes it the tree's shared data and packs each shared
 * variable's value and name into a NodeArgs. Each tick calls the native Update and turns its
 * boolean into Success or Failure, so this task never reports Running. If no entity is found at
 * awake, setup stops there and every later tick fails.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("发送AI事件")]
    public class AISendEvent : Action
    {
        [Tooltip("发送目标类型 [0场景AI，]")]
        public SharedInt target_type;

        [Tooltip("事件名")]
        public SharedString event_type;

        [Tooltip("发送延迟时间")]
        public SharedFloat delaty_time;

        [Tooltip("可携带的浮点参数")]
        public SharedFloat float_arg;

        [Tooltip("可携带的整形参数")]
        public SharedInt int_arg;

        /// <summary>
        /// These three fields stay null when OnAwake returns early; OnUpdate checks entity before
        /// it touches node.
        /// </summary>
        ROGameLibs.AISendEvent node;
        ROGameLibs.ROObject entity;

        ROGameLibs.AISendEvent.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if(entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISendEvent();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

            args = new ROGameLibs.AISendEvent.NodeArgs();
            // Each field gets both its value and its variable name; a null Name is replaced by an
            // empty string, so no name in args is null.
            args.target_type = (int)target_type.swigValue;
            args.target_type_NAME = target_type.Name ?? "";
            args.event_type = event_type.swigValue;
            args.event_type_NAME = event_type.Name ?? "";
            args.delaty_time = (float)delaty_time.swigValue;
            args.delaty_time_NAME = delaty_time.Name ?? "";
            args.float_arg = (float)float_arg.swigValue;
            args.float_arg_NAME = float_arg.Name ?? "";
            args.int_arg = (int)int_arg.swigValue;
            args.int_arg_NAME = int_arg.Name ?? "";
            // Args are built once, at awake; OnUpdate never rebuilds them.
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        public override TaskStatus OnUpdate()
        {
            if(entity == null)
            {
                return TaskStatus.Failure;
            }
            bool ret = node.Update(entity);
            return ret ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
