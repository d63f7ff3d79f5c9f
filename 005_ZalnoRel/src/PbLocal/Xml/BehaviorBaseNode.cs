/*
 * Declares plain Serializable data classes with public fields that describe a behavior tree. The
 * tree holds an entry node, a root node, a list of variables and a list of strings. Each node
 * holds a numeric type, a name, a list of child nodes and one field per node kind, each pointing
 * to its own parameter class. Most parameters are NodeVariableData records; a few are bare ints.
 * None of the classes contain logic, so the meaning of each value depends on the code that fills
 * or reads them.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PbLocal.Xml
{
	/// <summary>
	/// Entry record holding a flag, an id and a nested EntryTaskData, all stored as written without
	/// checks.
	/// </summary>
	[System.Serializable]
	public class EntryTask
	{
		[SerializeField] public bool instant;
		[SerializeField] public int id;
		[SerializeField] public EntryTaskData node_data;
		
	}
	
	[System.Serializable]
	public class EntryTaskData
	{
		/// <summary>
		/// Kept as a string, so any numeric or vector reading of it has to be parsed by the
		/// consumer.
		/// </summary>
		[SerializeField] public string offset;
	}


	/// <summary>
	/// One variable or parameter value: an int type code, a name, a shared flag and the value as
	/// text. Value is a string whatever type says, so readers must convert it themselves.
	/// </summary>
	[System.Serializable]
	public class NodeVariableData
	{
		[SerializeField] public int type;
		[SerializeField] public string name;
		[SerializeField] public bool is_shared;
		[SerializeField] public string value;
		
	}
	
	[System.Serializable]
	public class BehaviorNodeData
	{
		/// <summary>
		/// The kind of node, stored as a bare int; nothing in this class ties it to which of the
		/// slot fields below is filled.
		/// </summary>
		[SerializeField] public int type;
		[SerializeField] public string name;
		/// <summary>
		/// Self-referencing list that forms the tree. Unity's serializer limits nesting of such
		/// self-containing classes to about ten levels, so deeper trees may not survive a Unity
		/// round trip.
		/// </summary>
		[SerializeField] public List<BehaviorNodeData> children;
		/// <summary>
		/// From here on, each field is a slot for one node kind's parameters; an unused slot is
		/// just an empty or default object.
		/// </summary>
		[SerializeField] public MAICheckTarget maicheck_target;
		[SerializeField] public MAITargetFilterBuff maitarget_filter_buff;
		[SerializeField] public MAITargetFilterDefAttr maitarget_filter_def_attr;
		[SerializeField] public MAITargetFilterEntityType maitarget_filter_entity_type;
		[SerializeField] public MAITargetFilterHP maitarget_filter_hp;
		[SerializeField] public MAITargetFilterLocation maitarget_filter_location;
		[SerializeField] public MAITargetFindByCamp maitarget_find_by_camp;
		[SerializeField] public MAITargetFindEnd maitarget_find_end;
		[SerializeField] public MAICastSkill maicast_skill;
		[SerializeField] public MAIGetAutoSlotSkillTreeName maiget_auto_slot_skill_tree_name;
		[SerializeField] public MAIHasExistSkill maihas_exist_skill;
		[SerializeField] public MAISelectAutoUISkill maiselect_auto_uiskill;
		[SerializeField] public MAISelectMainUISkill maiselect_main_uiskill;
		[SerializeField] public MAIDynamicTreeReference maidynamic_tree_reference;
		[SerializeField] public MAIFloatComparison maifloat_comparison;
		[SerializeField] public MAISelfCompareByBuff maiself_compare_by_buff;
		[SerializeField] public MAISelfCompareByHP maiself_compare_by_hp;
		[SerializeField] public MAISkillLuaContion maiskill_lua_contion;
		[SerializeField] public MAIVector3Distance maivector3_distance;
		[SerializeField] public MAIAutoFollow maiauto_follow;
		[SerializeField] public MAIGetFollowTargetDistance maiget_follow_target_distance;
		[SerializeField] public MAISplit maisplit;
		[SerializeField] public MAIAutoBattleCenterPosition maiauto_battle_center_position;
		[SerializeField] public MAIEntityPosition maientity_position;
		[SerializeField] public MAINavigationTo mainavigation_to;
		[SerializeField] public BehaviorTreeReference behavior_tree_reference;
		[SerializeField] public ConditionalEvaluator conditional_evaluator;
		/// <summary>
		/// This slot uses the EntryTask type, while the tree's own entry_task field below uses
		/// BehaviorNodeData.
		/// </summary>
		[SerializeField] public EntryTask entry_task;
		[SerializeField] public MAICheckSelfEntityType maicheck_self_entity_type;
		[SerializeField] public MAIAutoFollowGetOwnerTargets maiauto_follow_get_owner_targets;
		[SerializeField] public MAIClearTargets maiclear_targets;
		[SerializeField] public MAIAutoFollowGetCaptainTargets maiauto_follow_get_captain_targets;
		[SerializeField] public MAIAutoFollowGetAttackTeamMateTargets maiauto_follow_get_attack_team_mate_targets;
		[SerializeField] public MAIGetBuffInfo maiget_buff_info;
		[SerializeField] public MAIIntComparison maiint_comparison;
		[SerializeField] public MAICheckSkillHatedType maicheck_skill_hated_type;
		[SerializeField] public MAITargetFilterBuffState maitarget_filter_buff_state;
		[SerializeField] public MAIGetSkillInfo maiget_skill_info;
		[SerializeField] public MAICheckBuffState maicheck_buff_state;
	}
	
	[System.Serializable]
	public class BehaviorTreeData
	{
		/// <summary>
		/// Entry and root are both full node records, so each may carry its own children.
		/// </summary>
		[SerializeField] public BehaviorNodeData entry_task;
		[SerializeField] public BehaviorNodeData root_task;
		/// <summary>
		/// Variables of the tree as a whole, held apart from the per-node parameters.
		/// </summary>
		[SerializeField] public List<NodeVariableData> variables;
		/// <summary>
		/// Plain strings with no structure; their content is up to whoever fills them.
		/// </summary>
		[SerializeField] public List<string> unity_objects;
	}
	
	/// <summary>
	/// Mixes NodeVariableData parameters with bare int fields; the ints carry only a number with no
	/// name or shared flag.
	/// </summary>
	[System.Serializable]
	public class MAICheckTarget
	{
		[SerializeField] public NodeVariableData has_or_not;
		[SerializeField] public NodeVariableData buff_id;
		[SerializeField] public NodeVariableData is_filter_buff;
		/// <summary>
		/// Field name kept exactly as it stands; if data is matched to fields by name, renaming it
		/// breaks that match.
		/// </summary>
		[SerializeField] public int MCampTypecamp_type;
		[SerializeField] public int MHPValueTypehp_value_type;
		[SerializeField] public NodeVariableData hp_right_value;
		[SerializeField] public int MNumberComparisonTypehp_cmp_type;
		[SerializeField] public NodeVariableData is_filter_hp;
		[SerializeField] public NodeVariableData is_filter_buff_state;
		[SerializeField] public NodeVariableData buff_state;
		[SerializeField] public NodeVariableData has_or_not_buff_state;
	}
	
	[System.Serializable]
	public class MAITargetFilterBuff
	{
		[SerializeField] public NodeVariableData buff_id;
		[SerializeField] public NodeVariableData has_or_not;
	}
	
	[System.Serializable]
	public class MAITargetFilterDefAttr
	{
		[SerializeField] public NodeVariableData def_attr_type;
		[SerializeField] public NodeVariableData is_or_not;
	}
	
	[System.Serializable]
	public class MAITargetFilterEntityType
	{
		/// <summary>
		/// The single setting is a bare int, so any enum meaning lives outside this class.
		/// </summary>
		[SerializeField] public int MEntityTypeentity_type;
	}
	
	[System.Serializable]
	public class MAITargetFilterHP
	{
		[SerializeField] public int MHPValueTypehp_value_type;
		[SerializeField] public int MNumberComparisonTypehp_cmp_type;
		[SerializeField] public NodeVariableData right_value;
	}
	
	[System.Serializable]
	public class MAITargetFilterLocation
	{
		[SerializeField] public NodeVariableData distance_short;
		[SerializeField] public NodeVariableData distance_long;
		[SerializeField] public NodeVariableData angle;
	}
	
	[System.Serializable]
	public class MAITargetFindByCamp
	{
		[SerializeField] public int MCampTypecamp_type;
	}
	
	[System.Serializable]
	public class MAITargetFindEnd
	{
		[SerializeField] public NodeVariableData random;
		/// <summary>
		/// The sort choice is a plain int, while the random flag and the target store are variable
		/// records.
		/// </summary>
		[SerializeField] public int ETargetTabTypesort_type;
		[SerializeField] public NodeVariableData store_target;
	}
	
	[System.Serializable]
	public class MAICastSkill
	{
		[SerializeField] public NodeVariableData target;
		[SerializeField] public NodeVariableData skill_id;
	}
	
	[System.Serializable]
	public class MAIGetAutoSlotSkillTreeName
	{
		[SerializeField] public NodeVariableData slot_index;
		[SerializeField] public NodeVariableData tree_name;
	}
	
	[System.Serializable]
	public class MAIHasExistSkill
	{
		[SerializeField] public int MExistTypeexist_type;
		[SerializeField] public NodeVariableData skill_id;
		[SerializeField] public NodeVariableData store_skill_id;
	}
	
	[System.Serializable]
	public class MAISelectAutoUISkill
	{
		[SerializeField] public NodeVariableData store_skill_id;
	}
	
	[System.Serializable]
	public class MAISelectMainUISkill
	{
		[SerializeField] public NodeVariableData store_skill_id;
	}
	
	[System.Serializable]
	public class MAIDynamicTreeReference
	{
		[SerializeField] public NodeVariableData tree_name;
	}
	
	[System.Serializable]
	public class MAIFloatComparison
	{
		[SerializeField] public NodeVariableData float_a;
		[SerializeField] public NodeVariableData float_b;
		/// <summary>
		/// The comparison kind is a plain int, applied between the two variable values above.
		/// </summary>
		[SerializeField] public int ComparisonTypecomparison_type;
	}
	
	[System.Serializable]
	public class MAISelfCompareByBuff
	{
		[SerializeField] public NodeVariableData is_self;
		[SerializeField] public NodeVariableData target;
		[SerializeField] public NodeVariableData buff_id;
		[SerializeField] public NodeVariableData has_or_not;
	}
	
	[System.Serializable]
	public class MAISelfCompareByHP
	{
		[SerializeField] public NodeVariableData is_self;
		[SerializeField] public NodeVariableData target;
		/// <summary>
		/// The HP value type and comparison kind are ints; the right value and the store for the
		/// left value are variable records.
		/// </summary>
		[SerializeField] public int MHPValueTypehp_value_type;
		[SerializeField] public int MNumberComparisonTypehp_cmp_type;
		[SerializeField] public NodeVariableData right_value;
		[SerializeField] public NodeVariableData store_left_value;
	}
	
	[System.Serializable]
	public class MAISkillLuaContion
	{
		[SerializeField] public NodeVariableData function_name;
	}
	
	[System.Serializable]
	public class MAIVector3Distance
	{
		[SerializeField] public NodeVariableData vector3_a;
		[SerializeField] public NodeVariableData vector3_b;
		[SerializeField] public NodeVariableData distance;
	}
	
	/// <summary>
	/// Two variable records, one for the follow radius and one for the teleport distance, each with
	/// the value stored as text.
	/// </summary>
	[System.Serializable]
	public class MAIAutoFollow
	{
		[SerializeField] public NodeVariableData follow_target_radius;
		[SerializeField] public NodeVariableData teleport_distance;
	}
}
