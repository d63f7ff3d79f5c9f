using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("设置浮点数")]
    public class AISetFloat : Action
    {
        [Tooltip("值")]
        public SharedFloat value;

        [Tooltip("结果保存在这里")]
        public SharedFloat store_result;

        ROGameLibs.AISetFloat node;
        ROGameLibs.ROObject entity;

        ROGameLibs.AISetFloat.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if(entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISetFloat();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

            args = new ROGameLibs.AISetFloat.NodeArgs();
            args.value = value.swigValue;
            args.value_NAME = value.Name ?? "";
            // store_result is packed the same way as value: its current content plus its name.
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
            // The boolean from Update is the only thing that decides the status.
            return ret ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
