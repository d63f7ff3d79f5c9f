/*
 * Action task that drives a native ROGameLibs.AIBuffOperator node. OnAwake creates the node and
 * gives it the DebugBehaviorTree shared data plus a NodeArgs built from the task's shared
 * variables. OnUpdate runs it against the owner's native entity each tick.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using UnityEngine.Serialization;
using ServerConfig;
using ROLibs;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("给指定目标添加Buff，删除Buff")]
	[TaskCategory("A_Server")]
	public class AIBuffOperator : Action
	{
		[Tooltip("buff的ID")]
		public SharedString buff_id;

		[Tooltip("是否给自己上buff")]
		public SharedBool is_self;

		[Tooltip("0:添加 1:移除")]
		public SharedInt operator_id;

		[Tooltip("释放者uuid 与当前行为树绑定对象校验, 若为0则默认取当前行为树对象")]
		public SharedLong firer_uuid;

		[Tooltip("接受者uuid 与当前目标校验，若为0则默认将当前目标作为释放对象")]
		public SharedLong hoster_uuid;

		private ROGameLibs.AIBuffOperator node;
		private ROGameLibs.ROObject entity;
		private ROGameLibs.AIBuffOperator.NodeArgs args;

		public override void OnAwake()
		{
			entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if(entity == null) 
				return;

			node = new ROGameLibs.AIBuffOperator();
			node.SetShareData(gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIBuffOperator.NodeArgs();
			// Each input passes its current value plus its variable name, with a null name sent as
			// an empty string.
			args.buff_id = this.buff_id.swigValue;
			args.buff_id_NAME = buff_id.Name ?? "";
			args.is_self = this.is_self.swigValue;
			args.is_self_NAME = is_self.Name ?? "";
			args.operator_id = this.operator_id.swigValue;
			args.operator_id_NAME = operator_id.Name ?? "";
			// For the two uuid inputs only the variable names are packed; no value is copied into
			// args.
			args.firer_uuid_NAME = firer_uuid.Name ?? "";
			args.hoster_uuid_NAME = hoster_uuid.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if(entity == null)
				return TaskStatus.Failure;

			// The task never returns Running: a false from the node means Failure, and true means
			// Success.
			if(!node.Update(entity))
				return TaskStatus.Failure;

			return TaskStatus.Success;
		}
	}
}
