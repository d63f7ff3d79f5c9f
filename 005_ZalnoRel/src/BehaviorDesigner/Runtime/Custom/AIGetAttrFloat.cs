/*
 * Links the native AIGetAttrFloat node to Behavior Designer through an int variable and a float
 * variable, each passed as value plus name. OnAwake creates the node with the tree's shared data.
 * Each OnUpdate runs it against the entity and maps its boolean result to Success or Failure.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("")]
    public class AIGetAttrFloat : Action
    {
        [Tooltip("")]
        public SharedInt attr_type;
        [Tooltip("")]
        public SharedFloat store_result;
        ROGameLibs.AIGetAttrFloat node = null;
        ROGameLibs.ROObject entity = null;
        ROGameLibs.AIGetAttrFloat.NodeArgs args = null;
        public override void OnAwake()
        {
            var brtree = gameObject.GetComponent<DebugBehaviorTree>();
            // The as-cast leaves entity null when CppEntity is missing or of another type, and the
            // guard below then skips all node setup.
            entity = brtree?.CppEntity as ROGameLibs.ROObject;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIGetAttrFloat();
            node.SetShareData(brtree.GetShared());
            args = new ROGameLibs.AIGetAttrFloat.NodeArgs();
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
