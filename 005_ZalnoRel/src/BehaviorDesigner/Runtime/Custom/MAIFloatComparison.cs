/*
 * Lets a behavior tree compare two float values through the ZalnoRel float-comparison node.
 * OnAwake resolves the entity from the game object's name and gives the node float_a, float_b and
 * comparison_type. OnUpdate returns Success if node.Update yields true, and Failure otherwise.
 */
using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("比较两个float数值的大小")]
    [TaskCategory("A_Client")]
    public class MAIFloatComparison : Action
    {
        [Tooltip("第一个浮点数")]
        public SharedFloat float_a;
        [Tooltip("第二个浮点数")]
        public SharedFloat float_b;
        /// <summary>
        /// comparison_type is a plain enum field chosen in the inspector, so unlike the two floats
        /// it is assigned without swigValue.
        /// </summary>
        [Tooltip("比较方式")]
        public ZalnoRel.ComparisonType comparison_type;
        private ZalnoRel.MAIFloatComparison node = null;
        private MEntity entity = null;
        private ZalnoRel.MAIFloatComparison.MNodeArgs args;
        public override void OnAwake()
        {
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                return;
            }
            node = new ZalnoRel.MAIFloatComparison();
            args = new ZalnoRel.MAIFloatComparison.MNodeArgs();
            args.float_a = float_a.swigValue;
            args.float_b = float_b.swigValue;
            args.comparison_type = comparison_type;
            node.SetNodeArgs(args);
        }
        public override TaskStatus OnUpdate()
        {
            if (null == entity)
            {
                return TaskStatus.Failure;
            }
            // Update takes the entity even though the compared values come from args, so a missing
            // entity fails the task before any comparison runs.
            if (false == node.Update(entity))
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
