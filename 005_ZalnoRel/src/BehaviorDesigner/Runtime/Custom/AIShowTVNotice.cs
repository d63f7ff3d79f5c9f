/*
 * Exposes the native TV-notice node as a Behavior Designer action. OnAwake fills its arguments
 * with the audience enum, an optional single recipient, the notice config id, extra content, an
 * outlook id and a list of role ids, then hands them to the node. OnUpdate runs the node on each
 * tick and returns Success or Failure from its bool result.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("TV 公告")]
    public class AIShowTVNotice : BehaviorDesigner.Runtime.Tasks.Action
    {
        [Tooltip("发给谁")]
        public AINodeAction.SendTargetType who_can_see;

        /// <summary>
        /// send_target contributes only its name to the arguments, not a value.
        /// </summary>
        [Tooltip("如果是单个人，是谁")]
        public SharedTransform send_target;

        [Tooltip("TV配置ID")]
        public SharedInt annouce_id;

        [Tooltip("附加内容")]
        public SharedString content;

        [Tooltip("外观类型")]
        public SharedInt outlook_id;

        [Tooltip("互送npc的roles")]
        public SharedLongList list_roles;

        ROGameLibs.AIShowTVNotice node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AIShowTVNotice.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIShowTVNotice();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIShowTVNotice.NodeArgs();
            args.who_can_see = who_can_see;
            args.send_target_NAME = send_target.Name??"";
            args.annouce_id = annouce_id.swigValue;
            args.annouce_id_NAME = annouce_id.Name??"";
            args.content = content.swigValue;
            args.content_NAME = content.Name??"";
            args.outlook_id = outlook_id.swigValue;
            args.outlook_id_NAME = outlook_id.Name??"";
            // list_roles is a SharedLongList, and its swigValue and name go in the same way as the
            // scalar fields.
            args.list_roles = list_roles.swigValue;
            args.list_roles_NAME = list_roles.Name??"";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
            {
                return TaskStatus.Failure;
            }
            // Update always receives the entity found in OnAwake, so if the owner only gains a
            // native entity later, the task still fails here.
            if (!node.Update(entity))
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    };
}
