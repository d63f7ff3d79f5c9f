/*
 * Runs a native facing-adjust node that takes a single face value. OnAwake binds it to the owner's
 * native entity and shared data and packs that value. OnUpdate turns the node's Update result into
 * Success or Failure.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using Behaviortree;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("调整角度")]
    [TaskCategory("A_Server")]
    public class AIRotateYDirection : Action
    {
        [Tooltip("角度值")]
        public SharedFloat face;

        private ROGameLibs.AIRotateYDirection node;
        private ROGameLibs.ROObject entity;
        private ROGameLibs.AIRotateYDirection.NodeArgs args;

        public override void OnAwake()
        {
            // If no native entity is found, node and args are left null, and OnUpdate fails before
            // touching them.
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIRotateYDirection();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIRotateYDirection.NodeArgs();
            // face is passed as its value and its blackboard name, and a null name is sent as an
            // empty string.
            args.face = face.swigValue;
            args.face_NAME = face.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
			{
                return TaskStatus.Failure;
			}
			if( node.Update(entity) == false )
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
