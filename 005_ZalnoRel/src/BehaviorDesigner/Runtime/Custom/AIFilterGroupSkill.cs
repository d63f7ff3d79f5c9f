/*
 * A behavior tree action that filters a skill group down to the skills that can be cast, through a
 * native node. OnAwake binds the native entity and sets up the node with shared data and
 * arguments. OnUpdate runs the node and maps its result to Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AIFilterGroupSkill")]
    [TaskCategory("A_Server")]

    public class AIFilterGroupSkill : Action
    {
        /// <summary>
        /// Packed by name only; no long value is read from it.
        /// </summary>
        [Tooltip("目标uuid")]
        public SharedLong target_uuid;
        [Tooltip("使用技能组别")]
        public SharedInt group_id;
        /// <summary>
        /// The list is sent with its current value as well as its name.
        /// </summary>
        [Tooltip("可释放的技能")]
        public SharedLongList store_skills;
        //------------------------------
        private ROGameLibs.AIFilterGroupSkill node;
        private ROGameLibs.ROObject input;
        private ROGameLibs.AIFilterGroupSkill.NodeArgs args;
        // 任务开始时调用一次
        public override void OnAwake()
        {
            // With no DebugBehaviorTree or entity the task returns early and later fails on each
            // update.
            input = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (input == null)
            {
                return;
            }
            node = new ROGameLibs.AIFilterGroupSkill();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIFilterGroupSkill.NodeArgs();
            args.target_uuid_NAME = target_uuid.Name??"";
            // group_id and store_skills each give their value and name; target_uuid gives only its
            // name.
            args.group_id = group_id.swigValue;
            args.group_id_NAME = group_id.Name??"";
            args.store_skills = store_skills.swigValue;
            args.store_skills_NAME = store_skills.Name??"";
            // The node gets shared data before these arguments.
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // 任务执行到这里被调用
        public override TaskStatus OnUpdate()
        {
            // input is checked first, since node is only created alongside a non-null input.
            if (input == null)
            {
                return TaskStatus.Failure;
            }
            if (node.Update(input) == false)
            {
                return TaskStatus.Failure;
            }

            // The outcome is decided on this tick; Running is never returned.
            return TaskStatus.Success;
        }
    }
}
