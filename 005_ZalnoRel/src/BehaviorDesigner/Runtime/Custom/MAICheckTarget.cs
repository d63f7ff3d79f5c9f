/*
 * Drives the ZalnoRel target check from a behavior tree. OnAwake resolves the entity named by the
 * game object and fills one argument object with a camp filter, an hp comparison, a buff-id test
 * and a buff-state test. It then gives that object to the node. OnUpdate runs node.Update on the
 * entity and returns Success only when it yields true.
 */
using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Client")]
    [TaskDescription("检查当前目标（1、更新目标 2、检查是否合法）")]
    public class MAICheckTarget: Action
    {
        /// <summary>
        /// camp_type, hp_value_type and hp_cmp_type are plain enum fields set in the inspector,
        /// while every other setting here is a shared variable read through swigValue.
        /// </summary>
        [Tooltip("阵营类型(敌人、友方、自己)")]
        public MCampType camp_type;
        [Tooltip("是否过滤血量")]
        public SharedBool is_filter_hp;
        [Tooltip("值类型(hp血量 、hp百分比)")]
        public ZalnoRel.MAICheckTarget.MHPValueType hp_value_type;
        [Tooltip("比较类型")]
        public MNumberComparisonType hp_cmp_type;
        [Tooltip("右值")]
        public SharedFloat hp_right_value;
        [Tooltip("是否过滤buff")]
        public SharedBool is_filter_buff;
        [Tooltip("buff_id")]
        public SharedInt buff_id;
        [Tooltip("true:判断拥有 false:判断没有")]
        public SharedBool has_or_not;
        [Tooltip("是否过滤buffState")]
        public SharedBool is_filter_buff_state;
        [Tooltip("buff_state")]
        public SharedInt buff_state;
        [Tooltip("true:判断拥有buffState false:判断没有buffState")]
        public SharedBool has_or_not_buff_state;
        private ZalnoRel.MAICheckTarget node = null;
        private MEntity entity = null;
        private ZalnoRel.MAICheckTarget.MNodeArgs args;
        public override void OnAwake()
        {
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                return;
            }
            node = new ZalnoRel.MAICheckTarget();
            args = new ZalnoRel.MAICheckTarget.MNodeArgs();
            args.camp_type = camp_type;
            // Every argument is assigned into args whatever the is_filter_* flags say. For
            // example, with is_filter_hp false, hp_value_type, hp_cmp_type and hp_right_value are
            // still passed, and what the node does with them is up to the node.
            args.is_filter_hp = is_filter_hp.swigValue;
            args.hp_value_type = hp_value_type;
            args.hp_cmp_type = hp_cmp_type;
            args.hp_right_value = hp_right_value.swigValue;
            args.is_filter_buff = is_filter_buff.swigValue;
            args.buff_id = buff_id.swigValue;
            args.has_or_not = has_or_not.swigValue;
            args.is_filter_buff_state = is_filter_buff_state.swigValue;
            args.buff_state = buff_state.swigValue;
            args.has_or_not_buff_state = has_or_not_buff_state.swigValue;
            // SetNodeArgs runs once, after all eleven fields of args are assigned.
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
