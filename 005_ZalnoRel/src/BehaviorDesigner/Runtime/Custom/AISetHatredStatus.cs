using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("设置仇恨开关")]
    [TaskCategory("A_Server")]
    public class AISetHatredStatus : Action
    {
        [Tooltip("开关")]
        public ROGameLibs.AISetHatredStatus.HartedStatus value;

        ROGameLibs.AISetHatredStatus node;
        ROGameLibs.ROObject entity;

        ROGameLibs.AISetHatredStatus.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if(entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISetHatredStatus();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

            args = new ROGameLibs.AISetHatredStatus.NodeArgs();
            // The setting is a plain enum field, not a shared variable, so no variable name is
            // passed.
            args.value = value;
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        public override TaskStatus OnUpdate()
        {
            if(entity == null)
            {
                return TaskStatus.Failure;
            }
            bool ret = node.Update(entity);
            // Never Running; one call gives a final result.
            return ret ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
