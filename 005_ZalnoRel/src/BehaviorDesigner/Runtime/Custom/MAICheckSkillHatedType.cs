/*
 * Connects a behavior tree to the ZalnoRel skill hate-type check. OnAwake resolves the entity from
 * the numeric game object name and passes skill_id and skill_hated_type to the node. Each OnUpdate
 * reports Success if node.Update returns true, and Failure otherwise.
 */
using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("判断skill_id的技能的仇恨类型是否为skill_hated_type")]
    [TaskCategory("A_Client")]
    public class MAICheckSkillHatedType: Action
    {
        [Tooltip("技能id")]
        public SharedInt skill_id;
        [Tooltip("技能仇恨类型")]
        public SharedInt skill_hated_type;
        private ZalnoRel.MAICheckSkillHatedType node = null;
        private MEntity entity = null;
        private ZalnoRel.MAICheckSkillHatedType.MNodeArgs args;
        public override void OnAwake()
        {
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                return;
            }
            node = new ZalnoRel.MAICheckSkillHatedType();
            args = new ZalnoRel.MAICheckSkillHatedType.MNodeArgs();
            // Both values are set before the single SetNodeArgs call, which hands the node the
            // filled args object.
            args.skill_id = skill_id.swigValue;
            args.skill_hated_type = skill_hated_type.swigValue;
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
