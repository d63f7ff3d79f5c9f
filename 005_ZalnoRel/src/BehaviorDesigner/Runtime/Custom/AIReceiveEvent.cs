/*
 * Binds a native event-receiving node to the owner's native entity and registers ten blackboard
 * variables for it to fill. Each Update call is then reported as Success or Failure. OnAwake must
 * run first, because it builds the node, attaches the shared data and packs the variables into the
 * argument struct. OnUpdate only forwards the entity to the native node.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using Behaviortree;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("接收AI事件")]
    public class AIReceiveEvent : Action
    {
        [Tooltip("保存事件名")]
        public SharedString store_event;

        [Tooltip("保存位置信息")]
        public SharedVector3 store_position;

        [Tooltip("保存朝向信息")]
        public SharedFloat store_face_degree;

        [Tooltip("保存Entity的唯一ID")]
        public SharedLong store_uuid;

        [Tooltip("保存Entity")]
        public SharedTransform store_transform;

        [Tooltip("保存等级信息")]
        public SharedInt store_level;

        [Tooltip("保存职业信息")]
        public SharedInt store_profession_id;

        [Tooltip("保存性别")]
        public SharedInt store_sex;

        [Tooltip("保存浮点参数")]
        public SharedFloat store_float_arg;

        [Tooltip("保存整形参数")]
        public SharedInt store_int_arg;

        /// <summary>
        /// node and args stay null when no native entity is found, and OnUpdate guards against this
        /// by testing entity first.
        /// </summary>
        private ROGameLibs.AIReceiveEvent node;
        private ROGameLibs.ROObject entity;
        private ROGameLibs.AIReceiveEvent.NodeArgs args;

        public override void OnAwake()
        {
            // The same component is looked up again a few lines down to get the shared data.
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIReceiveEvent();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIReceiveEvent.NodeArgs();
            // Each variable is passed as its current value together with its blackboard name, and
            // a null name is sent as an empty string.
            args.store_event = store_event.swigValue;
            args.store_event_NAME = store_event.Name ?? "";
            args.store_position = store_position.swigValue;
            args.store_position_NAME = store_position.Name ?? "";
            args.store_face_degree = store_face_degree.swigValue;
            args.store_face_degree_NAME = store_face_degree.Name ?? "";
            // store_uuid and store_transform have only their names set here, with no value.
            args.store_uuid_NAME = store_uuid.Name ?? "";
            args.store_transform_NAME = store_transform.Name ?? "";
            args.store_level = store_level.swigValue;
            args.store_level_NAME = store_level.Name ?? "";
            args.store_profession_id = store_profession_id.swigValue;
            args.store_profession_id_NAME = store_profession_id.Name ?? "";
            args.store_sex = store_sex.swigValue;
            args.store_sex_NAME = store_sex.Name ?? "";
            args.store_float_arg = store_float_arg.swigValue;
            args.store_float_arg_NAME = store_float_arg.Name ?? "";
            args.store_int_arg = store_int_arg.swigValue;
            args.store_int_arg_NAME = store_int_arg.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
			{
                return TaskStatus.Failure;
			}
			// A false result from the native node maps to Failure and true maps to Success; this
			// task has no Running state.
			if( node.Update(entity) == false )
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
