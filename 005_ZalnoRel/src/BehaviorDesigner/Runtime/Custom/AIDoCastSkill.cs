/*
 * A behavior tree action that casts a skill through a native ROGameLibs node. OnAwake finds the
 * owner's native entity, builds the node, hands it the tree's shared data and then its packed
 * arguments. OnUpdate runs the node against that entity on each tick.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("释放技能")]
    [TaskCategory("A_Server")]
    public class AIDoCastSkill : Action
    {
        [Tooltip("目标")]
        public SharedTransform target;
        [Tooltip("释放方式")]
        public ROGameLibs.AIDoCastSkill.CastSkillType cast_type;
        //------------------------------
        private ROGameLibs.AIDoCastSkill node;
        /// <summary>
        /// Entity that node.Update works on; a null value marks the task as unusable.
        /// </summary>
        private ROGameLibs.ROObject input;
        private ROGameLibs.AIDoCastSkill.NodeArgs args;
        // 任务开始时调用一次
        public override void OnAwake()
        {
            // Stays null when the owner has no DebugBehaviorTree or that component has no entity.
            // The early return then also leaves node unset.
            input = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (input == null)
            {
                return;
            }
            node = new ROGameLibs.AIDoCastSkill();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIDoCastSkill.NodeArgs();
            // For the target only the shared variable's name is packed, with an empty string when
            // the name is null.
            args.target_NAME = target.Name??"";
            // cast_type is a plain enum field, so it is fixed per task instance and carries no
            // name.
            args.cast_type = cast_type;
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // 任务执行到这里被调用
        public override TaskStatus OnUpdate()
        {
            // This check also guards node, which exists only when input was found.
            if (input == null)
            {
                return TaskStatus.Failure;
            }
            if (node.Update(input) == false)
            {
                return TaskStatus.Failure;
            }

            // Running is never returned, so the action finishes on the tick it runs.
            return TaskStatus.Success;
        }
    }
}
