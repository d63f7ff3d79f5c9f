/*
 * A behavior tree action that runs a fade-in/fade-out through a native node. OnAwake resolves the
 * native entity, builds the node and gives it shared data and the timing and target arguments.
 * OnUpdate runs the node once per tick and returns Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("AIFadeInOut")]
    public class AIFadeInOut : Action
    {
        /// <summary>
        /// Millisecond count, as its tooltip says, sent with its value and name.
        /// </summary>
        [Tooltip("毫秒数")]
        public SharedInt time;
        /// <summary>
        /// For this single player id only the name is packed, and the same goes for the targets
        /// list below.
        /// </summary>
        [Tooltip("玩家id")]
        public SharedLong target_uuid;
        [Tooltip("复数玩家")]
        public SharedLongList targets;
        /// <summary>
        /// Mode selector sent as a value; its tooltip lists 0 as fade in then out.
        /// </summary>
        [Tooltip("0:渐入渐出")]
        public SharedInt in_out;
        [Tooltip("渐入时间(毫秒)")]
        public SharedInt in_time;
        [Tooltip("渐出时间(毫秒)")]
        public SharedInt out_time;
        //------------------------------
        private ROGameLibs.AIFadeInOut node;
        private ROGameLibs.ROObject input;
        private ROGameLibs.AIFadeInOut.NodeArgs args;
        // 任务开始时调用一次
        public override void OnAwake()
        {
            // Null when DebugBehaviorTree or its entity is absent; OnAwake then builds nothing.
            input = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (input == null)
            {
                return;
            }
            node = new ROGameLibs.AIFadeInOut();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIFadeInOut.NodeArgs();
            // Each int passes its value read now plus its name, with an empty string standing in
            // for a null name.
            args.time = time.swigValue;
            args.time_NAME = time.Name??"";
            // target_uuid and targets get names but no values; time, in_out, in_time and out_time
            // get both.
            args.target_uuid_NAME = target_uuid.Name??"";
            args.targets_NAME = targets.Name??"";
            args.in_out = in_out.swigValue;
            args.in_out_NAME = in_out.Name??"";
            args.in_time = in_time.swigValue;
            args.in_time_NAME = in_time.Name??"";
            args.out_time = out_time.swigValue;
            args.out_time_NAME = out_time.Name??"";
            // All arguments are filled in before this single call, after SetShareData.
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // 任务执行到这里被调用
        public override TaskStatus OnUpdate()
        {
            if (input == null)
            {
                return TaskStatus.Failure;
            }
            // A false result from the node gives Failure, and Running is never returned.
            if (node.Update(input) == false)
            {
                return TaskStatus.Failure;
            }

            return TaskStatus.Success;
        }
    }
}
