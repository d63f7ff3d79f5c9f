/*
 * Drives the same-named ZalnoRel node from a behavior tree. OnAwake looks up the entity once by
 * the numeric game object name and configures the node with check_time. Every OnUpdate runs
 * node.Update on the entity and turns its bool into Success or Failure.
 */
using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("获取队长攻击目标的节点")]
    [TaskCategory("A_Client")]
    public class MAIAutoFollowGetCaptainTargets : Action
    {
        [Tooltip("检测目标超时失效时间（浮点，秒）")]
        public SharedFloat check_time;
        private ZalnoRel.MAIAutoFollowGetCaptainTargets node = null;
        private MEntity entity = null;
        private ZalnoRel.MAIAutoFollowGetCaptainTargets.MNodeArgs args;
        public override void OnAwake()
        {
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                return;
            }
            node = new ZalnoRel.MAIAutoFollowGetCaptainTargets();
            args = new ZalnoRel.MAIAutoFollowGetCaptainTargets.MNodeArgs();
            // args is set only here, and OnUpdate passes nothing new to the node, so later ticks
            // reuse this one argument object.
            args.check_time = check_time.swigValue;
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
