using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("设置整数")]
    public class AISetInt : Action
    {
        [Tooltip("值")]
        public SharedInt value;

        [Tooltip("结果保存在这里")]
        public SharedInt store_result;

        ROGameLibs.AISetInt node;
        ROGameLibs.ROObject entity;

        ROGameLibs.AISetInt.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if(entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISetInt();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

            args = new ROGameLibs.AISetInt.NodeArgs();
            args.value = value.swigValue;
            args.value_NAME = value.Name ?? "";
            // store_result goes in like an input, with its current value and its name.
            args.store_result = store_result.swigValue;
            args.store_result_NAME = store_result.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        public override TaskStatus OnUpdate()
        {
            if(entity == null)
            {
                return TaskStatus.Failure;
            }
            bool ret = node.Update(entity);
            // Args built at awake are reused on every tick.
            return ret ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
