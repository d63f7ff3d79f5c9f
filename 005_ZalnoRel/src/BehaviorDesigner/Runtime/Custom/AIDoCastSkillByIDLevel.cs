/*
 * A behavior tree action that casts a chosen skill id at a chosen level through a native node.
 * OnAwake resolves the entity, attaches shared data and then the packed arguments. OnUpdate maps
 * the node's boolean result to Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("释放指定技能，要求释放者配了这个技能")]
    public class AIDoCastSkillByIDLevel : Action
    {
        [Tooltip("释放目标")]
        public SharedTransform target;
        [Tooltip("技能ID")]
        public SharedString skill_id;
        [Tooltip("技能等级")]
        public SharedInt skill_level;
        //------------------------------
        private ROGameLibs.AIDoCastSkillByIDLevel node;
        private ROGameLibs.ROObject input;
        private ROGameLibs.AIDoCastSkillByIDLevel.NodeArgs args;
        // 任务开始时调用一次
        public override void OnAwake()
        {
            // A missing DebugBehaviorTree gives null here, and OnAwake then stops before node or
            // args are made.
            input = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (input == null)
            {
                return;
            }
            node = new ROGameLibs.AIDoCastSkillByIDLevel();
            // The second lookup repeats the first one; input is non-null here, so the component
            // was found.
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIDoCastSkillByIDLevel.NodeArgs();
            // The target is passed by name only, and its transform value is not packed.
            args.target_NAME = target.Name??"";
            // The id and level each pass both their current value and their variable name; a null
            // name becomes an empty string.
            args.skill_id = skill_id.swigValue;
            args.skill_id_NAME = skill_id.Name??"";
            args.skill_level = skill_level.swigValue;
            args.skill_level_NAME = skill_level.Name??"";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // 任务执行到这里被调用
        public override TaskStatus OnUpdate()
        {
            // Returning Failure here also keeps node.Update from being called on a node that was
            // never built.
            if (input == null)
            {
                return TaskStatus.Failure;
            }
            if (node.Update(input) == false)
            {
                return TaskStatus.Failure;
            }

            // Success or Failure is decided within a single tick, and Running is never returned.
            return TaskStatus.Success;
        }
    }
}
