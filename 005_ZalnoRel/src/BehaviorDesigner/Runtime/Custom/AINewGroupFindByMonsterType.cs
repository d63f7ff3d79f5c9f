/*
 * Action wrapping a native AINewGroupFindByMonsterType node. OnAwake passes the chosen
 * MonsterUnitLevel and the uuid list, both by value and by variable name, and OnUpdate returns
 * Success only when the node's Update returns true.
 */
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("AINewGroupFindByMonsterType")]
	public class AINewGroupFindByMonsterType : Action
	{
		[Tooltip("选取类型")]
		public MonsterUnitLevel unit_type;
		[Tooltip("保存uuids")]
		public SharedLongList store_uuids;

		private ROGameLibs.AINewGroupFindByMonsterType node;
		private ROObject entity;
		private ROGameLibs.AINewGroupFindByMonsterType.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			// Returning here skips setup and leaves node null.
			if (entity == null) return;
			node = new ROGameLibs.AINewGroupFindByMonsterType();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

			args = new ROGameLibs.AINewGroupFindByMonsterType.NodeArgs();
			args.unit_type = unit_type;
			// The list's value is captured here once; later changes to store_uuids are not resent
			// by this class.
			args.store_uuids = store_uuids.swigValue;
			args.store_uuids_NAME = (string)((SharedVariable)store_uuids).Name ?? "";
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
