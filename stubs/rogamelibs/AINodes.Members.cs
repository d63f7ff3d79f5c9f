// Stand-in entry points of the native AI node wrappers, generated like those of rogamelibsPINVOKE.Members.cs.
using H = System.Runtime.InteropServices.HandleRef;
using P = System.IntPtr;

namespace ROGameLibs {

partial class rogamelibsPINVOKE {
  public static void AINodeBase_SetShareData(H a, H b) { S(a, "shared_data", b.Handle); }
  public static P AIActionMove_NodeArgs_move_dest_get(H a) { return GV(a, "move_dest", "Vector3"); }
  public static void AIActionMove_NodeArgs_move_dest_set(H a, H b) { SV(a, "move_dest", b); }
  public static string AIActionMove_NodeArgs_move_dest_NAME_get(H a) { return G<string>(a, "move_dest_NAME"); }
  public static void AIActionMove_NodeArgs_move_dest_NAME_set(H a, string b) { S(a, "move_dest_NAME", b); }
  public static P AIActionMove_Clone(H a) { return Copy(a, null); }
  public static bool AIActionMove_CopyFrom(H a, H b) { return CopyFields(a, b); }
  /// <summary>
  /// Empty body: this stub reads no node arguments from XML, so a node's args keep their earlier
  /// values. Under SWIG this name binds to a native library call. Every ReadArgsFromXml in this
  /// file is the same.
  /// </summary>
  public static void AIActionMove_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIActionMove_SWIGUpcast(P a) { return a; }
  /// <summary>
  /// Always returns true and keeps only the raw pointer from b. The args object is never checked.
  /// Every SetNodeArgs in this file does the same.
  /// </summary>
  public static bool AIActionMove_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  /// <summary>
  /// Always returns false (default(bool)) and runs no node logic, whereas under SWIG this name
  /// calls into the native library. Every Update in this file does the same, so a tree built on
  /// this stub never reports success.
  /// </summary>
  public static bool AIActionMove_Update(H a, H b) { return default(bool); }
  public static void delete_AIActionMove(H a) { Free(a); }
  public static void delete_AIActionMove_NodeArgs(H a) { Free(a); }
  public static P new_AIActionMove() { return Alloc("AIActionMove"); }
  public static P new_AIActionMove_NodeArgs() { return Alloc("AIActionMove_NodeArgs"); }
  public static float AIActionRotate_NodeArgs_rot_degree_get(H a) { return G<float>(a, "rot_degree"); }
  public static void AIActionRotate_NodeArgs_rot_degree_set(H a, float b) { S(a, "rot_degree", b); }
  public static string AIActionRotate_NodeArgs_rot_degree_NAME_get(H a) { return G<string>(a, "rot_degree_NAME"); }
  public static void AIActionRotate_NodeArgs_rot_degree_NAME_set(H a, string b) { S(a, "rot_degree_NAME", b); }
  public static int AIActionRotate_NodeArgs_rot_type_get(H a) { return G<int>(a, "rot_type"); }
  public static void AIActionRotate_NodeArgs_rot_type_set(H a, int b) { S(a, "rot_type", b); }
  public static string AIActionRotate_NodeArgs_rot_type_NAME_get(H a) { return G<string>(a, "rot_type_NAME"); }
  public static void AIActionRotate_NodeArgs_rot_type_NAME_set(H a, string b) { S(a, "rot_type_NAME", b); }
  public static P AIActionRotate_Clone(H a) { return Copy(a, null); }
  public static bool AIActionRotate_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIActionRotate_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIActionRotate_SWIGUpcast(P a) { return a; }
  public static bool AIActionRotate_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIActionRotate_Update(H a, H b) { return default(bool); }
  public static void delete_AIActionRotate(H a) { Free(a); }
  public static void delete_AIActionRotate_NodeArgs(H a) { Free(a); }
  public static P new_AIActionRotate() { return Alloc("AIActionRotate"); }
  public static P new_AIActionRotate_NodeArgs() { return Alloc("AIActionRotate_NodeArgs"); }
  public static bool AIActivePassive_NodeArgs_is_self_get(H a) { return G<bool>(a, "is_self"); }
  public static void AIActivePassive_NodeArgs_is_self_set(H a, bool b) { S(a, "is_self", b); }
  public static string AIActivePassive_NodeArgs_is_self_NAME_get(H a) { return G<string>(a, "is_self_NAME"); }
  public static void AIActivePassive_NodeArgs_is_self_NAME_set(H a, string b) { S(a, "is_self_NAME", b); }
  public static string AIActivePassive_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AIActivePassive_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static string AIActivePassive_NodeArgs_targetlist_NAME_get(H a) { return G<string>(a, "targetlist_NAME"); }
  public static void AIActivePassive_NodeArgs_targetlist_NAME_set(H a, string b) { S(a, "targetlist_NAME", b); }
  public static bool AIActivePassive_NodeArgs_is_passive_get(H a) { return G<bool>(a, "is_passive"); }
  public static void AIActivePassive_NodeArgs_is_passive_set(H a, bool b) { S(a, "is_passive", b); }
  public static string AIActivePassive_NodeArgs_is_passive_NAME_get(H a) { return G<string>(a, "is_passive_NAME"); }
  public static void AIActivePassive_NodeArgs_is_passive_NAME_set(H a, string b) { S(a, "is_passive_NAME", b); }
  public static P AIActivePassive_Clone(H a) { return Copy(a, null); }
  public static bool AIActivePassive_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIActivePassive_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIActivePassive_SWIGUpcast(P a) { return a; }
  public static bool AIActivePassive_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIActivePassive_Update(H a, H b) { return default(bool); }
  public static void delete_AIActivePassive(H a) { Free(a); }
  public static void delete_AIActivePassive_NodeArgs(H a) { Free(a); }
  public static P new_AIActivePassive() { return Alloc("AIActivePassive"); }
  public static P new_AIActivePassive_NodeArgs() { return Alloc("AIActivePassive_NodeArgs"); }
  public static bool AIAttrCompare_NodeArgs_is_self_get(H a) { return G<bool>(a, "is_self"); }
  public static void AIAttrCompare_NodeArgs_is_self_set(H a, bool b) { S(a, "is_self", b); }
  public static string AIAttrCompare_NodeArgs_is_self_NAME_get(H a) { return G<string>(a, "is_self_NAME"); }
  public static void AIAttrCompare_NodeArgs_is_self_NAME_set(H a, string b) { S(a, "is_self_NAME", b); }
  public static string AIAttrCompare_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AIAttrCompare_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static AIAttrCompare.LeftValueType AIAttrCompare_NodeArgs_left_value_type_get(H a) { return G<AIAttrCompare.LeftValueType>(a, "left_value_type"); }
  public static void AIAttrCompare_NodeArgs_left_value_type_set(H a, AIAttrCompare.LeftValueType b) { S(a, "left_value_type", b); }
  public static int AIAttrCompare_NodeArgs_attr1_type_get(H a) { return G<int>(a, "attr1_type"); }
  public static void AIAttrCompare_NodeArgs_attr1_type_set(H a, int b) { S(a, "attr1_type", b); }
  public static string AIAttrCompare_NodeArgs_attr1_type_NAME_get(H a) { return G<string>(a, "attr1_type_NAME"); }
  public static void AIAttrCompare_NodeArgs_attr1_type_NAME_set(H a, string b) { S(a, "attr1_type_NAME", b); }
  public static int AIAttrCompare_NodeArgs_attr2_type_get(H a) { return G<int>(a, "attr2_type"); }
  public static void AIAttrCompare_NodeArgs_attr2_type_set(H a, int b) { S(a, "attr2_type", b); }
  public static string AIAttrCompare_NodeArgs_attr2_type_NAME_get(H a) { return G<string>(a, "attr2_type_NAME"); }
  public static void AIAttrCompare_NodeArgs_attr2_type_NAME_set(H a, string b) { S(a, "attr2_type_NAME", b); }
  public static NumberComparisonType AIAttrCompare_NodeArgs_cmp_type_get(H a) { return G<NumberComparisonType>(a, "cmp_type"); }
  public static void AIAttrCompare_NodeArgs_cmp_type_set(H a, NumberComparisonType b) { S(a, "cmp_type", b); }
  public static float AIAttrCompare_NodeArgs_right_value_get(H a) { return G<float>(a, "right_value"); }
  public static void AIAttrCompare_NodeArgs_right_value_set(H a, float b) { S(a, "right_value", b); }
  public static string AIAttrCompare_NodeArgs_right_value_NAME_get(H a) { return G<string>(a, "right_value_NAME"); }
  public static void AIAttrCompare_NodeArgs_right_value_NAME_set(H a, string b) { S(a, "right_value_NAME", b); }
  public static float AIAttrCompare_NodeArgs_store_left_value_get(H a) { return G<float>(a, "store_left_value"); }
  public static void AIAttrCompare_NodeArgs_store_left_value_set(H a, float b) { S(a, "store_left_value", b); }
  public static string AIAttrCompare_NodeArgs_store_left_value_NAME_get(H a) { return G<string>(a, "store_left_value_NAME"); }
  public static void AIAttrCompare_NodeArgs_store_left_value_NAME_set(H a, string b) { S(a, "store_left_value_NAME", b); }
  public static P AIAttrCompare_Clone(H a) { return Copy(a, null); }
  public static bool AIAttrCompare_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIAttrCompare_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIAttrCompare_SWIGUpcast(P a) { return a; }
  public static bool AIAttrCompare_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIAttrCompare_Update(H a, H b) { return default(bool); }
  public static void delete_AIAttrCompare(H a) { Free(a); }
  public static void delete_AIAttrCompare_NodeArgs(H a) { Free(a); }
  public static P new_AIAttrCompare() { return Alloc("AIAttrCompare"); }
  public static P new_AIAttrCompare_NodeArgs() { return Alloc("AIAttrCompare_NodeArgs"); }
  public static P AIAutoFollowGetOwnerTargets_Clone(H a) { return Copy(a, null); }
  public static bool AIAutoFollowGetOwnerTargets_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIAutoFollowGetOwnerTargets_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIAutoFollowGetOwnerTargets_SWIGUpcast(P a) { return a; }
  public static bool AIAutoFollowGetOwnerTargets_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIAutoFollowGetOwnerTargets_Update(H a, H b) { return default(bool); }
  public static void delete_AIAutoFollowGetOwnerTargets(H a) { Free(a); }
  public static void delete_AIAutoFollowGetOwnerTargets_NodeArgs(H a) { Free(a); }
  public static P new_AIAutoFollowGetOwnerTargets() { return Alloc("AIAutoFollowGetOwnerTargets"); }
  public static P new_AIAutoFollowGetOwnerTargets_NodeArgs() { return Alloc("AIAutoFollowGetOwnerTargets_NodeArgs"); }
  public static int AIBeHitBySkill_NodeArgs_skill_id_get(H a) { return G<int>(a, "skill_id"); }
  public static void AIBeHitBySkill_NodeArgs_skill_id_set(H a, int b) { S(a, "skill_id", b); }
  public static string AIBeHitBySkill_NodeArgs_skill_id_NAME_get(H a) { return G<string>(a, "skill_id_NAME"); }
  public static void AIBeHitBySkill_NodeArgs_skill_id_NAME_set(H a, string b) { S(a, "skill_id_NAME", b); }
  public static string AIBeHitBySkill_NodeArgs_firer_uuid_NAME_get(H a) { return G<string>(a, "firer_uuid_NAME"); }
  public static void AIBeHitBySkill_NodeArgs_firer_uuid_NAME_set(H a, string b) { S(a, "firer_uuid_NAME", b); }
  public static P AIBeHitBySkill_Clone(H a) { return Copy(a, null); }
  public static bool AIBeHitBySkill_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIBeHitBySkill_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIBeHitBySkill_SWIGUpcast(P a) { return a; }
  public static bool AIBeHitBySkill_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIBeHitBySkill_Update(H a, H b) { return default(bool); }
  public static void delete_AIBeHitBySkill(H a) { Free(a); }
  public static void delete_AIBeHitBySkill_NodeArgs(H a) { Free(a); }
  public static P new_AIBeHitBySkill() { return Alloc("AIBeHitBySkill"); }
  public static P new_AIBeHitBySkill_NodeArgs() { return Alloc("AIBeHitBySkill_NodeArgs"); }
  public static string AIBeHitted_NodeArgs_store_firer_uuid_get(H a) { return G<string>(a, "store_firer_uuid"); }
  public static void AIBeHitted_NodeArgs_store_firer_uuid_set(H a, string b) { S(a, "store_firer_uuid", b); }
  public static string AIBeHitted_NodeArgs_store_firer_uuid_NAME_get(H a) { return G<string>(a, "store_firer_uuid_NAME"); }
  public static void AIBeHitted_NodeArgs_store_firer_uuid_NAME_set(H a, string b) { S(a, "store_firer_uuid_NAME", b); }
  public static int AIBeHitted_NodeArgs_store_hp_change_get(H a) { return G<int>(a, "store_hp_change"); }
  public static void AIBeHitted_NodeArgs_store_hp_change_set(H a, int b) { S(a, "store_hp_change", b); }
  public static string AIBeHitted_NodeArgs_store_hp_change_NAME_get(H a) { return G<string>(a, "store_hp_change_NAME"); }
  public static void AIBeHitted_NodeArgs_store_hp_change_NAME_set(H a, string b) { S(a, "store_hp_change_NAME", b); }
  public static P AIBeHitted_Clone(H a) { return Copy(a, null); }
  public static bool AIBeHitted_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIBeHitted_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIBeHitted_SWIGUpcast(P a) { return a; }
  public static bool AIBeHitted_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIBeHitted_Update(H a, H b) { return default(bool); }
  public static void delete_AIBeHitted(H a) { Free(a); }
  public static void delete_AIBeHitted_NodeArgs(H a) { Free(a); }
  public static P new_AIBeHitted() { return Alloc("AIBeHitted"); }
  public static P new_AIBeHitted_NodeArgs() { return Alloc("AIBeHitted_NodeArgs"); }
  public static string AIBeSingingTarget_NodeArgs_store_firer_uuid_get(H a) { return G<string>(a, "store_firer_uuid"); }
  public static void AIBeSingingTarget_NodeArgs_store_firer_uuid_set(H a, string b) { S(a, "store_firer_uuid", b); }
  public static string AIBeSingingTarget_NodeArgs_store_firer_uuid_NAME_get(H a) { return G<string>(a, "store_firer_uuid_NAME"); }
  public static void AIBeSingingTarget_NodeArgs_store_firer_uuid_NAME_set(H a, string b) { S(a, "store_firer_uuid_NAME", b); }
  public static P AIBeSingingTarget_Clone(H a) { return Copy(a, null); }
  public static bool AIBeSingingTarget_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIBeSingingTarget_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIBeSingingTarget_SWIGUpcast(P a) { return a; }
  public static bool AIBeSingingTarget_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIBeSingingTarget_Update(H a, H b) { return default(bool); }
  public static void delete_AIBeSingingTarget(H a) { Free(a); }
  public static void delete_AIBeSingingTarget_NodeArgs(H a) { Free(a); }
  public static P new_AIBeSingingTarget() { return Alloc("AIBeSingingTarget"); }
  public static P new_AIBeSingingTarget_NodeArgs() { return Alloc("AIBeSingingTarget_NodeArgs"); }
  public static bool AIBoolComparison_NodeArgs_bool1_get(H a) { return G<bool>(a, "bool1"); }
  public static void AIBoolComparison_NodeArgs_bool1_set(H a, bool b) { S(a, "bool1", b); }
  public static string AIBoolComparison_NodeArgs_bool1_NAME_get(H a) { return G<string>(a, "bool1_NAME"); }
  public static void AIBoolComparison_NodeArgs_bool1_NAME_set(H a, string b) { S(a, "bool1_NAME", b); }
  public static bool AIBoolComparison_NodeArgs_bool2_get(H a) { return G<bool>(a, "bool2"); }
  public static void AIBoolComparison_NodeArgs_bool2_set(H a, bool b) { S(a, "bool2", b); }
  public static string AIBoolComparison_NodeArgs_bool2_NAME_get(H a) { return G<string>(a, "bool2_NAME"); }
  public static void AIBoolComparison_NodeArgs_bool2_NAME_set(H a, string b) { S(a, "bool2_NAME", b); }
  public static P AIBoolComparison_Clone(H a) { return Copy(a, null); }
  public static bool AIBoolComparison_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIBoolComparison_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIBoolComparison_SWIGUpcast(P a) { return a; }
  public static bool AIBoolComparison_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIBoolComparison(H a) { Free(a); }
  public static void delete_AIBoolComparison_NodeArgs(H a) { Free(a); }
  public static P new_AIBoolComparison() { return Alloc("AIBoolComparison"); }
  public static P new_AIBoolComparison_NodeArgs() { return Alloc("AIBoolComparison_NodeArgs"); }
  public static string AIBossTimeline_NodeArgs_time_line_get(H a) { return G<string>(a, "time_line"); }
  public static void AIBossTimeline_NodeArgs_time_line_set(H a, string b) { S(a, "time_line", b); }
  public static string AIBossTimeline_NodeArgs_time_line_NAME_get(H a) { return G<string>(a, "time_line_NAME"); }
  public static void AIBossTimeline_NodeArgs_time_line_NAME_set(H a, string b) { S(a, "time_line_NAME", b); }
  public static P AIBossTimeline_Clone(H a) { return Copy(a, null); }
  public static bool AIBossTimeline_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIBossTimeline_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIBossTimeline_SWIGUpcast(P a) { return a; }
  public static bool AIBossTimeline_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIBossTimeline_Update(H a, H b) { return default(bool); }
  public static void delete_AIBossTimeline(H a) { Free(a); }
  public static void delete_AIBossTimeline_NodeArgs(H a) { Free(a); }
  public static P new_AIBossTimeline() { return Alloc("AIBossTimeline"); }
  public static P new_AIBossTimeline_NodeArgs() { return Alloc("AIBossTimeline_NodeArgs"); }
  public static P AIBreakPatrol_Clone(H a) { return Copy(a, null); }
  public static bool AIBreakPatrol_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIBreakPatrol_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIBreakPatrol_SWIGUpcast(P a) { return a; }
  public static bool AIBreakPatrol_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIBreakPatrol_Update(H a, H b) { return default(bool); }
  public static void delete_AIBreakPatrol(H a) { Free(a); }
  public static void delete_AIBreakPatrol_NodeArgs(H a) { Free(a); }
  public static P new_AIBreakPatrol() { return Alloc("AIBreakPatrol"); }
  public static P new_AIBreakPatrol_NodeArgs() { return Alloc("AIBreakPatrol_NodeArgs"); }
  public static int AIBuffNormal_NodeArgs_buff_id_get(H a) { return G<int>(a, "buff_id"); }
  public static void AIBuffNormal_NodeArgs_buff_id_set(H a, int b) { S(a, "buff_id", b); }
  public static string AIBuffNormal_NodeArgs_buff_id_NAME_get(H a) { return G<string>(a, "buff_id_NAME"); }
  public static void AIBuffNormal_NodeArgs_buff_id_NAME_set(H a, string b) { S(a, "buff_id_NAME", b); }
  public static string AIBuffNormal_NodeArgs_firer_NAME_get(H a) { return G<string>(a, "firer_NAME"); }
  public static void AIBuffNormal_NodeArgs_firer_NAME_set(H a, string b) { S(a, "firer_NAME", b); }
  public static string AIBuffNormal_NodeArgs_hoster_NAME_get(H a) { return G<string>(a, "hoster_NAME"); }
  public static void AIBuffNormal_NodeArgs_hoster_NAME_set(H a, string b) { S(a, "hoster_NAME", b); }
  public static P AIBuffNormal_Clone(H a) { return Copy(a, null); }
  public static bool AIBuffNormal_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIBuffNormal_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIBuffNormal_SWIGUpcast(P a) { return a; }
  public static bool AIBuffNormal_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIBuffNormal_Update(H a, H b) { return default(bool); }
  public static void delete_AIBuffNormal(H a) { Free(a); }
  public static void delete_AIBuffNormal_NodeArgs(H a) { Free(a); }
  public static P new_AIBuffNormal() { return Alloc("AIBuffNormal"); }
  public static P new_AIBuffNormal_NodeArgs() { return Alloc("AIBuffNormal_NodeArgs"); }
  public static int AIChangeDungeons_NodeArgs_jump_dungeons_id__get(H a) { return G<int>(a, "jump_dungeons_id_"); }
  public static void AIChangeDungeons_NodeArgs_jump_dungeons_id__set(H a, int b) { S(a, "jump_dungeons_id_", b); }
  public static string AIChangeDungeons_NodeArgs_jump_dungeons_id__NAME_get(H a) { return G<string>(a, "jump_dungeons_id__NAME"); }
  public static void AIChangeDungeons_NodeArgs_jump_dungeons_id__NAME_set(H a, string b) { S(a, "jump_dungeons_id__NAME", b); }
  public static P AIChangeDungeons_Clone(H a) { return Copy(a, null); }
  public static bool AIChangeDungeons_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIChangeDungeons_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIChangeDungeons_SWIGUpcast(P a) { return a; }
  public static bool AIChangeDungeons_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIChangeDungeons_Update(H a, H b) { return default(bool); }
  public static void delete_AIChangeDungeons(H a) { Free(a); }
  public static void delete_AIChangeDungeons_NodeArgs(H a) { Free(a); }
  public static P new_AIChangeDungeons() { return Alloc("AIChangeDungeons"); }
  public static P new_AIChangeDungeons_NodeArgs() { return Alloc("AIChangeDungeons_NodeArgs"); }
  public static int AIChangeNpcVisibility_NodeArgs_npc_id_get(H a) { return G<int>(a, "npc_id"); }
  public static void AIChangeNpcVisibility_NodeArgs_npc_id_set(H a, int b) { S(a, "npc_id", b); }
  public static string AIChangeNpcVisibility_NodeArgs_npc_id_NAME_get(H a) { return G<string>(a, "npc_id_NAME"); }
  public static void AIChangeNpcVisibility_NodeArgs_npc_id_NAME_set(H a, string b) { S(a, "npc_id_NAME", b); }
  public static bool AIChangeNpcVisibility_NodeArgs_visible_get(H a) { return G<bool>(a, "visible"); }
  public static void AIChangeNpcVisibility_NodeArgs_visible_set(H a, bool b) { S(a, "visible", b); }
  public static string AIChangeNpcVisibility_NodeArgs_visible_NAME_get(H a) { return G<string>(a, "visible_NAME"); }
  public static void AIChangeNpcVisibility_NodeArgs_visible_NAME_set(H a, string b) { S(a, "visible_NAME", b); }
  public static P AIChangeNpcVisibility_Clone(H a) { return Copy(a, null); }
  public static bool AIChangeNpcVisibility_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIChangeNpcVisibility_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIChangeNpcVisibility_SWIGUpcast(P a) { return a; }
  public static bool AIChangeNpcVisibility_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIChangeNpcVisibility_Update(H a, H b) { return default(bool); }
  public static void delete_AIChangeNpcVisibility(H a) { Free(a); }
  public static void delete_AIChangeNpcVisibility_NodeArgs(H a) { Free(a); }
  public static P new_AIChangeNpcVisibility() { return Alloc("AIChangeNpcVisibility"); }
  public static P new_AIChangeNpcVisibility_NodeArgs() { return Alloc("AIChangeNpcVisibility_NodeArgs"); }
  public static string AIChangeState_NodeArgs_state_get(H a) { return G<string>(a, "state"); }
  public static void AIChangeState_NodeArgs_state_set(H a, string b) { S(a, "state", b); }
  public static string AIChangeState_NodeArgs_state_NAME_get(H a) { return G<string>(a, "state_NAME"); }
  public static void AIChangeState_NodeArgs_state_NAME_set(H a, string b) { S(a, "state_NAME", b); }
  public static P AIChangeState_Clone(H a) { return Copy(a, null); }
  public static bool AIChangeState_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIChangeState_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIChangeState_SWIGUpcast(P a) { return a; }
  public static bool AIChangeState_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIChangeState(H a) { Free(a); }
  public static void delete_AIChangeState_NodeArgs(H a) { Free(a); }
  public static P new_AIChangeState() { return Alloc("AIChangeState"); }
  public static P new_AIChangeState_NodeArgs() { return Alloc("AIChangeState_NodeArgs"); }
  public static AICheckSexType.SexType AICheckSexType_NodeArgs_test_sex_get(H a) { return G<AICheckSexType.SexType>(a, "test_sex"); }
  public static void AICheckSexType_NodeArgs_test_sex_set(H a, AICheckSexType.SexType b) { S(a, "test_sex", b); }
  public static int AICheckSexType_NodeArgs_store_sex_get(H a) { return G<int>(a, "store_sex"); }
  public static void AICheckSexType_NodeArgs_store_sex_set(H a, int b) { S(a, "store_sex", b); }
  public static string AICheckSexType_NodeArgs_store_sex_NAME_get(H a) { return G<string>(a, "store_sex_NAME"); }
  public static void AICheckSexType_NodeArgs_store_sex_NAME_set(H a, string b) { S(a, "store_sex_NAME", b); }
  public static P AICheckSexType_Clone(H a) { return Copy(a, null); }
  public static bool AICheckSexType_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AICheckSexType_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICheckSexType_SWIGUpcast(P a) { return a; }
  public static bool AICheckSexType_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICheckSexType_Update(H a, H b) { return default(bool); }
  public static void delete_AICheckSexType(H a) { Free(a); }
  public static void delete_AICheckSexType_NodeArgs(H a) { Free(a); }
  public static P new_AICheckSexType() { return Alloc("AICheckSexType"); }
  public static P new_AICheckSexType_NodeArgs() { return Alloc("AICheckSexType_NodeArgs"); }
  public static int AICheckTargetID_NodeArgs_target_id_get(H a) { return G<int>(a, "target_id"); }
  public static void AICheckTargetID_NodeArgs_target_id_set(H a, int b) { S(a, "target_id", b); }
  public static string AICheckTargetID_NodeArgs_target_id_NAME_get(H a) { return G<string>(a, "target_id_NAME"); }
  public static void AICheckTargetID_NodeArgs_target_id_NAME_set(H a, string b) { S(a, "target_id_NAME", b); }
  public static AICheckTargetID.TargetStatus AICheckTargetID_NodeArgs_target_status_get(H a) { return G<AICheckTargetID.TargetStatus>(a, "target_status"); }
  public static void AICheckTargetID_NodeArgs_target_status_set(H a, AICheckTargetID.TargetStatus b) { S(a, "target_status", b); }
  public static P AICheckTargetID_Clone(H a) { return Copy(a, null); }
  public static bool AICheckTargetID_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AICheckTargetID_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICheckTargetID_SWIGUpcast(P a) { return a; }
  public static bool AICheckTargetID_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICheckTargetID_Update(H a, H b) { return default(bool); }
  public static void delete_AICheckTargetID(H a) { Free(a); }
  public static void delete_AICheckTargetID_NodeArgs(H a) { Free(a); }
  public static P new_AICheckTargetID() { return Alloc("AICheckTargetID"); }
  public static P new_AICheckTargetID_NodeArgs() { return Alloc("AICheckTargetID_NodeArgs"); }
  public static int AICheckWaveFinish_NodeArgs_wave_id_get(H a) { return G<int>(a, "wave_id"); }
  public static void AICheckWaveFinish_NodeArgs_wave_id_set(H a, int b) { S(a, "wave_id", b); }
  public static string AICheckWaveFinish_NodeArgs_wave_id_NAME_get(H a) { return G<string>(a, "wave_id_NAME"); }
  public static void AICheckWaveFinish_NodeArgs_wave_id_NAME_set(H a, string b) { S(a, "wave_id_NAME", b); }
  public static P AICheckWaveFinish_Clone(H a) { return Copy(a, null); }
  public static bool AICheckWaveFinish_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AICheckWaveFinish_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICheckWaveFinish_SWIGUpcast(P a) { return a; }
  public static bool AICheckWaveFinish_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICheckWaveFinish_Update(H a, H b) { return default(bool); }
  public static void delete_AICheckWaveFinish(H a) { Free(a); }
  public static void delete_AICheckWaveFinish_NodeArgs(H a) { Free(a); }
  public static P new_AICheckWaveFinish() { return Alloc("AICheckWaveFinish"); }
  public static P new_AICheckWaveFinish_NodeArgs() { return Alloc("AICheckWaveFinish_NodeArgs"); }
  public static int AICheckWaveMonsterAllDie_NodeArgs_wave_id_get(H a) { return G<int>(a, "wave_id"); }
  public static void AICheckWaveMonsterAllDie_NodeArgs_wave_id_set(H a, int b) { S(a, "wave_id", b); }
  public static string AICheckWaveMonsterAllDie_NodeArgs_wave_id_NAME_get(H a) { return G<string>(a, "wave_id_NAME"); }
  public static void AICheckWaveMonsterAllDie_NodeArgs_wave_id_NAME_set(H a, string b) { S(a, "wave_id_NAME", b); }
  public static P AICheckWaveMonsterAllDie_Clone(H a) { return Copy(a, null); }
  public static bool AICheckWaveMonsterAllDie_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AICheckWaveMonsterAllDie_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICheckWaveMonsterAllDie_SWIGUpcast(P a) { return a; }
  public static bool AICheckWaveMonsterAllDie_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICheckWaveMonsterAllDie_Update(H a, H b) { return default(bool); }
  public static void delete_AICheckWaveMonsterAllDie(H a) { Free(a); }
  public static void delete_AICheckWaveMonsterAllDie_NodeArgs(H a) { Free(a); }
  public static P new_AICheckWaveMonsterAllDie() { return Alloc("AICheckWaveMonsterAllDie"); }
  public static P new_AICheckWaveMonsterAllDie_NodeArgs() { return Alloc("AICheckWaveMonsterAllDie_NodeArgs"); }
  public static AICheckWeather.WeatherType AICheckWeather_NodeArgs_type_get(H a) { return G<AICheckWeather.WeatherType>(a, "type"); }
  public static void AICheckWeather_NodeArgs_type_set(H a, AICheckWeather.WeatherType b) { S(a, "type", b); }
  public static bool AICheckWeather_NodeArgs_is_not_get(H a) { return G<bool>(a, "is_not"); }
  public static void AICheckWeather_NodeArgs_is_not_set(H a, bool b) { S(a, "is_not", b); }
  public static string AICheckWeather_NodeArgs_is_not_NAME_get(H a) { return G<string>(a, "is_not_NAME"); }
  public static void AICheckWeather_NodeArgs_is_not_NAME_set(H a, string b) { S(a, "is_not_NAME", b); }
  public static P AICheckWeather_Clone(H a) { return Copy(a, null); }
  public static bool AICheckWeather_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AICheckWeather_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICheckWeather_SWIGUpcast(P a) { return a; }
  public static bool AICheckWeather_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICheckWeather_Update(H a, H b) { return default(bool); }
  public static void delete_AICheckWeather(H a) { Free(a); }
  public static void delete_AICheckWeather_NodeArgs(H a) { Free(a); }
  public static P new_AICheckWeather() { return Alloc("AICheckWeather"); }
  public static P new_AICheckWeather_NodeArgs() { return Alloc("AICheckWeather_NodeArgs"); }
  public static int AICleanCollection_NodeArgs_waveid_get(H a) { return G<int>(a, "waveid"); }
  public static void AICleanCollection_NodeArgs_waveid_set(H a, int b) { S(a, "waveid", b); }
  public static string AICleanCollection_NodeArgs_waveid_NAME_get(H a) { return G<string>(a, "waveid_NAME"); }
  public static void AICleanCollection_NodeArgs_waveid_NAME_set(H a, string b) { S(a, "waveid_NAME", b); }
  public static int AICleanCollection_NodeArgs_collectid_get(H a) { return G<int>(a, "collectid"); }
  public static void AICleanCollection_NodeArgs_collectid_set(H a, int b) { S(a, "collectid", b); }
  public static string AICleanCollection_NodeArgs_collectid_NAME_get(H a) { return G<string>(a, "collectid_NAME"); }
  public static void AICleanCollection_NodeArgs_collectid_NAME_set(H a, string b) { S(a, "collectid_NAME", b); }
  public static P AICleanCollection_Clone(H a) { return Copy(a, null); }
  public static bool AICleanCollection_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AICleanCollection_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICleanCollection_SWIGUpcast(P a) { return a; }
  public static bool AICleanCollection_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICleanCollection_Update(H a, H b) { return default(bool); }
  public static void delete_AICleanCollection(H a) { Free(a); }
  public static void delete_AICleanCollection_NodeArgs(H a) { Free(a); }
  public static P new_AICleanCollection() { return Alloc("AICleanCollection"); }
  public static P new_AICleanCollection_NodeArgs() { return Alloc("AICleanCollection_NodeArgs"); }
  public static int AICleanDoodad_NodeArgs_doodadid_get(H a) { return G<int>(a, "doodadid"); }
  public static void AICleanDoodad_NodeArgs_doodadid_set(H a, int b) { S(a, "doodadid", b); }
  public static string AICleanDoodad_NodeArgs_doodadid_NAME_get(H a) { return G<string>(a, "doodadid_NAME"); }
  public static void AICleanDoodad_NodeArgs_doodadid_NAME_set(H a, string b) { S(a, "doodadid_NAME", b); }
  public static P AICleanDoodad_Clone(H a) { return Copy(a, null); }
  public static bool AICleanDoodad_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AICleanDoodad_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICleanDoodad_SWIGUpcast(P a) { return a; }
  public static bool AICleanDoodad_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICleanDoodad_Update(H a, H b) { return default(bool); }
  public static void delete_AICleanDoodad(H a) { Free(a); }
  public static void delete_AICleanDoodad_NodeArgs(H a) { Free(a); }
  public static P new_AICleanDoodad() { return Alloc("AICleanDoodad"); }
  public static P new_AICleanDoodad_NodeArgs() { return Alloc("AICleanDoodad_NodeArgs"); }
  public static bool AIClearMonsterHatred_NodeArgs_is_self_get(H a) { return G<bool>(a, "is_self"); }
  public static void AIClearMonsterHatred_NodeArgs_is_self_set(H a, bool b) { S(a, "is_self", b); }
  public static string AIClearMonsterHatred_NodeArgs_is_self_NAME_get(H a) { return G<string>(a, "is_self_NAME"); }
  public static void AIClearMonsterHatred_NodeArgs_is_self_NAME_set(H a, string b) { S(a, "is_self_NAME", b); }
  public static string AIClearMonsterHatred_NodeArgs_monster_uuid_NAME_get(H a) { return G<string>(a, "monster_uuid_NAME"); }
  public static void AIClearMonsterHatred_NodeArgs_monster_uuid_NAME_set(H a, string b) { S(a, "monster_uuid_NAME", b); }
  public static P AIClearMonsterHatred_Clone(H a) { return Copy(a, null); }
  public static bool AIClearMonsterHatred_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIClearMonsterHatred_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIClearMonsterHatred_SWIGUpcast(P a) { return a; }
  public static bool AIClearMonsterHatred_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIClearMonsterHatred_Update(H a, H b) { return default(bool); }
  public static void delete_AIClearMonsterHatred(H a) { Free(a); }
  public static void delete_AIClearMonsterHatred_NodeArgs(H a) { Free(a); }
  public static P new_AIClearMonsterHatred() { return Alloc("AIClearMonsterHatred"); }
  public static P new_AIClearMonsterHatred_NodeArgs() { return Alloc("AIClearMonsterHatred_NodeArgs"); }
  public static int AICreateCollection_NodeArgs_key_get(H a) { return G<int>(a, "key"); }
  public static void AICreateCollection_NodeArgs_key_set(H a, int b) { S(a, "key", b); }
  public static string AICreateCollection_NodeArgs_key_NAME_get(H a) { return G<string>(a, "key_NAME"); }
  public static void AICreateCollection_NodeArgs_key_NAME_set(H a, string b) { S(a, "key_NAME", b); }
  public static bool AICreateCollection_NodeArgs_only_once_get(H a) { return G<bool>(a, "only_once"); }
  public static void AICreateCollection_NodeArgs_only_once_set(H a, bool b) { S(a, "only_once", b); }
  public static string AICreateCollection_NodeArgs_only_once_NAME_get(H a) { return G<string>(a, "only_once_NAME"); }
  public static void AICreateCollection_NodeArgs_only_once_NAME_set(H a, string b) { S(a, "only_once_NAME", b); }
  public static P AICreateCollection_Clone(H a) { return Copy(a, null); }
  public static bool AICreateCollection_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AICreateCollection_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICreateCollection_SWIGUpcast(P a) { return a; }
  public static bool AICreateCollection_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICreateCollection_Update(H a, H b) { return default(bool); }
  public static void delete_AICreateCollection(H a) { Free(a); }
  public static void delete_AICreateCollection_NodeArgs(H a) { Free(a); }
  public static P new_AICreateCollection() { return Alloc("AICreateCollection"); }
  public static P new_AICreateCollection_NodeArgs() { return Alloc("AICreateCollection_NodeArgs"); }
  public static int AICreateDynamicCollection_NodeArgs_collection_id_get(H a) { return G<int>(a, "collection_id"); }
  public static void AICreateDynamicCollection_NodeArgs_collection_id_set(H a, int b) { S(a, "collection_id", b); }
  public static string AICreateDynamicCollection_NodeArgs_collection_id_NAME_get(H a) { return G<string>(a, "collection_id_NAME"); }
  public static void AICreateDynamicCollection_NodeArgs_collection_id_NAME_set(H a, string b) { S(a, "collection_id_NAME", b); }
  public static float AICreateDynamicCollection_NodeArgs_born_radius_get(H a) { return G<float>(a, "born_radius"); }
  public static void AICreateDynamicCollection_NodeArgs_born_radius_set(H a, float b) { S(a, "born_radius", b); }
  public static string AICreateDynamicCollection_NodeArgs_born_radius_NAME_get(H a) { return G<string>(a, "born_radius_NAME"); }
  public static void AICreateDynamicCollection_NodeArgs_born_radius_NAME_set(H a, string b) { S(a, "born_radius_NAME", b); }
  public static float AICreateDynamicCollection_NodeArgs_face_get(H a) { return G<float>(a, "face"); }
  public static void AICreateDynamicCollection_NodeArgs_face_set(H a, float b) { S(a, "face", b); }
  public static string AICreateDynamicCollection_NodeArgs_face_NAME_get(H a) { return G<string>(a, "face_NAME"); }
  public static void AICreateDynamicCollection_NodeArgs_face_NAME_set(H a, string b) { S(a, "face_NAME", b); }
  public static string AICreateDynamicCollection_NodeArgs_ai_event_get(H a) { return G<string>(a, "ai_event"); }
  public static void AICreateDynamicCollection_NodeArgs_ai_event_set(H a, string b) { S(a, "ai_event", b); }
  public static string AICreateDynamicCollection_NodeArgs_ai_event_NAME_get(H a) { return G<string>(a, "ai_event_NAME"); }
  public static void AICreateDynamicCollection_NodeArgs_ai_event_NAME_set(H a, string b) { S(a, "ai_event_NAME", b); }
  public static P AICreateDynamicCollection_Clone(H a) { return Copy(a, null); }
  public static bool AICreateDynamicCollection_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AICreateDynamicCollection_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICreateDynamicCollection_SWIGUpcast(P a) { return a; }
  public static bool AICreateDynamicCollection_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICreateDynamicCollection_Update(H a, H b) { return default(bool); }
  public static void delete_AICreateDynamicCollection(H a) { Free(a); }
  public static void delete_AICreateDynamicCollection_NodeArgs(H a) { Free(a); }
  public static P new_AICreateDynamicCollection() { return Alloc("AICreateDynamicCollection"); }
  public static P new_AICreateDynamicCollection_NodeArgs() { return Alloc("AICreateDynamicCollection_NodeArgs"); }
  public static int AICutScene_NodeArgs_cutscene_id_get(H a) { return G<int>(a, "cutscene_id"); }
  public static void AICutScene_NodeArgs_cutscene_id_set(H a, int b) { S(a, "cutscene_id", b); }
  public static string AICutScene_NodeArgs_cutscene_id_NAME_get(H a) { return G<string>(a, "cutscene_id_NAME"); }
  public static void AICutScene_NodeArgs_cutscene_id_NAME_set(H a, string b) { S(a, "cutscene_id_NAME", b); }
  public static P AICutScene_Clone(H a) { return Copy(a, null); }
  public static bool AICutScene_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AICutScene_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICutScene_SWIGUpcast(P a) { return a; }
  public static bool AICutScene_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICutScene_Update(H a, H b) { return default(bool); }
  public static void delete_AICutScene(H a) { Free(a); }
  public static void delete_AICutScene_NodeArgs(H a) { Free(a); }
  public static P new_AICutScene() { return Alloc("AICutScene"); }
  public static P new_AICutScene_NodeArgs() { return Alloc("AICutScene_NodeArgs"); }
  public static float AIDoCreateMobMonster_NodeArgs_range_get(H a) { return G<float>(a, "range"); }
  public static void AIDoCreateMobMonster_NodeArgs_range_set(H a, float b) { S(a, "range", b); }
  public static string AIDoCreateMobMonster_NodeArgs_range_NAME_get(H a) { return G<string>(a, "range_NAME"); }
  public static void AIDoCreateMobMonster_NodeArgs_range_NAME_set(H a, string b) { S(a, "range_NAME", b); }
  public static int AIDoCreateMobMonster_NodeArgs_monster_id_get(H a) { return G<int>(a, "monster_id"); }
  public static void AIDoCreateMobMonster_NodeArgs_monster_id_set(H a, int b) { S(a, "monster_id", b); }
  public static string AIDoCreateMobMonster_NodeArgs_monster_id_NAME_get(H a) { return G<string>(a, "monster_id_NAME"); }
  public static void AIDoCreateMobMonster_NodeArgs_monster_id_NAME_set(H a, string b) { S(a, "monster_id_NAME", b); }
  public static bool AIDoCreateMobMonster_NodeArgs_copy_hatred_get(H a) { return G<bool>(a, "copy_hatred"); }
  public static void AIDoCreateMobMonster_NodeArgs_copy_hatred_set(H a, bool b) { S(a, "copy_hatred", b); }
  public static string AIDoCreateMobMonster_NodeArgs_copy_hatred_NAME_get(H a) { return G<string>(a, "copy_hatred_NAME"); }
  public static void AIDoCreateMobMonster_NodeArgs_copy_hatred_NAME_set(H a, string b) { S(a, "copy_hatred_NAME", b); }
  public static P AIDoCreateMobMonster_Clone(H a) { return Copy(a, null); }
  public static bool AIDoCreateMobMonster_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIDoCreateMobMonster_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIDoCreateMobMonster_SWIGUpcast(P a) { return a; }
  public static bool AIDoCreateMobMonster_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIDoCreateMobMonster_Update(H a, H b) { return default(bool); }
  public static void delete_AIDoCreateMobMonster(H a) { Free(a); }
  public static void delete_AIDoCreateMobMonster_NodeArgs(H a) { Free(a); }
  public static P new_AIDoCreateMobMonster() { return Alloc("AIDoCreateMobMonster"); }
  public static P new_AIDoCreateMobMonster_NodeArgs() { return Alloc("AIDoCreateMobMonster_NodeArgs"); }
  public static string AIDoSelectNearest_NodeArgs_store_target_NAME_get(H a) { return G<string>(a, "store_target_NAME"); }
  public static void AIDoSelectNearest_NodeArgs_store_target_NAME_set(H a, string b) { S(a, "store_target_NAME", b); }
  public static float AIDoSelectNearest_NodeArgs_store_target_distance_get(H a) { return G<float>(a, "store_target_distance"); }
  public static void AIDoSelectNearest_NodeArgs_store_target_distance_set(H a, float b) { S(a, "store_target_distance", b); }
  public static string AIDoSelectNearest_NodeArgs_store_target_distance_NAME_get(H a) { return G<string>(a, "store_target_distance_NAME"); }
  public static void AIDoSelectNearest_NodeArgs_store_target_distance_NAME_set(H a, string b) { S(a, "store_target_distance_NAME", b); }
  public static P AIDoSelectNearest_Clone(H a) { return Copy(a, null); }
  public static bool AIDoSelectNearest_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIDoSelectNearest_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIDoSelectNearest_SWIGUpcast(P a) { return a; }
  public static bool AIDoSelectNearest_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIDoSelectNearest_Update(H a, H b) { return default(bool); }
  public static void delete_AIDoSelectNearest(H a) { Free(a); }
  public static void delete_AIDoSelectNearest_NodeArgs(H a) { Free(a); }
  public static P new_AIDoSelectNearest() { return Alloc("AIDoSelectNearest"); }
  public static P new_AIDoSelectNearest_NodeArgs() { return Alloc("AIDoSelectNearest_NodeArgs"); }
  public static int AIDungeonsGetPassedTime_NodeArgs_store_dungeons_passed_time_get(H a) { return G<int>(a, "store_dungeons_passed_time"); }
  public static void AIDungeonsGetPassedTime_NodeArgs_store_dungeons_passed_time_set(H a, int b) { S(a, "store_dungeons_passed_time", b); }
  public static string AIDungeonsGetPassedTime_NodeArgs_store_dungeons_passed_time_NAME_get(H a) { return G<string>(a, "store_dungeons_passed_time_NAME"); }
  public static void AIDungeonsGetPassedTime_NodeArgs_store_dungeons_passed_time_NAME_set(H a, string b) { S(a, "store_dungeons_passed_time_NAME", b); }
  public static P AIDungeonsGetPassedTime_Clone(H a) { return Copy(a, null); }
  public static bool AIDungeonsGetPassedTime_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIDungeonsGetPassedTime_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIDungeonsGetPassedTime_SWIGUpcast(P a) { return a; }
  public static bool AIDungeonsGetPassedTime_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIDungeonsGetPassedTime_Update(H a, H b) { return default(bool); }
  public static void delete_AIDungeonsGetPassedTime(H a) { Free(a); }
  public static void delete_AIDungeonsGetPassedTime_NodeArgs(H a) { Free(a); }
  public static P new_AIDungeonsGetPassedTime() { return Alloc("AIDungeonsGetPassedTime"); }
  public static P new_AIDungeonsGetPassedTime_NodeArgs() { return Alloc("AIDungeonsGetPassedTime_NodeArgs"); }
  public static string AIEnterLastScene_NodeArgs_send_uid_NAME_get(H a) { return G<string>(a, "send_uid_NAME"); }
  public static void AIEnterLastScene_NodeArgs_send_uid_NAME_set(H a, string b) { S(a, "send_uid_NAME", b); }
  public static P AIEnterLastScene_Clone(H a) { return Copy(a, null); }
  public static bool AIEnterLastScene_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIEnterLastScene_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIEnterLastScene_SWIGUpcast(P a) { return a; }
  public static bool AIEnterLastScene_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIEnterLastScene_Update(H a, H b) { return default(bool); }
  public static void delete_AIEnterLastScene(H a) { Free(a); }
  public static void delete_AIEnterLastScene_NodeArgs(H a) { Free(a); }
  public static P new_AIEnterLastScene() { return Alloc("AIEnterLastScene"); }
  public static P new_AIEnterLastScene_NodeArgs() { return Alloc("AIEnterLastScene_NodeArgs"); }
  public static P AIEntryTaskNode_Clone(H a) { return Copy(a, null); }
  public static bool AIEntryTaskNode_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIEntryTaskNode_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIEntryTaskNode_SWIGUpcast(P a) { return a; }
  public static bool AIEntryTaskNode_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIEntryTaskNode_Update(H a, H b) { return default(bool); }
  public static void delete_AIEntryTaskNode(H a) { Free(a); }
  public static void delete_AIEntryTaskNode_NodeArgs(H a) { Free(a); }
  public static P new_AIEntryTaskNode() { return Alloc("AIEntryTaskNode"); }
  public static P new_AIEntryTaskNode_NodeArgs() { return Alloc("AIEntryTaskNode_NodeArgs"); }
  public static int AIExternalSceneAI_NodeArgs_id_get(H a) { return G<int>(a, "id"); }
  public static void AIExternalSceneAI_NodeArgs_id_set(H a, int b) { S(a, "id", b); }
  public static string AIExternalSceneAI_NodeArgs_id_NAME_get(H a) { return G<string>(a, "id_NAME"); }
  public static void AIExternalSceneAI_NodeArgs_id_NAME_set(H a, string b) { S(a, "id_NAME", b); }
  public static bool AIExternalSceneAI_NodeArgs_start_stop_get(H a) { return G<bool>(a, "start_stop"); }
  public static void AIExternalSceneAI_NodeArgs_start_stop_set(H a, bool b) { S(a, "start_stop", b); }
  public static string AIExternalSceneAI_NodeArgs_start_stop_NAME_get(H a) { return G<string>(a, "start_stop_NAME"); }
  public static void AIExternalSceneAI_NodeArgs_start_stop_NAME_set(H a, string b) { S(a, "start_stop_NAME", b); }
  public static P AIExternalSceneAI_Clone(H a) { return Copy(a, null); }
  public static bool AIExternalSceneAI_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIExternalSceneAI_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIExternalSceneAI_SWIGUpcast(P a) { return a; }
  public static bool AIExternalSceneAI_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIExternalSceneAI_Update(H a, H b) { return default(bool); }
  public static void delete_AIExternalSceneAI(H a) { Free(a); }
  public static void delete_AIExternalSceneAI_NodeArgs(H a) { Free(a); }
  public static P new_AIExternalSceneAI() { return Alloc("AIExternalSceneAI"); }
  public static P new_AIExternalSceneAI_NodeArgs() { return Alloc("AIExternalSceneAI_NodeArgs"); }
  public static int AIFadeInOut_NodeArgs_time_get(H a) { return G<int>(a, "time"); }
  public static void AIFadeInOut_NodeArgs_time_set(H a, int b) { S(a, "time", b); }
  public static string AIFadeInOut_NodeArgs_time_NAME_get(H a) { return G<string>(a, "time_NAME"); }
  public static void AIFadeInOut_NodeArgs_time_NAME_set(H a, string b) { S(a, "time_NAME", b); }
  public static string AIFadeInOut_NodeArgs_target_uuid_NAME_get(H a) { return G<string>(a, "target_uuid_NAME"); }
  public static void AIFadeInOut_NodeArgs_target_uuid_NAME_set(H a, string b) { S(a, "target_uuid_NAME", b); }
  public static string AIFadeInOut_NodeArgs_targets_NAME_get(H a) { return G<string>(a, "targets_NAME"); }
  public static void AIFadeInOut_NodeArgs_targets_NAME_set(H a, string b) { S(a, "targets_NAME", b); }
  public static int AIFadeInOut_NodeArgs_in_out_get(H a) { return G<int>(a, "in_out"); }
  public static void AIFadeInOut_NodeArgs_in_out_set(H a, int b) { S(a, "in_out", b); }
  public static string AIFadeInOut_NodeArgs_in_out_NAME_get(H a) { return G<string>(a, "in_out_NAME"); }
  public static void AIFadeInOut_NodeArgs_in_out_NAME_set(H a, string b) { S(a, "in_out_NAME", b); }
  public static int AIFadeInOut_NodeArgs_in_time_get(H a) { return G<int>(a, "in_time"); }
  public static void AIFadeInOut_NodeArgs_in_time_set(H a, int b) { S(a, "in_time", b); }
  public static string AIFadeInOut_NodeArgs_in_time_NAME_get(H a) { return G<string>(a, "in_time_NAME"); }
  public static void AIFadeInOut_NodeArgs_in_time_NAME_set(H a, string b) { S(a, "in_time_NAME", b); }
  public static int AIFadeInOut_NodeArgs_out_time_get(H a) { return G<int>(a, "out_time"); }
  public static void AIFadeInOut_NodeArgs_out_time_set(H a, int b) { S(a, "out_time", b); }
  public static string AIFadeInOut_NodeArgs_out_time_NAME_get(H a) { return G<string>(a, "out_time_NAME"); }
  public static void AIFadeInOut_NodeArgs_out_time_NAME_set(H a, string b) { S(a, "out_time_NAME", b); }
  public static P AIFadeInOut_Clone(H a) { return Copy(a, null); }
  public static bool AIFadeInOut_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIFadeInOut_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIFadeInOut_SWIGUpcast(P a) { return a; }
  public static bool AIFadeInOut_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIFadeInOut_Update(H a, H b) { return default(bool); }
  public static void delete_AIFadeInOut(H a) { Free(a); }
  public static void delete_AIFadeInOut_NodeArgs(H a) { Free(a); }
  public static P new_AIFadeInOut() { return Alloc("AIFadeInOut"); }
  public static P new_AIFadeInOut_NodeArgs() { return Alloc("AIFadeInOut_NodeArgs"); }
  public static string AIFindTargetByHatred_NodeArgs_store_target_NAME_get(H a) { return G<string>(a, "store_target_NAME"); }
  public static void AIFindTargetByHatred_NodeArgs_store_target_NAME_set(H a, string b) { S(a, "store_target_NAME", b); }
  public static float AIFindTargetByHatred_NodeArgs_store_target_distance_get(H a) { return G<float>(a, "store_target_distance"); }
  public static void AIFindTargetByHatred_NodeArgs_store_target_distance_set(H a, float b) { S(a, "store_target_distance", b); }
  public static string AIFindTargetByHatred_NodeArgs_store_target_distance_NAME_get(H a) { return G<string>(a, "store_target_distance_NAME"); }
  public static void AIFindTargetByHatred_NodeArgs_store_target_distance_NAME_set(H a, string b) { S(a, "store_target_distance_NAME", b); }
  public static P AIFindTargetByHatred_Clone(H a) { return Copy(a, null); }
  public static bool AIFindTargetByHatred_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIFindTargetByHatred_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIFindTargetByHatred_SWIGUpcast(P a) { return a; }
  public static bool AIFindTargetByHatred_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIFindTargetByHatred_Update(H a, H b) { return default(bool); }
  public static void delete_AIFindTargetByHatred(H a) { Free(a); }
  public static void delete_AIFindTargetByHatred_NodeArgs(H a) { Free(a); }
  public static P new_AIFindTargetByHatred() { return Alloc("AIFindTargetByHatred"); }
  public static P new_AIFindTargetByHatred_NodeArgs() { return Alloc("AIFindTargetByHatred_NodeArgs"); }
  public static P AIFindTargetByHatredLimitLevel_Clone(H a) { return Copy(a, null); }
  public static bool AIFindTargetByHatredLimitLevel_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIFindTargetByHatredLimitLevel_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIFindTargetByHatredLimitLevel_SWIGUpcast(P a) { return a; }
  public static bool AIFindTargetByHatredLimitLevel_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIFindTargetByHatredLimitLevel_Update(H a, H b) { return default(bool); }
  public static void delete_AIFindTargetByHatredLimitLevel(H a) { Free(a); }
  public static void delete_AIFindTargetByHatredLimitLevel_NodeArgs(H a) { Free(a); }
  public static P new_AIFindTargetByHatredLimitLevel() { return Alloc("AIFindTargetByHatredLimitLevel"); }
  public static P new_AIFindTargetByHatredLimitLevel_NodeArgs() { return Alloc("AIFindTargetByHatredLimitLevel_NodeArgs"); }
  public static NumberComparisonType AIFloatComparison_NodeArgs_cmp_type_get(H a) { return G<NumberComparisonType>(a, "cmp_type"); }
  public static void AIFloatComparison_NodeArgs_cmp_type_set(H a, NumberComparisonType b) { S(a, "cmp_type", b); }
  public static float AIFloatComparison_NodeArgs_float1_get(H a) { return G<float>(a, "float1"); }
  public static void AIFloatComparison_NodeArgs_float1_set(H a, float b) { S(a, "float1", b); }
  public static string AIFloatComparison_NodeArgs_float1_NAME_get(H a) { return G<string>(a, "float1_NAME"); }
  public static void AIFloatComparison_NodeArgs_float1_NAME_set(H a, string b) { S(a, "float1_NAME", b); }
  public static float AIFloatComparison_NodeArgs_float2_get(H a) { return G<float>(a, "float2"); }
  public static void AIFloatComparison_NodeArgs_float2_set(H a, float b) { S(a, "float2", b); }
  public static string AIFloatComparison_NodeArgs_float2_NAME_get(H a) { return G<string>(a, "float2_NAME"); }
  public static void AIFloatComparison_NodeArgs_float2_NAME_set(H a, string b) { S(a, "float2_NAME", b); }
  public static P AIFloatComparison_Clone(H a) { return Copy(a, null); }
  public static bool AIFloatComparison_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIFloatComparison_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIFloatComparison_SWIGUpcast(P a) { return a; }
  public static bool AIFloatComparison_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIFloatComparison(H a) { Free(a); }
  public static void delete_AIFloatComparison_NodeArgs(H a) { Free(a); }
  public static P new_AIFloatComparison() { return Alloc("AIFloatComparison"); }
  public static P new_AIFloatComparison_NodeArgs() { return Alloc("AIFloatComparison_NodeArgs"); }
  public static NumberOperatorType AIFloatOperator_NodeArgs_oper_type_get(H a) { return G<NumberOperatorType>(a, "oper_type"); }
  public static void AIFloatOperator_NodeArgs_oper_type_set(H a, NumberOperatorType b) { S(a, "oper_type", b); }
  public static float AIFloatOperator_NodeArgs_float1_get(H a) { return G<float>(a, "float1"); }
  public static void AIFloatOperator_NodeArgs_float1_set(H a, float b) { S(a, "float1", b); }
  public static string AIFloatOperator_NodeArgs_float1_NAME_get(H a) { return G<string>(a, "float1_NAME"); }
  public static void AIFloatOperator_NodeArgs_float1_NAME_set(H a, string b) { S(a, "float1_NAME", b); }
  public static float AIFloatOperator_NodeArgs_float2_get(H a) { return G<float>(a, "float2"); }
  public static void AIFloatOperator_NodeArgs_float2_set(H a, float b) { S(a, "float2", b); }
  public static string AIFloatOperator_NodeArgs_float2_NAME_get(H a) { return G<string>(a, "float2_NAME"); }
  public static void AIFloatOperator_NodeArgs_float2_NAME_set(H a, string b) { S(a, "float2_NAME", b); }
  public static float AIFloatOperator_NodeArgs_store_result_get(H a) { return G<float>(a, "store_result"); }
  public static void AIFloatOperator_NodeArgs_store_result_set(H a, float b) { S(a, "store_result", b); }
  public static string AIFloatOperator_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AIFloatOperator_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static P AIFloatOperator_Clone(H a) { return Copy(a, null); }
  public static bool AIFloatOperator_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIFloatOperator_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIFloatOperator_SWIGUpcast(P a) { return a; }
  public static bool AIFloatOperator_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIFloatOperator(H a) { Free(a); }
  public static void delete_AIFloatOperator_NodeArgs(H a) { Free(a); }
  public static P new_AIFloatOperator() { return Alloc("AIFloatOperator"); }
  public static P new_AIFloatOperator_NodeArgs() { return Alloc("AIFloatOperator_NodeArgs"); }
  public static bool AIFollowOthers_NodeArgs_is_random_get(H a) { return G<bool>(a, "is_random"); }
  public static void AIFollowOthers_NodeArgs_is_random_set(H a, bool b) { S(a, "is_random", b); }
  public static string AIFollowOthers_NodeArgs_is_random_NAME_get(H a) { return G<string>(a, "is_random_NAME"); }
  public static void AIFollowOthers_NodeArgs_is_random_NAME_set(H a, string b) { S(a, "is_random_NAME", b); }
  public static string AIFollowOthers_NodeArgs_goal_NAME_get(H a) { return G<string>(a, "goal_NAME"); }
  public static void AIFollowOthers_NodeArgs_goal_NAME_set(H a, string b) { S(a, "goal_NAME", b); }
  public static float AIFollowOthers_NodeArgs_angle_get(H a) { return G<float>(a, "angle"); }
  public static void AIFollowOthers_NodeArgs_angle_set(H a, float b) { S(a, "angle", b); }
  public static string AIFollowOthers_NodeArgs_angle_NAME_get(H a) { return G<string>(a, "angle_NAME"); }
  public static void AIFollowOthers_NodeArgs_angle_NAME_set(H a, string b) { S(a, "angle_NAME", b); }
  public static float AIFollowOthers_NodeArgs_radius_get(H a) { return G<float>(a, "radius"); }
  public static void AIFollowOthers_NodeArgs_radius_set(H a, float b) { S(a, "radius", b); }
  public static string AIFollowOthers_NodeArgs_radius_NAME_get(H a) { return G<string>(a, "radius_NAME"); }
  public static void AIFollowOthers_NodeArgs_radius_NAME_set(H a, string b) { S(a, "radius_NAME", b); }
  public static float AIFollowOthers_NodeArgs_max_angle_get(H a) { return G<float>(a, "max_angle"); }
  public static void AIFollowOthers_NodeArgs_max_angle_set(H a, float b) { S(a, "max_angle", b); }
  public static string AIFollowOthers_NodeArgs_max_angle_NAME_get(H a) { return G<string>(a, "max_angle_NAME"); }
  public static void AIFollowOthers_NodeArgs_max_angle_NAME_set(H a, string b) { S(a, "max_angle_NAME", b); }
  public static float AIFollowOthers_NodeArgs_max_radius_get(H a) { return G<float>(a, "max_radius"); }
  public static void AIFollowOthers_NodeArgs_max_radius_set(H a, float b) { S(a, "max_radius", b); }
  public static string AIFollowOthers_NodeArgs_max_radius_NAME_get(H a) { return G<string>(a, "max_radius_NAME"); }
  public static void AIFollowOthers_NodeArgs_max_radius_NAME_set(H a, string b) { S(a, "max_radius_NAME", b); }
  public static P AIFollowOthers_Clone(H a) { return Copy(a, null); }
  public static bool AIFollowOthers_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIFollowOthers_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIFollowOthers_SWIGUpcast(P a) { return a; }
  public static bool AIFollowOthers_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIFollowOthers_Update(H a, H b) { return default(bool); }
  public static void delete_AIFollowOthers(H a) { Free(a); }
  public static void delete_AIFollowOthers_NodeArgs(H a) { Free(a); }
  public static P new_AIFollowOthers() { return Alloc("AIFollowOthers"); }
  public static P new_AIFollowOthers_NodeArgs() { return Alloc("AIFollowOthers_NodeArgs"); }
  public static int AIGetAttrFloat_NodeArgs_attr_type_get(H a) { return G<int>(a, "attr_type"); }
  public static void AIGetAttrFloat_NodeArgs_attr_type_set(H a, int b) { S(a, "attr_type", b); }
  public static string AIGetAttrFloat_NodeArgs_attr_type_NAME_get(H a) { return G<string>(a, "attr_type_NAME"); }
  public static void AIGetAttrFloat_NodeArgs_attr_type_NAME_set(H a, string b) { S(a, "attr_type_NAME", b); }
  public static float AIGetAttrFloat_NodeArgs_store_result_get(H a) { return G<float>(a, "store_result"); }
  public static void AIGetAttrFloat_NodeArgs_store_result_set(H a, float b) { S(a, "store_result", b); }
  public static string AIGetAttrFloat_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AIGetAttrFloat_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static P AIGetAttrFloat_Clone(H a) { return Copy(a, null); }
  public static bool AIGetAttrFloat_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetAttrFloat_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetAttrFloat_SWIGUpcast(P a) { return a; }
  public static bool AIGetAttrFloat_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetAttrFloat_Update(H a, H b) { return default(bool); }
  public static void delete_AIGetAttrFloat(H a) { Free(a); }
  public static void delete_AIGetAttrFloat_NodeArgs(H a) { Free(a); }
  public static P new_AIGetAttrFloat() { return Alloc("AIGetAttrFloat"); }
  public static P new_AIGetAttrFloat_NodeArgs() { return Alloc("AIGetAttrFloat_NodeArgs"); }
  public static int AIGetAttrInt_NodeArgs_attr_type_get(H a) { return G<int>(a, "attr_type"); }
  public static void AIGetAttrInt_NodeArgs_attr_type_set(H a, int b) { S(a, "attr_type", b); }
  public static string AIGetAttrInt_NodeArgs_attr_type_NAME_get(H a) { return G<string>(a, "attr_type_NAME"); }
  public static void AIGetAttrInt_NodeArgs_attr_type_NAME_set(H a, string b) { S(a, "attr_type_NAME", b); }
  public static int AIGetAttrInt_NodeArgs_store_result_get(H a) { return G<int>(a, "store_result"); }
  public static void AIGetAttrInt_NodeArgs_store_result_set(H a, int b) { S(a, "store_result", b); }
  public static string AIGetAttrInt_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AIGetAttrInt_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static P AIGetAttrInt_Clone(H a) { return Copy(a, null); }
  public static bool AIGetAttrInt_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetAttrInt_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetAttrInt_SWIGUpcast(P a) { return a; }
  public static bool AIGetAttrInt_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetAttrInt_Update(H a, H b) { return default(bool); }
  public static void delete_AIGetAttrInt(H a) { Free(a); }
  public static void delete_AIGetAttrInt_NodeArgs(H a) { Free(a); }
  public static P new_AIGetAttrInt() { return Alloc("AIGetAttrInt"); }
  public static P new_AIGetAttrInt_NodeArgs() { return Alloc("AIGetAttrInt_NodeArgs"); }
  public static P AIGetBirthPosInDungeon_NodeArgs_birth_pos_get(H a) { return GV(a, "birth_pos", "Vector3"); }
  public static void AIGetBirthPosInDungeon_NodeArgs_birth_pos_set(H a, H b) { SV(a, "birth_pos", b); }
  public static string AIGetBirthPosInDungeon_NodeArgs_birth_pos_NAME_get(H a) { return G<string>(a, "birth_pos_NAME"); }
  public static void AIGetBirthPosInDungeon_NodeArgs_birth_pos_NAME_set(H a, string b) { S(a, "birth_pos_NAME", b); }
  public static P AIGetBirthPosInDungeon_Clone(H a) { return Copy(a, null); }
  public static bool AIGetBirthPosInDungeon_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetBirthPosInDungeon_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetBirthPosInDungeon_SWIGUpcast(P a) { return a; }
  public static bool AIGetBirthPosInDungeon_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetBirthPosInDungeon_Update(H a, H b) { return default(bool); }
  public static void delete_AIGetBirthPosInDungeon(H a) { Free(a); }
  public static void delete_AIGetBirthPosInDungeon_NodeArgs(H a) { Free(a); }
  public static P new_AIGetBirthPosInDungeon() { return Alloc("AIGetBirthPosInDungeon"); }
  public static P new_AIGetBirthPosInDungeon_NodeArgs() { return Alloc("AIGetBirthPosInDungeon_NodeArgs"); }
  public static bool AIGetBuffInfo_NodeArgs_is_self_get(H a) { return G<bool>(a, "is_self"); }
  public static void AIGetBuffInfo_NodeArgs_is_self_set(H a, bool b) { S(a, "is_self", b); }
  public static string AIGetBuffInfo_NodeArgs_is_self_NAME_get(H a) { return G<string>(a, "is_self_NAME"); }
  public static void AIGetBuffInfo_NodeArgs_is_self_NAME_set(H a, string b) { S(a, "is_self_NAME", b); }
  public static string AIGetBuffInfo_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AIGetBuffInfo_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static int AIGetBuffInfo_NodeArgs_buff_id_get(H a) { return G<int>(a, "buff_id"); }
  public static void AIGetBuffInfo_NodeArgs_buff_id_set(H a, int b) { S(a, "buff_id", b); }
  public static string AIGetBuffInfo_NodeArgs_buff_id_NAME_get(H a) { return G<string>(a, "buff_id_NAME"); }
  public static void AIGetBuffInfo_NodeArgs_buff_id_NAME_set(H a, string b) { S(a, "buff_id_NAME", b); }
  public static int AIGetBuffInfo_NodeArgs_store_buff_level_get(H a) { return G<int>(a, "store_buff_level"); }
  public static void AIGetBuffInfo_NodeArgs_store_buff_level_set(H a, int b) { S(a, "store_buff_level", b); }
  public static string AIGetBuffInfo_NodeArgs_store_buff_level_NAME_get(H a) { return G<string>(a, "store_buff_level_NAME"); }
  public static void AIGetBuffInfo_NodeArgs_store_buff_level_NAME_set(H a, string b) { S(a, "store_buff_level_NAME", b); }
  public static int AIGetBuffInfo_NodeArgs_store_buff_append_count_get(H a) { return G<int>(a, "store_buff_append_count"); }
  public static void AIGetBuffInfo_NodeArgs_store_buff_append_count_set(H a, int b) { S(a, "store_buff_append_count", b); }
  public static string AIGetBuffInfo_NodeArgs_store_buff_append_count_NAME_get(H a) { return G<string>(a, "store_buff_append_count_NAME"); }
  public static void AIGetBuffInfo_NodeArgs_store_buff_append_count_NAME_set(H a, string b) { S(a, "store_buff_append_count_NAME", b); }
  public static float AIGetBuffInfo_NodeArgs_store_buff_left_time_get(H a) { return G<float>(a, "store_buff_left_time"); }
  public static void AIGetBuffInfo_NodeArgs_store_buff_left_time_set(H a, float b) { S(a, "store_buff_left_time", b); }
  public static string AIGetBuffInfo_NodeArgs_store_buff_left_time_NAME_get(H a) { return G<string>(a, "store_buff_left_time_NAME"); }
  public static void AIGetBuffInfo_NodeArgs_store_buff_left_time_NAME_set(H a, string b) { S(a, "store_buff_left_time_NAME", b); }
  public static P AIGetBuffInfo_Clone(H a) { return Copy(a, null); }
  public static bool AIGetBuffInfo_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetBuffInfo_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetBuffInfo_SWIGUpcast(P a) { return a; }
  public static bool AIGetBuffInfo_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetBuffInfo_Update(H a, H b) { return default(bool); }
  public static void delete_AIGetBuffInfo(H a) { Free(a); }
  public static void delete_AIGetBuffInfo_NodeArgs(H a) { Free(a); }
  public static P new_AIGetBuffInfo() { return Alloc("AIGetBuffInfo"); }
  public static P new_AIGetBuffInfo_NodeArgs() { return Alloc("AIGetBuffInfo_NodeArgs"); }
  public static string AIGetCurrentState_NodeArgs_store_result_get(H a) { return G<string>(a, "store_result"); }
  public static void AIGetCurrentState_NodeArgs_store_result_set(H a, string b) { S(a, "store_result", b); }
  public static string AIGetCurrentState_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AIGetCurrentState_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static P AIGetCurrentState_Clone(H a) { return Copy(a, null); }
  public static bool AIGetCurrentState_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetCurrentState_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetCurrentState_SWIGUpcast(P a) { return a; }
  public static bool AIGetCurrentState_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIGetCurrentState(H a) { Free(a); }
  public static void delete_AIGetCurrentState_NodeArgs(H a) { Free(a); }
  public static P new_AIGetCurrentState() { return Alloc("AIGetCurrentState"); }
  public static P new_AIGetCurrentState_NodeArgs() { return Alloc("AIGetCurrentState_NodeArgs"); }
  public static string AIGetEntityCurrentTarget_NodeArgs_get_target_entity_NAME_get(H a) { return G<string>(a, "get_target_entity_NAME"); }
  public static void AIGetEntityCurrentTarget_NodeArgs_get_target_entity_NAME_set(H a, string b) { S(a, "get_target_entity_NAME", b); }
  public static string AIGetEntityCurrentTarget_NodeArgs_store_target_NAME_get(H a) { return G<string>(a, "store_target_NAME"); }
  public static void AIGetEntityCurrentTarget_NodeArgs_store_target_NAME_set(H a, string b) { S(a, "store_target_NAME", b); }
  public static P AIGetEntityCurrentTarget_Clone(H a) { return Copy(a, null); }
  public static bool AIGetEntityCurrentTarget_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetEntityCurrentTarget_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetEntityCurrentTarget_SWIGUpcast(P a) { return a; }
  public static bool AIGetEntityCurrentTarget_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIGetEntityCurrentTarget(H a) { Free(a); }
  public static void delete_AIGetEntityCurrentTarget_NodeArgs(H a) { Free(a); }
  public static P new_AIGetEntityCurrentTarget() { return Alloc("AIGetEntityCurrentTarget"); }
  public static P new_AIGetEntityCurrentTarget_NodeArgs() { return Alloc("AIGetEntityCurrentTarget_NodeArgs"); }
  public static bool AIGetGeometryCenter_NodeArgs_is_include_myself_get(H a) { return G<bool>(a, "is_include_myself"); }
  public static void AIGetGeometryCenter_NodeArgs_is_include_myself_set(H a, bool b) { S(a, "is_include_myself", b); }
  public static string AIGetGeometryCenter_NodeArgs_is_include_myself_NAME_get(H a) { return G<string>(a, "is_include_myself_NAME"); }
  public static void AIGetGeometryCenter_NodeArgs_is_include_myself_NAME_set(H a, string b) { S(a, "is_include_myself_NAME", b); }
  public static P AIGetGeometryCenter_Clone(H a) { return Copy(a, null); }
  public static bool AIGetGeometryCenter_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetGeometryCenter_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetGeometryCenter_SWIGUpcast(P a) { return a; }
  public static bool AIGetGeometryCenter_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetGeometryCenter_Update(H a, H b) { return default(bool); }
  public static void delete_AIGetGeometryCenter(H a) { Free(a); }
  public static void delete_AIGetGeometryCenter_NodeArgs(H a) { Free(a); }
  public static P new_AIGetGeometryCenter() { return Alloc("AIGetGeometryCenter"); }
  public static P new_AIGetGeometryCenter_NodeArgs() { return Alloc("AIGetGeometryCenter_NodeArgs"); }
  public static string AIGetMyTeamRealPlayer_NodeArgs_store_target_NAME_get(H a) { return G<string>(a, "store_target_NAME"); }
  public static void AIGetMyTeamRealPlayer_NodeArgs_store_target_NAME_set(H a, string b) { S(a, "store_target_NAME", b); }
  public static P AIGetMyTeamRealPlayer_Clone(H a) { return Copy(a, null); }
  public static bool AIGetMyTeamRealPlayer_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetMyTeamRealPlayer_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetMyTeamRealPlayer_SWIGUpcast(P a) { return a; }
  public static bool AIGetMyTeamRealPlayer_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetMyTeamRealPlayer_Update(H a, H b) { return default(bool); }
  public static void delete_AIGetMyTeamRealPlayer(H a) { Free(a); }
  public static void delete_AIGetMyTeamRealPlayer_NodeArgs(H a) { Free(a); }
  public static P new_AIGetMyTeamRealPlayer() { return Alloc("AIGetMyTeamRealPlayer"); }
  public static P new_AIGetMyTeamRealPlayer_NodeArgs() { return Alloc("AIGetMyTeamRealPlayer_NodeArgs"); }
  public static string AIGetOwner_NodeArgs_store_owner_NAME_get(H a) { return G<string>(a, "store_owner_NAME"); }
  public static void AIGetOwner_NodeArgs_store_owner_NAME_set(H a, string b) { S(a, "store_owner_NAME", b); }
  public static P AIGetOwner_Clone(H a) { return Copy(a, null); }
  public static bool AIGetOwner_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetOwner_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetOwner_SWIGUpcast(P a) { return a; }
  public static bool AIGetOwner_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetOwner_Update(H a, H b) { return default(bool); }
  public static void delete_AIGetOwner(H a) { Free(a); }
  public static void delete_AIGetOwner_NodeArgs(H a) { Free(a); }
  public static P new_AIGetOwner() { return Alloc("AIGetOwner"); }
  public static P new_AIGetOwner_NodeArgs() { return Alloc("AIGetOwner_NodeArgs"); }
  public static int AIGetOwnerDistance_NodeArgs_store_distance_get(H a) { return G<int>(a, "store_distance"); }
  public static void AIGetOwnerDistance_NodeArgs_store_distance_set(H a, int b) { S(a, "store_distance", b); }
  public static string AIGetOwnerDistance_NodeArgs_store_distance_NAME_get(H a) { return G<string>(a, "store_distance_NAME"); }
  public static void AIGetOwnerDistance_NodeArgs_store_distance_NAME_set(H a, string b) { S(a, "store_distance_NAME", b); }
  public static P AIGetOwnerDistance_Clone(H a) { return Copy(a, null); }
  public static bool AIGetOwnerDistance_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetOwnerDistance_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetOwnerDistance_SWIGUpcast(P a) { return a; }
  public static bool AIGetOwnerDistance_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetOwnerDistance_Update(H a, H b) { return default(bool); }
  public static void delete_AIGetOwnerDistance(H a) { Free(a); }
  public static void delete_AIGetOwnerDistance_NodeArgs(H a) { Free(a); }
  public static P new_AIGetOwnerDistance() { return Alloc("AIGetOwnerDistance"); }
  public static P new_AIGetOwnerDistance_NodeArgs() { return Alloc("AIGetOwnerDistance_NodeArgs"); }
  public static float AIGetOwnerRadiusPos_NodeArgs_self_radius_get(H a) { return G<float>(a, "self_radius"); }
  public static void AIGetOwnerRadiusPos_NodeArgs_self_radius_set(H a, float b) { S(a, "self_radius", b); }
  public static string AIGetOwnerRadiusPos_NodeArgs_self_radius_NAME_get(H a) { return G<string>(a, "self_radius_NAME"); }
  public static void AIGetOwnerRadiusPos_NodeArgs_self_radius_NAME_set(H a, string b) { S(a, "self_radius_NAME", b); }
  public static float AIGetOwnerRadiusPos_NodeArgs_owner_min_radius_get(H a) { return G<float>(a, "owner_min_radius"); }
  public static void AIGetOwnerRadiusPos_NodeArgs_owner_min_radius_set(H a, float b) { S(a, "owner_min_radius", b); }
  public static string AIGetOwnerRadiusPos_NodeArgs_owner_min_radius_NAME_get(H a) { return G<string>(a, "owner_min_radius_NAME"); }
  public static void AIGetOwnerRadiusPos_NodeArgs_owner_min_radius_NAME_set(H a, string b) { S(a, "owner_min_radius_NAME", b); }
  public static float AIGetOwnerRadiusPos_NodeArgs_owner_max_radius_get(H a) { return G<float>(a, "owner_max_radius"); }
  public static void AIGetOwnerRadiusPos_NodeArgs_owner_max_radius_set(H a, float b) { S(a, "owner_max_radius", b); }
  public static string AIGetOwnerRadiusPos_NodeArgs_owner_max_radius_NAME_get(H a) { return G<string>(a, "owner_max_radius_NAME"); }
  public static void AIGetOwnerRadiusPos_NodeArgs_owner_max_radius_NAME_set(H a, string b) { S(a, "owner_max_radius_NAME", b); }
  public static float AIGetOwnerRadiusPos_NodeArgs_angle_get(H a) { return G<float>(a, "angle"); }
  public static void AIGetOwnerRadiusPos_NodeArgs_angle_set(H a, float b) { S(a, "angle", b); }
  public static string AIGetOwnerRadiusPos_NodeArgs_angle_NAME_get(H a) { return G<string>(a, "angle_NAME"); }
  public static void AIGetOwnerRadiusPos_NodeArgs_angle_NAME_set(H a, string b) { S(a, "angle_NAME", b); }
  public static P AIGetOwnerRadiusPos_NodeArgs_store_postion_get(H a) { return GV(a, "store_postion", "Vector3"); }
  public static void AIGetOwnerRadiusPos_NodeArgs_store_postion_set(H a, H b) { SV(a, "store_postion", b); }
  public static string AIGetOwnerRadiusPos_NodeArgs_store_postion_NAME_get(H a) { return G<string>(a, "store_postion_NAME"); }
  public static void AIGetOwnerRadiusPos_NodeArgs_store_postion_NAME_set(H a, string b) { S(a, "store_postion_NAME", b); }
  public static P AIGetOwnerRadiusPos_Clone(H a) { return Copy(a, null); }
  public static bool AIGetOwnerRadiusPos_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetOwnerRadiusPos_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetOwnerRadiusPos_SWIGUpcast(P a) { return a; }
  public static bool AIGetOwnerRadiusPos_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetOwnerRadiusPos_Update(H a, H b) { return default(bool); }
  public static void delete_AIGetOwnerRadiusPos(H a) { Free(a); }
  public static void delete_AIGetOwnerRadiusPos_NodeArgs(H a) { Free(a); }
  public static P new_AIGetOwnerRadiusPos() { return Alloc("AIGetOwnerRadiusPos"); }
  public static P new_AIGetOwnerRadiusPos_NodeArgs() { return Alloc("AIGetOwnerRadiusPos_NodeArgs"); }
  public static int AIGetOwnerRadiusSpeed_NodeArgs_store_speed_get(H a) { return G<int>(a, "store_speed"); }
  public static void AIGetOwnerRadiusSpeed_NodeArgs_store_speed_set(H a, int b) { S(a, "store_speed", b); }
  public static string AIGetOwnerRadiusSpeed_NodeArgs_store_speed_NAME_get(H a) { return G<string>(a, "store_speed_NAME"); }
  public static void AIGetOwnerRadiusSpeed_NodeArgs_store_speed_NAME_set(H a, string b) { S(a, "store_speed_NAME", b); }
  public static P AIGetOwnerRadiusSpeed_Clone(H a) { return Copy(a, null); }
  public static bool AIGetOwnerRadiusSpeed_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetOwnerRadiusSpeed_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetOwnerRadiusSpeed_SWIGUpcast(P a) { return a; }
  public static bool AIGetOwnerRadiusSpeed_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetOwnerRadiusSpeed_Update(H a, H b) { return default(bool); }
  public static void delete_AIGetOwnerRadiusSpeed(H a) { Free(a); }
  public static void delete_AIGetOwnerRadiusSpeed_NodeArgs(H a) { Free(a); }
  public static P new_AIGetOwnerRadiusSpeed() { return Alloc("AIGetOwnerRadiusSpeed"); }
  public static P new_AIGetOwnerRadiusSpeed_NodeArgs() { return Alloc("AIGetOwnerRadiusSpeed_NodeArgs"); }
  public static bool AIGetPostion_NodeArgs_is_self_get(H a) { return G<bool>(a, "is_self"); }
  public static void AIGetPostion_NodeArgs_is_self_set(H a, bool b) { S(a, "is_self", b); }
  public static string AIGetPostion_NodeArgs_is_self_NAME_get(H a) { return G<string>(a, "is_self_NAME"); }
  public static void AIGetPostion_NodeArgs_is_self_NAME_set(H a, string b) { S(a, "is_self_NAME", b); }
  public static string AIGetPostion_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AIGetPostion_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static P AIGetPostion_NodeArgs_store_postion_get(H a) { return GV(a, "store_postion", "Vector3"); }
  public static void AIGetPostion_NodeArgs_store_postion_set(H a, H b) { SV(a, "store_postion", b); }
  public static string AIGetPostion_NodeArgs_store_postion_NAME_get(H a) { return G<string>(a, "store_postion_NAME"); }
  public static void AIGetPostion_NodeArgs_store_postion_NAME_set(H a, string b) { S(a, "store_postion_NAME", b); }
  public static P AIGetPostion_Clone(H a) { return Copy(a, null); }
  public static bool AIGetPostion_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetPostion_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetPostion_SWIGUpcast(P a) { return a; }
  public static bool AIGetPostion_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIGetPostion(H a) { Free(a); }
  public static void delete_AIGetPostion_NodeArgs(H a) { Free(a); }
  public static P new_AIGetPostion() { return Alloc("AIGetPostion"); }
  public static P new_AIGetPostion_NodeArgs() { return Alloc("AIGetPostion_NodeArgs"); }
  public static string AIGetPreviousState_NodeArgs_store_result_get(H a) { return G<string>(a, "store_result"); }
  public static void AIGetPreviousState_NodeArgs_store_result_set(H a, string b) { S(a, "store_result", b); }
  public static string AIGetPreviousState_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AIGetPreviousState_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static P AIGetPreviousState_Clone(H a) { return Copy(a, null); }
  public static bool AIGetPreviousState_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetPreviousState_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetPreviousState_SWIGUpcast(P a) { return a; }
  public static bool AIGetPreviousState_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIGetPreviousState(H a) { Free(a); }
  public static void delete_AIGetPreviousState_NodeArgs(H a) { Free(a); }
  public static P new_AIGetPreviousState() { return Alloc("AIGetPreviousState"); }
  public static P new_AIGetPreviousState_NodeArgs() { return Alloc("AIGetPreviousState_NodeArgs"); }
  public static float AIGetRadiusPos_NodeArgs_radius_get(H a) { return G<float>(a, "radius"); }
  public static void AIGetRadiusPos_NodeArgs_radius_set(H a, float b) { S(a, "radius", b); }
  public static string AIGetRadiusPos_NodeArgs_radius_NAME_get(H a) { return G<string>(a, "radius_NAME"); }
  public static void AIGetRadiusPos_NodeArgs_radius_NAME_set(H a, string b) { S(a, "radius_NAME", b); }
  public static P AIGetRadiusPos_NodeArgs_store_postion_get(H a) { return GV(a, "store_postion", "Vector3"); }
  public static void AIGetRadiusPos_NodeArgs_store_postion_set(H a, H b) { SV(a, "store_postion", b); }
  public static string AIGetRadiusPos_NodeArgs_store_postion_NAME_get(H a) { return G<string>(a, "store_postion_NAME"); }
  public static void AIGetRadiusPos_NodeArgs_store_postion_NAME_set(H a, string b) { S(a, "store_postion_NAME", b); }
  public static P AIGetRadiusPos_Clone(H a) { return Copy(a, null); }
  public static bool AIGetRadiusPos_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetRadiusPos_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetRadiusPos_SWIGUpcast(P a) { return a; }
  public static bool AIGetRadiusPos_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetRadiusPos_Update(H a, H b) { return default(bool); }
  public static void delete_AIGetRadiusPos(H a) { Free(a); }
  public static void delete_AIGetRadiusPos_NodeArgs(H a) { Free(a); }
  public static P new_AIGetRadiusPos() { return Alloc("AIGetRadiusPos"); }
  public static P new_AIGetRadiusPos_NodeArgs() { return Alloc("AIGetRadiusPos_NodeArgs"); }
  public static float AIGetRealTimeSinceStartup_NodeArgs_store_result_get(H a) { return G<float>(a, "store_result"); }
  public static void AIGetRealTimeSinceStartup_NodeArgs_store_result_set(H a, float b) { S(a, "store_result", b); }
  public static string AIGetRealTimeSinceStartup_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AIGetRealTimeSinceStartup_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static P AIGetRealTimeSinceStartup_Clone(H a) { return Copy(a, null); }
  public static bool AIGetRealTimeSinceStartup_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetRealTimeSinceStartup_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetRealTimeSinceStartup_SWIGUpcast(P a) { return a; }
  public static bool AIGetRealTimeSinceStartup_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIGetRealTimeSinceStartup(H a) { Free(a); }
  public static void delete_AIGetRealTimeSinceStartup_NodeArgs(H a) { Free(a); }
  public static P new_AIGetRealTimeSinceStartup() { return Alloc("AIGetRealTimeSinceStartup"); }
  public static P new_AIGetRealTimeSinceStartup_NodeArgs() { return Alloc("AIGetRealTimeSinceStartup_NodeArgs"); }
  public static string AIGetTargetByProfession_NodeArgs_store_target_NAME_get(H a) { return G<string>(a, "store_target_NAME"); }
  public static void AIGetTargetByProfession_NodeArgs_store_target_NAME_set(H a, string b) { S(a, "store_target_NAME", b); }
  public static int AIGetTargetByProfession_NodeArgs_profession_id_get(H a) { return G<int>(a, "profession_id"); }
  public static void AIGetTargetByProfession_NodeArgs_profession_id_set(H a, int b) { S(a, "profession_id", b); }
  public static string AIGetTargetByProfession_NodeArgs_profession_id_NAME_get(H a) { return G<string>(a, "profession_id_NAME"); }
  public static void AIGetTargetByProfession_NodeArgs_profession_id_NAME_set(H a, string b) { S(a, "profession_id_NAME", b); }
  public static P AIGetTargetByProfession_Clone(H a) { return Copy(a, null); }
  public static bool AIGetTargetByProfession_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetTargetByProfession_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetTargetByProfession_SWIGUpcast(P a) { return a; }
  public static bool AIGetTargetByProfession_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetTargetByProfession_Update(H a, H b) { return default(bool); }
  public static void delete_AIGetTargetByProfession(H a) { Free(a); }
  public static void delete_AIGetTargetByProfession_NodeArgs(H a) { Free(a); }
  public static P new_AIGetTargetByProfession() { return Alloc("AIGetTargetByProfession"); }
  public static P new_AIGetTargetByProfession_NodeArgs() { return Alloc("AIGetTargetByProfession_NodeArgs"); }
  public static float AIGetTargetFightPosition_NodeArgs_distance_get(H a) { return G<float>(a, "distance"); }
  public static void AIGetTargetFightPosition_NodeArgs_distance_set(H a, float b) { S(a, "distance", b); }
  public static string AIGetTargetFightPosition_NodeArgs_distance_NAME_get(H a) { return G<string>(a, "distance_NAME"); }
  public static void AIGetTargetFightPosition_NodeArgs_distance_NAME_set(H a, string b) { S(a, "distance_NAME", b); }
  public static string AIGetTargetFightPosition_NodeArgs_fight_target_NAME_get(H a) { return G<string>(a, "fight_target_NAME"); }
  public static void AIGetTargetFightPosition_NodeArgs_fight_target_NAME_set(H a, string b) { S(a, "fight_target_NAME", b); }
  public static P AIGetTargetFightPosition_NodeArgs_store_pos_get(H a) { return GV(a, "store_pos", "Vector3"); }
  public static void AIGetTargetFightPosition_NodeArgs_store_pos_set(H a, H b) { SV(a, "store_pos", b); }
  public static string AIGetTargetFightPosition_NodeArgs_store_pos_NAME_get(H a) { return G<string>(a, "store_pos_NAME"); }
  public static void AIGetTargetFightPosition_NodeArgs_store_pos_NAME_set(H a, string b) { S(a, "store_pos_NAME", b); }
  public static P AIGetTargetFightPosition_Clone(H a) { return Copy(a, null); }
  public static bool AIGetTargetFightPosition_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetTargetFightPosition_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetTargetFightPosition_SWIGUpcast(P a) { return a; }
  public static bool AIGetTargetFightPosition_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetTargetFightPosition_Update(H a, H b) { return default(bool); }
  public static void delete_AIGetTargetFightPosition(H a) { Free(a); }
  public static void delete_AIGetTargetFightPosition_NodeArgs(H a) { Free(a); }
  public static P new_AIGetTargetFightPosition() { return Alloc("AIGetTargetFightPosition"); }
  public static P new_AIGetTargetFightPosition_NodeArgs() { return Alloc("AIGetTargetFightPosition_NodeArgs"); }
  public static string AIGetTargetFromSelf_NodeArgs_me_NAME_get(H a) { return G<string>(a, "me_NAME"); }
  public static void AIGetTargetFromSelf_NodeArgs_me_NAME_set(H a, string b) { S(a, "me_NAME", b); }
  public static P AIGetTargetFromSelf_Clone(H a) { return Copy(a, null); }
  public static bool AIGetTargetFromSelf_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetTargetFromSelf_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetTargetFromSelf_SWIGUpcast(P a) { return a; }
  public static bool AIGetTargetFromSelf_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIGetTargetFromSelf(H a) { Free(a); }
  public static void delete_AIGetTargetFromSelf_NodeArgs(H a) { Free(a); }
  public static P new_AIGetTargetFromSelf() { return Alloc("AIGetTargetFromSelf"); }
  public static P new_AIGetTargetFromSelf_NodeArgs() { return Alloc("AIGetTargetFromSelf_NodeArgs"); }
  public static string AIGetTargetIsDead_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AIGetTargetIsDead_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static bool AIGetTargetIsDead_NodeArgs_store_is_dead_get(H a) { return G<bool>(a, "store_is_dead"); }
  public static void AIGetTargetIsDead_NodeArgs_store_is_dead_set(H a, bool b) { S(a, "store_is_dead", b); }
  public static string AIGetTargetIsDead_NodeArgs_store_is_dead_NAME_get(H a) { return G<string>(a, "store_is_dead_NAME"); }
  public static void AIGetTargetIsDead_NodeArgs_store_is_dead_NAME_set(H a, string b) { S(a, "store_is_dead_NAME", b); }
  public static P AIGetTargetIsDead_Clone(H a) { return Copy(a, null); }
  public static bool AIGetTargetIsDead_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetTargetIsDead_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetTargetIsDead_SWIGUpcast(P a) { return a; }
  public static bool AIGetTargetIsDead_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIGetTargetIsDead(H a) { Free(a); }
  public static void delete_AIGetTargetIsDead_NodeArgs(H a) { Free(a); }
  public static P new_AIGetTargetIsDead() { return Alloc("AIGetTargetIsDead"); }
  public static P new_AIGetTargetIsDead_NodeArgs() { return Alloc("AIGetTargetIsDead_NodeArgs"); }
  public static string AIGetTargetUUID_NodeArgs_direct_target_NAME_get(H a) { return G<string>(a, "direct_target_NAME"); }
  public static void AIGetTargetUUID_NodeArgs_direct_target_NAME_set(H a, string b) { S(a, "direct_target_NAME", b); }
  public static string AIGetTargetUUID_NodeArgs_store_uuid_NAME_get(H a) { return G<string>(a, "store_uuid_NAME"); }
  public static void AIGetTargetUUID_NodeArgs_store_uuid_NAME_set(H a, string b) { S(a, "store_uuid_NAME", b); }
  public static P AIGetTargetUUID_Clone(H a) { return Copy(a, null); }
  public static bool AIGetTargetUUID_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetTargetUUID_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetTargetUUID_SWIGUpcast(P a) { return a; }
  public static bool AIGetTargetUUID_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIGetTargetUUID(H a) { Free(a); }
  public static void delete_AIGetTargetUUID_NodeArgs(H a) { Free(a); }
  public static P new_AIGetTargetUUID() { return Alloc("AIGetTargetUUID"); }
  public static P new_AIGetTargetUUID_NodeArgs() { return Alloc("AIGetTargetUUID_NodeArgs"); }
  public static int AIGetTemperature_NodeArgs_store_result_get(H a) { return G<int>(a, "store_result"); }
  public static void AIGetTemperature_NodeArgs_store_result_set(H a, int b) { S(a, "store_result", b); }
  public static string AIGetTemperature_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AIGetTemperature_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static P AIGetTemperature_Clone(H a) { return Copy(a, null); }
  public static bool AIGetTemperature_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGetTemperature_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetTemperature_SWIGUpcast(P a) { return a; }
  public static bool AIGetTemperature_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetTemperature_Update(H a, H b) { return default(bool); }
  public static void delete_AIGetTemperature(H a) { Free(a); }
  public static void delete_AIGetTemperature_NodeArgs(H a) { Free(a); }
  public static P new_AIGetTemperature() { return Alloc("AIGetTemperature"); }
  public static P new_AIGetTemperature_NodeArgs() { return Alloc("AIGetTemperature_NodeArgs"); }
  public static string AIGroupFindAllPlayer_NodeArgs_players_NAME_get(H a) { return G<string>(a, "players_NAME"); }
  public static void AIGroupFindAllPlayer_NodeArgs_players_NAME_set(H a, string b) { S(a, "players_NAME", b); }
  public static P AIGroupFindAllPlayer_Clone(H a) { return Copy(a, null); }
  public static bool AIGroupFindAllPlayer_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGroupFindAllPlayer_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGroupFindAllPlayer_SWIGUpcast(P a) { return a; }
  public static bool AIGroupFindAllPlayer_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGroupFindAllPlayer_Update(H a, H b) { return default(bool); }
  public static void delete_AIGroupFindAllPlayer(H a) { Free(a); }
  public static void delete_AIGroupFindAllPlayer_NodeArgs(H a) { Free(a); }
  public static P new_AIGroupFindAllPlayer() { return Alloc("AIGroupFindAllPlayer"); }
  public static P new_AIGroupFindAllPlayer_NodeArgs() { return Alloc("AIGroupFindAllPlayer_NodeArgs"); }
  public static int AIGroupLinkBuffOperator_NodeArgs_buff_id_get(H a) { return G<int>(a, "buff_id"); }
  public static void AIGroupLinkBuffOperator_NodeArgs_buff_id_set(H a, int b) { S(a, "buff_id", b); }
  public static string AIGroupLinkBuffOperator_NodeArgs_buff_id_NAME_get(H a) { return G<string>(a, "buff_id_NAME"); }
  public static void AIGroupLinkBuffOperator_NodeArgs_buff_id_NAME_set(H a, string b) { S(a, "buff_id_NAME", b); }
  public static string AIGroupLinkBuffOperator_NodeArgs_entity_uuids_NAME_get(H a) { return G<string>(a, "entity_uuids_NAME"); }
  public static void AIGroupLinkBuffOperator_NodeArgs_entity_uuids_NAME_set(H a, string b) { S(a, "entity_uuids_NAME", b); }
  public static int AIGroupLinkBuffOperator_NodeArgs_operator_id_get(H a) { return G<int>(a, "operator_id"); }
  public static void AIGroupLinkBuffOperator_NodeArgs_operator_id_set(H a, int b) { S(a, "operator_id", b); }
  public static string AIGroupLinkBuffOperator_NodeArgs_operator_id_NAME_get(H a) { return G<string>(a, "operator_id_NAME"); }
  public static void AIGroupLinkBuffOperator_NodeArgs_operator_id_NAME_set(H a, string b) { S(a, "operator_id_NAME", b); }
  public static string AIGroupLinkBuffOperator_NodeArgs_firer_uuid_NAME_get(H a) { return G<string>(a, "firer_uuid_NAME"); }
  public static void AIGroupLinkBuffOperator_NodeArgs_firer_uuid_NAME_set(H a, string b) { S(a, "firer_uuid_NAME", b); }
  public static int AIGroupLinkBuffOperator_NodeArgs_link_type_get(H a) { return G<int>(a, "link_type"); }
  public static void AIGroupLinkBuffOperator_NodeArgs_link_type_set(H a, int b) { S(a, "link_type", b); }
  public static string AIGroupLinkBuffOperator_NodeArgs_link_type_NAME_get(H a) { return G<string>(a, "link_type_NAME"); }
  public static void AIGroupLinkBuffOperator_NodeArgs_link_type_NAME_set(H a, string b) { S(a, "link_type_NAME", b); }
  public static P AIGroupLinkBuffOperator_Clone(H a) { return Copy(a, null); }
  public static bool AIGroupLinkBuffOperator_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGroupLinkBuffOperator_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGroupLinkBuffOperator_SWIGUpcast(P a) { return a; }
  public static bool AIGroupLinkBuffOperator_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGroupLinkBuffOperator_Update(H a, H b) { return default(bool); }
  public static void delete_AIGroupLinkBuffOperator(H a) { Free(a); }
  public static void delete_AIGroupLinkBuffOperator_NodeArgs(H a) { Free(a); }
  public static P new_AIGroupLinkBuffOperator() { return Alloc("AIGroupLinkBuffOperator"); }
  public static P new_AIGroupLinkBuffOperator_NodeArgs() { return Alloc("AIGroupLinkBuffOperator_NodeArgs"); }
  public static bool AIGuide_NodeArgs_disable_get(H a) { return G<bool>(a, "disable"); }
  public static void AIGuide_NodeArgs_disable_set(H a, bool b) { S(a, "disable", b); }
  public static string AIGuide_NodeArgs_disable_NAME_get(H a) { return G<string>(a, "disable_NAME"); }
  public static void AIGuide_NodeArgs_disable_NAME_set(H a, string b) { S(a, "disable_NAME", b); }
  public static P AIGuide_NodeArgs_face_get(H a) { return GV(a, "face", "Vector3"); }
  public static void AIGuide_NodeArgs_face_set(H a, H b) { SV(a, "face", b); }
  public static string AIGuide_NodeArgs_face_NAME_get(H a) { return G<string>(a, "face_NAME"); }
  public static void AIGuide_NodeArgs_face_NAME_set(H a, string b) { S(a, "face_NAME", b); }
  public static string AIGuide_NodeArgs_send_target_NAME_get(H a) { return G<string>(a, "send_target_NAME"); }
  public static void AIGuide_NodeArgs_send_target_NAME_set(H a, string b) { S(a, "send_target_NAME", b); }
  public static AINodeAction.SendTargetType AIGuide_NodeArgs_who_can_see_get(H a) { return G<AINodeAction.SendTargetType>(a, "who_can_see"); }
  public static void AIGuide_NodeArgs_who_can_see_set(H a, AINodeAction.SendTargetType b) { S(a, "who_can_see", b); }
  public static float AIGuide_NodeArgs_auto_disable_time_get(H a) { return G<float>(a, "auto_disable_time"); }
  public static void AIGuide_NodeArgs_auto_disable_time_set(H a, float b) { S(a, "auto_disable_time", b); }
  public static string AIGuide_NodeArgs_auto_disable_time_NAME_get(H a) { return G<string>(a, "auto_disable_time_NAME"); }
  public static void AIGuide_NodeArgs_auto_disable_time_NAME_set(H a, string b) { S(a, "auto_disable_time_NAME", b); }
  public static P AIGuide_Clone(H a) { return Copy(a, null); }
  public static bool AIGuide_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGuide_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGuide_SWIGUpcast(P a) { return a; }
  public static bool AIGuide_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGuide_Update(H a, H b) { return default(bool); }
  public static void delete_AIGuide(H a) { Free(a); }
  public static void delete_AIGuide_NodeArgs(H a) { Free(a); }
  public static P new_AIGuide() { return Alloc("AIGuide"); }
  public static P new_AIGuide_NodeArgs() { return Alloc("AIGuide_NodeArgs"); }
  public static string AIGuidePosition_NodeArgs_targetA_NAME_get(H a) { return G<string>(a, "targetA_NAME"); }
  public static void AIGuidePosition_NodeArgs_targetA_NAME_set(H a, string b) { S(a, "targetA_NAME", b); }
  public static P AIGuidePosition_NodeArgs_destA_get(H a) { return GV(a, "destA", "Vector3"); }
  public static void AIGuidePosition_NodeArgs_destA_set(H a, H b) { SV(a, "destA", b); }
  public static string AIGuidePosition_NodeArgs_destA_NAME_get(H a) { return G<string>(a, "destA_NAME"); }
  public static void AIGuidePosition_NodeArgs_destA_NAME_set(H a, string b) { S(a, "destA_NAME", b); }
  public static string AIGuidePosition_NodeArgs_targetB_NAME_get(H a) { return G<string>(a, "targetB_NAME"); }
  public static void AIGuidePosition_NodeArgs_targetB_NAME_set(H a, string b) { S(a, "targetB_NAME", b); }
  public static P AIGuidePosition_NodeArgs_destB_get(H a) { return GV(a, "destB", "Vector3"); }
  public static void AIGuidePosition_NodeArgs_destB_set(H a, H b) { SV(a, "destB", b); }
  public static string AIGuidePosition_NodeArgs_destB_NAME_get(H a) { return G<string>(a, "destB_NAME"); }
  public static void AIGuidePosition_NodeArgs_destB_NAME_set(H a, string b) { S(a, "destB_NAME", b); }
  public static float AIGuidePosition_NodeArgs_distance_to_b_get(H a) { return G<float>(a, "distance_to_b"); }
  public static void AIGuidePosition_NodeArgs_distance_to_b_set(H a, float b) { S(a, "distance_to_b", b); }
  public static string AIGuidePosition_NodeArgs_distance_to_b_NAME_get(H a) { return G<string>(a, "distance_to_b_NAME"); }
  public static void AIGuidePosition_NodeArgs_distance_to_b_NAME_set(H a, string b) { S(a, "distance_to_b_NAME", b); }
  public static P AIGuidePosition_NodeArgs_store_position_get(H a) { return GV(a, "store_position", "Vector3"); }
  public static void AIGuidePosition_NodeArgs_store_position_set(H a, H b) { SV(a, "store_position", b); }
  public static string AIGuidePosition_NodeArgs_store_position_NAME_get(H a) { return G<string>(a, "store_position_NAME"); }
  public static void AIGuidePosition_NodeArgs_store_position_NAME_set(H a, string b) { S(a, "store_position_NAME", b); }
  public static P AIGuidePosition_Clone(H a) { return Copy(a, null); }
  public static bool AIGuidePosition_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIGuidePosition_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGuidePosition_SWIGUpcast(P a) { return a; }
  public static bool AIGuidePosition_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIGuidePosition(H a) { Free(a); }
  public static void delete_AIGuidePosition_NodeArgs(H a) { Free(a); }
  public static P new_AIGuidePosition() { return Alloc("AIGuidePosition"); }
  public static P new_AIGuidePosition_NodeArgs() { return Alloc("AIGuidePosition_NodeArgs"); }
  public static P AIHatredAutoCopy_Clone(H a) { return Copy(a, null); }
  public static bool AIHatredAutoCopy_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIHatredAutoCopy_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIHatredAutoCopy_SWIGUpcast(P a) { return a; }
  public static bool AIHatredAutoCopy_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIHatredAutoCopy_Update(H a, H b) { return default(bool); }
  public static void delete_AIHatredAutoCopy(H a) { Free(a); }
  public static void delete_AIHatredAutoCopy_NodeArgs(H a) { Free(a); }
  public static P new_AIHatredAutoCopy() { return Alloc("AIHatredAutoCopy"); }
  public static P new_AIHatredAutoCopy_NodeArgs() { return Alloc("AIHatredAutoCopy_NodeArgs"); }
  public static bool AIHatredEnable_NodeArgs_is_enable_get(H a) { return G<bool>(a, "is_enable"); }
  public static void AIHatredEnable_NodeArgs_is_enable_set(H a, bool b) { S(a, "is_enable", b); }
  public static string AIHatredEnable_NodeArgs_is_enable_NAME_get(H a) { return G<string>(a, "is_enable_NAME"); }
  public static void AIHatredEnable_NodeArgs_is_enable_NAME_set(H a, string b) { S(a, "is_enable_NAME", b); }
  public static P AIHatredEnable_Clone(H a) { return Copy(a, null); }
  public static bool AIHatredEnable_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIHatredEnable_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIHatredEnable_SWIGUpcast(P a) { return a; }
  public static bool AIHatredEnable_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIHatredEnable_Update(H a, H b) { return default(bool); }
  public static void delete_AIHatredEnable(H a) { Free(a); }
  public static void delete_AIHatredEnable_NodeArgs(H a) { Free(a); }
  public static P new_AIHatredEnable() { return Alloc("AIHatredEnable"); }
  public static P new_AIHatredEnable_NodeArgs() { return Alloc("AIHatredEnable_NodeArgs"); }
  public static bool AIHatredRandomTarget_NodeArgs_is_specify_profession_get(H a) { return G<bool>(a, "is_specify_profession"); }
  public static void AIHatredRandomTarget_NodeArgs_is_specify_profession_set(H a, bool b) { S(a, "is_specify_profession", b); }
  public static string AIHatredRandomTarget_NodeArgs_is_specify_profession_NAME_get(H a) { return G<string>(a, "is_specify_profession_NAME"); }
  public static void AIHatredRandomTarget_NodeArgs_is_specify_profession_NAME_set(H a, string b) { S(a, "is_specify_profession_NAME", b); }
  public static string AIHatredRandomTarget_NodeArgs_concerned_profession_get(H a) { return G<string>(a, "concerned_profession"); }
  public static void AIHatredRandomTarget_NodeArgs_concerned_profession_set(H a, string b) { S(a, "concerned_profession", b); }
  public static string AIHatredRandomTarget_NodeArgs_concerned_profession_NAME_get(H a) { return G<string>(a, "concerned_profession_NAME"); }
  public static void AIHatredRandomTarget_NodeArgs_concerned_profession_NAME_set(H a, string b) { S(a, "concerned_profession_NAME", b); }
  public static bool AIHatredRandomTarget_NodeArgs_failed_try_other_profession_get(H a) { return G<bool>(a, "failed_try_other_profession"); }
  public static void AIHatredRandomTarget_NodeArgs_failed_try_other_profession_set(H a, bool b) { S(a, "failed_try_other_profession", b); }
  public static string AIHatredRandomTarget_NodeArgs_failed_try_other_profession_NAME_get(H a) { return G<string>(a, "failed_try_other_profession_NAME"); }
  public static void AIHatredRandomTarget_NodeArgs_failed_try_other_profession_NAME_set(H a, string b) { S(a, "failed_try_other_profession_NAME", b); }
  public static P AIHatredRandomTarget_Clone(H a) { return Copy(a, null); }
  public static bool AIHatredRandomTarget_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIHatredRandomTarget_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIHatredRandomTarget_SWIGUpcast(P a) { return a; }
  public static bool AIHatredRandomTarget_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIHatredRandomTarget_Update(H a, H b) { return default(bool); }
  public static void delete_AIHatredRandomTarget(H a) { Free(a); }
  public static void delete_AIHatredRandomTarget_NodeArgs(H a) { Free(a); }
  public static P new_AIHatredRandomTarget() { return Alloc("AIHatredRandomTarget"); }
  public static P new_AIHatredRandomTarget_NodeArgs() { return Alloc("AIHatredRandomTarget_NodeArgs"); }
  public static int AIHatredTopTarget_NodeArgs_top_get(H a) { return G<int>(a, "top"); }
  public static void AIHatredTopTarget_NodeArgs_top_set(H a, int b) { S(a, "top", b); }
  public static string AIHatredTopTarget_NodeArgs_top_NAME_get(H a) { return G<string>(a, "top_NAME"); }
  public static void AIHatredTopTarget_NodeArgs_top_NAME_set(H a, string b) { S(a, "top_NAME", b); }
  public static P AIHatredTopTarget_Clone(H a) { return Copy(a, null); }
  public static bool AIHatredTopTarget_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIHatredTopTarget_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIHatredTopTarget_SWIGUpcast(P a) { return a; }
  public static bool AIHatredTopTarget_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIHatredTopTarget_Update(H a, H b) { return default(bool); }
  public static void delete_AIHatredTopTarget(H a) { Free(a); }
  public static void delete_AIHatredTopTarget_NodeArgs(H a) { Free(a); }
  public static P new_AIHatredTopTarget() { return Alloc("AIHatredTopTarget"); }
  public static P new_AIHatredTopTarget_NodeArgs() { return Alloc("AIHatredTopTarget_NodeArgs"); }
  public static int AIHatredWithoutIndex_NodeArgs_index_get(H a) { return G<int>(a, "index"); }
  public static void AIHatredWithoutIndex_NodeArgs_index_set(H a, int b) { S(a, "index", b); }
  public static string AIHatredWithoutIndex_NodeArgs_index_NAME_get(H a) { return G<string>(a, "index_NAME"); }
  public static void AIHatredWithoutIndex_NodeArgs_index_NAME_set(H a, string b) { S(a, "index_NAME", b); }
  public static string AIHatredWithoutIndex_NodeArgs_store_targets_NAME_get(H a) { return G<string>(a, "store_targets_NAME"); }
  public static void AIHatredWithoutIndex_NodeArgs_store_targets_NAME_set(H a, string b) { S(a, "store_targets_NAME", b); }
  public static int AIHatredWithoutIndex_NodeArgs_entity_id_get(H a) { return G<int>(a, "entity_id"); }
  public static void AIHatredWithoutIndex_NodeArgs_entity_id_set(H a, int b) { S(a, "entity_id", b); }
  public static string AIHatredWithoutIndex_NodeArgs_entity_id_NAME_get(H a) { return G<string>(a, "entity_id_NAME"); }
  public static void AIHatredWithoutIndex_NodeArgs_entity_id_NAME_set(H a, string b) { S(a, "entity_id_NAME", b); }
  public static P AIHatredWithoutIndex_Clone(H a) { return Copy(a, null); }
  public static bool AIHatredWithoutIndex_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIHatredWithoutIndex_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIHatredWithoutIndex_SWIGUpcast(P a) { return a; }
  public static bool AIHatredWithoutIndex_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIHatredWithoutIndex_Update(H a, H b) { return default(bool); }
  public static void delete_AIHatredWithoutIndex(H a) { Free(a); }
  public static void delete_AIHatredWithoutIndex_NodeArgs(H a) { Free(a); }
  public static P new_AIHatredWithoutIndex() { return Alloc("AIHatredWithoutIndex"); }
  public static P new_AIHatredWithoutIndex_NodeArgs() { return Alloc("AIHatredWithoutIndex_NodeArgs"); }
  public static int AIInitWallData_NodeArgs_wall_id_get(H a) { return G<int>(a, "wall_id"); }
  public static void AIInitWallData_NodeArgs_wall_id_set(H a, int b) { S(a, "wall_id", b); }
  public static string AIInitWallData_NodeArgs_wall_id_NAME_get(H a) { return G<string>(a, "wall_id_NAME"); }
  public static void AIInitWallData_NodeArgs_wall_id_NAME_set(H a, string b) { S(a, "wall_id_NAME", b); }
  public static bool AIInitWallData_NodeArgs_wall_enable_get(H a) { return G<bool>(a, "wall_enable"); }
  public static void AIInitWallData_NodeArgs_wall_enable_set(H a, bool b) { S(a, "wall_enable", b); }
  public static string AIInitWallData_NodeArgs_wall_enable_NAME_get(H a) { return G<string>(a, "wall_enable_NAME"); }
  public static void AIInitWallData_NodeArgs_wall_enable_NAME_set(H a, string b) { S(a, "wall_enable_NAME", b); }
  public static WallCollideType AIInitWallData_NodeArgs_wall_collide_type_get(H a) { return G<WallCollideType>(a, "wall_collide_type"); }
  public static void AIInitWallData_NodeArgs_wall_collide_type_set(H a, WallCollideType b) { S(a, "wall_collide_type", b); }
  public static float AIInitWallData_NodeArgs_speed_get(H a) { return G<float>(a, "speed"); }
  public static void AIInitWallData_NodeArgs_speed_set(H a, float b) { S(a, "speed", b); }
  public static string AIInitWallData_NodeArgs_speed_NAME_get(H a) { return G<string>(a, "speed_NAME"); }
  public static void AIInitWallData_NodeArgs_speed_NAME_set(H a, string b) { S(a, "speed_NAME", b); }
  public static P AIInitWallData_Clone(H a) { return Copy(a, null); }
  public static bool AIInitWallData_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIInitWallData_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIInitWallData_SWIGUpcast(P a) { return a; }
  public static bool AIInitWallData_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIInitWallData_Update(H a, H b) { return default(bool); }
  public static void delete_AIInitWallData(H a) { Free(a); }
  public static void delete_AIInitWallData_NodeArgs(H a) { Free(a); }
  public static P new_AIInitWallData() { return Alloc("AIInitWallData"); }
  public static P new_AIInitWallData_NodeArgs() { return Alloc("AIInitWallData_NodeArgs"); }
  public static NumberComparisonType AIIntComparison_NodeArgs_cmp_type_get(H a) { return G<NumberComparisonType>(a, "cmp_type"); }
  public static void AIIntComparison_NodeArgs_cmp_type_set(H a, NumberComparisonType b) { S(a, "cmp_type", b); }
  public static int AIIntComparison_NodeArgs_int1_get(H a) { return G<int>(a, "int1"); }
  public static void AIIntComparison_NodeArgs_int1_set(H a, int b) { S(a, "int1", b); }
  public static string AIIntComparison_NodeArgs_int1_NAME_get(H a) { return G<string>(a, "int1_NAME"); }
  public static void AIIntComparison_NodeArgs_int1_NAME_set(H a, string b) { S(a, "int1_NAME", b); }
  public static int AIIntComparison_NodeArgs_int2_get(H a) { return G<int>(a, "int2"); }
  public static void AIIntComparison_NodeArgs_int2_set(H a, int b) { S(a, "int2", b); }
  public static string AIIntComparison_NodeArgs_int2_NAME_get(H a) { return G<string>(a, "int2_NAME"); }
  public static void AIIntComparison_NodeArgs_int2_NAME_set(H a, string b) { S(a, "int2_NAME", b); }
  public static P AIIntComparison_Clone(H a) { return Copy(a, null); }
  public static bool AIIntComparison_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIIntComparison_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIIntComparison_SWIGUpcast(P a) { return a; }
  public static bool AIIntComparison_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIIntComparison(H a) { Free(a); }
  public static void delete_AIIntComparison_NodeArgs(H a) { Free(a); }
  public static P new_AIIntComparison() { return Alloc("AIIntComparison"); }
  public static P new_AIIntComparison_NodeArgs() { return Alloc("AIIntComparison_NodeArgs"); }
  public static NumberOperatorType AIIntOperator_NodeArgs_oper_type_get(H a) { return G<NumberOperatorType>(a, "oper_type"); }
  public static void AIIntOperator_NodeArgs_oper_type_set(H a, NumberOperatorType b) { S(a, "oper_type", b); }
  public static int AIIntOperator_NodeArgs_int1_get(H a) { return G<int>(a, "int1"); }
  public static void AIIntOperator_NodeArgs_int1_set(H a, int b) { S(a, "int1", b); }
  public static string AIIntOperator_NodeArgs_int1_NAME_get(H a) { return G<string>(a, "int1_NAME"); }
  public static void AIIntOperator_NodeArgs_int1_NAME_set(H a, string b) { S(a, "int1_NAME", b); }
  public static int AIIntOperator_NodeArgs_int2_get(H a) { return G<int>(a, "int2"); }
  public static void AIIntOperator_NodeArgs_int2_set(H a, int b) { S(a, "int2", b); }
  public static string AIIntOperator_NodeArgs_int2_NAME_get(H a) { return G<string>(a, "int2_NAME"); }
  public static void AIIntOperator_NodeArgs_int2_NAME_set(H a, string b) { S(a, "int2_NAME", b); }
  public static int AIIntOperator_NodeArgs_store_result_get(H a) { return G<int>(a, "store_result"); }
  public static void AIIntOperator_NodeArgs_store_result_set(H a, int b) { S(a, "store_result", b); }
  public static string AIIntOperator_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AIIntOperator_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static P AIIntOperator_Clone(H a) { return Copy(a, null); }
  public static bool AIIntOperator_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIIntOperator_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIIntOperator_SWIGUpcast(P a) { return a; }
  public static bool AIIntOperator_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIIntOperator(H a) { Free(a); }
  public static void delete_AIIntOperator_NodeArgs(H a) { Free(a); }
  public static P new_AIIntOperator() { return Alloc("AIIntOperator"); }
  public static P new_AIIntOperator_NodeArgs() { return Alloc("AIIntOperator_NodeArgs"); }
  public static P AIInverter_Clone(H a) { return Copy(a, null); }
  public static bool AIInverter_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIInverter_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIInverter_SWIGUpcast(P a) { return a; }
  public static bool AIInverter_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIInverter_Update(H a, H b) { return default(bool); }
  public static void delete_AIInverter(H a) { Free(a); }
  public static void delete_AIInverter_NodeArgs(H a) { Free(a); }
  public static P new_AIInverter() { return Alloc("AIInverter"); }
  public static P new_AIInverter_NodeArgs() { return Alloc("AIInverter_NodeArgs"); }
  public static string AIIsMale_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AIIsMale_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static P AIIsMale_Clone(H a) { return Copy(a, null); }
  public static bool AIIsMale_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIIsMale_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIIsMale_SWIGUpcast(P a) { return a; }
  public static bool AIIsMale_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIIsMale_Update(H a, H b) { return default(bool); }
  public static void delete_AIIsMale(H a) { Free(a); }
  public static void delete_AIIsMale_NodeArgs(H a) { Free(a); }
  public static P new_AIIsMale() { return Alloc("AIIsMale"); }
  public static P new_AIIsMale_NodeArgs() { return Alloc("AIIsMale_NodeArgs"); }
  public static P AIIsMoving_Clone(H a) { return Copy(a, null); }
  public static bool AIIsMoving_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIIsMoving_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIIsMoving_SWIGUpcast(P a) { return a; }
  public static bool AIIsMoving_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIIsMoving_Update(H a, H b) { return default(bool); }
  public static void delete_AIIsMoving(H a) { Free(a); }
  public static void delete_AIIsMoving_NodeArgs(H a) { Free(a); }
  public static P new_AIIsMoving() { return Alloc("AIIsMoving"); }
  public static P new_AIIsMoving_NodeArgs() { return Alloc("AIIsMoving_NodeArgs"); }
  public static int AILightMap_NodeArgs_period_type_get(H a) { return G<int>(a, "period_type"); }
  public static void AILightMap_NodeArgs_period_type_set(H a, int b) { S(a, "period_type", b); }
  public static string AILightMap_NodeArgs_period_type_NAME_get(H a) { return G<string>(a, "period_type_NAME"); }
  public static void AILightMap_NodeArgs_period_type_NAME_set(H a, string b) { S(a, "period_type_NAME", b); }
  public static int AILightMap_NodeArgs_weather_type_get(H a) { return G<int>(a, "weather_type"); }
  public static void AILightMap_NodeArgs_weather_type_set(H a, int b) { S(a, "weather_type", b); }
  public static string AILightMap_NodeArgs_weather_type_NAME_get(H a) { return G<string>(a, "weather_type_NAME"); }
  public static void AILightMap_NodeArgs_weather_type_NAME_set(H a, string b) { S(a, "weather_type_NAME", b); }
  public static P AILightMap_Clone(H a) { return Copy(a, null); }
  public static bool AILightMap_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AILightMap_ReadArgsFromXml(H a, H b, H c) { }
  public static P AILightMap_SWIGUpcast(P a) { return a; }
  public static bool AILightMap_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AILightMap_Update(H a, H b) { return default(bool); }
  public static void delete_AILightMap(H a) { Free(a); }
  public static void delete_AILightMap_NodeArgs(H a) { Free(a); }
  public static P new_AILightMap() { return Alloc("AILightMap"); }
  public static P new_AILightMap_NodeArgs() { return Alloc("AILightMap_NodeArgs"); }
  public static P AILog_Clone(H a) { return Copy(a, null); }
  public static bool AILog_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AILog_ReadArgsFromXml(H a, H b, H c) { }
  public static P AILog_SWIGUpcast(P a) { return a; }
  public static bool AILog_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AILog(H a) { Free(a); }
  public static void delete_AILog_NodeArgs(H a) { Free(a); }
  public static P new_AILog() { return Alloc("AILog"); }
  public static P new_AILog_NodeArgs() { return Alloc("AILog_NodeArgs"); }
  public static P AILogicNode_Clone(H a) { return Copy(a, null); }
  public static bool AILogicNode_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AILogicNode_ReadArgsFromXml(H a, H b, H c) { }
  public static P AILogicNode_SWIGUpcast(P a) { return a; }
  public static bool AILogicNode_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AILogicNode_Update(H a, H b) { return default(bool); }
  public static void delete_AILogicNode(H a) { Free(a); }
  public static void delete_AILogicNode_NodeArgs(H a) { Free(a); }
  public static P new_AILogicNode() { return Alloc("AILogicNode"); }
  public static P new_AILogicNode_NodeArgs() { return Alloc("AILogicNode_NodeArgs"); }
  public static int AILoseExtraTimeChange_NodeArgs_extra_time_get(H a) { return G<int>(a, "extra_time"); }
  public static void AILoseExtraTimeChange_NodeArgs_extra_time_set(H a, int b) { S(a, "extra_time", b); }
  public static string AILoseExtraTimeChange_NodeArgs_extra_time_NAME_get(H a) { return G<string>(a, "extra_time_NAME"); }
  public static void AILoseExtraTimeChange_NodeArgs_extra_time_NAME_set(H a, string b) { S(a, "extra_time_NAME", b); }
  public static P AILoseExtraTimeChange_Clone(H a) { return Copy(a, null); }
  public static bool AILoseExtraTimeChange_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AILoseExtraTimeChange_ReadArgsFromXml(H a, H b, H c) { }
  public static P AILoseExtraTimeChange_SWIGUpcast(P a) { return a; }
  public static bool AILoseExtraTimeChange_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AILoseExtraTimeChange_Update(H a, H b) { return default(bool); }
  public static void delete_AILoseExtraTimeChange(H a) { Free(a); }
  public static void delete_AILoseExtraTimeChange_NodeArgs(H a) { Free(a); }
  public static P new_AILoseExtraTimeChange() { return Alloc("AILoseExtraTimeChange"); }
  public static P new_AILoseExtraTimeChange_NodeArgs() { return Alloc("AILoseExtraTimeChange_NodeArgs"); }
  public static int AIMobAllCounter_NodeArgs_counter_get(H a) { return G<int>(a, "counter"); }
  public static void AIMobAllCounter_NodeArgs_counter_set(H a, int b) { S(a, "counter", b); }
  public static string AIMobAllCounter_NodeArgs_counter_NAME_get(H a) { return G<string>(a, "counter_NAME"); }
  public static void AIMobAllCounter_NodeArgs_counter_NAME_set(H a, string b) { S(a, "counter_NAME", b); }
  public static P AIMobAllCounter_Clone(H a) { return Copy(a, null); }
  public static bool AIMobAllCounter_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIMobAllCounter_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIMobAllCounter_SWIGUpcast(P a) { return a; }
  public static bool AIMobAllCounter_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIMobAllCounter_Update(H a, H b) { return default(bool); }
  public static void delete_AIMobAllCounter(H a) { Free(a); }
  public static void delete_AIMobAllCounter_NodeArgs(H a) { Free(a); }
  public static P new_AIMobAllCounter() { return Alloc("AIMobAllCounter"); }
  public static P new_AIMobAllCounter_NodeArgs() { return Alloc("AIMobAllCounter_NodeArgs"); }
  public static long AIMobAllCounterByEntityId_NodeArgs_entity_id_get(H a) { return G<long>(a, "entity_id"); }
  public static void AIMobAllCounterByEntityId_NodeArgs_entity_id_set(H a, long b) { S(a, "entity_id", b); }
  public static string AIMobAllCounterByEntityId_NodeArgs_entity_id_NAME_get(H a) { return G<string>(a, "entity_id_NAME"); }
  public static void AIMobAllCounterByEntityId_NodeArgs_entity_id_NAME_set(H a, string b) { S(a, "entity_id_NAME", b); }
  public static int AIMobAllCounterByEntityId_NodeArgs_counter_get(H a) { return G<int>(a, "counter"); }
  public static void AIMobAllCounterByEntityId_NodeArgs_counter_set(H a, int b) { S(a, "counter", b); }
  public static string AIMobAllCounterByEntityId_NodeArgs_counter_NAME_get(H a) { return G<string>(a, "counter_NAME"); }
  public static void AIMobAllCounterByEntityId_NodeArgs_counter_NAME_set(H a, string b) { S(a, "counter_NAME", b); }
  public static P AIMobAllCounterByEntityId_Clone(H a) { return Copy(a, null); }
  public static bool AIMobAllCounterByEntityId_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIMobAllCounterByEntityId_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIMobAllCounterByEntityId_SWIGUpcast(P a) { return a; }
  public static bool AIMobAllCounterByEntityId_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIMobAllCounterByEntityId_Update(H a, H b) { return default(bool); }
  public static void delete_AIMobAllCounterByEntityId(H a) { Free(a); }
  public static void delete_AIMobAllCounterByEntityId_NodeArgs(H a) { Free(a); }
  public static P new_AIMobAllCounterByEntityId() { return Alloc("AIMobAllCounterByEntityId"); }
  public static P new_AIMobAllCounterByEntityId_NodeArgs() { return Alloc("AIMobAllCounterByEntityId_NodeArgs"); }
  public static int AIMonsterEvolution_NodeArgs_monster_get(H a) { return G<int>(a, "monster"); }
  public static void AIMonsterEvolution_NodeArgs_monster_set(H a, int b) { S(a, "monster", b); }
  public static string AIMonsterEvolution_NodeArgs_monster_NAME_get(H a) { return G<string>(a, "monster_NAME"); }
  public static void AIMonsterEvolution_NodeArgs_monster_NAME_set(H a, string b) { S(a, "monster_NAME", b); }
  public static P AIMonsterEvolution_Clone(H a) { return Copy(a, null); }
  public static bool AIMonsterEvolution_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIMonsterEvolution_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIMonsterEvolution_SWIGUpcast(P a) { return a; }
  public static bool AIMonsterEvolution_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIMonsterEvolution_Update(H a, H b) { return default(bool); }
  public static void delete_AIMonsterEvolution(H a) { Free(a); }
  public static void delete_AIMonsterEvolution_NodeArgs(H a) { Free(a); }
  public static P new_AIMonsterEvolution() { return Alloc("AIMonsterEvolution"); }
  public static P new_AIMonsterEvolution_NodeArgs() { return Alloc("AIMonsterEvolution_NodeArgs"); }
  public static P AINewSetSceneVar_Clone(H a) { return Copy(a, null); }
  public static bool AINewSetSceneVar_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AINewSetSceneVar_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewSetSceneVar_SWIGUpcast(P a) { return a; }
  public static bool AINewSetSceneVar_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewSetSceneVar_Update(H a, H b) { return default(bool); }
  public static void delete_AINewSetSceneVar(H a) { Free(a); }
  public static void delete_AINewSetSceneVar_NodeArgs(H a) { Free(a); }
  public static P new_AINewSetSceneVar() { return Alloc("AINewSetSceneVar"); }
  public static P new_AINewSetSceneVar_NodeArgs() { return Alloc("AINewSetSceneVar_NodeArgs"); }
  public static P AINodeCondition_Clone(H a) { return Copy(a, null); }
  public static bool AINodeCondition_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AINodeCondition_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINodeCondition_SWIGUpcast(P a) { return a; }
  public static bool AINodeCondition_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINodeCondition_Update(H a, H b) { return default(bool); }
  public static void delete_AINodeCondition(H a) { Free(a); }
  public static void delete_AINodeCondition_NodeArgs(H a) { Free(a); }
  public static P new_AINodeCondition() { return Alloc("AINodeCondition"); }
  public static P new_AINodeCondition_NodeArgs() { return Alloc("AINodeCondition_NodeArgs"); }
  public static P AIParallelNode_Clone(H a) { return Copy(a, null); }
  public static bool AIParallelNode_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIParallelNode_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIParallelNode_SWIGUpcast(P a) { return a; }
  public static bool AIParallelNode_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIParallelNode_Update(H a, H b) { return default(bool); }
  public static void delete_AIParallelNode(H a) { Free(a); }
  public static void delete_AIParallelNode_NodeArgs(H a) { Free(a); }
  public static P new_AIParallelNode() { return Alloc("AIParallelNode"); }
  public static P new_AIParallelNode_NodeArgs() { return Alloc("AIParallelNode_NodeArgs"); }
  public static P AIPatrolChangePath_Clone(H a) { return Copy(a, null); }
  public static bool AIPatrolChangePath_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIPatrolChangePath_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIPatrolChangePath_SWIGUpcast(P a) { return a; }
  public static bool AIPatrolChangePath_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIPatrolChangePath_Update(H a, H b) { return default(bool); }
  public static void delete_AIPatrolChangePath(H a) { Free(a); }
  public static void delete_AIPatrolChangePath_NodeArgs(H a) { Free(a); }
  public static P new_AIPatrolChangePath() { return Alloc("AIPatrolChangePath"); }
  public static P new_AIPatrolChangePath_NodeArgs() { return Alloc("AIPatrolChangePath_NodeArgs"); }
  public static P AIPatrolOnceEnd_Clone(H a) { return Copy(a, null); }
  public static bool AIPatrolOnceEnd_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIPatrolOnceEnd_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIPatrolOnceEnd_SWIGUpcast(P a) { return a; }
  public static bool AIPatrolOnceEnd_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIPatrolOnceEnd_Update(H a, H b) { return default(bool); }
  public static void delete_AIPatrolOnceEnd(H a) { Free(a); }
  public static void delete_AIPatrolOnceEnd_NodeArgs(H a) { Free(a); }
  public static P new_AIPatrolOnceEnd() { return Alloc("AIPatrolOnceEnd"); }
  public static P new_AIPatrolOnceEnd_NodeArgs() { return Alloc("AIPatrolOnceEnd_NodeArgs"); }
  public static P AIPatrolWhthPath_Clone(H a) { return Copy(a, null); }
  public static bool AIPatrolWhthPath_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIPatrolWhthPath_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIPatrolWhthPath_SWIGUpcast(P a) { return a; }
  public static bool AIPatrolWhthPath_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIPatrolWhthPath_Update(H a, H b) { return default(bool); }
  public static void delete_AIPatrolWhthPath(H a) { Free(a); }
  public static void delete_AIPatrolWhthPath_NodeArgs(H a) { Free(a); }
  public static P new_AIPatrolWhthPath() { return Alloc("AIPatrolWhthPath"); }
  public static P new_AIPatrolWhthPath_NodeArgs() { return Alloc("AIPatrolWhthPath_NodeArgs"); }
  public static P AIPickUpItem_Clone(H a) { return Copy(a, null); }
  public static bool AIPickUpItem_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIPickUpItem_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIPickUpItem_SWIGUpcast(P a) { return a; }
  public static bool AIPickUpItem_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIPickUpItem_Update(H a, H b) { return default(bool); }
  public static void delete_AIPickUpItem(H a) { Free(a); }
  public static void delete_AIPickUpItem_NodeArgs(H a) { Free(a); }
  public static P new_AIPickUpItem() { return Alloc("AIPickUpItem"); }
  public static P new_AIPickUpItem_NodeArgs() { return Alloc("AIPickUpItem_NodeArgs"); }
  public static P AIPlayAction_Clone(H a) { return Copy(a, null); }
  public static bool AIPlayAction_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIPlayAction_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIPlayAction_SWIGUpcast(P a) { return a; }
  public static bool AIPlayAction_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIPlayAction_Update(H a, H b) { return default(bool); }
  public static void delete_AIPlayAction(H a) { Free(a); }
  public static void delete_AIPlayAction_NodeArgs(H a) { Free(a); }
  public static P new_AIPlayAction() { return Alloc("AIPlayAction"); }
  public static P new_AIPlayAction_NodeArgs() { return Alloc("AIPlayAction_NodeArgs"); }
  public static P AIPlayRadomFreeStyleAnim_Clone(H a) { return Copy(a, null); }
  public static bool AIPlayRadomFreeStyleAnim_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIPlayRadomFreeStyleAnim_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIPlayRadomFreeStyleAnim_SWIGUpcast(P a) { return a; }
  public static bool AIPlayRadomFreeStyleAnim_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIPlayRadomFreeStyleAnim_Update(H a, H b) { return default(bool); }
  public static void delete_AIPlayRadomFreeStyleAnim(H a) { Free(a); }
  public static void delete_AIPlayRadomFreeStyleAnim_NodeArgs(H a) { Free(a); }
  public static P new_AIPlayRadomFreeStyleAnim() { return Alloc("AIPlayRadomFreeStyleAnim"); }
  public static P new_AIPlayRadomFreeStyleAnim_NodeArgs() { return Alloc("AIPlayRadomFreeStyleAnim_NodeArgs"); }
  public static P AIPosDeviation_Clone(H a) { return Copy(a, null); }
  public static bool AIPosDeviation_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIPosDeviation_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIPosDeviation_SWIGUpcast(P a) { return a; }
  public static bool AIPosDeviation_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIPosDeviation_Update(H a, H b) { return default(bool); }
  public static void delete_AIPosDeviation(H a) { Free(a); }
  public static void delete_AIPosDeviation_NodeArgs(H a) { Free(a); }
  public static P new_AIPosDeviation() { return Alloc("AIPosDeviation"); }
  public static P new_AIPosDeviation_NodeArgs() { return Alloc("AIPosDeviation_NodeArgs"); }
  public static P AIPosLength_Clone(H a) { return Copy(a, null); }
  public static bool AIPosLength_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIPosLength_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIPosLength_SWIGUpcast(P a) { return a; }
  public static bool AIPosLength_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIPosLength_Update(H a, H b) { return default(bool); }
  public static void delete_AIPosLength(H a) { Free(a); }
  public static void delete_AIPosLength_NodeArgs(H a) { Free(a); }
  public static P new_AIPosLength() { return Alloc("AIPosLength"); }
  public static P new_AIPosLength_NodeArgs() { return Alloc("AIPosLength_NodeArgs"); }
  public static P AIPrintHatredList_Clone(H a) { return Copy(a, null); }
  public static bool AIPrintHatredList_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIPrintHatredList_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIPrintHatredList_SWIGUpcast(P a) { return a; }
  public static bool AIPrintHatredList_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIPrintHatredList_Update(H a, H b) { return default(bool); }
  public static void delete_AIPrintHatredList(H a) { Free(a); }
  public static void delete_AIPrintHatredList_NodeArgs(H a) { Free(a); }
  public static P new_AIPrintHatredList() { return Alloc("AIPrintHatredList"); }
  public static P new_AIPrintHatredList_NodeArgs() { return Alloc("AIPrintHatredList_NodeArgs"); }
  public static P AIPrintLog_Clone(H a) { return Copy(a, null); }
  public static bool AIPrintLog_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIPrintLog_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIPrintLog_SWIGUpcast(P a) { return a; }
  public static bool AIPrintLog_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIPrintLog_Update(H a, H b) { return default(bool); }
  public static void delete_AIPrintLog(H a) { Free(a); }
  public static void delete_AIPrintLog_NodeArgs(H a) { Free(a); }
  public static P new_AIPrintLog() { return Alloc("AIPrintLog"); }
  public static P new_AIPrintLog_NodeArgs() { return Alloc("AIPrintLog_NodeArgs"); }
  public static float AIRandomProbability_NodeArgs_probability_get(H a) { return G<float>(a, "probability"); }
  public static void AIRandomProbability_NodeArgs_probability_set(H a, float b) { S(a, "probability", b); }
  public static string AIRandomProbability_NodeArgs_probability_NAME_get(H a) { return G<string>(a, "probability_NAME"); }
  public static void AIRandomProbability_NodeArgs_probability_NAME_set(H a, string b) { S(a, "probability_NAME", b); }
  public static P AIRandomProbability_Clone(H a) { return Copy(a, null); }
  public static bool AIRandomProbability_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIRandomProbability_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIRandomProbability_SWIGUpcast(P a) { return a; }
  public static bool AIRandomProbability_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIRandomProbability(H a) { Free(a); }
  public static void delete_AIRandomProbability_NodeArgs(H a) { Free(a); }
  public static P new_AIRandomProbability() { return Alloc("AIRandomProbability"); }
  public static P new_AIRandomProbability_NodeArgs() { return Alloc("AIRandomProbability_NodeArgs"); }
  public static string AIReceiveEvent_NodeArgs_store_event_get(H a) { return G<string>(a, "store_event"); }
  public static void AIReceiveEvent_NodeArgs_store_event_set(H a, string b) { S(a, "store_event", b); }
  public static string AIReceiveEvent_NodeArgs_store_event_NAME_get(H a) { return G<string>(a, "store_event_NAME"); }
  public static void AIReceiveEvent_NodeArgs_store_event_NAME_set(H a, string b) { S(a, "store_event_NAME", b); }
  public static P AIReceiveEvent_NodeArgs_store_position_get(H a) { return GV(a, "store_position", "Vector3"); }
  public static void AIReceiveEvent_NodeArgs_store_position_set(H a, H b) { SV(a, "store_position", b); }
  public static string AIReceiveEvent_NodeArgs_store_position_NAME_get(H a) { return G<string>(a, "store_position_NAME"); }
  public static void AIReceiveEvent_NodeArgs_store_position_NAME_set(H a, string b) { S(a, "store_position_NAME", b); }
  public static float AIReceiveEvent_NodeArgs_store_face_degree_get(H a) { return G<float>(a, "store_face_degree"); }
  public static void AIReceiveEvent_NodeArgs_store_face_degree_set(H a, float b) { S(a, "store_face_degree", b); }
  public static string AIReceiveEvent_NodeArgs_store_face_degree_NAME_get(H a) { return G<string>(a, "store_face_degree_NAME"); }
  public static void AIReceiveEvent_NodeArgs_store_face_degree_NAME_set(H a, string b) { S(a, "store_face_degree_NAME", b); }
  public static string AIReceiveEvent_NodeArgs_store_uuid_NAME_get(H a) { return G<string>(a, "store_uuid_NAME"); }
  public static void AIReceiveEvent_NodeArgs_store_uuid_NAME_set(H a, string b) { S(a, "store_uuid_NAME", b); }
  public static string AIReceiveEvent_NodeArgs_store_transform_NAME_get(H a) { return G<string>(a, "store_transform_NAME"); }
  public static void AIReceiveEvent_NodeArgs_store_transform_NAME_set(H a, string b) { S(a, "store_transform_NAME", b); }
  public static int AIReceiveEvent_NodeArgs_store_level_get(H a) { return G<int>(a, "store_level"); }
  public static void AIReceiveEvent_NodeArgs_store_level_set(H a, int b) { S(a, "store_level", b); }
  public static string AIReceiveEvent_NodeArgs_store_level_NAME_get(H a) { return G<string>(a, "store_level_NAME"); }
  public static void AIReceiveEvent_NodeArgs_store_level_NAME_set(H a, string b) { S(a, "store_level_NAME", b); }
  public static int AIReceiveEvent_NodeArgs_store_profession_id_get(H a) { return G<int>(a, "store_profession_id"); }
  public static void AIReceiveEvent_NodeArgs_store_profession_id_set(H a, int b) { S(a, "store_profession_id", b); }
  public static string AIReceiveEvent_NodeArgs_store_profession_id_NAME_get(H a) { return G<string>(a, "store_profession_id_NAME"); }
  public static void AIReceiveEvent_NodeArgs_store_profession_id_NAME_set(H a, string b) { S(a, "store_profession_id_NAME", b); }
  public static int AIReceiveEvent_NodeArgs_store_sex_get(H a) { return G<int>(a, "store_sex"); }
  public static void AIReceiveEvent_NodeArgs_store_sex_set(H a, int b) { S(a, "store_sex", b); }
  public static string AIReceiveEvent_NodeArgs_store_sex_NAME_get(H a) { return G<string>(a, "store_sex_NAME"); }
  public static void AIReceiveEvent_NodeArgs_store_sex_NAME_set(H a, string b) { S(a, "store_sex_NAME", b); }
  public static float AIReceiveEvent_NodeArgs_store_float_arg_get(H a) { return G<float>(a, "store_float_arg"); }
  public static void AIReceiveEvent_NodeArgs_store_float_arg_set(H a, float b) { S(a, "store_float_arg", b); }
  public static string AIReceiveEvent_NodeArgs_store_float_arg_NAME_get(H a) { return G<string>(a, "store_float_arg_NAME"); }
  public static void AIReceiveEvent_NodeArgs_store_float_arg_NAME_set(H a, string b) { S(a, "store_float_arg_NAME", b); }
  public static int AIReceiveEvent_NodeArgs_store_int_arg_get(H a) { return G<int>(a, "store_int_arg"); }
  public static void AIReceiveEvent_NodeArgs_store_int_arg_set(H a, int b) { S(a, "store_int_arg", b); }
  public static string AIReceiveEvent_NodeArgs_store_int_arg_NAME_get(H a) { return G<string>(a, "store_int_arg_NAME"); }
  public static void AIReceiveEvent_NodeArgs_store_int_arg_NAME_set(H a, string b) { S(a, "store_int_arg_NAME", b); }
  public static P AIReceiveEvent_Clone(H a) { return Copy(a, null); }
  public static bool AIReceiveEvent_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIReceiveEvent_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIReceiveEvent_SWIGUpcast(P a) { return a; }
  public static bool AIReceiveEvent_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIReceiveEvent(H a) { Free(a); }
  public static void delete_AIReceiveEvent_NodeArgs(H a) { Free(a); }
  public static P new_AIReceiveEvent() { return Alloc("AIReceiveEvent"); }
  public static P new_AIReceiveEvent_NodeArgs() { return Alloc("AIReceiveEvent_NodeArgs"); }
  public static P AIRepeter_Clone(H a) { return Copy(a, null); }
  public static bool AIRepeter_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIRepeter_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIRepeter_SWIGUpcast(P a) { return a; }
  public static bool AIRepeter_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIRepeter_Update(H a, H b) { return default(bool); }
  public static void delete_AIRepeter(H a) { Free(a); }
  public static void delete_AIRepeter_NodeArgs(H a) { Free(a); }
  public static P new_AIRepeter() { return Alloc("AIRepeter"); }
  public static P new_AIRepeter_NodeArgs() { return Alloc("AIRepeter_NodeArgs"); }
  public static string AIResetEvent_NodeArgs_event_name_get(H a) { return G<string>(a, "event_name"); }
  public static void AIResetEvent_NodeArgs_event_name_set(H a, string b) { S(a, "event_name", b); }
  public static string AIResetEvent_NodeArgs_event_name_NAME_get(H a) { return G<string>(a, "event_name_NAME"); }
  public static void AIResetEvent_NodeArgs_event_name_NAME_set(H a, string b) { S(a, "event_name_NAME", b); }
  public static P AIResetEvent_Clone(H a) { return Copy(a, null); }
  public static bool AIResetEvent_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIResetEvent_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIResetEvent_SWIGUpcast(P a) { return a; }
  public static bool AIResetEvent_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIResetEvent(H a) { Free(a); }
  public static void delete_AIResetEvent_NodeArgs(H a) { Free(a); }
  public static P new_AIResetEvent() { return Alloc("AIResetEvent"); }
  public static P new_AIResetEvent_NodeArgs() { return Alloc("AIResetEvent_NodeArgs"); }
  public static P AIResetTargets_Clone(H a) { return Copy(a, null); }
  public static bool AIResetTargets_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIResetTargets_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIResetTargets_SWIGUpcast(P a) { return a; }
  public static bool AIResetTargets_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AIResetTargets(H a) { Free(a); }
  public static void delete_AIResetTargets_NodeArgs(H a) { Free(a); }
  public static P new_AIResetTargets() { return Alloc("AIResetTargets"); }
  public static P new_AIResetTargets_NodeArgs() { return Alloc("AIResetTargets_NodeArgs"); }
  public static P AIResumePatrol_Clone(H a) { return Copy(a, null); }
  public static bool AIResumePatrol_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIResumePatrol_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIResumePatrol_SWIGUpcast(P a) { return a; }
  public static bool AIResumePatrol_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIResumePatrol_Update(H a, H b) { return default(bool); }
  public static void delete_AIResumePatrol(H a) { Free(a); }
  public static void delete_AIResumePatrol_NodeArgs(H a) { Free(a); }
  public static P new_AIResumePatrol() { return Alloc("AIResumePatrol"); }
  public static P new_AIResumePatrol_NodeArgs() { return Alloc("AIResumePatrol_NodeArgs"); }
  public static P AIReturnBackMove_NodeArgs_move_dest_get(H a) { return GV(a, "move_dest", "Vector3"); }
  public static void AIReturnBackMove_NodeArgs_move_dest_set(H a, H b) { SV(a, "move_dest", b); }
  public static string AIReturnBackMove_NodeArgs_move_dest_NAME_get(H a) { return G<string>(a, "move_dest_NAME"); }
  public static void AIReturnBackMove_NodeArgs_move_dest_NAME_set(H a, string b) { S(a, "move_dest_NAME", b); }
  public static P AIReturnBackMove_Clone(H a) { return Copy(a, null); }
  public static bool AIReturnBackMove_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIReturnBackMove_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIReturnBackMove_SWIGUpcast(P a) { return a; }
  public static bool AIReturnBackMove_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIReturnBackMove_Update(H a, H b) { return default(bool); }
  public static void delete_AIReturnBackMove(H a) { Free(a); }
  public static void delete_AIReturnBackMove_NodeArgs(H a) { Free(a); }
  public static P new_AIReturnBackMove() { return Alloc("AIReturnBackMove"); }
  public static P new_AIReturnBackMove_NodeArgs() { return Alloc("AIReturnBackMove_NodeArgs"); }
  public static P AIReturnFailure_Clone(H a) { return Copy(a, null); }
  public static bool AIReturnFailure_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIReturnFailure_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIReturnFailure_SWIGUpcast(P a) { return a; }
  public static bool AIReturnFailure_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIReturnFailure_Update(H a, H b) { return default(bool); }
  public static void delete_AIReturnFailure(H a) { Free(a); }
  public static void delete_AIReturnFailure_NodeArgs(H a) { Free(a); }
  public static P new_AIReturnFailure() { return Alloc("AIReturnFailure"); }
  public static P new_AIReturnFailure_NodeArgs() { return Alloc("AIReturnFailure_NodeArgs"); }
  public static P AIReturnSuccess_Clone(H a) { return Copy(a, null); }
  public static bool AIReturnSuccess_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIReturnSuccess_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIReturnSuccess_SWIGUpcast(P a) { return a; }
  public static bool AIReturnSuccess_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIReturnSuccess_Update(H a, H b) { return default(bool); }
  public static void delete_AIReturnSuccess(H a) { Free(a); }
  public static void delete_AIReturnSuccess_NodeArgs(H a) { Free(a); }
  public static P new_AIReturnSuccess() { return Alloc("AIReturnSuccess"); }
  public static P new_AIReturnSuccess_NodeArgs() { return Alloc("AIReturnSuccess_NodeArgs"); }
  public static float AIRotate_NodeArgs_angle_get(H a) { return G<float>(a, "angle"); }
  public static void AIRotate_NodeArgs_angle_set(H a, float b) { S(a, "angle", b); }
  public static string AIRotate_NodeArgs_angle_NAME_get(H a) { return G<string>(a, "angle_NAME"); }
  public static void AIRotate_NodeArgs_angle_NAME_set(H a, string b) { S(a, "angle_NAME", b); }
  public static P AIRotate_Clone(H a) { return Copy(a, null); }
  public static bool AIRotate_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIRotate_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIRotate_SWIGUpcast(P a) { return a; }
  public static bool AIRotate_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIRotate_Update(H a, H b) { return default(bool); }
  public static void delete_AIRotate(H a) { Free(a); }
  public static void delete_AIRotate_NodeArgs(H a) { Free(a); }
  public static P new_AIRotate() { return Alloc("AIRotate"); }
  public static P new_AIRotate_NodeArgs() { return Alloc("AIRotate_NodeArgs"); }
  public static float AIRotateYDirection_NodeArgs_face_get(H a) { return G<float>(a, "face"); }
  public static void AIRotateYDirection_NodeArgs_face_set(H a, float b) { S(a, "face", b); }
  public static string AIRotateYDirection_NodeArgs_face_NAME_get(H a) { return G<string>(a, "face_NAME"); }
  public static void AIRotateYDirection_NodeArgs_face_NAME_set(H a, string b) { S(a, "face_NAME", b); }
  public static P AIRotateYDirection_Clone(H a) { return Copy(a, null); }
  public static bool AIRotateYDirection_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIRotateYDirection_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIRotateYDirection_SWIGUpcast(P a) { return a; }
  public static bool AIRotateYDirection_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIRotateYDirection_Update(H a, H b) { return default(bool); }
  public static void delete_AIRotateYDirection(H a) { Free(a); }
  public static void delete_AIRotateYDirection_NodeArgs(H a) { Free(a); }
  public static P new_AIRotateYDirection() { return Alloc("AIRotateYDirection"); }
  public static P new_AIRotateYDirection_NodeArgs() { return Alloc("AIRotateYDirection_NodeArgs"); }
  public static string AISceneDeleteNPC_NodeArgs_npc_id_NAME_get(H a) { return G<string>(a, "npc_id_NAME"); }
  public static void AISceneDeleteNPC_NodeArgs_npc_id_NAME_set(H a, string b) { S(a, "npc_id_NAME", b); }
  public static P AISceneDeleteNPC_Clone(H a) { return Copy(a, null); }
  public static bool AISceneDeleteNPC_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISceneDeleteNPC_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISceneDeleteNPC_SWIGUpcast(P a) { return a; }
  public static bool AISceneDeleteNPC_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISceneDeleteNPC_Update(H a, H b) { return default(bool); }
  public static void delete_AISceneDeleteNPC(H a) { Free(a); }
  public static void delete_AISceneDeleteNPC_NodeArgs(H a) { Free(a); }
  public static P new_AISceneDeleteNPC() { return Alloc("AISceneDeleteNPC"); }
  public static P new_AISceneDeleteNPC_NodeArgs() { return Alloc("AISceneDeleteNPC_NodeArgs"); }
  public static int AISceneEvoMonsterCount_NodeArgs_monster_get(H a) { return G<int>(a, "monster"); }
  public static void AISceneEvoMonsterCount_NodeArgs_monster_set(H a, int b) { S(a, "monster", b); }
  public static string AISceneEvoMonsterCount_NodeArgs_monster_NAME_get(H a) { return G<string>(a, "monster_NAME"); }
  public static void AISceneEvoMonsterCount_NodeArgs_monster_NAME_set(H a, string b) { S(a, "monster_NAME", b); }
  public static int AISceneEvoMonsterCount_NodeArgs_store_count_get(H a) { return G<int>(a, "store_count"); }
  public static void AISceneEvoMonsterCount_NodeArgs_store_count_set(H a, int b) { S(a, "store_count", b); }
  public static string AISceneEvoMonsterCount_NodeArgs_store_count_NAME_get(H a) { return G<string>(a, "store_count_NAME"); }
  public static void AISceneEvoMonsterCount_NodeArgs_store_count_NAME_set(H a, string b) { S(a, "store_count_NAME", b); }
  public static P AISceneEvoMonsterCount_Clone(H a) { return Copy(a, null); }
  public static bool AISceneEvoMonsterCount_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISceneEvoMonsterCount_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISceneEvoMonsterCount_SWIGUpcast(P a) { return a; }
  public static bool AISceneEvoMonsterCount_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISceneEvoMonsterCount_Update(H a, H b) { return default(bool); }
  public static void delete_AISceneEvoMonsterCount(H a) { Free(a); }
  public static void delete_AISceneEvoMonsterCount_NodeArgs(H a) { Free(a); }
  public static P new_AISceneEvoMonsterCount() { return Alloc("AISceneEvoMonsterCount"); }
  public static P new_AISceneEvoMonsterCount_NodeArgs() { return Alloc("AISceneEvoMonsterCount_NodeArgs"); }
  public static string AISceneFindMonsterId_NodeArgs_store_target_NAME_get(H a) { return G<string>(a, "store_target_NAME"); }
  public static void AISceneFindMonsterId_NodeArgs_store_target_NAME_set(H a, string b) { S(a, "store_target_NAME", b); }
  public static int AISceneFindMonsterId_NodeArgs_monster_table_id_get(H a) { return G<int>(a, "monster_table_id"); }
  public static void AISceneFindMonsterId_NodeArgs_monster_table_id_set(H a, int b) { S(a, "monster_table_id", b); }
  public static string AISceneFindMonsterId_NodeArgs_monster_table_id_NAME_get(H a) { return G<string>(a, "monster_table_id_NAME"); }
  public static void AISceneFindMonsterId_NodeArgs_monster_table_id_NAME_set(H a, string b) { S(a, "monster_table_id_NAME", b); }
  public static P AISceneFindMonsterId_Clone(H a) { return Copy(a, null); }
  public static bool AISceneFindMonsterId_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISceneFindMonsterId_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISceneFindMonsterId_SWIGUpcast(P a) { return a; }
  public static bool AISceneFindMonsterId_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISceneFindMonsterId_Update(H a, H b) { return default(bool); }
  public static void delete_AISceneFindMonsterId(H a) { Free(a); }
  public static void delete_AISceneFindMonsterId_NodeArgs(H a) { Free(a); }
  public static P new_AISceneFindMonsterId() { return Alloc("AISceneFindMonsterId"); }
  public static P new_AISceneFindMonsterId_NodeArgs() { return Alloc("AISceneFindMonsterId_NodeArgs"); }
  public static AINodeAction.SendTargetType AISceneSyncVarList_NodeArgs_who_can_see_get(H a) { return G<AINodeAction.SendTargetType>(a, "who_can_see"); }
  public static void AISceneSyncVarList_NodeArgs_who_can_see_set(H a, AINodeAction.SendTargetType b) { S(a, "who_can_see", b); }
  public static StringVector AISceneSyncVarList_NodeArgs_key_var_list_get(H a) { return G<StringVector>(a, "key_var_list"); }
  public static void AISceneSyncVarList_NodeArgs_key_var_list_set(H a, StringVector b) { S(a, "key_var_list", b); }
  public static string AISceneSyncVarList_NodeArgs_key_var_list_NAME_get(H a) { return G<string>(a, "key_var_list_NAME"); }
  public static void AISceneSyncVarList_NodeArgs_key_var_list_NAME_set(H a, string b) { S(a, "key_var_list_NAME", b); }
  public static string AISceneSyncVarList_NodeArgs_send_target_NAME_get(H a) { return G<string>(a, "send_target_NAME"); }
  public static void AISceneSyncVarList_NodeArgs_send_target_NAME_set(H a, string b) { S(a, "send_target_NAME", b); }
  public static P AISceneSyncVarList_Clone(H a) { return Copy(a, null); }
  public static bool AISceneSyncVarList_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISceneSyncVarList_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISceneSyncVarList_SWIGUpcast(P a) { return a; }
  public static bool AISceneSyncVarList_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISceneSyncVarList_Update(H a, H b) { return default(bool); }
  public static void delete_AISceneSyncVarList(H a) { Free(a); }
  public static void delete_AISceneSyncVarList_NodeArgs(H a) { Free(a); }
  public static P new_AISceneSyncVarList() { return Alloc("AISceneSyncVarList"); }
  public static P new_AISceneSyncVarList_NodeArgs() { return Alloc("AISceneSyncVarList_NodeArgs"); }
  public static AIObjectType AISceneTotalAIControl_NodeArgs_object_type_get(H a) { return G<AIObjectType>(a, "object_type"); }
  public static void AISceneTotalAIControl_NodeArgs_object_type_set(H a, AIObjectType b) { S(a, "object_type", b); }
  public static bool AISceneTotalAIControl_NodeArgs_start_stop_get(H a) { return G<bool>(a, "start_stop"); }
  public static void AISceneTotalAIControl_NodeArgs_start_stop_set(H a, bool b) { S(a, "start_stop", b); }
  public static string AISceneTotalAIControl_NodeArgs_start_stop_NAME_get(H a) { return G<string>(a, "start_stop_NAME"); }
  public static void AISceneTotalAIControl_NodeArgs_start_stop_NAME_set(H a, string b) { S(a, "start_stop_NAME", b); }
  public static P AISceneTotalAIControl_Clone(H a) { return Copy(a, null); }
  public static bool AISceneTotalAIControl_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISceneTotalAIControl_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISceneTotalAIControl_SWIGUpcast(P a) { return a; }
  public static bool AISceneTotalAIControl_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISceneTotalAIControl_Update(H a, H b) { return default(bool); }
  public static void delete_AISceneTotalAIControl(H a) { Free(a); }
  public static void delete_AISceneTotalAIControl_NodeArgs(H a) { Free(a); }
  public static P new_AISceneTotalAIControl() { return Alloc("AISceneTotalAIControl"); }
  public static P new_AISceneTotalAIControl_NodeArgs() { return Alloc("AISceneTotalAIControl_NodeArgs"); }
  public static P AISelectorNode_Clone(H a) { return Copy(a, null); }
  public static bool AISelectorNode_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISelectorNode_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISelectorNode_SWIGUpcast(P a) { return a; }
  public static bool AISelectorNode_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISelectorNode_Update(H a, H b) { return default(bool); }
  public static void delete_AISelectorNode(H a) { Free(a); }
  public static void delete_AISelectorNode_NodeArgs(H a) { Free(a); }
  public static P new_AISelectorNode() { return Alloc("AISelectorNode"); }
  public static P new_AISelectorNode_NodeArgs() { return Alloc("AISelectorNode_NodeArgs"); }
  public static AISendActivityEvent.ActivityEventType AISendActivityEvent_NodeArgs_event_type_get(H a) { return G<AISendActivityEvent.ActivityEventType>(a, "event_type"); }
  public static void AISendActivityEvent_NodeArgs_event_type_set(H a, AISendActivityEvent.ActivityEventType b) { S(a, "event_type", b); }
  public static P AISendActivityEvent_Clone(H a) { return Copy(a, null); }
  public static bool AISendActivityEvent_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISendActivityEvent_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISendActivityEvent_SWIGUpcast(P a) { return a; }
  public static bool AISendActivityEvent_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISendActivityEvent_Update(H a, H b) { return default(bool); }
  public static void delete_AISendActivityEvent(H a) { Free(a); }
  public static void delete_AISendActivityEvent_NodeArgs(H a) { Free(a); }
  public static P new_AISendActivityEvent() { return Alloc("AISendActivityEvent"); }
  public static P new_AISendActivityEvent_NodeArgs() { return Alloc("AISendActivityEvent_NodeArgs"); }
  public static string AISendMazeEvent_NodeArgs_event_name_get(H a) { return G<string>(a, "event_name"); }
  public static void AISendMazeEvent_NodeArgs_event_name_set(H a, string b) { S(a, "event_name", b); }
  public static string AISendMazeEvent_NodeArgs_event_name_NAME_get(H a) { return G<string>(a, "event_name_NAME"); }
  public static void AISendMazeEvent_NodeArgs_event_name_NAME_set(H a, string b) { S(a, "event_name_NAME", b); }
  public static P AISendMazeEvent_Clone(H a) { return Copy(a, null); }
  public static bool AISendMazeEvent_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISendMazeEvent_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISendMazeEvent_SWIGUpcast(P a) { return a; }
  public static bool AISendMazeEvent_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISendMazeEvent_Update(H a, H b) { return default(bool); }
  public static void delete_AISendMazeEvent(H a) { Free(a); }
  public static void delete_AISendMazeEvent_NodeArgs(H a) { Free(a); }
  public static P new_AISendMazeEvent() { return Alloc("AISendMazeEvent"); }
  public static P new_AISendMazeEvent_NodeArgs() { return Alloc("AISendMazeEvent_NodeArgs"); }
  public static string AISendSceneEvent_NodeArgs_event_type_get(H a) { return G<string>(a, "event_type"); }
  public static void AISendSceneEvent_NodeArgs_event_type_set(H a, string b) { S(a, "event_type", b); }
  public static string AISendSceneEvent_NodeArgs_event_type_NAME_get(H a) { return G<string>(a, "event_type_NAME"); }
  public static void AISendSceneEvent_NodeArgs_event_type_NAME_set(H a, string b) { S(a, "event_type_NAME", b); }
  public static float AISendSceneEvent_NodeArgs_delay_time_get(H a) { return G<float>(a, "delay_time"); }
  public static void AISendSceneEvent_NodeArgs_delay_time_set(H a, float b) { S(a, "delay_time", b); }
  public static string AISendSceneEvent_NodeArgs_delay_time_NAME_get(H a) { return G<string>(a, "delay_time_NAME"); }
  public static void AISendSceneEvent_NodeArgs_delay_time_NAME_set(H a, string b) { S(a, "delay_time_NAME", b); }
  public static float AISendSceneEvent_NodeArgs_float_arg_get(H a) { return G<float>(a, "float_arg"); }
  public static void AISendSceneEvent_NodeArgs_float_arg_set(H a, float b) { S(a, "float_arg", b); }
  public static string AISendSceneEvent_NodeArgs_float_arg_NAME_get(H a) { return G<string>(a, "float_arg_NAME"); }
  public static void AISendSceneEvent_NodeArgs_float_arg_NAME_set(H a, string b) { S(a, "float_arg_NAME", b); }
  public static int AISendSceneEvent_NodeArgs_int_arg_get(H a) { return G<int>(a, "int_arg"); }
  public static void AISendSceneEvent_NodeArgs_int_arg_set(H a, int b) { S(a, "int_arg", b); }
  public static string AISendSceneEvent_NodeArgs_int_arg_NAME_get(H a) { return G<string>(a, "int_arg_NAME"); }
  public static void AISendSceneEvent_NodeArgs_int_arg_NAME_set(H a, string b) { S(a, "int_arg_NAME", b); }
  public static string AISendSceneEvent_NodeArgs_entity_uuid_NAME_get(H a) { return G<string>(a, "entity_uuid_NAME"); }
  public static void AISendSceneEvent_NodeArgs_entity_uuid_NAME_set(H a, string b) { S(a, "entity_uuid_NAME", b); }
  public static P AISendSceneEvent_Clone(H a) { return Copy(a, null); }
  public static bool AISendSceneEvent_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISendSceneEvent_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISendSceneEvent_SWIGUpcast(P a) { return a; }
  public static bool AISendSceneEvent_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISendSceneEvent_Update(H a, H b) { return default(bool); }
  public static void delete_AISendSceneEvent(H a) { Free(a); }
  public static void delete_AISendSceneEvent_NodeArgs(H a) { Free(a); }
  public static P new_AISendSceneEvent() { return Alloc("AISendSceneEvent"); }
  public static P new_AISendSceneEvent_NodeArgs() { return Alloc("AISendSceneEvent_NodeArgs"); }
  public static string AISendTowerDefenseEvent_NodeArgs_event_name_get(H a) { return G<string>(a, "event_name"); }
  public static void AISendTowerDefenseEvent_NodeArgs_event_name_set(H a, string b) { S(a, "event_name", b); }
  public static string AISendTowerDefenseEvent_NodeArgs_event_name_NAME_get(H a) { return G<string>(a, "event_name_NAME"); }
  public static void AISendTowerDefenseEvent_NodeArgs_event_name_NAME_set(H a, string b) { S(a, "event_name_NAME", b); }
  public static P AISendTowerDefenseEvent_Clone(H a) { return Copy(a, null); }
  public static bool AISendTowerDefenseEvent_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISendTowerDefenseEvent_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISendTowerDefenseEvent_SWIGUpcast(P a) { return a; }
  public static bool AISendTowerDefenseEvent_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISendTowerDefenseEvent_Update(H a, H b) { return default(bool); }
  public static void delete_AISendTowerDefenseEvent(H a) { Free(a); }
  public static void delete_AISendTowerDefenseEvent_NodeArgs(H a) { Free(a); }
  public static P new_AISendTowerDefenseEvent() { return Alloc("AISendTowerDefenseEvent"); }
  public static P new_AISendTowerDefenseEvent_NodeArgs() { return Alloc("AISendTowerDefenseEvent_NodeArgs"); }
  public static P AISequenceNode_Clone(H a) { return Copy(a, null); }
  public static bool AISequenceNode_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISequenceNode_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISequenceNode_SWIGUpcast(P a) { return a; }
  public static bool AISequenceNode_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISequenceNode_Update(H a, H b) { return default(bool); }
  public static void delete_AISequenceNode(H a) { Free(a); }
  public static void delete_AISequenceNode_NodeArgs(H a) { Free(a); }
  public static P new_AISequenceNode() { return Alloc("AISequenceNode"); }
  public static P new_AISequenceNode_NodeArgs() { return Alloc("AISequenceNode_NodeArgs"); }
  public static int AISetInt_NodeArgs_value_get(H a) { return G<int>(a, "value"); }
  public static void AISetInt_NodeArgs_value_set(H a, int b) { S(a, "value", b); }
  public static string AISetInt_NodeArgs_value_NAME_get(H a) { return G<string>(a, "value_NAME"); }
  public static void AISetInt_NodeArgs_value_NAME_set(H a, string b) { S(a, "value_NAME", b); }
  public static int AISetInt_NodeArgs_store_result_get(H a) { return G<int>(a, "store_result"); }
  public static void AISetInt_NodeArgs_store_result_set(H a, int b) { S(a, "store_result", b); }
  public static string AISetInt_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AISetInt_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static P AISetInt_Clone(H a) { return Copy(a, null); }
  public static bool AISetInt_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISetInt_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISetInt_SWIGUpcast(P a) { return a; }
  public static bool AISetInt_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AISetInt(H a) { Free(a); }
  public static void delete_AISetInt_NodeArgs(H a) { Free(a); }
  public static P new_AISetInt() { return Alloc("AISetInt"); }
  public static P new_AISetInt_NodeArgs() { return Alloc("AISetInt_NodeArgs"); }
  public static int AISetRebirthPosition_NodeArgs_start_index_get(H a) { return G<int>(a, "start_index"); }
  public static void AISetRebirthPosition_NodeArgs_start_index_set(H a, int b) { S(a, "start_index", b); }
  public static string AISetRebirthPosition_NodeArgs_start_index_NAME_get(H a) { return G<string>(a, "start_index_NAME"); }
  public static void AISetRebirthPosition_NodeArgs_start_index_NAME_set(H a, string b) { S(a, "start_index_NAME", b); }
  public static P AISetRebirthPosition_Clone(H a) { return Copy(a, null); }
  public static bool AISetRebirthPosition_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISetRebirthPosition_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISetRebirthPosition_SWIGUpcast(P a) { return a; }
  public static bool AISetRebirthPosition_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISetRebirthPosition_Update(H a, H b) { return default(bool); }
  public static void delete_AISetRebirthPosition(H a) { Free(a); }
  public static void delete_AISetRebirthPosition_NodeArgs(H a) { Free(a); }
  public static P new_AISetRebirthPosition() { return Alloc("AISetRebirthPosition"); }
  public static P new_AISetRebirthPosition_NodeArgs() { return Alloc("AISetRebirthPosition_NodeArgs"); }
  public static string AISetSceneVar_NodeArgs_key_get(H a) { return G<string>(a, "key"); }
  public static void AISetSceneVar_NodeArgs_key_set(H a, string b) { S(a, "key", b); }
  public static string AISetSceneVar_NodeArgs_key_NAME_get(H a) { return G<string>(a, "key_NAME"); }
  public static void AISetSceneVar_NodeArgs_key_NAME_set(H a, string b) { S(a, "key_NAME", b); }
  public static string AISetSceneVar_NodeArgs_value_get(H a) { return G<string>(a, "value"); }
  public static void AISetSceneVar_NodeArgs_value_set(H a, string b) { S(a, "value", b); }
  public static string AISetSceneVar_NodeArgs_value_NAME_get(H a) { return G<string>(a, "value_NAME"); }
  public static void AISetSceneVar_NodeArgs_value_NAME_set(H a, string b) { S(a, "value_NAME", b); }
  public static VarType AISetSceneVar_NodeArgs_var_type_get(H a) { return G<VarType>(a, "var_type"); }
  public static void AISetSceneVar_NodeArgs_var_type_set(H a, VarType b) { S(a, "var_type", b); }
  public static P AISetSceneVar_Clone(H a) { return Copy(a, null); }
  public static bool AISetSceneVar_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISetSceneVar_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISetSceneVar_SWIGUpcast(P a) { return a; }
  public static bool AISetSceneVar_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISetSceneVar_Update(H a, H b) { return default(bool); }
  public static void delete_AISetSceneVar(H a) { Free(a); }
  public static void delete_AISetSceneVar_NodeArgs(H a) { Free(a); }
  public static P new_AISetSceneVar() { return Alloc("AISetSceneVar"); }
  public static P new_AISetSceneVar_NodeArgs() { return Alloc("AISetSceneVar_NodeArgs"); }
  public static int AISetSelfSpeed_NodeArgs_speed_get(H a) { return G<int>(a, "speed"); }
  public static void AISetSelfSpeed_NodeArgs_speed_set(H a, int b) { S(a, "speed", b); }
  public static string AISetSelfSpeed_NodeArgs_speed_NAME_get(H a) { return G<string>(a, "speed_NAME"); }
  public static void AISetSelfSpeed_NodeArgs_speed_NAME_set(H a, string b) { S(a, "speed_NAME", b); }
  public static P AISetSelfSpeed_Clone(H a) { return Copy(a, null); }
  public static bool AISetSelfSpeed_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISetSelfSpeed_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISetSelfSpeed_SWIGUpcast(P a) { return a; }
  public static bool AISetSelfSpeed_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISetSelfSpeed_Update(H a, H b) { return default(bool); }
  public static void delete_AISetSelfSpeed(H a) { Free(a); }
  public static void delete_AISetSelfSpeed_NodeArgs(H a) { Free(a); }
  public static P new_AISetSelfSpeed() { return Alloc("AISetSelfSpeed"); }
  public static P new_AISetSelfSpeed_NodeArgs() { return Alloc("AISetSelfSpeed_NodeArgs"); }
  public static IntVector AIShareHP_NodeArgs_wave_ids_get(H a) { return G<IntVector>(a, "wave_ids"); }
  public static void AIShareHP_NodeArgs_wave_ids_set(H a, IntVector b) { S(a, "wave_ids", b); }
  public static string AIShareHP_NodeArgs_wave_ids_NAME_get(H a) { return G<string>(a, "wave_ids_NAME"); }
  public static void AIShareHP_NodeArgs_wave_ids_NAME_set(H a, string b) { S(a, "wave_ids_NAME", b); }
  public static bool AIShareHP_NodeArgs_enable_get(H a) { return G<bool>(a, "enable"); }
  public static void AIShareHP_NodeArgs_enable_set(H a, bool b) { S(a, "enable", b); }
  public static string AIShareHP_NodeArgs_enable_NAME_get(H a) { return G<string>(a, "enable_NAME"); }
  public static void AIShareHP_NodeArgs_enable_NAME_set(H a, string b) { S(a, "enable_NAME", b); }
  public static P AIShareHP_Clone(H a) { return Copy(a, null); }
  public static bool AIShareHP_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIShareHP_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIShareHP_SWIGUpcast(P a) { return a; }
  public static bool AIShareHP_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIShareHP_Update(H a, H b) { return default(bool); }
  public static void delete_AIShareHP(H a) { Free(a); }
  public static void delete_AIShareHP_NodeArgs(H a) { Free(a); }
  public static P new_AIShareHP() { return Alloc("AIShareHP"); }
  public static P new_AIShareHP_NodeArgs() { return Alloc("AIShareHP_NodeArgs"); }
  public static bool AIShowBubble_NodeArgs_is_self_get(H a) { return G<bool>(a, "is_self"); }
  public static void AIShowBubble_NodeArgs_is_self_set(H a, bool b) { S(a, "is_self", b); }
  public static string AIShowBubble_NodeArgs_is_self_NAME_get(H a) { return G<string>(a, "is_self_NAME"); }
  public static void AIShowBubble_NodeArgs_is_self_NAME_set(H a, string b) { S(a, "is_self_NAME", b); }
  public static string AIShowBubble_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AIShowBubble_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static AINodeAction.SendTargetType AIShowBubble_NodeArgs_who_can_see_get(H a) { return G<AINodeAction.SendTargetType>(a, "who_can_see"); }
  public static void AIShowBubble_NodeArgs_who_can_see_set(H a, AINodeAction.SendTargetType b) { S(a, "who_can_see", b); }
  public static string AIShowBubble_NodeArgs_send_target_NAME_get(H a) { return G<string>(a, "send_target_NAME"); }
  public static void AIShowBubble_NodeArgs_send_target_NAME_set(H a, string b) { S(a, "send_target_NAME", b); }
  public static string AIShowBubble_NodeArgs_content_key_get(H a) { return G<string>(a, "content_key"); }
  public static void AIShowBubble_NodeArgs_content_key_set(H a, string b) { S(a, "content_key", b); }
  public static string AIShowBubble_NodeArgs_content_key_NAME_get(H a) { return G<string>(a, "content_key_NAME"); }
  public static void AIShowBubble_NodeArgs_content_key_NAME_set(H a, string b) { S(a, "content_key_NAME", b); }
  public static bool AIShowBubble_NodeArgs_is_show_in_chat_get(H a) { return G<bool>(a, "is_show_in_chat"); }
  public static void AIShowBubble_NodeArgs_is_show_in_chat_set(H a, bool b) { S(a, "is_show_in_chat", b); }
  public static string AIShowBubble_NodeArgs_is_show_in_chat_NAME_get(H a) { return G<string>(a, "is_show_in_chat_NAME"); }
  public static void AIShowBubble_NodeArgs_is_show_in_chat_NAME_set(H a, string b) { S(a, "is_show_in_chat_NAME", b); }
  public static int AIShowBubble_NodeArgs_show_time_get(H a) { return G<int>(a, "show_time"); }
  public static void AIShowBubble_NodeArgs_show_time_set(H a, int b) { S(a, "show_time", b); }
  public static string AIShowBubble_NodeArgs_show_time_NAME_get(H a) { return G<string>(a, "show_time_NAME"); }
  public static void AIShowBubble_NodeArgs_show_time_NAME_set(H a, string b) { S(a, "show_time_NAME", b); }
  public static P AIShowBubble_Clone(H a) { return Copy(a, null); }
  public static bool AIShowBubble_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIShowBubble_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIShowBubble_SWIGUpcast(P a) { return a; }
  public static bool AIShowBubble_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIShowBubble_Update(H a, H b) { return default(bool); }
  public static void delete_AIShowBubble(H a) { Free(a); }
  public static void delete_AIShowBubble_NodeArgs(H a) { Free(a); }
  public static P new_AIShowBubble() { return Alloc("AIShowBubble"); }
  public static P new_AIShowBubble_NodeArgs() { return Alloc("AIShowBubble_NodeArgs"); }
  public static int AIShowChatBubble_NodeArgs_chat_id__get(H a) { return G<int>(a, "chat_id_"); }
  public static void AIShowChatBubble_NodeArgs_chat_id__set(H a, int b) { S(a, "chat_id_", b); }
  public static string AIShowChatBubble_NodeArgs_chat_id__NAME_get(H a) { return G<string>(a, "chat_id__NAME"); }
  public static void AIShowChatBubble_NodeArgs_chat_id__NAME_set(H a, string b) { S(a, "chat_id__NAME", b); }
  public static P AIShowChatBubble_Clone(H a) { return Copy(a, null); }
  public static bool AIShowChatBubble_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIShowChatBubble_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIShowChatBubble_SWIGUpcast(P a) { return a; }
  public static bool AIShowChatBubble_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIShowChatBubble_Update(H a, H b) { return default(bool); }
  public static void delete_AIShowChatBubble(H a) { Free(a); }
  public static void delete_AIShowChatBubble_NodeArgs(H a) { Free(a); }
  public static P new_AIShowChatBubble() { return Alloc("AIShowChatBubble"); }
  public static P new_AIShowChatBubble_NodeArgs() { return Alloc("AIShowChatBubble_NodeArgs"); }
  public static int AISwitchAxis_NodeArgs_time_axis_get(H a) { return G<int>(a, "time_axis"); }
  public static void AISwitchAxis_NodeArgs_time_axis_set(H a, int b) { S(a, "time_axis", b); }
  public static string AISwitchAxis_NodeArgs_time_axis_NAME_get(H a) { return G<string>(a, "time_axis_NAME"); }
  public static void AISwitchAxis_NodeArgs_time_axis_NAME_set(H a, string b) { S(a, "time_axis_NAME", b); }
  public static P AISwitchAxis_Clone(H a) { return Copy(a, null); }
  public static bool AISwitchAxis_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AISwitchAxis_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISwitchAxis_SWIGUpcast(P a) { return a; }
  public static bool AISwitchAxis_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISwitchAxis_Update(H a, H b) { return default(bool); }
  public static void delete_AISwitchAxis(H a) { Free(a); }
  public static void delete_AISwitchAxis_NodeArgs(H a) { Free(a); }
  public static P new_AISwitchAxis() { return Alloc("AISwitchAxis"); }
  public static P new_AISwitchAxis_NodeArgs() { return Alloc("AISwitchAxis_NodeArgs"); }
  public static P AITeleport_NodeArgs_move_dest_get(H a) { return GV(a, "move_dest", "Vector3"); }
  public static void AITeleport_NodeArgs_move_dest_set(H a, H b) { SV(a, "move_dest", b); }
  public static string AITeleport_NodeArgs_move_dest_NAME_get(H a) { return G<string>(a, "move_dest_NAME"); }
  public static void AITeleport_NodeArgs_move_dest_NAME_set(H a, string b) { S(a, "move_dest_NAME", b); }
  public static P AITeleport_Clone(H a) { return Copy(a, null); }
  public static bool AITeleport_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AITeleport_ReadArgsFromXml(H a, H b, H c) { }
  public static P AITeleport_SWIGUpcast(P a) { return a; }
  public static bool AITeleport_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AITeleport_Update(H a, H b) { return default(bool); }
  public static void delete_AITeleport(H a) { Free(a); }
  public static void delete_AITeleport_NodeArgs(H a) { Free(a); }
  public static P new_AITeleport() { return Alloc("AITeleport"); }
  public static P new_AITeleport_NodeArgs() { return Alloc("AITeleport_NodeArgs"); }
  public static bool AITeleportInSameScene_NodeArgs_is_self_get(H a) { return G<bool>(a, "is_self"); }
  public static void AITeleportInSameScene_NodeArgs_is_self_set(H a, bool b) { S(a, "is_self", b); }
  public static string AITeleportInSameScene_NodeArgs_is_self_NAME_get(H a) { return G<string>(a, "is_self_NAME"); }
  public static void AITeleportInSameScene_NodeArgs_is_self_NAME_set(H a, string b) { S(a, "is_self_NAME", b); }
  public static P AITeleportInSameScene_NodeArgs_store_pos_get(H a) { return GV(a, "store_pos", "Vector3"); }
  public static void AITeleportInSameScene_NodeArgs_store_pos_set(H a, H b) { SV(a, "store_pos", b); }
  public static string AITeleportInSameScene_NodeArgs_store_pos_NAME_get(H a) { return G<string>(a, "store_pos_NAME"); }
  public static void AITeleportInSameScene_NodeArgs_store_pos_NAME_set(H a, string b) { S(a, "store_pos_NAME", b); }
  public static string AITeleportInSameScene_NodeArgs_uuids_NAME_get(H a) { return G<string>(a, "uuids_NAME"); }
  public static void AITeleportInSameScene_NodeArgs_uuids_NAME_set(H a, string b) { S(a, "uuids_NAME", b); }
  public static P AITeleportInSameScene_Clone(H a) { return Copy(a, null); }
  public static bool AITeleportInSameScene_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AITeleportInSameScene_ReadArgsFromXml(H a, H b, H c) { }
  public static P AITeleportInSameScene_SWIGUpcast(P a) { return a; }
  public static bool AITeleportInSameScene_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AITeleportInSameScene_Update(H a, H b) { return default(bool); }
  public static void delete_AITeleportInSameScene(H a) { Free(a); }
  public static void delete_AITeleportInSameScene_NodeArgs(H a) { Free(a); }
  public static P new_AITeleportInSameScene() { return Alloc("AITeleportInSameScene"); }
  public static P new_AITeleportInSameScene_NodeArgs() { return Alloc("AITeleportInSameScene_NodeArgs"); }
  public static P AITimeAxisWithNode_Clone(H a) { return Copy(a, null); }
  public static bool AITimeAxisWithNode_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AITimeAxisWithNode_ReadArgsFromXml(H a, H b, H c) { }
  public static P AITimeAxisWithNode_SWIGUpcast(P a) { return a; }
  public static bool AITimeAxisWithNode_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AITimeAxisWithNode_Update(H a, H b) { return default(bool); }
  public static void delete_AITimeAxisWithNode(H a) { Free(a); }
  public static void delete_AITimeAxisWithNode_NodeArgs(H a) { Free(a); }
  public static P new_AITimeAxisWithNode() { return Alloc("AITimeAxisWithNode"); }
  public static P new_AITimeAxisWithNode_NodeArgs() { return Alloc("AITimeAxisWithNode_NodeArgs"); }
  public static P AITimeIntervalNode_Clone(H a) { return Copy(a, null); }
  public static bool AITimeIntervalNode_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AITimeIntervalNode_ReadArgsFromXml(H a, H b, H c) { }
  public static P AITimeIntervalNode_SWIGUpcast(P a) { return a; }
  public static bool AITimeIntervalNode_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AITimeIntervalNode_Update(H a, H b) { return default(bool); }
  public static void delete_AITimeIntervalNode(H a) { Free(a); }
  public static void delete_AITimeIntervalNode_NodeArgs(H a) { Free(a); }
  public static P new_AITimeIntervalNode() { return Alloc("AITimeIntervalNode"); }
  public static P new_AITimeIntervalNode_NodeArgs() { return Alloc("AITimeIntervalNode_NodeArgs"); }
  public static IntVector AITranAreaOperator_NodeArgs_wall_ids_get(H a) { return G<IntVector>(a, "wall_ids"); }
  public static void AITranAreaOperator_NodeArgs_wall_ids_set(H a, IntVector b) { S(a, "wall_ids", b); }
  public static string AITranAreaOperator_NodeArgs_wall_ids_NAME_get(H a) { return G<string>(a, "wall_ids_NAME"); }
  public static void AITranAreaOperator_NodeArgs_wall_ids_NAME_set(H a, string b) { S(a, "wall_ids_NAME", b); }
  public static bool AITranAreaOperator_NodeArgs_close_get(H a) { return G<bool>(a, "close"); }
  public static void AITranAreaOperator_NodeArgs_close_set(H a, bool b) { S(a, "close", b); }
  public static string AITranAreaOperator_NodeArgs_close_NAME_get(H a) { return G<string>(a, "close_NAME"); }
  public static void AITranAreaOperator_NodeArgs_close_NAME_set(H a, string b) { S(a, "close_NAME", b); }
  public static P AITranAreaOperator_Clone(H a) { return Copy(a, null); }
  public static bool AITranAreaOperator_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AITranAreaOperator_ReadArgsFromXml(H a, H b, H c) { }
  public static P AITranAreaOperator_SWIGUpcast(P a) { return a; }
  public static bool AITranAreaOperator_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AITranAreaOperator_Update(H a, H b) { return default(bool); }
  public static void delete_AITranAreaOperator(H a) { Free(a); }
  public static void delete_AITranAreaOperator_NodeArgs(H a) { Free(a); }
  public static P new_AITranAreaOperator() { return Alloc("AITranAreaOperator"); }
  public static P new_AITranAreaOperator_NodeArgs() { return Alloc("AITranAreaOperator_NodeArgs"); }
  public static string AITransPosition_NodeArgs_uuid_NAME_get(H a) { return G<string>(a, "uuid_NAME"); }
  public static void AITransPosition_NodeArgs_uuid_NAME_set(H a, string b) { S(a, "uuid_NAME", b); }
  public static int AITransPosition_NodeArgs_scene_id_get(H a) { return G<int>(a, "scene_id"); }
  public static void AITransPosition_NodeArgs_scene_id_set(H a, int b) { S(a, "scene_id", b); }
  public static string AITransPosition_NodeArgs_scene_id_NAME_get(H a) { return G<string>(a, "scene_id_NAME"); }
  public static void AITransPosition_NodeArgs_scene_id_NAME_set(H a, string b) { S(a, "scene_id_NAME", b); }
  public static P AITransPosition_NodeArgs_position_get(H a) { return GV(a, "position", "Vector3"); }
  public static void AITransPosition_NodeArgs_position_set(H a, H b) { SV(a, "position", b); }
  public static string AITransPosition_NodeArgs_position_NAME_get(H a) { return G<string>(a, "position_NAME"); }
  public static void AITransPosition_NodeArgs_position_NAME_set(H a, string b) { S(a, "position_NAME", b); }
  public static float AITransPosition_NodeArgs_face_get(H a) { return G<float>(a, "face"); }
  public static void AITransPosition_NodeArgs_face_set(H a, float b) { S(a, "face", b); }
  public static string AITransPosition_NodeArgs_face_NAME_get(H a) { return G<string>(a, "face_NAME"); }
  public static void AITransPosition_NodeArgs_face_NAME_set(H a, string b) { S(a, "face_NAME", b); }
  public static float AITransPosition_NodeArgs_camera_degree_get(H a) { return G<float>(a, "camera_degree"); }
  public static void AITransPosition_NodeArgs_camera_degree_set(H a, float b) { S(a, "camera_degree", b); }
  public static string AITransPosition_NodeArgs_camera_degree_NAME_get(H a) { return G<string>(a, "camera_degree_NAME"); }
  public static void AITransPosition_NodeArgs_camera_degree_NAME_set(H a, string b) { S(a, "camera_degree_NAME", b); }
  public static P AITransPosition_Clone(H a) { return Copy(a, null); }
  public static bool AITransPosition_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AITransPosition_ReadArgsFromXml(H a, H b, H c) { }
  public static P AITransPosition_SWIGUpcast(P a) { return a; }
  public static bool AITransPosition_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AITransPosition_Update(H a, H b) { return default(bool); }
  public static void delete_AITransPosition(H a) { Free(a); }
  public static void delete_AITransPosition_NodeArgs(H a) { Free(a); }
  public static P new_AITransPosition() { return Alloc("AITransPosition"); }
  public static P new_AITransPosition_NodeArgs() { return Alloc("AITransPosition_NodeArgs"); }
  public static string AITransformCompare_NodeArgs_target_one_NAME_get(H a) { return G<string>(a, "target_one_NAME"); }
  public static void AITransformCompare_NodeArgs_target_one_NAME_set(H a, string b) { S(a, "target_one_NAME", b); }
  public static string AITransformCompare_NodeArgs_target_two_NAME_get(H a) { return G<string>(a, "target_two_NAME"); }
  public static void AITransformCompare_NodeArgs_target_two_NAME_set(H a, string b) { S(a, "target_two_NAME", b); }
  public static P AITransformCompare_Clone(H a) { return Copy(a, null); }
  public static bool AITransformCompare_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AITransformCompare_ReadArgsFromXml(H a, H b, H c) { }
  public static P AITransformCompare_SWIGUpcast(P a) { return a; }
  public static bool AITransformCompare_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static void delete_AITransformCompare(H a) { Free(a); }
  public static void delete_AITransformCompare_NodeArgs(H a) { Free(a); }
  public static P new_AITransformCompare() { return Alloc("AITransformCompare"); }
  public static P new_AITransformCompare_NodeArgs() { return Alloc("AITransformCompare_NodeArgs"); }
  public static P AITreeReference_Clone(H a) { return Copy(a, null); }
  public static bool AITreeReference_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AITreeReference_ReadArgsFromXml(H a, H b, H c) { }
  public static P AITreeReference_SWIGUpcast(P a) { return a; }
  public static bool AITreeReference_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AITreeReference_Update(H a, H b) { return default(bool); }
  public static void delete_AITreeReference(H a) { Free(a); }
  public static void delete_AITreeReference_NodeArgs(H a) { Free(a); }
  public static P new_AITreeReference() { return Alloc("AITreeReference"); }
  public static P new_AITreeReference_NodeArgs() { return Alloc("AITreeReference_NodeArgs"); }
  public static P AITriggerLimitNode_Clone(H a) { return Copy(a, null); }
  public static bool AITriggerLimitNode_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AITriggerLimitNode_ReadArgsFromXml(H a, H b, H c) { }
  public static P AITriggerLimitNode_SWIGUpcast(P a) { return a; }
  public static bool AITriggerLimitNode_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AITriggerLimitNode_Update(H a, H b) { return default(bool); }
  public static void delete_AITriggerLimitNode(H a) { Free(a); }
  public static void delete_AITriggerLimitNode_NodeArgs(H a) { Free(a); }
  public static P new_AITriggerLimitNode() { return Alloc("AITriggerLimitNode"); }
  public static P new_AITriggerLimitNode_NodeArgs() { return Alloc("AITriggerLimitNode_NodeArgs"); }
  public static float AIWatchEnemy_NodeArgs_angle_get(H a) { return G<float>(a, "angle"); }
  public static void AIWatchEnemy_NodeArgs_angle_set(H a, float b) { S(a, "angle", b); }
  public static string AIWatchEnemy_NodeArgs_angle_NAME_get(H a) { return G<string>(a, "angle_NAME"); }
  public static void AIWatchEnemy_NodeArgs_angle_NAME_set(H a, string b) { S(a, "angle_NAME", b); }
  public static float AIWatchEnemy_NodeArgs_far_range_get(H a) { return G<float>(a, "far_range"); }
  public static void AIWatchEnemy_NodeArgs_far_range_set(H a, float b) { S(a, "far_range", b); }
  public static string AIWatchEnemy_NodeArgs_far_range_NAME_get(H a) { return G<string>(a, "far_range_NAME"); }
  public static void AIWatchEnemy_NodeArgs_far_range_NAME_set(H a, string b) { S(a, "far_range_NAME", b); }
  public static bool AIWatchEnemy_NodeArgs_check_obstacle_get(H a) { return G<bool>(a, "check_obstacle"); }
  public static void AIWatchEnemy_NodeArgs_check_obstacle_set(H a, bool b) { S(a, "check_obstacle", b); }
  public static string AIWatchEnemy_NodeArgs_check_obstacle_NAME_get(H a) { return G<string>(a, "check_obstacle_NAME"); }
  public static void AIWatchEnemy_NodeArgs_check_obstacle_NAME_set(H a, string b) { S(a, "check_obstacle_NAME", b); }
  public static float AIWatchEnemy_NodeArgs_low_range_get(H a) { return G<float>(a, "low_range"); }
  public static void AIWatchEnemy_NodeArgs_low_range_set(H a, float b) { S(a, "low_range", b); }
  public static string AIWatchEnemy_NodeArgs_low_range_NAME_get(H a) { return G<string>(a, "low_range_NAME"); }
  public static void AIWatchEnemy_NodeArgs_low_range_NAME_set(H a, string b) { S(a, "low_range_NAME", b); }
  public static string AIWatchEnemy_NodeArgs_target_list_NAME_get(H a) { return G<string>(a, "target_list_NAME"); }
  public static void AIWatchEnemy_NodeArgs_target_list_NAME_set(H a, string b) { S(a, "target_list_NAME", b); }
  public static int AIWatchEnemy_NodeArgs_target_type_get(H a) { return G<int>(a, "target_type"); }
  public static void AIWatchEnemy_NodeArgs_target_type_set(H a, int b) { S(a, "target_type", b); }
  public static string AIWatchEnemy_NodeArgs_target_type_NAME_get(H a) { return G<string>(a, "target_type_NAME"); }
  public static void AIWatchEnemy_NodeArgs_target_type_NAME_set(H a, string b) { S(a, "target_type_NAME", b); }
  public static int AIWatchEnemy_NodeArgs_target_camp_get(H a) { return G<int>(a, "target_camp"); }
  public static void AIWatchEnemy_NodeArgs_target_camp_set(H a, int b) { S(a, "target_camp", b); }
  public static string AIWatchEnemy_NodeArgs_target_camp_NAME_get(H a) { return G<string>(a, "target_camp_NAME"); }
  public static void AIWatchEnemy_NodeArgs_target_camp_NAME_set(H a, string b) { S(a, "target_camp_NAME", b); }
  public static P AIWatchEnemy_Clone(H a) { return Copy(a, null); }
  public static bool AIWatchEnemy_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIWatchEnemy_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIWatchEnemy_SWIGUpcast(P a) { return a; }
  public static bool AIWatchEnemy_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIWatchEnemy_Update(H a, H b) { return default(bool); }
  public static void delete_AIWatchEnemy(H a) { Free(a); }
  public static void delete_AIWatchEnemy_NodeArgs(H a) { Free(a); }
  public static P new_AIWatchEnemy() { return Alloc("AIWatchEnemy"); }
  public static P new_AIWatchEnemy_NodeArgs() { return Alloc("AIWatchEnemy_NodeArgs"); }
  public static string AIWaveEvent_NodeArgs_event_name_get(H a) { return G<string>(a, "event_name"); }
  public static void AIWaveEvent_NodeArgs_event_name_set(H a, string b) { S(a, "event_name", b); }
  public static string AIWaveEvent_NodeArgs_event_name_NAME_get(H a) { return G<string>(a, "event_name_NAME"); }
  public static void AIWaveEvent_NodeArgs_event_name_NAME_set(H a, string b) { S(a, "event_name_NAME", b); }
  public static P AIWaveEvent_Clone(H a) { return Copy(a, null); }
  public static bool AIWaveEvent_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static void AIWaveEvent_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIWaveEvent_SWIGUpcast(P a) { return a; }
  public static bool AIWaveEvent_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIWaveEvent_Update(H a, H b) { return default(bool); }
  public static void delete_AIWaveEvent(H a) { Free(a); }
  public static void delete_AIWaveEvent_NodeArgs(H a) { Free(a); }
  public static P new_AIWaveEvent() { return Alloc("AIWaveEvent"); }
  public static P new_AIWaveEvent_NodeArgs() { return Alloc("AIWaveEvent_NodeArgs"); }
}

}
