/*
 * Wraps the native AINewGroupSequenceList node, configured with a list name, a mode (per the
 * tooltip, 1 is base attribute, 2 is threat and 3 is distance), a direction flag and an attribute
 * category. OnAwake sends these once. OnUpdate calls Update on the owner's native entity and
 * returns Failure when it is false or when no entity was found.
 */
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("AINewGroupSequenceList")]
	public class AINewGroupSequenceList : Action
	{
		[Tooltip("组")]
		public SharedLongList store_entitys;
		[Tooltip("1:基础属性 2:仇恨 3:距离")]
		public SharedInt type;
		[Tooltip("勾:正向 不勾:反向")]
		public SharedBool sub_type;
		[Tooltip("基础属性类别")]
		public SharedInt attr_type;

		private ROGameLibs.AINewGroupSequenceList node;
		private ROObject entity;
		private ROGameLibs.AINewGroupSequenceList.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) return;
			node = new ROGameLibs.AINewGroupSequenceList();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

			args = new ROGameLibs.AINewGroupSequenceList.NodeArgs();
			// store_entitys is passed by name only, while the three settings below also pass their
			// awake-time values.
			args.store_entitys_NAME = (string)((SharedVariable)store_entitys).Name ?? "";
			args.type = (int)(type.swigValue);
			args.type_NAME = (string)((SharedVariable)type).Name ?? "";
			args.sub_type = (bool)(sub_type.swigValue);
			args.sub_type_NAME = (string)((SharedVariable)sub_type).Name ?? "";
			args.attr_type = (int)(attr_type.swigValue);
			args.attr_type_NAME = (string)((SharedVariable)attr_type).Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if (entity == null) return TaskStatus.Failure;
			if (!node.Update(entity)) return TaskStatus.Failure;
			return TaskStatus.Success;
		}
	}
}
