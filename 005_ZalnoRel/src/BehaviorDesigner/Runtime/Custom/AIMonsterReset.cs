/*
 * Action that configures a native AIMonsterReset node with monster_uuid and wave_id and runs it
 * against the owner's native entity. All setup is done once in OnAwake. OnUpdate fails early if
 * OnAwake found no entity, and otherwise maps Update's boolean to Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using SkillLike;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("AIMonsterReset")]
	[TaskCategory("A_Server")]
	public class AIMonsterReset : Action
	{
		[Tooltip("重置波次的怪")]
		public SharedLong monster_uuid;

		[Tooltip("指定波次")]
		public SharedInt wave_id;

		private ROGameLibs.AIMonsterReset node;

		private ROGameLibs.ROObject entity;

		private ROGameLibs.AIMonsterReset.NodeArgs args;

		public override void OnAwake()
		{
			entity = base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
			{
				// Returning here leaves node and args unset; the entity check in OnUpdate keeps
				// them from being used.
				return;
			}
			node = new ROGameLibs.AIMonsterReset();
			node.SetShareData(base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIMonsterReset.NodeArgs();
			args.monster_uuid_NAME = ((SharedVariable)monster_uuid).Name ?? "";
			args.wave_id = wave_id.swigValue;
			args.wave_id_NAME = ((SharedVariable)wave_id).Name ?? "";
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
	}
}
