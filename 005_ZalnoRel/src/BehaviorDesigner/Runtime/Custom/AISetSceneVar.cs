/*
 * Bridges a native scene-variable node into Behavior Designer as an action. OnAwake binds the node
 * to the owner's native entity and shared data, then packs key, value and type into its arguments.
 * OnUpdate runs the node on each tick and turns its bool result into Success or Failure, so the
 * task never reports Running.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("修改或保存变量到场景")]
    public class AISetSceneVar : BehaviorDesigner.Runtime.Tasks.Action
    {
        [Tooltip("变量名")]
        public SharedString key;

        [Tooltip("变量值")]
        public SharedString value;

        [Tooltip("变量类型")]
        public VarType var_type;

        ROGameLibs.AISetSceneVar node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AISetSceneVar.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            // With no native entity the node is never built. OnUpdate's entity check then keeps
            // the null node from being used.
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISetSceneVar();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AISetSceneVar.NodeArgs();
            args.key = key.swigValue;
            args.key_NAME = key.Name??"";
            args.value = value.swigValue;
            args.value_NAME = value.Name??"";
            // var_type is a plain enum field, not a shared variable, so it has no name to pass.
            args.var_type = var_type;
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
