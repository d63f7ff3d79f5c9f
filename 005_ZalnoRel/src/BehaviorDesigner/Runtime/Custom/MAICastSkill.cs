/*
 * Lets a behavior tree call the ZalnoRel skill-cast node. OnAwake resolves the entity from the
 * game object's name and gives the node skill_id. OnUpdate reports Success when node.Update
 * returns true and Failure otherwise, and never reports Running.
 */
using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Client")]
    [TaskDescription("释放指定技能")]
    public class MAICastSkill: Action
    {
        [Tooltip("释放目标")]
        public SharedTransform target;
        [Tooltip("技能ID")]
        public SharedInt skill_id;
        private ZalnoRel.MAICastSkill node = null;
        private MEntity entity = null;
        private ZalnoRel.MAICastSkill.MNodeArgs args;
        public override void OnAwake()
        {
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                return;
            }
            node = new ZalnoRel.MAICastSkill();
            args = new ZalnoRel.MAICastSkill.MNodeArgs();
            args.skill_id = skill_id.swigValue;
            node.SetNodeArgs(args);
        }
        public override TaskStatus OnUpdate()
        {
            if (null == entity)
            {
                return TaskStatus.Failure;
            }
            // Each tick calls Update again with the same entity and args, and the task finishes in
            // that one tick whatever the result.
            if (false == node.Update(entity))
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
