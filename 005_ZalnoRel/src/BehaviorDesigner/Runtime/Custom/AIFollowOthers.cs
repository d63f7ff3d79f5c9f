/*
 * Hooks the native AIFollowOthers node into Behavior Designer. OnAwake copies a bool, a transform
 * name and four floats into NodeArgs. The fixed angle and radius and the max_angle and max_radius
 * pair are all assigned unconditionally, so all four are sent whatever is_random holds. The node
 * is bound to the tree's shared data, and OnUpdate reports its boolean result as Success or
 * Failure.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("跟随其他Entity移动")]
    public class AIFollowOthers : Action
    {
        [Tooltip("偏移量是否随机")]
        public SharedBool is_random;
        [Tooltip("跟随目标")]
        public SharedTransform goal;
        [Tooltip("不随机下的偏移角度")]
        public SharedFloat angle;
        [Tooltip("不随机下的保持距离")]
        public SharedFloat radius;
        [Tooltip("随机下的最大角度")]
        public SharedFloat max_angle;
        [Tooltip("随机下的最大保持距离")]
        public SharedFloat max_radius;
        ROGameLibs.AIFollowOthers node = null;
        ROGameLibs.ROObject entity = null;
        ROGameLibs.AIFollowOthers.NodeArgs args = null;
        public override void OnAwake()
        {
            var brtree = gameObject.GetComponent<DebugBehaviorTree>();
            entity = brtree?.CppEntity as ROGameLibs.ROObject;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIFollowOthers();
            node.SetShareData(brtree.GetShared());
            args = new ROGameLibs.AIFollowOthers.NodeArgs();
            args.is_random = this.is_random.swigValue;
            args.is_random_NAME = is_random.Name == null ? "" : is_random.Name;
            // goal is passed by name only; this code does not read its transform value.
            args.goal_NAME = goal.Name == null ? "" : goal.Name;
            args.angle = this.angle.swigValue;
            args.angle_NAME = angle.Name == null ? "" : angle.Name;
            args.radius = this.radius.swigValue;
            args.radius_NAME = radius.Name == null ? "" : radius.Name;
            args.max_angle = this.max_angle.swigValue;
            args.max_angle_NAME = max_angle.Name == null ? "" : max_angle.Name;
            args.max_radius = this.max_radius.swigValue;
            args.max_radius_NAME = max_radius.Name == null ? "" : max_radius.Name;
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        /// <summary>
        /// Each call runs the node again, and the task finishes within the tick with Success or
        /// Failure; it never returns Running.
        /// </summary>
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
            {
                return TaskStatus.Failure;
            }
            var ret = node.Update(entity);
            if (ret == false)
                return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
