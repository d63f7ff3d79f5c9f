/*
 * Exposes the native tip-message node as a Behavior Designer action. OnAwake fills the arguments
 * with a string-table key, a tip type, a colour, a recipient type and a target, then gives them to
 * the node. OnUpdate runs the node on each tick and reports Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("给玩家发条消息显示")]
    public class AIShowTipToRoleInView : BehaviorDesigner.Runtime.Tasks.Action
    {
        [Tooltip("对应string table 中的key")]
        public SharedString string_table_key;

        [Tooltip("显示tip的类型")]
        public ShowTipType show_tip_type;

        [Tooltip("颜色")]
        public SharedInt color;

        [Tooltip("消息发送目标类型")]
        public AINodeAction.SendTargetType send_target_type;

        [Tooltip("目标")]
        public SharedTransform target;

        ROGameLibs.AIShowTipToRoleInView node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AIShowTipToRoleInView.NodeArgs args;

        /// <summary>
        /// Everything OnUpdate needs is set here. If the owner lacks a DebugBehaviorTree or its
        /// entity is null, nothing is built.
        /// </summary>
        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIShowTipToRoleInView();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIShowTipToRoleInView.NodeArgs();
            args.string_table_key = string_table_key.swigValue;
            args.string_table_key_NAME = string_table_key.Name??"";
            // show_tip_type and send_target_type are plain enum fields, assigned directly with no
            // variable name.
            args.show_tip_type = show_tip_type;
            args.color = color.swigValue;
            args.color_NAME = color.Name??"";
            args.send_target_type = send_target_type;
            // target is a SharedTransform and contributes only its name.
            args.target_NAME = target.Name??"";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
            {
                return TaskStatus.Failure;
            }
            if (!node.Update(entity))
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    };
}
