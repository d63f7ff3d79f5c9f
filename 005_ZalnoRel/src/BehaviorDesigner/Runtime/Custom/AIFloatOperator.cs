/*
 * Passes an operator choice and three float variables to the native AIFloatOperator node, and the
 * node's boolean result becomes this action's status. OnAwake fills NodeArgs with oper_type and
 * with the values and names of float1, float2 and store_result. It then binds them to a node that
 * shares the tree's data, and OnUpdate runs that node on the cached entity each tick.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("浮点数运算")]
    public class AIFloatOperator : Action
    {
        [Tooltip("操作类型")]
        public ROGameLibs.NumberOperatorType oper_type;
        [Tooltip("浮点数1")]
        public SharedFloat float1;
        [Tooltip("浮点数2")]
        public SharedFloat float2;
        [Tooltip("结果保存在这里")]
        public SharedFloat store_result;
        ROGameLibs.AIFloatOperator node = null;
        ROGameLibs.ROObject entity = null;
        ROGameLibs.AIFloatOperator.NodeArgs args = null;
        public override void OnAwake()
        {
            var brtree = gameObject.GetComponent<DebugBehaviorTree>();
            entity = brtree?.CppEntity as ROGameLibs.ROObject;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIFloatOperator();
            node.SetShareData(brtree.GetShared());
            args = new ROGameLibs.AIFloatOperator.NodeArgs();
            args.oper_type = this.oper_type;
            args.float1 = this.float1.swigValue;
            args.float1_NAME = float1.Name == null ? "" : float1.Name;
            args.float2 = this.float2.swigValue;
            args.float2_NAME = float2.Name == null ? "" : float2.Name;
            // store_result is sent with both its value and its name, in the same way as the two
            // inputs.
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
            // node is non-null here, because OnAwake creates it whenever it sets entity.
            var ret = node.Update(entity);
            if (ret == false)
                return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
