/*
 * Runs the ZalnoRel node that looks up an auto-slot skill tree name. OnAwake finds the entity from
 * the numeric game object name and passes slot_index and tree_name to the node. OnUpdate maps
 * node.Update's true to Success and false to Failure.
 */
using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Client")]
    [TaskDescription("获取自动技能槽技能树名字")]
    public class MAIGetAutoSlotSkillTreeName : Action
    {
        /// <summary>
        /// No range check happens in this task, so a slot_index outside 0-5 still reaches the node
        /// unchanged.
        /// </summary>
        [Tooltip("槽位id(0-5)")]
        public SharedInt slot_index;
        [Tooltip("保存AI树名字")]
        public SharedString tree_name;
        private ZalnoRel.MAIGetAutoSlotSkillTreeName node = null;
        private MEntity entity = null;
        private ZalnoRel.MAIGetAutoSlotSkillTreeName.MNodeArgs args;
        public override void OnAwake()
        {
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                return;
            }
            node = new ZalnoRel.MAIGetAutoSlotSkillTreeName();
            args = new ZalnoRel.MAIGetAutoSlotSkillTreeName.MNodeArgs();
            args.slot_index = slot_index.swigValue;
            // tree_name goes into args the same way as slot_index, even though its tooltip names
            // it as the place where the result is saved.
            args.tree_name = tree_name.swigValue;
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
