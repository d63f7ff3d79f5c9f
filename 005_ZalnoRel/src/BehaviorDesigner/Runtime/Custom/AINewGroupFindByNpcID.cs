/*
 * Action that hands an NPC ID and a storage list to a native AINewGroupFindByNpcID node in
 * OnAwake, then reports the node's Update result each tick as Success (true) or Failure (false).
 */
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("AI找NPC节点")]
	[TaskCategory("A_Server")]
	public class AINewGroupFindByNpcID : Action
	{
		[Tooltip("要找的NPC的ID")]
		public SharedInt NPCID;
		[Tooltip("找到的NPC储存为LongList")]
		public SharedLongList Store;

		private ROGameLibs.AINewGroupFindByNpcID node;
		private ROObject entity;
		private ROGameLibs.AINewGroupFindByNpcID.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) return;
			node = new ROGameLibs.AINewGroupFindByNpcID();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

			args = new ROGameLibs.AINewGroupFindByNpcID.NodeArgs();
			args.NPCID = (int)(NPCID.swigValue);
			args.NPCID_NAME = (string)((SharedVariable)NPCID).Name ?? "";
			// Store is passed both as its current list value and by name, so the node gets the
			// contents present at awake time.
			args.Store = Store.swigValue;
			args.Store_NAME = (string)((SharedVariable)Store).Name ?? "";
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
