/*
 * Runs the native AIFindTargetByHatredLimitLevel node as a Behavior Designer action. It exposes no
 * variables, so the NodeArgs it hands over keeps whatever its constructor set. The node still
 * receives the tree's shared data, and OnUpdate maps its boolean result to Success or Failure.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("根据仇恨等级限制筛选目标")]
    public class AIFindTargetByHatredLimitLevel : Action
    {
        ROGameLibs.AIFindTargetByHatredLimitLevel node = null;
        ROGameLibs.ROObject entity = null;
        ROGameLibs.AIFindTargetByHatredLimitLevel.NodeArgs args = null;
        public override void OnAwake()
        {
            var brtree = gameObject.GetComponent<DebugBehaviorTree>();
            entity = brtree?.CppEntity as ROGameLibs.ROObject;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIFindTargetByHatredLimitLevel();
            node.SetShareData(brtree.GetShared());
            args = new ROGameLibs.AIFindTargetByHatredLimitLevel.NodeArgs();
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        /// <summary>
        /// Fails at once if OnAwake found no entity; otherwise the node's true or false decides the
        /// status.
        /// </summary>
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
