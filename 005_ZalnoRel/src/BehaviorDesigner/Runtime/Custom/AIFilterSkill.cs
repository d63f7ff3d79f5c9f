/*
 * A behavior tree action that filters the skills about to be cast through a native node, with
 * optional range and cooldown checks. OnAwake resolves the entity, builds the node and packs the
 * target and both check flags. OnUpdate runs the node and reports Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("过滤将要释放的技能")]

    public class AIFilterSkill : Action
    {
        /// <summary>
        /// Only this target's variable name is passed to the node.
        /// </summary>
        [Tooltip("释放目标")]
        public SharedTransform target;
        /// <summary>
        /// Bool flag, passed as value and name; the CD flag below is handled the same way.
        /// </summary>
        [Tooltip("是否检查攻击范围")]
        public SharedBool use_attack_field;
        [Tooltip("是否检查技能CD")]
        public SharedBool use_cd_check;
        //------------------------------
        private ROGameLibs.AIFilterSkill node;
        private ROGameLibs.ROObject input;
        private ROGameLibs.AIFilterSkill.NodeArgs args;
        // 任务开始时调用一次
        public override void OnAwake()
        {
            // Null if the owner lacks DebugBehaviorTree or its entity; OnAwake then stops and node
            // stays unset.
            input = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (input == null)
            {
                return;
            }
            node = new ROGameLibs.AIFilterSkill();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIFilterSkill.NodeArgs();
            args.target_NAME = target.Name??"";
            // The flag values are copied once here, and changes made after OnAwake are not copied
            // into args by this code.
            args.use_attack_field = use_attack_field.swigValue;
            args.use_attack_field_NAME = use_attack_field.Name??"";
            args.use_cd_check = use_cd_check.swigValue;
            args.use_cd_check_NAME = use_cd_check.Name??"";
            // Every argument is filled before this call, after SetShareData.
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // 任务执行到这里被调用
        public override TaskStatus OnUpdate()
        {
            if (input == null)
            {
                return TaskStatus.Failure;
            }
            // false from the node means Failure; the action never returns Running.
            if (node.Update(input) == false)
            {
                return TaskStatus.Failure;
            }

            return TaskStatus.Success;
        }
    }
}
