/*
 * Bridges a Behavior Designer action to a native AINewGroupFilterVector node. OnAwake builds the
 * node from the owner's DebugBehaviorTree entity and shared data, then packs the inspector fields
 * into NodeArgs. OnUpdate runs the node against the entity and maps its bool result to Success or
 * Failure. The angle, both vector types and the string list are sent once, at awake.
 */
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("向量节点")]
	public class AINewGroupFilterVector : Action
	{
		[Tooltip("判断角度 1度")]
		public SharedFloat angle;
		[Tooltip("节点自身")]
		public VectorForwardType vector1_type;
		[Tooltip("目标")]
		public VectorForwardType vector2_type;
		[Tooltip("过滤变量")]
		public SharedStringList store_entitys;

		private ROGameLibs.AINewGroupFilterVector node;
		private ROObject entity;
		private ROGameLibs.AINewGroupFilterVector.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			// Without an entity, node stays null; the null check in OnUpdate keeps it from being
			// used.
			if (entity == null) return;
			node = new ROGameLibs.AINewGroupFilterVector();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

			args = new ROGameLibs.AINewGroupFilterVector.NodeArgs();
			args.angle = (float)(angle.swigValue);
			args.angle_NAME = (string)((SharedVariable)angle).Name ?? "";
			args.vector1_type = vector1_type;
			args.vector2_type = vector2_type;
			args.store_entitys = store_entitys.swigValue;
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
