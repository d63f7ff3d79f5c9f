/*
 * Runs a native attribute-compare node as a Behavior Designer action. OnAwake copies the inspector
 * settings into NodeArgs. Shared variables go in as value plus name, the two enums as plain
 * values, and target as its name only. The node also gets the owner's DebugBehaviorTree shared
 * data. OnUpdate returns Success when node.Update(entity) is true and Failure otherwise.
 */
namespace BehaviorDesigner.Runtime.Custom
{
    using BehaviorDesigner.Runtime.Tasks;
    using ROGameLibs;
    
    [TaskCategory("A_Server")]
	[TaskDescription("属性比较")]
    public class AIAttrCompare : BehaviorDesigner.Runtime.Tasks.Action
    {
		
		#region NodeArgs
		[Tooltip("是否自己")]
		public BehaviorDesigner.Runtime.SharedBool is_self;
		[Tooltip("目标")]
		public BehaviorDesigner.Runtime.SharedTransform target;
		[Tooltip("左值类型( attr1 、attr1/attr2 )")]
		public ROGameLibs.AIAttrCompare.LeftValueType left_value_type;
		[Tooltip("attr1 类型")]
		public BehaviorDesigner.Runtime.SharedInt attr1_type;
		[Tooltip("attr2 类型")]
		public BehaviorDesigner.Runtime.SharedInt attr2_type;
		[Tooltip("比较类型")]
		public NumberComparisonType cmp_type;
		[Tooltip("右值")]
		public BehaviorDesigner.Runtime.SharedFloat right_value;
		[Tooltip("保存左值结果")]
		public BehaviorDesigner.Runtime.SharedFloat store_left_value;
		#endregion
        
        ROGameLibs.AIAttrCompare node;
        ROObject entity;
        ROGameLibs.AIAttrCompare.NodeArgs args;
        public override void OnAwake()
        {
			
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
                return;

            node = new ROGameLibs.AIAttrCompare();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIAttrCompare.NodeArgs();

			args.is_self = is_self.swigValue;
			args.is_self_NAME = is_self.Name ?? "";
			
			args.target_NAME = target.Name ?? "";
			
			// Enum fields have no shared variable behind them, so no _NAME field is set for them.
			args.left_value_type = left_value_type;
			
			args.attr1_type = attr1_type.swigValue;
			args.attr1_type_NAME = attr1_type.Name ?? "";
			
			args.attr2_type = attr2_type.swigValue;
			args.attr2_type_NAME = attr2_type.Name ?? "";
			
			args.cmp_type = cmp_type;
			
			args.right_value = right_value.swigValue;
			args.right_value_NAME = right_value.Name ?? "";
			
			// Each name is passed through ?? "", so a variable without a name reaches the node as
			// an empty string rather than null.
			args.store_left_value = store_left_value.swigValue;
			args.store_left_value_NAME = store_left_value.Name ?? "";
			
            node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>());
        }

        public override TaskStatus OnUpdate()
        {
            // A null entity means OnAwake returned before creating node, so this guard keeps
            // node.Update from being called on null.
            if (entity == null)
                return TaskStatus.Failure;

            if(!node.Update(entity))
            	return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
