/*
 * Action that forwards seven shared variables describing a doodad to a native AINewDoodad node and
 * reports its Update result. These cover the table id, duration, position, buff group and
 * random-point settings. OnAwake does all packing once, after confirming the owner has a native
 * entity. OnUpdate returns Failure for a missing entity or a false Update, and Success otherwise.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using SkillLike;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("AINewDoodad")]
	public class AINewDoodad : Action
	{
		[Tooltip("是否读dungeonsrandom表")]
		public SharedBool is_random;

		[Tooltip("表id")]
		public SharedInt doodadid;

		[Tooltip("持续时间秒")]
		public SharedInt continuetime;

		[Tooltip("刷新位置")]
		public SharedVector3 pos;

		[Tooltip("buff组得到doodadid")]
		public SharedInt buff_group;

		[Tooltip("是否随机点")]
		public SharedBool random_point;

		[Tooltip("随机点组")]
		public SharedStringList random_list;

		private ROGameLibs.AINewDoodad node;

		private ROGameLibs.ROObject entity;

		private ROGameLibs.AINewDoodad.NodeArgs args;

		public override void OnAwake()
		{
			entity = base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
			{
				return;
			}
			// The node is created only once a native entity exists, which is why OnUpdate checks
			// entity before touching it.
			node = new ROGameLibs.AINewDoodad();
			node.SetShareData(base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AINewDoodad.NodeArgs();
			args.is_random = is_random.swigValue;
			args.is_random_NAME = ((SharedVariable)is_random).Name ?? "";
			args.doodadid = doodadid.swigValue;
			args.doodadid_NAME = ((SharedVariable)doodadid).Name ?? "";
			args.continuetime = continuetime.swigValue;
			args.continuetime_NAME = ((SharedVariable)continuetime).Name ?? "";
			args.pos = pos.swigValue;
			args.pos_NAME = ((SharedVariable)pos).Name ?? "";
			args.buff_group = buff_group.swigValue;
			args.buff_group_NAME = ((SharedVariable)buff_group).Name ?? "";
			args.random_point = random_point.swigValue;
			args.random_point_NAME = ((SharedVariable)random_point).Name ?? "";
			// The list and the vector go through swigValue like the scalar fields, each paired
			// with its Name.
			args.random_list = random_list.swigValue;
			args.random_list_NAME = ((SharedVariable)random_list).Name ?? "";
			// Arguments are attached once here, and nothing in OnUpdate changes them.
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
