/*
 * Exposes the native string-compare node as a Behavior Designer action. OnAwake passes both
 * strings and the result variable into the node's arguments. OnUpdate then runs the node, and the
 * task status comes only from Update's bool return, not from the comparison value.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("字符串比较")]
    public class AIStringCompare : BehaviorDesigner.Runtime.Tasks.Action
    {
        [Tooltip("字符串1")]
        public SharedString string1;

        [Tooltip("字符串2")]
        public SharedString string2;

        [Tooltip("结果保存在这里 小于-1， 等于0，大于1")]
        public SharedInt store_result;

        ROGameLibs.AIStringCompare node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AIStringCompare.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIStringCompare();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIStringCompare.NodeArgs();
            args.string1 = string1.swigValue;
            args.string1_NAME = string1.Name??"";
            args.string2 = string2.swigValue;
            args.string2_NAME = string2.Name??"";
            // store_result is passed with its current value and its name, just like the two
            // inputs.
            args.store_result = store_result.swigValue;
            args.store_result_NAME = store_result.Name??"";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
            {
                return TaskStatus.Failure;
            }
            // Equal and unequal strings both yield Success as long as Update returns true.
            if (!node.Update(entity))
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    };
}
