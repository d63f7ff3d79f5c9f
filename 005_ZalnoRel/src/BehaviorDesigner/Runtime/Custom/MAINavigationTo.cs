/*
 * Moves the entity toward a destination by delegating to a ZalnoRel.MAINavigationTo node. The
 * destination is read into the node's args once in OnAwake. Each OnUpdate then asks the node to
 * act on the entity.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Client")]
	[TaskDescription("寻路到目的地")]
	public class MAINavigationTo : Action
	{
		[Tooltip("")]
		public SharedUnityVector3 destination;

		private ZalnoRel.MAINavigationTo node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAINavigationTo.MNodeArgs args;

		public override void OnAwake()
		{
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAINavigationTo();
			args = new ZalnoRel.MAINavigationTo.MNodeArgs();
			args.destination = destination.swigValue;
			node.SetNodeArgs(args);
		}

		public override TaskStatus OnUpdate()
		{
			if (entity == null)
				return TaskStatus.Failure;
			// This task never reports Running, so a false from the node ends it as Failure.
			if (!node.Update(entity))
				return TaskStatus.Failure;
			return TaskStatus.Success;
		}
	}
}
