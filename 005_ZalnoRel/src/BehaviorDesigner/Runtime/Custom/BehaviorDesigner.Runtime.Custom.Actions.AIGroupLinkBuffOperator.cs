/*
 * Wraps the native AIGroupLinkBuffOperator node. OnAwake passes it a buff id, an operator id and a
 * link type by value, plus the names of an entity uuid list and a firer uuid. OnUpdate runs it
 * against the owner's entity and returns Success or Failure from its boolean result.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("AIGroupLinkBuffOperator")]
	public class AIGroupLinkBuffOperator : Action
	{
		[Tooltip("BUFF表的ID")]
		public BehaviorDesigner.Runtime.SharedInt buff_id;
		[Tooltip("加BUFF的entity的UUID")]
		public BehaviorDesigner.Runtime.SharedLongList entity_uuids;
		[Tooltip("0:添加 1:移除")]
		public BehaviorDesigner.Runtime.SharedInt operator_id;
		[Tooltip("释放者uuid 与当前行为树绑定对象校验, 若为0则默认取当前行为树对象")]
		public BehaviorDesigner.Runtime.SharedLong firer_uuid;
		[Tooltip("0：环形1：全连接")]
		public BehaviorDesigner.Runtime.SharedInt link_type;
		ROGameLibs.AIGroupLinkBuffOperator node = null;
		private ROObject entity;
		ROGameLibs.AIGroupLinkBuffOperator.NodeArgs args;

		public override void OnAwake()
		{
			entity = this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) { return; }
			node = new ROGameLibs.AIGroupLinkBuffOperator();
			node.SetShareData(this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIGroupLinkBuffOperator.NodeArgs();
			args.buff_id = buff_id.swigValue;
			args.buff_id_NAME = buff_id.Name == null ? "" : buff_id.Name;
			// entity_uuids and firer_uuid are sent by name only, so their current values are not
			// copied into args.
			args.entity_uuids_NAME = entity_uuids.Name == null ? "" : entity_uuids.Name;
			args.operator_id = operator_id.swigValue;
			args.operator_id_NAME = operator_id.Name == null ? "" : operator_id.Name;
			args.firer_uuid_NAME = firer_uuid.Name == null ? "" : firer_uuid.Name;
			// link_type, like buff_id and operator_id, is an int captured at awake.
			args.link_type = link_type.swigValue;
			args.link_type_NAME = link_type.Name == null ? "" : link_type.Name;
			
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if(entity == null)
				return TaskStatus.Failure;
			// A false native Update fails the task; there is no Running result.
			if(!node.Update(entity))
				return TaskStatus.Failure;
			return TaskStatus.Success;
		}
	}
}
