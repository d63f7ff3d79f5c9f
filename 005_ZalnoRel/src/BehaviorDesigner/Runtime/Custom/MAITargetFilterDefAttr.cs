/*
 * Filters targets by defense attribute type through a ZalnoRel.MAITargetFilterDefAttr node.
 * def_attr_type and is_or_not are set once in OnAwake. OnUpdate returns Success only when the
 * node's Update returns true.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("过滤防御属性类型")]
	[TaskCategory("A_Client")]
	public class MAITargetFilterDefAttr : Action
	{
		[Tooltip("def_attr_type")]
		public SharedInt def_attr_type;

		[Tooltip("true（选中）:判断是这个属性类型 false:判断不是这个属性类型")]
		public SharedBool is_or_not;

		private ZalnoRel.MAITargetFilterDefAttr node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAITargetFilterDefAttr.MNodeArgs args;

		public override void OnAwake()
		{
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAITargetFilterDefAttr();
			args = new ZalnoRel.MAITargetFilterDefAttr.MNodeArgs();
			args.def_attr_type = def_attr_type.swigValue;
			// true tests that the target has this attribute type, and false tests that it does
			// not.
			args.is_or_not = is_or_not.swigValue;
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
