/*
 * Binds the native AIGetAttrInt node to a Behavior Designer action through two int variables, each
 * passed as value and name. OnAwake sets up the node and its arguments once. OnUpdate runs the
 * node on the cached entity and returns Success on true, and Failure on false or when no entity
 * exists.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("")]
    public class AIGetAttrInt : Action
    {
        [Tooltip("")]
        public SharedInt attr_type;
        [Tooltip("")]
        public SharedInt store_result;
        ROGameLibs.AIGetAttrInt node = null;
        ROGameLibs.ROObject entity = null;
        ROGameLibs.AIGetAttrInt.NodeArgs args = null;
        public override void OnAwake()
        {
            var brtree = gameObject.GetComponent<DebugBehaviorTree>();
            entity = brtree?.CppEntity as ROGameLibs.ROObject;
            if (entity == null)
            {
                return;
            }
            // The node is created only after an entity is found, which is why OnUpdate can call it
            // after checking entity alone.
            node = new ROGameLibs.AIGetAttrInt();
            node.SetShareData(brtree.GetShared());
            args = new ROGameLibs.AIGetAttrInt.NodeArgs();
            args.attr_type = this.attr_type.swigValue;
            args.attr_type_NAME = attr_type.Name == null ? "" : attr_type.Name;
            args.store_result = this.store_result.swigValue;
            args.store_result_NAME = store_result.Name == null ? "" : store_result.Name;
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
