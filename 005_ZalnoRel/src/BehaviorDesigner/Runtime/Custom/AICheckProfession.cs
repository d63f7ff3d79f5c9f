/*
 * Action task forwarding to a native ROGameLibs.AICheckProfession node. OnAwake packs
 * test_profession and store_profession into NodeArgs, each as value and variable name, and
 * OnUpdate runs the node on the owner's native entity.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using UnityEngine.Serialization;
using ServerConfig;
using ROLibs;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("测试目标职业")]
	[TaskCategory("A_Server")]
	public class AICheckProfession : Action
	{
		[Tooltip("判断目标是否为此职业")]
		public SharedInt test_profession;

		[Tooltip("成功或失败都会保存目标职业")]
		public SharedInt store_profession;

		private ROGameLibs.AICheckProfession node;
		private ROGameLibs.ROObject entity;
		private ROGameLibs.AICheckProfession.NodeArgs args;

		public override void OnAwake()
		{
			entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if(entity == null) 
				return;

			node = new ROGameLibs.AICheckProfession();
			node.SetShareData(gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICheckProfession.NodeArgs();
			args.test_profession = this.test_profession.swigValue;
			args.test_profession_NAME = test_profession.Name ?? "";
			// store_profession's value is taken as it is at awake time; args is built only here
			// and not refreshed in OnUpdate.
			args.store_profession = this.store_profession.swigValue;
			args.store_profession_NAME = store_profession.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if(entity == null)
				return TaskStatus.Failure;

			// The task's outcome is the node's bool: false gives Failure and true gives Success,
			// both within one tick.
			if(!node.Update(entity))
				return TaskStatus.Failure;

			return TaskStatus.Success;
		}
	}
}
