/*
 * A behavior tree action that plays an emotion through a native node. OnAwake binds the owner's
 * native entity and gives the node shared data and a packed set of arguments. Those arguments say
 * who performs the emotion, who can see it, which emotion it is and its sync type. OnUpdate runs
 * the node and maps its boolean result to Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("做表情")]
    public class AIEmotion : Action
    {
        [Tooltip("是否自己做表情")]
        public SharedBool is_self;
        /// <summary>
        /// Sent by name only and paired with is_self, going by its tooltip.
        /// </summary>
        [Tooltip("如果不是自己，那是谁？")]
        public SharedTransform target_if_not_self;
        /// <summary>
        /// Enum set in the inspector, copied directly into args.
        /// </summary>
        [Tooltip("谁能看到")]
        public AINodeAction.SendTargetType who_can_see;
        [Tooltip("那个具体的人能看到")]
        public SharedTransform role_see;
        [Tooltip("什么表情")]
        public SharedInt take_photo_status;
        /// <summary>
        /// Also a plain enum, so it is fixed per task instance and has no variable name.
        /// </summary>
        [Tooltip("表情类别")]
        public ROGameLibs.EmotionSyncType emotion_type;
        //------------------------------
        private ROGameLibs.AIEmotion node;
        private ROGameLibs.ROObject input;
        private ROGameLibs.AIEmotion.NodeArgs args;
        // 任务开始时调用一次
        public override void OnAwake()
        {
            // A missing DebugBehaviorTree or entity leaves input null, and OnAwake stops before
            // the node is built.
            input = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (input == null)
            {
                return;
            }
            node = new ROGameLibs.AIEmotion();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIEmotion.NodeArgs();
            // is_self and take_photo_status carry value and name. target_if_not_self and role_see
            // carry only their names.
            args.is_self = is_self.swigValue;
            args.is_self_NAME = is_self.Name??"";
            args.target_if_not_self_NAME = target_if_not_self.Name??"";
            args.who_can_see = who_can_see;
            args.role_see_NAME = role_see.Name??"";
            args.take_photo_status = take_photo_status.swigValue;
            args.take_photo_status_NAME = take_photo_status.Name??"";
            args.emotion_type = emotion_type;
            // All arguments are set before this call, after SetShareData.
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // 任务执行到这里被调用
        public override TaskStatus OnUpdate()
        {
            // The input check comes before node.Update, since node is null whenever input is.
            if (input == null)
            {
                return TaskStatus.Failure;
            }
            if (node.Update(input) == false)
            {
                return TaskStatus.Failure;
            }

            // Running is never returned; the action finishes within one tick.
            return TaskStatus.Success;
        }
    }
}
