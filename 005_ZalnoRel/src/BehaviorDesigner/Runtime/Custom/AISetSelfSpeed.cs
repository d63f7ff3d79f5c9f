/*
 * Wraps the native self-speed node as a Behavior Designer action. OnAwake must run first to create
 * the node and hand it the speed variable's value and name. After that, each OnUpdate runs the
 * node against the owner's entity and reports Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AISetSelfSpeed")]
    [TaskCategory("A_Server")]
    public class AISetSelfSpeed : BehaviorDesigner.Runtime.Tasks.Action
    {
        [Tooltip("速度")]
        public SharedInt speed;

        ROGameLibs.AISetSelfSpeed node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AISetSelfSpeed.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISetSelfSpeed();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AISetSelfSpeed.NodeArgs();
            args.speed = speed.swigValue;
            // An unnamed shared variable has a null Name, which is stored as an empty string
            // instead.
            args.speed_NAME = speed.Name??"";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
            {
                return TaskStatus.Failure;
            }
            // node is non-null here because it is built whenever entity is set.
            if (!node.Update(entity))
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    };
}
