/*
 * Action wrapping the native ROGameLibs.AIGetSceneVar node. It is given a key plus int, float and
 * string fields. OnAwake packs all four shared variables into NodeArgs for the DebugBehaviorTree's
 * entity, and OnUpdate reports the node's Update result.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("获取场景中某变量的值")]
	[TaskCategory("A_Server")]
	
public class AIGetSceneVar : Action
{
	///<summary>
	 ///变量名
	 ///</summary>
	[Tooltip("变量名")]
	public SharedString key;
	///<summary>
	 ///返回变量值：int
	 ///</summary>
	[Tooltip("返回变量值：int")]
	public SharedInt int_value;
	///<summary>
	 ///返回变量值：float
	 ///</summary>
	[Tooltip("返回变量值：float")]
	public SharedFloat float_value;
	///<summary>
	 ///返回变量值：string
	 ///</summary>
	[Tooltip("返回变量值：string")]
	public SharedString string_value;

	ROGameLibs.AIGetSceneVar node;	
	ROObject entity;
	ROGameLibs.AIGetSceneVar.NodeArgs args;
	public override void OnAwake()
	{
		entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
		if (entity == null) {
			return;
		}
			
		node = new ROGameLibs.AIGetSceneVar();
		node.SetShareData((gameObject.GetComponent<DebugBehaviorTree>())?.GetShared());

		args = new ROGameLibs.AIGetSceneVar.NodeArgs();
		// All four value and name pairs are always sent, in the order key, int_value, float_value,
		// string_value. The code here does not choose among the three result fields.
		args.key = key.swigValue;
		args.key_NAME = key.Name == null ? "" : key.Name;
		args.int_value = int_value.swigValue;
		args.int_value_NAME = int_value.Name == null ? "" : int_value.Name;
		args.float_value = float_value.swigValue;
		args.float_value_NAME = float_value.Name == null ? "" : float_value.Name;
		args.string_value = string_value.swigValue;
		args.string_value_NAME = string_value.Name == null ? "" : string_value.Name;
		// Args are converted and set once, only after all four pairs are filled.
		node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
	}

	public override TaskStatus OnUpdate()
	{
		if (entity == null) {
			return TaskStatus.Failure;
		}
			
		// A false Update gives Failure; that also covers whatever case the node treats as
		// unsuccessful for the given key.
		if (!node.Update(entity)) {
			return TaskStatus.Failure;
		}
		
		return TaskStatus.Success;
	}
}
}
