/*
 * Exposes the ZalnoRel buff-state check to a behavior tree. The entity comes from parsing the game
 * object's name, and buff_state is handed to the node once in OnAwake. OnUpdate turns
 * node.Update's bool into Success for true, and into Failure for false or a missing entity.
 */
using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Client")]
    [TaskDescription("检测目标是否含有变量中描述的buffstate,有返回true")]
    public class MAICheckBuffState: Action
    {
        [Tooltip("要检测的目标")]
        public SharedTransform target;
        [Tooltip("buffstate枚举值")]
        public SharedInt buff_state;
        private ZalnoRel.MAICheckBuffState node = null;
        private MEntity entity = null;
        private ZalnoRel.MAICheckBuffState.MNodeArgs args;
        public override void OnAwake()
        {
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                return;
            }
            node = new ZalnoRel.MAICheckBuffState();
            args = new ZalnoRel.MAICheckBuffState.MNodeArgs();
            // buff_state stays a plain int here, and it gets no enum conversion or range check
            // before it reaches the node.
            args.buff_state = buff_state.swigValue;
            node.SetNodeArgs(args);
        }
        public override TaskStatus OnUpdate()
        {
            if (null == entity)
            {
                return TaskStatus.Failure;
            }
            if (false == node.Update(entity))
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
