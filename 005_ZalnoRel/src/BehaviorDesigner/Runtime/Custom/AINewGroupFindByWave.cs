/*
 * Action that configures a native AINewGroupFindByWave node with a list of wave IDs and the name
 * of an output list, then runs it on each update against the owner's native entity. A false result
 * or a missing entity becomes Failure.
 */
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("AINewGroupFindByWave")]
	[TaskCategory("A_Server")]
	public class AINewGroupFindByWave : Action
	{
		[Tooltip("")]
		public SharedIntList wave_ids;
		[Tooltip("保存对象组")]
		public SharedLongList store_entitys;

		private ROGameLibs.AINewGroupFindByWave node;
		private ROObject entity;
		private ROGameLibs.AINewGroupFindByWave.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) return;
			node = new ROGameLibs.AINewGroupFindByWave();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

			args = new ROGameLibs.AINewGroupFindByWave.NodeArgs();
			args.wave_ids = wave_ids.swigValue;
			args.wave_ids_NAME = (string)((SharedVariable)wave_ids).Name ?? "";
			// Only the output variable's name is sent, with an empty string for an unnamed
			// variable.
			args.store_entitys_NAME = (string)((SharedVariable)store_entitys).Name ?? "";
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
