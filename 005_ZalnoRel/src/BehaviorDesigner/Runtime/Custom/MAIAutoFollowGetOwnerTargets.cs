/*
 * Runs the same-named ZalnoRel node for the entity named by this game object, with an argument
 * object that carries no fields from this task. Each OnUpdate returns Success when node.Update is
 * true and Failure otherwise.
 */
using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("获取攻击主人的目标的节点")]
    [TaskCategory("A_Client")]
    public class MAIAutoFollowGetOwnerTargets : Action
    {
        private ZalnoRel.MAIAutoFollowGetOwnerTargets node = null;
        private MEntity entity = null;
        private ZalnoRel.MAIAutoFollowGetOwnerTargets.MNodeArgs args;
        public override void OnAwake()
        {
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                // Returning here leaves node null, which is why OnUpdate must test entity before
                // calling node.Update.
                return;
            }
            node = new ZalnoRel.MAIAutoFollowGetOwnerTargets();
            args = new ZalnoRel.MAIAutoFollowGetOwnerTargets.MNodeArgs();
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
