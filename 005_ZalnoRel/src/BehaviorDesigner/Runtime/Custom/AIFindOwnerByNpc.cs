/*
 * Bridges the native AIFindOwnerByNpc node into a Behavior Designer action and passes it one float
 * variable and one long-list variable. OnAwake builds the node once, with the tree's shared data
 * and its arguments. Each OnUpdate calls node.Update on the cached entity and reports true as
 * Success and false as Failure.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AIFindOwnerByNpc")]
    [TaskCategory("A_Server")]
    public class AIFindOwnerByNpc : Action
    {
        [Tooltip("护送的半径")]
        public SharedFloat radius_of_center;
        [Tooltip("保存下来当前互送npc的 roles")]
        public SharedLongList store_escort_roles;
        ROGameLibs.AIFindOwnerByNpc node = null;
        ROGameLibs.ROObject entity = null;
        ROGameLibs.AIFindOwnerByNpc.NodeArgs args = null;
        public override void OnAwake()
        {
            var brtree = gameObject.GetComponent<DebugBehaviorTree>();
            // If the GameObject has no DebugBehaviorTree component, brtree is null and ?. yields
            // null, so entity stays null and every update of this task fails.
            entity = brtree?.CppEntity as ROGameLibs.ROObject;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIFindOwnerByNpc();
            node.SetShareData(brtree.GetShared());
            args = new ROGameLibs.AIFindOwnerByNpc.NodeArgs();
            args.radius_of_center = this.radius_of_center.swigValue;
            args.radius_of_center_NAME = radius_of_center.Name == null ? "" : radius_of_center.Name;
            args.store_escort_roles = this.store_escort_roles.swigValue;
            // A null variable name is sent as an empty string, so this code never hands the native
            // argument a null name.
            args.store_escort_roles_NAME = store_escort_roles.Name == null ? "" : store_escort_roles.Name;
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        public override TaskStatus OnUpdate()
        {
            if (entity == null)
            {
                return TaskStatus.Failure;
            }
            var ret = node.Update(entity);
            if (ret == false)
                return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
