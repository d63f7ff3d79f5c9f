/*
 * Connects a behavior tree to the ZalnoRel skill-info node. OnAwake resolves the entity from the
 * numeric game object name and gives the node skill_id and store_skill_level. Each OnUpdate
 * returns Success when node.Update is true, and Failure when it is false or the entity is missing.
 */
using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("获取技能信息")]
    [TaskCategory("A_Client")]
    public class MAIGetSkillInfo : Action
    {
        [Tooltip("技能id")]
        public SharedInt skill_id;
        [Tooltip("保存技能等级")]
        public SharedInt store_skill_level;
        private ZalnoRel.MAIGetSkillInfo node = null;
        private MEntity entity = null;
        private ZalnoRel.MAIGetSkillInfo.MNodeArgs args;
        public override void OnAwake()
        {
            // GetEntity is asked for the id parsed from the name, so "2048" gives 2048. If no
            // entity is found, node and args stay null.
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                return;
            }
            node = new ZalnoRel.MAIGetSkillInfo();
            args = new ZalnoRel.MAIGetSkillInfo.MNodeArgs();
            args.skill_id = skill_id.swigValue;
            args.store_skill_level = store_skill_level.swigValue;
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
