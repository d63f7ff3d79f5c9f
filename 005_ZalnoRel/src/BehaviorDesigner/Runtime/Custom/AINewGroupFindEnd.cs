/*
 * Action around the native AINewGroupFindEnd node, which takes a mode flag, a maximum count, a
 * list variable name and a single-uuid variable name. OnAwake builds and configures the node once,
 * and OnUpdate maps its Update result to Success or Failure.
 */
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("选取结果")]
	public class AINewGroupFindEnd : Action
	{
		[Tooltip("0:默认根据Max Num中的数字取前x个 1:根据Max Num中的数字随机取x个")]
		public SharedInt random;
		[Tooltip("最大数量")]
		public SharedInt maxnum;
		[Tooltip("容器数组")]
		public SharedLongList store_entitys;
		[Tooltip("选定玩家uuid")]
		public SharedLong store_uuid;

		private ROGameLibs.AINewGroupFindEnd node;
		private ROObject entity;
		private ROGameLibs.AINewGroupFindEnd.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) return;
			node = new ROGameLibs.AINewGroupFindEnd();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

			args = new ROGameLibs.AINewGroupFindEnd.NodeArgs();
			// random is cast to int and passed as is. Per its tooltip, 0 takes the first maxnum
			// entries and 1 takes maxnum entries at random; any other value reaches the node
			// unchanged.
			args.random = (int)(random.swigValue);
			args.random_NAME = (string)((SharedVariable)random).Name ?? "";
			args.maxnum = (int)(maxnum.swigValue);
			args.maxnum_NAME = (string)((SharedVariable)maxnum).Name ?? "";
			args.store_entitys_NAME = (string)((SharedVariable)store_entitys).Name ?? "";
			args.store_uuid_NAME = (string)((SharedVariable)store_uuid).Name ?? "";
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
