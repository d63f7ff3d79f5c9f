/*
 * Runs a native string-setting node as a Behavior Designer action, passing it an input variable
 * and a store variable. When the owner has no native entity, OnAwake skips setup and OnUpdate then
 * fails on every tick. Otherwise the node's bool result decides Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("AISetString")]
    public class AISetString : BehaviorDesigner.Runtime.Tasks.Action
    {
        [Tooltip("输入值")]
        public SharedString value;

        [Tooltip("保存值")]
        public SharedString store_value;

        ROGameLibs.AISetString node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AISetString.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISetString();
            // This second GetComponent is reached only if the first one found the component,
            // because a missing component leaves entity null and returns above.
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AISetString.NodeArgs();
            args.value = value.swigValue;
            args.value_NAME = value.Name??"";
            args.store_value = store_value.swigValue;
            args.store_value_NAME = store_value.Name??"";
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
