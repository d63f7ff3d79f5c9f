/*
 * Checks a skill-cast condition by having a ZalnoRel.MAISkillLuaContion node evaluate the Lua
 * function named in function_name. The name is set once in OnAwake. Each OnUpdate returns Success
 * if the node returns true, and Failure otherwise.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Client")]
	[TaskDescription("释放技能条件（lua判断）")]
	public class MAISkillLuaContion : Action
	{
		[Tooltip("函数名字")]
		public SharedString function_name;

		private ZalnoRel.MAISkillLuaContion node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAISkillLuaContion.MNodeArgs args;

		public override void OnAwake()
		{
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAISkillLuaContion();
			args = new ZalnoRel.MAISkillLuaContion.MNodeArgs();
			args.function_name = function_name.swigValue;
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
