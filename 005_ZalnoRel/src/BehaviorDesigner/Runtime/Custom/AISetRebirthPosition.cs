using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("AISetRebirthPosition")]
    public class AISetRebirthPosition : Action
    {
        [Tooltip("处于动态副本中死亡复活时候选取的地图下标, 0开始")]
        public SharedInt start_index;

        ROGameLibs.AISetRebirthPosition node;
        ROGameLibs.ROObject entity;

        ROGameLibs.AISetRebirthPosition.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if(entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISetRebirthPosition();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

            args = new ROGameLibs.AISetRebirthPosition.NodeArgs();
            // No range check is done here; whatever index the variable holds is passed on
            // unchanged.
            args.start_index = start_index.swigValue;
            args.start_index_NAME = start_index.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        public override TaskStatus OnUpdate()
        {
            if(entity == null)
            {
                // Covers the early return in OnAwake, where node was never created.
                return TaskStatus.Failure;
            }
            bool ret = node.Update(entity);
            return ret ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
