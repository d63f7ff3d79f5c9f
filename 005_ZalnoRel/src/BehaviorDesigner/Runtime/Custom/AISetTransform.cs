/*
 * Exposes a native transform-setting node as a Behavior Designer action with an input transform
 * and a store transform. OnAwake prepares the node once, and OnUpdate runs it on each tick and
 * maps its bool result to Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("设置transform")]
    public class AISetTransform : BehaviorDesigner.Runtime.Tasks.Action
    {
        [Tooltip("输入")]
        public SharedTransform input_target;

        [Tooltip("保存")]
        public SharedTransform store_target;

        ROGameLibs.AISetTransform node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AISetTransform.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISetTransform();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AISetTransform.NodeArgs();
            // Only the names of the two SharedTransform variables go into the arguments; no
            // swigValue is set for either.
            args.input_target_NAME = input_target.Name??"";
            args.store_target_NAME = store_target.Name??"";
            // The argument block is handed to SetNodeArgs as an untyped pointer type.
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
            {
                return TaskStatus.Failure;
            }
            if (!node.Update(entity))
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    };
}
