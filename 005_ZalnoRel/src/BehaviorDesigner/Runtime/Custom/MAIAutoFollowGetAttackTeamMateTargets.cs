/*
 * Wraps the same-named ZalnoRel node as a behavior-tree action. OnAwake finds the entity whose id
 * is the game object's name and gives the node the distance value. OnUpdate calls node.Update on
 * that entity and maps true to Success and false to Failure.
 */
using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("获取攻击队友的目标的节点")]
    [TaskCategory("A_Client")]
    public class MAIAutoFollowGetAttackTeamMateTargets : Action
    {
        [Tooltip("帮忙打怪物的最大距离")]
        public SharedFloat distance;
        private ZalnoRel.MAIAutoFollowGetAttackTeamMateTargets node = null;
        private MEntity entity = null;
        private ZalnoRel.MAIAutoFollowGetAttackTeamMateTargets.MNodeArgs args;
        public override void OnAwake()
        {
            // The name must parse as a ulong, so "1024" gives id 1024. Any other text makes
            // ulong.Parse throw, which leaves entity null.
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                return;
            }
            node = new ZalnoRel.MAIAutoFollowGetAttackTeamMateTargets();
            args = new ZalnoRel.MAIAutoFollowGetAttackTeamMateTargets.MNodeArgs();
            args.distance = distance.swigValue;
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
