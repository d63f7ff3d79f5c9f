/*
 * Action that feeds an object_type flag and the name of a target list variable to a native
 * AINewGroupFilterByObjectType node, then turns its Update result into Success or Failure. Setup
 * happens once in OnAwake and is skipped entirely if the owner has no native entity.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using SkillLike;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("AINewGroupFilterByObjectType")]
	[TaskCategory("A_Server")]
	public class AINewGroupFilterByObjectType : Action
	{
		[Tooltip("对象类型")]
		public SharedBool object_type;

		[Tooltip("对象组")]
		public SharedLongList store_targets;

		private ROGameLibs.AINewGroupFilterByObjectType node;

		private ROGameLibs.ROObject entity;

		private ROGameLibs.AINewGroupFilterByObjectType.NodeArgs args;

		public override void OnAwake()
		{
			entity = base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
			{
				return;
			}
			node = new ROGameLibs.AINewGroupFilterByObjectType();
			node.SetShareData(base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AINewGroupFilterByObjectType.NodeArgs();
			args.object_type = object_type.swigValue;
			args.object_type_NAME = ((SharedVariable)object_type).Name ?? "";
			// Only the Name of store_targets is packed; its value is not read here.
			args.store_targets_NAME = ((SharedVariable)store_targets).Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			// Guards against an OnAwake that returned before creating node.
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
	}
}
