/*
 * Hands the ZalnoRel entity-position node the entity named by this game object and the shared
 * position variable's value. Every OnUpdate then runs node.Update on that entity, giving Success
 * for true and Failure for false or a missing entity.
 */
using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("获取单位坐标")]
    [TaskCategory("A_Client")]
    public class MAIEntityPosition : Action
    {
        [Tooltip("")]
        public SharedUnityVector3 position;
        private ZalnoRel.MAIEntityPosition node = null;
        private MEntity entity = null;
        private ZalnoRel.MAIEntityPosition.MNodeArgs args;
        public override void OnAwake()
        {
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                return;
            }
            node = new ZalnoRel.MAIEntityPosition();
            args = new ZalnoRel.MAIEntityPosition.MNodeArgs();
            // position is read from the shared variable only here in OnAwake, and OnUpdate does
            // not touch it again.
            args.position = position.swigValue;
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
