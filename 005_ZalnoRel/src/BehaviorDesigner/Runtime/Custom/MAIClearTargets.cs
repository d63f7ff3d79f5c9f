/*
 * Runs the ZalnoRel target-clearing node for the entity whose id is the game object's name, with
 * an argument object that carries no fields. OnUpdate returns Success when node.Update is true,
 * and Failure when it is false or the entity is missing.
 */
using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Client")]
    [TaskDescription("清空目标列表")]
    public class MAIClearTargets: Action
    {
        private ZalnoRel.MAIClearTargets node = null;
        private MEntity entity = null;
        private ZalnoRel.MAIClearTargets.MNodeArgs args;
        public override void OnAwake()
        {
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                return;
            }
            node = new ZalnoRel.MAIClearTargets();
            args = new ZalnoRel.MAIClearTargets.MNodeArgs();
            node.SetNodeArgs(args);
        }
        public override TaskStatus OnUpdate()
        {
            if (null == entity)
            {
                return TaskStatus.Failure;
            }
            // A false from Update passes straight up to the tree as Failure, and no retry or
            // Running state is kept.
            if (false == node.Update(entity))
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
