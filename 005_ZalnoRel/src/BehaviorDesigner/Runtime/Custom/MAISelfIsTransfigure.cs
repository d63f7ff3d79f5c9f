/*
 * Checks through a ZalnoRel.MAISelfIsTransfigure node whether the owner is in a transformed state.
 * OnAwake finds the entity by the id taken from its name and sets empty args. OnUpdate gives
 * Success when the node returns true, and Failure otherwise.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Client")]
	[TaskDescription("检查自己是否处于变身状态")]
	public class MAISelfIsTransfigure : Action
	{
		private ZalnoRel.MAISelfIsTransfigure node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAISelfIsTransfigure.MNodeArgs args;

		public override void OnAwake()
		{
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAISelfIsTransfigure();
			args = new ZalnoRel.MAISelfIsTransfigure.MNodeArgs();
			node.SetNodeArgs(args);
		}

		public override TaskStatus OnUpdate()
		{
			if (entity == null)
				return TaskStatus.Failure;
			if (!node.Update(entity))
				return TaskStatus.Failure;
			return TaskStatus.Success;
		}
	}
}
