/*
 * Wraps the native wall-enable node as a Behavior Designer action that takes a wall id and a bool.
 * OnAwake builds the node and its arguments only when the owner has a native entity. OnUpdate
 * fails without one and otherwise reports the node's bool result as Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("设置墙是否有效")]
    public class AISetWallEnable : BehaviorDesigner.Runtime.Tasks.Action
    {
        [Tooltip("墙id")]
        public SharedInt wall_id;

        [Tooltip("保存墙是否生效")]
        public SharedBool wall_enable;

        ROGameLibs.AISetWallEnable node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AISetWallEnable.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISetWallEnable();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AISetWallEnable.NodeArgs();
            // Each shared variable contributes both its current swigValue and its Name, so the
            // arguments carry the value together with the variable name.
            args.wall_id = wall_id.swigValue;
            args.wall_id_NAME = wall_id.Name??"";
            args.wall_enable = wall_enable.swigValue;
            args.wall_enable_NAME = wall_enable.Name??"";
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
