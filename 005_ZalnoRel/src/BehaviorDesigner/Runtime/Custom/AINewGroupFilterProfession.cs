/*
 * Action that configures a native AINewGroupFilterProfession node, then reports its Update result.
 * It passes a select-or-exclude flag, a comma-separated profession id string, a
 * try-other-profession flag and the name of an entity list variable. OnAwake does all setup once.
 * OnUpdate fails when no native entity was found or Update returns false.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using SkillLike;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("过滤职业")]
	public class AINewGroupFilterProfession : Action
	{
		[Tooltip("勾上表示：指定某些职业  否则：排除某些职业")]
		public SharedBool is_select;

		/// <summary>
		/// The ids are kept as one string, such as "1,2,3", and passed through as is, with no
		/// splitting or checking here.
		/// </summary>
		[Tooltip("职业id列表 逗号隔开")]
		public SharedString profession_id_list;

		[Tooltip("是否要尝试别的职业")]
		public SharedBool is_try_other_profession;

		[Tooltip("更新目标变量")]
		public SharedLongList store_entitys;

		private ROGameLibs.AINewGroupFilterProfession node;

		private ROGameLibs.ROObject entity;

		private ROGameLibs.AINewGroupFilterProfession.NodeArgs args;

		public override void OnAwake()
		{
			entity = base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
			{
				return;
			}
			node = new ROGameLibs.AINewGroupFilterProfession();
			node.SetShareData(base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AINewGroupFilterProfession.NodeArgs();
			args.is_select = is_select.swigValue;
			args.is_select_NAME = ((SharedVariable)is_select).Name ?? "";
			args.profession_id_list = profession_id_list.swigValue;
			args.profession_id_list_NAME = ((SharedVariable)profession_id_list).Name ?? "";
			args.is_try_other_profession = is_try_other_profession.swigValue;
			args.is_try_other_profession_NAME = ((SharedVariable)is_try_other_profession).Name ?? "";
			// Only the list's Name is packed; no value is read from it here.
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
