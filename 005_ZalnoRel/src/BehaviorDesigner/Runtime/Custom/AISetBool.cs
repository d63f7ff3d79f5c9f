using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("设置布尔值")]
    [TaskCategory("A_Server")]
    public class AISetBool : Action
    {
        [Tooltip("值")]
        public SharedBool value;

        [Tooltip("结果保存在这里")]
        public SharedBool store_result;

        ROGameLibs.AISetBool node;
        ROGameLibs.ROObject entity;

        ROGameLibs.AISetBool.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if(entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISetBool();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

            args = new ROGameLibs.AISetBool.NodeArgs();
            args.value = value.swigValue;
            args.value_NAME = value.Name ?? "";
            // store_result is packed the same way as an input: its current value and its name.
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
            // Only Success or Failure can result; there is no Running.
            return ret ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
