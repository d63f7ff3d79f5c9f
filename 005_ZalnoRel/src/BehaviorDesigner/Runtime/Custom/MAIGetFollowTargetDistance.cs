/*
 * Runs the ZalnoRel follow-distance node for the entity whose id is this game object's name,
 * giving it follow_target_distance as its only argument in OnAwake. Each OnUpdate calls
 * node.Update on the entity and returns Success for true, and Failure for false or a missing
 * entity.
 */
using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("计算与跟随的目标之间的距离的节点")]
    [TaskCategory("A_Client")]
    public class MAIGetFollowTargetDistance : Action
    {
        [Tooltip("到跟随目标之间的距离")]
        public SharedFloat follow_target_distance;
        private ZalnoRel.MAIGetFollowTargetDistance node = null;
        private MEntity entity = null;
        private ZalnoRel.MAIGetFollowTargetDistance.MNodeArgs args;
        public override void OnAwake()
        {
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                return;
            }
            node = new ZalnoRel.MAIGetFollowTargetDistance();
            args = new ZalnoRel.MAIGetFollowTargetDistance.MNodeArgs();
            // The tooltip describes this value as the distance to the follow target, yet this task
            // only hands it to the node in args and never reads it back.
            args.follow_target_distance = follow_target_distance.swigValue;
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
