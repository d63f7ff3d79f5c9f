/*
 * Action wrapper for the native AIGroupBuffOperator node. The node is given a shared list of longs
 * by name, plus an operation id and a buff table id by value, and is then run against the owner's
 * entity each tick.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("给一个组批量上buff和删buff")]
	[TaskCategory("A_Server")]
	public class AIGroupBuffOperator : Action
	{
		[Tooltip("目标组")]
		public BehaviorDesigner.Runtime.SharedLongList transforms;
		[Tooltip("0:添加 1:删除")]
		public BehaviorDesigner.Runtime.SharedInt opid;
		[Tooltip("buff表id")]
		public BehaviorDesigner.Runtime.SharedInt buffid;
		ROGameLibs.AIGroupBuffOperator node = null;
		private ROObject entity;
		ROGameLibs.AIGroupBuffOperator.NodeArgs args;

		public override void OnAwake()
		{
			entity = this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) { return; }
			node = new ROGameLibs.AIGroupBuffOperator();
			node.SetShareData(this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIGroupBuffOperator.NodeArgs();
			// The list variable transforms sends only its name, whereas opid and buffid below also
			// send the values they hold at awake.
			args.transforms_NAME = transforms.Name == null ? "" : transforms.Name;
			args.opid = opid.swigValue;
			args.opid_NAME = opid.Name == null ? "" : opid.Name;
			args.buffid = buffid.swigValue;
			args.buffid_NAME = buffid.Name == null ? "" : buffid.Name;
			
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if(entity == null)
				return TaskStatus.Failure;
			// The task's status depends solely on the native Update's boolean.
			if(!node.Update(entity))
				return TaskStatus.Failure;
			return TaskStatus.Success;
		}
	}
}
