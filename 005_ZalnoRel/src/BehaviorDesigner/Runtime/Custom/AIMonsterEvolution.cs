/*
 * Behavior Designer action that hands the monster shared variable to a native AIMonsterEvolution
 * node and turns the node's Update result into a task status. Setup happens once in OnAwake.
 * OnUpdate returns Failure when no native entity was found or Update returns false, and Success
 * otherwise.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using SkillLike;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("AIMonsterEvolution")]
	[TaskCategory("A_Server")]
	public class AIMonsterEvolution : Action
	{
		[Tooltip("暂留")]
		public SharedInt monster;

		private ROGameLibs.AIMonsterEvolution node;

		private ROGameLibs.ROObject entity;

		private ROGameLibs.AIMonsterEvolution.NodeArgs args;

		public override void OnAwake()
		{
			entity = base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
			{
				return;
			}
			node = new ROGameLibs.AIMonsterEvolution();
			node.SetShareData(base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIMonsterEvolution.NodeArgs();
			args.monster = monster.swigValue;
			// A variable without a Name sends an empty string instead of null.
			args.monster_NAME = ((SharedVariable)monster).Name ?? "";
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
