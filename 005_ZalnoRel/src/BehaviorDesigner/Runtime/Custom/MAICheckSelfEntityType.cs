/*
 * Runs the ZalnoRel entity-type check for the entity whose id is this game object's name,
 * configured with the entity_type chosen in the inspector. OnUpdate gives Success when node.Update
 * returns true, and Failure when it returns false or the entity was not found.
 */
using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("entity类型检查")]
    [TaskCategory("A_Client")]
    public class MAICheckSelfEntityType : Action
    {
        [Tooltip("entity类型(玩家、怪物、npc、佣兵)")]
        public MEntityType entity_type;
        private ZalnoRel.MAICheckSelfEntityType node = null;
        private MEntity entity = null;
        private ZalnoRel.MAICheckSelfEntityType.MNodeArgs args;
        public override void OnAwake()
        {
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                return;
            }
            node = new ZalnoRel.MAICheckSelfEntityType();
            args = new ZalnoRel.MAICheckSelfEntityType.MNodeArgs();
            // entity_type is a plain MEntityType field, not a shared variable. It is therefore
            // assigned directly without swigValue and cannot be bound to a tree variable.
            args.entity_type = entity_type;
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
