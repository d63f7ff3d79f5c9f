/*
 * Wraps the native team-notice node as a Behavior Designer action that takes a message id and a
 * side selector. OnAwake creates and configures the node once. OnUpdate runs it against the
 * owner's native entity and turns its bool result into Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("给队友发送消息")]
    [TaskCategory("A_Server")]
    public class AIShowTeamNotice : BehaviorDesigner.Runtime.Tasks.Action
    {
        [Tooltip("消息id")]
        public SharedInt annouce_id;

        [Tooltip("0:我方,1:敌方")]
        public SharedInt type;

        ROGameLibs.AIShowTeamNotice node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AIShowTeamNotice.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            // The node is created per task instance, so each task in a tree keeps its own native
            // node.
            node = new ROGameLibs.AIShowTeamNotice();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIShowTeamNotice.NodeArgs();
            args.annouce_id = annouce_id.swigValue;
            args.annouce_id_NAME = annouce_id.Name??"";
            // type is a SharedInt, so values outside the two in its tooltip are not rejected here
            // and reach the arguments unchanged.
            args.type = type.swigValue;
            args.type_NAME = type.Name??"";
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
