/*
 * Wraps the native AINewGroupFindByCamp node as a Behavior Designer action. It is configured once
 * in OnAwake from the owner's DebugBehaviorTree and run in OnUpdate, where a true result from
 * Update becomes Success and false becomes Failure.
 */
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("根据阵营关系寻找敌人组")]
	public class AINewGroupFindByCamp : Action
	{
		[Tooltip("友军:false 敌军:true")]
		public SharedBool friend_enemy;
		[Tooltip("保存对象组")]
		public SharedLongList store_entitys;

		private ROGameLibs.AINewGroupFindByCamp node;
		private ROObject entity;
		private ROGameLibs.AINewGroupFindByCamp.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) return;
			node = new ROGameLibs.AINewGroupFindByCamp();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

			args = new ROGameLibs.AINewGroupFindByCamp.NodeArgs();
			args.friend_enemy = (bool)(friend_enemy.swigValue);
			args.friend_enemy_NAME = (string)((SharedVariable)friend_enemy).Name ?? "";
			// For store_entitys only the shared variable's name is passed, not its value; an
			// unnamed variable sends an empty string.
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
