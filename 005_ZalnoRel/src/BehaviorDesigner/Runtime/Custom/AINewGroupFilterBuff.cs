/*
 * Action that configures a native AINewGroupFilterBuff node with a buff id, a has-or-not flag and
 * the name of an entity list variable, then runs it against the owner's native entity. OnAwake
 * sets everything up once. OnUpdate gives Failure when no entity was found or Update returns
 * false, and Success otherwise.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using SkillLike;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("过滤buff")]
	[TaskCategory("A_Server")]
	public class AINewGroupFilterBuff : Action
	{
		[Tooltip("buff_id")]
		public SharedInt buff_id;

		[Tooltip("true:判断拥有 false:判断没有")]
		public SharedBool has_or_not;

		[Tooltip("过滤变量")]
		public SharedLongList store_entitys;

		private ROGameLibs.AINewGroupFilterBuff node;

		private ROGameLibs.ROObject entity;

		private ROGameLibs.AINewGroupFilterBuff.NodeArgs args;

		public override void OnAwake()
		{
			entity = base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
			{
				return;
			}
			node = new ROGameLibs.AINewGroupFilterBuff();
			node.SetShareData(base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AINewGroupFilterBuff.NodeArgs();
			args.buff_id = buff_id.swigValue;
			args.buff_id_NAME = ((SharedVariable)buff_id).Name ?? "";
			args.has_or_not = has_or_not.swigValue;
			args.has_or_not_NAME = ((SharedVariable)has_or_not).Name ?? "";
			// For the entity list only the variable's Name is packed; no value is read from it
			// here.
			args.store_entitys_NAME = ((SharedVariable)store_entitys).Name ?? "";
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
