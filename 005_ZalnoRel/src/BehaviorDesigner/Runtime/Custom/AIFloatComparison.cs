/*
 * Passes a NumberComparisonType and two float variables to the native AIFloatComparison node.
 * OnAwake packs cmp_type, both float values and their names into NodeArgs and attaches them to a
 * node that shares the tree's data. OnUpdate turns the node's boolean result into Success or
 * Failure, so a tree can branch on the outcome.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("浮点数比较")]
    public class AIFloatComparison : Action
    {
        [Tooltip("比较类型")]
        public ROGameLibs.NumberComparisonType cmp_type;
        [Tooltip("浮点数1")]
        public SharedFloat float1;
        [Tooltip("浮点数2")]
        public SharedFloat float2;
        ROGameLibs.AIFloatComparison node = null;
        ROGameLibs.ROObject entity = null;
        ROGameLibs.AIFloatComparison.NodeArgs args = null;
        public override void OnAwake()
        {
            var brtree = gameObject.GetComponent<DebugBehaviorTree>();
            entity = brtree?.CppEntity as ROGameLibs.ROObject;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIFloatComparison();
            node.SetShareData(brtree.GetShared());
            args = new ROGameLibs.AIFloatComparison.NodeArgs();
            args.cmp_type = this.cmp_type;
            args.float1 = this.float1.swigValue;
            args.float1_NAME = float1.Name == null ? "" : float1.Name;
            args.float2 = this.float2.swigValue;
            args.float2_NAME = float2.Name == null ? "" : float2.Name;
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
