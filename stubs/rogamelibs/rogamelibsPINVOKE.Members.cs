// Stands in for the native rogamelibs library: the entry points the ROGameLibs wrappers call (generated from their call sites).
using H = System.Runtime.InteropServices.HandleRef;
using P = System.IntPtr;

namespace ROGameLibs {

partial class rogamelibsPINVOKE {
  public static P AIBuffOperatorByScene_Clone(H a) { return Copy(a, null); }
  public static bool AIBuffOperatorByScene_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIBuffOperatorByScene_NodeArgs_tuuid_NAME_get(H a) { return G<string>(a, "tuuid_NAME"); }
  public static void AIBuffOperatorByScene_NodeArgs_tuuid_NAME_set(H a, string b) { S(a, "tuuid_NAME", b); }
  public static P AIBuffOperatorByScene_NodeArgs_tuuid_NONEDEFAULT_get(H a) { return GV(a, "tuuid_NONEDEFAULT", "LongVector"); }
  public static void AIBuffOperatorByScene_NodeArgs_tuuid_NONEDEFAULT_set(H a, H b) { SV(a, "tuuid_NONEDEFAULT", b); }
  public static string AIBuffOperatorByScene_NodeArgs_type_NAME_get(H a) { return G<string>(a, "type_NAME"); }
  public static void AIBuffOperatorByScene_NodeArgs_type_NAME_set(H a, string b) { S(a, "type_NAME", b); }
  public static int AIBuffOperatorByScene_NodeArgs_type_get(H a) { return G<int>(a, "type"); }
  public static void AIBuffOperatorByScene_NodeArgs_type_set(H a, int b) { S(a, "type", b); }
  public static void AIBuffOperatorByScene_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIBuffOperatorByScene_SWIGUpcast(P a) { return a; }
  public static bool AIBuffOperatorByScene_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIBuffOperatorByScene_Update(H a, H b) { return default(bool); }
  public static string AIBuffOperatorByScene_node_comment__get() { return GS<string>("AIBuffOperatorByScene_node_comment_"); }
  public static string AIBuffOperatorByScene_tuuid_comment__get() { return GS<string>("AIBuffOperatorByScene_tuuid_comment_"); }
  public static string AIBuffOperatorByScene_type_comment__get() { return GS<string>("AIBuffOperatorByScene_type_comment_"); }
  public static P AIBuffOperator_Clone(H a) { return Copy(a, null); }
  public static bool AIBuffOperator_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIBuffOperator_NodeArgs_buff_id_NAME_get(H a) { return G<string>(a, "buff_id_NAME"); }
  public static void AIBuffOperator_NodeArgs_buff_id_NAME_set(H a, string b) { S(a, "buff_id_NAME", b); }
  public static string AIBuffOperator_NodeArgs_buff_id_get(H a) { return G<string>(a, "buff_id"); }
  public static void AIBuffOperator_NodeArgs_buff_id_set(H a, string b) { S(a, "buff_id", b); }
  public static string AIBuffOperator_NodeArgs_firer_uuid_NAME_get(H a) { return G<string>(a, "firer_uuid_NAME"); }
  public static void AIBuffOperator_NodeArgs_firer_uuid_NAME_set(H a, string b) { S(a, "firer_uuid_NAME", b); }
  public static long AIBuffOperator_NodeArgs_firer_uuid_NONEDEFAULT_get(H a) { return G<long>(a, "firer_uuid_NONEDEFAULT"); }
  public static void AIBuffOperator_NodeArgs_firer_uuid_NONEDEFAULT_set(H a, long b) { S(a, "firer_uuid_NONEDEFAULT", b); }
  public static string AIBuffOperator_NodeArgs_hoster_uuid_NAME_get(H a) { return G<string>(a, "hoster_uuid_NAME"); }
  public static void AIBuffOperator_NodeArgs_hoster_uuid_NAME_set(H a, string b) { S(a, "hoster_uuid_NAME", b); }
  public static long AIBuffOperator_NodeArgs_hoster_uuid_NONEDEFAULT_get(H a) { return G<long>(a, "hoster_uuid_NONEDEFAULT"); }
  public static void AIBuffOperator_NodeArgs_hoster_uuid_NONEDEFAULT_set(H a, long b) { S(a, "hoster_uuid_NONEDEFAULT", b); }
  public static string AIBuffOperator_NodeArgs_is_self_NAME_get(H a) { return G<string>(a, "is_self_NAME"); }
  public static void AIBuffOperator_NodeArgs_is_self_NAME_set(H a, string b) { S(a, "is_self_NAME", b); }
  public static bool AIBuffOperator_NodeArgs_is_self_get(H a) { return G<bool>(a, "is_self"); }
  public static void AIBuffOperator_NodeArgs_is_self_set(H a, bool b) { S(a, "is_self", b); }
  public static string AIBuffOperator_NodeArgs_operator_id_NAME_get(H a) { return G<string>(a, "operator_id_NAME"); }
  public static void AIBuffOperator_NodeArgs_operator_id_NAME_set(H a, string b) { S(a, "operator_id_NAME", b); }
  public static int AIBuffOperator_NodeArgs_operator_id_get(H a) { return G<int>(a, "operator_id"); }
  public static void AIBuffOperator_NodeArgs_operator_id_set(H a, int b) { S(a, "operator_id", b); }
  public static void AIBuffOperator_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIBuffOperator_SWIGUpcast(P a) { return a; }
  public static bool AIBuffOperator_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIBuffOperator_Update(H a, H b) { return default(bool); }
  public static string AIBuffOperator_buff_id_comment__get() { return GS<string>("AIBuffOperator_buff_id_comment_"); }
  public static string AIBuffOperator_firer_uuid_comment__get() { return GS<string>("AIBuffOperator_firer_uuid_comment_"); }
  public static string AIBuffOperator_hoster_uuid_comment__get() { return GS<string>("AIBuffOperator_hoster_uuid_comment_"); }
  public static string AIBuffOperator_is_self_comment__get() { return GS<string>("AIBuffOperator_is_self_comment_"); }
  public static string AIBuffOperator_node_comment__get() { return GS<string>("AIBuffOperator_node_comment_"); }
  public static string AIBuffOperator_operator_id_comment__get() { return GS<string>("AIBuffOperator_operator_id_comment_"); }
  public static P AICalDistance_Clone(H a) { return Copy(a, null); }
  public static bool AICalDistance_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AICalDistance_NodeArgs_dest1_NAME_get(H a) { return G<string>(a, "dest1_NAME"); }
  public static void AICalDistance_NodeArgs_dest1_NAME_set(H a, string b) { S(a, "dest1_NAME", b); }
  public static P AICalDistance_NodeArgs_dest1_get(H a) { return GV(a, "dest1", "Vector3"); }
  public static void AICalDistance_NodeArgs_dest1_set(H a, H b) { SV(a, "dest1", b); }
  public static string AICalDistance_NodeArgs_dest2_NAME_get(H a) { return G<string>(a, "dest2_NAME"); }
  public static void AICalDistance_NodeArgs_dest2_NAME_set(H a, string b) { S(a, "dest2_NAME", b); }
  public static P AICalDistance_NodeArgs_dest2_get(H a) { return GV(a, "dest2", "Vector3"); }
  public static void AICalDistance_NodeArgs_dest2_set(H a, H b) { SV(a, "dest2", b); }
  public static string AICalDistance_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AICalDistance_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static float AICalDistance_NodeArgs_store_result_get(H a) { return G<float>(a, "store_result"); }
  public static void AICalDistance_NodeArgs_store_result_set(H a, float b) { S(a, "store_result", b); }
  public static string AICalDistance_NodeArgs_target1_NAME_get(H a) { return G<string>(a, "target1_NAME"); }
  public static void AICalDistance_NodeArgs_target1_NAME_set(H a, string b) { S(a, "target1_NAME", b); }
  public static P AICalDistance_NodeArgs_target1_get(H a) { return G<P>(a, "target1"); }
  public static void AICalDistance_NodeArgs_target1_set(H a, H b) { S(a, "target1", b.Handle); }
  public static string AICalDistance_NodeArgs_target2_NAME_get(H a) { return G<string>(a, "target2_NAME"); }
  public static void AICalDistance_NodeArgs_target2_NAME_set(H a, string b) { S(a, "target2_NAME", b); }
  public static P AICalDistance_NodeArgs_target2_get(H a) { return G<P>(a, "target2"); }
  public static void AICalDistance_NodeArgs_target2_set(H a, H b) { S(a, "target2", b.Handle); }
  public static void AICalDistance_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICalDistance_SWIGUpcast(P a) { return a; }
  public static bool AICalDistance_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AICalDistance_dest1_comment__get() { return GS<string>("AICalDistance_dest1_comment_"); }
  public static string AICalDistance_dest2_comment__get() { return GS<string>("AICalDistance_dest2_comment_"); }
  public static string AICalDistance_node_comment__get() { return GS<string>("AICalDistance_node_comment_"); }
  public static string AICalDistance_store_result_comment__get() { return GS<string>("AICalDistance_store_result_comment_"); }
  public static string AICalDistance_target1_comment__get() { return GS<string>("AICalDistance_target1_comment_"); }
  public static string AICalDistance_target2_comment__get() { return GS<string>("AICalDistance_target2_comment_"); }
  public static P AICallBlackCurtain_Clone(H a) { return Copy(a, null); }
  public static bool AICallBlackCurtain_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AICallBlackCurtain_NodeArgs_id_NAME_get(H a) { return G<string>(a, "id_NAME"); }
  public static void AICallBlackCurtain_NodeArgs_id_NAME_set(H a, string b) { S(a, "id_NAME", b); }
  public static int AICallBlackCurtain_NodeArgs_id_get(H a) { return G<int>(a, "id"); }
  public static void AICallBlackCurtain_NodeArgs_id_set(H a, int b) { S(a, "id", b); }
  public static string AICallBlackCurtain_NodeArgs_send_target_NAME_get(H a) { return G<string>(a, "send_target_NAME"); }
  public static void AICallBlackCurtain_NodeArgs_send_target_NAME_set(H a, string b) { S(a, "send_target_NAME", b); }
  public static P AICallBlackCurtain_NodeArgs_send_target_get(H a) { return G<P>(a, "send_target"); }
  public static void AICallBlackCurtain_NodeArgs_send_target_set(H a, H b) { S(a, "send_target", b.Handle); }
  public static int AICallBlackCurtain_NodeArgs_who_can_see_get(H a) { return G<int>(a, "who_can_see"); }
  public static void AICallBlackCurtain_NodeArgs_who_can_see_set(H a, int b) { S(a, "who_can_see", b); }
  public static void AICallBlackCurtain_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICallBlackCurtain_SWIGUpcast(P a) { return a; }
  public static bool AICallBlackCurtain_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICallBlackCurtain_Update(H a, H b) { return default(bool); }
  public static string AICallBlackCurtain_annouce_id_comment__get() { return GS<string>("AICallBlackCurtain_annouce_id_comment_"); }
  public static string AICallBlackCurtain_node_comment__get() { return GS<string>("AICallBlackCurtain_node_comment_"); }
  public static string AICallBlackCurtain_send_target_comment__get() { return GS<string>("AICallBlackCurtain_send_target_comment_"); }
  public static string AICallBlackCurtain_who_can_see_comment__get() { return GS<string>("AICallBlackCurtain_who_can_see_comment_"); }
  public static P AICallClientFunction_Clone(H a) { return Copy(a, null); }
  public static bool AICallClientFunction_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static int AICallClientFunction_NodeArgs_call_type_get(H a) { return G<int>(a, "call_type"); }
  public static void AICallClientFunction_NodeArgs_call_type_set(H a, int b) { S(a, "call_type", b); }
  public static string AICallClientFunction_NodeArgs_id_NAME_get(H a) { return G<string>(a, "id_NAME"); }
  public static void AICallClientFunction_NodeArgs_id_NAME_set(H a, string b) { S(a, "id_NAME", b); }
  public static int AICallClientFunction_NodeArgs_id_get(H a) { return G<int>(a, "id"); }
  public static void AICallClientFunction_NodeArgs_id_set(H a, int b) { S(a, "id", b); }
  public static string AICallClientFunction_NodeArgs_send_target_NAME_get(H a) { return G<string>(a, "send_target_NAME"); }
  public static void AICallClientFunction_NodeArgs_send_target_NAME_set(H a, string b) { S(a, "send_target_NAME", b); }
  public static P AICallClientFunction_NodeArgs_send_target_get(H a) { return G<P>(a, "send_target"); }
  public static void AICallClientFunction_NodeArgs_send_target_set(H a, H b) { S(a, "send_target", b.Handle); }
  public static int AICallClientFunction_NodeArgs_who_can_see_get(H a) { return G<int>(a, "who_can_see"); }
  public static void AICallClientFunction_NodeArgs_who_can_see_set(H a, int b) { S(a, "who_can_see", b); }
  public static void AICallClientFunction_QueryCallType(H a, H b, H c) { }
  public static void AICallClientFunction_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICallClientFunction_SWIGUpcast(P a) { return a; }
  public static bool AICallClientFunction_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICallClientFunction_Update(H a, H b) { return default(bool); }
  public static string AICallClientFunction_annouce_id_comment__get() { return GS<string>("AICallClientFunction_annouce_id_comment_"); }
  public static string AICallClientFunction_call_type_comment__get() { return GS<string>("AICallClientFunction_call_type_comment_"); }
  public static string AICallClientFunction_node_comment__get() { return GS<string>("AICallClientFunction_node_comment_"); }
  public static string AICallClientFunction_send_target_comment__get() { return GS<string>("AICallClientFunction_send_target_comment_"); }
  public static string AICallClientFunction_who_can_see_comment__get() { return GS<string>("AICallClientFunction_who_can_see_comment_"); }
  public static P AICastSkillByList_Clone(H a) { return Copy(a, null); }
  public static bool AICastSkillByList_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AICastSkillByList_NodeArgs_cast_type_NAME_get(H a) { return G<string>(a, "cast_type_NAME"); }
  public static void AICastSkillByList_NodeArgs_cast_type_NAME_set(H a, string b) { S(a, "cast_type_NAME", b); }
  public static int AICastSkillByList_NodeArgs_cast_type_get(H a) { return G<int>(a, "cast_type"); }
  public static void AICastSkillByList_NodeArgs_cast_type_set(H a, int b) { S(a, "cast_type", b); }
  public static string AICastSkillByList_NodeArgs_store_skills_NAME_get(H a) { return G<string>(a, "store_skills_NAME"); }
  public static void AICastSkillByList_NodeArgs_store_skills_NAME_set(H a, string b) { S(a, "store_skills_NAME", b); }
  public static P AICastSkillByList_NodeArgs_store_skills_get(H a) { return GV(a, "store_skills", "LongVector"); }
  public static void AICastSkillByList_NodeArgs_store_skills_set(H a, H b) { SV(a, "store_skills", b); }
  public static string AICastSkillByList_NodeArgs_target_uuid_NAME_get(H a) { return G<string>(a, "target_uuid_NAME"); }
  public static void AICastSkillByList_NodeArgs_target_uuid_NAME_set(H a, string b) { S(a, "target_uuid_NAME", b); }
  public static long AICastSkillByList_NodeArgs_target_uuid_NONEDEFAULT_get(H a) { return G<long>(a, "target_uuid_NONEDEFAULT"); }
  public static void AICastSkillByList_NodeArgs_target_uuid_NONEDEFAULT_set(H a, long b) { S(a, "target_uuid_NONEDEFAULT", b); }
  public static void AICastSkillByList_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICastSkillByList_SWIGUpcast(P a) { return a; }
  public static bool AICastSkillByList_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICastSkillByList_Update(H a, H b) { return default(bool); }
  public static string AICastSkillByList_cast_type_comment__get() { return GS<string>("AICastSkillByList_cast_type_comment_"); }
  public static string AICastSkillByList_node_comment__get() { return GS<string>("AICastSkillByList_node_comment_"); }
  public static string AICastSkillByList_store_skills_comment__get() { return GS<string>("AICastSkillByList_store_skills_comment_"); }
  public static string AICastSkillByList_target_uuid_comment__get() { return GS<string>("AICastSkillByList_target_uuid_comment_"); }
  public static P AIChangeTargetWithHatred_Clone(H a) { return Copy(a, null); }
  public static bool AIChangeTargetWithHatred_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIChangeTargetWithHatred_NodeArgs_entity_change_target_NAME_get(H a) { return G<string>(a, "entity_change_target_NAME"); }
  public static void AIChangeTargetWithHatred_NodeArgs_entity_change_target_NAME_set(H a, string b) { S(a, "entity_change_target_NAME", b); }
  public static int AIChangeTargetWithHatred_NodeArgs_entity_change_target_get(H a) { return G<int>(a, "entity_change_target"); }
  public static void AIChangeTargetWithHatred_NodeArgs_entity_change_target_set(H a, int b) { S(a, "entity_change_target", b); }
  public static string AIChangeTargetWithHatred_NodeArgs_entity_uuid_NAME_get(H a) { return G<string>(a, "entity_uuid_NAME"); }
  public static void AIChangeTargetWithHatred_NodeArgs_entity_uuid_NAME_set(H a, string b) { S(a, "entity_uuid_NAME", b); }
  public static long AIChangeTargetWithHatred_NodeArgs_entity_uuid_NONEDEFAULT_get(H a) { return G<long>(a, "entity_uuid_NONEDEFAULT"); }
  public static void AIChangeTargetWithHatred_NodeArgs_entity_uuid_NONEDEFAULT_set(H a, long b) { S(a, "entity_uuid_NONEDEFAULT", b); }
  public static string AIChangeTargetWithHatred_NodeArgs_hatred_add_value_NAME_get(H a) { return G<string>(a, "hatred_add_value_NAME"); }
  public static void AIChangeTargetWithHatred_NodeArgs_hatred_add_value_NAME_set(H a, string b) { S(a, "hatred_add_value_NAME", b); }
  public static int AIChangeTargetWithHatred_NodeArgs_hatred_add_value_get(H a) { return G<int>(a, "hatred_add_value"); }
  public static void AIChangeTargetWithHatred_NodeArgs_hatred_add_value_set(H a, int b) { S(a, "hatred_add_value", b); }
  public static string AIChangeTargetWithHatred_NodeArgs_hatred_queue_NAME_get(H a) { return G<string>(a, "hatred_queue_NAME"); }
  public static void AIChangeTargetWithHatred_NodeArgs_hatred_queue_NAME_set(H a, string b) { S(a, "hatred_queue_NAME", b); }
  public static int AIChangeTargetWithHatred_NodeArgs_hatred_queue_get(H a) { return G<int>(a, "hatred_queue"); }
  public static void AIChangeTargetWithHatred_NodeArgs_hatred_queue_set(H a, int b) { S(a, "hatred_queue", b); }
  public static void AIChangeTargetWithHatred_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIChangeTargetWithHatred_SWIGUpcast(P a) { return a; }
  public static bool AIChangeTargetWithHatred_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIChangeTargetWithHatred_Update(H a, H b) { return default(bool); }
  public static string AIChangeTargetWithHatred_entity_change_target_comment__get() { return GS<string>("AIChangeTargetWithHatred_entity_change_target_comment_"); }
  public static string AIChangeTargetWithHatred_entity_uuid_comment__get() { return GS<string>("AIChangeTargetWithHatred_entity_uuid_comment_"); }
  public static string AIChangeTargetWithHatred_hatred_add_value_comment__get() { return GS<string>("AIChangeTargetWithHatred_hatred_add_value_comment_"); }
  public static string AIChangeTargetWithHatred_hatred_queue_comment__get() { return GS<string>("AIChangeTargetWithHatred_hatred_queue_comment_"); }
  public static string AIChangeTargetWithHatred_node_comment__get() { return GS<string>("AIChangeTargetWithHatred_node_comment_"); }
  public static P AICheckCanSkill_Clone(H a) { return Copy(a, null); }
  public static bool AICheckCanSkill_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AICheckCanSkill_NodeArgs_skill_id_NAME_get(H a) { return G<string>(a, "skill_id_NAME"); }
  public static void AICheckCanSkill_NodeArgs_skill_id_NAME_set(H a, string b) { S(a, "skill_id_NAME", b); }
  public static string AICheckCanSkill_NodeArgs_skill_id_get(H a) { return G<string>(a, "skill_id"); }
  public static void AICheckCanSkill_NodeArgs_skill_id_set(H a, string b) { S(a, "skill_id", b); }
  public static string AICheckCanSkill_NodeArgs_skill_level_NAME_get(H a) { return G<string>(a, "skill_level_NAME"); }
  public static void AICheckCanSkill_NodeArgs_skill_level_NAME_set(H a, string b) { S(a, "skill_level_NAME", b); }
  public static int AICheckCanSkill_NodeArgs_skill_level_get(H a) { return G<int>(a, "skill_level"); }
  public static void AICheckCanSkill_NodeArgs_skill_level_set(H a, int b) { S(a, "skill_level", b); }
  public static string AICheckCanSkill_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AICheckCanSkill_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static P AICheckCanSkill_NodeArgs_target_get(H a) { return G<P>(a, "target"); }
  public static void AICheckCanSkill_NodeArgs_target_set(H a, H b) { S(a, "target", b.Handle); }
  public static void AICheckCanSkill_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICheckCanSkill_SWIGUpcast(P a) { return a; }
  public static bool AICheckCanSkill_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICheckCanSkill_Update(H a, H b) { return default(bool); }
  public static string AICheckCanSkill_node_comment__get() { return GS<string>("AICheckCanSkill_node_comment_"); }
  public static string AICheckCanSkill_skill_id_comment__get() { return GS<string>("AICheckCanSkill_skill_id_comment_"); }
  public static string AICheckCanSkill_skill_level_comment__get() { return GS<string>("AICheckCanSkill_skill_level_comment_"); }
  public static string AICheckCanSkill_target_comment__get() { return GS<string>("AICheckCanSkill_target_comment_"); }
  public static P AICheckProfession_Clone(H a) { return Copy(a, null); }
  public static bool AICheckProfession_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AICheckProfession_NodeArgs_store_profession_NAME_get(H a) { return G<string>(a, "store_profession_NAME"); }
  public static void AICheckProfession_NodeArgs_store_profession_NAME_set(H a, string b) { S(a, "store_profession_NAME", b); }
  public static int AICheckProfession_NodeArgs_store_profession_get(H a) { return G<int>(a, "store_profession"); }
  public static void AICheckProfession_NodeArgs_store_profession_set(H a, int b) { S(a, "store_profession", b); }
  public static string AICheckProfession_NodeArgs_test_profession_NAME_get(H a) { return G<string>(a, "test_profession_NAME"); }
  public static void AICheckProfession_NodeArgs_test_profession_NAME_set(H a, string b) { S(a, "test_profession_NAME", b); }
  public static int AICheckProfession_NodeArgs_test_profession_get(H a) { return G<int>(a, "test_profession"); }
  public static void AICheckProfession_NodeArgs_test_profession_set(H a, int b) { S(a, "test_profession", b); }
  public static void AICheckProfession_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICheckProfession_SWIGUpcast(P a) { return a; }
  public static bool AICheckProfession_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICheckProfession_Update(H a, H b) { return default(bool); }
  public static string AICheckProfession_node_comment__get() { return GS<string>("AICheckProfession_node_comment_"); }
  public static string AICheckProfession_store_profession_comment__get() { return GS<string>("AICheckProfession_store_profession_comment_"); }
  public static string AICheckProfession_test_profession_comment__get() { return GS<string>("AICheckProfession_test_profession_comment_"); }
  public static bool AIConditionalEvaluator_AddConditionNode(H a, H b) { return default(bool); }
  public static P AIConditionalEvaluator_Clone(H a) { return Copy(a, null); }
  public static bool AIConditionalEvaluator_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static P AIConditionalEvaluator_Create__SWIG_0(H a, H b, H c) { return default(P); }
  public static P AIConditionalEvaluator_Create__SWIG_1(H a, H b) { return default(P); }
  public static string AIConditionalEvaluator_GetConditionNodeName(H a) { return G<string>(a, "ConditionNodeName"); }
  public static bool AIConditionalEvaluator_Initialize(H a, H b) { return default(bool); }
  public static P AIConditionalEvaluator_SWIGUpcast(P a) { return a; }
  public static bool AIConditionalEvaluator_Update(H a, H b) { return default(bool); }
  public static P AIControlPatrol_Clone(H a) { return Copy(a, null); }
  public static bool AIControlPatrol_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIControlPatrol_NodeArgs_entitys_NAME_get(H a) { return G<string>(a, "entitys_NAME"); }
  public static void AIControlPatrol_NodeArgs_entitys_NAME_set(H a, string b) { S(a, "entitys_NAME", b); }
  public static P AIControlPatrol_NodeArgs_entitys_NONEDEFAULT_get(H a) { return GV(a, "entitys_NONEDEFAULT", "LongVector"); }
  public static void AIControlPatrol_NodeArgs_entitys_NONEDEFAULT_set(H a, H b) { SV(a, "entitys_NONEDEFAULT", b); }
  public static string AIControlPatrol_NodeArgs_start_or_not_NAME_get(H a) { return G<string>(a, "start_or_not_NAME"); }
  public static void AIControlPatrol_NodeArgs_start_or_not_NAME_set(H a, string b) { S(a, "start_or_not_NAME", b); }
  public static bool AIControlPatrol_NodeArgs_start_or_not_get(H a) { return G<bool>(a, "start_or_not"); }
  public static void AIControlPatrol_NodeArgs_start_or_not_set(H a, bool b) { S(a, "start_or_not", b); }
  public static void AIControlPatrol_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIControlPatrol_SWIGUpcast(P a) { return a; }
  public static bool AIControlPatrol_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIControlPatrol_Update(H a, H b) { return default(bool); }
  public static string AIControlPatrol_entitys_comment__get() { return GS<string>("AIControlPatrol_entitys_comment_"); }
  public static string AIControlPatrol_node_comment__get() { return GS<string>("AIControlPatrol_node_comment_"); }
  public static string AIControlPatrol_start_or_not_comment__get() { return GS<string>("AIControlPatrol_start_or_not_comment_"); }
  public static P AICooldown_Clone(H a) { return Copy(a, null); }
  public static bool AICooldown_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AICooldown_NodeArgs_cd_time_NAME_get(H a) { return G<string>(a, "cd_time_NAME"); }
  public static void AICooldown_NodeArgs_cd_time_NAME_set(H a, string b) { S(a, "cd_time_NAME", b); }
  public static float AICooldown_NodeArgs_cd_time_get(H a) { return G<float>(a, "cd_time"); }
  public static void AICooldown_NodeArgs_cd_time_set(H a, float b) { S(a, "cd_time", b); }
  public static string AICooldown_NodeArgs_last_check_time_NAME_get(H a) { return G<string>(a, "last_check_time_NAME"); }
  public static void AICooldown_NodeArgs_last_check_time_NAME_set(H a, string b) { S(a, "last_check_time_NAME", b); }
  public static float AICooldown_NodeArgs_last_check_time_get(H a) { return G<float>(a, "last_check_time"); }
  public static void AICooldown_NodeArgs_last_check_time_set(H a, float b) { S(a, "last_check_time", b); }
  public static void AICooldown_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICooldown_SWIGUpcast(P a) { return a; }
  public static bool AICooldown_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AICooldown_cd_time_comment__get() { return GS<string>("AICooldown_cd_time_comment_"); }
  public static string AICooldown_last_check_time_comment__get() { return GS<string>("AICooldown_last_check_time_comment_"); }
  public static string AICooldown_node_comment__get() { return GS<string>("AICooldown_node_comment_"); }
  public static P AICopyMoveFightGroup_Clone(H a) { return Copy(a, null); }
  public static bool AICopyMoveFightGroup_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AICopyMoveFightGroup_NodeArgs_area_NAME_get(H a) { return G<string>(a, "area_NAME"); }
  public static void AICopyMoveFightGroup_NodeArgs_area_NAME_set(H a, string b) { S(a, "area_NAME", b); }
  public static int AICopyMoveFightGroup_NodeArgs_area_get(H a) { return G<int>(a, "area"); }
  public static void AICopyMoveFightGroup_NodeArgs_area_set(H a, int b) { S(a, "area", b); }
  public static string AICopyMoveFightGroup_NodeArgs_uuid_NAME_get(H a) { return G<string>(a, "uuid_NAME"); }
  public static void AICopyMoveFightGroup_NodeArgs_uuid_NAME_set(H a, string b) { S(a, "uuid_NAME", b); }
  public static long AICopyMoveFightGroup_NodeArgs_uuid_NONEDEFAULT_get(H a) { return G<long>(a, "uuid_NONEDEFAULT"); }
  public static void AICopyMoveFightGroup_NodeArgs_uuid_NONEDEFAULT_set(H a, long b) { S(a, "uuid_NONEDEFAULT", b); }
  public static void AICopyMoveFightGroup_ReadArgsFromXml(H a, H b, H c) { }
  public static P AICopyMoveFightGroup_SWIGUpcast(P a) { return a; }
  public static bool AICopyMoveFightGroup_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AICopyMoveFightGroup_Update(H a, H b) { return default(bool); }
  public static string AICopyMoveFightGroup_area_comment__get() { return GS<string>("AICopyMoveFightGroup_area_comment_"); }
  public static string AICopyMoveFightGroup_node_comment__get() { return GS<string>("AICopyMoveFightGroup_node_comment_"); }
  public static string AICopyMoveFightGroup_uuid_comment__get() { return GS<string>("AICopyMoveFightGroup_uuid_comment_"); }
  public static P AIDecorationNode_SWIGUpcast(P a) { return a; }
  public static P AIDistanceTo_Clone(H a) { return Copy(a, null); }
  public static bool AIDistanceTo_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIDistanceTo_NodeArgs_dest_NAME_get(H a) { return G<string>(a, "dest_NAME"); }
  public static void AIDistanceTo_NodeArgs_dest_NAME_set(H a, string b) { S(a, "dest_NAME", b); }
  public static P AIDistanceTo_NodeArgs_dest_get(H a) { return GV(a, "dest", "Vector3"); }
  public static void AIDistanceTo_NodeArgs_dest_set(H a, H b) { SV(a, "dest", b); }
  public static string AIDistanceTo_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AIDistanceTo_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static float AIDistanceTo_NodeArgs_store_result_get(H a) { return G<float>(a, "store_result"); }
  public static void AIDistanceTo_NodeArgs_store_result_set(H a, float b) { S(a, "store_result", b); }
  public static string AIDistanceTo_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AIDistanceTo_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static P AIDistanceTo_NodeArgs_target_get(H a) { return G<P>(a, "target"); }
  public static void AIDistanceTo_NodeArgs_target_set(H a, H b) { S(a, "target", b.Handle); }
  public static void AIDistanceTo_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIDistanceTo_SWIGUpcast(P a) { return a; }
  public static bool AIDistanceTo_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AIDistanceTo_dest_comment__get() { return GS<string>("AIDistanceTo_dest_comment_"); }
  public static string AIDistanceTo_node_comment__get() { return GS<string>("AIDistanceTo_node_comment_"); }
  public static string AIDistanceTo_store_result_comment__get() { return GS<string>("AIDistanceTo_store_result_comment_"); }
  public static string AIDistanceTo_target_comment__get() { return GS<string>("AIDistanceTo_target_comment_"); }
  public static P AIDoCastSkillByIDLevel_Clone(H a) { return Copy(a, null); }
  public static bool AIDoCastSkillByIDLevel_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIDoCastSkillByIDLevel_NodeArgs_skill_id_NAME_get(H a) { return G<string>(a, "skill_id_NAME"); }
  public static void AIDoCastSkillByIDLevel_NodeArgs_skill_id_NAME_set(H a, string b) { S(a, "skill_id_NAME", b); }
  public static string AIDoCastSkillByIDLevel_NodeArgs_skill_id_get(H a) { return G<string>(a, "skill_id"); }
  public static void AIDoCastSkillByIDLevel_NodeArgs_skill_id_set(H a, string b) { S(a, "skill_id", b); }
  public static string AIDoCastSkillByIDLevel_NodeArgs_skill_level_NAME_get(H a) { return G<string>(a, "skill_level_NAME"); }
  public static void AIDoCastSkillByIDLevel_NodeArgs_skill_level_NAME_set(H a, string b) { S(a, "skill_level_NAME", b); }
  public static int AIDoCastSkillByIDLevel_NodeArgs_skill_level_get(H a) { return G<int>(a, "skill_level"); }
  public static void AIDoCastSkillByIDLevel_NodeArgs_skill_level_set(H a, int b) { S(a, "skill_level", b); }
  public static string AIDoCastSkillByIDLevel_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AIDoCastSkillByIDLevel_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static P AIDoCastSkillByIDLevel_NodeArgs_target_get(H a) { return G<P>(a, "target"); }
  public static void AIDoCastSkillByIDLevel_NodeArgs_target_set(H a, H b) { S(a, "target", b.Handle); }
  public static void AIDoCastSkillByIDLevel_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIDoCastSkillByIDLevel_SWIGUpcast(P a) { return a; }
  public static bool AIDoCastSkillByIDLevel_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIDoCastSkillByIDLevel_Update(H a, H b) { return default(bool); }
  public static string AIDoCastSkillByIDLevel_node_comment__get() { return GS<string>("AIDoCastSkillByIDLevel_node_comment_"); }
  public static string AIDoCastSkillByIDLevel_skill_id_comment__get() { return GS<string>("AIDoCastSkillByIDLevel_skill_id_comment_"); }
  public static string AIDoCastSkillByIDLevel_skill_level_comment__get() { return GS<string>("AIDoCastSkillByIDLevel_skill_level_comment_"); }
  public static string AIDoCastSkillByIDLevel_target_comment__get() { return GS<string>("AIDoCastSkillByIDLevel_target_comment_"); }
  public static P AIDoCastSkill_Clone(H a) { return Copy(a, null); }
  public static bool AIDoCastSkill_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static int AIDoCastSkill_NodeArgs_cast_type_get(H a) { return G<int>(a, "cast_type"); }
  public static void AIDoCastSkill_NodeArgs_cast_type_set(H a, int b) { S(a, "cast_type", b); }
  public static string AIDoCastSkill_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AIDoCastSkill_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static P AIDoCastSkill_NodeArgs_target_get(H a) { return G<P>(a, "target"); }
  public static void AIDoCastSkill_NodeArgs_target_set(H a, H b) { S(a, "target", b.Handle); }
  public static void AIDoCastSkill_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIDoCastSkill_SWIGUpcast(P a) { return a; }
  public static bool AIDoCastSkill_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIDoCastSkill_Update(H a, H b) { return default(bool); }
  public static string AIDoCastSkill_cast_type_comment__get() { return GS<string>("AIDoCastSkill_cast_type_comment_"); }
  public static string AIDoCastSkill_node_comment__get() { return GS<string>("AIDoCastSkill_node_comment_"); }
  public static string AIDoCastSkill_target_comment__get() { return GS<string>("AIDoCastSkill_target_comment_"); }
  public static P AIDungeonsPrompt_Clone(H a) { return Copy(a, null); }
  public static bool AIDungeonsPrompt_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIDungeonsPrompt_NodeArgs_message_id_NAME_get(H a) { return G<string>(a, "message_id_NAME"); }
  public static void AIDungeonsPrompt_NodeArgs_message_id_NAME_set(H a, string b) { S(a, "message_id_NAME", b); }
  public static int AIDungeonsPrompt_NodeArgs_message_id_get(H a) { return G<int>(a, "message_id"); }
  public static void AIDungeonsPrompt_NodeArgs_message_id_set(H a, int b) { S(a, "message_id", b); }
  public static string AIDungeonsPrompt_NodeArgs_send_target_NAME_get(H a) { return G<string>(a, "send_target_NAME"); }
  public static void AIDungeonsPrompt_NodeArgs_send_target_NAME_set(H a, string b) { S(a, "send_target_NAME", b); }
  public static P AIDungeonsPrompt_NodeArgs_send_target_get(H a) { return G<P>(a, "send_target"); }
  public static void AIDungeonsPrompt_NodeArgs_send_target_set(H a, H b) { S(a, "send_target", b.Handle); }
  public static int AIDungeonsPrompt_NodeArgs_who_can_see_get(H a) { return G<int>(a, "who_can_see"); }
  public static void AIDungeonsPrompt_NodeArgs_who_can_see_set(H a, int b) { S(a, "who_can_see", b); }
  public static void AIDungeonsPrompt_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIDungeonsPrompt_SWIGUpcast(P a) { return a; }
  public static bool AIDungeonsPrompt_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIDungeonsPrompt_Update(H a, H b) { return default(bool); }
  public static string AIDungeonsPrompt_message_id_comment__get() { return GS<string>("AIDungeonsPrompt_message_id_comment_"); }
  public static string AIDungeonsPrompt_node_comment__get() { return GS<string>("AIDungeonsPrompt_node_comment_"); }
  public static string AIDungeonsPrompt_send_target_comment__get() { return GS<string>("AIDungeonsPrompt_send_target_comment_"); }
  public static string AIDungeonsPrompt_who_can_see_comment__get() { return GS<string>("AIDungeonsPrompt_who_can_see_comment_"); }
  public static P AIDungeonsTeleport_Clone(H a) { return Copy(a, null); }
  public static bool AIDungeonsTeleport_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIDungeonsTeleport_NodeArgs_position_NAME_get(H a) { return G<string>(a, "position_NAME"); }
  public static void AIDungeonsTeleport_NodeArgs_position_NAME_set(H a, string b) { S(a, "position_NAME", b); }
  public static P AIDungeonsTeleport_NodeArgs_position_get(H a) { return GV(a, "position", "Vector3"); }
  public static void AIDungeonsTeleport_NodeArgs_position_set(H a, H b) { SV(a, "position", b); }
  public static string AIDungeonsTeleport_NodeArgs_targets_NAME_get(H a) { return G<string>(a, "targets_NAME"); }
  public static void AIDungeonsTeleport_NodeArgs_targets_NAME_set(H a, string b) { S(a, "targets_NAME", b); }
  public static P AIDungeonsTeleport_NodeArgs_targets_get(H a) { return GV(a, "targets", "LongVector"); }
  public static void AIDungeonsTeleport_NodeArgs_targets_set(H a, H b) { SV(a, "targets", b); }
  public static void AIDungeonsTeleport_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIDungeonsTeleport_SWIGUpcast(P a) { return a; }
  public static bool AIDungeonsTeleport_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIDungeonsTeleport_Update(H a, H b) { return default(bool); }
  public static string AIDungeonsTeleport_node_comment__get() { return GS<string>("AIDungeonsTeleport_node_comment_"); }
  public static string AIDungeonsTeleport_position_comment__get() { return GS<string>("AIDungeonsTeleport_position_comment_"); }
  public static string AIDungeonsTeleport_targets_comment__get() { return GS<string>("AIDungeonsTeleport_targets_comment_"); }
  public static P AIEmotion_Clone(H a) { return Copy(a, null); }
  public static bool AIEmotion_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIEmotion_NodeArgs_emotion_type_NAME_get(H a) { return G<string>(a, "emotion_type_NAME"); }
  public static void AIEmotion_NodeArgs_emotion_type_NAME_set(H a, string b) { S(a, "emotion_type_NAME", b); }
  public static int AIEmotion_NodeArgs_emotion_type_get(H a) { return G<int>(a, "emotion_type"); }
  public static void AIEmotion_NodeArgs_emotion_type_set(H a, int b) { S(a, "emotion_type", b); }
  public static string AIEmotion_NodeArgs_is_self_NAME_get(H a) { return G<string>(a, "is_self_NAME"); }
  public static void AIEmotion_NodeArgs_is_self_NAME_set(H a, string b) { S(a, "is_self_NAME", b); }
  public static bool AIEmotion_NodeArgs_is_self_get(H a) { return G<bool>(a, "is_self"); }
  public static void AIEmotion_NodeArgs_is_self_set(H a, bool b) { S(a, "is_self", b); }
  public static string AIEmotion_NodeArgs_role_see_NAME_get(H a) { return G<string>(a, "role_see_NAME"); }
  public static void AIEmotion_NodeArgs_role_see_NAME_set(H a, string b) { S(a, "role_see_NAME", b); }
  public static P AIEmotion_NodeArgs_role_see_get(H a) { return G<P>(a, "role_see"); }
  public static void AIEmotion_NodeArgs_role_see_set(H a, H b) { S(a, "role_see", b.Handle); }
  public static string AIEmotion_NodeArgs_take_photo_status_NAME_get(H a) { return G<string>(a, "take_photo_status_NAME"); }
  public static void AIEmotion_NodeArgs_take_photo_status_NAME_set(H a, string b) { S(a, "take_photo_status_NAME", b); }
  public static int AIEmotion_NodeArgs_take_photo_status_get(H a) { return G<int>(a, "take_photo_status"); }
  public static void AIEmotion_NodeArgs_take_photo_status_set(H a, int b) { S(a, "take_photo_status", b); }
  public static string AIEmotion_NodeArgs_target_if_not_self_NAME_get(H a) { return G<string>(a, "target_if_not_self_NAME"); }
  public static void AIEmotion_NodeArgs_target_if_not_self_NAME_set(H a, string b) { S(a, "target_if_not_self_NAME", b); }
  public static P AIEmotion_NodeArgs_target_if_not_self_get(H a) { return G<P>(a, "target_if_not_self"); }
  public static void AIEmotion_NodeArgs_target_if_not_self_set(H a, H b) { S(a, "target_if_not_self", b.Handle); }
  public static int AIEmotion_NodeArgs_who_can_see_get(H a) { return G<int>(a, "who_can_see"); }
  public static void AIEmotion_NodeArgs_who_can_see_set(H a, int b) { S(a, "who_can_see", b); }
  public static void AIEmotion_QueryEmotionType(H a, H b, H c) { }
  public static void AIEmotion_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIEmotion_SWIGUpcast(P a) { return a; }
  public static bool AIEmotion_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIEmotion_Update(H a, H b) { return default(bool); }
  public static string AIEmotion_emotion_type_comment__get() { return GS<string>("AIEmotion_emotion_type_comment_"); }
  public static string AIEmotion_is_self_comment__get() { return GS<string>("AIEmotion_is_self_comment_"); }
  public static string AIEmotion_node_comment__get() { return GS<string>("AIEmotion_node_comment_"); }
  public static string AIEmotion_role_see_comment__get() { return GS<string>("AIEmotion_role_see_comment_"); }
  public static string AIEmotion_take_photo_status_comment__get() { return GS<string>("AIEmotion_take_photo_status_comment_"); }
  public static string AIEmotion_target_if_not_self_comment__get() { return GS<string>("AIEmotion_target_if_not_self_comment_"); }
  public static string AIEmotion_who_can_see_comment__get() { return GS<string>("AIEmotion_who_can_see_comment_"); }
  public static P AIFilterGroupSkill_Clone(H a) { return Copy(a, null); }
  public static bool AIFilterGroupSkill_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIFilterGroupSkill_NodeArgs_group_id_NAME_get(H a) { return G<string>(a, "group_id_NAME"); }
  public static void AIFilterGroupSkill_NodeArgs_group_id_NAME_set(H a, string b) { S(a, "group_id_NAME", b); }
  public static int AIFilterGroupSkill_NodeArgs_group_id_get(H a) { return G<int>(a, "group_id"); }
  public static void AIFilterGroupSkill_NodeArgs_group_id_set(H a, int b) { S(a, "group_id", b); }
  public static string AIFilterGroupSkill_NodeArgs_store_skills_NAME_get(H a) { return G<string>(a, "store_skills_NAME"); }
  public static void AIFilterGroupSkill_NodeArgs_store_skills_NAME_set(H a, string b) { S(a, "store_skills_NAME", b); }
  public static P AIFilterGroupSkill_NodeArgs_store_skills_get(H a) { return GV(a, "store_skills", "LongVector"); }
  public static void AIFilterGroupSkill_NodeArgs_store_skills_set(H a, H b) { SV(a, "store_skills", b); }
  public static string AIFilterGroupSkill_NodeArgs_target_uuid_NAME_get(H a) { return G<string>(a, "target_uuid_NAME"); }
  public static void AIFilterGroupSkill_NodeArgs_target_uuid_NAME_set(H a, string b) { S(a, "target_uuid_NAME", b); }
  public static long AIFilterGroupSkill_NodeArgs_target_uuid_NONEDEFAULT_get(H a) { return G<long>(a, "target_uuid_NONEDEFAULT"); }
  public static void AIFilterGroupSkill_NodeArgs_target_uuid_NONEDEFAULT_set(H a, long b) { S(a, "target_uuid_NONEDEFAULT", b); }
  public static void AIFilterGroupSkill_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIFilterGroupSkill_SWIGUpcast(P a) { return a; }
  public static bool AIFilterGroupSkill_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIFilterGroupSkill_Update(H a, H b) { return default(bool); }
  public static string AIFilterGroupSkill_group_id_comment__get() { return GS<string>("AIFilterGroupSkill_group_id_comment_"); }
  public static string AIFilterGroupSkill_node_comment__get() { return GS<string>("AIFilterGroupSkill_node_comment_"); }
  public static string AIFilterGroupSkill_store_skills_comment__get() { return GS<string>("AIFilterGroupSkill_store_skills_comment_"); }
  public static string AIFilterGroupSkill_target_uuid_comment__get() { return GS<string>("AIFilterGroupSkill_target_uuid_comment_"); }
  public static P AIFilterSkill_Clone(H a) { return Copy(a, null); }
  public static bool AIFilterSkill_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIFilterSkill_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AIFilterSkill_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static P AIFilterSkill_NodeArgs_target_get(H a) { return G<P>(a, "target"); }
  public static void AIFilterSkill_NodeArgs_target_set(H a, H b) { S(a, "target", b.Handle); }
  public static string AIFilterSkill_NodeArgs_use_attack_field_NAME_get(H a) { return G<string>(a, "use_attack_field_NAME"); }
  public static void AIFilterSkill_NodeArgs_use_attack_field_NAME_set(H a, string b) { S(a, "use_attack_field_NAME", b); }
  public static bool AIFilterSkill_NodeArgs_use_attack_field_get(H a) { return G<bool>(a, "use_attack_field"); }
  public static void AIFilterSkill_NodeArgs_use_attack_field_set(H a, bool b) { S(a, "use_attack_field", b); }
  public static string AIFilterSkill_NodeArgs_use_cd_check_NAME_get(H a) { return G<string>(a, "use_cd_check_NAME"); }
  public static void AIFilterSkill_NodeArgs_use_cd_check_NAME_set(H a, string b) { S(a, "use_cd_check_NAME", b); }
  public static bool AIFilterSkill_NodeArgs_use_cd_check_get(H a) { return G<bool>(a, "use_cd_check"); }
  public static void AIFilterSkill_NodeArgs_use_cd_check_set(H a, bool b) { S(a, "use_cd_check", b); }
  public static void AIFilterSkill_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIFilterSkill_SWIGUpcast(P a) { return a; }
  public static bool AIFilterSkill_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIFilterSkill_Update(H a, H b) { return default(bool); }
  public static string AIFilterSkill_node_comment__get() { return GS<string>("AIFilterSkill_node_comment_"); }
  public static string AIFilterSkill_target_comment__get() { return GS<string>("AIFilterSkill_target_comment_"); }
  public static string AIFilterSkill_use_attack_field_comment__get() { return GS<string>("AIFilterSkill_use_attack_field_comment_"); }
  public static string AIFilterSkill_use_cd_check_comment__get() { return GS<string>("AIFilterSkill_use_cd_check_comment_"); }
  public static P AIFindDropItem_Clone(H a) { return Copy(a, null); }
  public static bool AIFindDropItem_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIFindDropItem_NodeArgs_store_item_NAME_get(H a) { return G<string>(a, "store_item_NAME"); }
  public static void AIFindDropItem_NodeArgs_store_item_NAME_set(H a, string b) { S(a, "store_item_NAME", b); }
  public static string AIFindDropItem_NodeArgs_store_item_distance_NAME_get(H a) { return G<string>(a, "store_item_distance_NAME"); }
  public static void AIFindDropItem_NodeArgs_store_item_distance_NAME_set(H a, string b) { S(a, "store_item_distance_NAME", b); }
  public static float AIFindDropItem_NodeArgs_store_item_distance_get(H a) { return G<float>(a, "store_item_distance"); }
  public static void AIFindDropItem_NodeArgs_store_item_distance_set(H a, float b) { S(a, "store_item_distance", b); }
  public static P AIFindDropItem_NodeArgs_store_item_get(H a) { return G<P>(a, "store_item"); }
  public static void AIFindDropItem_NodeArgs_store_item_set(H a, H b) { S(a, "store_item", b.Handle); }
  public static void AIFindDropItem_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIFindDropItem_SWIGUpcast(P a) { return a; }
  public static bool AIFindDropItem_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIFindDropItem_Update(H a, H b) { return default(bool); }
  public static string AIFindDropItem_node_comment__get() { return GS<string>("AIFindDropItem_node_comment_"); }
  public static string AIFindDropItem_store_item_comment__get() { return GS<string>("AIFindDropItem_store_item_comment_"); }
  public static string AIFindDropItem_store_item_distance_comment__get() { return GS<string>("AIFindDropItem_store_item_distance_comment_"); }
  public static P AIFindOwnerByNpc_Clone(H a) { return Copy(a, null); }
  public static bool AIFindOwnerByNpc_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIFindOwnerByNpc_NodeArgs_radius_of_center_NAME_get(H a) { return G<string>(a, "radius_of_center_NAME"); }
  public static void AIFindOwnerByNpc_NodeArgs_radius_of_center_NAME_set(H a, string b) { S(a, "radius_of_center_NAME", b); }
  public static float AIFindOwnerByNpc_NodeArgs_radius_of_center_get(H a) { return G<float>(a, "radius_of_center"); }
  public static void AIFindOwnerByNpc_NodeArgs_radius_of_center_set(H a, float b) { S(a, "radius_of_center", b); }
  public static string AIFindOwnerByNpc_NodeArgs_store_escort_roles_NAME_get(H a) { return G<string>(a, "store_escort_roles_NAME"); }
  public static void AIFindOwnerByNpc_NodeArgs_store_escort_roles_NAME_set(H a, string b) { S(a, "store_escort_roles_NAME", b); }
  public static P AIFindOwnerByNpc_NodeArgs_store_escort_roles_get(H a) { return GV(a, "store_escort_roles", "LongVector"); }
  public static void AIFindOwnerByNpc_NodeArgs_store_escort_roles_set(H a, H b) { SV(a, "store_escort_roles", b); }
  public static void AIFindOwnerByNpc_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIFindOwnerByNpc_SWIGUpcast(P a) { return a; }
  public static bool AIFindOwnerByNpc_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIFindOwnerByNpc_Update(H a, H b) { return default(bool); }
  public static string AIFindOwnerByNpc_node_comment__get() { return GS<string>("AIFindOwnerByNpc_node_comment_"); }
  public static string AIFindOwnerByNpc_radius_of_center_comment__get() { return GS<string>("AIFindOwnerByNpc_radius_of_center_comment_"); }
  public static string AIFindOwnerByNpc_store_escort_roles_comment__get() { return GS<string>("AIFindOwnerByNpc_store_escort_roles_comment_"); }
  public static P AIFindTargetByDistance_Clone(H a) { return Copy(a, null); }
  public static bool AIFindTargetByDistance_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIFindTargetByDistance_NodeArgs_angle_NAME_get(H a) { return G<string>(a, "angle_NAME"); }
  public static void AIFindTargetByDistance_NodeArgs_angle_NAME_set(H a, string b) { S(a, "angle_NAME", b); }
  public static float AIFindTargetByDistance_NodeArgs_angle_get(H a) { return G<float>(a, "angle"); }
  public static void AIFindTargetByDistance_NodeArgs_angle_set(H a, float b) { S(a, "angle", b); }
  public static string AIFindTargetByDistance_NodeArgs_distance_NAME_get(H a) { return G<string>(a, "distance_NAME"); }
  public static void AIFindTargetByDistance_NodeArgs_distance_NAME_set(H a, string b) { S(a, "distance_NAME", b); }
  public static float AIFindTargetByDistance_NodeArgs_distance_get(H a) { return G<float>(a, "distance"); }
  public static void AIFindTargetByDistance_NodeArgs_distance_set(H a, float b) { S(a, "distance", b); }
  public static string AIFindTargetByDistance_NodeArgs_target_type_NAME_get(H a) { return G<string>(a, "target_type_NAME"); }
  public static void AIFindTargetByDistance_NodeArgs_target_type_NAME_set(H a, string b) { S(a, "target_type_NAME", b); }
  public static int AIFindTargetByDistance_NodeArgs_target_type_get(H a) { return G<int>(a, "target_type"); }
  public static void AIFindTargetByDistance_NodeArgs_target_type_set(H a, int b) { S(a, "target_type", b); }
  public static void AIFindTargetByDistance_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIFindTargetByDistance_SWIGUpcast(P a) { return a; }
  public static bool AIFindTargetByDistance_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIFindTargetByDistance_Update(H a, H b) { return default(bool); }
  public static string AIFindTargetByDistance_angle_comment__get() { return GS<string>("AIFindTargetByDistance_angle_comment_"); }
  public static string AIFindTargetByDistance_distance_comment__get() { return GS<string>("AIFindTargetByDistance_distance_comment_"); }
  public static string AIFindTargetByDistance_node_comment__get() { return GS<string>("AIFindTargetByDistance_node_comment_"); }
  public static string AIFindTargetByDistance_target_type_comment__get() { return GS<string>("AIFindTargetByDistance_target_type_comment_"); }
  public static P AIFindTargetByEntityID_Clone(H a) { return Copy(a, null); }
  public static bool AIFindTargetByEntityID_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static int AIFindTargetByEntityID_NodeArgs_choose_type_get(H a) { return G<int>(a, "choose_type"); }
  public static void AIFindTargetByEntityID_NodeArgs_choose_type_set(H a, int b) { S(a, "choose_type", b); }
  public static string AIFindTargetByEntityID_NodeArgs_entity_id_NAME_get(H a) { return G<string>(a, "entity_id_NAME"); }
  public static void AIFindTargetByEntityID_NodeArgs_entity_id_NAME_set(H a, string b) { S(a, "entity_id_NAME", b); }
  public static string AIFindTargetByEntityID_NodeArgs_entity_id_get(H a) { return G<string>(a, "entity_id"); }
  public static void AIFindTargetByEntityID_NodeArgs_entity_id_set(H a, string b) { S(a, "entity_id", b); }
  public static string AIFindTargetByEntityID_NodeArgs_store_entity_NAME_get(H a) { return G<string>(a, "store_entity_NAME"); }
  public static void AIFindTargetByEntityID_NodeArgs_store_entity_NAME_set(H a, string b) { S(a, "store_entity_NAME", b); }
  public static P AIFindTargetByEntityID_NodeArgs_store_entity_get(H a) { return G<P>(a, "store_entity"); }
  public static void AIFindTargetByEntityID_NodeArgs_store_entity_set(H a, H b) { S(a, "store_entity", b.Handle); }
  public static void AIFindTargetByEntityID_QueryEntityIDType(H a, H b, H c) { }
  public static void AIFindTargetByEntityID_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIFindTargetByEntityID_SWIGUpcast(P a) { return a; }
  public static bool AIFindTargetByEntityID_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIFindTargetByEntityID_Update(H a, H b) { return default(bool); }
  public static string AIFindTargetByEntityID_choose_type_comment__get() { return GS<string>("AIFindTargetByEntityID_choose_type_comment_"); }
  public static string AIFindTargetByEntityID_entity_id_comment__get() { return GS<string>("AIFindTargetByEntityID_entity_id_comment_"); }
  public static string AIFindTargetByEntityID_node_comment__get() { return GS<string>("AIFindTargetByEntityID_node_comment_"); }
  public static string AIFindTargetByEntityID_store_entity_comment__get() { return GS<string>("AIFindTargetByEntityID_store_entity_comment_"); }
  public static P AIGetSceneVar_Clone(H a) { return Copy(a, null); }
  public static bool AIGetSceneVar_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIGetSceneVar_NodeArgs_float_value_NAME_get(H a) { return G<string>(a, "float_value_NAME"); }
  public static void AIGetSceneVar_NodeArgs_float_value_NAME_set(H a, string b) { S(a, "float_value_NAME", b); }
  public static float AIGetSceneVar_NodeArgs_float_value_get(H a) { return G<float>(a, "float_value"); }
  public static void AIGetSceneVar_NodeArgs_float_value_set(H a, float b) { S(a, "float_value", b); }
  public static string AIGetSceneVar_NodeArgs_int_value_NAME_get(H a) { return G<string>(a, "int_value_NAME"); }
  public static void AIGetSceneVar_NodeArgs_int_value_NAME_set(H a, string b) { S(a, "int_value_NAME", b); }
  public static int AIGetSceneVar_NodeArgs_int_value_get(H a) { return G<int>(a, "int_value"); }
  public static void AIGetSceneVar_NodeArgs_int_value_set(H a, int b) { S(a, "int_value", b); }
  public static string AIGetSceneVar_NodeArgs_key_NAME_get(H a) { return G<string>(a, "key_NAME"); }
  public static void AIGetSceneVar_NodeArgs_key_NAME_set(H a, string b) { S(a, "key_NAME", b); }
  public static string AIGetSceneVar_NodeArgs_key_get(H a) { return G<string>(a, "key"); }
  public static void AIGetSceneVar_NodeArgs_key_set(H a, string b) { S(a, "key", b); }
  public static string AIGetSceneVar_NodeArgs_string_value_NAME_get(H a) { return G<string>(a, "string_value_NAME"); }
  public static void AIGetSceneVar_NodeArgs_string_value_NAME_set(H a, string b) { S(a, "string_value_NAME", b); }
  public static string AIGetSceneVar_NodeArgs_string_value_get(H a) { return G<string>(a, "string_value"); }
  public static void AIGetSceneVar_NodeArgs_string_value_set(H a, string b) { S(a, "string_value", b); }
  public static void AIGetSceneVar_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetSceneVar_SWIGUpcast(P a) { return a; }
  public static bool AIGetSceneVar_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetSceneVar_Update(H a, H b) { return default(bool); }
  public static string AIGetSceneVar_float_value_comment__get() { return GS<string>("AIGetSceneVar_float_value_comment_"); }
  public static string AIGetSceneVar_int_value_comment__get() { return GS<string>("AIGetSceneVar_int_value_comment_"); }
  public static string AIGetSceneVar_key_comment__get() { return GS<string>("AIGetSceneVar_key_comment_"); }
  public static string AIGetSceneVar_node_comment__get() { return GS<string>("AIGetSceneVar_node_comment_"); }
  public static string AIGetSceneVar_string_value_comment__get() { return GS<string>("AIGetSceneVar_string_value_comment_"); }
  public static P AIGetTargetByBuff_Clone(H a) { return Copy(a, null); }
  public static bool AIGetTargetByBuff_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIGetTargetByBuff_NodeArgs_buff_id_NAME_get(H a) { return G<string>(a, "buff_id_NAME"); }
  public static void AIGetTargetByBuff_NodeArgs_buff_id_NAME_set(H a, string b) { S(a, "buff_id_NAME", b); }
  public static int AIGetTargetByBuff_NodeArgs_buff_id_get(H a) { return G<int>(a, "buff_id"); }
  public static void AIGetTargetByBuff_NodeArgs_buff_id_set(H a, int b) { S(a, "buff_id", b); }
  public static string AIGetTargetByBuff_NodeArgs_store_target_NAME_get(H a) { return G<string>(a, "store_target_NAME"); }
  public static void AIGetTargetByBuff_NodeArgs_store_target_NAME_set(H a, string b) { S(a, "store_target_NAME", b); }
  public static P AIGetTargetByBuff_NodeArgs_store_target_get(H a) { return G<P>(a, "store_target"); }
  public static void AIGetTargetByBuff_NodeArgs_store_target_set(H a, H b) { S(a, "store_target", b.Handle); }
  public static void AIGetTargetByBuff_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetTargetByBuff_SWIGUpcast(P a) { return a; }
  public static bool AIGetTargetByBuff_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetTargetByBuff_Update(H a, H b) { return default(bool); }
  public static string AIGetTargetByBuff_buff_id_comment__get() { return GS<string>("AIGetTargetByBuff_buff_id_comment_"); }
  public static string AIGetTargetByBuff_node_comment__get() { return GS<string>("AIGetTargetByBuff_node_comment_"); }
  public static string AIGetTargetByBuff_store_target_comment__get() { return GS<string>("AIGetTargetByBuff_store_target_comment_"); }
  public static P AIGetTargetByHP_Clone(H a) { return Copy(a, null); }
  public static bool AIGetTargetByHP_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIGetTargetByHP_NodeArgs_hp_percent_NAME_get(H a) { return G<string>(a, "hp_percent_NAME"); }
  public static void AIGetTargetByHP_NodeArgs_hp_percent_NAME_set(H a, string b) { S(a, "hp_percent_NAME", b); }
  public static float AIGetTargetByHP_NodeArgs_hp_percent_get(H a) { return G<float>(a, "hp_percent"); }
  public static void AIGetTargetByHP_NodeArgs_hp_percent_set(H a, float b) { S(a, "hp_percent", b); }
  public static string AIGetTargetByHP_NodeArgs_store_target_NAME_get(H a) { return G<string>(a, "store_target_NAME"); }
  public static void AIGetTargetByHP_NodeArgs_store_target_NAME_set(H a, string b) { S(a, "store_target_NAME", b); }
  public static P AIGetTargetByHP_NodeArgs_store_target_get(H a) { return G<P>(a, "store_target"); }
  public static void AIGetTargetByHP_NodeArgs_store_target_set(H a, H b) { S(a, "store_target", b.Handle); }
  public static void AIGetTargetByHP_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetTargetByHP_SWIGUpcast(P a) { return a; }
  public static bool AIGetTargetByHP_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetTargetByHP_Update(H a, H b) { return default(bool); }
  public static string AIGetTargetByHP_hp_percent_comment__get() { return GS<string>("AIGetTargetByHP_hp_percent_comment_"); }
  public static string AIGetTargetByHP_node_comment__get() { return GS<string>("AIGetTargetByHP_node_comment_"); }
  public static string AIGetTargetByHP_store_target_comment__get() { return GS<string>("AIGetTargetByHP_store_target_comment_"); }
  public static P AIGetTimeInterval_Clone(H a) { return Copy(a, null); }
  public static bool AIGetTimeInterval_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIGetTimeInterval_NodeArgs_interval_NAME_get(H a) { return G<string>(a, "interval_NAME"); }
  public static void AIGetTimeInterval_NodeArgs_interval_NAME_set(H a, string b) { S(a, "interval_NAME", b); }
  public static float AIGetTimeInterval_NodeArgs_interval_get(H a) { return G<float>(a, "interval"); }
  public static void AIGetTimeInterval_NodeArgs_interval_set(H a, float b) { S(a, "interval", b); }
  public static string AIGetTimeInterval_NodeArgs_now_NAME_get(H a) { return G<string>(a, "now_NAME"); }
  public static void AIGetTimeInterval_NodeArgs_now_NAME_set(H a, string b) { S(a, "now_NAME", b); }
  public static string AIGetTimeInterval_NodeArgs_now_get(H a) { return G<string>(a, "now"); }
  public static void AIGetTimeInterval_NodeArgs_now_set(H a, string b) { S(a, "now", b); }
  public static void AIGetTimeInterval_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetTimeInterval_SWIGUpcast(P a) { return a; }
  public static bool AIGetTimeInterval_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetTimeInterval_Update(H a, H b) { return default(bool); }
  public static string AIGetTimeInterval_interval_comment__get() { return GS<string>("AIGetTimeInterval_interval_comment_"); }
  public static string AIGetTimeInterval_node_comment__get() { return GS<string>("AIGetTimeInterval_node_comment_"); }
  public static string AIGetTimeInterval_now_comment__get() { return GS<string>("AIGetTimeInterval_now_comment_"); }
  public static P AIGetWaveByEntity_Clone(H a) { return Copy(a, null); }
  public static bool AIGetWaveByEntity_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIGetWaveByEntity_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AIGetWaveByEntity_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static P AIGetWaveByEntity_NodeArgs_target_get(H a) { return G<P>(a, "target"); }
  public static void AIGetWaveByEntity_NodeArgs_target_set(H a, H b) { S(a, "target", b.Handle); }
  public static string AIGetWaveByEntity_NodeArgs_waveid_NAME_get(H a) { return G<string>(a, "waveid_NAME"); }
  public static void AIGetWaveByEntity_NodeArgs_waveid_NAME_set(H a, string b) { S(a, "waveid_NAME", b); }
  public static int AIGetWaveByEntity_NodeArgs_waveid_get(H a) { return G<int>(a, "waveid"); }
  public static void AIGetWaveByEntity_NodeArgs_waveid_set(H a, int b) { S(a, "waveid", b); }
  public static void AIGetWaveByEntity_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGetWaveByEntity_SWIGUpcast(P a) { return a; }
  public static bool AIGetWaveByEntity_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGetWaveByEntity_Update(H a, H b) { return default(bool); }
  public static string AIGetWaveByEntity_node_comment__get() { return GS<string>("AIGetWaveByEntity_node_comment_"); }
  public static string AIGetWaveByEntity_target_comment__get() { return GS<string>("AIGetWaveByEntity_target_comment_"); }
  public static string AIGetWaveByEntity_waveid_comment__get() { return GS<string>("AIGetWaveByEntity_waveid_comment_"); }
  public static P AIGroupBuffOperator_Clone(H a) { return Copy(a, null); }
  public static bool AIGroupBuffOperator_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIGroupBuffOperator_NodeArgs_buffid_NAME_get(H a) { return G<string>(a, "buffid_NAME"); }
  public static void AIGroupBuffOperator_NodeArgs_buffid_NAME_set(H a, string b) { S(a, "buffid_NAME", b); }
  public static int AIGroupBuffOperator_NodeArgs_buffid_get(H a) { return G<int>(a, "buffid"); }
  public static void AIGroupBuffOperator_NodeArgs_buffid_set(H a, int b) { S(a, "buffid", b); }
  public static string AIGroupBuffOperator_NodeArgs_opid_NAME_get(H a) { return G<string>(a, "opid_NAME"); }
  public static void AIGroupBuffOperator_NodeArgs_opid_NAME_set(H a, string b) { S(a, "opid_NAME", b); }
  public static int AIGroupBuffOperator_NodeArgs_opid_get(H a) { return G<int>(a, "opid"); }
  public static void AIGroupBuffOperator_NodeArgs_opid_set(H a, int b) { S(a, "opid", b); }
  public static string AIGroupBuffOperator_NodeArgs_transforms_NAME_get(H a) { return G<string>(a, "transforms_NAME"); }
  public static void AIGroupBuffOperator_NodeArgs_transforms_NAME_set(H a, string b) { S(a, "transforms_NAME", b); }
  public static P AIGroupBuffOperator_NodeArgs_transforms_NONEDEFAULT_get(H a) { return GV(a, "transforms_NONEDEFAULT", "LongVector"); }
  public static void AIGroupBuffOperator_NodeArgs_transforms_NONEDEFAULT_set(H a, H b) { SV(a, "transforms_NONEDEFAULT", b); }
  public static void AIGroupBuffOperator_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIGroupBuffOperator_SWIGUpcast(P a) { return a; }
  public static bool AIGroupBuffOperator_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIGroupBuffOperator_Update(H a, H b) { return default(bool); }
  public static string AIGroupBuffOperator_buffid_comment__get() { return GS<string>("AIGroupBuffOperator_buffid_comment_"); }
  public static string AIGroupBuffOperator_node_comment__get() { return GS<string>("AIGroupBuffOperator_node_comment_"); }
  public static string AIGroupBuffOperator_opid_comment__get() { return GS<string>("AIGroupBuffOperator_opid_comment_"); }
  public static string AIGroupBuffOperator_transforms_comment__get() { return GS<string>("AIGroupBuffOperator_transforms_comment_"); }
  public static P AIMonsterOutward_Clone(H a) { return Copy(a, null); }
  public static bool AIMonsterOutward_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIMonsterOutward_NodeArgs_ornament_id__NAME_get(H a) { return G<string>(a, "ornament_id__NAME"); }
  public static void AIMonsterOutward_NodeArgs_ornament_id__NAME_set(H a, string b) { S(a, "ornament_id__NAME", b); }
  public static int AIMonsterOutward_NodeArgs_ornament_id__get(H a) { return G<int>(a, "ornament_id_"); }
  public static void AIMonsterOutward_NodeArgs_ornament_id__set(H a, int b) { S(a, "ornament_id_", b); }
  public static int AIMonsterOutward_NodeArgs_ornament_type__get(H a) { return G<int>(a, "ornament_type_"); }
  public static void AIMonsterOutward_NodeArgs_ornament_type__set(H a, int b) { S(a, "ornament_type_", b); }
  public static void AIMonsterOutward_Queryornament_type_Attribute(H a, H b, H c) { }
  public static void AIMonsterOutward_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIMonsterOutward_SWIGUpcast(P a) { return a; }
  public static bool AIMonsterOutward_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIMonsterOutward_Update(H a, H b) { return default(bool); }
  public static string AIMonsterOutward_node_comment__get() { return GS<string>("AIMonsterOutward_node_comment_"); }
  public static string AIMonsterOutward_ornament_id__comment__get() { return GS<string>("AIMonsterOutward_ornament_id__comment_"); }
  public static string AIMonsterOutward_ornament_type__comment__get() { return GS<string>("AIMonsterOutward_ornament_type__comment_"); }
  public static P AIMonsterReset_Clone(H a) { return Copy(a, null); }
  public static bool AIMonsterReset_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIMonsterReset_NodeArgs_monster_uuid_NAME_get(H a) { return G<string>(a, "monster_uuid_NAME"); }
  public static void AIMonsterReset_NodeArgs_monster_uuid_NAME_set(H a, string b) { S(a, "monster_uuid_NAME", b); }
  public static long AIMonsterReset_NodeArgs_monster_uuid_NONEDEFAULT_get(H a) { return G<long>(a, "monster_uuid_NONEDEFAULT"); }
  public static void AIMonsterReset_NodeArgs_monster_uuid_NONEDEFAULT_set(H a, long b) { S(a, "monster_uuid_NONEDEFAULT", b); }
  public static string AIMonsterReset_NodeArgs_wave_id_NAME_get(H a) { return G<string>(a, "wave_id_NAME"); }
  public static void AIMonsterReset_NodeArgs_wave_id_NAME_set(H a, string b) { S(a, "wave_id_NAME", b); }
  public static int AIMonsterReset_NodeArgs_wave_id_get(H a) { return G<int>(a, "wave_id"); }
  public static void AIMonsterReset_NodeArgs_wave_id_set(H a, int b) { S(a, "wave_id", b); }
  public static void AIMonsterReset_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIMonsterReset_SWIGUpcast(P a) { return a; }
  public static bool AIMonsterReset_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIMonsterReset_Update(H a, H b) { return default(bool); }
  public static string AIMonsterReset_monster_uuid_comment__get() { return GS<string>("AIMonsterReset_monster_uuid_comment_"); }
  public static string AIMonsterReset_node_comment__get() { return GS<string>("AIMonsterReset_node_comment_"); }
  public static string AIMonsterReset_wave_id_comment__get() { return GS<string>("AIMonsterReset_wave_id_comment_"); }
  public static P AINewCooldownClean_Clone(H a) { return Copy(a, null); }
  public static bool AINewCooldownClean_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewCooldownClean_NodeArgs_cd_time_NAME_get(H a) { return G<string>(a, "cd_time_NAME"); }
  public static void AINewCooldownClean_NodeArgs_cd_time_NAME_set(H a, string b) { S(a, "cd_time_NAME", b); }
  public static float AINewCooldownClean_NodeArgs_cd_time_get(H a) { return G<float>(a, "cd_time"); }
  public static void AINewCooldownClean_NodeArgs_cd_time_set(H a, float b) { S(a, "cd_time", b); }
  public static string AINewCooldownClean_NodeArgs_last_check_time_NAME_get(H a) { return G<string>(a, "last_check_time_NAME"); }
  public static void AINewCooldownClean_NodeArgs_last_check_time_NAME_set(H a, string b) { S(a, "last_check_time_NAME", b); }
  public static float AINewCooldownClean_NodeArgs_last_check_time_get(H a) { return G<float>(a, "last_check_time"); }
  public static void AINewCooldownClean_NodeArgs_last_check_time_set(H a, float b) { S(a, "last_check_time", b); }
  public static void AINewCooldownClean_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewCooldownClean_SWIGUpcast(P a) { return a; }
  public static bool AINewCooldownClean_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AINewCooldownClean_cd_time_comment__get() { return GS<string>("AINewCooldownClean_cd_time_comment_"); }
  public static string AINewCooldownClean_last_check_time_comment__get() { return GS<string>("AINewCooldownClean_last_check_time_comment_"); }
  public static string AINewCooldownClean_node_comment__get() { return GS<string>("AINewCooldownClean_node_comment_"); }
  public static P AINewCooldown_Clone(H a) { return Copy(a, null); }
  public static bool AINewCooldown_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewCooldown_NodeArgs_cd_time_NAME_get(H a) { return G<string>(a, "cd_time_NAME"); }
  public static void AINewCooldown_NodeArgs_cd_time_NAME_set(H a, string b) { S(a, "cd_time_NAME", b); }
  public static float AINewCooldown_NodeArgs_cd_time_get(H a) { return G<float>(a, "cd_time"); }
  public static void AINewCooldown_NodeArgs_cd_time_set(H a, float b) { S(a, "cd_time", b); }
  public static string AINewCooldown_NodeArgs_last_check_time_NAME_get(H a) { return G<string>(a, "last_check_time_NAME"); }
  public static void AINewCooldown_NodeArgs_last_check_time_NAME_set(H a, string b) { S(a, "last_check_time_NAME", b); }
  public static float AINewCooldown_NodeArgs_last_check_time_get(H a) { return G<float>(a, "last_check_time"); }
  public static void AINewCooldown_NodeArgs_last_check_time_set(H a, float b) { S(a, "last_check_time", b); }
  public static void AINewCooldown_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewCooldown_SWIGUpcast(P a) { return a; }
  public static bool AINewCooldown_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AINewCooldown_cd_time_comment__get() { return GS<string>("AINewCooldown_cd_time_comment_"); }
  public static string AINewCooldown_last_check_time_comment__get() { return GS<string>("AINewCooldown_last_check_time_comment_"); }
  public static string AINewCooldown_node_comment__get() { return GS<string>("AINewCooldown_node_comment_"); }
  public static P AINewDoodad_Clone(H a) { return Copy(a, null); }
  public static bool AINewDoodad_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewDoodad_NodeArgs_buff_group_NAME_get(H a) { return G<string>(a, "buff_group_NAME"); }
  public static void AINewDoodad_NodeArgs_buff_group_NAME_set(H a, string b) { S(a, "buff_group_NAME", b); }
  public static int AINewDoodad_NodeArgs_buff_group_get(H a) { return G<int>(a, "buff_group"); }
  public static void AINewDoodad_NodeArgs_buff_group_set(H a, int b) { S(a, "buff_group", b); }
  public static string AINewDoodad_NodeArgs_continuetime_NAME_get(H a) { return G<string>(a, "continuetime_NAME"); }
  public static void AINewDoodad_NodeArgs_continuetime_NAME_set(H a, string b) { S(a, "continuetime_NAME", b); }
  public static int AINewDoodad_NodeArgs_continuetime_get(H a) { return G<int>(a, "continuetime"); }
  public static void AINewDoodad_NodeArgs_continuetime_set(H a, int b) { S(a, "continuetime", b); }
  public static string AINewDoodad_NodeArgs_doodadid_NAME_get(H a) { return G<string>(a, "doodadid_NAME"); }
  public static void AINewDoodad_NodeArgs_doodadid_NAME_set(H a, string b) { S(a, "doodadid_NAME", b); }
  public static int AINewDoodad_NodeArgs_doodadid_get(H a) { return G<int>(a, "doodadid"); }
  public static void AINewDoodad_NodeArgs_doodadid_set(H a, int b) { S(a, "doodadid", b); }
  public static string AINewDoodad_NodeArgs_is_random_NAME_get(H a) { return G<string>(a, "is_random_NAME"); }
  public static void AINewDoodad_NodeArgs_is_random_NAME_set(H a, string b) { S(a, "is_random_NAME", b); }
  public static bool AINewDoodad_NodeArgs_is_random_get(H a) { return G<bool>(a, "is_random"); }
  public static void AINewDoodad_NodeArgs_is_random_set(H a, bool b) { S(a, "is_random", b); }
  public static string AINewDoodad_NodeArgs_pos_NAME_get(H a) { return G<string>(a, "pos_NAME"); }
  public static void AINewDoodad_NodeArgs_pos_NAME_set(H a, string b) { S(a, "pos_NAME", b); }
  public static P AINewDoodad_NodeArgs_pos_get(H a) { return GV(a, "pos", "Vector3"); }
  public static void AINewDoodad_NodeArgs_pos_set(H a, H b) { SV(a, "pos", b); }
  public static string AINewDoodad_NodeArgs_random_list_NAME_get(H a) { return G<string>(a, "random_list_NAME"); }
  public static void AINewDoodad_NodeArgs_random_list_NAME_set(H a, string b) { S(a, "random_list_NAME", b); }
  public static P AINewDoodad_NodeArgs_random_list_get(H a) { return GV(a, "random_list", "StringVector"); }
  public static void AINewDoodad_NodeArgs_random_list_set(H a, H b) { SV(a, "random_list", b); }
  public static string AINewDoodad_NodeArgs_random_point_NAME_get(H a) { return G<string>(a, "random_point_NAME"); }
  public static void AINewDoodad_NodeArgs_random_point_NAME_set(H a, string b) { S(a, "random_point_NAME", b); }
  public static bool AINewDoodad_NodeArgs_random_point_get(H a) { return G<bool>(a, "random_point"); }
  public static void AINewDoodad_NodeArgs_random_point_set(H a, bool b) { S(a, "random_point", b); }
  public static void AINewDoodad_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewDoodad_SWIGUpcast(P a) { return a; }
  public static bool AINewDoodad_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewDoodad_Update(H a, H b) { return default(bool); }
  public static string AINewDoodad_buff_group_comment__get() { return GS<string>("AINewDoodad_buff_group_comment_"); }
  public static string AINewDoodad_continuetime_comment__get() { return GS<string>("AINewDoodad_continuetime_comment_"); }
  public static string AINewDoodad_doodadid_comment__get() { return GS<string>("AINewDoodad_doodadid_comment_"); }
  public static string AINewDoodad_is_random_comment__get() { return GS<string>("AINewDoodad_is_random_comment_"); }
  public static string AINewDoodad_node_comment__get() { return GS<string>("AINewDoodad_node_comment_"); }
  public static string AINewDoodad_pos_comment__get() { return GS<string>("AINewDoodad_pos_comment_"); }
  public static string AINewDoodad_random_list_comment__get() { return GS<string>("AINewDoodad_random_list_comment_"); }
  public static string AINewDoodad_random_point_comment__get() { return GS<string>("AINewDoodad_random_point_comment_"); }
  public static P AINewGroupFilterBuff_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFilterBuff_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFilterBuff_NodeArgs_buff_id_NAME_get(H a) { return G<string>(a, "buff_id_NAME"); }
  public static void AINewGroupFilterBuff_NodeArgs_buff_id_NAME_set(H a, string b) { S(a, "buff_id_NAME", b); }
  public static int AINewGroupFilterBuff_NodeArgs_buff_id_get(H a) { return G<int>(a, "buff_id"); }
  public static void AINewGroupFilterBuff_NodeArgs_buff_id_set(H a, int b) { S(a, "buff_id", b); }
  public static string AINewGroupFilterBuff_NodeArgs_has_or_not_NAME_get(H a) { return G<string>(a, "has_or_not_NAME"); }
  public static void AINewGroupFilterBuff_NodeArgs_has_or_not_NAME_set(H a, string b) { S(a, "has_or_not_NAME", b); }
  public static bool AINewGroupFilterBuff_NodeArgs_has_or_not_get(H a) { return G<bool>(a, "has_or_not"); }
  public static void AINewGroupFilterBuff_NodeArgs_has_or_not_set(H a, bool b) { S(a, "has_or_not", b); }
  public static string AINewGroupFilterBuff_NodeArgs_store_entitys_NAME_get(H a) { return G<string>(a, "store_entitys_NAME"); }
  public static void AINewGroupFilterBuff_NodeArgs_store_entitys_NAME_set(H a, string b) { S(a, "store_entitys_NAME", b); }
  public static P AINewGroupFilterBuff_NodeArgs_store_entitys_NONEDEFAULT_get(H a) { return GV(a, "store_entitys_NONEDEFAULT", "LongVector"); }
  public static void AINewGroupFilterBuff_NodeArgs_store_entitys_NONEDEFAULT_set(H a, H b) { SV(a, "store_entitys_NONEDEFAULT", b); }
  public static void AINewGroupFilterBuff_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFilterBuff_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFilterBuff_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupFilterBuff_Update(H a, H b) { return default(bool); }
  public static string AINewGroupFilterBuff_buff_id_comment__get() { return GS<string>("AINewGroupFilterBuff_buff_id_comment_"); }
  public static string AINewGroupFilterBuff_has_or_not_comment__get() { return GS<string>("AINewGroupFilterBuff_has_or_not_comment_"); }
  public static string AINewGroupFilterBuff_node_comment__get() { return GS<string>("AINewGroupFilterBuff_node_comment_"); }
  public static string AINewGroupFilterBuff_store_entitys_comment__get() { return GS<string>("AINewGroupFilterBuff_store_entitys_comment_"); }
  public static P AINewGroupFilterByObjectType_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFilterByObjectType_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFilterByObjectType_NodeArgs_object_type_NAME_get(H a) { return G<string>(a, "object_type_NAME"); }
  public static void AINewGroupFilterByObjectType_NodeArgs_object_type_NAME_set(H a, string b) { S(a, "object_type_NAME", b); }
  public static bool AINewGroupFilterByObjectType_NodeArgs_object_type_get(H a) { return G<bool>(a, "object_type"); }
  public static void AINewGroupFilterByObjectType_NodeArgs_object_type_set(H a, bool b) { S(a, "object_type", b); }
  public static string AINewGroupFilterByObjectType_NodeArgs_store_targets_NAME_get(H a) { return G<string>(a, "store_targets_NAME"); }
  public static void AINewGroupFilterByObjectType_NodeArgs_store_targets_NAME_set(H a, string b) { S(a, "store_targets_NAME", b); }
  public static P AINewGroupFilterByObjectType_NodeArgs_store_targets_NONEDEFAULT_get(H a) { return GV(a, "store_targets_NONEDEFAULT", "LongVector"); }
  public static void AINewGroupFilterByObjectType_NodeArgs_store_targets_NONEDEFAULT_set(H a, H b) { SV(a, "store_targets_NONEDEFAULT", b); }
  public static void AINewGroupFilterByObjectType_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFilterByObjectType_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFilterByObjectType_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupFilterByObjectType_Update(H a, H b) { return default(bool); }
  public static string AINewGroupFilterByObjectType_node_comment__get() { return GS<string>("AINewGroupFilterByObjectType_node_comment_"); }
  public static string AINewGroupFilterByObjectType_object_type_comment__get() { return GS<string>("AINewGroupFilterByObjectType_object_type_comment_"); }
  public static string AINewGroupFilterByObjectType_store_targets_comment__get() { return GS<string>("AINewGroupFilterByObjectType_store_targets_comment_"); }
  public static P AINewGroupFilterDistanceIncludeCollider_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFilterDistanceIncludeCollider_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFilterDistanceIncludeCollider_NodeArgs_enemy_friend_NAME_get(H a) { return G<string>(a, "enemy_friend_NAME"); }
  public static void AINewGroupFilterDistanceIncludeCollider_NodeArgs_enemy_friend_NAME_set(H a, string b) { S(a, "enemy_friend_NAME", b); }
  public static int AINewGroupFilterDistanceIncludeCollider_NodeArgs_enemy_friend_get(H a) { return G<int>(a, "enemy_friend"); }
  public static void AINewGroupFilterDistanceIncludeCollider_NodeArgs_enemy_friend_set(H a, int b) { S(a, "enemy_friend", b); }
  public static string AINewGroupFilterDistanceIncludeCollider_NodeArgs_far_distance_NAME_get(H a) { return G<string>(a, "far_distance_NAME"); }
  public static void AINewGroupFilterDistanceIncludeCollider_NodeArgs_far_distance_NAME_set(H a, string b) { S(a, "far_distance_NAME", b); }
  public static float AINewGroupFilterDistanceIncludeCollider_NodeArgs_far_distance_get(H a) { return G<float>(a, "far_distance"); }
  public static void AINewGroupFilterDistanceIncludeCollider_NodeArgs_far_distance_set(H a, float b) { S(a, "far_distance", b); }
  public static string AINewGroupFilterDistanceIncludeCollider_NodeArgs_short_distance_NAME_get(H a) { return G<string>(a, "short_distance_NAME"); }
  public static void AINewGroupFilterDistanceIncludeCollider_NodeArgs_short_distance_NAME_set(H a, string b) { S(a, "short_distance_NAME", b); }
  public static float AINewGroupFilterDistanceIncludeCollider_NodeArgs_short_distance_get(H a) { return G<float>(a, "short_distance"); }
  public static void AINewGroupFilterDistanceIncludeCollider_NodeArgs_short_distance_set(H a, float b) { S(a, "short_distance", b); }
  public static string AINewGroupFilterDistanceIncludeCollider_NodeArgs_store_entitys_NAME_get(H a) { return G<string>(a, "store_entitys_NAME"); }
  public static void AINewGroupFilterDistanceIncludeCollider_NodeArgs_store_entitys_NAME_set(H a, string b) { S(a, "store_entitys_NAME", b); }
  public static P AINewGroupFilterDistanceIncludeCollider_NodeArgs_store_entitys_NONEDEFAULT_get(H a) { return GV(a, "store_entitys_NONEDEFAULT", "LongVector"); }
  public static void AINewGroupFilterDistanceIncludeCollider_NodeArgs_store_entitys_NONEDEFAULT_set(H a, H b) { SV(a, "store_entitys_NONEDEFAULT", b); }
  public static void AINewGroupFilterDistanceIncludeCollider_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFilterDistanceIncludeCollider_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFilterDistanceIncludeCollider_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupFilterDistanceIncludeCollider_Update(H a, H b) { return default(bool); }
  public static string AINewGroupFilterDistanceIncludeCollider_enemy_friend_comment__get() { return GS<string>("AINewGroupFilterDistanceIncludeCollider_enemy_friend_comment_"); }
  public static string AINewGroupFilterDistanceIncludeCollider_far_distance_comment__get() { return GS<string>("AINewGroupFilterDistanceIncludeCollider_far_distance_comment_"); }
  public static string AINewGroupFilterDistanceIncludeCollider_node_comment__get() { return GS<string>("AINewGroupFilterDistanceIncludeCollider_node_comment_"); }
  public static string AINewGroupFilterDistanceIncludeCollider_short_distance_comment__get() { return GS<string>("AINewGroupFilterDistanceIncludeCollider_short_distance_comment_"); }
  public static string AINewGroupFilterDistanceIncludeCollider_store_entitys_comment__get() { return GS<string>("AINewGroupFilterDistanceIncludeCollider_store_entitys_comment_"); }
  public static P AINewGroupFilterDistance_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFilterDistance_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFilterDistance_NodeArgs_enemy_friend_NAME_get(H a) { return G<string>(a, "enemy_friend_NAME"); }
  public static void AINewGroupFilterDistance_NodeArgs_enemy_friend_NAME_set(H a, string b) { S(a, "enemy_friend_NAME", b); }
  public static int AINewGroupFilterDistance_NodeArgs_enemy_friend_get(H a) { return G<int>(a, "enemy_friend"); }
  public static void AINewGroupFilterDistance_NodeArgs_enemy_friend_set(H a, int b) { S(a, "enemy_friend", b); }
  public static string AINewGroupFilterDistance_NodeArgs_far_distance_NAME_get(H a) { return G<string>(a, "far_distance_NAME"); }
  public static void AINewGroupFilterDistance_NodeArgs_far_distance_NAME_set(H a, string b) { S(a, "far_distance_NAME", b); }
  public static float AINewGroupFilterDistance_NodeArgs_far_distance_get(H a) { return G<float>(a, "far_distance"); }
  public static void AINewGroupFilterDistance_NodeArgs_far_distance_set(H a, float b) { S(a, "far_distance", b); }
  public static string AINewGroupFilterDistance_NodeArgs_short_distance_NAME_get(H a) { return G<string>(a, "short_distance_NAME"); }
  public static void AINewGroupFilterDistance_NodeArgs_short_distance_NAME_set(H a, string b) { S(a, "short_distance_NAME", b); }
  public static float AINewGroupFilterDistance_NodeArgs_short_distance_get(H a) { return G<float>(a, "short_distance"); }
  public static void AINewGroupFilterDistance_NodeArgs_short_distance_set(H a, float b) { S(a, "short_distance", b); }
  public static string AINewGroupFilterDistance_NodeArgs_store_entitys_NAME_get(H a) { return G<string>(a, "store_entitys_NAME"); }
  public static void AINewGroupFilterDistance_NodeArgs_store_entitys_NAME_set(H a, string b) { S(a, "store_entitys_NAME", b); }
  public static P AINewGroupFilterDistance_NodeArgs_store_entitys_NONEDEFAULT_get(H a) { return GV(a, "store_entitys_NONEDEFAULT", "LongVector"); }
  public static void AINewGroupFilterDistance_NodeArgs_store_entitys_NONEDEFAULT_set(H a, H b) { SV(a, "store_entitys_NONEDEFAULT", b); }
  public static void AINewGroupFilterDistance_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFilterDistance_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFilterDistance_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupFilterDistance_Update(H a, H b) { return default(bool); }
  public static string AINewGroupFilterDistance_enemy_friend_comment__get() { return GS<string>("AINewGroupFilterDistance_enemy_friend_comment_"); }
  public static string AINewGroupFilterDistance_far_distance_comment__get() { return GS<string>("AINewGroupFilterDistance_far_distance_comment_"); }
  public static string AINewGroupFilterDistance_node_comment__get() { return GS<string>("AINewGroupFilterDistance_node_comment_"); }
  public static string AINewGroupFilterDistance_short_distance_comment__get() { return GS<string>("AINewGroupFilterDistance_short_distance_comment_"); }
  public static string AINewGroupFilterDistance_store_entitys_comment__get() { return GS<string>("AINewGroupFilterDistance_store_entitys_comment_"); }
  public static P AINewGroupFilterHP_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFilterHP_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFilterHP_NodeArgs_input_value_NAME_get(H a) { return G<string>(a, "input_value_NAME"); }
  public static void AINewGroupFilterHP_NodeArgs_input_value_NAME_set(H a, string b) { S(a, "input_value_NAME", b); }
  public static int AINewGroupFilterHP_NodeArgs_input_value_get(H a) { return G<int>(a, "input_value"); }
  public static void AINewGroupFilterHP_NodeArgs_input_value_set(H a, int b) { S(a, "input_value", b); }
  public static string AINewGroupFilterHP_NodeArgs_is_min_NAME_get(H a) { return G<string>(a, "is_min_NAME"); }
  public static void AINewGroupFilterHP_NodeArgs_is_min_NAME_set(H a, string b) { S(a, "is_min_NAME", b); }
  public static bool AINewGroupFilterHP_NodeArgs_is_min_get(H a) { return G<bool>(a, "is_min"); }
  public static void AINewGroupFilterHP_NodeArgs_is_min_set(H a, bool b) { S(a, "is_min", b); }
  public static string AINewGroupFilterHP_NodeArgs_operation_NAME_get(H a) { return G<string>(a, "operation_NAME"); }
  public static void AINewGroupFilterHP_NodeArgs_operation_NAME_set(H a, string b) { S(a, "operation_NAME", b); }
  public static int AINewGroupFilterHP_NodeArgs_operation_get(H a) { return G<int>(a, "operation"); }
  public static void AINewGroupFilterHP_NodeArgs_operation_set(H a, int b) { S(a, "operation", b); }
  public static string AINewGroupFilterHP_NodeArgs_percent_or_number_NAME_get(H a) { return G<string>(a, "percent_or_number_NAME"); }
  public static void AINewGroupFilterHP_NodeArgs_percent_or_number_NAME_set(H a, string b) { S(a, "percent_or_number_NAME", b); }
  public static bool AINewGroupFilterHP_NodeArgs_percent_or_number_get(H a) { return G<bool>(a, "percent_or_number"); }
  public static void AINewGroupFilterHP_NodeArgs_percent_or_number_set(H a, bool b) { S(a, "percent_or_number", b); }
  public static string AINewGroupFilterHP_NodeArgs_store_entitys_NAME_get(H a) { return G<string>(a, "store_entitys_NAME"); }
  public static void AINewGroupFilterHP_NodeArgs_store_entitys_NAME_set(H a, string b) { S(a, "store_entitys_NAME", b); }
  public static P AINewGroupFilterHP_NodeArgs_store_entitys_NONEDEFAULT_get(H a) { return GV(a, "store_entitys_NONEDEFAULT", "LongVector"); }
  public static void AINewGroupFilterHP_NodeArgs_store_entitys_NONEDEFAULT_set(H a, H b) { SV(a, "store_entitys_NONEDEFAULT", b); }
  public static void AINewGroupFilterHP_QueryCmpTypeAttribute(H a, H b, H c) { }
  public static void AINewGroupFilterHP_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFilterHP_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFilterHP_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupFilterHP_Update(H a, H b) { return default(bool); }
  public static string AINewGroupFilterHP_input_value_comment__get() { return GS<string>("AINewGroupFilterHP_input_value_comment_"); }
  public static string AINewGroupFilterHP_is_min_comment__get() { return GS<string>("AINewGroupFilterHP_is_min_comment_"); }
  public static string AINewGroupFilterHP_node_comment__get() { return GS<string>("AINewGroupFilterHP_node_comment_"); }
  public static string AINewGroupFilterHP_operation_comment__get() { return GS<string>("AINewGroupFilterHP_operation_comment_"); }
  public static string AINewGroupFilterHP_percent_or_number_comment__get() { return GS<string>("AINewGroupFilterHP_percent_or_number_comment_"); }
  public static string AINewGroupFilterHP_store_entitys_comment__get() { return GS<string>("AINewGroupFilterHP_store_entitys_comment_"); }
  public static P AINewGroupFilterProfession_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFilterProfession_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFilterProfession_NodeArgs_is_select_NAME_get(H a) { return G<string>(a, "is_select_NAME"); }
  public static void AINewGroupFilterProfession_NodeArgs_is_select_NAME_set(H a, string b) { S(a, "is_select_NAME", b); }
  public static bool AINewGroupFilterProfession_NodeArgs_is_select_get(H a) { return G<bool>(a, "is_select"); }
  public static void AINewGroupFilterProfession_NodeArgs_is_select_set(H a, bool b) { S(a, "is_select", b); }
  public static string AINewGroupFilterProfession_NodeArgs_is_try_other_profession_NAME_get(H a) { return G<string>(a, "is_try_other_profession_NAME"); }
  public static void AINewGroupFilterProfession_NodeArgs_is_try_other_profession_NAME_set(H a, string b) { S(a, "is_try_other_profession_NAME", b); }
  public static bool AINewGroupFilterProfession_NodeArgs_is_try_other_profession_get(H a) { return G<bool>(a, "is_try_other_profession"); }
  public static void AINewGroupFilterProfession_NodeArgs_is_try_other_profession_set(H a, bool b) { S(a, "is_try_other_profession", b); }
  public static string AINewGroupFilterProfession_NodeArgs_profession_id_list_NAME_get(H a) { return G<string>(a, "profession_id_list_NAME"); }
  public static void AINewGroupFilterProfession_NodeArgs_profession_id_list_NAME_set(H a, string b) { S(a, "profession_id_list_NAME", b); }
  public static string AINewGroupFilterProfession_NodeArgs_profession_id_list_get(H a) { return G<string>(a, "profession_id_list"); }
  public static void AINewGroupFilterProfession_NodeArgs_profession_id_list_set(H a, string b) { S(a, "profession_id_list", b); }
  public static string AINewGroupFilterProfession_NodeArgs_store_entitys_NAME_get(H a) { return G<string>(a, "store_entitys_NAME"); }
  public static void AINewGroupFilterProfession_NodeArgs_store_entitys_NAME_set(H a, string b) { S(a, "store_entitys_NAME", b); }
  public static P AINewGroupFilterProfession_NodeArgs_store_entitys_NONEDEFAULT_get(H a) { return GV(a, "store_entitys_NONEDEFAULT", "LongVector"); }
  public static void AINewGroupFilterProfession_NodeArgs_store_entitys_NONEDEFAULT_set(H a, H b) { SV(a, "store_entitys_NONEDEFAULT", b); }
  public static void AINewGroupFilterProfession_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFilterProfession_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFilterProfession_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupFilterProfession_Update(H a, H b) { return default(bool); }
  public static string AINewGroupFilterProfession_is_select_comment__get() { return GS<string>("AINewGroupFilterProfession_is_select_comment_"); }
  public static string AINewGroupFilterProfession_is_try_other_profession_comment__get() { return GS<string>("AINewGroupFilterProfession_is_try_other_profession_comment_"); }
  public static string AINewGroupFilterProfession_node_comment__get() { return GS<string>("AINewGroupFilterProfession_node_comment_"); }
  public static string AINewGroupFilterProfession_profession_id_list_comment__get() { return GS<string>("AINewGroupFilterProfession_profession_id_list_comment_"); }
  public static string AINewGroupFilterProfession_store_entitys_comment__get() { return GS<string>("AINewGroupFilterProfession_store_entitys_comment_"); }
  public static P AINewGroupFilterVector_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFilterVector_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFilterVector_NodeArgs_angle_NAME_get(H a) { return G<string>(a, "angle_NAME"); }
  public static void AINewGroupFilterVector_NodeArgs_angle_NAME_set(H a, string b) { S(a, "angle_NAME", b); }
  public static float AINewGroupFilterVector_NodeArgs_angle_get(H a) { return G<float>(a, "angle"); }
  public static void AINewGroupFilterVector_NodeArgs_angle_set(H a, float b) { S(a, "angle", b); }
  public static string AINewGroupFilterVector_NodeArgs_store_entitys_NAME_get(H a) { return G<string>(a, "store_entitys_NAME"); }
  public static void AINewGroupFilterVector_NodeArgs_store_entitys_NAME_set(H a, string b) { S(a, "store_entitys_NAME", b); }
  public static P AINewGroupFilterVector_NodeArgs_store_entitys_get(H a) { return GV(a, "store_entitys", "StringVector"); }
  public static void AINewGroupFilterVector_NodeArgs_store_entitys_set(H a, H b) { SV(a, "store_entitys", b); }
  public static int AINewGroupFilterVector_NodeArgs_vector1_type_get(H a) { return G<int>(a, "vector1_type"); }
  public static void AINewGroupFilterVector_NodeArgs_vector1_type_set(H a, int b) { S(a, "vector1_type", b); }
  public static int AINewGroupFilterVector_NodeArgs_vector2_type_get(H a) { return G<int>(a, "vector2_type"); }
  public static void AINewGroupFilterVector_NodeArgs_vector2_type_set(H a, int b) { S(a, "vector2_type", b); }
  public static void AINewGroupFilterVector_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFilterVector_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFilterVector_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupFilterVector_Update(H a, H b) { return default(bool); }
  public static string AINewGroupFilterVector_angle_comment__get() { return GS<string>("AINewGroupFilterVector_angle_comment_"); }
  public static string AINewGroupFilterVector_node_comment__get() { return GS<string>("AINewGroupFilterVector_node_comment_"); }
  public static string AINewGroupFilterVector_store_entitys_comment__get() { return GS<string>("AINewGroupFilterVector_store_entitys_comment_"); }
  public static string AINewGroupFilterVector_vector1_type_comment__get() { return GS<string>("AINewGroupFilterVector_vector1_type_comment_"); }
  public static string AINewGroupFilterVector_vector2_type_comment__get() { return GS<string>("AINewGroupFilterVector_vector2_type_comment_"); }
  public static P AINewGroupFindByCamp_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFindByCamp_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFindByCamp_NodeArgs_friend_enemy_NAME_get(H a) { return G<string>(a, "friend_enemy_NAME"); }
  public static void AINewGroupFindByCamp_NodeArgs_friend_enemy_NAME_set(H a, string b) { S(a, "friend_enemy_NAME", b); }
  public static bool AINewGroupFindByCamp_NodeArgs_friend_enemy_get(H a) { return G<bool>(a, "friend_enemy"); }
  public static void AINewGroupFindByCamp_NodeArgs_friend_enemy_set(H a, bool b) { S(a, "friend_enemy", b); }
  public static string AINewGroupFindByCamp_NodeArgs_store_entitys_NAME_get(H a) { return G<string>(a, "store_entitys_NAME"); }
  public static void AINewGroupFindByCamp_NodeArgs_store_entitys_NAME_set(H a, string b) { S(a, "store_entitys_NAME", b); }
  public static P AINewGroupFindByCamp_NodeArgs_store_entitys_NONEDEFAULT_get(H a) { return GV(a, "store_entitys_NONEDEFAULT", "LongVector"); }
  public static void AINewGroupFindByCamp_NodeArgs_store_entitys_NONEDEFAULT_set(H a, H b) { SV(a, "store_entitys_NONEDEFAULT", b); }
  public static void AINewGroupFindByCamp_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFindByCamp_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFindByCamp_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupFindByCamp_Update(H a, H b) { return default(bool); }
  public static string AINewGroupFindByCamp_friend_enemy_comment__get() { return GS<string>("AINewGroupFindByCamp_friend_enemy_comment_"); }
  public static string AINewGroupFindByCamp_node_comment__get() { return GS<string>("AINewGroupFindByCamp_node_comment_"); }
  public static string AINewGroupFindByCamp_store_entitys_comment__get() { return GS<string>("AINewGroupFindByCamp_store_entitys_comment_"); }
  public static P AINewGroupFindByEntityType_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFindByEntityType_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFindByEntityType_NodeArgs_angle_NAME_get(H a) { return G<string>(a, "angle_NAME"); }
  public static void AINewGroupFindByEntityType_NodeArgs_angle_NAME_set(H a, string b) { S(a, "angle_NAME", b); }
  public static float AINewGroupFindByEntityType_NodeArgs_angle_get(H a) { return G<float>(a, "angle"); }
  public static void AINewGroupFindByEntityType_NodeArgs_angle_set(H a, float b) { S(a, "angle", b); }
  public static string AINewGroupFindByEntityType_NodeArgs_distance_long_NAME_get(H a) { return G<string>(a, "distance_long_NAME"); }
  public static void AINewGroupFindByEntityType_NodeArgs_distance_long_NAME_set(H a, string b) { S(a, "distance_long_NAME", b); }
  public static float AINewGroupFindByEntityType_NodeArgs_distance_long_get(H a) { return G<float>(a, "distance_long"); }
  public static void AINewGroupFindByEntityType_NodeArgs_distance_long_set(H a, float b) { S(a, "distance_long", b); }
  public static string AINewGroupFindByEntityType_NodeArgs_distance_short_NAME_get(H a) { return G<string>(a, "distance_short_NAME"); }
  public static void AINewGroupFindByEntityType_NodeArgs_distance_short_NAME_set(H a, string b) { S(a, "distance_short_NAME", b); }
  public static float AINewGroupFindByEntityType_NodeArgs_distance_short_get(H a) { return G<float>(a, "distance_short"); }
  public static void AINewGroupFindByEntityType_NodeArgs_distance_short_set(H a, float b) { S(a, "distance_short", b); }
  public static string AINewGroupFindByEntityType_NodeArgs_entity_type_NAME_get(H a) { return G<string>(a, "entity_type_NAME"); }
  public static void AINewGroupFindByEntityType_NodeArgs_entity_type_NAME_set(H a, string b) { S(a, "entity_type_NAME", b); }
  public static int AINewGroupFindByEntityType_NodeArgs_entity_type_get(H a) { return G<int>(a, "entity_type"); }
  public static void AINewGroupFindByEntityType_NodeArgs_entity_type_set(H a, int b) { S(a, "entity_type", b); }
  public static string AINewGroupFindByEntityType_NodeArgs_store_entitys_NAME_get(H a) { return G<string>(a, "store_entitys_NAME"); }
  public static void AINewGroupFindByEntityType_NodeArgs_store_entitys_NAME_set(H a, string b) { S(a, "store_entitys_NAME", b); }
  public static P AINewGroupFindByEntityType_NodeArgs_store_entitys_NONEDEFAULT_get(H a) { return GV(a, "store_entitys_NONEDEFAULT", "LongVector"); }
  public static void AINewGroupFindByEntityType_NodeArgs_store_entitys_NONEDEFAULT_set(H a, H b) { SV(a, "store_entitys_NONEDEFAULT", b); }
  public static void AINewGroupFindByEntityType_QueryEntityTypeAttribute(H a, H b, H c) { }
  public static void AINewGroupFindByEntityType_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFindByEntityType_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFindByEntityType_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupFindByEntityType_Update(H a, H b) { return default(bool); }
  public static string AINewGroupFindByEntityType_angle_comment__get() { return GS<string>("AINewGroupFindByEntityType_angle_comment_"); }
  public static string AINewGroupFindByEntityType_distance_long_comment__get() { return GS<string>("AINewGroupFindByEntityType_distance_long_comment_"); }
  public static string AINewGroupFindByEntityType_distance_short_comment__get() { return GS<string>("AINewGroupFindByEntityType_distance_short_comment_"); }
  public static string AINewGroupFindByEntityType_entity_type_comment__get() { return GS<string>("AINewGroupFindByEntityType_entity_type_comment_"); }
  public static string AINewGroupFindByEntityType_node_comment__get() { return GS<string>("AINewGroupFindByEntityType_node_comment_"); }
  public static string AINewGroupFindByEntityType_store_entitys_comment__get() { return GS<string>("AINewGroupFindByEntityType_store_entitys_comment_"); }
  public static P AINewGroupFindByMonsterType_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFindByMonsterType_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFindByMonsterType_NodeArgs_store_uuids_NAME_get(H a) { return G<string>(a, "store_uuids_NAME"); }
  public static void AINewGroupFindByMonsterType_NodeArgs_store_uuids_NAME_set(H a, string b) { S(a, "store_uuids_NAME", b); }
  public static P AINewGroupFindByMonsterType_NodeArgs_store_uuids_get(H a) { return GV(a, "store_uuids", "LongVector"); }
  public static void AINewGroupFindByMonsterType_NodeArgs_store_uuids_set(H a, H b) { SV(a, "store_uuids", b); }
  public static string AINewGroupFindByMonsterType_NodeArgs_unit_type_NAME_get(H a) { return G<string>(a, "unit_type_NAME"); }
  public static void AINewGroupFindByMonsterType_NodeArgs_unit_type_NAME_set(H a, string b) { S(a, "unit_type_NAME", b); }
  public static int AINewGroupFindByMonsterType_NodeArgs_unit_type_get(H a) { return G<int>(a, "unit_type"); }
  public static void AINewGroupFindByMonsterType_NodeArgs_unit_type_set(H a, int b) { S(a, "unit_type", b); }
  public static void AINewGroupFindByMonsterType_QueryUnitTypeAttribute(H a, H b, H c) { }
  public static void AINewGroupFindByMonsterType_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFindByMonsterType_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFindByMonsterType_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupFindByMonsterType_Update(H a, H b) { return default(bool); }
  public static string AINewGroupFindByMonsterType_node_comment__get() { return GS<string>("AINewGroupFindByMonsterType_node_comment_"); }
  public static string AINewGroupFindByMonsterType_store_uuids_comment__get() { return GS<string>("AINewGroupFindByMonsterType_store_uuids_comment_"); }
  public static string AINewGroupFindByMonsterType_unit_type_comment__get() { return GS<string>("AINewGroupFindByMonsterType_unit_type_comment_"); }
  public static P AINewGroupFindByNpcID_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFindByNpcID_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFindByNpcID_NPCID_comment__get() { return GS<string>("AINewGroupFindByNpcID_NPCID_comment_"); }
  public static string AINewGroupFindByNpcID_NodeArgs_NPCID_NAME_get(H a) { return G<string>(a, "NPCID_NAME"); }
  public static void AINewGroupFindByNpcID_NodeArgs_NPCID_NAME_set(H a, string b) { S(a, "NPCID_NAME", b); }
  public static int AINewGroupFindByNpcID_NodeArgs_NPCID_get(H a) { return G<int>(a, "NPCID"); }
  public static void AINewGroupFindByNpcID_NodeArgs_NPCID_set(H a, int b) { S(a, "NPCID", b); }
  public static string AINewGroupFindByNpcID_NodeArgs_Store_NAME_get(H a) { return G<string>(a, "Store_NAME"); }
  public static void AINewGroupFindByNpcID_NodeArgs_Store_NAME_set(H a, string b) { S(a, "Store_NAME", b); }
  public static P AINewGroupFindByNpcID_NodeArgs_Store_get(H a) { return GV(a, "Store", "LongVector"); }
  public static void AINewGroupFindByNpcID_NodeArgs_Store_set(H a, H b) { SV(a, "Store", b); }
  public static void AINewGroupFindByNpcID_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFindByNpcID_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFindByNpcID_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AINewGroupFindByNpcID_Store_comment__get() { return GS<string>("AINewGroupFindByNpcID_Store_comment_"); }
  public static bool AINewGroupFindByNpcID_Update(H a, H b) { return default(bool); }
  public static string AINewGroupFindByNpcID_node_comment__get() { return GS<string>("AINewGroupFindByNpcID_node_comment_"); }
  public static P AINewGroupFindByWave_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFindByWave_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFindByWave_NodeArgs_store_entitys_NAME_get(H a) { return G<string>(a, "store_entitys_NAME"); }
  public static void AINewGroupFindByWave_NodeArgs_store_entitys_NAME_set(H a, string b) { S(a, "store_entitys_NAME", b); }
  public static P AINewGroupFindByWave_NodeArgs_store_entitys_NONEDEFAULT_get(H a) { return GV(a, "store_entitys_NONEDEFAULT", "LongVector"); }
  public static void AINewGroupFindByWave_NodeArgs_store_entitys_NONEDEFAULT_set(H a, H b) { SV(a, "store_entitys_NONEDEFAULT", b); }
  public static string AINewGroupFindByWave_NodeArgs_wave_ids_NAME_get(H a) { return G<string>(a, "wave_ids_NAME"); }
  public static void AINewGroupFindByWave_NodeArgs_wave_ids_NAME_set(H a, string b) { S(a, "wave_ids_NAME", b); }
  public static P AINewGroupFindByWave_NodeArgs_wave_ids_get(H a) { return GV(a, "wave_ids", "IntVector"); }
  public static void AINewGroupFindByWave_NodeArgs_wave_ids_set(H a, H b) { SV(a, "wave_ids", b); }
  public static void AINewGroupFindByWave_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFindByWave_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFindByWave_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupFindByWave_Update(H a, H b) { return default(bool); }
  public static string AINewGroupFindByWave_node_comment__get() { return GS<string>("AINewGroupFindByWave_node_comment_"); }
  public static string AINewGroupFindByWave_store_entitys_comment__get() { return GS<string>("AINewGroupFindByWave_store_entitys_comment_"); }
  public static string AINewGroupFindByWave_wave_id_list_comment__get() { return GS<string>("AINewGroupFindByWave_wave_id_list_comment_"); }
  public static P AINewGroupFindDistance_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFindDistance_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFindDistance_NodeArgs_far_len_NAME_get(H a) { return G<string>(a, "far_len_NAME"); }
  public static void AINewGroupFindDistance_NodeArgs_far_len_NAME_set(H a, string b) { S(a, "far_len_NAME", b); }
  public static float AINewGroupFindDistance_NodeArgs_far_len_get(H a) { return G<float>(a, "far_len"); }
  public static void AINewGroupFindDistance_NodeArgs_far_len_set(H a, float b) { S(a, "far_len", b); }
  public static string AINewGroupFindDistance_NodeArgs_near_len_NAME_get(H a) { return G<string>(a, "near_len_NAME"); }
  public static void AINewGroupFindDistance_NodeArgs_near_len_NAME_set(H a, string b) { S(a, "near_len_NAME", b); }
  public static float AINewGroupFindDistance_NodeArgs_near_len_get(H a) { return G<float>(a, "near_len"); }
  public static void AINewGroupFindDistance_NodeArgs_near_len_set(H a, float b) { S(a, "near_len", b); }
  public static string AINewGroupFindDistance_NodeArgs_store_entitys_NAME_get(H a) { return G<string>(a, "store_entitys_NAME"); }
  public static void AINewGroupFindDistance_NodeArgs_store_entitys_NAME_set(H a, string b) { S(a, "store_entitys_NAME", b); }
  public static P AINewGroupFindDistance_NodeArgs_store_entitys_NONEDEFAULT_get(H a) { return GV(a, "store_entitys_NONEDEFAULT", "LongVector"); }
  public static void AINewGroupFindDistance_NodeArgs_store_entitys_NONEDEFAULT_set(H a, H b) { SV(a, "store_entitys_NONEDEFAULT", b); }
  public static void AINewGroupFindDistance_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFindDistance_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFindDistance_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupFindDistance_Update(H a, H b) { return default(bool); }
  public static string AINewGroupFindDistance_far_len_comment__get() { return GS<string>("AINewGroupFindDistance_far_len_comment_"); }
  public static string AINewGroupFindDistance_near_len_comment__get() { return GS<string>("AINewGroupFindDistance_near_len_comment_"); }
  public static string AINewGroupFindDistance_node_comment__get() { return GS<string>("AINewGroupFindDistance_node_comment_"); }
  public static string AINewGroupFindDistance_store_entitys_comment__get() { return GS<string>("AINewGroupFindDistance_store_entitys_comment_"); }
  public static P AINewGroupFindEnd_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFindEnd_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFindEnd_NodeArgs_maxnum_NAME_get(H a) { return G<string>(a, "maxnum_NAME"); }
  public static void AINewGroupFindEnd_NodeArgs_maxnum_NAME_set(H a, string b) { S(a, "maxnum_NAME", b); }
  public static int AINewGroupFindEnd_NodeArgs_maxnum_get(H a) { return G<int>(a, "maxnum"); }
  public static void AINewGroupFindEnd_NodeArgs_maxnum_set(H a, int b) { S(a, "maxnum", b); }
  public static string AINewGroupFindEnd_NodeArgs_random_NAME_get(H a) { return G<string>(a, "random_NAME"); }
  public static void AINewGroupFindEnd_NodeArgs_random_NAME_set(H a, string b) { S(a, "random_NAME", b); }
  public static int AINewGroupFindEnd_NodeArgs_random_get(H a) { return G<int>(a, "random"); }
  public static void AINewGroupFindEnd_NodeArgs_random_set(H a, int b) { S(a, "random", b); }
  public static string AINewGroupFindEnd_NodeArgs_store_entitys_NAME_get(H a) { return G<string>(a, "store_entitys_NAME"); }
  public static void AINewGroupFindEnd_NodeArgs_store_entitys_NAME_set(H a, string b) { S(a, "store_entitys_NAME", b); }
  public static P AINewGroupFindEnd_NodeArgs_store_entitys_NONEDEFAULT_get(H a) { return GV(a, "store_entitys_NONEDEFAULT", "LongVector"); }
  public static void AINewGroupFindEnd_NodeArgs_store_entitys_NONEDEFAULT_set(H a, H b) { SV(a, "store_entitys_NONEDEFAULT", b); }
  public static string AINewGroupFindEnd_NodeArgs_store_uuid_NAME_get(H a) { return G<string>(a, "store_uuid_NAME"); }
  public static void AINewGroupFindEnd_NodeArgs_store_uuid_NAME_set(H a, string b) { S(a, "store_uuid_NAME", b); }
  public static long AINewGroupFindEnd_NodeArgs_store_uuid_NONEDEFAULT_get(H a) { return G<long>(a, "store_uuid_NONEDEFAULT"); }
  public static void AINewGroupFindEnd_NodeArgs_store_uuid_NONEDEFAULT_set(H a, long b) { S(a, "store_uuid_NONEDEFAULT", b); }
  public static void AINewGroupFindEnd_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFindEnd_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFindEnd_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AINewGroupFindEnd_maxnum_comment__get() { return GS<string>("AINewGroupFindEnd_maxnum_comment_"); }
  public static string AINewGroupFindEnd_node_comment__get() { return GS<string>("AINewGroupFindEnd_node_comment_"); }
  public static string AINewGroupFindEnd_random_comment__get() { return GS<string>("AINewGroupFindEnd_random_comment_"); }
  public static string AINewGroupFindEnd_store_entitys_comment__get() { return GS<string>("AINewGroupFindEnd_store_entitys_comment_"); }
  public static string AINewGroupFindEnd_store_uuid_comment__get() { return GS<string>("AINewGroupFindEnd_store_uuid_comment_"); }
  public static P AINewGroupFindEntityId_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFindEntityId_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFindEntityId_NodeArgs_angle_NAME_get(H a) { return G<string>(a, "angle_NAME"); }
  public static void AINewGroupFindEntityId_NodeArgs_angle_NAME_set(H a, string b) { S(a, "angle_NAME", b); }
  public static float AINewGroupFindEntityId_NodeArgs_angle_get(H a) { return G<float>(a, "angle"); }
  public static void AINewGroupFindEntityId_NodeArgs_angle_set(H a, float b) { S(a, "angle", b); }
  public static string AINewGroupFindEntityId_NodeArgs_distance_long_NAME_get(H a) { return G<string>(a, "distance_long_NAME"); }
  public static void AINewGroupFindEntityId_NodeArgs_distance_long_NAME_set(H a, string b) { S(a, "distance_long_NAME", b); }
  public static float AINewGroupFindEntityId_NodeArgs_distance_long_get(H a) { return G<float>(a, "distance_long"); }
  public static void AINewGroupFindEntityId_NodeArgs_distance_long_set(H a, float b) { S(a, "distance_long", b); }
  public static string AINewGroupFindEntityId_NodeArgs_distance_short_NAME_get(H a) { return G<string>(a, "distance_short_NAME"); }
  public static void AINewGroupFindEntityId_NodeArgs_distance_short_NAME_set(H a, string b) { S(a, "distance_short_NAME", b); }
  public static float AINewGroupFindEntityId_NodeArgs_distance_short_get(H a) { return G<float>(a, "distance_short"); }
  public static void AINewGroupFindEntityId_NodeArgs_distance_short_set(H a, float b) { S(a, "distance_short", b); }
  public static string AINewGroupFindEntityId_NodeArgs_monster_table_id_NAME_get(H a) { return G<string>(a, "monster_table_id_NAME"); }
  public static void AINewGroupFindEntityId_NodeArgs_monster_table_id_NAME_set(H a, string b) { S(a, "monster_table_id_NAME", b); }
  public static int AINewGroupFindEntityId_NodeArgs_monster_table_id_get(H a) { return G<int>(a, "monster_table_id"); }
  public static void AINewGroupFindEntityId_NodeArgs_monster_table_id_set(H a, int b) { S(a, "monster_table_id", b); }
  public static string AINewGroupFindEntityId_NodeArgs_store_entitys_NAME_get(H a) { return G<string>(a, "store_entitys_NAME"); }
  public static void AINewGroupFindEntityId_NodeArgs_store_entitys_NAME_set(H a, string b) { S(a, "store_entitys_NAME", b); }
  public static P AINewGroupFindEntityId_NodeArgs_store_entitys_NONEDEFAULT_get(H a) { return GV(a, "store_entitys_NONEDEFAULT", "LongVector"); }
  public static void AINewGroupFindEntityId_NodeArgs_store_entitys_NONEDEFAULT_set(H a, H b) { SV(a, "store_entitys_NONEDEFAULT", b); }
  public static void AINewGroupFindEntityId_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFindEntityId_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFindEntityId_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupFindEntityId_Update(H a, H b) { return default(bool); }
  public static string AINewGroupFindEntityId_angle_comment__get() { return GS<string>("AINewGroupFindEntityId_angle_comment_"); }
  public static string AINewGroupFindEntityId_distance_long_comment__get() { return GS<string>("AINewGroupFindEntityId_distance_long_comment_"); }
  public static string AINewGroupFindEntityId_distance_short_comment__get() { return GS<string>("AINewGroupFindEntityId_distance_short_comment_"); }
  public static string AINewGroupFindEntityId_monster_table_id_comment__get() { return GS<string>("AINewGroupFindEntityId_monster_table_id_comment_"); }
  public static string AINewGroupFindEntityId_node_comment__get() { return GS<string>("AINewGroupFindEntityId_node_comment_"); }
  public static string AINewGroupFindEntityId_store_entitys_comment__get() { return GS<string>("AINewGroupFindEntityId_store_entitys_comment_"); }
  public static P AINewGroupFindLocation_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupFindLocation_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupFindLocation_NodeArgs_angle_NAME_get(H a) { return G<string>(a, "angle_NAME"); }
  public static void AINewGroupFindLocation_NodeArgs_angle_NAME_set(H a, string b) { S(a, "angle_NAME", b); }
  public static float AINewGroupFindLocation_NodeArgs_angle_get(H a) { return G<float>(a, "angle"); }
  public static void AINewGroupFindLocation_NodeArgs_angle_set(H a, float b) { S(a, "angle", b); }
  public static string AINewGroupFindLocation_NodeArgs_distance_long_NAME_get(H a) { return G<string>(a, "distance_long_NAME"); }
  public static void AINewGroupFindLocation_NodeArgs_distance_long_NAME_set(H a, string b) { S(a, "distance_long_NAME", b); }
  public static float AINewGroupFindLocation_NodeArgs_distance_long_get(H a) { return G<float>(a, "distance_long"); }
  public static void AINewGroupFindLocation_NodeArgs_distance_long_set(H a, float b) { S(a, "distance_long", b); }
  public static string AINewGroupFindLocation_NodeArgs_distance_short_NAME_get(H a) { return G<string>(a, "distance_short_NAME"); }
  public static void AINewGroupFindLocation_NodeArgs_distance_short_NAME_set(H a, string b) { S(a, "distance_short_NAME", b); }
  public static float AINewGroupFindLocation_NodeArgs_distance_short_get(H a) { return G<float>(a, "distance_short"); }
  public static void AINewGroupFindLocation_NodeArgs_distance_short_set(H a, float b) { S(a, "distance_short", b); }
  public static string AINewGroupFindLocation_NodeArgs_friend_enemy_NAME_get(H a) { return G<string>(a, "friend_enemy_NAME"); }
  public static void AINewGroupFindLocation_NodeArgs_friend_enemy_NAME_set(H a, string b) { S(a, "friend_enemy_NAME", b); }
  public static bool AINewGroupFindLocation_NodeArgs_friend_enemy_get(H a) { return G<bool>(a, "friend_enemy"); }
  public static void AINewGroupFindLocation_NodeArgs_friend_enemy_set(H a, bool b) { S(a, "friend_enemy", b); }
  public static string AINewGroupFindLocation_NodeArgs_store_entitys_NAME_get(H a) { return G<string>(a, "store_entitys_NAME"); }
  public static void AINewGroupFindLocation_NodeArgs_store_entitys_NAME_set(H a, string b) { S(a, "store_entitys_NAME", b); }
  public static P AINewGroupFindLocation_NodeArgs_store_entitys_NONEDEFAULT_get(H a) { return GV(a, "store_entitys_NONEDEFAULT", "LongVector"); }
  public static void AINewGroupFindLocation_NodeArgs_store_entitys_NONEDEFAULT_set(H a, H b) { SV(a, "store_entitys_NONEDEFAULT", b); }
  public static void AINewGroupFindLocation_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupFindLocation_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupFindLocation_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupFindLocation_Update(H a, H b) { return default(bool); }
  public static string AINewGroupFindLocation_angle_comment__get() { return GS<string>("AINewGroupFindLocation_angle_comment_"); }
  public static string AINewGroupFindLocation_distance_long_comment__get() { return GS<string>("AINewGroupFindLocation_distance_long_comment_"); }
  public static string AINewGroupFindLocation_distance_short_comment__get() { return GS<string>("AINewGroupFindLocation_distance_short_comment_"); }
  public static string AINewGroupFindLocation_friend_enemy_comment__get() { return GS<string>("AINewGroupFindLocation_friend_enemy_comment_"); }
  public static string AINewGroupFindLocation_node_comment__get() { return GS<string>("AINewGroupFindLocation_node_comment_"); }
  public static string AINewGroupFindLocation_store_entitys_comment__get() { return GS<string>("AINewGroupFindLocation_store_entitys_comment_"); }
  public static P AINewGroupIndexToTransform_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupIndexToTransform_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupIndexToTransform_NodeArgs_index_NAME_get(H a) { return G<string>(a, "index_NAME"); }
  public static void AINewGroupIndexToTransform_NodeArgs_index_NAME_set(H a, string b) { S(a, "index_NAME", b); }
  public static int AINewGroupIndexToTransform_NodeArgs_index_get(H a) { return G<int>(a, "index"); }
  public static void AINewGroupIndexToTransform_NodeArgs_index_set(H a, int b) { S(a, "index", b); }
  public static string AINewGroupIndexToTransform_NodeArgs_store_groups_NAME_get(H a) { return G<string>(a, "store_groups_NAME"); }
  public static void AINewGroupIndexToTransform_NodeArgs_store_groups_NAME_set(H a, string b) { S(a, "store_groups_NAME", b); }
  public static P AINewGroupIndexToTransform_NodeArgs_store_groups_NONEDEFAULT_get(H a) { return GV(a, "store_groups_NONEDEFAULT", "LongVector"); }
  public static void AINewGroupIndexToTransform_NodeArgs_store_groups_NONEDEFAULT_set(H a, H b) { SV(a, "store_groups_NONEDEFAULT", b); }
  public static string AINewGroupIndexToTransform_NodeArgs_store_transform_NAME_get(H a) { return G<string>(a, "store_transform_NAME"); }
  public static void AINewGroupIndexToTransform_NodeArgs_store_transform_NAME_set(H a, string b) { S(a, "store_transform_NAME", b); }
  public static P AINewGroupIndexToTransform_NodeArgs_store_transform_get(H a) { return G<P>(a, "store_transform"); }
  public static void AINewGroupIndexToTransform_NodeArgs_store_transform_set(H a, H b) { S(a, "store_transform", b.Handle); }
  public static void AINewGroupIndexToTransform_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupIndexToTransform_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupIndexToTransform_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AINewGroupIndexToTransform_index_comment__get() { return GS<string>("AINewGroupIndexToTransform_index_comment_"); }
  public static string AINewGroupIndexToTransform_node_comment__get() { return GS<string>("AINewGroupIndexToTransform_node_comment_"); }
  public static string AINewGroupIndexToTransform_store_groups_comment__get() { return GS<string>("AINewGroupIndexToTransform_store_groups_comment_"); }
  public static string AINewGroupIndexToTransform_store_transform_comment__get() { return GS<string>("AINewGroupIndexToTransform_store_transform_comment_"); }
  public static P AINewGroupSequenceList_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupSequenceList_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupSequenceList_NodeArgs_attr_type_NAME_get(H a) { return G<string>(a, "attr_type_NAME"); }
  public static void AINewGroupSequenceList_NodeArgs_attr_type_NAME_set(H a, string b) { S(a, "attr_type_NAME", b); }
  public static int AINewGroupSequenceList_NodeArgs_attr_type_get(H a) { return G<int>(a, "attr_type"); }
  public static void AINewGroupSequenceList_NodeArgs_attr_type_set(H a, int b) { S(a, "attr_type", b); }
  public static string AINewGroupSequenceList_NodeArgs_store_entitys_NAME_get(H a) { return G<string>(a, "store_entitys_NAME"); }
  public static void AINewGroupSequenceList_NodeArgs_store_entitys_NAME_set(H a, string b) { S(a, "store_entitys_NAME", b); }
  public static P AINewGroupSequenceList_NodeArgs_store_entitys_NONEDEFAULT_get(H a) { return GV(a, "store_entitys_NONEDEFAULT", "LongVector"); }
  public static void AINewGroupSequenceList_NodeArgs_store_entitys_NONEDEFAULT_set(H a, H b) { SV(a, "store_entitys_NONEDEFAULT", b); }
  public static string AINewGroupSequenceList_NodeArgs_sub_type_NAME_get(H a) { return G<string>(a, "sub_type_NAME"); }
  public static void AINewGroupSequenceList_NodeArgs_sub_type_NAME_set(H a, string b) { S(a, "sub_type_NAME", b); }
  public static bool AINewGroupSequenceList_NodeArgs_sub_type_get(H a) { return G<bool>(a, "sub_type"); }
  public static void AINewGroupSequenceList_NodeArgs_sub_type_set(H a, bool b) { S(a, "sub_type", b); }
  public static string AINewGroupSequenceList_NodeArgs_type_NAME_get(H a) { return G<string>(a, "type_NAME"); }
  public static void AINewGroupSequenceList_NodeArgs_type_NAME_set(H a, string b) { S(a, "type_NAME", b); }
  public static int AINewGroupSequenceList_NodeArgs_type_get(H a) { return G<int>(a, "type"); }
  public static void AINewGroupSequenceList_NodeArgs_type_set(H a, int b) { S(a, "type", b); }
  public static void AINewGroupSequenceList_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupSequenceList_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupSequenceList_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupSequenceList_Update(H a, H b) { return default(bool); }
  public static string AINewGroupSequenceList_attr_type_comment__get() { return GS<string>("AINewGroupSequenceList_attr_type_comment_"); }
  public static string AINewGroupSequenceList_node_comment__get() { return GS<string>("AINewGroupSequenceList_node_comment_"); }
  public static string AINewGroupSequenceList_store_entitys_comment__get() { return GS<string>("AINewGroupSequenceList_store_entitys_comment_"); }
  public static string AINewGroupSequenceList_sub_type_comment__get() { return GS<string>("AINewGroupSequenceList_sub_type_comment_"); }
  public static string AINewGroupSequenceList_type_comment__get() { return GS<string>("AINewGroupSequenceList_type_comment_"); }
  public static P AINewGroupUUIDtoTransform_Clone(H a) { return Copy(a, null); }
  public static bool AINewGroupUUIDtoTransform_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AINewGroupUUIDtoTransform_NodeArgs_store_transform_NAME_get(H a) { return G<string>(a, "store_transform_NAME"); }
  public static void AINewGroupUUIDtoTransform_NodeArgs_store_transform_NAME_set(H a, string b) { S(a, "store_transform_NAME", b); }
  public static P AINewGroupUUIDtoTransform_NodeArgs_store_transform_get(H a) { return G<P>(a, "store_transform"); }
  public static void AINewGroupUUIDtoTransform_NodeArgs_store_transform_set(H a, H b) { S(a, "store_transform", b.Handle); }
  public static string AINewGroupUUIDtoTransform_NodeArgs_uuid_NAME_get(H a) { return G<string>(a, "uuid_NAME"); }
  public static void AINewGroupUUIDtoTransform_NodeArgs_uuid_NAME_set(H a, string b) { S(a, "uuid_NAME", b); }
  public static long AINewGroupUUIDtoTransform_NodeArgs_uuid_NONEDEFAULT_get(H a) { return G<long>(a, "uuid_NONEDEFAULT"); }
  public static void AINewGroupUUIDtoTransform_NodeArgs_uuid_NONEDEFAULT_set(H a, long b) { S(a, "uuid_NONEDEFAULT", b); }
  public static void AINewGroupUUIDtoTransform_ReadArgsFromXml(H a, H b, H c) { }
  public static P AINewGroupUUIDtoTransform_SWIGUpcast(P a) { return a; }
  public static bool AINewGroupUUIDtoTransform_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINewGroupUUIDtoTransform_Update(H a, H b) { return default(bool); }
  public static string AINewGroupUUIDtoTransform_node_comment__get() { return GS<string>("AINewGroupUUIDtoTransform_node_comment_"); }
  public static string AINewGroupUUIDtoTransform_store_transform_comment__get() { return GS<string>("AINewGroupUUIDtoTransform_store_transform_comment_"); }
  public static string AINewGroupUUIDtoTransform_uuid_comment__get() { return GS<string>("AINewGroupUUIDtoTransform_uuid_comment_"); }
  public static P AINodeAction_SWIGUpcast(P a) { return a; }
  public static P AINodeBase_Clone(H a) { return Copy(a, null); }
  public static bool AINodeBase_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static bool AINodeBase_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AINodeBase_Update(H a, H b) { return default(bool); }
  public static P AIRandomFloat_Clone(H a) { return Copy(a, null); }
  public static bool AIRandomFloat_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIRandomFloat_NodeArgs_max_NAME_get(H a) { return G<string>(a, "max_NAME"); }
  public static void AIRandomFloat_NodeArgs_max_NAME_set(H a, string b) { S(a, "max_NAME", b); }
  public static float AIRandomFloat_NodeArgs_max_get(H a) { return G<float>(a, "max"); }
  public static void AIRandomFloat_NodeArgs_max_set(H a, float b) { S(a, "max", b); }
  public static string AIRandomFloat_NodeArgs_min_NAME_get(H a) { return G<string>(a, "min_NAME"); }
  public static void AIRandomFloat_NodeArgs_min_NAME_set(H a, string b) { S(a, "min_NAME", b); }
  public static float AIRandomFloat_NodeArgs_min_get(H a) { return G<float>(a, "min"); }
  public static void AIRandomFloat_NodeArgs_min_set(H a, float b) { S(a, "min", b); }
  public static string AIRandomFloat_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AIRandomFloat_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static float AIRandomFloat_NodeArgs_store_result_get(H a) { return G<float>(a, "store_result"); }
  public static void AIRandomFloat_NodeArgs_store_result_set(H a, float b) { S(a, "store_result", b); }
  public static void AIRandomFloat_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIRandomFloat_SWIGUpcast(P a) { return a; }
  public static bool AIRandomFloat_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIRandomFloat_Update(H a, H b) { return default(bool); }
  public static string AIRandomFloat_max_comment__get() { return GS<string>("AIRandomFloat_max_comment_"); }
  public static string AIRandomFloat_min_comment__get() { return GS<string>("AIRandomFloat_min_comment_"); }
  public static string AIRandomFloat_node_comment__get() { return GS<string>("AIRandomFloat_node_comment_"); }
  public static string AIRandomFloat_store_result_comment__get() { return GS<string>("AIRandomFloat_store_result_comment_"); }
  public static P AIRandomInt_Clone(H a) { return Copy(a, null); }
  public static bool AIRandomInt_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIRandomInt_NodeArgs_max_NAME_get(H a) { return G<string>(a, "max_NAME"); }
  public static void AIRandomInt_NodeArgs_max_NAME_set(H a, string b) { S(a, "max_NAME", b); }
  public static int AIRandomInt_NodeArgs_max_get(H a) { return G<int>(a, "max"); }
  public static void AIRandomInt_NodeArgs_max_set(H a, int b) { S(a, "max", b); }
  public static string AIRandomInt_NodeArgs_min_NAME_get(H a) { return G<string>(a, "min_NAME"); }
  public static void AIRandomInt_NodeArgs_min_NAME_set(H a, string b) { S(a, "min_NAME", b); }
  public static int AIRandomInt_NodeArgs_min_get(H a) { return G<int>(a, "min"); }
  public static void AIRandomInt_NodeArgs_min_set(H a, int b) { S(a, "min", b); }
  public static string AIRandomInt_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AIRandomInt_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static int AIRandomInt_NodeArgs_store_result_get(H a) { return G<int>(a, "store_result"); }
  public static void AIRandomInt_NodeArgs_store_result_set(H a, int b) { S(a, "store_result", b); }
  public static void AIRandomInt_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIRandomInt_SWIGUpcast(P a) { return a; }
  public static bool AIRandomInt_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIRandomInt_Update(H a, H b) { return default(bool); }
  public static string AIRandomInt_max_comment__get() { return GS<string>("AIRandomInt_max_comment_"); }
  public static string AIRandomInt_min_comment__get() { return GS<string>("AIRandomInt_min_comment_"); }
  public static string AIRandomInt_node_comment__get() { return GS<string>("AIRandomInt_node_comment_"); }
  public static string AIRandomInt_store_result_comment__get() { return GS<string>("AIRandomInt_store_result_comment_"); }
  public static P AIRandomLinear_Clone(H a) { return Copy(a, null); }
  public static bool AIRandomLinear_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIRandomLinear_NodeArgs_container_NAME_get(H a) { return G<string>(a, "container_NAME"); }
  public static void AIRandomLinear_NodeArgs_container_NAME_set(H a, string b) { S(a, "container_NAME", b); }
  public static P AIRandomLinear_NodeArgs_container_get(H a) { return GV(a, "container", "LongVector"); }
  public static void AIRandomLinear_NodeArgs_container_set(H a, H b) { SV(a, "container", b); }
  public static string AIRandomLinear_NodeArgs_store_index_NAME_get(H a) { return G<string>(a, "store_index_NAME"); }
  public static void AIRandomLinear_NodeArgs_store_index_NAME_set(H a, string b) { S(a, "store_index_NAME", b); }
  public static int AIRandomLinear_NodeArgs_store_index_get(H a) { return G<int>(a, "store_index"); }
  public static void AIRandomLinear_NodeArgs_store_index_set(H a, int b) { S(a, "store_index", b); }
  public static void AIRandomLinear_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIRandomLinear_SWIGUpcast(P a) { return a; }
  public static bool AIRandomLinear_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AIRandomLinear_container_comment__get() { return GS<string>("AIRandomLinear_container_comment_"); }
  public static string AIRandomLinear_node_comment__get() { return GS<string>("AIRandomLinear_node_comment_"); }
  public static string AIRandomLinear_store_index_comment__get() { return GS<string>("AIRandomLinear_store_index_comment_"); }
  public static P AIRootNode_SWIGUpcast(P a) { return a; }
  public static P AISendEventToEntity_Clone(H a) { return Copy(a, null); }
  public static bool AISendEventToEntity_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AISendEventToEntity_NodeArgs_event_name_NAME_get(H a) { return G<string>(a, "event_name_NAME"); }
  public static void AISendEventToEntity_NodeArgs_event_name_NAME_set(H a, string b) { S(a, "event_name_NAME", b); }
  public static string AISendEventToEntity_NodeArgs_event_name_get(H a) { return G<string>(a, "event_name"); }
  public static void AISendEventToEntity_NodeArgs_event_name_set(H a, string b) { S(a, "event_name", b); }
  public static string AISendEventToEntity_NodeArgs_float_args_NAME_get(H a) { return G<string>(a, "float_args_NAME"); }
  public static void AISendEventToEntity_NodeArgs_float_args_NAME_set(H a, string b) { S(a, "float_args_NAME", b); }
  public static float AISendEventToEntity_NodeArgs_float_args_get(H a) { return G<float>(a, "float_args"); }
  public static void AISendEventToEntity_NodeArgs_float_args_set(H a, float b) { S(a, "float_args", b); }
  public static string AISendEventToEntity_NodeArgs_int_args_NAME_get(H a) { return G<string>(a, "int_args_NAME"); }
  public static void AISendEventToEntity_NodeArgs_int_args_NAME_set(H a, string b) { S(a, "int_args_NAME", b); }
  public static int AISendEventToEntity_NodeArgs_int_args_get(H a) { return G<int>(a, "int_args"); }
  public static void AISendEventToEntity_NodeArgs_int_args_set(H a, int b) { S(a, "int_args", b); }
  public static string AISendEventToEntity_NodeArgs_target_uuid_NAME_get(H a) { return G<string>(a, "target_uuid_NAME"); }
  public static void AISendEventToEntity_NodeArgs_target_uuid_NAME_set(H a, string b) { S(a, "target_uuid_NAME", b); }
  public static long AISendEventToEntity_NodeArgs_target_uuid_NONEDEFAULT_get(H a) { return G<long>(a, "target_uuid_NONEDEFAULT"); }
  public static void AISendEventToEntity_NodeArgs_target_uuid_NONEDEFAULT_set(H a, long b) { S(a, "target_uuid_NONEDEFAULT", b); }
  public static string AISendEventToEntity_NodeArgs_target_uuid_groups_NAME_get(H a) { return G<string>(a, "target_uuid_groups_NAME"); }
  public static void AISendEventToEntity_NodeArgs_target_uuid_groups_NAME_set(H a, string b) { S(a, "target_uuid_groups_NAME", b); }
  public static P AISendEventToEntity_NodeArgs_target_uuid_groups_NONEDEFAULT_get(H a) { return GV(a, "target_uuid_groups_NONEDEFAULT", "LongVector"); }
  public static void AISendEventToEntity_NodeArgs_target_uuid_groups_NONEDEFAULT_set(H a, H b) { SV(a, "target_uuid_groups_NONEDEFAULT", b); }
  public static void AISendEventToEntity_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISendEventToEntity_SWIGUpcast(P a) { return a; }
  public static bool AISendEventToEntity_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AISendEventToEntity_event_name_comment__get() { return GS<string>("AISendEventToEntity_event_name_comment_"); }
  public static string AISendEventToEntity_float_args_comment__get() { return GS<string>("AISendEventToEntity_float_args_comment_"); }
  public static string AISendEventToEntity_int_args_comment__get() { return GS<string>("AISendEventToEntity_int_args_comment_"); }
  public static string AISendEventToEntity_node_comment__get() { return GS<string>("AISendEventToEntity_node_comment_"); }
  public static string AISendEventToEntity_target_uuid_comment__get() { return GS<string>("AISendEventToEntity_target_uuid_comment_"); }
  public static string AISendEventToEntity_target_uuid_groups_comment__get() { return GS<string>("AISendEventToEntity_target_uuid_groups_comment_"); }
  public static P AISendEventToSceneTriggerGroup_Clone(H a) { return Copy(a, null); }
  public static bool AISendEventToSceneTriggerGroup_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AISendEventToSceneTriggerGroup_NodeArgs_group_id_NAME_get(H a) { return G<string>(a, "group_id_NAME"); }
  public static void AISendEventToSceneTriggerGroup_NodeArgs_group_id_NAME_set(H a, string b) { S(a, "group_id_NAME", b); }
  public static int AISendEventToSceneTriggerGroup_NodeArgs_group_id_get(H a) { return G<int>(a, "group_id"); }
  public static void AISendEventToSceneTriggerGroup_NodeArgs_group_id_set(H a, int b) { S(a, "group_id", b); }
  public static string AISendEventToSceneTriggerGroup_NodeArgs_trigger_id_NAME_get(H a) { return G<string>(a, "trigger_id_NAME"); }
  public static void AISendEventToSceneTriggerGroup_NodeArgs_trigger_id_NAME_set(H a, string b) { S(a, "trigger_id_NAME", b); }
  public static int AISendEventToSceneTriggerGroup_NodeArgs_trigger_id_get(H a) { return G<int>(a, "trigger_id"); }
  public static void AISendEventToSceneTriggerGroup_NodeArgs_trigger_id_set(H a, int b) { S(a, "trigger_id", b); }
  public static void AISendEventToSceneTriggerGroup_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISendEventToSceneTriggerGroup_SWIGUpcast(P a) { return a; }
  public static bool AISendEventToSceneTriggerGroup_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISendEventToSceneTriggerGroup_Update(H a, H b) { return default(bool); }
  public static string AISendEventToSceneTriggerGroup_group_id_comment__get() { return GS<string>("AISendEventToSceneTriggerGroup_group_id_comment_"); }
  public static string AISendEventToSceneTriggerGroup_node_comment__get() { return GS<string>("AISendEventToSceneTriggerGroup_node_comment_"); }
  public static string AISendEventToSceneTriggerGroup_trigger_id_comment__get() { return GS<string>("AISendEventToSceneTriggerGroup_trigger_id_comment_"); }
  public static P AISendEvent_Clone(H a) { return Copy(a, null); }
  public static bool AISendEvent_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AISendEvent_NodeArgs_delaty_time_NAME_get(H a) { return G<string>(a, "delaty_time_NAME"); }
  public static void AISendEvent_NodeArgs_delaty_time_NAME_set(H a, string b) { S(a, "delaty_time_NAME", b); }
  public static float AISendEvent_NodeArgs_delaty_time_get(H a) { return G<float>(a, "delaty_time"); }
  public static void AISendEvent_NodeArgs_delaty_time_set(H a, float b) { S(a, "delaty_time", b); }
  public static string AISendEvent_NodeArgs_event_type_NAME_get(H a) { return G<string>(a, "event_type_NAME"); }
  public static void AISendEvent_NodeArgs_event_type_NAME_set(H a, string b) { S(a, "event_type_NAME", b); }
  public static string AISendEvent_NodeArgs_event_type_get(H a) { return G<string>(a, "event_type"); }
  public static void AISendEvent_NodeArgs_event_type_set(H a, string b) { S(a, "event_type", b); }
  public static string AISendEvent_NodeArgs_float_arg_NAME_get(H a) { return G<string>(a, "float_arg_NAME"); }
  public static void AISendEvent_NodeArgs_float_arg_NAME_set(H a, string b) { S(a, "float_arg_NAME", b); }
  public static float AISendEvent_NodeArgs_float_arg_get(H a) { return G<float>(a, "float_arg"); }
  public static void AISendEvent_NodeArgs_float_arg_set(H a, float b) { S(a, "float_arg", b); }
  public static string AISendEvent_NodeArgs_int_arg_NAME_get(H a) { return G<string>(a, "int_arg_NAME"); }
  public static void AISendEvent_NodeArgs_int_arg_NAME_set(H a, string b) { S(a, "int_arg_NAME", b); }
  public static int AISendEvent_NodeArgs_int_arg_get(H a) { return G<int>(a, "int_arg"); }
  public static void AISendEvent_NodeArgs_int_arg_set(H a, int b) { S(a, "int_arg", b); }
  public static string AISendEvent_NodeArgs_target_type_NAME_get(H a) { return G<string>(a, "target_type_NAME"); }
  public static void AISendEvent_NodeArgs_target_type_NAME_set(H a, string b) { S(a, "target_type_NAME", b); }
  public static int AISendEvent_NodeArgs_target_type_get(H a) { return G<int>(a, "target_type"); }
  public static void AISendEvent_NodeArgs_target_type_set(H a, int b) { S(a, "target_type", b); }
  public static void AISendEvent_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISendEvent_SWIGUpcast(P a) { return a; }
  public static bool AISendEvent_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AISendEvent_delaty_time_comment__get() { return GS<string>("AISendEvent_delaty_time_comment_"); }
  public static string AISendEvent_event_type_comment__get() { return GS<string>("AISendEvent_event_type_comment_"); }
  public static string AISendEvent_float_arg_comment__get() { return GS<string>("AISendEvent_float_arg_comment_"); }
  public static string AISendEvent_int_arg_comment__get() { return GS<string>("AISendEvent_int_arg_comment_"); }
  public static string AISendEvent_node_comment__get() { return GS<string>("AISendEvent_node_comment_"); }
  public static string AISendEvent_target_type_comment__get() { return GS<string>("AISendEvent_target_type_comment_"); }
  public static P AISetBool_Clone(H a) { return Copy(a, null); }
  public static bool AISetBool_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AISetBool_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AISetBool_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static bool AISetBool_NodeArgs_store_result_get(H a) { return G<bool>(a, "store_result"); }
  public static void AISetBool_NodeArgs_store_result_set(H a, bool b) { S(a, "store_result", b); }
  public static string AISetBool_NodeArgs_value_NAME_get(H a) { return G<string>(a, "value_NAME"); }
  public static void AISetBool_NodeArgs_value_NAME_set(H a, string b) { S(a, "value_NAME", b); }
  public static bool AISetBool_NodeArgs_value_get(H a) { return G<bool>(a, "value"); }
  public static void AISetBool_NodeArgs_value_set(H a, bool b) { S(a, "value", b); }
  public static void AISetBool_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISetBool_SWIGUpcast(P a) { return a; }
  public static bool AISetBool_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AISetBool_node_comment__get() { return GS<string>("AISetBool_node_comment_"); }
  public static string AISetBool_store_result_comment__get() { return GS<string>("AISetBool_store_result_comment_"); }
  public static string AISetBool_value_comment__get() { return GS<string>("AISetBool_value_comment_"); }
  public static P AISetDest2_Clone(H a) { return Copy(a, null); }
  public static bool AISetDest2_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AISetDest2_NodeArgs_adjust_angle_NAME_get(H a) { return G<string>(a, "adjust_angle_NAME"); }
  public static void AISetDest2_NodeArgs_adjust_angle_NAME_set(H a, string b) { S(a, "adjust_angle_NAME", b); }
  public static float AISetDest2_NodeArgs_adjust_angle_get(H a) { return G<float>(a, "adjust_angle"); }
  public static void AISetDest2_NodeArgs_adjust_angle_set(H a, float b) { S(a, "adjust_angle", b); }
  public static int AISetDest2_NodeArgs_adjust_dir_type_get(H a) { return G<int>(a, "adjust_dir_type"); }
  public static void AISetDest2_NodeArgs_adjust_dir_type_set(H a, int b) { S(a, "adjust_dir_type", b); }
  public static string AISetDest2_NodeArgs_adjust_length_NAME_get(H a) { return G<string>(a, "adjust_length_NAME"); }
  public static void AISetDest2_NodeArgs_adjust_length_NAME_set(H a, string b) { S(a, "adjust_length_NAME", b); }
  public static float AISetDest2_NodeArgs_adjust_length_get(H a) { return G<float>(a, "adjust_length"); }
  public static void AISetDest2_NodeArgs_adjust_length_set(H a, float b) { S(a, "adjust_length", b); }
  public static string AISetDest2_NodeArgs_born_pos_NAME_get(H a) { return G<string>(a, "born_pos_NAME"); }
  public static void AISetDest2_NodeArgs_born_pos_NAME_set(H a, string b) { S(a, "born_pos_NAME", b); }
  public static P AISetDest2_NodeArgs_born_pos_get(H a) { return GV(a, "born_pos", "Vector3"); }
  public static void AISetDest2_NodeArgs_born_pos_set(H a, H b) { SV(a, "born_pos", b); }
  public static string AISetDest2_NodeArgs_random_max_NAME_get(H a) { return G<string>(a, "random_max_NAME"); }
  public static void AISetDest2_NodeArgs_random_max_NAME_set(H a, string b) { S(a, "random_max_NAME", b); }
  public static float AISetDest2_NodeArgs_random_max_get(H a) { return G<float>(a, "random_max"); }
  public static void AISetDest2_NodeArgs_random_max_set(H a, float b) { S(a, "random_max", b); }
  public static int AISetDest2_NodeArgs_set_dest_type_get(H a) { return G<int>(a, "set_dest_type"); }
  public static void AISetDest2_NodeArgs_set_dest_type_set(H a, int b) { S(a, "set_dest_type", b); }
  public static string AISetDest2_NodeArgs_store_final_dest_NAME_get(H a) { return G<string>(a, "store_final_dest_NAME"); }
  public static void AISetDest2_NodeArgs_store_final_dest_NAME_set(H a, string b) { S(a, "store_final_dest_NAME", b); }
  public static P AISetDest2_NodeArgs_store_final_dest_get(H a) { return GV(a, "store_final_dest", "Vector3"); }
  public static void AISetDest2_NodeArgs_store_final_dest_set(H a, H b) { SV(a, "store_final_dest", b); }
  public static string AISetDest2_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AISetDest2_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static P AISetDest2_NodeArgs_target_get(H a) { return G<P>(a, "target"); }
  public static void AISetDest2_NodeArgs_target_set(H a, H b) { S(a, "target", b.Handle); }
  public static void AISetDest2_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISetDest2_SWIGUpcast(P a) { return a; }
  public static bool AISetDest2_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISetDest2_Update(H a, H b) { return default(bool); }
  public static string AISetDest2_adjust_angle_comment__get() { return GS<string>("AISetDest2_adjust_angle_comment_"); }
  public static string AISetDest2_adjust_dir_type_comment__get() { return GS<string>("AISetDest2_adjust_dir_type_comment_"); }
  public static string AISetDest2_adjust_length_comment__get() { return GS<string>("AISetDest2_adjust_length_comment_"); }
  public static string AISetDest2_born_pos_comment__get() { return GS<string>("AISetDest2_born_pos_comment_"); }
  public static string AISetDest2_node_comment__get() { return GS<string>("AISetDest2_node_comment_"); }
  public static string AISetDest2_random_max_comment__get() { return GS<string>("AISetDest2_random_max_comment_"); }
  public static string AISetDest2_set_dest_type_comment__get() { return GS<string>("AISetDest2_set_dest_type_comment_"); }
  public static string AISetDest2_store_final_dest_comment__get() { return GS<string>("AISetDest2_store_final_dest_comment_"); }
  public static string AISetDest2_target_comment__get() { return GS<string>("AISetDest2_target_comment_"); }
  public static P AISetDest_Clone(H a) { return Copy(a, null); }
  public static bool AISetDest_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AISetDest_NodeArgs_adjust_angle_NAME_get(H a) { return G<string>(a, "adjust_angle_NAME"); }
  public static void AISetDest_NodeArgs_adjust_angle_NAME_set(H a, string b) { S(a, "adjust_angle_NAME", b); }
  public static float AISetDest_NodeArgs_adjust_angle_get(H a) { return G<float>(a, "adjust_angle"); }
  public static void AISetDest_NodeArgs_adjust_angle_set(H a, float b) { S(a, "adjust_angle", b); }
  public static int AISetDest_NodeArgs_adjust_dir_type_get(H a) { return G<int>(a, "adjust_dir_type"); }
  public static void AISetDest_NodeArgs_adjust_dir_type_set(H a, int b) { S(a, "adjust_dir_type", b); }
  public static string AISetDest_NodeArgs_adjust_length_NAME_get(H a) { return G<string>(a, "adjust_length_NAME"); }
  public static void AISetDest_NodeArgs_adjust_length_NAME_set(H a, string b) { S(a, "adjust_length_NAME", b); }
  public static float AISetDest_NodeArgs_adjust_length_get(H a) { return G<float>(a, "adjust_length"); }
  public static void AISetDest_NodeArgs_adjust_length_set(H a, float b) { S(a, "adjust_length", b); }
  public static string AISetDest_NodeArgs_born_pos_NAME_get(H a) { return G<string>(a, "born_pos_NAME"); }
  public static void AISetDest_NodeArgs_born_pos_NAME_set(H a, string b) { S(a, "born_pos_NAME", b); }
  public static P AISetDest_NodeArgs_born_pos_get(H a) { return GV(a, "born_pos", "Vector3"); }
  public static void AISetDest_NodeArgs_born_pos_set(H a, H b) { SV(a, "born_pos", b); }
  public static string AISetDest_NodeArgs_random_max_NAME_get(H a) { return G<string>(a, "random_max_NAME"); }
  public static void AISetDest_NodeArgs_random_max_NAME_set(H a, string b) { S(a, "random_max_NAME", b); }
  public static float AISetDest_NodeArgs_random_max_get(H a) { return G<float>(a, "random_max"); }
  public static void AISetDest_NodeArgs_random_max_set(H a, float b) { S(a, "random_max", b); }
  public static int AISetDest_NodeArgs_set_dest_type_get(H a) { return G<int>(a, "set_dest_type"); }
  public static void AISetDest_NodeArgs_set_dest_type_set(H a, int b) { S(a, "set_dest_type", b); }
  public static string AISetDest_NodeArgs_store_final_dest_NAME_get(H a) { return G<string>(a, "store_final_dest_NAME"); }
  public static void AISetDest_NodeArgs_store_final_dest_NAME_set(H a, string b) { S(a, "store_final_dest_NAME", b); }
  public static P AISetDest_NodeArgs_store_final_dest_get(H a) { return GV(a, "store_final_dest", "Vector3"); }
  public static void AISetDest_NodeArgs_store_final_dest_set(H a, H b) { SV(a, "store_final_dest", b); }
  public static string AISetDest_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AISetDest_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static P AISetDest_NodeArgs_target_get(H a) { return G<P>(a, "target"); }
  public static void AISetDest_NodeArgs_target_set(H a, H b) { S(a, "target", b.Handle); }
  public static void AISetDest_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISetDest_SWIGUpcast(P a) { return a; }
  public static bool AISetDest_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISetDest_Update(H a, H b) { return default(bool); }
  public static string AISetDest_adjust_angle_comment__get() { return GS<string>("AISetDest_adjust_angle_comment_"); }
  public static string AISetDest_adjust_dir_type_comment__get() { return GS<string>("AISetDest_adjust_dir_type_comment_"); }
  public static string AISetDest_adjust_length_comment__get() { return GS<string>("AISetDest_adjust_length_comment_"); }
  public static string AISetDest_born_pos_comment__get() { return GS<string>("AISetDest_born_pos_comment_"); }
  public static string AISetDest_node_comment__get() { return GS<string>("AISetDest_node_comment_"); }
  public static string AISetDest_random_max_comment__get() { return GS<string>("AISetDest_random_max_comment_"); }
  public static string AISetDest_set_dest_type_comment__get() { return GS<string>("AISetDest_set_dest_type_comment_"); }
  public static string AISetDest_store_final_dest_comment__get() { return GS<string>("AISetDest_store_final_dest_comment_"); }
  public static string AISetDest_target_comment__get() { return GS<string>("AISetDest_target_comment_"); }
  public static P AISetFloat_Clone(H a) { return Copy(a, null); }
  public static bool AISetFloat_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AISetFloat_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AISetFloat_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static float AISetFloat_NodeArgs_store_result_get(H a) { return G<float>(a, "store_result"); }
  public static void AISetFloat_NodeArgs_store_result_set(H a, float b) { S(a, "store_result", b); }
  public static string AISetFloat_NodeArgs_value_NAME_get(H a) { return G<string>(a, "value_NAME"); }
  public static void AISetFloat_NodeArgs_value_NAME_set(H a, string b) { S(a, "value_NAME", b); }
  public static float AISetFloat_NodeArgs_value_get(H a) { return G<float>(a, "value"); }
  public static void AISetFloat_NodeArgs_value_set(H a, float b) { S(a, "value", b); }
  public static void AISetFloat_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISetFloat_SWIGUpcast(P a) { return a; }
  public static bool AISetFloat_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AISetFloat_node_comment__get() { return GS<string>("AISetFloat_node_comment_"); }
  public static string AISetFloat_store_result_comment__get() { return GS<string>("AISetFloat_store_result_comment_"); }
  public static string AISetFloat_value_comment__get() { return GS<string>("AISetFloat_value_comment_"); }
  public static P AISetHatredStatus_Clone(H a) { return Copy(a, null); }
  public static bool AISetHatredStatus_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static int AISetHatredStatus_NodeArgs_value_get(H a) { return G<int>(a, "value"); }
  public static void AISetHatredStatus_NodeArgs_value_set(H a, int b) { S(a, "value", b); }
  public static void AISetHatredStatus_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISetHatredStatus_SWIGUpcast(P a) { return a; }
  public static bool AISetHatredStatus_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISetHatredStatus_Update(H a, H b) { return default(bool); }
  public static string AISetHatredStatus_node_comment__get() { return GS<string>("AISetHatredStatus_node_comment_"); }
  public static string AISetHatredStatus_value_comment__get() { return GS<string>("AISetHatredStatus_value_comment_"); }
  public static P AISetString_Clone(H a) { return Copy(a, null); }
  public static bool AISetString_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AISetString_NodeArgs_store_value_NAME_get(H a) { return G<string>(a, "store_value_NAME"); }
  public static void AISetString_NodeArgs_store_value_NAME_set(H a, string b) { S(a, "store_value_NAME", b); }
  public static string AISetString_NodeArgs_store_value_get(H a) { return G<string>(a, "store_value"); }
  public static void AISetString_NodeArgs_store_value_set(H a, string b) { S(a, "store_value", b); }
  public static string AISetString_NodeArgs_value_NAME_get(H a) { return G<string>(a, "value_NAME"); }
  public static void AISetString_NodeArgs_value_NAME_set(H a, string b) { S(a, "value_NAME", b); }
  public static string AISetString_NodeArgs_value_get(H a) { return G<string>(a, "value"); }
  public static void AISetString_NodeArgs_value_set(H a, string b) { S(a, "value", b); }
  public static void AISetString_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISetString_SWIGUpcast(P a) { return a; }
  public static bool AISetString_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AISetString_node_comment__get() { return GS<string>("AISetString_node_comment_"); }
  public static string AISetString_store_value_comment__get() { return GS<string>("AISetString_store_value_comment_"); }
  public static string AISetString_value_comment__get() { return GS<string>("AISetString_value_comment_"); }
  public static P AISetTransform_Clone(H a) { return Copy(a, null); }
  public static bool AISetTransform_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AISetTransform_NodeArgs_input_target_NAME_get(H a) { return G<string>(a, "input_target_NAME"); }
  public static void AISetTransform_NodeArgs_input_target_NAME_set(H a, string b) { S(a, "input_target_NAME", b); }
  public static P AISetTransform_NodeArgs_input_target_get(H a) { return G<P>(a, "input_target"); }
  public static void AISetTransform_NodeArgs_input_target_set(H a, H b) { S(a, "input_target", b.Handle); }
  public static string AISetTransform_NodeArgs_store_target_NAME_get(H a) { return G<string>(a, "store_target_NAME"); }
  public static void AISetTransform_NodeArgs_store_target_NAME_set(H a, string b) { S(a, "store_target_NAME", b); }
  public static P AISetTransform_NodeArgs_store_target_get(H a) { return G<P>(a, "store_target"); }
  public static void AISetTransform_NodeArgs_store_target_set(H a, H b) { S(a, "store_target", b.Handle); }
  public static void AISetTransform_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISetTransform_SWIGUpcast(P a) { return a; }
  public static bool AISetTransform_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AISetTransform_input_target_comment__get() { return GS<string>("AISetTransform_input_target_comment_"); }
  public static string AISetTransform_node_comment__get() { return GS<string>("AISetTransform_node_comment_"); }
  public static string AISetTransform_store_target_comment__get() { return GS<string>("AISetTransform_store_target_comment_"); }
  public static P AISetWallEnable_Clone(H a) { return Copy(a, null); }
  public static bool AISetWallEnable_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AISetWallEnable_NodeArgs_wall_enable_NAME_get(H a) { return G<string>(a, "wall_enable_NAME"); }
  public static void AISetWallEnable_NodeArgs_wall_enable_NAME_set(H a, string b) { S(a, "wall_enable_NAME", b); }
  public static bool AISetWallEnable_NodeArgs_wall_enable_get(H a) { return G<bool>(a, "wall_enable"); }
  public static void AISetWallEnable_NodeArgs_wall_enable_set(H a, bool b) { S(a, "wall_enable", b); }
  public static string AISetWallEnable_NodeArgs_wall_id_NAME_get(H a) { return G<string>(a, "wall_id_NAME"); }
  public static void AISetWallEnable_NodeArgs_wall_id_NAME_set(H a, string b) { S(a, "wall_id_NAME", b); }
  public static int AISetWallEnable_NodeArgs_wall_id_get(H a) { return G<int>(a, "wall_id"); }
  public static void AISetWallEnable_NodeArgs_wall_id_set(H a, int b) { S(a, "wall_id", b); }
  public static void AISetWallEnable_ReadArgsFromXml(H a, H b, H c) { }
  public static P AISetWallEnable_SWIGUpcast(P a) { return a; }
  public static bool AISetWallEnable_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AISetWallEnable_Update(H a, H b) { return default(bool); }
  public static string AISetWallEnable_node_comment__get() { return GS<string>("AISetWallEnable_node_comment_"); }
  public static string AISetWallEnable_wall_enable_comment__get() { return GS<string>("AISetWallEnable_wall_enable_comment_"); }
  public static string AISetWallEnable_wall_id_comment__get() { return GS<string>("AISetWallEnable_wall_id_comment_"); }
  public static P AIShowTVNotice_Clone(H a) { return Copy(a, null); }
  public static bool AIShowTVNotice_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIShowTVNotice_NodeArgs_annouce_id_NAME_get(H a) { return G<string>(a, "annouce_id_NAME"); }
  public static void AIShowTVNotice_NodeArgs_annouce_id_NAME_set(H a, string b) { S(a, "annouce_id_NAME", b); }
  public static int AIShowTVNotice_NodeArgs_annouce_id_get(H a) { return G<int>(a, "annouce_id"); }
  public static void AIShowTVNotice_NodeArgs_annouce_id_set(H a, int b) { S(a, "annouce_id", b); }
  public static string AIShowTVNotice_NodeArgs_content_NAME_get(H a) { return G<string>(a, "content_NAME"); }
  public static void AIShowTVNotice_NodeArgs_content_NAME_set(H a, string b) { S(a, "content_NAME", b); }
  public static string AIShowTVNotice_NodeArgs_content_get(H a) { return G<string>(a, "content"); }
  public static void AIShowTVNotice_NodeArgs_content_set(H a, string b) { S(a, "content", b); }
  public static string AIShowTVNotice_NodeArgs_list_roles_NAME_get(H a) { return G<string>(a, "list_roles_NAME"); }
  public static void AIShowTVNotice_NodeArgs_list_roles_NAME_set(H a, string b) { S(a, "list_roles_NAME", b); }
  public static P AIShowTVNotice_NodeArgs_list_roles_get(H a) { return GV(a, "list_roles", "LongVector"); }
  public static void AIShowTVNotice_NodeArgs_list_roles_set(H a, H b) { SV(a, "list_roles", b); }
  public static string AIShowTVNotice_NodeArgs_outlook_id_NAME_get(H a) { return G<string>(a, "outlook_id_NAME"); }
  public static void AIShowTVNotice_NodeArgs_outlook_id_NAME_set(H a, string b) { S(a, "outlook_id_NAME", b); }
  public static int AIShowTVNotice_NodeArgs_outlook_id_get(H a) { return G<int>(a, "outlook_id"); }
  public static void AIShowTVNotice_NodeArgs_outlook_id_set(H a, int b) { S(a, "outlook_id", b); }
  public static string AIShowTVNotice_NodeArgs_send_target_NAME_get(H a) { return G<string>(a, "send_target_NAME"); }
  public static void AIShowTVNotice_NodeArgs_send_target_NAME_set(H a, string b) { S(a, "send_target_NAME", b); }
  public static P AIShowTVNotice_NodeArgs_send_target_get(H a) { return G<P>(a, "send_target"); }
  public static void AIShowTVNotice_NodeArgs_send_target_set(H a, H b) { S(a, "send_target", b.Handle); }
  public static int AIShowTVNotice_NodeArgs_who_can_see_get(H a) { return G<int>(a, "who_can_see"); }
  public static void AIShowTVNotice_NodeArgs_who_can_see_set(H a, int b) { S(a, "who_can_see", b); }
  public static void AIShowTVNotice_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIShowTVNotice_SWIGUpcast(P a) { return a; }
  public static bool AIShowTVNotice_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIShowTVNotice_Update(H a, H b) { return default(bool); }
  public static string AIShowTVNotice_annouce_id_comment__get() { return GS<string>("AIShowTVNotice_annouce_id_comment_"); }
  public static string AIShowTVNotice_content_comment__get() { return GS<string>("AIShowTVNotice_content_comment_"); }
  public static string AIShowTVNotice_list_roles_comment__get() { return GS<string>("AIShowTVNotice_list_roles_comment_"); }
  public static string AIShowTVNotice_node_comment__get() { return GS<string>("AIShowTVNotice_node_comment_"); }
  public static string AIShowTVNotice_outlook_id_comment__get() { return GS<string>("AIShowTVNotice_outlook_id_comment_"); }
  public static string AIShowTVNotice_send_target_comment__get() { return GS<string>("AIShowTVNotice_send_target_comment_"); }
  public static string AIShowTVNotice_who_can_see_comment__get() { return GS<string>("AIShowTVNotice_who_can_see_comment_"); }
  public static P AIShowTeamNotice_Clone(H a) { return Copy(a, null); }
  public static bool AIShowTeamNotice_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIShowTeamNotice_NodeArgs_annouce_id_NAME_get(H a) { return G<string>(a, "annouce_id_NAME"); }
  public static void AIShowTeamNotice_NodeArgs_annouce_id_NAME_set(H a, string b) { S(a, "annouce_id_NAME", b); }
  public static int AIShowTeamNotice_NodeArgs_annouce_id_get(H a) { return G<int>(a, "annouce_id"); }
  public static void AIShowTeamNotice_NodeArgs_annouce_id_set(H a, int b) { S(a, "annouce_id", b); }
  public static string AIShowTeamNotice_NodeArgs_type_NAME_get(H a) { return G<string>(a, "type_NAME"); }
  public static void AIShowTeamNotice_NodeArgs_type_NAME_set(H a, string b) { S(a, "type_NAME", b); }
  public static int AIShowTeamNotice_NodeArgs_type_get(H a) { return G<int>(a, "type"); }
  public static void AIShowTeamNotice_NodeArgs_type_set(H a, int b) { S(a, "type", b); }
  public static void AIShowTeamNotice_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIShowTeamNotice_SWIGUpcast(P a) { return a; }
  public static bool AIShowTeamNotice_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIShowTeamNotice_Update(H a, H b) { return default(bool); }
  public static string AIShowTeamNotice_annouce_id_comment__get() { return GS<string>("AIShowTeamNotice_annouce_id_comment_"); }
  public static string AIShowTeamNotice_node_comment__get() { return GS<string>("AIShowTeamNotice_node_comment_"); }
  public static string AIShowTeamNotice_type_comment__get() { return GS<string>("AIShowTeamNotice_type_comment_"); }
  public static P AIShowTipToRoleInView_Clone(H a) { return Copy(a, null); }
  public static bool AIShowTipToRoleInView_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIShowTipToRoleInView_NodeArgs_color_NAME_get(H a) { return G<string>(a, "color_NAME"); }
  public static void AIShowTipToRoleInView_NodeArgs_color_NAME_set(H a, string b) { S(a, "color_NAME", b); }
  public static int AIShowTipToRoleInView_NodeArgs_color_get(H a) { return G<int>(a, "color"); }
  public static void AIShowTipToRoleInView_NodeArgs_color_set(H a, int b) { S(a, "color", b); }
  public static int AIShowTipToRoleInView_NodeArgs_send_target_type_get(H a) { return G<int>(a, "send_target_type"); }
  public static void AIShowTipToRoleInView_NodeArgs_send_target_type_set(H a, int b) { S(a, "send_target_type", b); }
  public static int AIShowTipToRoleInView_NodeArgs_show_tip_type_get(H a) { return G<int>(a, "show_tip_type"); }
  public static void AIShowTipToRoleInView_NodeArgs_show_tip_type_set(H a, int b) { S(a, "show_tip_type", b); }
  public static string AIShowTipToRoleInView_NodeArgs_string_table_key_NAME_get(H a) { return G<string>(a, "string_table_key_NAME"); }
  public static void AIShowTipToRoleInView_NodeArgs_string_table_key_NAME_set(H a, string b) { S(a, "string_table_key_NAME", b); }
  public static string AIShowTipToRoleInView_NodeArgs_string_table_key_get(H a) { return G<string>(a, "string_table_key"); }
  public static void AIShowTipToRoleInView_NodeArgs_string_table_key_set(H a, string b) { S(a, "string_table_key", b); }
  public static string AIShowTipToRoleInView_NodeArgs_target_NAME_get(H a) { return G<string>(a, "target_NAME"); }
  public static void AIShowTipToRoleInView_NodeArgs_target_NAME_set(H a, string b) { S(a, "target_NAME", b); }
  public static P AIShowTipToRoleInView_NodeArgs_target_get(H a) { return G<P>(a, "target"); }
  public static void AIShowTipToRoleInView_NodeArgs_target_set(H a, H b) { S(a, "target", b.Handle); }
  public static void AIShowTipToRoleInView_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIShowTipToRoleInView_SWIGUpcast(P a) { return a; }
  public static bool AIShowTipToRoleInView_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIShowTipToRoleInView_Update(H a, H b) { return default(bool); }
  public static string AIShowTipToRoleInView_color_comment__get() { return GS<string>("AIShowTipToRoleInView_color_comment_"); }
  public static string AIShowTipToRoleInView_node_comment__get() { return GS<string>("AIShowTipToRoleInView_node_comment_"); }
  public static string AIShowTipToRoleInView_send_target_type_comment__get() { return GS<string>("AIShowTipToRoleInView_send_target_type_comment_"); }
  public static string AIShowTipToRoleInView_show_tip_type_comment__get() { return GS<string>("AIShowTipToRoleInView_show_tip_type_comment_"); }
  public static string AIShowTipToRoleInView_string_table_key_comment__get() { return GS<string>("AIShowTipToRoleInView_string_table_key_comment_"); }
  public static string AIShowTipToRoleInView_target_comment__get() { return GS<string>("AIShowTipToRoleInView_target_comment_"); }
  public static P AIStartCommandScript_Clone(H a) { return Copy(a, null); }
  public static bool AIStartCommandScript_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIStartCommandScript_NodeArgs_callback_ai_event_NAME_get(H a) { return G<string>(a, "callback_ai_event_NAME"); }
  public static void AIStartCommandScript_NodeArgs_callback_ai_event_NAME_set(H a, string b) { S(a, "callback_ai_event_NAME", b); }
  public static string AIStartCommandScript_NodeArgs_callback_ai_event_get(H a) { return G<string>(a, "callback_ai_event"); }
  public static void AIStartCommandScript_NodeArgs_callback_ai_event_set(H a, string b) { S(a, "callback_ai_event", b); }
  public static string AIStartCommandScript_NodeArgs_command_script_NAME_get(H a) { return G<string>(a, "command_script_NAME"); }
  public static void AIStartCommandScript_NodeArgs_command_script_NAME_set(H a, string b) { S(a, "command_script_NAME", b); }
  public static string AIStartCommandScript_NodeArgs_command_script_get(H a) { return G<string>(a, "command_script"); }
  public static void AIStartCommandScript_NodeArgs_command_script_set(H a, string b) { S(a, "command_script", b); }
  public static string AIStartCommandScript_NodeArgs_command_tag_NAME_get(H a) { return G<string>(a, "command_tag_NAME"); }
  public static void AIStartCommandScript_NodeArgs_command_tag_NAME_set(H a, string b) { S(a, "command_tag_NAME", b); }
  public static string AIStartCommandScript_NodeArgs_command_tag_get(H a) { return G<string>(a, "command_tag"); }
  public static void AIStartCommandScript_NodeArgs_command_tag_set(H a, string b) { S(a, "command_tag", b); }
  public static string AIStartCommandScript_NodeArgs_npc_id_NAME_get(H a) { return G<string>(a, "npc_id_NAME"); }
  public static void AIStartCommandScript_NodeArgs_npc_id_NAME_set(H a, string b) { S(a, "npc_id_NAME", b); }
  public static int AIStartCommandScript_NodeArgs_npc_id_get(H a) { return G<int>(a, "npc_id"); }
  public static void AIStartCommandScript_NodeArgs_npc_id_set(H a, int b) { S(a, "npc_id", b); }
  public static void AIStartCommandScript_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIStartCommandScript_SWIGUpcast(P a) { return a; }
  public static bool AIStartCommandScript_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AIStartCommandScript_Update(H a, H b) { return default(bool); }
  public static string AIStartCommandScript_callback_ai_event_comment__get() { return GS<string>("AIStartCommandScript_callback_ai_event_comment_"); }
  public static string AIStartCommandScript_command_script_comment__get() { return GS<string>("AIStartCommandScript_command_script_comment_"); }
  public static string AIStartCommandScript_command_tag_comment__get() { return GS<string>("AIStartCommandScript_command_tag_comment_"); }
  public static string AIStartCommandScript_node_comment__get() { return GS<string>("AIStartCommandScript_node_comment_"); }
  public static string AIStartCommandScript_npc_id_comment__get() { return GS<string>("AIStartCommandScript_npc_id_comment_"); }
  public static P AIStringCompare_Clone(H a) { return Copy(a, null); }
  public static bool AIStringCompare_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIStringCompare_NodeArgs_store_result_NAME_get(H a) { return G<string>(a, "store_result_NAME"); }
  public static void AIStringCompare_NodeArgs_store_result_NAME_set(H a, string b) { S(a, "store_result_NAME", b); }
  public static int AIStringCompare_NodeArgs_store_result_get(H a) { return G<int>(a, "store_result"); }
  public static void AIStringCompare_NodeArgs_store_result_set(H a, int b) { S(a, "store_result", b); }
  public static string AIStringCompare_NodeArgs_string1_NAME_get(H a) { return G<string>(a, "string1_NAME"); }
  public static void AIStringCompare_NodeArgs_string1_NAME_set(H a, string b) { S(a, "string1_NAME", b); }
  public static string AIStringCompare_NodeArgs_string1_get(H a) { return G<string>(a, "string1"); }
  public static void AIStringCompare_NodeArgs_string1_set(H a, string b) { S(a, "string1", b); }
  public static string AIStringCompare_NodeArgs_string2_NAME_get(H a) { return G<string>(a, "string2_NAME"); }
  public static void AIStringCompare_NodeArgs_string2_NAME_set(H a, string b) { S(a, "string2_NAME", b); }
  public static string AIStringCompare_NodeArgs_string2_get(H a) { return G<string>(a, "string2"); }
  public static void AIStringCompare_NodeArgs_string2_set(H a, string b) { S(a, "string2", b); }
  public static void AIStringCompare_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIStringCompare_SWIGUpcast(P a) { return a; }
  public static bool AIStringCompare_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AIStringCompare_node_comment__get() { return GS<string>("AIStringCompare_node_comment_"); }
  public static string AIStringCompare_store_result_comment__get() { return GS<string>("AIStringCompare_store_result_comment_"); }
  public static string AIStringCompare_string1_comment__get() { return GS<string>("AIStringCompare_string1_comment_"); }
  public static string AIStringCompare_string2_comment__get() { return GS<string>("AIStringCompare_string2_comment_"); }
  public static P AIStringEqual_Clone(H a) { return Copy(a, null); }
  public static bool AIStringEqual_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AIStringEqual_NodeArgs_string1_NAME_get(H a) { return G<string>(a, "string1_NAME"); }
  public static void AIStringEqual_NodeArgs_string1_NAME_set(H a, string b) { S(a, "string1_NAME", b); }
  public static string AIStringEqual_NodeArgs_string1_get(H a) { return G<string>(a, "string1"); }
  public static void AIStringEqual_NodeArgs_string1_set(H a, string b) { S(a, "string1", b); }
  public static string AIStringEqual_NodeArgs_string2_NAME_get(H a) { return G<string>(a, "string2_NAME"); }
  public static void AIStringEqual_NodeArgs_string2_NAME_set(H a, string b) { S(a, "string2_NAME", b); }
  public static string AIStringEqual_NodeArgs_string2_get(H a) { return G<string>(a, "string2"); }
  public static void AIStringEqual_NodeArgs_string2_set(H a, string b) { S(a, "string2", b); }
  public static void AIStringEqual_ReadArgsFromXml(H a, H b, H c) { }
  public static P AIStringEqual_SWIGUpcast(P a) { return a; }
  public static bool AIStringEqual_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static string AIStringEqual_node_comment__get() { return GS<string>("AIStringEqual_node_comment_"); }
  public static string AIStringEqual_string1_comment__get() { return GS<string>("AIStringEqual_string1_comment_"); }
  public static string AIStringEqual_string2_comment__get() { return GS<string>("AIStringEqual_string2_comment_"); }
  public static P AITriggerQteGuide_Clone(H a) { return Copy(a, null); }
  public static bool AITriggerQteGuide_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AITriggerQteGuide_NodeArgs_guide_id_NAME_get(H a) { return G<string>(a, "guide_id_NAME"); }
  public static void AITriggerQteGuide_NodeArgs_guide_id_NAME_set(H a, string b) { S(a, "guide_id_NAME", b); }
  public static int AITriggerQteGuide_NodeArgs_guide_id_get(H a) { return G<int>(a, "guide_id"); }
  public static void AITriggerQteGuide_NodeArgs_guide_id_set(H a, int b) { S(a, "guide_id", b); }
  public static string AITriggerQteGuide_NodeArgs_role_ids_NAME_get(H a) { return G<string>(a, "role_ids_NAME"); }
  public static void AITriggerQteGuide_NodeArgs_role_ids_NAME_set(H a, string b) { S(a, "role_ids_NAME", b); }
  public static P AITriggerQteGuide_NodeArgs_role_ids_NONEDEFAULT_get(H a) { return GV(a, "role_ids_NONEDEFAULT", "LongVector"); }
  public static void AITriggerQteGuide_NodeArgs_role_ids_NONEDEFAULT_set(H a, H b) { SV(a, "role_ids_NONEDEFAULT", b); }
  public static void AITriggerQteGuide_ReadArgsFromXml(H a, H b, H c) { }
  public static P AITriggerQteGuide_SWIGUpcast(P a) { return a; }
  public static bool AITriggerQteGuide_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AITriggerQteGuide_Update(H a, H b) { return default(bool); }
  public static string AITriggerQteGuide_guide_id_comment__get() { return GS<string>("AITriggerQteGuide_guide_id_comment_"); }
  public static string AITriggerQteGuide_node_comment__get() { return GS<string>("AITriggerQteGuide_node_comment_"); }
  public static string AITriggerQteGuide_role_ids_comment__get() { return GS<string>("AITriggerQteGuide_role_ids_comment_"); }
  public static P AITriggerWeakQteGuide_Clone(H a) { return Copy(a, null); }
  public static bool AITriggerWeakQteGuide_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string AITriggerWeakQteGuide_NodeArgs_guide_id_NAME_get(H a) { return G<string>(a, "guide_id_NAME"); }
  public static void AITriggerWeakQteGuide_NodeArgs_guide_id_NAME_set(H a, string b) { S(a, "guide_id_NAME", b); }
  public static int AITriggerWeakQteGuide_NodeArgs_guide_id_get(H a) { return G<int>(a, "guide_id"); }
  public static void AITriggerWeakQteGuide_NodeArgs_guide_id_set(H a, int b) { S(a, "guide_id", b); }
  public static string AITriggerWeakQteGuide_NodeArgs_role_ids_NAME_get(H a) { return G<string>(a, "role_ids_NAME"); }
  public static void AITriggerWeakQteGuide_NodeArgs_role_ids_NAME_set(H a, string b) { S(a, "role_ids_NAME", b); }
  public static P AITriggerWeakQteGuide_NodeArgs_role_ids_NONEDEFAULT_get(H a) { return GV(a, "role_ids_NONEDEFAULT", "LongVector"); }
  public static void AITriggerWeakQteGuide_NodeArgs_role_ids_NONEDEFAULT_set(H a, H b) { SV(a, "role_ids_NONEDEFAULT", b); }
  public static void AITriggerWeakQteGuide_ReadArgsFromXml(H a, H b, H c) { }
  public static P AITriggerWeakQteGuide_SWIGUpcast(P a) { return a; }
  public static bool AITriggerWeakQteGuide_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool AITriggerWeakQteGuide_Update(H a, H b) { return default(bool); }
  public static string AITriggerWeakQteGuide_guide_id_comment__get() { return GS<string>("AITriggerWeakQteGuide_guide_id_comment_"); }
  public static string AITriggerWeakQteGuide_node_comment__get() { return GS<string>("AITriggerWeakQteGuide_node_comment_"); }
  public static string AITriggerWeakQteGuide_role_ids_comment__get() { return GS<string>("AITriggerWeakQteGuide_role_ids_comment_"); }
  public static bool AIUtil_CompareValue(int a, float b, float c) { return default(bool); }
  public static void AddBuffActionArgs_Reset(H a) { }
  public static P AddBuffActionArgs_SWIGUpcast(P a) { return a; }
  public static int AddBuffActionArgs_buff_id__get(H a) { return G<int>(a, "buff_id_"); }
  public static void AddBuffActionArgs_buff_id__set(H a, int b) { S(a, "buff_id_", b); }
  public static ulong AddBuffActionArgs_firer__get(H a) { return G<ulong>(a, "firer_"); }
  public static void AddBuffActionArgs_firer__set(H a, ulong b) { S(a, "firer_", b); }
  public static ulong AddBuffActionArgs_hoster__get(H a) { return G<ulong>(a, "hoster_"); }
  public static void AddBuffActionArgs_hoster__set(H a, ulong b) { S(a, "hoster_", b); }
  public static P AddBuffActionArgs_item_info__get(H a) { return G<P>(a, "item_info_"); }
  public static void AddBuffActionArgs_item_info__set(H a, H b) { S(a, "item_info_", b.Handle); }
  public static P AddBuffActionArgs_related_entity_uuids__get(H a) { return GV(a, "related_entity_uuids_", "ULongVector"); }
  public static void AddBuffActionArgs_related_entity_uuids__set(H a, H b) { SV(a, "related_entity_uuids_", b); }
  public static P AddBuffActionArgs_shield_buff_param__get(H a) { return G<P>(a, "shield_buff_param_"); }
  public static void AddBuffActionArgs_shield_buff_param__set(H a, H b) { S(a, "shield_buff_param_", b.Handle); }
  public static P AddHaloBuff_SWIGUpcast(P a) { return a; }
  public static int AddHaloBuff_buff_id__get(H a) { return G<int>(a, "buff_id_"); }
  public static void AddHaloBuff_buff_id__set(H a, int b) { S(a, "buff_id_", b); }
  public static int AddHaloBuff_buff_lv__get(H a) { return G<int>(a, "buff_lv_"); }
  public static void AddHaloBuff_buff_lv__set(H a, int b) { S(a, "buff_lv_", b); }
  public static ulong AddHaloBuff_buff_uuid__get(H a) { return G<ulong>(a, "buff_uuid_"); }
  public static void AddHaloBuff_buff_uuid__set(H a, ulong b) { S(a, "buff_uuid_", b); }
  public static ulong AddHaloBuff_entity_uuid__get(H a) { return G<ulong>(a, "entity_uuid_"); }
  public static void AddHaloBuff_entity_uuid__set(H a, ulong b) { S(a, "entity_uuid_", b); }
  public static void AddShieldBuffParam_Reset(H a) { }
  public static int AddShieldBuffParam_hp__get(H a) { return G<int>(a, "hp_"); }
  public static void AddShieldBuffParam_hp__set(H a, int b) { S(a, "hp_", b); }
  public static bool AddShieldBuffParam_is_absorb__get(H a) { return G<bool>(a, "is_absorb_"); }
  public static void AddShieldBuffParam_is_absorb__set(H a, bool b) { S(a, "is_absorb_", b); }
  public static bool AddShieldBuffParam_valid__get(H a) { return G<bool>(a, "valid_"); }
  public static void AddShieldBuffParam_valid__set(H a, bool b) { S(a, "valid_", b); }
  public static P AttackEventArgs_SWIGUpcast(P a) { return a; }
  public static P AttackerBeHealArgs_SWIGUpcast(P a) { return a; }
  public static P AttackerBeReviveArgs_SWIGUpcast(P a) { return a; }
  public static int AttrCompareInfo_cur_value_get(H a) { return G<int>(a, "cur_value"); }
  public static void AttrCompareInfo_cur_value_set(H a, int b) { S(a, "cur_value", b); }
  public static int AttrCompareInfo_incr_value_get(H a) { return G<int>(a, "incr_value"); }
  public static void AttrCompareInfo_incr_value_set(H a, int b) { S(a, "incr_value", b); }
  public static void AttrKeyValueInfoVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void AttrKeyValueInfoVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void AttrKeyValueInfoVector_Clear(H a) { Clear(a); }
  public static P AttrKeyValueInfoVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void AttrKeyValueInfoVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void AttrKeyValueInfoVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void AttrKeyValueInfoVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void AttrKeyValueInfoVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P AttrKeyValueInfoVector_Repeat(H a, int b) { return VRepeat("AttrKeyValueInfoVector", Copy(a, null), b); }
  public static void AttrKeyValueInfoVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void AttrKeyValueInfoVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void AttrKeyValueInfoVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint AttrKeyValueInfoVector_capacity(H a) { return Capacity(a); }
  public static P AttrKeyValueInfoVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P AttrKeyValueInfoVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void AttrKeyValueInfoVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void AttrKeyValueInfoVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint AttrKeyValueInfoVector_size(H a) { return (uint)Count(a); }
  public static void AttrTypeBoolMap_Add(H a, int b, bool c) { MapAdd(a, b, c); }
  public static void AttrTypeBoolMap_Clear(H a) { Clear(a); }
  public static bool AttrTypeBoolMap_ContainsKey(H a, int b) { return MapHas(a, b); }
  public static bool AttrTypeBoolMap_Remove(H a, int b) { return MapRemove(a, b); }
  public static P AttrTypeBoolMap_create_iterator_begin(H a) { return MapIterBegin(a); }
  public static void AttrTypeBoolMap_destroy_iterator(H a, P b) { MapIterEnd(b); }
  public static bool AttrTypeBoolMap_empty(H a) { return Count(a) == 0; }
  public static int AttrTypeBoolMap_get_next_key(H a, P b) { return MapIterNext<int>(b); }
  public static bool AttrTypeBoolMap_getitem(H a, int b) { return MapGet<bool>(a, b); }
  public static void AttrTypeBoolMap_setitem(H a, int b, bool c) { MapSet(a, b, c); }
  public static uint AttrTypeBoolMap_size(H a) { return (uint)Count(a); }
  public static void AttrTypeValueMap_Add(H a, int b, int c) { MapAdd(a, b, c); }
  public static void AttrTypeValueMap_Clear(H a) { Clear(a); }
  public static bool AttrTypeValueMap_ContainsKey(H a, int b) { return MapHas(a, b); }
  public static bool AttrTypeValueMap_Remove(H a, int b) { return MapRemove(a, b); }
  public static P AttrTypeValueMap_create_iterator_begin(H a) { return MapIterBegin(a); }
  public static void AttrTypeValueMap_destroy_iterator(H a, P b) { MapIterEnd(b); }
  public static bool AttrTypeValueMap_empty(H a) { return Count(a) == 0; }
  public static int AttrTypeValueMap_get_next_key(H a, P b) { return MapIterNext<int>(b); }
  public static int AttrTypeValueMap_getitem(H a, int b) { return MapGet<int>(a, b); }
  public static void AttrTypeValueMap_setitem(H a, int b, int c) { MapSet(a, b, c); }
  public static uint AttrTypeValueMap_size(H a) { return (uint)Count(a); }
  public static void AttributeComponent_CalcAttackAttr(H a) { }
  public static void AttributeComponent_CalculateAttribute(H a) { }
  public static bool AttributeComponent_CheckBuffState(H a, int b) { return default(bool); }
  public static void AttributeComponent_ClearFrameAttrChange(H a) { }
  public static void AttributeComponent_Copy(H a, H b) { }
  public static void AttributeComponent_CopyAttr(H a, H b) { }
  public static void AttributeComponent_DecrAttrList__SWIG_0(H a, int b, H c, ulong d, float e) { }
  public static void AttributeComponent_DecrAttrList__SWIG_1(H a, int b, H c, ulong d) { }
  public static void AttributeComponent_DecrAttrList__SWIG_2(H a, int b, H c) { }
  public static void AttributeComponent_DecrAttrList__SWIG_3(H a, int b, H c, H d, float e) { }
  public static void AttributeComponent_DecrAttrList__SWIG_4(H a, int b, H c, H d) { }
  public static void AttributeComponent_EditorSetEntityAttr(H a, int b) { }
  public static void AttributeComponent_FirstCalculateAttribute(H a) { }
  public static void AttributeComponent_ForeachAttackCollision(H a, H b) { }
  public static void AttributeComponent_ForeachAttrList(H a, H b) { }
  public static P AttributeComponent_GetAffixID(H a) { return G<P>(a, "AffixID"); }
  public static bool AttributeComponent_GetAppearance(H a, H b) { return default(bool); }
  public static P AttributeComponent_GetAttackAttrSource__SWIG_0(H a, bool b) { return default(P); }
  public static P AttributeComponent_GetAttackAttrSource__SWIG_1(H a) { return G<P>(a, "AttackAttrSource__SWIG_1"); }
  public static int AttributeComponent_GetAttackAttr__SWIG_0(H a, bool b) { return default(int); }
  public static int AttributeComponent_GetAttackAttr__SWIG_1(H a) { return G<int>(a, "AttackAttr__SWIG_1"); }
  public static int AttributeComponent_GetAttr(H a, int b) { return default(int); }
  public static P AttributeComponent_GetAttrManager(H a) { return G<P>(a, "AttrManager"); }
  public static P AttributeComponent_GetBuffSkillMap(H a) { return G<P>(a, "BuffSkillMap"); }
  public static P AttributeComponent_GetBuffStates(H a) { return G<P>(a, "BuffStates"); }
  public static int AttributeComponent_GetEntityID(H a) { return G<int>(a, "EntityID"); }
  public static int AttributeComponent_GetFightTempAttr(H a, string b) { return default(int); }
  public static P AttributeComponent_GetFightTempAttrMap(H a) { return G<P>(a, "FightTempAttrMap"); }
  public static float AttributeComponent_GetHPPercent(H a) { return G<float>(a, "HPPercent"); }
  public static bool AttributeComponent_GetIsEditor(H a) { return G<bool>(a, "IsEditor"); }
  public static P AttributeComponent_GetMonsterSkillList(H a) { return G<P>(a, "MonsterSkillList"); }
  public static P AttributeComponent_GetName(H a) { return G<P>(a, "Name"); }
  public static P AttributeComponent_GetPresentData(H a) { return G<P>(a, "PresentData"); }
  public static P AttributeComponent_GetProfessionData(H a) { return G<P>(a, "ProfessionData"); }
  public static int AttributeComponent_GetResourceID(H a) { return G<int>(a, "ResourceID"); }
  public static float AttributeComponent_GetSPPercent(H a) { return G<float>(a, "SPPercent"); }
  public static P AttributeComponent_GetSkillInfo(H a, int b) { return default(P); }
  public static P AttributeComponent_GetSkillMap(H a) { return G<P>(a, "SkillMap"); }
  public static ulong AttributeComponent_GetTaskMonsterOwner(H a) { return G<ulong>(a, "TaskMonsterOwner"); }
  public static int AttributeComponent_GetTransfigureID(H a) { return G<int>(a, "TransfigureID"); }
  public static int AttributeComponent_GetUnitTypeLevel(H a) { return G<int>(a, "UnitTypeLevel"); }
  public static P AttributeComponent_GetUsedByInitSkillMap(H a) { return G<P>(a, "UsedByInitSkillMap"); }
  public static bool AttributeComponent_HasBuffSkill(H a, H b) { return default(bool); }
  public static bool AttributeComponent_HasLearnSkill(H a, int b, uint c) { return default(bool); }
  public static uint AttributeComponent_ID(H a) { return default(uint); }
  public static void AttributeComponent_IncrAttrList__SWIG_0(H a, int b, H c, ulong d, float e) { }
  public static void AttributeComponent_IncrAttrList__SWIG_1(H a, int b, H c, ulong d) { }
  public static void AttributeComponent_IncrAttrList__SWIG_2(H a, int b, H c) { }
  public static void AttributeComponent_IncrAttrList__SWIG_3(H a, int b, H c, H d, float e) { }
  public static void AttributeComponent_IncrAttrList__SWIG_4(H a, int b, H c, H d) { }
  public static void AttributeComponent_IncrAttr__SWIG_0(H a, int b, int c, int d, ulong e, float f) { }
  public static void AttributeComponent_IncrAttr__SWIG_1(H a, int b, int c, int d, ulong e) { }
  public static void AttributeComponent_IncrAttr__SWIG_2(H a, int b, int c, int d) { }
  public static void AttributeComponent_IncrAttr__SWIG_3(H a, int b, int c, int d, H e, float f) { }
  public static void AttributeComponent_IncrAttr__SWIG_4(H a, int b, int c, int d, H e) { }
  public static bool AttributeComponent_IncrFightTempAttr(H a, string b, int c) { return default(bool); }
  public static void AttributeComponent_InitIncrAttr(H a, int b, int c) { }
  public static void AttributeComponent_InitSetAttr(H a, int b, int c) { }
  public static void AttributeComponent_InitSkills(H a) { }
  public static bool AttributeComponent_IsAttrNeedCalculate(int a) { return default(bool); }
  public static bool AttributeComponent_IsAutoCollecting(H a) { return default(bool); }
  public static bool AttributeComponent_IsFake(H a) { return default(bool); }
  public static bool AttributeComponent_IsNeedUpdate(H a) { return default(bool); }
  public static bool AttributeComponent_IsOutViewMove(H a) { return default(bool); }
  public static int AttributeComponent_LuaGetAttr(H a, int b) { return default(int); }
  public static int AttributeComponent_LuaGetEquipAttr(H a, H b, int c) { return default(int); }
  public static void AttributeComponent_LuaIncrAttr(H a, int b, int c) { }
  public static void AttributeComponent_LuaSetAttr(H a, int b, int c) { }
  public static bool AttributeComponent_NeedAppearance(H a) { return default(bool); }
  public static void AttributeComponent_OnAttachSkill(H a, H b, int c) { }
  public static void AttributeComponent_OnClientReconnect(H a, H b) { }
  public static void AttributeComponent_OnDetachSkillOnEquip(H a, H b) { }
  public static void AttributeComponent_OnDetachSkillOnSkillMap(H a, H b) { }
  public static void AttributeComponent_OnEnterScene(H a, H b) { }
  public static void AttributeComponent_OnLeaveScene(H a, H b) { }
  public static void AttributeComponent_OnLifeSkill(H a, H b) { }
  public static void AttributeComponent_OnRevive(H a, H b) { }
  public static void AttributeComponent_OnShareHP(H a, H b) { }
  public static bool AttributeComponent_ParseFrom__SWIG_0(H a, H b, int c) { return default(bool); }
  public static bool AttributeComponent_ParseFrom__SWIG_1(H a, H b) { return default(bool); }
  public static bool AttributeComponent_ParseFrom__SWIG_2(H a, H b, int c) { return default(bool); }
  public static bool AttributeComponent_ParseFrom__SWIG_3(H a, H b) { return default(bool); }
  public static bool AttributeComponent_SerializeTo__SWIG_0(H a, H b, int c) { return default(bool); }
  public static bool AttributeComponent_SerializeTo__SWIG_1(H a, H b) { return default(bool); }
  public static bool AttributeComponent_SerializeTo__SWIG_2(H a, H b, int c) { return default(bool); }
  public static bool AttributeComponent_SerializeTo__SWIG_3(H a, H b) { return default(bool); }
  public static void AttributeComponent_SetAffixID(H a, H b) { S(a, "AffixID", b.Handle); }
  public static void AttributeComponent_SetAttrList__SWIG_0(H a, int b, H c, ulong d, float e) { }
  public static void AttributeComponent_SetAttrList__SWIG_1(H a, int b, H c, ulong d) { }
  public static void AttributeComponent_SetAttrList__SWIG_2(H a, int b, H c) { }
  public static void AttributeComponent_SetAttrList__SWIG_3(H a, int b, H c, H d, float e) { }
  public static void AttributeComponent_SetAttrList__SWIG_4(H a, int b, H c, H d) { }
  public static void AttributeComponent_SetAttr__SWIG_0(H a, int b, int c, int d, ulong e, float f) { }
  public static void AttributeComponent_SetAttr__SWIG_1(H a, int b, int c, int d, ulong e) { }
  public static void AttributeComponent_SetAttr__SWIG_2(H a, int b, int c, int d) { }
  public static void AttributeComponent_SetAttr__SWIG_3(H a, int b, int c, int d, H e, float f) { }
  public static void AttributeComponent_SetAttr__SWIG_4(H a, int b, int c, int d, H e) { }
  public static void AttributeComponent_SetBuffState(H a, int b, bool c) { }
  public static void AttributeComponent_SetEntityID(H a, int b) { S(a, "EntityID", b); }
  public static void AttributeComponent_SetFake(H a, bool b) { S(a, "Fake", b); }
  public static bool AttributeComponent_SetFightTempAttr(H a, string b, int c) { return default(bool); }
  public static void AttributeComponent_SetHPSP(H a) { }
  public static void AttributeComponent_SetIsAutoCollecting(H a, bool b) { S(a, "IsAutoCollecting", b); }
  public static void AttributeComponent_SetIsEditor(H a, bool b) { S(a, "IsEditor", b); }
  public static void AttributeComponent_SetName(H a, H b) { S(a, "Name", b.Handle); }
  public static void AttributeComponent_SetPresentData(H a, H b) { S(a, "PresentData", b.Handle); }
  public static void AttributeComponent_SetProfessionData(H a, H b) { S(a, "ProfessionData", b.Handle); }
  public static void AttributeComponent_SetResourceID(H a, int b) { S(a, "ResourceID", b); }
  public static void AttributeComponent_SetTaskMonsterOwner(H a, ulong b) { S(a, "TaskMonsterOwner", b); }
  public static void AttributeComponent_SetTransfigureID(H a, int b) { S(a, "TransfigureID", b); }
  public static void AttributeComponent_SetUnitTypeLevel(H a, int b) { S(a, "UnitTypeLevel", b); }
  public static uint AttributeComponent_UUID_get() { return CompUUID("AttributeComponent"); }
  public static bool AttributeComponent_is_auto_collecting__get(H a) { return G<bool>(a, "is_auto_collecting_"); }
  public static void AttributeComponent_is_auto_collecting__set(H a, bool b) { S(a, "is_auto_collecting_", b); }
  public static P AttributeComponent_local_name__get(H a) { return GV(a, "local_name_", "StringVector"); }
  public static void AttributeComponent_local_name__set(H a, H b) { SV(a, "local_name_", b); }
  public static ulong AttributeComponent_wild_battle_create_role_uuid__get(H a) { return G<ulong>(a, "wild_battle_create_role_uuid_"); }
  public static void AttributeComponent_wild_battle_create_role_uuid__set(H a, ulong b) { S(a, "wild_battle_create_role_uuid_", b); }
  public static int AttributeKeyValueInfo_key_get(H a) { return G<int>(a, "key"); }
  public static void AttributeKeyValueInfo_key_set(H a, int b) { S(a, "key", b); }
  public static int AttributeKeyValueInfo_priority_get(H a) { return G<int>(a, "priority"); }
  public static void AttributeKeyValueInfo_priority_set(H a, int b) { S(a, "priority", b); }
  public static int AttributeKeyValueInfo_value_get(H a) { return G<int>(a, "value"); }
  public static void AttributeKeyValueInfo_value_set(H a, int b) { S(a, "value", b); }
  public static void AttributeManager_CalculateAttribute(H a) { }
  public static void AttributeManager_CheckAttrLimit(H a) { }
  public static void AttributeManager_CheckCombatLimit(H a) { }
  public static void AttributeManager_CheckHPLimit(H a) { }
  public static void AttributeManager_CheckResetHPLimit(H a) { }
  public static void AttributeManager_CheckResetSPLimit(H a) { }
  public static void AttributeManager_CheckSPLimit(H a) { }
  public static void AttributeManager_Clear(H a) { Clear(a); }
  public static void AttributeManager_ForeachAttr(H a, H b) { }
  public static int AttributeManager_GetAttr(H a, int b) { return MapGet<int>(a, b); }
  public static P AttributeManager_GetAttrList(H a) { return G<P>(a, "AttrList"); }
  public static void AttributeManager_IncrAttr(H a, int b, int c) { }
  public static int AttributeManager_LuaGetAttr(H a, int b) { return default(int); }
  public static void AttributeManager_LuaSetAttr(H a, int b, int c) { }
  public static void AttributeManager_SetAttr(H a, int b, int c) { MapSet(a, b, c); }
  public static void AttributeManager_SetAttributeManagerCallback(H a, H b) { S(a, "AttributeManagerCallback", b.Handle); }
  public static int BUFF_INFINITY_LEVEL_get() { return GS<int>("BUFF_INFINITY_LEVEL"); }
  public static int BUFF_INFINITY_RANGE_get() { return GS<int>("BUFF_INFINITY_RANGE"); }
  public static int BUFF_INFINITY_TIME_get() { return GS<int>("BUFF_INFINITY_TIME"); }
  public static int BUFF_STOP_STATE_RANGE_START_get() { return GS<int>("BUFF_STOP_STATE_RANGE_START"); }
  public static double BUFF_TIMER_CHECK_TIME_get() { return GS<double>("BUFF_TIMER_CHECK_TIME"); }
  public static int BUFF_TIMING_RANGE_START_get() { return GS<int>("BUFF_TIMING_RANGE_START"); }
  public static void BeAttackEventArgs_Reset(H a) { }
  public static P BeAttackEventArgs_SWIGUpcast(P a) { return a; }
  public static ulong BeAttackEventArgs_attacker_uuid_get(H a) { return G<ulong>(a, "attacker_uuid"); }
  public static void BeAttackEventArgs_attacker_uuid_set(H a, ulong b) { S(a, "attacker_uuid", b); }
  public static ulong BeAttackEventArgs_be_attacked_uuid_get(H a) { return G<ulong>(a, "be_attacked_uuid"); }
  public static void BeAttackEventArgs_be_attacked_uuid_set(H a, ulong b) { S(a, "be_attacked_uuid", b); }
  public static P BeHatredChangeEventArgs_SWIGUpcast(P a) { return a; }
  public static ulong BeHatredChangeEventArgs_entity_id_get(H a) { return G<ulong>(a, "entity_id"); }
  public static void BeHatredChangeEventArgs_entity_id_set(H a, ulong b) { S(a, "entity_id", b); }
  public static bool BeHatredChangeEventArgs_is_add_get(H a) { return G<bool>(a, "is_add"); }
  public static void BeHatredChangeEventArgs_is_add_set(H a, bool b) { S(a, "is_add", b); }
  public static P BeHitState_SWIGUpcast(P a) { return a; }
  public static int BeHitState_anim__get(H a) { return G<int>(a, "anim_"); }
  public static void BeHitState_anim__set(H a, int b) { S(a, "anim_", b); }
  public static ulong BeHitState_firer__get(H a) { return G<ulong>(a, "firer_"); }
  public static void BeHitState_firer__set(H a, ulong b) { S(a, "firer_", b); }
  public static P BoolArray_cast(H a) { return a.Handle; }
  public static P BoolArray_frompointer(H a) { return a.Handle; }
  public static bool BoolArray_getitem(H a, int b) { return At<bool>(a, b); }
  public static void BoolArray_setitem(H a, int b, bool c) { SetAt(a, b, c); }
  public static void BoolPointer_assign(H a, bool b) { S(a, "value", b); }
  public static P BoolPointer_cast(H a) { return a.Handle; }
  public static P BoolPointer_frompointer(H a) { return a.Handle; }
  public static bool BoolPointer_value(H a) { return G<bool>(a, "value"); }
  public static void BoolSequenceVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void BoolSequenceVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void BoolSequenceVector_Clear(H a) { Clear(a); }
  public static P BoolSequenceVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void BoolSequenceVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void BoolSequenceVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void BoolSequenceVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void BoolSequenceVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P BoolSequenceVector_Repeat(H a, int b) { return VRepeat("BoolSequenceVector", Copy(a, null), b); }
  public static void BoolSequenceVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void BoolSequenceVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void BoolSequenceVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint BoolSequenceVector_capacity(H a) { return Capacity(a); }
  public static P BoolSequenceVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P BoolSequenceVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void BoolSequenceVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void BoolSequenceVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint BoolSequenceVector_size(H a) { return (uint)Count(a); }
  public static bool BoolSequence_GetItem(H a, int b) { return At<bool>(a, (int)b); }
  public static uint BoolSequence_Size(H a) { return (uint)Count(a); }
  public static void BoolVectorVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void BoolVectorVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void BoolVectorVector_Clear(H a) { Clear(a); }
  public static P BoolVectorVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void BoolVectorVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void BoolVectorVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void BoolVectorVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void BoolVectorVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P BoolVectorVector_Repeat(H a, int b) { return VRepeat("BoolVectorVector", Copy(a, null), b); }
  public static void BoolVectorVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void BoolVectorVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void BoolVectorVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint BoolVectorVector_capacity(H a) { return Capacity(a); }
  public static P BoolVectorVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P BoolVectorVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void BoolVectorVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void BoolVectorVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint BoolVectorVector_size(H a) { return (uint)Count(a); }
  public static void BoolVector_Add(H a, bool b) { Push(a, b); }
  public static void BoolVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void BoolVector_Clear(H a) { Clear(a); }
  public static bool BoolVector_Contains(H a, bool b) { return VIndexOf(a, b, false) >= 0; }
  public static P BoolVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static int BoolVector_IndexOf(H a, bool b) { return VIndexOf(a, b, false); }
  public static void BoolVector_Insert(H a, int b, bool c) { VInsert(a, b, c); }
  public static void BoolVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static int BoolVector_LastIndexOf(H a, bool b) { return VIndexOf(a, b, true); }
  public static bool BoolVector_Remove(H a, bool b) { var i = VIndexOf(a, b, false); if (i >= 0) VRemoveRange(a, i, 1); return i >= 0; }
  public static void BoolVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void BoolVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P BoolVector_Repeat(bool a, int b) { return VRepeat("BoolVector", a, b); }
  public static void BoolVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void BoolVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void BoolVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint BoolVector_capacity(H a) { return Capacity(a); }
  public static bool BoolVector_getitem(H a, int b) { return VAt<bool>(a, b); }
  public static bool BoolVector_getitemcopy(H a, int b) { return VAt<bool>(a, b); }
  public static void BoolVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void BoolVector_setitem(H a, int b, bool c) { VSet(a, b, c); }
  public static uint BoolVector_size(H a) { return (uint)Count(a); }
  public static P BornState_SWIGUpcast(P a) { return a; }
  public static long BornState_born_time__get(H a) { return G<long>(a, "born_time_"); }
  public static void BornState_born_time__set(H a, long b) { S(a, "born_time_", b); }
  public static int BuffAttrData_attr_value__get(H a) { return G<int>(a, "attr_value_"); }
  public static void BuffAttrData_attr_value__set(H a, int b) { S(a, "attr_value_", b); }
  public static ulong BuffAttrData_buff_uuid__get(H a) { return G<ulong>(a, "buff_uuid_"); }
  public static void BuffAttrData_buff_uuid__set(H a, ulong b) { S(a, "buff_uuid_", b); }
  public static string BuffDamageKey_ATTACK_RANAGE_get() { return GS<string>("BuffDamageKey_ATTACK_RANAGE"); }
  public static string BuffDamageKey_ATTACK_TYPE_get() { return GS<string>("BuffDamageKey_ATTACK_TYPE"); }
  public static string BuffDamageKey_DAMAGE_TYPE_get() { return GS<string>("BuffDamageKey_DAMAGE_TYPE"); }
  public static string BuffDamageKey_DISTANCE_get() { return GS<string>("BuffDamageKey_DISTANCE"); }
  public static P BuffDarknessData_ptr_get(H a) { return G<P>(a, "ptr"); }
  public static void BuffDarknessData_ptr_set(H a, H b) { S(a, "ptr", b.Handle); }
  public static float BuffDarknessData_radius_get(H a) { return G<float>(a, "radius"); }
  public static void BuffDarknessData_radius_set(H a, float b) { S(a, "radius", b); }
  public static void BuffLuaInfo_AddLuaOutParam(H a, string b, int c) { }
  public static bool BuffLuaInfo_CheckAttrChange(H a, int b) { return default(bool); }
  public static int BuffLuaInfo_GetAttrCurValue(H a, int b) { return default(int); }
  public static int BuffLuaInfo_GetAttrIncrValue(H a, int b) { return default(int); }
  public static int BuffLuaInfo_GetChangeEquipListCount(H a) { return G<int>(a, "ChangeEquipListCount"); }
  public static int BuffLuaInfo_GetCurrSkillUuid(H a) { return G<int>(a, "CurrSkillUuid"); }
  public static P BuffLuaInfo_GetEquipChangeInfo(H a, int b) { return default(P); }
  public static int BuffLuaInfo_GetExtraParamByName(H a, string b) { return default(int); }
  public static P BuffLuaInfo_GetLuaAttackTarget(H a) { return G<P>(a, "LuaAttackTarget"); }
  public static P BuffLuaInfo_GetLuaEnterEntity(H a) { return G<P>(a, "LuaEnterEntity"); }
  public static P BuffLuaInfo_GetLuaFirerEntity(H a) { return G<P>(a, "LuaFirerEntity"); }
  public static P BuffLuaInfo_GetTemperatureInfo(H a) { return G<P>(a, "TemperatureInfo"); }
  public static P BuffLuaInfo_GetWeatherInfo(H a) { return G<P>(a, "WeatherInfo"); }
  public static bool BuffLuaInfo_IsInSkillIdSet(H a, uint b) { return default(bool); }
  public static void BuffLuaInfo_Reset(H a) { }
  public static int BuffLuaInfo_SkillEffectIdToSkillUuid(H a, int b) { return default(int); }
  public static int BuffLuaInfo_after_weapon_type_get(H a) { return G<int>(a, "after_weapon_type"); }
  public static void BuffLuaInfo_after_weapon_type_set(H a, int b) { S(a, "after_weapon_type", b); }
  public static P BuffLuaInfo_attack_damage_result__get(H a) { return G<P>(a, "attack_damage_result_"); }
  public static void BuffLuaInfo_attack_damage_result__set(H a, H b) { S(a, "attack_damage_result_", b.Handle); }
  public static P BuffLuaInfo_attack_target_entity__get(H a) { return G<P>(a, "attack_target_entity_"); }
  public static void BuffLuaInfo_attack_target_entity__set(H a, H b) { S(a, "attack_target_entity_", b.Handle); }
  public static int BuffLuaInfo_attack_type__get(H a) { return G<int>(a, "attack_type_"); }
  public static void BuffLuaInfo_attack_type__set(H a, int b) { S(a, "attack_type_", b); }
  public static P BuffLuaInfo_attr_comp__get(H a) { return GV(a, "attr_comp_", "SWIGTYPE_p_std__mapT_TALNEVEX__AttrType_ROGameLibs__AttrCompareInfo_std__lessT_TALNEVEX__AttrType_t_t"); }
  public static void BuffLuaInfo_attr_comp__set(H a, H b) { SV(a, "attr_comp_", b); }
  public static int BuffLuaInfo_before_profession__get(H a) { return G<int>(a, "before_profession_"); }
  public static void BuffLuaInfo_before_profession__set(H a, int b) { S(a, "before_profession_", b); }
  public static int BuffLuaInfo_before_skill_level__get(H a) { return G<int>(a, "before_skill_level_"); }
  public static void BuffLuaInfo_before_skill_level__set(H a, int b) { S(a, "before_skill_level_", b); }
  public static int BuffLuaInfo_before_weapon_type_get(H a) { return G<int>(a, "before_weapon_type"); }
  public static void BuffLuaInfo_before_weapon_type_set(H a, int b) { S(a, "before_weapon_type", b); }
  public static P BuffLuaInfo_behit_damage_result__get(H a) { return G<P>(a, "behit_damage_result_"); }
  public static void BuffLuaInfo_behit_damage_result__set(H a, H b) { S(a, "behit_damage_result_", b.Handle); }
  public static P BuffLuaInfo_caster_snapshot__get(H a) { return G<P>(a, "caster_snapshot_"); }
  public static void BuffLuaInfo_caster_snapshot__set(H a, H b) { S(a, "caster_snapshot_", b.Handle); }
  public static P BuffLuaInfo_change_equip_list__get(H a) { return GV(a, "change_equip_list_", "SWIGTYPE_p_std__vectorT_EquipSingle_t"); }
  public static void BuffLuaInfo_change_equip_list__set(H a, H b) { SV(a, "change_equip_list_", b); }
  public static bool BuffLuaInfo_change_fight_state__get(H a) { return G<bool>(a, "change_fight_state_"); }
  public static void BuffLuaInfo_change_fight_state__set(H a, bool b) { S(a, "change_fight_state_", b); }
  public static P BuffLuaInfo_current_skill__get(H a) { return G<P>(a, "current_skill_"); }
  public static void BuffLuaInfo_current_skill__set(H a, H b) { S(a, "current_skill_", b.Handle); }
  public static int BuffLuaInfo_current_skill_effect_id__get(H a) { return G<int>(a, "current_skill_effect_id_"); }
  public static void BuffLuaInfo_current_skill_effect_id__set(H a, int b) { S(a, "current_skill_effect_id_", b); }
  public static int BuffLuaInfo_current_skill_id__get(H a) { return G<int>(a, "current_skill_id_"); }
  public static void BuffLuaInfo_current_skill_id__set(H a, int b) { S(a, "current_skill_id_", b); }
  public static int BuffLuaInfo_current_skill_level__get(H a) { return G<int>(a, "current_skill_level_"); }
  public static void BuffLuaInfo_current_skill_level__set(H a, int b) { S(a, "current_skill_level_", b); }
  public static int BuffLuaInfo_defense_type__get(H a) { return G<int>(a, "defense_type_"); }
  public static void BuffLuaInfo_defense_type__set(H a, int b) { S(a, "defense_type_", b); }
  public static P BuffLuaInfo_dynamic_attr_table_mgr__get(H a) { return G<P>(a, "dynamic_attr_table_mgr_"); }
  public static void BuffLuaInfo_dynamic_attr_table_mgr__set(H a, H b) { S(a, "dynamic_attr_table_mgr_", b.Handle); }
  public static P BuffLuaInfo_enter_entity__get(H a) { return G<P>(a, "enter_entity_"); }
  public static void BuffLuaInfo_enter_entity__set(H a, H b) { S(a, "enter_entity_", b.Handle); }
  public static P BuffLuaInfo_environment_args__get(H a) { return G<P>(a, "environment_args_"); }
  public static void BuffLuaInfo_environment_args__set(H a, H b) { S(a, "environment_args_", b.Handle); }
  public static float BuffLuaInfo_extend_time__get(H a) { return G<float>(a, "extend_time_"); }
  public static void BuffLuaInfo_extend_time__set(H a, float b) { S(a, "extend_time_", b); }
  public static P BuffLuaInfo_extra_param__get(H a) { return G<P>(a, "extra_param_"); }
  public static void BuffLuaInfo_extra_param__set(H a, H b) { S(a, "extra_param_", b.Handle); }
  public static P BuffLuaInfo_firer_buff_attr__get(H a) { return G<P>(a, "firer_buff_attr_"); }
  public static void BuffLuaInfo_firer_buff_attr__set(H a, H b) { S(a, "firer_buff_attr_", b.Handle); }
  public static P BuffLuaInfo_firer_entity__get(H a) { return G<P>(a, "firer_entity_"); }
  public static void BuffLuaInfo_firer_entity__set(H a, H b) { S(a, "firer_entity_", b.Handle); }
  public static P BuffLuaInfo_host_scene__get(H a) { return G<P>(a, "host_scene_"); }
  public static void BuffLuaInfo_host_scene__set(H a, H b) { S(a, "host_scene_", b.Handle); }
  public static P BuffLuaInfo_lua_out_param__get(H a) { return GV(a, "lua_out_param_", "SWIGTYPE_p_std__mapT_std__string_int_std__lessT_std__string_t_t"); }
  public static void BuffLuaInfo_lua_out_param__set(H a, H b) { SV(a, "lua_out_param_", b); }
  public static P BuffLuaInfo_skill_ids__get(H a) { return GV(a, "skill_ids_", "SWIGTYPE_p_std__setT_unsigned_int_t"); }
  public static void BuffLuaInfo_skill_ids__set(H a, H b) { SV(a, "skill_ids_", b); }
  public static P BuffLuaInfo_target_buff_attr__get(H a) { return G<P>(a, "target_buff_attr_"); }
  public static void BuffLuaInfo_target_buff_attr__set(H a, H b) { S(a, "target_buff_attr_", b.Handle); }
  public static int BuffLuaInfo_trigger_timing__get(H a) { return G<int>(a, "trigger_timing_"); }
  public static void BuffLuaInfo_trigger_timing__set(H a, int b) { S(a, "trigger_timing_", b); }
  public static P BuffLuaInfo_trigger_timing_skill_snapshot__get(H a) { return G<P>(a, "trigger_timing_skill_snapshot_"); }
  public static void BuffLuaInfo_trigger_timing_skill_snapshot__set(H a, H b) { S(a, "trigger_timing_skill_snapshot_", b.Handle); }
  public static int COLLECT_NUM_INFINITY_get() { return GS<int>("COLLECT_NUM_INFINITY"); }
  public static int COLLECT_WAVE_MIN_KEYID_get() { return GS<int>("COLLECT_WAVE_MIN_KEYID"); }
  public static int CarryItem_count_get(H a) { return G<int>(a, "count"); }
  public static void CarryItem_count_set(H a, int b) { S(a, "count", b); }
  public static uint CarryItem_id_get(H a) { return G<uint>(a, "id"); }
  public static void CarryItem_id_set(H a, uint b) { S(a, "id", b); }
  public static int CarryItem_state_get(H a) { return G<int>(a, "state"); }
  public static void CarryItem_state_set(H a, int b) { S(a, "state", b); }
  public static int CarryItem_time_get(H a) { return G<int>(a, "time"); }
  public static void CarryItem_time_set(H a, int b) { S(a, "time", b); }
  public static int CarryItem_type_get(H a) { return G<int>(a, "type"); }
  public static void CarryItem_type_set(H a, int b) { S(a, "type", b); }
  public static void CauseRealDamageArgs_CopyEventParam(H a, H b) { }
  public static P CauseRealDamageArgs_SWIGUpcast(P a) { return a; }
  public static ulong CauseRealDamageArgs_entity_id_get(H a) { return G<ulong>(a, "entity_id"); }
  public static void CauseRealDamageArgs_entity_id_set(H a, ulong b) { S(a, "entity_id", b); }
  public static int CauseRealDamageArgs_real_result_get(H a) { return G<int>(a, "real_result"); }
  public static void CauseRealDamageArgs_real_result_set(H a, int b) { S(a, "real_result", b); }
  public static ulong CauseRealDamageArgs_target_id_get(H a) { return G<ulong>(a, "target_id"); }
  public static void CauseRealDamageArgs_target_id_set(H a, ulong b) { S(a, "target_id", b); }
  public static P ChangeBuffTimeByIDActionArgs_SWIGUpcast(P a) { return a; }
  public static int ChangeBuffTimeByIDActionArgs_buff_id__get(H a) { return G<int>(a, "buff_id_"); }
  public static void ChangeBuffTimeByIDActionArgs_buff_id__set(H a, int b) { S(a, "buff_id_", b); }
  public static long ChangeBuffTimeByIDActionArgs_buff_time__get(H a) { return G<long>(a, "buff_time_"); }
  public static void ChangeBuffTimeByIDActionArgs_buff_time__set(H a, long b) { S(a, "buff_time_", b); }
  public static bool ChangeBuffTimeByIDActionArgs_ignore_replace_rule__get(H a) { return G<bool>(a, "ignore_replace_rule_"); }
  public static void ChangeBuffTimeByIDActionArgs_ignore_replace_rule__set(H a, bool b) { S(a, "ignore_replace_rule_", b); }
  public static void ChangeSeeRoleCountArgs_Reset(H a) { }
  public static P ChangeSeeRoleCountArgs_SWIGUpcast(P a) { return a; }
  public static int ChangeSeeRoleCountArgs_delta_count_get(H a) { return G<int>(a, "delta_count"); }
  public static void ChangeSeeRoleCountArgs_delta_count_set(H a, int b) { S(a, "delta_count", b); }
  public static string CharArray_cast(H a) { var o = Obj(a); return o == null ? "" : string.Concat(o.Items); }
  public static P CharArray_frompointer(string a) { var p = Alloc("CharArray"); foreach (var c in a ?? "") Push(new H(null, p), c); return p; }
  public static char CharArray_getitem(H a, int b) { return At<char>(a, b); }
  public static void CharArray_setitem(H a, int b, char c) { SetAt(a, b, c); }
  public static void CharSequenceVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void CharSequenceVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void CharSequenceVector_Clear(H a) { Clear(a); }
  public static P CharSequenceVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void CharSequenceVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void CharSequenceVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void CharSequenceVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void CharSequenceVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P CharSequenceVector_Repeat(H a, int b) { return VRepeat("CharSequenceVector", Copy(a, null), b); }
  public static void CharSequenceVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void CharSequenceVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void CharSequenceVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint CharSequenceVector_capacity(H a) { return Capacity(a); }
  public static P CharSequenceVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P CharSequenceVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void CharSequenceVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void CharSequenceVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint CharSequenceVector_size(H a) { return (uint)Count(a); }
  public static char CharSequence_GetItem(H a, int b) { return At<char>(a, (int)b); }
  public static uint CharSequence_Size(H a) { return (uint)Count(a); }
  public static void CharVectorVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void CharVectorVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void CharVectorVector_Clear(H a) { Clear(a); }
  public static P CharVectorVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void CharVectorVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void CharVectorVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void CharVectorVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void CharVectorVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P CharVectorVector_Repeat(H a, int b) { return VRepeat("CharVectorVector", Copy(a, null), b); }
  public static void CharVectorVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void CharVectorVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void CharVectorVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint CharVectorVector_capacity(H a) { return Capacity(a); }
  public static P CharVectorVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P CharVectorVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void CharVectorVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void CharVectorVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint CharVectorVector_size(H a) { return (uint)Count(a); }
  public static void CharVector_Add(H a, char b) { Push(a, b); }
  public static void CharVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void CharVector_Clear(H a) { Clear(a); }
  public static bool CharVector_Contains(H a, char b) { return VIndexOf(a, b, false) >= 0; }
  public static P CharVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static int CharVector_IndexOf(H a, char b) { return VIndexOf(a, b, false); }
  public static void CharVector_Insert(H a, int b, char c) { VInsert(a, b, c); }
  public static void CharVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static int CharVector_LastIndexOf(H a, char b) { return VIndexOf(a, b, true); }
  public static bool CharVector_Remove(H a, char b) { var i = VIndexOf(a, b, false); if (i >= 0) VRemoveRange(a, i, 1); return i >= 0; }
  public static void CharVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void CharVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P CharVector_Repeat(char a, int b) { return VRepeat("CharVector", a, b); }
  public static void CharVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void CharVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void CharVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint CharVector_capacity(H a) { return Capacity(a); }
  public static char CharVector_getitem(H a, int b) { return VAt<char>(a, b); }
  public static char CharVector_getitemcopy(H a, int b) { return VAt<char>(a, b); }
  public static void CharVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void CharVector_setitem(H a, int b, char c) { VSet(a, b, c); }
  public static uint CharVector_size(H a) { return (uint)Count(a); }
  public static P ClimbState_SWIGUpcast(P a) { return a; }
  public static ulong ClimbState_wall_uuid__get(H a) { return G<ulong>(a, "wall_uuid_"); }
  public static void ClimbState_wall_uuid__set(H a, ulong b) { S(a, "wall_uuid_", b); }
  public static P CollectState_SWIGUpcast(P a) { return a; }
  public static int CollectState_carray_item_id__get(H a) { return G<int>(a, "carray_item_id_"); }
  public static void CollectState_carray_item_id__set(H a, int b) { S(a, "carray_item_id_", b); }
  public static int CollectState_collection_id__get(H a) { return G<int>(a, "collection_id_"); }
  public static void CollectState_collection_id__set(H a, int b) { S(a, "collection_id_", b); }
  public static ulong CollectState_collection_uuid__get(H a) { return G<ulong>(a, "collection_uuid_"); }
  public static void CollectState_collection_uuid__set(H a, ulong b) { S(a, "collection_uuid_", b); }
  public static bool CommonSceneTypeTool_IsSceneViewCommon(int a) { return default(bool); }
  public static bool CommonSceneTypeTool_IsSceneViewGrid(int a) { return default(bool); }
  public static P CommonStateTypeTool_map_state__get() { return GS<P>("CommonStateTypeTool_map_state_"); }
  public static uint CreateDungeonParam_dungeons_id_get(H a) { return G<uint>(a, "dungeons_id"); }
  public static void CreateDungeonParam_dungeons_id_set(H a, uint b) { S(a, "dungeons_id", b); }
  public static long CreateDungeonParam_guild_id_get(H a) { return G<long>(a, "guild_id"); }
  public static void CreateDungeonParam_guild_id_set(H a, long b) { S(a, "guild_id", b); }
  public static P CreateDungeonParam_role_ids_get(H a) { return GV(a, "role_ids", "ULongVector"); }
  public static void CreateDungeonParam_role_ids_set(H a, H b) { SV(a, "role_ids", b); }
  public static int DEFAULT_WATCH_PLAYER_ID_get() { return GS<int>("DEFAULT_WATCH_PLAYER_ID"); }
  public static string DUNGEONS_FAILED_ENENTNAME_get() { return GS<string>("DUNGEONS_FAILED_ENENTNAME"); }
  public static void DamageLuaArgs_CalculatorProcess__SWIG_0(H a, H b, H c, H d, H e, H f) { }
  public static void DamageLuaArgs_CalculatorProcess__SWIG_1(H a, H b, H c, H d, H e) { }
  public static void DamageLuaArgs_CalculatorSkillCrit(H a, H b, H c) { }
  public static void DamageLuaArgs_CalculatorSkillNotMissAttr(H a, H b, H c) { }
  public static int DamageLuaArgs_GetCasterAttr(H a, int b) { return default(int); }
  public static int DamageLuaArgs_GetFightTempAttr(H a, string b) { return default(int); }
  public static int DamageLuaArgs_GetTargetAttr(H a, int b) { return default(int); }
  public static int DamageLuaArgs_aoe_opponents_count__get(H a) { return G<int>(a, "aoe_opponents_count_"); }
  public static void DamageLuaArgs_aoe_opponents_count__set(H a, int b) { S(a, "aoe_opponents_count_", b); }
  public static int DamageLuaArgs_attack_type__get(H a) { return G<int>(a, "attack_type_"); }
  public static void DamageLuaArgs_attack_type__set(H a, int b) { S(a, "attack_type_", b); }
  public static P DamageLuaArgs_calculate_data__get(H a) { return G<P>(a, "calculate_data_"); }
  public static void DamageLuaArgs_calculate_data__set(H a, H b) { S(a, "calculate_data_", b.Handle); }
  public static float DamageLuaArgs_damage_suppress_ratio__get(H a) { return G<float>(a, "damage_suppress_ratio_"); }
  public static void DamageLuaArgs_damage_suppress_ratio__set(H a, float b) { S(a, "damage_suppress_ratio_", b); }
  public static int DamageLuaArgs_defense_type__get(H a) { return G<int>(a, "defense_type_"); }
  public static void DamageLuaArgs_defense_type__set(H a, int b) { S(a, "defense_type_", b); }
  public static float DamageLuaArgs_distance__get(H a) { return G<float>(a, "distance_"); }
  public static void DamageLuaArgs_distance__set(H a, float b) { S(a, "distance_", b); }
  public static P DamageLuaArgs_firer_buff_attr__get(H a) { return G<P>(a, "firer_buff_attr_"); }
  public static void DamageLuaArgs_firer_buff_attr__set(H a, H b) { S(a, "firer_buff_attr_", b.Handle); }
  public static int DamageLuaArgs_result_index__get(H a) { return G<int>(a, "result_index_"); }
  public static void DamageLuaArgs_result_index__set(H a, int b) { S(a, "result_index_", b); }
  public static P DamageLuaArgs_skill__get(H a) { return G<P>(a, "skill_"); }
  public static void DamageLuaArgs_skill__set(H a, H b) { S(a, "skill_", b.Handle); }
  public static P DamageLuaArgs_skill_crit_attr__get(H a) { return G<P>(a, "skill_crit_attr_"); }
  public static void DamageLuaArgs_skill_crit_attr__set(H a, H b) { S(a, "skill_crit_attr_", b.Handle); }
  public static P DamageLuaArgs_skill_not_miss_attr__get(H a) { return G<P>(a, "skill_not_miss_attr_"); }
  public static void DamageLuaArgs_skill_not_miss_attr__set(H a, H b) { S(a, "skill_not_miss_attr_", b.Handle); }
  public static P DamageLuaArgs_target_buff_attr__get(H a) { return G<P>(a, "target_buff_attr_"); }
  public static void DamageLuaArgs_target_buff_attr__set(H a, H b) { S(a, "target_buff_attr_", b.Handle); }
  public static int DamageLuaArgs_target_index__get(H a) { return G<int>(a, "target_index_"); }
  public static void DamageLuaArgs_target_index__set(H a, int b) { S(a, "target_index_", b); }
  public static float DamageResult_GetAttrAddition(H a) { return G<float>(a, "AttrAddition"); }
  public static int DamageResult_GetBuffHatredToTarget(H a) { return G<int>(a, "BuffHatredToTarget"); }
  public static int DamageResult_GetCount(H a) { return G<int>(a, "Count"); }
  public static ulong DamageResult_GetEntityID(H a) { return G<ulong>(a, "EntityID"); }
  public static int DamageResult_GetRealResult(H a) { return G<int>(a, "RealResult"); }
  public static float DamageResult_GetRemindTime(H a) { return G<float>(a, "RemindTime"); }
  public static int DamageResult_GetResult(H a) { return G<int>(a, "Result"); }
  public static int DamageResult_GetSkillDamageType(H a) { return G<int>(a, "SkillDamageType"); }
  public static int DamageResult_GetType(H a) { return G<int>(a, "Type"); }
  public static void DamageResult_IgnoreBeatBack(H a) { }
  public static bool DamageResult_IsIgnoreBeatBack(H a) { return default(bool); }
  public static bool DamageResult_IsNoHurtType(H a) { return default(bool); }
  public static bool DamageResult_IsResultHit(int a) { return default(bool); }
  public static void DamageResult_SetAttrAddition(H a, float b) { S(a, "AttrAddition", b); }
  public static void DamageResult_SetBuffHatredToTarget(H a, int b) { S(a, "BuffHatredToTarget", b); }
  public static void DamageResult_SetCount(H a, int b) { S(a, "Count", b); }
  public static void DamageResult_SetEntityID(H a, ulong b) { S(a, "EntityID", b); }
  public static void DamageResult_SetRealResult(H a, int b) { S(a, "RealResult", b); }
  public static void DamageResult_SetRemindTime(H a, float b) { S(a, "RemindTime", b); }
  public static void DamageResult_SetResult(H a, int b) { S(a, "Result", b); }
  public static void DamageResult_SetSkillDamageType(H a, int b) { S(a, "SkillDamageType", b); }
  public static void DamageResult_SetType(H a, int b) { S(a, "Type", b); }
  public static P DeadState_GetFirerInfo(H a) { return G<P>(a, "FirerInfo"); }
  public static P DeadState_SWIGUpcast(P a) { return a; }
  public static P DeadState_firer_info__get(H a) { return G<P>(a, "firer_info_"); }
  public static void DeadState_firer_info__set(H a, H b) { S(a, "firer_info_", b.Handle); }
  public static P DefaultState_SWIGUpcast(P a) { return a; }
  public static bool DefaultState_force__get(H a) { return G<bool>(a, "force_"); }
  public static void DefaultState_force__set(H a, bool b) { S(a, "force_", b); }
  public static P DeleteBuffByEffectActionArgs_SWIGUpcast(P a) { return a; }
  public static int DeleteBuffByEffectActionArgs_buff_effect_type__get(H a) { return G<int>(a, "buff_effect_type_"); }
  public static void DeleteBuffByEffectActionArgs_buff_effect_type__set(H a, int b) { S(a, "buff_effect_type_", b); }
  public static int DeleteBuffByEffectActionArgs_buff_level_limit__get(H a) { return G<int>(a, "buff_level_limit_"); }
  public static void DeleteBuffByEffectActionArgs_buff_level_limit__set(H a, int b) { S(a, "buff_level_limit_", b); }
  public static int DeleteBuffByIDActionArgs_GetBuffID__SWIG_0(int a, bool b) { return default(int); }
  public static int DeleteBuffByIDActionArgs_GetBuffID__SWIG_1(int a) { return default(int); }
  public static P DeleteBuffByIDActionArgs_SWIGUpcast(P a) { return a; }
  public static int DeleteBuffByIDActionArgs_buff_id__get(H a) { return G<int>(a, "buff_id_"); }
  public static void DeleteBuffByIDActionArgs_buff_id__set(H a, int b) { S(a, "buff_id_", b); }
  public static int DeleteBuffByIDActionArgs_buff_level_limit__get(H a) { return G<int>(a, "buff_level_limit_"); }
  public static void DeleteBuffByIDActionArgs_buff_level_limit__set(H a, int b) { S(a, "buff_level_limit_", b); }
  public static P DeleteBuffByItemActionArgs_SWIGUpcast(P a) { return a; }
  public static P DeleteBuffByItemActionArgs_ignore_buff_type__get(H a) { return G<P>(a, "ignore_buff_type_"); }
  public static void DeleteBuffByItemActionArgs_ignore_buff_type__set(H a, H b) { S(a, "ignore_buff_type_", b.Handle); }
  public static int DeleteBuffByItemActionArgs_item_type__get(H a) { return G<int>(a, "item_type_"); }
  public static void DeleteBuffByItemActionArgs_item_type__set(H a, int b) { S(a, "item_type_", b); }
  public static ulong DeleteBuffByItemActionArgs_item_uid__get(H a) { return G<ulong>(a, "item_uid_"); }
  public static void DeleteBuffByItemActionArgs_item_uid__set(H a, ulong b) { S(a, "item_uid_", b); }
  public static P DeleteBuffBySelf_SWIGUpcast(P a) { return a; }
  public static int DeleteBuffBySelf_buff_id__get(H a) { return G<int>(a, "buff_id_"); }
  public static void DeleteBuffBySelf_buff_id__set(H a, int b) { S(a, "buff_id_", b); }
  public static bool DeleteBuffBySelf_is_replace__get(H a) { return G<bool>(a, "is_replace_"); }
  public static void DeleteBuffBySelf_is_replace__set(H a, bool b) { S(a, "is_replace_", b); }
  public static ulong DeleteBuffBySelf_uuid__get(H a) { return G<ulong>(a, "uuid_"); }
  public static void DeleteBuffBySelf_uuid__set(H a, ulong b) { S(a, "uuid_", b); }
  public static P DeleteBuffByTypeActionArgs_SWIGUpcast(P a) { return a; }
  public static int DeleteBuffByTypeActionArgs_buff_level_limit__get(H a) { return G<int>(a, "buff_level_limit_"); }
  public static void DeleteBuffByTypeActionArgs_buff_level_limit__set(H a, int b) { S(a, "buff_level_limit_", b); }
  public static int DeleteBuffByTypeActionArgs_buff_type__get(H a) { return G<int>(a, "buff_type_"); }
  public static void DeleteBuffByTypeActionArgs_buff_type__set(H a, int b) { S(a, "buff_type_", b); }
  public static P DisplacementStartActionArgs_SWIGUpcast(P a) { return a; }
  public static string DisplacementStartActionArgs_curve_x_get(H a) { return G<string>(a, "curve_x"); }
  public static void DisplacementStartActionArgs_curve_x_set(H a, string b) { S(a, "curve_x", b); }
  public static string DisplacementStartActionArgs_curve_z_get(H a) { return G<string>(a, "curve_z"); }
  public static void DisplacementStartActionArgs_curve_z_set(H a, string b) { S(a, "curve_z", b); }
  public static P DisplacementStartActionArgs_direction_get(H a) { return GV(a, "direction", "Vector3"); }
  public static void DisplacementStartActionArgs_direction_set(H a, H b) { SV(a, "direction", b); }
  public static float DisplacementStartActionArgs_distance_x_get(H a) { return G<float>(a, "distance_x"); }
  public static void DisplacementStartActionArgs_distance_x_set(H a, float b) { S(a, "distance_x", b); }
  public static float DisplacementStartActionArgs_distance_z_get(H a) { return G<float>(a, "distance_z"); }
  public static void DisplacementStartActionArgs_distance_z_set(H a, float b) { S(a, "distance_z", b); }
  public static ulong DisplacementStartActionArgs_skill_uuid_get(H a) { return G<ulong>(a, "skill_uuid"); }
  public static void DisplacementStartActionArgs_skill_uuid_set(H a, ulong b) { S(a, "skill_uuid", b); }
  public static float DisplacementStartActionArgs_total_time_get(H a) { return G<float>(a, "total_time"); }
  public static void DisplacementStartActionArgs_total_time_set(H a, float b) { S(a, "total_time", b); }
  public static P DisplacementStopActionArgs_SWIGUpcast(P a) { return a; }
  public static ulong DisplacementStopActionArgs_skill_uuid_get(H a) { return G<ulong>(a, "skill_uuid"); }
  public static void DisplacementStopActionArgs_skill_uuid_set(H a, ulong b) { S(a, "skill_uuid", b); }
  public static P DoTransfigureArgs_SWIGUpcast(P a) { return a; }
  public static ulong DoTransfigureArgs_uuid__get(H a) { return G<ulong>(a, "uuid_"); }
  public static void DoTransfigureArgs_uuid__set(H a, ulong b) { S(a, "uuid_", b); }
  public static P DoubleActionClipState_SWIGUpcast(P a) { return a; }
  public static ulong DoubleActionClipState_driving_uuid__get(H a) { return G<ulong>(a, "driving_uuid_"); }
  public static void DoubleActionClipState_driving_uuid__set(H a, ulong b) { S(a, "driving_uuid_", b); }
  public static int DoubleActionClipState_index__get(H a) { return G<int>(a, "index_"); }
  public static void DoubleActionClipState_index__set(H a, int b) { S(a, "index_", b); }
  public static ulong DoubleActionClipState_passive_uuid__get(H a) { return G<ulong>(a, "passive_uuid_"); }
  public static void DoubleActionClipState_passive_uuid__set(H a, ulong b) { S(a, "passive_uuid_", b); }
  public static P DoubleArray_cast(H a) { return a.Handle; }
  public static P DoubleArray_frompointer(H a) { return a.Handle; }
  public static double DoubleArray_getitem(H a, int b) { return At<double>(a, b); }
  public static void DoubleArray_setitem(H a, int b, double c) { SetAt(a, b, c); }
  public static void DoublePointer_assign(H a, double b) { S(a, "value", b); }
  public static P DoublePointer_cast(H a) { return a.Handle; }
  public static P DoublePointer_frompointer(H a) { return a.Handle; }
  public static double DoublePointer_value(H a) { return G<double>(a, "value"); }
  public static void DoubleSequenceVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void DoubleSequenceVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void DoubleSequenceVector_Clear(H a) { Clear(a); }
  public static P DoubleSequenceVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void DoubleSequenceVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void DoubleSequenceVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void DoubleSequenceVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void DoubleSequenceVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P DoubleSequenceVector_Repeat(H a, int b) { return VRepeat("DoubleSequenceVector", Copy(a, null), b); }
  public static void DoubleSequenceVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void DoubleSequenceVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void DoubleSequenceVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint DoubleSequenceVector_capacity(H a) { return Capacity(a); }
  public static P DoubleSequenceVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P DoubleSequenceVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void DoubleSequenceVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void DoubleSequenceVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint DoubleSequenceVector_size(H a) { return (uint)Count(a); }
  public static double DoubleSequence_GetItem(H a, int b) { return At<double>(a, (int)b); }
  public static uint DoubleSequence_Size(H a) { return (uint)Count(a); }
  public static void DoubleVectorVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void DoubleVectorVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void DoubleVectorVector_Clear(H a) { Clear(a); }
  public static P DoubleVectorVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void DoubleVectorVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void DoubleVectorVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void DoubleVectorVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void DoubleVectorVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P DoubleVectorVector_Repeat(H a, int b) { return VRepeat("DoubleVectorVector", Copy(a, null), b); }
  public static void DoubleVectorVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void DoubleVectorVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void DoubleVectorVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint DoubleVectorVector_capacity(H a) { return Capacity(a); }
  public static P DoubleVectorVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P DoubleVectorVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void DoubleVectorVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void DoubleVectorVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint DoubleVectorVector_size(H a) { return (uint)Count(a); }
  public static void DoubleVector_Add(H a, double b) { Push(a, b); }
  public static void DoubleVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void DoubleVector_Clear(H a) { Clear(a); }
  public static bool DoubleVector_Contains(H a, double b) { return VIndexOf(a, b, false) >= 0; }
  public static P DoubleVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static int DoubleVector_IndexOf(H a, double b) { return VIndexOf(a, b, false); }
  public static void DoubleVector_Insert(H a, int b, double c) { VInsert(a, b, c); }
  public static void DoubleVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static int DoubleVector_LastIndexOf(H a, double b) { return VIndexOf(a, b, true); }
  public static bool DoubleVector_Remove(H a, double b) { var i = VIndexOf(a, b, false); if (i >= 0) VRemoveRange(a, i, 1); return i >= 0; }
  public static void DoubleVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void DoubleVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P DoubleVector_Repeat(double a, int b) { return VRepeat("DoubleVector", a, b); }
  public static void DoubleVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void DoubleVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void DoubleVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint DoubleVector_capacity(H a) { return Capacity(a); }
  public static double DoubleVector_getitem(H a, int b) { return VAt<double>(a, b); }
  public static double DoubleVector_getitemcopy(H a, int b) { return VAt<double>(a, b); }
  public static void DoubleVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void DoubleVector_setitem(H a, int b, double c) { VSet(a, b, c); }
  public static uint DoubleVector_size(H a) { return (uint)Count(a); }
  public static P DropPostionRandom_RandomPosition(H a) { return default(P); }
  public static P DropPostionRandom_center__get(H a) { return GV(a, "center_", "Vector3"); }
  public static void DropPostionRandom_center__set(H a, H b) { SV(a, "center_", b); }
  public static int DungeonsTargetUpdateInfo_cur_get(H a) { return G<int>(a, "cur"); }
  public static void DungeonsTargetUpdateInfo_cur_set(H a, int b) { S(a, "cur", b); }
  public static int DungeonsTargetUpdateInfo_id_get(H a) { return G<int>(a, "id"); }
  public static void DungeonsTargetUpdateInfo_id_set(H a, int b) { S(a, "id", b); }
  public static int DungeonsTargetUpdateInfo_total_get(H a) { return G<int>(a, "total"); }
  public static void DungeonsTargetUpdateInfo_total_set(H a, int b) { S(a, "total", b); }
  public static long DynamicArg_dest_level_get(H a) { return G<long>(a, "dest_level"); }
  public static void DynamicArg_dest_level_set(H a, long b) { S(a, "dest_level", b); }
  public static int DynamicArg_type_get(H a) { return G<int>(a, "type"); }
  public static void DynamicArg_type_set(H a, int b) { S(a, "type", b); }
  public static int EXPECTED_LAYERS_PER_TILE_get() { return GS<int>("EXPECTED_LAYERS_PER_TILE"); }
  public static int EditorBuffInfo_append_count__get(H a) { return G<int>(a, "append_count_"); }
  public static void EditorBuffInfo_append_count__set(H a, int b) { S(a, "append_count_", b); }
  public static int EditorBuffInfo_buff_id__get(H a) { return G<int>(a, "buff_id_"); }
  public static void EditorBuffInfo_buff_id__set(H a, int b) { S(a, "buff_id_", b); }
  public static ulong EditorBuffInfo_buff_uuid__get(H a) { return G<ulong>(a, "buff_uuid_"); }
  public static void EditorBuffInfo_buff_uuid__set(H a, ulong b) { S(a, "buff_uuid_", b); }
  public static ulong EditorBuffInfo_firer_uuid__get(H a) { return G<ulong>(a, "firer_uuid_"); }
  public static void EditorBuffInfo_firer_uuid__set(H a, ulong b) { S(a, "firer_uuid_", b); }
  public static float EditorBuffInfo_left_time__get(H a) { return G<float>(a, "left_time_"); }
  public static void EditorBuffInfo_left_time__set(H a, float b) { S(a, "left_time_", b); }
  public static P EditorBuffInfo_related_entity_uuids__get(H a) { return GV(a, "related_entity_uuids_", "ULongVector"); }
  public static void EditorBuffInfo_related_entity_uuids__set(H a, H b) { SV(a, "related_entity_uuids_", b); }
  public static float EditorBuffInfo_total_time__get(H a) { return G<float>(a, "total_time_"); }
  public static void EditorBuffInfo_total_time__set(H a, float b) { S(a, "total_time_", b); }
  public static void EditorGMProxy_OnReceiveGM(string a, H b) { }
  public static int EditorSkillStartInfo_attr_type__get(H a) { return G<int>(a, "attr_type_"); }
  public static void EditorSkillStartInfo_attr_type__set(H a, int b) { S(a, "attr_type_", b); }
  public static P EditorSkillStartInfo_cast_point__get(H a) { return GV(a, "cast_point_", "Vector3"); }
  public static void EditorSkillStartInfo_cast_point__set(H a, H b) { SV(a, "cast_point_", b); }
  public static ulong EditorSkillStartInfo_firer__get(H a) { return G<ulong>(a, "firer_"); }
  public static void EditorSkillStartInfo_firer__set(H a, ulong b) { S(a, "firer_", b); }
  public static P EditorSkillStartInfo_no_result_index_list_get(H a) { return GV(a, "no_result_index_list", "IntVector"); }
  public static void EditorSkillStartInfo_no_result_index_list_set(H a, H b) { SV(a, "no_result_index_list", b); }
  public static uint EditorSkillStartInfo_skill_effect_id__get(H a) { return G<uint>(a, "skill_effect_id_"); }
  public static void EditorSkillStartInfo_skill_effect_id__set(H a, uint b) { S(a, "skill_effect_id_", b); }
  public static ulong EditorSkillStartInfo_skill_uuid__get(H a) { return G<ulong>(a, "skill_uuid_"); }
  public static void EditorSkillStartInfo_skill_uuid__set(H a, ulong b) { S(a, "skill_uuid_", b); }
  public static ulong EditorSkillStartInfo_target__get(H a) { return G<ulong>(a, "target_"); }
  public static void EditorSkillStartInfo_target__set(H a, ulong b) { S(a, "target_", b); }
  public static float EditorSkillStartInfo_time_scale__get(H a) { return G<float>(a, "time_scale_"); }
  public static void EditorSkillStartInfo_time_scale__set(H a, float b) { S(a, "time_scale_", b); }
  public static bool EditorSkillStartInfo_use_anim__get(H a) { return G<bool>(a, "use_anim_"); }
  public static void EditorSkillStartInfo_use_anim__set(H a, bool b) { S(a, "use_anim_", b); }
  public static int EditorSkillStartInfo_using_times__get(H a) { return G<int>(a, "using_times_"); }
  public static void EditorSkillStartInfo_using_times__set(H a, int b) { S(a, "using_times_", b); }
  public static P EnterSceneEventArgs_SWIGUpcast(P a) { return a; }
  public static P EntityBeatBackArgs_SWIGUpcast(P a) { return a; }
  public static string EntityBeatBackArgs_curve_get(H a) { return G<string>(a, "curve"); }
  public static void EntityBeatBackArgs_curve_set(H a, string b) { S(a, "curve", b); }
  public static P EntityBeatBackArgs_direction_get(H a) { return GV(a, "direction", "Vector3"); }
  public static void EntityBeatBackArgs_direction_set(H a, H b) { SV(a, "direction", b); }
  public static float EntityBeatBackArgs_distance_get(H a) { return G<float>(a, "distance"); }
  public static void EntityBeatBackArgs_distance_set(H a, float b) { S(a, "distance", b); }
  public static ulong EntityBeatBackArgs_firer_uuid_get(H a) { return G<ulong>(a, "firer_uuid"); }
  public static void EntityBeatBackArgs_firer_uuid_set(H a, ulong b) { S(a, "firer_uuid", b); }
  public static bool EntityBeatBackArgs_force_interupt_skill_get(H a) { return G<bool>(a, "force_interupt_skill"); }
  public static void EntityBeatBackArgs_force_interupt_skill_set(H a, bool b) { S(a, "force_interupt_skill", b); }
  public static bool EntityBeatBackArgs_ingore_no_charge_move_attr_get(H a) { return G<bool>(a, "ingore_no_charge_move_attr"); }
  public static void EntityBeatBackArgs_ingore_no_charge_move_attr_set(H a, bool b) { S(a, "ingore_no_charge_move_attr", b); }
  public static P EntityEnableTeleportArgs_SWIGUpcast(P a) { return a; }
  public static bool EntityEnableTeleportArgs_is_enable__get(H a) { return G<bool>(a, "is_enable_"); }
  public static void EntityEnableTeleportArgs_is_enable__set(H a, bool b) { S(a, "is_enable_", b); }
  public static P EntityManager_AddEditorRole(H a, H b, ulong c, H d, int e, bool f) { return default(P); }
  public static P EntityManager_AddSingleRole__SWIG_0(H a, H b, ulong c, H d, int e, bool f) { return default(P); }
  public static P EntityManager_AddSingleRole__SWIG_1(H a, H b, ulong c, H d, int e) { return default(P); }
  public static P EntityManager_CreateDIYMonster(H a, int b, H c, float d, H e, H f) { return default(P); }
  public static P EntityManager_CreateEntitySnapshot(H a, H b) { return default(P); }
  public static P EntityManager_CreateMVPMonster(H a, H b) { return default(P); }
  public static P EntityManager_CreateMercenary(H a, H b, int c, H d, H e) { return default(P); }
  public static P EntityManager_CreateMirrorRole__SWIG_0(H a, H b, int c) { return default(P); }
  public static P EntityManager_CreateMirrorRole__SWIG_1(H a, H b, H c, float d) { return default(P); }
  public static P EntityManager_CreateMirrorRole__SWIG_2(H a, H b, H c) { return default(P); }
  public static P EntityManager_CreateMirrorRole__SWIG_3(H a, ulong b, H c, H d, float e, int f) { return default(P); }
  public static P EntityManager_CreateMirrorRole__SWIG_4(H a, ulong b, H c, H d, float e) { return default(P); }
  public static P EntityManager_CreateMirrorRole__SWIG_5(H a, ulong b, H c, H d) { return default(P); }
  public static P EntityManager_CreateMobMonster(H a, int b, H c, bool d, H e, H f, bool g) { return default(P); }
  public static P EntityManager_CreateMonster__SWIG_0(H a, int b, H c, float d, H e, int f, H g) { return default(P); }
  public static P EntityManager_CreateMonster__SWIG_1(H a, int b, H c, float d, H e, int f) { return default(P); }
  public static P EntityManager_CreateMonster__SWIG_2(H a, int b, H c, float d, H e) { return default(P); }
  public static P EntityManager_CreateMonster__SWIG_3(H a, int b, H c, float d) { return default(P); }
  public static P EntityManager_CreateRole(H a, ulong b, string c, H d, H e) { return default(P); }
  public static void EntityManager_CreateSingleAttr(H a, H b, int c) { }
  public static void EntityManager_DelEntity(H a, ulong b) { }
  /// <summary>The entities are the objects of the object manager that hold an entity component.</summary>
  public static P EntityManager_GetEntity(H a, ulong b) { var o = ObjectManager_GetObject(new H(null, ROGameProxy_GetObjectManager()), b); return ROObjectUtility_TryGetEntityComp(new H(null, o)) == P.Zero ? P.Zero : o; }
  public static P EntityManager_GetMercenaryOwnerEntity(H a, ulong b) { return default(P); }
  public static ulong EntityManager_GetMercenaryOwnerUUID__SWIG_0(H a, H b) { return default(ulong); }
  public static ulong EntityManager_GetMercenaryOwnerUUID__SWIG_1(H a, ulong b) { return default(ulong); }
  public static ulong EntityManager_GetNpcOwnerUUID(H a, H b) { return default(ulong); }
  public static ulong EntityManager_GetOwnerEntityUUID__SWIG_0(H a, ulong b, bool c) { return default(ulong); }
  public static ulong EntityManager_GetOwnerEntityUUID__SWIG_1(H a, H b, bool c) { return default(ulong); }
  public static P EntityManager_GetOwnerEntity__SWIG_0(H a, ulong b, bool c) { return default(P); }
  public static P EntityManager_GetOwnerEntity__SWIG_1(H a, H b, bool c) { return default(P); }
  public static bool EntityManager_Init(H a) { return default(bool); }
  public static void EntityManager_KillAll(H a, ulong b) { }
  public static void EntityManager_KillMonster(H a, ulong b) { }
  public static P EntityManager_MobMonster(H a, H b, H c, H d, H e, H f) { return default(P); }
  public static void EntityManager_UnInit(H a) { }
  public static P EntityReviveArgs_SWIGUpcast(P a) { return a; }
  public static ulong EntityReviveArgs_entity_id__get(H a) { return G<ulong>(a, "entity_id_"); }
  public static void EntityReviveArgs_entity_id__set(H a, ulong b) { S(a, "entity_id_", b); }
  public static ulong EntityReviveArgs_firer_id__get(H a) { return G<ulong>(a, "firer_id_"); }
  public static void EntityReviveArgs_firer_id__set(H a, ulong b) { S(a, "firer_id_", b); }
  public static float EntityReviveArgs_revive_hp_percent__get(H a) { return G<float>(a, "revive_hp_percent_"); }
  public static void EntityReviveArgs_revive_hp_percent__set(H a, float b) { S(a, "revive_hp_percent_", b); }
  public static float EntityReviveArgs_revive_mp_percent__get(H a) { return G<float>(a, "revive_mp_percent_"); }
  public static void EntityReviveArgs_revive_mp_percent__set(H a, float b) { S(a, "revive_mp_percent_", b); }
  public static P EntityTeleportationArgs_SWIGUpcast(P a) { return a; }
  public static float EntityTeleportationArgs_camera_face_get(H a) { return G<float>(a, "camera_face"); }
  public static void EntityTeleportationArgs_camera_face_set(H a, float b) { S(a, "camera_face", b); }
  public static bool EntityTeleportationArgs_change_camera_face_get(H a) { return G<bool>(a, "change_camera_face"); }
  public static void EntityTeleportationArgs_change_camera_face_set(H a, bool b) { S(a, "change_camera_face", b); }
  public static float EntityTeleportationArgs_face__get(H a) { return G<float>(a, "face_"); }
  public static void EntityTeleportationArgs_face__set(H a, float b) { S(a, "face_", b); }
  public static long EntityTeleportationArgs_fade_in_time__get(H a) { return G<long>(a, "fade_in_time_"); }
  public static void EntityTeleportationArgs_fade_in_time__set(H a, long b) { S(a, "fade_in_time_", b); }
  public static long EntityTeleportationArgs_fade_keep_time__get(H a) { return G<long>(a, "fade_keep_time_"); }
  public static void EntityTeleportationArgs_fade_keep_time__set(H a, long b) { S(a, "fade_keep_time_", b); }
  public static long EntityTeleportationArgs_fade_out_time__get(H a) { return G<long>(a, "fade_out_time_"); }
  public static void EntityTeleportationArgs_fade_out_time__set(H a, long b) { S(a, "fade_out_time_", b); }
  public static bool EntityTeleportationArgs_force_teleport__get(H a) { return G<bool>(a, "force_teleport_"); }
  public static void EntityTeleportationArgs_force_teleport__set(H a, bool b) { S(a, "force_teleport_", b); }
  public static P EntityTeleportationArgs_position__get(H a) { return GV(a, "position_", "Vector3"); }
  public static void EntityTeleportationArgs_position__set(H a, H b) { SV(a, "position_", b); }
  public static P EntityTeleportationArgs_reason__get(H a) { return G<P>(a, "reason_"); }
  public static void EntityTeleportationArgs_reason__set(H a, H b) { S(a, "reason_", b.Handle); }
  public static P EntityTeleportationArgs_run_result_task__get(H a) { return G<P>(a, "run_result_task_"); }
  public static void EntityTeleportationArgs_run_result_task__set(H a, H b) { S(a, "run_result_task_", b.Handle); }
  public static P EquipChangeActionArgs_SWIGUpcast(P a) { return a; }
  public static bool EquipChangeActionArgs_secondery_weapon_take_off_get(H a) { return G<bool>(a, "secondery_weapon_take_off"); }
  public static void EquipChangeActionArgs_secondery_weapon_take_off_set(H a, bool b) { S(a, "secondery_weapon_take_off", b); }
  public static P EquipChangeActionArgs_single_get(H a) { return G<P>(a, "single"); }
  public static void EquipChangeActionArgs_single_set(H a, H b) { S(a, "single", b.Handle); }
  public static P EquipLoginChangeActionArgs_SWIGUpcast(P a) { return a; }
  public static P EquipLoginChangeActionArgs_equips__get(H a) { return GV(a, "equips_", "SWIGTYPE_p_std__vectorT_EquipSingle_t"); }
  public static void EquipLoginChangeActionArgs_equips__set(H a, H b) { SV(a, "equips_", b); }
  public static P ExtraParams_id_list__get(H a) { return GV(a, "id_list_", "IntVector"); }
  public static void ExtraParams_id_list__set(H a, H b) { SV(a, "id_list_", b); }
  public static uint ExtraParams_level__get(H a) { return G<uint>(a, "level_"); }
  public static void ExtraParams_level__set(H a, uint b) { S(a, "level_", b); }
  public static ulong ExtraParams_time__get(H a) { return G<ulong>(a, "time_"); }
  public static void ExtraParams_time__set(H a, ulong b) { S(a, "time_", b); }
  public static ulong ExtraParams_uid__get(H a) { return G<ulong>(a, "uid_"); }
  public static void ExtraParams_uid__set(H a, ulong b) { S(a, "uid_", b); }
  public static int FIGHT_MOVE_INTERVAL_get() { return GS<int>("FIGHT_MOVE_INTERVAL"); }
  public static void FileLoaderProxy_Clear() { }
  public static int FileLoaderProxy_LoadAIXml(string a, H b, uint c) { return default(int); }
  public static int FileLoaderProxy_LoadBytes(int a, string b, string c, string d) { return default(int); }
  public static int FileLoaderProxy_LoadCurve(string a, string b) { return default(int); }
  public static int FileLoaderProxy_LoadMapLayer(string a, H b, uint c) { return default(int); }
  public static int FileLoaderProxy_LoadedBytes(int a, string b, H c, uint d) { return default(int); }
  public static void FileLoaderProxy_SetAILoaderFunc(H a) { }
  public static void FileLoaderProxy_SetCSMapLayerLoaderFunc(H a) { }
  public static void FileLoaderProxy_SetCurveLoaderFunc(H a) { }
  public static void FileLoaderProxy_SetLoadBytesCallback(H a) { }
  public static void FileLoaderProxy_SetNavigationLoaderFunc(H a) { }
  public static ulong FirerInfo_firer_uuid_get(H a) { return G<ulong>(a, "firer_uuid"); }
  public static void FirerInfo_firer_uuid_set(H a, ulong b) { S(a, "firer_uuid", b); }
  public static P FirerInfo_skill_snapshot_get(H a) { return G<P>(a, "skill_snapshot"); }
  public static void FirerInfo_skill_snapshot_set(H a, H b) { S(a, "skill_snapshot", b.Handle); }
  public static P FishingState_SWIGUpcast(P a) { return a; }
  public static int FishingState_carray_item_id__get(H a) { return G<int>(a, "carray_item_id_"); }
  public static void FishingState_carray_item_id__set(H a, int b) { S(a, "carray_item_id_", b); }
  public static bool FishingState_is_in_wall__get(H a) { return G<bool>(a, "is_in_wall_"); }
  public static void FishingState_is_in_wall__set(H a, bool b) { S(a, "is_in_wall_", b); }
  public static ulong FishingState_one_auto_fish_end_time_get(H a) { return G<ulong>(a, "one_auto_fish_end_time"); }
  public static void FishingState_one_auto_fish_end_time_set(H a, ulong b) { S(a, "one_auto_fish_end_time", b); }
  public static int FishingState_seat_item_id__get(H a) { return G<int>(a, "seat_item_id_"); }
  public static void FishingState_seat_item_id__set(H a, int b) { S(a, "seat_item_id_", b); }
  public static P FloatArray_cast(H a) { return default(P); }
  public static P FloatArray_frompointer(H a) { return a.Handle; }
  public static float FloatArray_getitem(H a, int b) { return default(float); }
  public static void FloatArray_setitem(H a, int b, float c) { }
  public static void FloatPointer_assign(H a, float b) { }
  public static P FloatPointer_cast(H a) { return default(P); }
  public static P FloatPointer_frompointer(H a) { return a.Handle; }
  public static float FloatPointer_value(H a) { return default(float); }
  public static void FloatSequenceVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void FloatSequenceVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void FloatSequenceVector_Clear(H a) { Clear(a); }
  public static P FloatSequenceVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void FloatSequenceVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void FloatSequenceVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void FloatSequenceVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void FloatSequenceVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P FloatSequenceVector_Repeat(H a, int b) { return VRepeat("FloatSequenceVector", Copy(a, null), b); }
  public static void FloatSequenceVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void FloatSequenceVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void FloatSequenceVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint FloatSequenceVector_capacity(H a) { return Capacity(a); }
  public static P FloatSequenceVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P FloatSequenceVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void FloatSequenceVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void FloatSequenceVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint FloatSequenceVector_size(H a) { return (uint)Count(a); }
  public static float FloatSequence_GetItem(H a, int b) { return At<float>(a, (int)b); }
  public static uint FloatSequence_Size(H a) { return (uint)Count(a); }
  public static void FloatVectorVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void FloatVectorVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void FloatVectorVector_Clear(H a) { Clear(a); }
  public static P FloatVectorVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void FloatVectorVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void FloatVectorVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void FloatVectorVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void FloatVectorVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P FloatVectorVector_Repeat(H a, int b) { return VRepeat("FloatVectorVector", Copy(a, null), b); }
  public static void FloatVectorVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void FloatVectorVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void FloatVectorVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint FloatVectorVector_capacity(H a) { return Capacity(a); }
  public static P FloatVectorVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P FloatVectorVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void FloatVectorVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void FloatVectorVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint FloatVectorVector_size(H a) { return (uint)Count(a); }
  public static void FloatVector_Add(H a, float b) { Push(a, b); }
  public static void FloatVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void FloatVector_Clear(H a) { Clear(a); }
  public static bool FloatVector_Contains(H a, float b) { return VIndexOf(a, b, false) >= 0; }
  public static P FloatVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static int FloatVector_IndexOf(H a, float b) { return VIndexOf(a, b, false); }
  public static void FloatVector_Insert(H a, int b, float c) { VInsert(a, b, c); }
  public static void FloatVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static int FloatVector_LastIndexOf(H a, float b) { return VIndexOf(a, b, true); }
  public static bool FloatVector_Remove(H a, float b) { var i = VIndexOf(a, b, false); if (i >= 0) VRemoveRange(a, i, 1); return i >= 0; }
  public static void FloatVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void FloatVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P FloatVector_Repeat(float a, int b) { return VRepeat("FloatVector", a, b); }
  public static void FloatVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void FloatVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void FloatVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint FloatVector_capacity(H a) { return Capacity(a); }
  public static float FloatVector_getitem(H a, int b) { return VAt<float>(a, b); }
  public static float FloatVector_getitemcopy(H a, int b) { return VAt<float>(a, b); }
  public static void FloatVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void FloatVector_setitem(H a, int b, float c) { VSet(a, b, c); }
  public static uint FloatVector_size(H a) { return (uint)Count(a); }
  public static P GridInfo_grid_get(H a) { return G<P>(a, "grid"); }
  public static void GridInfo_grid_set(H a, H b) { S(a, "grid", b.Handle); }
  public static uint GridInfo_scene_id_get(H a) { return G<uint>(a, "scene_id"); }
  public static void GridInfo_scene_id_set(H a, uint b) { S(a, "scene_id", b); }
  public static P HatredChangeEventArgs_SWIGUpcast(P a) { return a; }
  public static int HatredChangeEventArgs_base_on_topn_get(H a) { return G<int>(a, "base_on_topn"); }
  public static void HatredChangeEventArgs_base_on_topn_set(H a, int b) { S(a, "base_on_topn", b); }
  public static bool HatredChangeEventArgs_change_target_get(H a) { return G<bool>(a, "change_target"); }
  public static void HatredChangeEventArgs_change_target_set(H a, bool b) { S(a, "change_target", b); }
  public static ulong HatredChangeEventArgs_entity_id_get(H a) { return G<ulong>(a, "entity_id"); }
  public static void HatredChangeEventArgs_entity_id_set(H a, ulong b) { S(a, "entity_id", b); }
  public static int HatredChangeEventArgs_incr_basic_get(H a) { return G<int>(a, "incr_basic"); }
  public static void HatredChangeEventArgs_incr_basic_set(H a, int b) { S(a, "incr_basic", b); }
  public static int HatredChangeEventArgs_incr_percent_get(H a) { return G<int>(a, "incr_percent"); }
  public static void HatredChangeEventArgs_incr_percent_set(H a, int b) { S(a, "incr_percent", b); }
  public static P HatredChangeTargetArgs_SWIGUpcast(P a) { return a; }
  public static ulong HatredChangeTargetArgs_entity_id_get(H a) { return G<ulong>(a, "entity_id"); }
  public static void HatredChangeTargetArgs_entity_id_set(H a, ulong b) { S(a, "entity_id", b); }
  public static P HatredGroupEventArgs_SWIGUpcast(P a) { return a; }
  public static ulong HatredGroupEventArgs_entity_id_get(H a) { return G<ulong>(a, "entity_id"); }
  public static void HatredGroupEventArgs_entity_id_set(H a, ulong b) { S(a, "entity_id", b); }
  public static P HatredSetEventArgs_SWIGUpcast(P a) { return a; }
  public static bool HatredSetEventArgs_change_target_get(H a) { return G<bool>(a, "change_target"); }
  public static void HatredSetEventArgs_change_target_set(H a, bool b) { S(a, "change_target", b); }
  public static ulong HatredSetEventArgs_entity_id_get(H a) { return G<ulong>(a, "entity_id"); }
  public static void HatredSetEventArgs_entity_id_set(H a, ulong b) { S(a, "entity_id", b); }
  public static long HatredSetEventArgs_hatred_get(H a) { return G<long>(a, "hatred"); }
  public static void HatredSetEventArgs_hatred_set(H a, long b) { S(a, "hatred", b); }
  public static void HealHatredChangeEventArgs_Reset(H a) { }
  public static P HealHatredChangeEventArgs_SWIGUpcast(P a) { return a; }
  public static ulong HealHatredChangeEventArgs_entity_id_get(H a) { return G<ulong>(a, "entity_id"); }
  public static void HealHatredChangeEventArgs_entity_id_set(H a, ulong b) { S(a, "entity_id", b); }
  public static int HealHatredChangeEventArgs_incr_basic_get(H a) { return G<int>(a, "incr_basic"); }
  public static void HealHatredChangeEventArgs_incr_basic_set(H a, int b) { S(a, "incr_basic", b); }
  public static int HealHatredChangeEventArgs_incr_percent_get(H a) { return G<int>(a, "incr_percent"); }
  public static void HealHatredChangeEventArgs_incr_percent_set(H a, int b) { S(a, "incr_percent", b); }
  public static int INVALID_LUA_ARGS_get() { return GS<int>("INVALID_LUA_ARGS"); }
  public static int INVALID_SCENE_AFFIX_get() { return GS<int>("INVALID_SCENE_AFFIX"); }
  public static ulong INodeData_GetUUID(H a) { return G<ulong>(a, "UUID"); }
  public static void INodeData_SetUUID(H a, ulong b) { S(a, "UUID", b); }
  public static void INodeData_UnInit(H a) { }
  public static int ISkillCore_GetNowTriggerHatredToTarget(H a, int b) { return default(int); }
  public static int ISkillCore_GetParam(H a, string b) { return default(int); }
  public static int ISkillCore_Level(H a) { return default(int); }
  public static bool IStateTransform_CanActiveInterrupt__SWIG_0(H a, int b) { return default(bool); }
  public static bool IStateTransform_CanActiveInterrupt__SWIG_1(H a) { return default(bool); }
  public static bool IStateTransform_CanActiveMove(H a) { return default(bool); }
  public static void IStateTransform_Finish(H a) { }
  public static P IStateTransform_GetStateDate(H a) { return G<P>(a, "StateDate"); }
  public static bool IStateTransform_IsFinished(H a) { return default(bool); }
  public static bool IStateTransform_IsPermitted(H a, int b) { return default(bool); }
  public static bool IStateTransform_Move(H a) { return default(bool); }
  public static bool IStateTransform_OnGetEvent(H a, H b, int c) { return default(bool); }
  public static void IStateTransform_OnGetPermission(H a, H b) { }
  public static int IStateTransform_SelfState(H a) { return default(int); }
  public static bool IStateTransform_SerializeStateTo(H a, H b) { return default(bool); }
  public static void IStateTransform_StateUpdate(H a, int b) { }
  public static void IStateTransform_Stop__SWIG_0(H a, int b, H c) { }
  public static void IStateTransform_Stop__SWIG_1(H a, int b) { }
  public static void IStateTransform_Stop__SWIG_2(H a) { }
  public static ulong IStateTransform_Token(H a) { return default(ulong); }
  public static P IntArray_cast(H a) { return a.Handle; }
  public static P IntArray_frompointer(H a) { return a.Handle; }
  public static int IntArray_getitem(H a, int b) { return At<int>(a, b); }
  public static void IntArray_setitem(H a, int b, int c) { SetAt(a, b, c); }
  public static void IntFloatMap_Add(H a, int b, float c) { MapAdd(a, b, c); }
  public static void IntFloatMap_Clear(H a) { Clear(a); }
  public static bool IntFloatMap_ContainsKey(H a, int b) { return MapHas(a, b); }
  public static bool IntFloatMap_Remove(H a, int b) { return MapRemove(a, b); }
  public static P IntFloatMap_create_iterator_begin(H a) { return MapIterBegin(a); }
  public static void IntFloatMap_destroy_iterator(H a, P b) { MapIterEnd(b); }
  public static bool IntFloatMap_empty(H a) { return Count(a) == 0; }
  public static int IntFloatMap_get_next_key(H a, P b) { return MapIterNext<int>(b); }
  public static float IntFloatMap_getitem(H a, int b) { return MapGet<float>(a, b); }
  public static void IntFloatMap_setitem(H a, int b, float c) { MapSet(a, b, c); }
  public static uint IntFloatMap_size(H a) { return (uint)Count(a); }
  public static void IntPointer_assign(H a, int b) { S(a, "value", b); }
  public static P IntPointer_cast(H a) { return a.Handle; }
  public static P IntPointer_frompointer(H a) { return a.Handle; }
  public static int IntPointer_value(H a) { return G<int>(a, "value"); }
  public static void IntSequenceVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void IntSequenceVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void IntSequenceVector_Clear(H a) { Clear(a); }
  public static P IntSequenceVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void IntSequenceVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void IntSequenceVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void IntSequenceVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void IntSequenceVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P IntSequenceVector_Repeat(H a, int b) { return VRepeat("IntSequenceVector", Copy(a, null), b); }
  public static void IntSequenceVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void IntSequenceVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void IntSequenceVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint IntSequenceVector_capacity(H a) { return Capacity(a); }
  public static P IntSequenceVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P IntSequenceVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void IntSequenceVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void IntSequenceVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint IntSequenceVector_size(H a) { return (uint)Count(a); }
  public static int IntSequence_GetItem(H a, int b) { return At<int>(a, (int)b); }
  public static uint IntSequence_Size(H a) { return (uint)Count(a); }
  public static void IntStPairMap_Add(H a, int b, H c) { MapAdd(a, b, c); }
  public static void IntStPairMap_Clear(H a) { Clear(a); }
  public static bool IntStPairMap_ContainsKey(H a, int b) { return MapHas(a, b); }
  public static bool IntStPairMap_Remove(H a, int b) { return MapRemove(a, b); }
  public static P IntStPairMap_create_iterator_begin(H a) { return MapIterBegin(a); }
  public static void IntStPairMap_destroy_iterator(H a, P b) { MapIterEnd(b); }
  public static bool IntStPairMap_empty(H a) { return Count(a) == 0; }
  public static int IntStPairMap_get_next_key(H a, P b) { return MapIterNext<int>(b); }
  public static P IntStPairMap_getitem(H a, int b) { return MapGet<P>(a, b); }
  public static void IntStPairMap_setitem(H a, int b, H c) { MapSet(a, b, c); }
  public static uint IntStPairMap_size(H a) { return (uint)Count(a); }
  public static void IntVectorVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void IntVectorVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void IntVectorVector_Clear(H a) { Clear(a); }
  public static P IntVectorVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void IntVectorVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void IntVectorVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void IntVectorVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void IntVectorVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P IntVectorVector_Repeat(H a, int b) { return VRepeat("IntVectorVector", Copy(a, null), b); }
  public static void IntVectorVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void IntVectorVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void IntVectorVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint IntVectorVector_capacity(H a) { return Capacity(a); }
  public static P IntVectorVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P IntVectorVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void IntVectorVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void IntVectorVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint IntVectorVector_size(H a) { return (uint)Count(a); }
  public static void IntVector_Add(H a, int b) { Push(a, b); }
  public static void IntVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void IntVector_Clear(H a) { Clear(a); }
  public static bool IntVector_Contains(H a, int b) { return VIndexOf(a, b, false) >= 0; }
  public static P IntVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static int IntVector_IndexOf(H a, int b) { return VIndexOf(a, b, false); }
  public static void IntVector_Insert(H a, int b, int c) { VInsert(a, b, c); }
  public static void IntVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static int IntVector_LastIndexOf(H a, int b) { return VIndexOf(a, b, true); }
  public static bool IntVector_Remove(H a, int b) { var i = VIndexOf(a, b, false); if (i >= 0) VRemoveRange(a, i, 1); return i >= 0; }
  public static void IntVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void IntVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P IntVector_Repeat(int a, int b) { return VRepeat("IntVector", a, b); }
  public static void IntVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void IntVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void IntVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint IntVector_capacity(H a) { return Capacity(a); }
  public static int IntVector_getitem(H a, int b) { return VAt<int>(a, b); }
  public static int IntVector_getitemcopy(H a, int b) { return VAt<int>(a, b); }
  public static void IntVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void IntVector_setitem(H a, int b, int c) { VSet(a, b, c); }
  public static uint IntVector_size(H a) { return (uint)Count(a); }
  public static P KillEntityActionArgs_SWIGUpcast(P a) { return a; }
  public static ulong KillEntityActionArgs_dead_entity_id_get(H a) { return G<ulong>(a, "dead_entity_id"); }
  public static void KillEntityActionArgs_dead_entity_id_set(H a, ulong b) { S(a, "dead_entity_id", b); }
  public static ulong KillEntityActionArgs_entity_id_get(H a) { return G<ulong>(a, "entity_id"); }
  public static void KillEntityActionArgs_entity_id_set(H a, ulong b) { S(a, "entity_id", b); }
  public static P LongArray_cast(H a) { return a.Handle; }
  public static P LongArray_frompointer(H a) { return a.Handle; }
  public static long LongArray_getitem(H a, int b) { return At<long>(a, b); }
  public static void LongArray_setitem(H a, int b, long c) { SetAt(a, b, c); }
  public static void LongPointer_assign(H a, long b) { S(a, "value", b); }
  public static P LongPointer_cast(H a) { return a.Handle; }
  public static P LongPointer_frompointer(H a) { return a.Handle; }
  public static long LongPointer_value(H a) { return G<long>(a, "value"); }
  public static void LongSequenceVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void LongSequenceVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void LongSequenceVector_Clear(H a) { Clear(a); }
  public static P LongSequenceVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void LongSequenceVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void LongSequenceVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void LongSequenceVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void LongSequenceVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P LongSequenceVector_Repeat(H a, int b) { return VRepeat("LongSequenceVector", Copy(a, null), b); }
  public static void LongSequenceVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void LongSequenceVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void LongSequenceVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint LongSequenceVector_capacity(H a) { return Capacity(a); }
  public static P LongSequenceVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P LongSequenceVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void LongSequenceVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void LongSequenceVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint LongSequenceVector_size(H a) { return (uint)Count(a); }
  public static long LongSequence_GetItem(H a, int b) { return At<long>(a, (int)b); }
  public static uint LongSequence_Size(H a) { return (uint)Count(a); }
  public static void LongVectorVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void LongVectorVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void LongVectorVector_Clear(H a) { Clear(a); }
  public static P LongVectorVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void LongVectorVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void LongVectorVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void LongVectorVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void LongVectorVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P LongVectorVector_Repeat(H a, int b) { return VRepeat("LongVectorVector", Copy(a, null), b); }
  public static void LongVectorVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void LongVectorVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void LongVectorVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint LongVectorVector_capacity(H a) { return Capacity(a); }
  public static P LongVectorVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P LongVectorVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void LongVectorVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void LongVectorVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint LongVectorVector_size(H a) { return (uint)Count(a); }
  public static void LongVector_Add(H a, long b) { Push(a, b); }
  public static void LongVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void LongVector_Clear(H a) { Clear(a); }
  public static bool LongVector_Contains(H a, long b) { return VIndexOf(a, b, false) >= 0; }
  public static P LongVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static int LongVector_IndexOf(H a, long b) { return VIndexOf(a, b, false); }
  public static void LongVector_Insert(H a, int b, long c) { VInsert(a, b, c); }
  public static void LongVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static int LongVector_LastIndexOf(H a, long b) { return VIndexOf(a, b, true); }
  public static bool LongVector_Remove(H a, long b) { var i = VIndexOf(a, b, false); if (i >= 0) VRemoveRange(a, i, 1); return i >= 0; }
  public static void LongVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void LongVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P LongVector_Repeat(long a, int b) { return VRepeat("LongVector", a, b); }
  public static void LongVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void LongVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void LongVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint LongVector_capacity(H a) { return Capacity(a); }
  public static long LongVector_getitem(H a, int b) { return VAt<long>(a, b); }
  public static long LongVector_getitemcopy(H a, int b) { return VAt<long>(a, b); }
  public static void LongVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void LongVector_setitem(H a, int b, long c) { VSet(a, b, c); }
  public static uint LongVector_size(H a) { return (uint)Count(a); }
  public static int LuaCalculateData_atk_get(H a) { return G<int>(a, "atk"); }
  public static void LuaCalculateData_atk_set(H a, int b) { S(a, "atk", b); }
  public static int LuaCalculateData_caster_atk_up_get(H a) { return G<int>(a, "caster_atk_up"); }
  public static void LuaCalculateData_caster_atk_up_set(H a, int b) { S(a, "caster_atk_up", b); }
  public static int LuaCalculateData_caster_matk_up_get(H a) { return G<int>(a, "caster_matk_up"); }
  public static void LuaCalculateData_caster_matk_up_set(H a, int b) { S(a, "caster_matk_up", b); }
  public static int LuaCalculateData_caster_race_get(H a) { return G<int>(a, "caster_race"); }
  public static void LuaCalculateData_caster_race_set(H a, int b) { S(a, "caster_race", b); }
  public static int LuaCalculateData_caster_weapon_type_get(H a) { return G<int>(a, "caster_weapon_type"); }
  public static void LuaCalculateData_caster_weapon_type_set(H a, int b) { S(a, "caster_weapon_type", b); }
  public static float LuaCalculateData_dam_float_get(H a) { return G<float>(a, "dam_float"); }
  public static void LuaCalculateData_dam_float_set(H a, float b) { S(a, "dam_float", b); }
  public static float LuaCalculateData_def_jianshang_get(H a) { return G<float>(a, "def_jianshang"); }
  public static void LuaCalculateData_def_jianshang_set(H a, float b) { S(a, "def_jianshang", b); }
  public static int LuaCalculateData_def_suzhi_get(H a) { return G<int>(a, "def_suzhi"); }
  public static void LuaCalculateData_def_suzhi_set(H a, int b) { S(a, "def_suzhi", b); }
  public static int LuaCalculateData_jinglian_atk_get(H a) { return G<int>(a, "jinglian_atk"); }
  public static void LuaCalculateData_jinglian_atk_set(H a, int b) { S(a, "jinglian_atk", b); }
  public static int LuaCalculateData_jinglian_matk_get(H a) { return G<int>(a, "jinglian_matk"); }
  public static void LuaCalculateData_jinglian_matk_set(H a, int b) { S(a, "jinglian_matk", b); }
  public static int LuaCalculateData_matk_get(H a) { return G<int>(a, "matk"); }
  public static void LuaCalculateData_matk_set(H a, int b) { S(a, "matk", b); }
  public static float LuaCalculateData_mdef_jianshang_get(H a) { return G<float>(a, "mdef_jianshang"); }
  public static void LuaCalculateData_mdef_jianshang_set(H a, float b) { S(a, "mdef_jianshang", b); }
  public static int LuaCalculateData_mdef_suzhi_get(H a) { return G<int>(a, "mdef_suzhi"); }
  public static void LuaCalculateData_mdef_suzhi_set(H a, int b) { S(a, "mdef_suzhi", b); }
  public static float LuaCalculateData_npc_dam_final_get(H a) { return G<float>(a, "npc_dam_final"); }
  public static void LuaCalculateData_npc_dam_final_set(H a, float b) { S(a, "npc_dam_final", b); }
  public static int LuaCalculateData_race_dam_per_get(H a) { return G<int>(a, "race_dam_per"); }
  public static void LuaCalculateData_race_dam_per_set(H a, int b) { S(a, "race_dam_per", b); }
  public static int LuaCalculateData_race_res_per_get(H a) { return G<int>(a, "race_res_per"); }
  public static void LuaCalculateData_race_res_per_set(H a, int b) { S(a, "race_res_per", b); }
  public static int LuaCalculateData_size_dam_per_get(H a) { return G<int>(a, "size_dam_per"); }
  public static void LuaCalculateData_size_dam_per_set(H a, int b) { S(a, "size_dam_per", b); }
  public static int LuaCalculateData_size_res_per_get(H a) { return G<int>(a, "size_res_per"); }
  public static void LuaCalculateData_size_res_per_set(H a, int b) { S(a, "size_res_per", b); }
  public static float LuaCalculateData_skill_num_get(H a) { return G<float>(a, "skill_num"); }
  public static void LuaCalculateData_skill_num_set(H a, float b) { S(a, "skill_num", b); }
  public static float LuaCalculateData_skill_per_get(H a) { return G<float>(a, "skill_per"); }
  public static void LuaCalculateData_skill_per_set(H a, float b) { S(a, "skill_per", b); }
  public static int LuaCalculateData_target_atk_down_get(H a) { return G<int>(a, "target_atk_down"); }
  public static void LuaCalculateData_target_atk_down_set(H a, int b) { S(a, "target_atk_down", b); }
  public static int LuaCalculateData_target_matk_down_get(H a) { return G<int>(a, "target_matk_down"); }
  public static void LuaCalculateData_target_matk_down_set(H a, int b) { S(a, "target_matk_down", b); }
  public static int LuaCalculateData_target_race_get(H a) { return G<int>(a, "target_race"); }
  public static void LuaCalculateData_target_race_set(H a, int b) { S(a, "target_race", b); }
  public static int LuaCalculateData_target_size_get(H a) { return G<int>(a, "target_size"); }
  public static void LuaCalculateData_target_size_set(H a, int b) { S(a, "target_size", b); }
  public static int LuaCalculateData_wuqi_atk_get(H a) { return G<int>(a, "wuqi_atk"); }
  public static int LuaCalculateData_wuqi_atk_per_get(H a) { return G<int>(a, "wuqi_atk_per"); }
  public static void LuaCalculateData_wuqi_atk_per_set(H a, int b) { S(a, "wuqi_atk_per", b); }
  public static void LuaCalculateData_wuqi_atk_set(H a, int b) { S(a, "wuqi_atk", b); }
  public static int LuaCalculateData_wuqi_matk_get(H a) { return G<int>(a, "wuqi_matk"); }
  public static int LuaCalculateData_wuqi_matk_per_get(H a) { return G<int>(a, "wuqi_matk_per"); }
  public static void LuaCalculateData_wuqi_matk_per_set(H a, int b) { S(a, "wuqi_matk_per", b); }
  public static void LuaCalculateData_wuqi_matk_set(H a, int b) { S(a, "wuqi_matk", b); }
  public static float LuaCalculateData_yuansu_get(H a) { return G<float>(a, "yuansu"); }
  public static void LuaCalculateData_yuansu_set(H a, float b) { S(a, "yuansu", b); }
  public static int LuaCommonSkillCritAttr_caster_cri_get(H a) { return G<int>(a, "caster_cri"); }
  public static void LuaCommonSkillCritAttr_caster_cri_set(H a, int b) { S(a, "caster_cri", b); }
  public static int LuaCommonSkillCritAttr_target_cri_res_get(H a) { return G<int>(a, "target_cri_res"); }
  public static void LuaCommonSkillCritAttr_target_cri_res_set(H a, int b) { S(a, "target_cri_res", b); }
  public static bool LuaSkillConditionArgs_need_tips__get(H a) { return G<bool>(a, "need_tips_"); }
  public static void LuaSkillConditionArgs_need_tips__set(H a, bool b) { S(a, "need_tips_", b); }
  public static int LuaSkillNotMissAttr_caster_hit_base_get(H a) { return G<int>(a, "caster_hit_base"); }
  public static void LuaSkillNotMissAttr_caster_hit_base_set(H a, int b) { S(a, "caster_hit_base", b); }
  public static int LuaSkillNotMissAttr_target_flee_base_get(H a) { return G<int>(a, "target_flee_base"); }
  public static void LuaSkillNotMissAttr_target_flee_base_set(H a, int b) { S(a, "target_flee_base", b); }
  public static int MAX_DONT_DESTORY_TIMER_SECONDS_get() { return GS<int>("MAX_DONT_DESTORY_TIMER_SECONDS"); }
  public static int MAX_LAYERS_get() { return GS<int>("MAX_LAYERS"); }
  public static int MBaseDefine_calcLayerBufferSize(int a, int b) { return default(int); }
  public static int MBaseDefine_fixupCorridor(H a, int b, int c, H d, int e) { return default(int); }
  public static int MBaseDefine_fixupShortcuts(H a, int b, H c) { return default(int); }
  public static float MBaseDefine_frand() { return default(float); }
  public static bool MBaseDefine_getSteerTarget__SWIG_0(H a, H b, H c, float d, H e, int f, H g, H h, H i, H j, H k) { return default(bool); }
  public static bool MBaseDefine_getSteerTarget__SWIG_1(H a, H b, H c, float d, H e, int f, H g, H h, H i, H j) { return default(bool); }
  public static bool MBaseDefine_getSteerTarget__SWIG_2(H a, H b, H c, float d, H e, int f, H g, H h, H i) { return default(bool); }
  public static bool MBaseDefine_inRange(H a, H b, float c, float d) { return default(bool); }
  public static float MBaseDefine_nvarand() { return default(float); }
  public static bool MNavigation_AddBody(H a, H b, H c) { return default(bool); }
  public static bool MNavigation_AddBodyWithParam(H a, H b, H c, H d) { return default(bool); }
  public static bool MNavigation_AddBridge__SWIG_0(H a, H b, H c, bool d) { return default(bool); }
  public static bool MNavigation_AddBridge__SWIG_1(H a, H b, H c) { return default(bool); }
  public static bool MNavigation_AddObstacle(H a, H b, float c, float d, H e) { return default(bool); }
  public static void MNavigation_DelBody(H a, int b) { }
  public static void MNavigation_DelObstacle(H a, H b) { }
  public static void MNavigation_DestroyStep(H a, H b) { }
  public static bool MNavigation_GetBallCollision(H a, H b, float c, H d) { return default(bool); }
  public static bool MNavigation_GetBodyLayer(H a, int b, H c) { return default(bool); }
  public static bool MNavigation_GetBodyPosition(H a, int b, H c) { return default(bool); }
  public static bool MNavigation_GetBodyState(H a, int b, H c, H d) { return default(bool); }
  public static bool MNavigation_GetBoundingBox(H a, H b, float c, float d, H e) { return default(bool); }
  public static P MNavigation_GetBoundsMax(H a) { return G<P>(a, "BoundsMax"); }
  public static P MNavigation_GetBoundsMin(H a) { return G<P>(a, "BoundsMin"); }
  public static bool MNavigation_GetClosetPtOnBoundary(H a, H b, H c) { return default(bool); }
  public static bool MNavigation_GetFirstCollision(H a, H b, float c, H d) { return default(bool); }
  public static bool MNavigation_GetFirstPath(H a, H b, H c, float d, H e) { return default(bool); }
  public static bool MNavigation_GetHeightBallCollision(H a, H b, H c, H d) { return default(bool); }
  public static bool MNavigation_GetLastMoveMonsterNextStepCanMove(H a, H b) { return default(bool); }
  public static bool MNavigation_GetMonsterNextStepCanMove(H a, H b) { return default(bool); }
  public static uint MNavigation_GetNavgationId(H a) { return G<uint>(a, "NavgationId"); }
  public static uint MNavigation_GetNavgationMapId(H a) { return G<uint>(a, "NavgationMapId"); }
  public static uint MNavigation_GetNavgationPubId(H a) { return G<uint>(a, "NavgationPubId"); }
  public static bool MNavigation_GetNextStepCanMove(H a, H b) { return default(bool); }
  public static uint MNavigation_GetObstacle(H a, H b) { return default(uint); }
  public static bool MNavigation_GetPathNextPoint(H a, H b, H c, float d, H e) { return default(bool); }
  public static bool MNavigation_GetSpanLayer(H a, float b, float c, H d) { return default(bool); }
  public static bool MNavigation_GetWholePathLength(H a, H b, H c, H d) { return default(bool); }
  public static bool MNavigation_Init(H a) { return default(bool); }
  public static bool MNavigation_InitCollider(H a, uint b, uint c, string d, H e, uint f) { return default(bool); }
  public static bool MNavigation_IsPointBlocked(H a, H b) { return default(bool); }
  public static bool MNavigation_MoveStop(H a, int b) { return default(bool); }
  public static bool MNavigation_MoveTo(H a, int b, H c) { return default(bool); }
  public static bool MNavigation_NeedRecalculate(H a, H b, H c, H d) { return default(bool); }
  public static bool MNavigation_PointOnMap(H a, H b, H c) { return default(bool); }
  public static bool MNavigation_RandomPoint(H a, H b) { return default(bool); }
  public static bool MNavigation_RandomPointInArea(H a, H b, H c) { return default(bool); }
  public static bool MNavigation_RandomPointInRange(H a, H b, float c, uint d, H e) { return default(bool); }
  public static bool MNavigation_RaycastCollider(H a, H b, H c, H d) { return default(bool); }
  public static bool MNavigation_TryGetLegalLayerY(H a, float b, H c, H d) { return default(bool); }
  public static void MNavigation_Update(H a, float b) { }
  public static bool MNavigation_UpdateBodyParam(H a, int b, H c) { return default(bool); }
  public static int MVPCreateInfo_aitree_index_get(H a) { return G<int>(a, "aitree_index"); }
  public static void MVPCreateInfo_aitree_index_set(H a, int b) { S(a, "aitree_index", b); }
  public static int MVPCreateInfo_entity_table_id_get(H a) { return G<int>(a, "entity_table_id"); }
  public static void MVPCreateInfo_entity_table_id_set(H a, int b) { S(a, "entity_table_id", b); }
  public static int MVPCreateInfo_event_id_get(H a) { return G<int>(a, "event_id"); }
  public static void MVPCreateInfo_event_id_set(H a, int b) { S(a, "event_id", b); }
  public static ulong MVPCreateInfo_event_instance_id_get(H a) { return G<ulong>(a, "event_instance_id"); }
  public static void MVPCreateInfo_event_instance_id_set(H a, ulong b) { S(a, "event_instance_id", b); }
  public static float MVPCreateInfo_face_get(H a) { return G<float>(a, "face"); }
  public static void MVPCreateInfo_face_set(H a, float b) { S(a, "face", b); }
  public static long MVPCreateInfo_kill_time_get(H a) { return G<long>(a, "kill_time"); }
  public static void MVPCreateInfo_kill_time_set(H a, long b) { S(a, "kill_time", b); }
  public static int MVPCreateInfo_level_get(H a) { return G<int>(a, "level"); }
  public static void MVPCreateInfo_level_set(H a, int b) { S(a, "level", b); }
  public static int MVPCreateInfo_mvp_id_get(H a) { return G<int>(a, "mvp_id"); }
  public static void MVPCreateInfo_mvp_id_set(H a, int b) { S(a, "mvp_id", b); }
  public static P MVPCreateInfo_position_get(H a) { return GV(a, "position", "Vector3"); }
  public static void MVPCreateInfo_position_set(H a, H b) { SV(a, "position", b); }
  public static bool MVPRankInfo_is_team_get(H a) { return G<bool>(a, "is_team"); }
  public static void MVPRankInfo_is_team_set(H a, bool b) { S(a, "is_team", b); }
  public static int MVPRankInfo_rank_get(H a) { return G<int>(a, "rank"); }
  public static void MVPRankInfo_rank_set(H a, int b) { S(a, "rank", b); }
  public static P MVPRankInfo_role_list_get(H a) { return GV(a, "role_list", "SWIGTYPE_p_std__vectorT_ROGameLibs__MVPRoleInfo_p_t"); }
  public static void MVPRankInfo_role_list_set(H a, H b) { SV(a, "role_list", b); }
  public static long MVPRankInfo_score_get(H a) { return G<long>(a, "score"); }
  public static void MVPRankInfo_score_set(H a, long b) { S(a, "score", b); }
  public static ulong MVPRankInfo_team_id_get(H a) { return G<ulong>(a, "team_id"); }
  public static void MVPRankInfo_team_id_set(H a, ulong b) { S(a, "team_id", b); }
  public static string MVPRankInfo_team_name_get(H a) { return G<string>(a, "team_name"); }
  public static void MVPRankInfo_team_name_set(H a, string b) { S(a, "team_name", b); }
  public static int MVPRoleInfo_dead_time_get(H a) { return G<int>(a, "dead_time"); }
  public static void MVPRoleInfo_dead_time_set(H a, int b) { S(a, "dead_time", b); }
  public static ulong MVPRoleInfo_id_get(H a) { return G<ulong>(a, "id"); }
  public static void MVPRoleInfo_id_set(H a, ulong b) { S(a, "id", b); }
  public static string MVPRoleInfo_name_get(H a) { return G<string>(a, "name"); }
  public static void MVPRoleInfo_name_set(H a, string b) { S(a, "name", b); }
  public static long MVPRoleInfo_score_get(H a) { return G<long>(a, "score"); }
  public static void MVPRoleInfo_score_set(H a, long b) { S(a, "score", b); }
  public static int MVPRoleInfo_sex_get(H a) { return G<int>(a, "sex"); }
  public static void MVPRoleInfo_sex_set(H a, int b) { S(a, "sex", b); }
  public static int MVP_FIGHT_MOVE_INTERVAL_get() { return GS<int>("MVP_FIGHT_MOVE_INTERVAL"); }
  public static int MVP_NORMAL_MOVE_INTERVAL_get() { return GS<int>("MVP_NORMAL_MOVE_INTERVAL"); }
  public static P MedalChangeActionArgs_SWIGUpcast(P a) { return a; }
  public static P MedalChangeActionArgs_single__get(H a) { return G<P>(a, "single_"); }
  public static void MedalChangeActionArgs_single__set(H a, H b) { S(a, "single_", b.Handle); }
  public static P MedalLoginChangeActionArgs_SWIGUpcast(P a) { return a; }
  public static P MedalLoginChangeActionArgs_medals__get(H a) { return GV(a, "medals_", "SWIGTYPE_p_std__vectorT_MedalSingle_t"); }
  public static void MedalLoginChangeActionArgs_medals__set(H a, H b) { SV(a, "medals_", b); }
  public static void MemberVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void MemberVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void MemberVector_Clear(H a) { Clear(a); }
  public static P MemberVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void MemberVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void MemberVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void MemberVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void MemberVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P MemberVector_Repeat(H a, int b) { return VRepeat("MemberVector", Copy(a, null), b); }
  public static void MemberVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void MemberVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void MemberVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint MemberVector_capacity(H a) { return Capacity(a); }
  public static P MemberVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P MemberVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void MemberVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void MemberVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint MemberVector_size(H a) { return (uint)Count(a); }
  public static bool Member_IsFollow(H a) { return default(bool); }
  public static void Member_SetFollow(H a, bool b) { S(a, "Follow", b); }
  public static ulong Member_captain_uid_get(H a) { return G<ulong>(a, "captain_uid"); }
  public static void Member_captain_uid_set(H a, ulong b) { S(a, "captain_uid", b); }
  public static string Member_name_get(H a) { return G<string>(a, "name"); }
  public static void Member_name_set(H a, string b) { S(a, "name", b); }
  public static int Member_sex_get(H a) { return G<int>(a, "sex"); }
  public static void Member_sex_set(H a, int b) { S(a, "sex", b); }
  public static ulong Member_uid_get(H a) { return G<ulong>(a, "uid"); }
  public static void Member_uid_set(H a, ulong b) { S(a, "uid", b); }
  public static ulong MirrorCreateInfo_entity_uuid_get(H a) { return G<ulong>(a, "entity_uuid"); }
  public static void MirrorCreateInfo_entity_uuid_set(H a, ulong b) { S(a, "entity_uuid", b); }
  public static int MirrorCreateInfo_scene_trigger_object_id_get(H a) { return G<int>(a, "scene_trigger_object_id"); }
  public static void MirrorCreateInfo_scene_trigger_object_id_set(H a, int b) { S(a, "scene_trigger_object_id", b); }
  public static int MobFightGroupOffset_get() { return GS<int>("MobFightGroupOffset"); }
  public static int MonsterUnitInfo_level_get(H a) { return G<int>(a, "level"); }
  public static void MonsterUnitInfo_level_set(H a, int b) { S(a, "level", b); }
  public static int MonsterUnitInfo_monster_def_attr_get(H a) { return G<int>(a, "monster_def_attr"); }
  public static void MonsterUnitInfo_monster_def_attr_set(H a, int b) { S(a, "monster_def_attr", b); }
  public static int MonsterUnitInfo_monster_race_get(H a) { return G<int>(a, "monster_race"); }
  public static void MonsterUnitInfo_monster_race_set(H a, int b) { S(a, "monster_race", b); }
  public static uint MonsterUnitInfo_monster_scene_id_get(H a) { return G<uint>(a, "monster_scene_id"); }
  public static void MonsterUnitInfo_monster_scene_id_set(H a, uint b) { S(a, "monster_scene_id", b); }
  public static uint MonsterUnitInfo_monster_scene_uid_get(H a) { return G<uint>(a, "monster_scene_uid"); }
  public static void MonsterUnitInfo_monster_scene_uid_set(H a, uint b) { S(a, "monster_scene_uid", b); }
  public static int MonsterUnitInfo_monster_size_get(H a) { return G<int>(a, "monster_size"); }
  public static void MonsterUnitInfo_monster_size_set(H a, int b) { S(a, "monster_size", b); }
  public static ulong MonsterUnitInfo_task_monster_owner_uid_get(H a) { return G<ulong>(a, "task_monster_owner_uid"); }
  public static void MonsterUnitInfo_task_monster_owner_uid_set(H a, ulong b) { S(a, "task_monster_owner_uid", b); }
  public static int MonsterUnitInfo_type_get(H a) { return G<int>(a, "type"); }
  public static void MonsterUnitInfo_type_set(H a, int b) { S(a, "type", b); }
  public static int NORMAL_MOVE_INTERVAL_get() { return GS<int>("NORMAL_MOVE_INTERVAL"); }
  public static ulong NamePair_role_id_get(H a) { return G<ulong>(a, "role_id"); }
  public static void NamePair_role_id_set(H a, ulong b) { S(a, "role_id", b); }
  public static string NamePair_role_name_get(H a) { return G<string>(a, "role_name"); }
  public static void NamePair_role_name_set(H a, string b) { S(a, "role_name", b); }
  public static void NetEventRoleInfoVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void NetEventRoleInfoVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void NetEventRoleInfoVector_Clear(H a) { Clear(a); }
  public static P NetEventRoleInfoVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void NetEventRoleInfoVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void NetEventRoleInfoVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void NetEventRoleInfoVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void NetEventRoleInfoVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P NetEventRoleInfoVector_Repeat(H a, int b) { return VRepeat("NetEventRoleInfoVector", Copy(a, null), b); }
  public static void NetEventRoleInfoVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void NetEventRoleInfoVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void NetEventRoleInfoVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint NetEventRoleInfoVector_capacity(H a) { return Capacity(a); }
  public static P NetEventRoleInfoVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P NetEventRoleInfoVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void NetEventRoleInfoVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void NetEventRoleInfoVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint NetEventRoleInfoVector_size(H a) { return (uint)Count(a); }
  public static ulong NetEventRoleInfo_uuid_get(H a) { return G<ulong>(a, "uuid"); }
  public static void NetEventRoleInfo_uuid_set(H a, ulong b) { S(a, "uuid", b); }
  public static float NpcScriptPrarm_float_arg_get(H a) { return G<float>(a, "float_arg"); }
  public static void NpcScriptPrarm_float_arg_set(H a, float b) { S(a, "float_arg", b); }
  public static string NpcScriptPrarm_string_arg_get(H a) { return G<string>(a, "string_arg"); }
  public static void NpcScriptPrarm_string_arg_set(H a, string b) { S(a, "string_arg", b); }
  public static P NpcTalkArgs_SWIGUpcast(P a) { return a; }
  public static bool NpcTalkArgs_enable_get(H a) { return G<bool>(a, "enable"); }
  public static void NpcTalkArgs_enable_set(H a, bool b) { S(a, "enable", b); }
  public static ulong NpcTalkArgs_role_id_get(H a) { return G<ulong>(a, "role_id"); }
  public static void NpcTalkArgs_role_id_set(H a, ulong b) { S(a, "role_id", b); }
  public static P ObjectManager_CreateBullet(H a, H b) { return default(P); }
  public static P ObjectManager_CreateCollection__SWIG_0(H a, int b, H c, float d, float e) { return default(P); }
  public static P ObjectManager_CreateCollection__SWIG_1(H a, int b, int c, H d, float e, float f) { return default(P); }
  public static void ObjectManager_CreateCollection__SWIG_2(H a, H b, H c, int d, H e) { }
  public static P ObjectManager_CreateDropBuff__SWIG_0(H a, H b, H c, int d, H e) { return default(P); }
  public static P ObjectManager_CreateDropBuff__SWIG_1(H a, H b, H c, int d) { return default(P); }
  public static P ObjectManager_CreateDropBuff__SWIG_2(H a, H b, H c) { return default(P); }
  public static P ObjectManager_CreateDropItem(H a, H b) { return default(P); }
  public static P ObjectManager_CreateNPC__SWIG_0(H a, int b, H c, float d, H e, bool f, H g) { return default(P); }
  public static P ObjectManager_CreateNPC__SWIG_1(H a, int b, H c, float d, H e, bool f) { return default(P); }
  public static P ObjectManager_CreateNPC__SWIG_2(H a, int b, H c, float d, H e) { return default(P); }
  public static P ObjectManager_CreateSceneTriggerObject__SWIG_0(H a, H b, H c, int d) { return default(P); }
  public static P ObjectManager_CreateSceneTriggerObject__SWIG_1(H a, H b, H c) { return default(P); }
  public static P ObjectManager_CreateStaticNPC(H a, int b, H c, float d) { return default(P); }
  public static P ObjectManager_CreateVehicle(H a, int b) { return default(P); }
  public static P ObjectManager_CreateWall(H a, H b) { return default(P); }
  public static void ObjectManager_DelayDelteObject(H a, ulong b) { }
  public static void ObjectManager_DeleteObject__SWIG_0(H a, H b) { }
  public static void ObjectManager_DoSleep(H a) { }
  public static int ObjectManager_GetObjectType(H a, ulong b) { return default(int); }
  public static bool ObjectManager_Init(H a) { return default(bool); }
  public static void ObjectManager_KillAll(H a, ulong b) { }
  public static void ObjectManager_LateUpdate(H a, int b) { }
  public static void ObjectManager_SetObjectValid(H a, ulong b, bool c) { }
  public static void ObjectManager_UnInit(H a) { }
  public static void ObjectManager_Update(H a, int b) { }
  public static uint ObjectRangeType_OBJECT_TYPE_ALL_get() { return GS<uint>("ObjectRangeType_OBJECT_TYPE_ALL"); }
  public static uint ObjectRangeType_OBJECT_TYPE_CHARACTER_ALL_get() { return GS<uint>("ObjectRangeType_OBJECT_TYPE_CHARACTER_ALL"); }
  public static uint ObjectRangeType_OBJECT_TYPE_CHARACTER_TRAP_ALL_get() { return GS<uint>("ObjectRangeType_OBJECT_TYPE_CHARACTER_TRAP_ALL"); }
  public static uint ObjectRangeType_OBJECT_TYPE_CHARACTER_WALL_ALL_get() { return GS<uint>("ObjectRangeType_OBJECT_TYPE_CHARACTER_WALL_ALL"); }
  public static uint ObjectRangeType_OBJECT_TYPE_ENTITY_ALL_get() { return GS<uint>("ObjectRangeType_OBJECT_TYPE_ENTITY_ALL"); }
  public static uint ObjectRangeType_OBJECT_TYPE_MOB_MONSTER_ALL_get() { return GS<uint>("ObjectRangeType_OBJECT_TYPE_MOB_MONSTER_ALL"); }
  public static uint ObjectRangeType_OBJECT_TYPE_MONSTER_ALL_get() { return GS<uint>("ObjectRangeType_OBJECT_TYPE_MONSTER_ALL"); }
  public static uint ObjectRangeType_OBJECT_TYPE_MONSTER_AND_DUMMY_ALL_get() { return GS<uint>("ObjectRangeType_OBJECT_TYPE_MONSTER_AND_DUMMY_ALL"); }
  public static uint ObjectRangeType_OBJECT_TYPE_NEED_RECORD_ATTACK_TARGET_get() { return GS<uint>("ObjectRangeType_OBJECT_TYPE_NEED_RECORD_ATTACK_TARGET"); }
  public static uint ObjectRangeType_OBJECT_TYPE_ROLE_ALL_get() { return GS<uint>("ObjectRangeType_OBJECT_TYPE_ROLE_ALL"); }
  public static uint ObjectRangeType_OBJECT_TYPE_SCENE_OBJECT_ALL_get() { return GS<uint>("ObjectRangeType_OBJECT_TYPE_SCENE_OBJECT_ALL"); }
  public static P OutHaloBuff_SWIGUpcast(P a) { return a; }
  public static ulong OutHaloBuff_uuid__get(H a) { return G<ulong>(a, "uuid_"); }
  public static void OutHaloBuff_uuid__set(H a, ulong b) { S(a, "uuid_", b); }
  public static ulong PVPBaseData_last_time_get(H a) { return G<ulong>(a, "last_time"); }
  public static void PVPBaseData_last_time_set(H a, ulong b) { S(a, "last_time", b); }
  public static int PVPBaseData_total_value_get(H a) { return G<int>(a, "total_value"); }
  public static void PVPBaseData_total_value_set(H a, int b) { S(a, "total_value", b); }
  public static P PVPTypeData_param_value_get(H a) { return GV(a, "param_value", "SWIGTYPE_p_std__mapT_int_int_std__lessT_int_t_t"); }
  public static void PVPTypeData_param_value_set(H a, H b) { SV(a, "param_value", b); }
  public static int PVPTypeData_value_get(H a) { return G<int>(a, "value"); }
  public static void PVPTypeData_value_set(H a, int b) { S(a, "value", b); }
  public static void PairUIntSkillInfoMap_Add(H a, H b, H c) { MapAdd(a, b, c); }
  public static void PairUIntSkillInfoMap_Clear(H a) { Clear(a); }
  public static bool PairUIntSkillInfoMap_ContainsKey(H a, H b) { return MapHas(a, b); }
  public static bool PairUIntSkillInfoMap_Remove(H a, H b) { return MapRemove(a, b); }
  public static P PairUIntSkillInfoMap_create_iterator_begin(H a) { return MapIterBegin(a); }
  public static void PairUIntSkillInfoMap_destroy_iterator(H a, P b) { MapIterEnd(b); }
  public static bool PairUIntSkillInfoMap_empty(H a) { return Count(a) == 0; }
  public static P PairUIntSkillInfoMap_get_next_key(H a, P b) { return MapIterNext<P>(b); }
  public static P PairUIntSkillInfoMap_getitem(H a, H b) { return MapGet<P>(a, b); }
  public static void PairUIntSkillInfoMap_setitem(H a, H b, H c) { MapSet(a, b, c); }
  public static uint PairUIntSkillInfoMap_size(H a) { return (uint)Count(a); }
  public static int RANDOM_POINT_SPECIAL_SCENE_GONGHUI_get() { return GS<int>("RANDOM_POINT_SPECIAL_SCENE_GONGHUI"); }
  public static int RAND_MAXSS_get() { return GS<int>("RAND_MAXSS"); }
  public static double RAND_MINSS_get() { return GS<double>("RAND_MINSS"); }
  public static P ROAIBossFightArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROAIBossFightArgs_boss_uuid_get(H a) { return G<ulong>(a, "boss_uuid"); }
  public static void ROAIBossFightArgs_boss_uuid_set(H a, ulong b) { S(a, "boss_uuid", b); }
  public static P ROAIChangedByBuffActionArgs_SWIGUpcast(P a) { return a; }
  public static void ROAIComponent_AIEventFire__SWIG_0(H a, long b) { }
  public static void ROAIComponent_AIEventFire__SWIG_1(H a) { }
  public static void ROAIComponent_AddTimerToken(H a, H b) { }
  public static void ROAIComponent_AfterBehaviourTreeTick(H a, int b) { }
  public static void ROAIComponent_Attached(H a) { }
  public static void ROAIComponent_BeforeBehaviourTreeTick(H a, int b) { }
  public static P ROAIComponent_BehaviorTree(H a) { return default(P); }
  public static float ROAIComponent_CalcDelayRun(H a) { return default(float); }
  public static float ROAIComponent_CalcTickDelay(H a) { return default(float); }
  public static bool ROAIComponent_CanAIFight(H a) { return default(bool); }
  public static bool ROAIComponent_CanPause(H a) { return default(bool); }
  public static bool ROAIComponent_CheckTimeAxis(H a) { return default(bool); }
  public static void ROAIComponent_ClearTargets(H a) { }
  public static void ROAIComponent_DisableHatred(H a) { }
  public static bool ROAIComponent_DoEnableAI(H a, bool b) { return default(bool); }
  public static void ROAIComponent_EnableAI(H a) { }
  public static void ROAIComponent_EnableHatred(H a) { }
  public static bool ROAIComponent_EnablePublicAI(H a, H b) { return default(bool); }
  public static void ROAIComponent_EnterFightChangeTickInterval(H a) { }
  public static P ROAIComponent_GetAIBehitEvent(H a) { return G<P>(a, "AIBehitEvent"); }
  public static P ROAIComponent_GetAIBesingingEvent(H a) { return G<P>(a, "AIBesingingEvent"); }
  public static P ROAIComponent_GetAIEvent(H a) { return G<P>(a, "AIEvent"); }
  public static bool ROAIComponent_GetAIInFightState(H a) { return G<bool>(a, "AIInFightState"); }
  public static P ROAIComponent_GetAISkillControl(H a) { return G<P>(a, "AISkillControl"); }
  public static float ROAIComponent_GetAITickTimeLimit(int a) { return default(float); }
  public static bool ROAIComponent_GetAiInWait(H a) { return G<bool>(a, "AiInWait"); }
  public static P ROAIComponent_GetAutoBattleCenter(H a) { return G<P>(a, "AutoBattleCenter"); }
  public static P ROAIComponent_GetAutoSkillInfo(H a) { return G<P>(a, "AutoSkillInfo"); }
  public static P ROAIComponent_GetBeHitBySkillIDs(H a) { return G<P>(a, "BeHitBySkillIDs"); }
  public static P ROAIComponent_GetCanCastSkills(H a) { return G<P>(a, "CanCastSkills"); }
  public static ulong ROAIComponent_GetFollowerUUID(H a) { return G<ulong>(a, "FollowerUUID"); }
  public static int ROAIComponent_GetOutViewMove(H a) { return G<int>(a, "OutViewMove"); }
  public static P ROAIComponent_GetPatrol(H a) { return G<P>(a, "Patrol"); }
  public static P ROAIComponent_GetPatrolFollowEntity(H a) { return G<P>(a, "PatrolFollowEntity"); }
  public static P ROAIComponent_GetSharedData(H a) { return G<P>(a, "SharedData"); }
  public static ulong ROAIComponent_GetTarget(H a) { return G<ulong>(a, "Target"); }
  public static P ROAIComponent_GetTargets(H a) { return G<P>(a, "Targets"); }
  public static P ROAIComponent_GetTimeAxis(H a) { return G<P>(a, "TimeAxis"); }
  public static int ROAIComponent_GetTreeIndex(H a) { return G<int>(a, "TreeIndex"); }
  public static string ROAIComponent_GetTreeName(H a) { return G<string>(a, "TreeName"); }
  public static void ROAIComponent_InitAiType(H a, H b) { }
  public static bool ROAIComponent_IsAIEnable(H a) { return default(bool); }
  public static bool ROAIComponent_IsAutoFollow(H a) { return default(bool); }
  public static bool ROAIComponent_IsDebugEnable(H a) { return default(bool); }
  public static bool ROAIComponent_IsPatrolEnable(H a) { return default(bool); }
  public static bool ROAIComponent_IsRunAI(H a) { return default(bool); }
  public static bool ROAIComponent_IsTimeAxisEnable(H a) { return default(bool); }
  public static P ROAIComponent_MutableFindItems(H a) { return default(P); }
  public static void ROAIComponent_OnAIEnable(H a, H b) { }
  public static void ROAIComponent_OnAIStop(H a, H b) { }
  public static void ROAIComponent_OnAttachToHost(H a, H b) { }
  public static void ROAIComponent_OnBeHit(H a, H b) { }
  public static void ROAIComponent_OnChangeSeeRoleCount(H a, H b) { }
  public static void ROAIComponent_OnDetachFromHost(H a, H b) { }
  public static void ROAIComponent_OnEnterScene(H a, H b) { }
  public static void ROAIComponent_OnFightStateChangeEvent(H a, H b) { }
  public static void ROAIComponent_OnLeaveScene(H a, H b) { }
  public static P ROAIComponent_PatrolArgs(H a) { return default(P); }
  public static void ROAIComponent_ResetAI(H a) { }
  public static void ROAIComponent_ResetHeartRateCombat(H a, ulong b) { }
  public static void ROAIComponent_ResumePatrol(H a) { }
  public static bool ROAIComponent_RunWildCommonAI(H a) { return default(bool); }
  public static P ROAIComponent_SeeRoleCount(H a) { return default(P); }
  public static void ROAIComponent_SetAIInitDataArgs(H a, H b) { S(a, "AIInitDataArgs", b.Handle); }
  public static bool ROAIComponent_SetAITreeIndex(H a, int b) { return default(bool); }
  public static void ROAIComponent_SetAiInFightState(H a, bool b) { S(a, "AiInFightState", b); }
  public static void ROAIComponent_SetAiInWait(H a, bool b) { S(a, "AiInWait", b); }
  public static void ROAIComponent_SetAutoBattleCenter(H a, H b) { S(a, "AutoBattleCenter", b.Handle); }
  public static void ROAIComponent_SetBreakPatrolPosition(H a) { }
  public static void ROAIComponent_SetBuffHeartRateCombat(H a, float b, ulong c) { }
  public static void ROAIComponent_SetFollowerUUID(H a, ulong b) { S(a, "FollowerUUID", b); }
  public static void ROAIComponent_SetPatrolData(H a, H b) { S(a, "PatrolData", b.Handle); }
  public static void ROAIComponent_SetPatrolFollowDegree(H a, float b) { S(a, "PatrolFollowDegree", b); }
  public static void ROAIComponent_SetPatrolFollowDistance(H a, float b) { S(a, "PatrolFollowDistance", b); }
  public static void ROAIComponent_SetPatrolFollowWaveID(H a, int b) { S(a, "PatrolFollowWaveID", b); }
  public static void ROAIComponent_SetTarget(H a, ulong b) { S(a, "Target", b); }
  public static void ROAIComponent_SetTargets__SWIG_0(H a, H b) { S(a, "Targets__SWIG_0", b.Handle); }
  public static void ROAIComponent_SetTargets__SWIG_1(H a, H b) { S(a, "Targets__SWIG_1", b.Handle); }
  public static P ROAIEnterFightActionArgs_SWIGUpcast(P a) { return a; }
  public static void ROAIEventActionArgs_Clear(H a) { }
  public static void ROAIEventActionArgs_CopyFrom(H a, H b) { }
  public static P ROAIEventActionArgs_SWIGUpcast(P a) { return a; }
  public static float ROAIEventActionArgs_delay_time_get(H a) { return G<float>(a, "delay_time"); }
  public static void ROAIEventActionArgs_delay_time_set(H a, float b) { S(a, "delay_time", b); }
  public static string ROAIEventActionArgs_event_name_get(H a) { return G<string>(a, "event_name"); }
  public static void ROAIEventActionArgs_event_name_set(H a, string b) { S(a, "event_name", b); }
  public static float ROAIEventActionArgs_face_degree_get(H a) { return G<float>(a, "face_degree"); }
  public static void ROAIEventActionArgs_face_degree_set(H a, float b) { S(a, "face_degree", b); }
  public static float ROAIEventActionArgs_float_arg_get(H a) { return G<float>(a, "float_arg"); }
  public static void ROAIEventActionArgs_float_arg_set(H a, float b) { S(a, "float_arg", b); }
  public static int ROAIEventActionArgs_int_arg_get(H a) { return G<int>(a, "int_arg"); }
  public static void ROAIEventActionArgs_int_arg_set(H a, int b) { S(a, "int_arg", b); }
  public static P ROAIEventActionArgs_position_get(H a) { return GV(a, "position", "Vector3"); }
  public static void ROAIEventActionArgs_position_set(H a, H b) { SV(a, "position", b); }
  public static ulong ROAIEventActionArgs_sender_uuid_get(H a) { return G<ulong>(a, "sender_uuid"); }
  public static void ROAIEventActionArgs_sender_uuid_set(H a, ulong b) { S(a, "sender_uuid", b); }
  public static P ROAIEventTick_SWIGUpcast(P a) { return a; }
  public static int ROAIEventTick_delta_time__get(H a) { return G<int>(a, "delta_time_"); }
  public static void ROAIEventTick_delta_time__set(H a, int b) { S(a, "delta_time_", b); }
  public static P ROAIReceiveEventTick_SWIGUpcast(P a) { return a; }
  public static int ROAIReceiveEventTick_delta_time__get(H a) { return G<int>(a, "delta_time_"); }
  public static void ROAIReceiveEventTick_delta_time__set(H a, int b) { S(a, "delta_time_", b); }
  public static P ROAIReceiveEventTick_receive_timer__get(H a) { return G<P>(a, "receive_timer_"); }
  public static void ROAIReceiveEventTick_receive_timer__set(H a, H b) { S(a, "receive_timer_", b.Handle); }
  public static P ROAISceneEventActionArgs_SWIGUpcast(P a) { return a; }
  public static float ROAISceneEventActionArgs_delay_time_get(H a) { return G<float>(a, "delay_time"); }
  public static void ROAISceneEventActionArgs_delay_time_set(H a, float b) { S(a, "delay_time", b); }
  public static string ROAISceneEventActionArgs_event_name_get(H a) { return G<string>(a, "event_name"); }
  public static void ROAISceneEventActionArgs_event_name_set(H a, string b) { S(a, "event_name", b); }
  public static float ROAISceneEventActionArgs_float_arg_get(H a) { return G<float>(a, "float_arg"); }
  public static void ROAISceneEventActionArgs_float_arg_set(H a, float b) { S(a, "float_arg", b); }
  public static int ROAISceneEventActionArgs_int_arg_get(H a) { return G<int>(a, "int_arg"); }
  public static void ROAISceneEventActionArgs_int_arg_set(H a, int b) { S(a, "int_arg", b); }
  public static P ROAIStopActionArgs_SWIGUpcast(P a) { return a; }
  public static bool ROAIUtility_NeedRunningSceneAI(H a) { return default(bool); }
  public static bool ROAIUtility_ReplaceAIInitDataArgs(H a, H b) { return default(bool); }
  public static bool ROAIUtility_SetAIInitDataArgs(H a) { return default(bool); }
  public static P ROActionDungeonsTakePhoto_SWIGUpcast(P a) { return a; }
  public static float ROActionDungeonsTakePhoto_x_get(H a) { return G<float>(a, "x"); }
  public static void ROActionDungeonsTakePhoto_x_set(H a, float b) { S(a, "x", b); }
  public static float ROActionDungeonsTakePhoto_z_get(H a) { return G<float>(a, "z"); }
  public static void ROActionDungeonsTakePhoto_z_set(H a, float b) { S(a, "z", b); }
  public static void ROActionMoveStop_Reset(H a) { }
  public static P ROActionMoveStop_SWIGUpcast(P a) { return a; }
  public static P ROActionNpcScript_SWIGUpcast(P a) { return a; }
  public static string ROActionNpcScript_evt_name_get(H a) { return G<string>(a, "evt_name"); }
  public static void ROActionNpcScript_evt_name_set(H a, string b) { S(a, "evt_name", b); }
  public static int ROActionNpcScript_npc_table_id_get(H a) { return G<int>(a, "npc_table_id"); }
  public static void ROActionNpcScript_npc_table_id_set(H a, int b) { S(a, "npc_table_id", b); }
  public static ulong ROActionNpcScript_npc_uid_get(H a) { return G<ulong>(a, "npc_uid"); }
  public static void ROActionNpcScript_npc_uid_set(H a, ulong b) { S(a, "npc_uid", b); }
  public static P ROActionNpcScript_param_get(H a) { return GV(a, "param", "SWIGTYPE_p_std__vectorT_ROGameLibs__NpcScriptPrarm_t"); }
  public static void ROActionNpcScript_param_set(H a, H b) { SV(a, "param", b); }
  public static ulong ROActionNpcScript_role_id_get(H a) { return G<ulong>(a, "role_id"); }
  public static void ROActionNpcScript_role_id_set(H a, ulong b) { S(a, "role_id", b); }
  public static P ROActionSceneActorSwitchAxis_SWIGUpcast(P a) { return a; }
  public static int ROActionSceneActorSwitchAxis_actor_group_table_id__get(H a) { return G<int>(a, "actor_group_table_id_"); }
  public static void ROActionSceneActorSwitchAxis_actor_group_table_id__set(H a, int b) { S(a, "actor_group_table_id_", b); }
  public static int ROActionSceneActorSwitchAxis_actor_switch_to_axis__get(H a) { return G<int>(a, "actor_switch_to_axis_"); }
  public static void ROActionSceneActorSwitchAxis_actor_switch_to_axis__set(H a, int b) { S(a, "actor_switch_to_axis_", b); }
  public static ulong ROActionSceneActorSwitchAxis_actor_uuid__get(H a) { return G<ulong>(a, "actor_uuid_"); }
  public static void ROActionSceneActorSwitchAxis_actor_uuid__set(H a, ulong b) { S(a, "actor_uuid_", b); }
  public static P ROActionScenePerform_SWIGUpcast(P a) { return a; }
  public static ulong ROActionScenePerform_entity_uuid__get(H a) { return G<ulong>(a, "entity_uuid_"); }
  public static void ROActionScenePerform_entity_uuid__set(H a, ulong b) { S(a, "entity_uuid_", b); }
  public static P ROActionSceneWaveNpcEvent_SWIGUpcast(P a) { return a; }
  public static string ROActionSceneWaveNpcEvent_event_name__get(H a) { return G<string>(a, "event_name_"); }
  public static void ROActionSceneWaveNpcEvent_event_name__set(H a, string b) { S(a, "event_name_", b); }
  public static int ROActionSceneWaveNpcEvent_npc_table_id__get(H a) { return G<int>(a, "npc_table_id_"); }
  public static void ROActionSceneWaveNpcEvent_npc_table_id__set(H a, int b) { S(a, "npc_table_id_", b); }
  public static ulong ROActionSceneWaveNpcEvent_npc_uid__get(H a) { return G<ulong>(a, "npc_uid_"); }
  public static void ROActionSceneWaveNpcEvent_npc_uid__set(H a, ulong b) { S(a, "npc_uid_", b); }
  public static ulong ROActionSceneWaveNpcEvent_role_uid__get(H a) { return G<ulong>(a, "role_uid_"); }
  public static void ROActionSceneWaveNpcEvent_role_uid__set(H a, ulong b) { S(a, "role_uid_", b); }
  public static P ROActionStopByTriggerArgs_SWIGUpcast(P a) { return a; }
  public static P ROActionStopByTriggerArgs_task__get(H a) { return G<P>(a, "task_"); }
  public static void ROActionStopByTriggerArgs_task__set(H a, H b) { S(a, "task_", b.Handle); }
  public static P ROAddEnemyArgs_SWIGUpcast(P a) { return a; }
  public static bool ROAttachBuffSkillArgs_IsSetByAttributeComp(H a) { return default(bool); }
  public static P ROAttachBuffSkillArgs_SWIGUpcast(P a) { return a; }
  public static P ROAttachBuffSkillArgs_skill_info_get(H a) { return G<P>(a, "skill_info"); }
  public static void ROAttachBuffSkillArgs_skill_info_set(H a, H b) { S(a, "skill_info", b.Handle); }
  public static bool ROAttachSkillArgs_IsSetByAttributeComp(H a) { return default(bool); }
  public static P ROAttachSkillArgs_SWIGUpcast(P a) { return a; }
  public static int ROAttachSkillArgs_before_skill_level_get(H a) { return G<int>(a, "before_skill_level"); }
  public static void ROAttachSkillArgs_before_skill_level_set(H a, int b) { S(a, "before_skill_level", b); }
  public static P ROAttachSkillArgs_skill_info_get(H a) { return G<P>(a, "skill_info"); }
  public static void ROAttachSkillArgs_skill_info_set(H a, H b) { S(a, "skill_info", b.Handle); }
  public static int ROAttachSkillArgs_source_get(H a) { return G<int>(a, "source"); }
  public static void ROAttachSkillArgs_source_set(H a, int b) { S(a, "source", b); }
  public static P ROAttackActionArgs_SWIGUpcast(P a) { return a; }
  public static P ROAttackActionArgs_cast_point__get(H a) { return GV(a, "cast_point_", "Vector3"); }
  public static void ROAttackActionArgs_cast_point__set(H a, H b) { SV(a, "cast_point_", b); }
  public static P ROAttackActionArgs_firer_snapshot__get(H a) { return G<P>(a, "firer_snapshot_"); }
  public static void ROAttackActionArgs_firer_snapshot__set(H a, H b) { S(a, "firer_snapshot_", b.Handle); }
  public static bool ROAttackActionArgs_has_singing__get(H a) { return G<bool>(a, "has_singing_"); }
  public static void ROAttackActionArgs_has_singing__set(H a, bool b) { S(a, "has_singing_", b); }
  public static int ROAttackActionArgs_skill_effect_id__get(H a) { return G<int>(a, "skill_effect_id_"); }
  public static void ROAttackActionArgs_skill_effect_id__set(H a, int b) { S(a, "skill_effect_id_", b); }
  public static long ROAttackActionArgs_skill_pb_uuid__get(H a) { return G<long>(a, "skill_pb_uuid_"); }
  public static void ROAttackActionArgs_skill_pb_uuid__set(H a, long b) { S(a, "skill_pb_uuid_", b); }
  public static ulong ROAttackActionArgs_skill_uuid__get(H a) { return G<ulong>(a, "skill_uuid_"); }
  public static void ROAttackActionArgs_skill_uuid__set(H a, ulong b) { S(a, "skill_uuid_", b); }
  public static ulong ROAttackActionArgs_target__get(H a) { return G<ulong>(a, "target_"); }
  public static void ROAttackActionArgs_target__set(H a, ulong b) { S(a, "target_", b); }
  public static bool ROAttackActionArgs_use_cd__get(H a) { return G<bool>(a, "use_cd_"); }
  public static void ROAttackActionArgs_use_cd__set(H a, bool b) { S(a, "use_cd_", b); }
  public static float ROAttackActionArgs_wait_time__get(H a) { return G<float>(a, "wait_time_"); }
  public static void ROAttackActionArgs_wait_time__set(H a, float b) { S(a, "wait_time_", b); }
  public static int ROBaseData_Index_get(H a) { return G<int>(a, "Index"); }
  public static void ROBaseData_Index_set(H a, int b) { S(a, "Index", b); }
  public static P ROBeHitStartActionArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROBeHitStartActionArgs_firer__get(H a) { return G<ulong>(a, "firer_"); }
  public static void ROBeHitStartActionArgs_firer__set(H a, ulong b) { S(a, "firer_", b); }
  public static int ROBeHitStartActionArgs_hp__get(H a) { return G<int>(a, "hp_"); }
  public static void ROBeHitStartActionArgs_hp__set(H a, int b) { S(a, "hp_", b); }
  public static int ROBeHitStartActionArgs_skill_id__get(H a) { return G<int>(a, "skill_id_"); }
  public static void ROBeHitStartActionArgs_skill_id__set(H a, int b) { S(a, "skill_id_", b); }
  public static P ROBeSingingArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROBeSingingArgs_entity_id__get(H a) { return G<ulong>(a, "entity_id_"); }
  public static void ROBeSingingArgs_entity_id__set(H a, ulong b) { S(a, "entity_id_", b); }
  public static P ROBowlingBashArgs_SWIGUpcast(P a) { return a; }
  public static P ROBowlingBashArgs_firer_skill__get(H a) { return G<P>(a, "firer_skill_"); }
  public static void ROBowlingBashArgs_firer_skill__set(H a, H b) { S(a, "firer_skill_", b.Handle); }
  public static int ROBowlingBashArgs_target_index__get(H a) { return G<int>(a, "target_index_"); }
  public static void ROBowlingBashArgs_target_index__set(H a, int b) { S(a, "target_index_", b); }
  public static int ROBowlingBashArgs_trigger_times__get(H a) { return G<int>(a, "trigger_times_"); }
  public static void ROBowlingBashArgs_trigger_times__set(H a, int b) { S(a, "trigger_times_", b); }
  public static P ROBuffAddImmuneListArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROBuffAddImmuneListArgs_buff_uid__get(H a) { return G<ulong>(a, "buff_uid_"); }
  public static void ROBuffAddImmuneListArgs_buff_uid__set(H a, ulong b) { S(a, "buff_uid_", b); }
  public static P ROBuffAddImmuneListArgs_immune_list__get(H a) { return GV(a, "immune_list_", "UIntVector"); }
  public static void ROBuffAddImmuneListArgs_immune_list__set(H a, H b) { SV(a, "immune_list_", b); }
  public static P ROBuffAddReleaseSkillInAbnormalStateListArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROBuffAddReleaseSkillInAbnormalStateListArgs_buff_uuid__get(H a) { return G<ulong>(a, "buff_uuid_"); }
  public static void ROBuffAddReleaseSkillInAbnormalStateListArgs_buff_uuid__set(H a, ulong b) { S(a, "buff_uuid_", b); }
  public static P ROBuffAddReleaseSkillInAbnormalStateListArgs_immune_list_get(H a) { return GV(a, "immune_list", "SWIGTYPE_p_std__setT_unsigned_int_t"); }
  public static void ROBuffAddReleaseSkillInAbnormalStateListArgs_immune_list_set(H a, H b) { SV(a, "immune_list", b); }
  public static int ROBuffAddReleaseSkillInAbnormalStateListArgs_skill_type_get(H a) { return G<int>(a, "skill_type"); }
  public static void ROBuffAddReleaseSkillInAbnormalStateListArgs_skill_type_set(H a, int b) { S(a, "skill_type", b); }
  public static P ROBuffAddSkillActionArgs_SWIGUpcast(P a) { return a; }
  public static bool ROBuffAddSkillActionArgs_force__get(H a) { return G<bool>(a, "force_"); }
  public static void ROBuffAddSkillActionArgs_force__set(H a, bool b) { S(a, "force_", b); }
  public static bool ROBuffAddSkillActionArgs_not_raplace_self__get(H a) { return G<bool>(a, "not_raplace_self_"); }
  public static void ROBuffAddSkillActionArgs_not_raplace_self__set(H a, bool b) { S(a, "not_raplace_self_", b); }
  public static bool ROBuffAddSkillActionArgs_use_anim__get(H a) { return G<bool>(a, "use_anim_"); }
  public static void ROBuffAddSkillActionArgs_use_anim__set(H a, bool b) { S(a, "use_anim_", b); }
  public static P ROBuffAddVisibleEntityArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROBuffAddVisibleEntityArgs_buff_uuid__get(H a) { return G<ulong>(a, "buff_uuid_"); }
  public static void ROBuffAddVisibleEntityArgs_buff_uuid__set(H a, ulong b) { S(a, "buff_uuid_", b); }
  public static ulong ROBuffAddVisibleEntityArgs_entity_id__get(H a) { return G<ulong>(a, "entity_id_"); }
  public static void ROBuffAddVisibleEntityArgs_entity_id__set(H a, ulong b) { S(a, "entity_id_", b); }
  public static P ROBuffClearImmuneListArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROBuffClearImmuneListArgs_buff_uid__get(H a) { return G<ulong>(a, "buff_uid_"); }
  public static void ROBuffClearImmuneListArgs_buff_uid__set(H a, ulong b) { S(a, "buff_uid_", b); }
  public static P ROBuffClearReleaseSkillInAbnormalStateListArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROBuffClearReleaseSkillInAbnormalStateListArgs_buff_uuid__get(H a) { return G<ulong>(a, "buff_uuid_"); }
  public static void ROBuffClearReleaseSkillInAbnormalStateListArgs_buff_uuid__set(H a, ulong b) { S(a, "buff_uuid_", b); }
  public static P ROBuffClearVisibleListArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROBuffClearVisibleListArgs_buff_uuid__get(H a) { return G<ulong>(a, "buff_uuid_"); }
  public static void ROBuffClearVisibleListArgs_buff_uuid__set(H a, ulong b) { S(a, "buff_uuid_", b); }
  public static P ROBuffStopStateSingingArgs_SWIGUpcast(P a) { return a; }
  public static void ROBuffTimingArgs_ChangeType(H a, int b) { }
  public static void ROBuffTimingArgs_Reset(H a) { }
  public static P ROBuffTimingArgs_SWIGUpcast(P a) { return a; }
  public static P ROBuffTimingArgs_buff_lua_args__get(H a) { return G<P>(a, "buff_lua_args_"); }
  public static void ROBuffTimingArgs_buff_lua_args__set(H a, H b) { S(a, "buff_lua_args_", b.Handle); }
  public static P ROBulletInfo_firer_get(H a) { return G<P>(a, "firer"); }
  public static void ROBulletInfo_firer_set(H a, H b) { S(a, "firer", b.Handle); }
  public static P ROBulletInfo_skill_get(H a) { return G<P>(a, "skill"); }
  public static void ROBulletInfo_skill_set(H a, H b) { S(a, "skill", b.Handle); }
  public static ulong ROBulletInfo_target_uuid_get(H a) { return G<ulong>(a, "target_uuid"); }
  public static void ROBulletInfo_target_uuid_set(H a, ulong b) { S(a, "target_uuid", b); }
  public static int ROBulletInfo_trigger_times_get(H a) { return G<int>(a, "trigger_times"); }
  public static void ROBulletInfo_trigger_times_set(H a, int b) { S(a, "trigger_times", b); }
  public static P ROBulletInfo_type_get(H a) { return G<P>(a, "type"); }
  public static void ROBulletInfo_type_set(H a, H b) { S(a, "type", b.Handle); }
  public static void ROBullet_Boom(H a, H b) { }
  public static P ROBullet_Bounce(H a, H b) { return default(P); }
  public static float ROBullet_DEFAULT_BOOM_INTERVAL_get() { return GS<float>("ROBullet_DEFAULT_BOOM_INTERVAL"); }
  public static void ROBullet_DEFAULT_BOOM_INTERVAL_set(float a) { SS("ROBullet_DEFAULT_BOOM_INTERVAL", a); }
  public static float ROBullet_DEFAULT_MAX_SPEED_get() { return GS<float>("ROBullet_DEFAULT_MAX_SPEED"); }
  public static void ROBullet_DEFAULT_MAX_SPEED_set(float a) { SS("ROBullet_DEFAULT_MAX_SPEED", a); }
  public static void ROBullet_Destroy(H a) { }
  public static bool ROBullet_Init(H a, ulong b, H c) { return default(bool); }
  public static void ROBullet_OnDeleteHandler(H a) { }
  public static void ROBullet_Stop(H a) { }
  public static P ROChangePassive_SWIGUpcast(P a) { return a; }
  public static bool ROChangePassive_is_passive__get(H a) { return G<bool>(a, "is_passive_"); }
  public static void ROChangePassive_is_passive__set(H a, bool b) { S(a, "is_passive_", b); }
  public static P ROClientFireSkillArgs_SWIGUpcast(P a) { return a; }
  public static P ROClientFireSkillArgs_cast_point__get(H a) { return GV(a, "cast_point_", "Vector3"); }
  public static void ROClientFireSkillArgs_cast_point__set(H a, H b) { SV(a, "cast_point_", b); }
  public static bool ROClientFireSkillArgs_is_revive_item_skill__get(H a) { return G<bool>(a, "is_revive_item_skill_"); }
  public static void ROClientFireSkillArgs_is_revive_item_skill__set(H a, bool b) { S(a, "is_revive_item_skill_", b); }
  public static int ROClientFireSkillArgs_skill_id__get(H a) { return G<int>(a, "skill_id_"); }
  public static void ROClientFireSkillArgs_skill_id__set(H a, int b) { S(a, "skill_id_", b); }
  public static ulong ROClientFireSkillArgs_skill_uuid__get(H a) { return G<ulong>(a, "skill_uuid_"); }
  public static void ROClientFireSkillArgs_skill_uuid__set(H a, ulong b) { S(a, "skill_uuid_", b); }
  public static ulong ROClientFireSkillArgs_target__get(H a) { return G<ulong>(a, "target_"); }
  public static void ROClientFireSkillArgs_target__set(H a, ulong b) { S(a, "target_", b); }
  public static P ROClimbingArgs_SWIGUpcast(P a) { return a; }
  public static P ROClimbingArgs_start_pos__get(H a) { return GV(a, "start_pos_", "Vector3"); }
  public static void ROClimbingArgs_start_pos__set(H a, H b) { SV(a, "start_pos_", b); }
  public static ulong ROClimbingArgs_wall_uuid__get(H a) { return G<ulong>(a, "wall_uuid_"); }
  public static void ROClimbingArgs_wall_uuid__set(H a, ulong b) { S(a, "wall_uuid_", b); }
  public static uint ROClimbingArgs_y_type__get(H a) { return G<uint>(a, "y_type_"); }
  public static void ROClimbingArgs_y_type__set(H a, uint b) { S(a, "y_type_", b); }
  public static P ROClimbingFinishArgs_SWIGUpcast(P a) { return a; }
  public static P ROClimbingFinishArgs_finish_dir__get(H a) { return GV(a, "finish_dir_", "Vector3"); }
  public static void ROClimbingFinishArgs_finish_dir__set(H a, H b) { SV(a, "finish_dir_", b); }
  public static P ROClimbingFinishArgs_finish_pos__get(H a) { return GV(a, "finish_pos_", "Vector3"); }
  public static void ROClimbingFinishArgs_finish_pos__set(H a, H b) { SV(a, "finish_pos_", b); }
  public static P ROCollectActionArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROCollectActionArgs_player_uid__get(H a) { return G<ulong>(a, "player_uid_"); }
  public static void ROCollectActionArgs_player_uid__set(H a, ulong b) { S(a, "player_uid_", b); }
  public static P ROCollectArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROCollectArgs_collection_uid__get(H a) { return G<ulong>(a, "collection_uid_"); }
  public static void ROCollectArgs_collection_uid__set(H a, ulong b) { S(a, "collection_uid_", b); }
  public static P ROCollectCostNumArgs_SWIGUpcast(P a) { return a; }
  public static P ROCollectCostNumArgs_collect_time__get(H a) { return GV(a, "collect_time_", "SWIGTYPE_p_time_t"); }
  public static void ROCollectCostNumArgs_collect_time__set(H a, H b) { SV(a, "collect_time_", b); }
  public static ulong ROCollectCostNumArgs_collection_uid__get(H a) { return G<ulong>(a, "collection_uid_"); }
  public static void ROCollectCostNumArgs_collection_uid__set(H a, ulong b) { S(a, "collection_uid_", b); }
  public static ulong ROCollectCostNumArgs_player_uid__get(H a) { return G<ulong>(a, "player_uid_"); }
  public static void ROCollectCostNumArgs_player_uid__set(H a, ulong b) { S(a, "player_uid_", b); }
  public static P ROCollectSuccessEvent_SWIGUpcast(P a) { return a; }
  public static ulong ROCollectSuccessEvent_collection_uid__get(H a) { return G<ulong>(a, "collection_uid_"); }
  public static void ROCollectSuccessEvent_collection_uid__set(H a, ulong b) { S(a, "collection_uid_", b); }
  public static int ROCollectSuccessEvent_conllection_id_get(H a) { return G<int>(a, "conllection_id"); }
  public static void ROCollectSuccessEvent_conllection_id_set(H a, int b) { S(a, "conllection_id", b); }
  public static ulong ROCollectSuccessEvent_player_uid__get(H a) { return G<ulong>(a, "player_uid_"); }
  public static void ROCollectSuccessEvent_player_uid__set(H a, ulong b) { S(a, "player_uid_", b); }
  public static void ROCollectionComponent_AddWaitCollectPlayer(H a, ulong b) { }
  public static bool ROCollectionComponent_CanCollect(H a) { return default(bool); }
  public static bool ROCollectionComponent_CheckRange(H a, H b) { return default(bool); }
  public static void ROCollectionComponent_DebugLog(H a, H b) { }
  public static void ROCollectionComponent_DoCollectSendEvent(H a) { }
  public static bool ROCollectionComponent_DoDestroy(H a, H b, H c) { return default(bool); }
  public static P ROCollectionComponent_GetBornPosition(H a) { return G<P>(a, "BornPosition"); }
  public static float ROCollectionComponent_GetBornRadius(H a) { return G<float>(a, "BornRadius"); }
  public static int ROCollectionComponent_GetCollectCd(H a) { return G<int>(a, "CollectCd"); }
  public static P ROCollectionComponent_GetCollectData(H a) { return G<P>(a, "CollectData"); }
  public static float ROCollectionComponent_GetCollectTime(H a) { return G<float>(a, "CollectTime"); }
  public static int ROCollectionComponent_GetCollectionState(H a) { return G<int>(a, "CollectionState"); }
  public static int ROCollectionComponent_GetKeyId(H a) { return G<int>(a, "KeyId"); }
  public static P ROCollectionComponent_GetLifeSkill(H a) { return G<P>(a, "LifeSkill"); }
  public static int ROCollectionComponent_GetOtherCostNum(H a) { return G<int>(a, "OtherCostNum"); }
  public static int ROCollectionComponent_GetOwnerCostNum(H a) { return G<int>(a, "OwnerCostNum"); }
  public static string ROCollectionComponent_GetOwnerName(H a) { return G<string>(a, "OwnerName"); }
  public static ulong ROCollectionComponent_GetOwnerUUID(H a) { return G<ulong>(a, "OwnerUUID"); }
  public static ulong ROCollectionComponent_GetStateEndTime(H a) { return G<ulong>(a, "StateEndTime"); }
  public static ulong ROCollectionComponent_GetStateStartTime(H a) { return G<ulong>(a, "StateStartTime"); }
  public static int ROCollectionComponent_GetVitalityElementId(H a) { return G<int>(a, "VitalityElementId"); }
  public static bool ROCollectionComponent_GetWaveIdAndIndex(H a, H b, H c) { return default(bool); }
  public static uint ROCollectionComponent_ID(H a) { return default(uint); }
  public static bool ROCollectionComponent_Init(H a, int b, H c, float d, float e) { return default(bool); }
  public static bool ROCollectionComponent_IsDynamicCreatedByAI(H a) { return default(bool); }
  public static bool ROCollectionComponent_IsEmptyNum(H a) { return default(bool); }
  public static bool ROCollectionComponent_IsEnemy(H a, H b) { return default(bool); }
  public static bool ROCollectionComponent_IsInitInvisible(H a) { return default(bool); }
  public static bool ROCollectionComponent_IsNeedUpdate(H a) { return default(bool); }
  public static bool ROCollectionComponent_IsPlayerInCDTime(H a, ulong b) { return default(bool); }
  public static bool ROCollectionComponent_IsWaveCollect(H a) { return default(bool); }
  public static void ROCollectionComponent_OnActionCollectCostNum(H a, H b) { }
  public static void ROCollectionComponent_OnActionPlayerCollect(H a, H b) { }
  public static void ROCollectionComponent_OnEnterScene(H a, H b) { }
  public static void ROCollectionComponent_OnLeaveScene(H a, H b) { }
  public static bool ROCollectionComponent_OnLifeTimeEnd(H a, H b, H c) { return default(bool); }
  public static void ROCollectionComponent_OnStartCollect(H a, H b) { }
  public static void ROCollectionComponent_RemoveWaitCollectPlayer(H a, ulong b) { }
  public static void ROCollectionComponent_SetAIEvent(H a, H b) { S(a, "AIEvent", b.Handle); }
  public static void ROCollectionComponent_SetInitInvisible(H a, bool b) { S(a, "InitInvisible", b); }
  public static void ROCollectionComponent_SetKeyId(H a, int b) { S(a, "KeyId", b); }
  public static void ROCollectionComponent_SetLifeTime(H a, float b) { S(a, "LifeTime", b); }
  public static void ROCollectionComponent_SetOtherCostNum(H a, ulong b) { S(a, "OtherCostNum", b); }
  public static void ROCollectionComponent_SetOwnerCostNum(H a, ulong b) { S(a, "OwnerCostNum", b); }
  public static void ROCollectionComponent_SetOwnerName(H a, string b) { S(a, "OwnerName", b); }
  public static void ROCollectionComponent_SetOwnerUUID(H a, ulong b) { S(a, "OwnerUUID", b); }
  public static void ROCollectionComponent_SetStartAIEvent(H a, H b) { S(a, "StartAIEvent", b.Handle); }
  public static void ROCollectionComponent_SetStateEndTime(H a, ulong b) { S(a, "StateEndTime", b); }
  public static uint ROCollectionComponent_UUID_get() { return CompUUID("ROCollectionComponent"); }
  public static P RODailyRefreshActionArgs_SWIGUpcast(P a) { return a; }
  public static uint RODailyRefreshActionArgs_refresh_type_get(H a) { return G<uint>(a, "refresh_type"); }
  public static void RODailyRefreshActionArgs_refresh_type_set(H a, uint b) { S(a, "refresh_type", b); }
  public static P RODanceArgs_SWIGUpcast(P a) { return a; }
  public static int RODanceArgs_action_id_get(H a) { return G<int>(a, "action_id"); }
  public static void RODanceArgs_action_id_set(H a, int b) { S(a, "action_id", b); }
  public static float RODanceArgs_speed_get(H a) { return G<float>(a, "speed"); }
  public static void RODanceArgs_speed_set(H a, float b) { S(a, "speed", b); }
  public static uint RODanceArgs_task_id_get(H a) { return G<uint>(a, "task_id"); }
  public static void RODanceArgs_task_id_set(H a, uint b) { S(a, "task_id", b); }
  public static P RODanceCompleteArgs_SWIGUpcast(P a) { return a; }
  public static ulong RODanceCompleteArgs_role_id_get(H a) { return G<ulong>(a, "role_id"); }
  public static void RODanceCompleteArgs_role_id_set(H a, ulong b) { S(a, "role_id", b); }
  public static P RODeadArgs_SWIGUpcast(P a) { return a; }
  public static int RODeadArgs_beat_back_type__get(H a) { return G<int>(a, "beat_back_type_"); }
  public static void RODeadArgs_beat_back_type__set(H a, int b) { S(a, "beat_back_type_", b); }
  public static ulong RODeadArgs_dead_entity_id__get(H a) { return G<ulong>(a, "dead_entity_id_"); }
  public static void RODeadArgs_dead_entity_id__set(H a, ulong b) { S(a, "dead_entity_id_", b); }
  public static float RODeadArgs_duration_time__get(H a) { return G<float>(a, "duration_time_"); }
  public static void RODeadArgs_duration_time__set(H a, float b) { S(a, "duration_time_", b); }
  public static P RODeadArgs_firer_info_get(H a) { return G<P>(a, "firer_info"); }
  public static void RODeadArgs_firer_info_set(H a, H b) { S(a, "firer_info", b.Handle); }
  public static bool RODeadArgs_need_play_dead_anim_get(H a) { return G<bool>(a, "need_play_dead_anim"); }
  public static void RODeadArgs_need_play_dead_anim_set(H a, bool b) { S(a, "need_play_dead_anim", b); }
  public static float RODeadArgs_remind_time__get(H a) { return G<float>(a, "remind_time_"); }
  public static void RODeadArgs_remind_time__set(H a, float b) { S(a, "remind_time_", b); }
  public static bool RODetachBuffSkillArgs_IsSetByAttributeComp(H a) { return default(bool); }
  public static P RODetachBuffSkillArgs_SWIGUpcast(P a) { return a; }
  public static P RODetachBuffSkillArgs_skill_id_lv_get(H a) { return GV(a, "skill_id_lv", "SWIGTYPE_p_std__setT_std__pairT_unsigned_int_unsigned_int_t_t"); }
  public static void RODetachBuffSkillArgs_skill_id_lv_set(H a, H b) { SV(a, "skill_id_lv", b); }
  public static bool RODetachSkillArgs_IsSetByAttributeComp(H a) { return default(bool); }
  public static P RODetachSkillArgs_SWIGUpcast(P a) { return a; }
  public static P RODetachSkillArgs_skill_ids__get(H a) { return G<P>(a, "skill_ids_"); }
  public static void RODetachSkillArgs_skill_ids__set(H a, H b) { S(a, "skill_ids_", b.Handle); }
  public static P RODiscoverBoli_SWIGUpcast(P a) { return a; }
  public static ulong RODiscoverBoli_elf_uuid_get(H a) { return G<ulong>(a, "elf_uuid"); }
  public static void RODiscoverBoli_elf_uuid_set(H a, ulong b) { S(a, "elf_uuid", b); }
  public static int RODiscoverBoli_id_get(H a) { return G<int>(a, "id"); }
  public static void RODiscoverBoli_id_set(H a, int b) { S(a, "id", b); }
  public static int RODiscoverBoli_scene_id_get(H a) { return G<int>(a, "scene_id"); }
  public static void RODiscoverBoli_scene_id_set(H a, int b) { S(a, "scene_id", b); }
  public static bool RODoubleActionClipArgs_CouldSuccessEnter(H a) { return default(bool); }
  public static P RODoubleActionClipArgs_SWIGUpcast(P a) { return a; }
  public static ulong RODoubleActionClipArgs_driving_uuid__get(H a) { return G<ulong>(a, "driving_uuid_"); }
  public static void RODoubleActionClipArgs_driving_uuid__set(H a, ulong b) { S(a, "driving_uuid_", b); }
  public static int RODoubleActionClipArgs_index__get(H a) { return G<int>(a, "index_"); }
  public static void RODoubleActionClipArgs_index__set(H a, int b) { S(a, "index_", b); }
  public static ulong RODoubleActionClipArgs_passive_uuid__get(H a) { return G<ulong>(a, "passive_uuid_"); }
  public static void RODoubleActionClipArgs_passive_uuid__set(H a, ulong b) { S(a, "passive_uuid_", b); }
  public static P RODoubleActionClipControlArgs_SWIGUpcast(P a) { return a; }
  public static ulong RODoubleActionClipControlArgs_driving_uuid__get(H a) { return G<ulong>(a, "driving_uuid_"); }
  public static void RODoubleActionClipControlArgs_driving_uuid__set(H a, ulong b) { S(a, "driving_uuid_", b); }
  public static int RODoubleActionClipControlArgs_index_get(H a) { return G<int>(a, "index"); }
  public static void RODoubleActionClipControlArgs_index_set(H a, int b) { S(a, "index", b); }
  public static ulong RODoubleActionClipControlArgs_passive_uuid__get(H a) { return G<ulong>(a, "passive_uuid_"); }
  public static void RODoubleActionClipControlArgs_passive_uuid__set(H a, ulong b) { S(a, "passive_uuid_", b); }
  public static P RODoubleActionClipControlCheck_SWIGUpcast(P a) { return a; }
  public static bool RODoubleActionClipControlCheck_is_success_get(H a) { return G<bool>(a, "is_success"); }
  public static void RODoubleActionClipControlCheck_is_success_set(H a, bool b) { S(a, "is_success", b); }
  public static int RODropBuffInfo_buff_id_get(H a) { return G<int>(a, "buff_id"); }
  public static void RODropBuffInfo_buff_id_set(H a, int b) { S(a, "buff_id", b); }
  public static int RODropBuffInfo_doodad_id_get(H a) { return G<int>(a, "doodad_id"); }
  public static void RODropBuffInfo_doodad_id_set(H a, int b) { S(a, "doodad_id", b); }
  public static long RODropBuffInfo_drop_time_get(H a) { return G<long>(a, "drop_time"); }
  public static void RODropBuffInfo_drop_time_set(H a, long b) { S(a, "drop_time", b); }
  public static ulong RODropBuffInfo_hoster_uuid_get(H a) { return G<ulong>(a, "hoster_uuid"); }
  public static void RODropBuffInfo_hoster_uuid_set(H a, ulong b) { S(a, "hoster_uuid", b); }
  public static int RODropBuffInfo_person_team_type_get(H a) { return G<int>(a, "person_team_type"); }
  public static void RODropBuffInfo_person_team_type_set(H a, int b) { S(a, "person_team_type", b); }
  public static P RODropItemArgs_SWIGUpcast(P a) { return a; }
  public static P RODropItemArgs_item_info_list__get(H a) { return GV(a, "item_info_list_", "SWIGTYPE_p_std__vectorT_RODropItemInfo_t"); }
  public static void RODropItemArgs_item_info_list__set(H a, H b) { SV(a, "item_info_list_", b); }
  public static bool RODropItemComponent_CheckPickUpCondition(H a, H b) { return default(bool); }
  public static P RODropItemComponent_GetDropItemInfo(H a) { return G<P>(a, "DropItemInfo"); }
  public static float RODropItemComponent_GetExistTime(H a) { return G<float>(a, "ExistTime"); }
  public static uint RODropItemComponent_ID(H a) { return default(uint); }
  public static bool RODropItemComponent_IsLockTimeOver(H a) { return default(bool); }
  public static bool RODropItemComponent_IsNeedUpdate(H a) { return default(bool); }
  public static void RODropItemComponent_OnEnterScene(H a, H b) { }
  public static void RODropItemComponent_OnLeaveScene(H a, H b) { }
  public static void RODropItemComponent_SetDropItemInfo(H a, H b) { S(a, "DropItemInfo", b.Handle); }
  public static uint RODropItemComponent_UUID_get() { return CompUUID("RODropItemComponent"); }
  public static int RODropItemInfo_count_get(H a) { return G<int>(a, "count"); }
  public static void RODropItemInfo_count_set(H a, int b) { S(a, "count", b); }
  public static long RODropItemInfo_drop_time_get(H a) { return G<long>(a, "drop_time"); }
  public static void RODropItemInfo_drop_time_set(H a, long b) { S(a, "drop_time", b); }
  public static ulong RODropItemInfo_hoster_uuid_get(H a) { return G<ulong>(a, "hoster_uuid"); }
  public static void RODropItemInfo_hoster_uuid_set(H a, ulong b) { S(a, "hoster_uuid", b); }
  public static bool RODropItemInfo_is_team_get(H a) { return G<bool>(a, "is_team"); }
  public static void RODropItemInfo_is_team_set(H a, bool b) { S(a, "is_team", b); }
  public static int RODropItemInfo_item_id_get(H a) { return G<int>(a, "item_id"); }
  public static void RODropItemInfo_item_id_set(H a, int b) { S(a, "item_id", b); }
  public static uint RODropItemInfo_monster_id_get(H a) { return G<uint>(a, "monster_id"); }
  public static void RODropItemInfo_monster_id_set(H a, uint b) { S(a, "monster_id", b); }
  public static ulong RODropItemInfo_monster_uuid_get(H a) { return G<ulong>(a, "monster_uuid"); }
  public static void RODropItemInfo_monster_uuid_set(H a, ulong b) { S(a, "monster_uuid", b); }
  public static P RODungeonFoodCookedArgs_SWIGUpcast(P a) { return a; }
  public static P RODungeonFoodCookedArgs_food_ids_get(H a) { return GV(a, "food_ids", "UIntVector"); }
  public static void RODungeonFoodCookedArgs_food_ids_set(H a, H b) { SV(a, "food_ids", b); }
  public static P ROEndPullSwtich_SWIGUpcast(P a) { return a; }
  public static ulong ROEndPullSwtich_entity_uuid__get(H a) { return G<ulong>(a, "entity_uuid_"); }
  public static void ROEndPullSwtich_entity_uuid__set(H a, ulong b) { S(a, "entity_uuid_", b); }
  public static int ROEndPullSwtich_to_status__get(H a) { return G<int>(a, "to_status_"); }
  public static void ROEndPullSwtich_to_status__set(H a, int b) { S(a, "to_status_", b); }
  public static P ROEndTransfigureEventArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROEndTransfigureEventArgs_transfigure_timestamp__get(H a) { return G<ulong>(a, "transfigure_timestamp_"); }
  public static void ROEndTransfigureEventArgs_transfigure_timestamp__set(H a, ulong b) { S(a, "transfigure_timestamp_", b); }
  public static void ROEntityComponent_AddDebugAINode(H a, string b, string c) { }
  public static void ROEntityComponent_AddNotHideStateMask(H a, int b) { }
  public static void ROEntityComponent_Attached(H a) { }
  public static void ROEntityComponent_BroadcastSceneViewChange(H a) { }
  public static bool ROEntityComponent_CanCarryThing(H a) { return default(bool); }
  public static P ROEntityComponent_CheckStateIgnoreCodeTransition__SWIG_0(H a, int b, bool c) { return default(P); }
  public static P ROEntityComponent_CheckStateIgnoreCodeTransition__SWIG_1(H a, int b) { return default(P); }
  public static P ROEntityComponent_CheckState__SWIG_0(H a, int b, bool c) { return default(P); }
  public static P ROEntityComponent_CheckState__SWIG_1(H a, int b) { return default(P); }
  public static void ROEntityComponent_ClearDebugAINode(H a) { }
  public static void ROEntityComponent_DebugLog(H a, H b) { }
  public static bool ROEntityComponent_DoRevive(H a, H b, H c) { return default(bool); }
  public static void ROEntityComponent_ForcePosition(H a, int b, H c) { }
  public static P ROEntityComponent_GetBuff(H a, int b) { return default(P); }
  public static P ROEntityComponent_GetCarryItem(H a) { return G<P>(a, "CarryItem"); }
  public static int ROEntityComponent_GetCurSceneID(H a) { return G<int>(a, "CurSceneID"); }
  public static int ROEntityComponent_GetCurSceneType(H a) { return G<int>(a, "CurSceneType"); }
  public static P ROEntityComponent_GetDebugAINode(H a) { return G<P>(a, "DebugAINode"); }
  public static bool ROEntityComponent_GetIsPassive(H a) { return G<bool>(a, "IsPassive"); }
  public static P ROEntityComponent_GetLuaEnv(H a) { return G<P>(a, "LuaEnv"); }
  public static int ROEntityComponent_GetMonsterIDInEntityTable(H a) { return G<int>(a, "MonsterIDInEntityTable"); }
  public static int ROEntityComponent_GetNotHideStateMask(H a) { return G<int>(a, "NotHideStateMask"); }
  public static P ROEntityComponent_GetSkillInfo(H a, int b) { return default(P); }
  public static int ROEntityComponent_GetUnitAttackType(H a) { return G<int>(a, "UnitAttackType"); }
  public static int ROEntityComponent_GetUnitTableAttackType(H a) { return G<int>(a, "UnitTableAttackType"); }
  public static int ROEntityComponent_GetWaveId(H a) { return G<int>(a, "WaveId"); }
  public static bool ROEntityComponent_HasBuff(H a, int b) { return default(bool); }
  public static bool ROEntityComponent_HasBuffAndRemove(H a, int b) { return default(bool); }
  public static bool ROEntityComponent_HasWave(H a) { return default(bool); }
  public static uint ROEntityComponent_ID(H a) { return default(uint); }
  public static bool ROEntityComponent_IsCoordinateY(H a) { return default(bool); }
  public static bool ROEntityComponent_IsExistBuffByID(H a, int b) { return default(bool); }
  public static bool ROEntityComponent_IsMoving(H a) { return default(bool); }
  public static bool ROEntityComponent_IsRidingWall(H a) { return default(bool); }
  public static void ROEntityComponent_OnEnterScene(H a, H b) { }
  public static void ROEntityComponent_OnLeaveScene(H a, H b) { }
  public static void ROEntityComponent_RemoveNotHideStateMask(H a, int b) { }
  public static void ROEntityComponent_Revive(H a, long b, H c) { }
  public static void ROEntityComponent_SendElfEvent(H a, int b) { }
  public static void ROEntityComponent_SetIsPassive(H a, bool b) { S(a, "IsPassive", b); }
  public static void ROEntityComponent_SetRidingWall(H a, ulong b) { S(a, "RidingWall", b); }
  public static void ROEntityComponent_SetWaveId(H a, int b) { S(a, "WaveId", b); }
  public static void ROEntityComponent_StopAI(H a, bool b) { }
  public static void ROEntityComponent_StopHatred(H a, bool b) { }
  public static void ROEntityComponent_StopMove(H a, bool b) { }
  public static void ROEntityComponent_StopSpecialHiding(H a) { }
  public static uint ROEntityComponent_UUID_get() { return CompUUID("ROEntityComponent"); }
  public static P ROEntityComponent_YStartPos(H a) { return default(P); }
  public static P ROEntityComponent_lua_enviornment__get(H a) { return G<P>(a, "lua_enviornment_"); }
  public static void ROEntityComponent_lua_enviornment__set(H a, H b) { S(a, "lua_enviornment_", b.Handle); }
  public static P ROEntityComponent_serialize_list__get(H a) { return GV(a, "serialize_list_", "SWIGTYPE_p_std__vectorT_ROGameLibs__IObjectSerialize_p_t"); }
  public static void ROEntityComponent_serialize_list__set(H a, H b) { SV(a, "serialize_list_", b); }
  public static P ROEntityEnterViewLayerArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROEntityEnterViewLayerArgs_entity_id__get(H a) { return G<ulong>(a, "entity_id_"); }
  public static void ROEntityEnterViewLayerArgs_entity_id__set(H a, ulong b) { S(a, "entity_id_", b); }
  public static P ROEntityEnterViewLayerArgs_to_layer__get(H a) { return GV(a, "to_layer_", "SWIGTYPE_p_uint8_t"); }
  public static void ROEntityEnterViewLayerArgs_to_layer__set(H a, H b) { SV(a, "to_layer_", b); }
  public static P ROEntityLeaveViewLayerArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROEntityLeaveViewLayerArgs_entity_id__get(H a) { return G<ulong>(a, "entity_id_"); }
  public static void ROEntityLeaveViewLayerArgs_entity_id__set(H a, ulong b) { S(a, "entity_id_", b); }
  public static P ROEntityLeaveViewLayerArgs_from_layer__get(H a) { return GV(a, "from_layer_", "SWIGTYPE_p_uint8_t"); }
  public static void ROEntityLeaveViewLayerArgs_from_layer__set(H a, H b) { SV(a, "from_layer_", b); }
  public static void ROEntityPointer_assign(H a, H b) { S(a, "value", b); }
  public static P ROEntityPointer_cast(H a) { return a.Handle; }
  public static P ROEntityPointer_frompointer(H a) { return a.Handle; }
  public static P ROEntityPointer_value(H a) { return G<P>(a, "value"); }
  public static bool ROEntityUtility_AIMoveTo__SWIG_0(H a, H b, bool c) { return default(bool); }
  public static bool ROEntityUtility_AIMoveTo__SWIG_1(H a, H b) { return default(bool); }
  public static P ROEntityUtility_AISharedData(H a) { return default(P); }
  public static void ROEntityUtility_ActorToScene(H a, H b, bool c) { }
  public static bool ROEntityUtility_CheckDoSkill(H a, int b) { return default(bool); }
  public static P ROEntityUtility_CheckTriggerCollisionInView(H a, H b, H c) { return default(P); }
  public static bool ROEntityUtility_CheckViewSceneTriggerObject(H a, H b, int c) { return default(bool); }
  public static bool ROEntityUtility_CheckWallCollisionInView(H a, H b) { return default(bool); }
  public static bool ROEntityUtility_DistanceCheck(H a, float b, float c, float d) { return default(bool); }
  public static bool ROEntityUtility_DoubleActionClipIsMatchTo(H a, ulong b) { return default(bool); }
  public static P ROEntityUtility_GenerateSnapshot(H a) { return default(P); }
  public static bool ROEntityUtility_GetAppearance(H a, H b) { return default(bool); }
  public static int ROEntityUtility_GetAttr(H a, int b) { return default(int); }
  public static P ROEntityUtility_GetAttrChange(H a) { return default(P); }
  public static P ROEntityUtility_GetAttributeComponentOrigin(H a) { return default(P); }
  public static void ROEntityUtility_GetBuffVisibleList(H a, H b) { }
  public static P ROEntityUtility_GetCurrScene(H a) { return default(P); }
  public static int ROEntityUtility_GetDefenseType(H a) { return default(int); }
  public static ulong ROEntityUtility_GetDoubleActionClipOtherUuid(H a) { return default(ulong); }
  public static P ROEntityUtility_GetEntityRowData__SWIG_0(H a) { return default(P); }
  public static P ROEntityUtility_GetEntityRowData__SWIG_1(int a) { return default(P); }
  public static int ROEntityUtility_GetFightGroup(H a) { return default(int); }
  public static int ROEntityUtility_GetFightGroupOrigin(H a) { return default(int); }
  public static P ROEntityUtility_GetName(H a) { return default(P); }
  public static P ROEntityUtility_GetPosition(H a) { return default(P); }
  public static P ROEntityUtility_GetSkillInfo(H a, int b) { return default(P); }
  public static bool ROEntityUtility_IsACanSeeB(H a, H b) { return default(bool); }
  /// <summary>Dead: its state machine is in the dead state.</summary>
  public static bool ROEntityUtility_IsDead(H a) { var m = ROObject_GetROComponent(a, StateMachineComponent_UUID_get()); return m != P.Zero && StateMachineComponent_GetCurrentState(new H(null, m)) == (int)StateDefine.kStateDead; }
  public static bool ROEntityUtility_IsFight(H a) { return default(bool); }
  public static bool ROEntityUtility_IsFriendly(H a, H b) { return default(bool); }
  public static bool ROEntityUtility_IsInDoubleActionClip(H a) { return default(bool); }
  public static bool ROEntityUtility_IsInDoubleActionClipControl(H a) { return default(bool); }
  public static bool ROEntityUtility_IsInMyRange__SWIG_0(H a, H b, H c) { return default(bool); }
  public static bool ROEntityUtility_IsInMyRange__SWIG_1(H a, H b) { return default(bool); }
  public static bool ROEntityUtility_IsInSpecialAction(H a) { return default(bool); }
  public static bool ROEntityUtility_IsInTeleport(H a) { return default(bool); }
  public static bool ROEntityUtility_IsInWall(H a) { return default(bool); }
  public static bool ROEntityUtility_IsInWallRange__SWIG_0(H a, float b, H c, H d, float e, H f) { return default(bool); }
  public static bool ROEntityUtility_IsInWallRange__SWIG_1(H a, float b, H c, H d, float e) { return default(bool); }
  public static bool ROEntityUtility_IsInWallRange__SWIG_2(H a, float b, H c, H d) { return default(bool); }
  public static bool ROEntityUtility_IsInWeatherAction(H a) { return default(bool); }
  public static bool ROEntityUtility_IsNeedSyncHatredTarget(H a) { return default(bool); }
  public static bool ROEntityUtility_IsSinging(H a) { return default(bool); }
  public static bool ROEntityUtility_IsSingingTargetInSkillRange__SWIG_0(H a, H b, H c, int d) { return default(bool); }
  public static bool ROEntityUtility_IsSingingTargetInSkillRange__SWIG_1(H a, H b, H c) { return default(bool); }
  public static bool ROEntityUtility_IsSkill(H a) { return default(bool); }
  public static bool ROEntityUtility_IsSpecialMonsterType(H a) { return default(bool); }
  public static bool ROEntityUtility_IsTransfigured(H a) { return default(bool); }
  public static bool ROEntityUtility_IsWatcher(H a) { return default(bool); }
  public static void ROEntityUtility_JumpWordToSelf__SWIG_0(H a, int b, int c, H d, H e) { }
  public static void ROEntityUtility_JumpWordToSelf__SWIG_1(H a, int b, int c, H d) { }
  public static void ROEntityUtility_LuaIncAttr(H a, int b, int c, H d, bool e) { }
  public static void ROEntityUtility_SendLeaveStateEvent(H a, int b) { }
  public static bool ROEntityUtility_SerializeToBuffInfo(H a, ulong b, H c) { return default(bool); }
  public static bool ROEntityUtility_SerializeToStartInfo(H a, ulong b, H c) { return default(bool); }
  public static bool ROEntityUtility_SetName(H a, H b) { return default(bool); }
  public static void ROEntityUtility_SkillEnd__SWIG_0(H a, ulong b, int c, H d) { }
  public static void ROEntityUtility_SkillEnd__SWIG_1(H a, ulong b, int c) { }
  public static P ROEntityUtility_SwigGetAttrChange(H a) { return default(P); }
  public static bool ROEntityUtility_ValidEntity__SWIG_0(H a, bool b) { return default(bool); }
  public static bool ROEntityUtility_ValidEntity__SWIG_1(H a) { return default(bool); }
  public static bool ROEntityUtility_ValidEntity__SWIG_2(ulong a, bool b) { return default(bool); }
  public static bool ROEntityUtility_ValidEntity__SWIG_3(ulong a) { return default(bool); }
  public static float ROEntityUtility_easy_path_walk_distance_check__get() { return GS<float>("ROEntityUtility_easy_path_walk_distance_check_"); }
  public static P ROEquipDisableOrEnableActionArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROEquipDisableOrEnableActionArgs_buff_uuid__get(H a) { return G<ulong>(a, "buff_uuid_"); }
  public static void ROEquipDisableOrEnableActionArgs_buff_uuid__set(H a, ulong b) { S(a, "buff_uuid_", b); }
  public static P ROEquipDisableOrEnableActionArgs_equip_pos__get(H a) { return G<P>(a, "equip_pos_"); }
  public static void ROEquipDisableOrEnableActionArgs_equip_pos__set(H a, H b) { S(a, "equip_pos_", b.Handle); }
  public static ulong ROEquipDisableOrEnableActionArgs_firer_uuid__get(H a) { return G<ulong>(a, "firer_uuid_"); }
  public static void ROEquipDisableOrEnableActionArgs_firer_uuid__set(H a, ulong b) { S(a, "firer_uuid_", b); }
  public static P ROEventAIEnable_SWIGUpcast(P a) { return a; }
  public static bool ROEventAIEnable_initialize_get(H a) { return G<bool>(a, "initialize"); }
  public static void ROEventAIEnable_initialize_set(H a, bool b) { S(a, "initialize", b); }
  public static void ROEventDispatcher_AddEventListener__SWIG_0(H a, int b, H c, H d, bool e) { }
  public static void ROEventDispatcher_AddEventListener__SWIG_1(H a, int b, H c, H d) { }
  public static void ROEventDispatcher_ClearOthersEntry(H a) { }
  public static void ROEventDispatcher_DispatcherEvent__SWIG_0(H a, H b) { }
  public static P ROEventDispatcher_DispatcherEvent__SWIG_1(H a, long b, H c) { return default(P); }
  public static bool ROEventDispatcher_Init(H a) { return default(bool); }
  public static bool ROEventDispatcher_OnLaterDispatcherSpEvent(H a, H b, H c) { return default(bool); }
  public static void ROEventDispatcher_RemoveEventListener(H a, int b, H c, H d) { }
  public static P ROEventDispatcher_SPEventDispatchEntry_callback_get(H a) { return G<P>(a, "callback"); }
  public static void ROEventDispatcher_SPEventDispatchEntry_callback_set(H a, H b) { S(a, "callback", b.Handle); }
  public static bool ROEventDispatcher_SPEventDispatchEntry_is_own_get(H a) { return G<bool>(a, "is_own"); }
  public static void ROEventDispatcher_SPEventDispatchEntry_is_own_set(H a, bool b) { S(a, "is_own", b); }
  public static void ROEventDispatcher_UnInit(H a) { }
  public static P ROEventDispatcher_null_sptr_get() { return GS<P>("ROEventDispatcher_null_sptr"); }
  public static void ROEventDispatcher_null_sptr_set(H a) { SS("ROEventDispatcher_null_sptr", a); }
  public static P ROEventEntityArgs_SWIGUpcast(P a) { return a; }
  public static bool ROEventSceneWaveReset_IsResetAll(H a) { return default(bool); }
  public static P ROEventSceneWaveReset_SWIGUpcast(P a) { return a; }
  public static bool ROEventSceneWaveReset_include_wave_subtree_get(H a) { return G<bool>(a, "include_wave_subtree"); }
  public static void ROEventSceneWaveReset_include_wave_subtree_set(H a, bool b) { S(a, "include_wave_subtree", b); }
  public static P ROEventSceneWaveReset_reset_waves_get(H a) { return GV(a, "reset_waves", "IntVector"); }
  public static void ROEventSceneWaveReset_reset_waves_set(H a, H b) { SV(a, "reset_waves", b); }
  public static int ROEventSceneWaveReset_view_layer_get(H a) { return G<int>(a, "view_layer"); }
  public static void ROEventSceneWaveReset_view_layer_set(H a, int b) { S(a, "view_layer", b); }
  public static int ROEvent_GetEventType(H a) { return G<int>(a, "EventType"); }
  public static ulong ROEvent_GetToken(H a) { return G<ulong>(a, "Token"); }
  public static void ROEvent_OnGetFromPool(H a) { }
  public static void ROEvent_Reset(H a) { }
  public static void ROEvent_SetEventType(H a, int b) { S(a, "EventType", b); }
  public static ulong ROEvent_entity_uuid__get(H a) { return G<ulong>(a, "entity_uuid_"); }
  public static void ROEvent_entity_uuid__set(H a, ulong b) { S(a, "entity_uuid_", b); }
  public static void ROFightGroupComponent_DebugLog(H a, H b) { }
  public static void ROFightGroupComponent_DoChangeFightGroup(H a, int b) { }
  public static int ROFightGroupComponent_GetFightGroup(H a) { return G<int>(a, "FightGroup"); }
  public static int ROFightGroupComponent_GetFightGroupOrigin(H a) { return G<int>(a, "FightGroupOrigin"); }
  public static uint ROFightGroupComponent_ID(H a) { return default(uint); }
  public static void ROFightGroupComponent_InitFightGroup(H a, int b) { }
  public static void ROFightGroupComponent_OnClientReconnect(H a, H b) { }
  public static void ROFightGroupComponent_OnEnterScene(H a, H b) { }
  public static void ROFightGroupComponent_OnLeaveScene(H a, H b) { }
  public static bool ROFightGroupComponent_TryChangeFighGroup(H a, int b) { return default(bool); }
  public static uint ROFightGroupComponent_UUID_get() { return CompUUID("ROFightGroupComponent"); }
  public static P ROFishThrowEvent_SWIGUpcast(P a) { return a; }
  public static int ROFishThrowEvent_fish_power_item__get(H a) { return G<int>(a, "fish_power_item_"); }
  public static void ROFishThrowEvent_fish_power_item__set(H a, int b) { S(a, "fish_power_item_", b); }
  public static long ROFishThrowEvent_reflex_time__get(H a) { return G<long>(a, "reflex_time_"); }
  public static void ROFishThrowEvent_reflex_time__set(H a, long b) { S(a, "reflex_time_", b); }
  public static long ROFishThrowEvent_upper_time__get(H a) { return G<long>(a, "upper_time_"); }
  public static void ROFishThrowEvent_upper_time__set(H a, long b) { S(a, "upper_time_", b); }
  public static P ROFishingArgs_SWIGUpcast(P a) { return a; }
  public static int ROFishingArgs_collection_id__get(H a) { return G<int>(a, "collection_id_"); }
  public static void ROFishingArgs_collection_id__set(H a, int b) { S(a, "collection_id_", b); }
  public static int ROFishingArgs_elf_id__get(H a) { return G<int>(a, "elf_id_"); }
  public static void ROFishingArgs_elf_id__set(H a, int b) { S(a, "elf_id_", b); }
  public static P ROFishingArgs_water_center__get(H a) { return GV(a, "water_center_", "Vector3"); }
  public static void ROFishingArgs_water_center__set(H a, H b) { SV(a, "water_center_", b); }
  public static float ROFishingArgs_water_radius__get(H a) { return G<float>(a, "water_radius_"); }
  public static void ROFishingArgs_water_radius__set(H a, float b) { S(a, "water_radius_", b); }
  public static void ROGameProxy_CreateInstance() { }
  public static ulong ROGameProxy_CreateMonsterInScene(int a, H b) { return default(ulong); }
  public static void ROGameProxy_CreateObjectPoolManager() { }
  public static void ROGameProxy_CreateScene__SWIG_0(uint a, H b, int c) { }
  public static void ROGameProxy_CreateScene__SWIG_1(uint a, H b) { }
  public static void ROGameProxy_CreateScene__SWIG_2(uint a) { }
  public static void ROGameProxy_DeleteAddBuffActionArgs(H a) { if (a.Handle != P.Zero) Free(a); }
  public static void ROGameProxy_DeleteAttributeComponent(H a) { if (a.Handle != P.Zero) Free(a); }
  public static void ROGameProxy_DeleteEntityReviveArgs(H a) { if (a.Handle != P.Zero) Free(a); }
  public static void ROGameProxy_DeleteLuaSkillConditionArgs(H a) { if (a.Handle != P.Zero) Free(a); }
  public static void ROGameProxy_DeleteObjectPoolManager() { }
  public static void ROGameProxy_DeleteROMoveStartActionArgs(H a) { if (a.Handle != P.Zero) Free(a); }
  public static void ROGameProxy_DeleteROSingingArgs(H a) { if (a.Handle != P.Zero) Free(a); }
  public static void ROGameProxy_DeleteSkillInfo(H a) { if (a.Handle != P.Zero) Free(a); }
  public static void ROGameProxy_DeleteTeamStatusChangeArgs(H a) { if (a.Handle != P.Zero) Free(a); }
  public static void ROGameProxy_DestroyInstance() { }
  public static void ROGameProxy_DestroySingleScene() { }
  public static void ROGameProxy_DispatcherEvent__SWIG_0(H a) { }
  public static void ROGameProxy_DispatcherEvent__SWIG_1(H a, H b) { }
  public static void ROGameProxy_EditorSendRpc(H a, uint b, H c, int d) { }
  public static void ROGameProxy_EntityCollection(H a, ulong b) { }
  public static void ROGameProxy_EntityRevive(H a) { }
  public static int ROGameProxy_GetCurrentEventListIndex() { return default(int); }
  public static P ROGameProxy_GetEntityManager() { return Single("ROGameProxy_GetEntityManager", "EntityManager"); }
  public static P ROGameProxy_GetNavigationManager() { return Single("ROGameProxy_GetNavigationManager", "RONavigationManager"); }
  public static P ROGameProxy_GetNetEvents() { return Single("ROGameProxy_GetNetEvents", "ROList"); }
  public static P ROGameProxy_GetObjectManager() { return Single("ROGameProxy_GetObjectManager", "ObjectManager"); }
  public static long ROGameProxy_GetRunningTime() { return default(long); }
  public static P ROGameProxy_GetScene() { return Single("ROGameProxy_GetScene", "Scene"); }
  public static void ROGameProxy_Init() { }
  public static void ROGameProxy_InitAfterLoad() { }
  public static void ROGameProxy_InitAiTree() { }
  public static void ROGameProxy_InitDungeons(uint a, H b) { }
  public static void ROGameProxy_InitLogEngine() { }
  public static void ROGameProxy_LoadAiTree(string a, H b, uint c) { }
  public static void ROGameProxy_LoadLuaFile(string a) { }
  public static void ROGameProxy_LoadLuaScript(string a) { }
  public static void ROGameProxy_NetEventClearListAndSwitchBuffer() { }
  public static P ROGameProxy_NewAddBuffActionArgs() { return Alloc("AddBuffActionArgs"); }
  public static P ROGameProxy_NewAttributeComponent() { return Alloc("AttributeComponent"); }
  public static P ROGameProxy_NewEntityReviveArgs() { return Alloc("EntityReviveArgs"); }
  public static P ROGameProxy_NewLuaSkillConditionArgs() { return Alloc("LuaSkillConditionArgs"); }
  public static P ROGameProxy_NewROMoveStartActionArgs() { return Alloc("ROMoveStartActionArgs"); }
  public static P ROGameProxy_NewROSingingArgs() { return Alloc("ROSingingArgs"); }
  public static P ROGameProxy_NewSkillInfo() { return Alloc("SkillInfo"); }
  public static P ROGameProxy_NewTeamStatusChangeArgs() { return Alloc("TeamStatusChangeArgs"); }
  public static void ROGameProxy_RandomSomeItem(int a, int b, H c) { }
  public static void ROGameProxy_RandomSomeMonster(int a, int b, float c, H d) { }
  public static void ROGameProxy_SetNavigation(H a, uint b) { }
  public static void ROGameProxy_SetNavigationBytes(H a, uint b) { }
  public static void ROGameProxy_SetSkillEditor() { }
  public static void ROGameProxy_SkillEditorAttachSkill__SWIG_0(H a, int b, int c, string d, H e, uint f) { }
  public static void ROGameProxy_SkillEditorAttachSkill__SWIG_1(H a, int b, int c) { }
  public static void ROGameProxy_UnInit() { }
  public static void ROGameProxy_UnInitAfter() { }
  public static P ROGetItemEvent_SWIGUpcast(P a) { return a; }
  public static int ROGetItemEvent_item_count_get(H a) { return G<int>(a, "item_count"); }
  public static void ROGetItemEvent_item_count_set(H a, int b) { S(a, "item_count", b); }
  public static int ROGetItemEvent_item_id_get(H a) { return G<int>(a, "item_id"); }
  public static void ROGetItemEvent_item_id_set(H a, int b) { S(a, "item_id", b); }
  public static P ROGuildDinnerActiveStartArgs_SWIGUpcast(P a) { return a; }
  public static long ROGuildDinnerActiveStartArgs_end_time_get(H a) { return G<long>(a, "end_time"); }
  public static void ROGuildDinnerActiveStartArgs_end_time_set(H a, long b) { S(a, "end_time", b); }
  public static long ROGuildDinnerActiveStartArgs_melee_end_time_get(H a) { return G<long>(a, "melee_end_time"); }
  public static void ROGuildDinnerActiveStartArgs_melee_end_time_set(H a, long b) { S(a, "melee_end_time", b); }
  public static long ROGuildDinnerActiveStartArgs_melee_real_start_time_get(H a) { return G<long>(a, "melee_real_start_time"); }
  public static void ROGuildDinnerActiveStartArgs_melee_real_start_time_set(H a, long b) { S(a, "melee_real_start_time", b); }
  public static long ROGuildDinnerActiveStartArgs_melee_start_time_get(H a) { return G<long>(a, "melee_start_time"); }
  public static void ROGuildDinnerActiveStartArgs_melee_start_time_set(H a, long b) { S(a, "melee_start_time", b); }
  public static long ROGuildDinnerActiveStartArgs_start_time_get(H a) { return G<long>(a, "start_time"); }
  public static void ROGuildDinnerActiveStartArgs_start_time_set(H a, long b) { S(a, "start_time", b); }
  public static P ROGuildDinnerAddDishEventArgs_SWIGUpcast(P a) { return a; }
  public static long ROGuildDinnerAddDishEventArgs_end_time_get(H a) { return G<long>(a, "end_time"); }
  public static void ROGuildDinnerAddDishEventArgs_end_time_set(H a, long b) { S(a, "end_time", b); }
  public static long ROGuildDinnerAddDishEventArgs_start_time_get(H a) { return G<long>(a, "start_time"); }
  public static void ROGuildDinnerAddDishEventArgs_start_time_set(H a, long b) { S(a, "start_time", b); }
  public static P ROGuildDinnerCookingStartArgs_SWIGUpcast(P a) { return a; }
  public static long ROGuildDinnerCookingStartArgs_end_time_get(H a) { return G<long>(a, "end_time"); }
  public static void ROGuildDinnerCookingStartArgs_end_time_set(H a, long b) { S(a, "end_time", b); }
  public static long ROGuildDinnerCookingStartArgs_start_time_get(H a) { return G<long>(a, "start_time"); }
  public static void ROGuildDinnerCookingStartArgs_start_time_set(H a, long b) { S(a, "start_time", b); }
  public static P ROGuildDinnerDishPrepareArgs_SWIGUpcast(P a) { return a; }
  public static long ROGuildDinnerDishPrepareArgs_end_time_get(H a) { return G<long>(a, "end_time"); }
  public static void ROGuildDinnerDishPrepareArgs_end_time_set(H a, long b) { S(a, "end_time", b); }
  public static long ROGuildDinnerDishPrepareArgs_start_time_get(H a) { return G<long>(a, "start_time"); }
  public static void ROGuildDinnerDishPrepareArgs_start_time_set(H a, long b) { S(a, "start_time", b); }
  public static P ROGuildDinnerEatDishArgs_SWIGUpcast(P a) { return a; }
  public static long ROGuildDinnerEatDishArgs_cost_time_get(H a) { return G<long>(a, "cost_time"); }
  public static void ROGuildDinnerEatDishArgs_cost_time_set(H a, long b) { S(a, "cost_time", b); }
  public static int ROGuildDinnerEatDishArgs_dish_count_get(H a) { return G<int>(a, "dish_count"); }
  public static void ROGuildDinnerEatDishArgs_dish_count_set(H a, int b) { S(a, "dish_count", b); }
  public static int ROGuildDinnerEatDishArgs_eat_index_get(H a) { return G<int>(a, "eat_index"); }
  public static void ROGuildDinnerEatDishArgs_eat_index_set(H a, int b) { S(a, "eat_index", b); }
  public static long ROGuildDinnerEatDishArgs_eat_time_get(H a) { return G<long>(a, "eat_time"); }
  public static void ROGuildDinnerEatDishArgs_eat_time_set(H a, long b) { S(a, "eat_time", b); }
  public static long ROGuildDinnerEatDishArgs_end_time_get(H a) { return G<long>(a, "end_time"); }
  public static void ROGuildDinnerEatDishArgs_end_time_set(H a, long b) { S(a, "end_time", b); }
  public static P ROGuildDinnerEatDishArgs_makers_get(H a) { return GV(a, "makers", "SWIGTYPE_p_std__vectorT_ROGameLibs__NamePair_t"); }
  public static void ROGuildDinnerEatDishArgs_makers_set(H a, H b) { SV(a, "makers", b); }
  public static long ROGuildDinnerEatDishArgs_start_time_get(H a) { return G<long>(a, "start_time"); }
  public static void ROGuildDinnerEatDishArgs_start_time_set(H a, long b) { S(a, "start_time", b); }
  public static P ROGuildDinnerTaskAcceptedArgs_SWIGUpcast(P a) { return a; }
  public static P ROGuildHuntTreasureEventArgs_SWIGUpcast(P a) { return a; }
  public static uint ROGuildHuntTreasureEventArgs_member_count_get(H a) { return G<uint>(a, "member_count"); }
  public static void ROGuildHuntTreasureEventArgs_member_count_set(H a, uint b) { S(a, "member_count", b); }
  public static P ROHealActionArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROHealActionArgs_entity_id__get(H a) { return G<ulong>(a, "entity_id_"); }
  public static void ROHealActionArgs_entity_id__set(H a, ulong b) { S(a, "entity_id_", b); }
  public static int ROHealActionArgs_result_get(H a) { return G<int>(a, "result"); }
  public static void ROHealActionArgs_result_set(H a, int b) { S(a, "result", b); }
  public static int ROHealActionArgs_skill_id__get(H a) { return G<int>(a, "skill_id_"); }
  public static void ROHealActionArgs_skill_id__set(H a, int b) { S(a, "skill_id_", b); }
  public static P ROHitBySkillArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROHitBySkillArgs_firer_uuid__get(H a) { return G<ulong>(a, "firer_uuid_"); }
  public static void ROHitBySkillArgs_firer_uuid__set(H a, ulong b) { S(a, "firer_uuid_", b); }
  public static uint ROHitBySkillArgs_skill_id__get(H a) { return G<uint>(a, "skill_id_"); }
  public static void ROHitBySkillArgs_skill_id__set(H a, uint b) { S(a, "skill_id_", b); }
  public static P ROHpChangeArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROHpChangeArgs_entity_id_get(H a) { return G<ulong>(a, "entity_id"); }
  public static void ROHpChangeArgs_entity_id_set(H a, ulong b) { S(a, "entity_id", b); }
  public static ulong ROHpChangeArgs_firer_uuid__get(H a) { return G<ulong>(a, "firer_uuid_"); }
  public static void ROHpChangeArgs_firer_uuid__set(H a, ulong b) { S(a, "firer_uuid_", b); }
  public static int ROHpChangeArgs_hp_change__get(H a) { return G<int>(a, "hp_change_"); }
  public static void ROHpChangeArgs_hp_change__set(H a, int b) { S(a, "hp_change_", b); }
  public static ulong ROHpChangeArgs_mercenary_uuid__get(H a) { return G<ulong>(a, "mercenary_uuid_"); }
  public static void ROHpChangeArgs_mercenary_uuid__set(H a, ulong b) { S(a, "mercenary_uuid_", b); }
  public static int ROItemLockInfo_count_get(H a) { return G<int>(a, "count"); }
  public static int ROItemLockInfo_item_id_get(H a) { return G<int>(a, "item_id"); }
  public static void ROItemLockInfo_item_id_set(H a, int b) { S(a, "item_id", b); }
  public static int ROItemLockInfo_scene_uid_get(H a) { return G<int>(a, "scene_uid"); }
  public static void ROItemLockInfo_scene_uid_set(H a, int b) { S(a, "scene_uid", b); }
  public static int ROItemLockInfo_type_get(H a) { return G<int>(a, "type"); }
  public static void ROItemLockInfo_type_set(H a, int b) { S(a, "type", b); }
  public static P ROKActionMercenaryChangeFightStatus_SWIGUpcast(P a) { return a; }
  public static int ROKActionMercenaryChangeFightStatus_fight_status__get(H a) { return G<int>(a, "fight_status_"); }
  public static void ROKActionMercenaryChangeFightStatus_fight_status__set(H a, int b) { S(a, "fight_status_", b); }
  public static P ROKillMonsterActionArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROKillMonsterActionArgs_killed_entity_id__get(H a) { return G<ulong>(a, "killed_entity_id_"); }
  public static void ROKillMonsterActionArgs_killed_entity_id__set(H a, ulong b) { S(a, "killed_entity_id_", b); }
  public static ulong ROKillMonsterActionArgs_killer_uuid__get(H a) { return G<ulong>(a, "killer_uuid_"); }
  public static void ROKillMonsterActionArgs_killer_uuid__set(H a, ulong b) { S(a, "killer_uuid_", b); }
  public static P ROLeaveSceneEventArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROLeaveSceneEventArgs_entity_id_get(H a) { return G<ulong>(a, "entity_id"); }
  public static void ROLeaveSceneEventArgs_entity_id_set(H a, ulong b) { S(a, "entity_id", b); }
  public static P ROLeaveWallArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROLeaveWallArgs_entity_uuid_get(H a) { return G<ulong>(a, "entity_uuid"); }
  public static void ROLeaveWallArgs_entity_uuid_set(H a, ulong b) { S(a, "entity_uuid", b); }
  public static P ROLifeEquipEvent_SWIGUpcast(P a) { return a; }
  public static P ROLifeEquipEvent_package__get(H a) { return GV(a, "package_", "SWIGTYPE_p_std__mapT_LifeSkillItemPos_LibLifeEquip_std__lessT_LifeSkillItemPos_t_t"); }
  public static void ROLifeEquipEvent_package__set(H a, H b) { SV(a, "package_", b); }
  public static P ROLifeSkillEvent_SWIGUpcast(P a) { return a; }
  public static P ROLifeSkillEvent_package__get(H a) { return GV(a, "package_", "SWIGTYPE_p_std__mapT_int_LifeSkillPackage_std__lessT_int_t_t"); }
  public static void ROLifeSkillEvent_package__set(H a, H b) { SV(a, "package_", b); }
  public static void ROList_Clear(H a) { Clear(a); }
  public static P ROList_GetNext(H a) { return G<P>(a, "Next"); }
  public static void ROList_Init(H a) { }
  public static P ROList_PopBack(H a) { return default(P); }
  public static P ROList_PopFront(H a) { return default(P); }
  public static bool ROList_PushBack(H a, H b) { return default(bool); }
  public static bool ROList_PushFront(H a, H b) { return default(bool); }
  public static void ROList_SetIterator(H a, int b) { S(a, "Iterator", b); }
  public static uint ROList_Size(H a) { return (uint)Count(a); }
  public static void ROList_Swap(H a, H b) { }
  public static void ROList_Uninit(H a) { }
  public static string ROLocalName_CusmStr(H a) { return ""; }
  public static P ROLocalName_GetEmptyLocalName() { return Single("ROLocalName_GetEmptyLocalName", "ROLocalName"); }
  public static void ROLocalName_GetIntLocalName(int a, H b) { }
  public static void ROLocalName_GetKeyLocalName(string a, H b) { }
  public static void ROLocalName_GetStringLocalName(string a, H b) { }
  public static uint ROLocalName_ID(H a) { return default(uint); }
  public static void ROLocalName_PB2This__SWIG_0(H a, H b) { }
  public static void ROLocalName_PB2This__SWIG_1(H a, H b) { }
  public static void ROLocalName_SerializeToContainer(H a, H b) { }
  public static void ROLocalName_This2PB__SWIG_0(H a, H b) { }
  public static void ROLocalName_This2PB__SWIG_1(H a, H b) { }
  public static string ROLocalName_ToString__SWIG_0(H a) { return ""; }
  public static string ROLocalName_ToString__SWIG_1(H a) { return ""; }
  public static P ROLocalName_extra_params_get(H a) { return G<P>(a, "extra_params"); }
  public static void ROLocalName_extra_params_set(H a, H b) { S(a, "extra_params", b.Handle); }
  public static uint ROLocalName_id_get(H a) { return G<uint>(a, "id"); }
  public static void ROLocalName_id_set(H a, uint b) { S(a, "id", b); }
  public static string ROLocalName_str_get(H a) { return G<string>(a, "str"); }
  public static void ROLocalName_str_set(H a, string b) { S(a, "str", b); }
  public static int ROLocalName_type_get(H a) { return G<int>(a, "type"); }
  public static void ROLocalName_type_set(H a, int b) { S(a, "type", b); }
  public static float ROLocationUtility_GetEntityBoundHeight(H a) { return default(float); }
  public static float ROLocationUtility_GetEntityBoundRaidus(H a) { return default(float); }
  public static float ROLocationUtility_GetSceneObjBoundHeight(H a) { return default(float); }
  public static float ROLocationUtility_GetSceneObjBoundRaidus(H a) { return default(float); }
  public static bool ROLocationUtility_JumpEntityLayer__SWIG_0(H a, H b, H c, H d) { return default(bool); }
  public static bool ROLocationUtility_JumpEntityLayer__SWIG_1(H a, H b, H c) { return default(bool); }
  public static bool ROLocationUtility_JumpSceneObjLayer__SWIG_0(H a, H b, H c, H d) { return default(bool); }
  public static bool ROLocationUtility_JumpSceneObjLayer__SWIG_1(H a, H b, H c) { return default(bool); }
  public static bool ROLocationUtility_MoveCollectionBuffItemWallTriggerPosition(H a, H b) { return default(bool); }
  public static bool ROLocationUtility_MoveEntityPosition(H a, H b) { return default(bool); }
  public static bool ROLocationUtility_MoveSceneObjPosition(H a, H b) { return default(bool); }
  public static bool ROLocationUtility_MoveVehiclePosition(H a, H b) { return default(bool); }
  public static void ROLocationUtility_SetEntityPosition(H a, H b) { }
  public static void ROLocationUtility_SetSceneObjPosition(H a, H b) { }
  public static P ROMazeEventCreatorCallback_SWIGUpcast(P a) { return a; }
  public static long ROMazeEventCreatorCallback_creator_uuid__get(H a) { return G<long>(a, "creator_uuid_"); }
  public static void ROMazeEventCreatorCallback_creator_uuid__set(H a, long b) { S(a, "creator_uuid_", b); }
  public static bool ROMazeEventCreatorCallback_successed__get(H a) { return G<bool>(a, "successed_"); }
  public static void ROMazeEventCreatorCallback_successed__set(H a, bool b) { S(a, "successed_", b); }
  public static P ROMazeProcessToRoom_SWIGUpcast(P a) { return a; }
  public static int ROMazeProcessToRoom_from_room_index__get(H a) { return G<int>(a, "from_room_index_"); }
  public static void ROMazeProcessToRoom_from_room_index__set(H a, int b) { S(a, "from_room_index_", b); }
  public static P ROMazeProcessToRoom_to_room_dir__get(H a) { return G<P>(a, "to_room_dir_"); }
  public static void ROMazeProcessToRoom_to_room_dir__set(H a, H b) { S(a, "to_room_dir_", b.Handle); }
  public static int ROMazeProcessToRoom_to_room_index__get(H a) { return G<int>(a, "to_room_index_"); }
  public static void ROMazeProcessToRoom_to_room_index__set(H a, int b) { S(a, "to_room_index_", b); }
  public static ulong ROMazeProcessToRoom_touch_uuid__get(H a) { return G<ulong>(a, "touch_uuid_"); }
  public static void ROMazeProcessToRoom_touch_uuid__set(H a, ulong b) { S(a, "touch_uuid_", b); }
  public static P ROMercenaryTeleportArgs_SWIGUpcast(P a) { return a; }
  public static float ROMercenaryTeleportArgs_face__get(H a) { return G<float>(a, "face_"); }
  public static void ROMercenaryTeleportArgs_face__set(H a, float b) { S(a, "face_", b); }
  public static P ROMercenaryTeleportArgs_pos__get(H a) { return GV(a, "pos_", "Vector3"); }
  public static void ROMercenaryTeleportArgs_pos__set(H a, H b) { SV(a, "pos_", b); }
  public static uint ROMonsterComponent_ID(H a) { return default(uint); }
  public static bool ROMonsterComponent_IsMonsterOrMobMonster(int a) { return default(bool); }
  public static bool ROMonsterComponent_IsSpecialMonster(H a) { return default(bool); }
  public static void ROMonsterComponent_OnEnterScene(H a, H b) { }
  public static void ROMonsterComponent_OnLeaveScene(H a, H b) { }
  public static uint ROMonsterComponent_SPECIAL_MONSTER_TYPE_get() { return GS<uint>("ROMonsterComponent_SPECIAL_MONSTER_TYPE"); }
  public static uint ROMonsterComponent_UUID_get() { return CompUUID("ROMonsterComponent"); }
  public static P ROMountActionArgs_SWIGUpcast(P a) { return a; }
  public static P ROMoveStartActionArgs_SWIGUpcast(P a) { return a; }
  public static bool ROMoveStartActionArgs_ai_get(H a) { return G<bool>(a, "ai"); }
  public static void ROMoveStartActionArgs_ai_set(H a, bool b) { S(a, "ai", b); }
  public static P ROMoveStartActionArgs_destination_get(H a) { return GV(a, "destination", "Vector3"); }
  public static void ROMoveStartActionArgs_destination_set(H a, H b) { SV(a, "destination", b); }
  public static float ROMoveStartActionArgs_face_get(H a) { return G<float>(a, "face"); }
  public static void ROMoveStartActionArgs_face_set(H a, float b) { S(a, "face", b); }
  public static bool ROMoveStartActionArgs_moving__get(H a) { return G<bool>(a, "moving_"); }
  public static void ROMoveStartActionArgs_moving__set(H a, bool b) { S(a, "moving_", b); }
  public static float ROMoveStartActionArgs_time_get(H a) { return G<float>(a, "time"); }
  public static void ROMoveStartActionArgs_time_set(H a, float b) { S(a, "time", b); }
  public static P RONavigationArgs_SWIGUpcast(P a) { return a; }
  public static P RONavigationArgs_destination_get(H a) { return GV(a, "destination", "Vector3"); }
  public static void RONavigationArgs_destination_set(H a, H b) { SV(a, "destination", b); }
  public static int RONavigationArgs_method_get(H a) { return G<int>(a, "method"); }
  public static void RONavigationArgs_method_set(H a, int b) { S(a, "method", b); }
  public static bool RONavigationArgs_return_back_get(H a) { return G<bool>(a, "return_back"); }
  public static void RONavigationArgs_return_back_set(H a, bool b) { S(a, "return_back", b); }
  public static P RONetDeleteCollection_SWIGUpcast(P a) { return a; }
  public static int RONetDeleteCollection_collection_id_get(H a) { return G<int>(a, "collection_id"); }
  public static void RONetDeleteCollection_collection_id_set(H a, int b) { S(a, "collection_id", b); }
  public static ulong RONetDeleteCollection_collection_uid_get(H a) { return G<ulong>(a, "collection_uid"); }
  public static void RONetDeleteCollection_collection_uid_set(H a, ulong b) { S(a, "collection_uid", b); }
  public static P RONetEvenDisPlayDynamicNpc_SWIGUpcast(P a) { return a; }
  public static bool RONetEvenDisPlayDynamicNpc_create_or_destroy_get(H a) { return G<bool>(a, "create_or_destroy"); }
  public static void RONetEvenDisPlayDynamicNpc_create_or_destroy_set(H a, bool b) { S(a, "create_or_destroy", b); }
  public static int RONetEvenDisPlayDynamicNpc_npc_id_get(H a) { return G<int>(a, "npc_id"); }
  public static void RONetEvenDisPlayDynamicNpc_npc_id_set(H a, int b) { S(a, "npc_id", b); }
  public static P RONetEvenDisPlayDynamicNpc_pos_get(H a) { return GV(a, "pos", "Vector3"); }
  public static void RONetEvenDisPlayDynamicNpc_pos_set(H a, H b) { SV(a, "pos", b); }
  public static uint RONetEvenDisPlayDynamicNpc_scene_id_get(H a) { return G<uint>(a, "scene_id"); }
  public static void RONetEvenDisPlayDynamicNpc_scene_id_set(H a, uint b) { S(a, "scene_id", b); }
  public static P RONetEventAIStartCommandScript_SWIGUpcast(P a) { return a; }
  public static string RONetEventAIStartCommandScript_callback_ai_event__get(H a) { return G<string>(a, "callback_ai_event_"); }
  public static void RONetEventAIStartCommandScript_callback_ai_event__set(H a, string b) { S(a, "callback_ai_event_", b); }
  public static string RONetEventAIStartCommandScript_command_script__get(H a) { return G<string>(a, "command_script_"); }
  public static void RONetEventAIStartCommandScript_command_script__set(H a, string b) { S(a, "command_script_", b); }
  public static string RONetEventAIStartCommandScript_command_tag__get(H a) { return G<string>(a, "command_tag_"); }
  public static void RONetEventAIStartCommandScript_command_tag__set(H a, string b) { S(a, "command_tag_", b); }
  public static int RONetEventAIStartCommandScript_npc_id__get(H a) { return G<int>(a, "npc_id_"); }
  public static void RONetEventAIStartCommandScript_npc_id__set(H a, int b) { S(a, "npc_id_", b); }
  public static P RONetEventAdventureTaskRecord_SWIGUpcast(P a) { return a; }
  public static int RONetEventAdventureTaskRecord_adventure_task_id_get(H a) { return G<int>(a, "adventure_task_id"); }
  public static void RONetEventAdventureTaskRecord_adventure_task_id_set(H a, int b) { S(a, "adventure_task_id", b); }
  public static P RONetEventAreaSyncScore_SWIGUpcast(P a) { return a; }
  public static long RONetEventAreaSyncScore_camp1_id_get(H a) { return G<long>(a, "camp1_id"); }
  public static void RONetEventAreaSyncScore_camp1_id_set(H a, long b) { S(a, "camp1_id", b); }
  public static P RONetEventAreaSyncScore_camp1_roles_get(H a) { return GV(a, "camp1_roles", "ULongVector"); }
  public static void RONetEventAreaSyncScore_camp1_roles_set(H a, H b) { SV(a, "camp1_roles", b); }
  public static int RONetEventAreaSyncScore_camp1_score_get(H a) { return G<int>(a, "camp1_score"); }
  public static void RONetEventAreaSyncScore_camp1_score_set(H a, int b) { S(a, "camp1_score", b); }
  public static long RONetEventAreaSyncScore_camp2_id_get(H a) { return G<long>(a, "camp2_id"); }
  public static void RONetEventAreaSyncScore_camp2_id_set(H a, long b) { S(a, "camp2_id", b); }
  public static P RONetEventAreaSyncScore_camp2_roles_get(H a) { return GV(a, "camp2_roles", "ULongVector"); }
  public static void RONetEventAreaSyncScore_camp2_roles_set(H a, H b) { SV(a, "camp2_roles", b); }
  public static int RONetEventAreaSyncScore_camp2_score_get(H a) { return G<int>(a, "camp2_score"); }
  public static void RONetEventAreaSyncScore_camp2_score_set(H a, int b) { S(a, "camp2_score", b); }
  public static int RONetEventAreaSyncScore_unique_scene_id_get(H a) { return G<int>(a, "unique_scene_id"); }
  public static void RONetEventAreaSyncScore_unique_scene_id_set(H a, int b) { S(a, "unique_scene_id", b); }
  public static P RONetEventArenaMoveFightGroup_SWIGUpcast(P a) { return a; }
  public static int RONetEventArenaMoveFightGroup_area_id_get(H a) { return G<int>(a, "area_id"); }
  public static void RONetEventArenaMoveFightGroup_area_id_set(H a, int b) { S(a, "area_id", b); }
  public static int RONetEventArenaMoveFightGroup_scene_id_get(H a) { return G<int>(a, "scene_id"); }
  public static void RONetEventArenaMoveFightGroup_scene_id_set(H a, int b) { S(a, "scene_id", b); }
  public static int RONetEventArenaMoveFightGroup_type__get(H a) { return G<int>(a, "type_"); }
  public static void RONetEventArenaMoveFightGroup_type__set(H a, int b) { S(a, "type_", b); }
  public static P RONetEventAttachEquipBuffSkill_SWIGUpcast(P a) { return a; }
  public static P RONetEventAttachEquipBuffSkill_buff_skill__get(H a) { return GV(a, "buff_skill_", "SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t"); }
  public static void RONetEventAttachEquipBuffSkill_buff_skill__set(H a, H b) { SV(a, "buff_skill_", b); }
  public static P RONetEventAttrChange_SWIGUpcast(P a) { return a; }
  public static P RONetEventAttrChange_attr_list_get(H a) { return GV(a, "attr_list", "SWIGTYPE_p_std__mapT_TALNEVEX__AttrType_ROGameLibs__AttrCompareInfo_std__lessT_TALNEVEX__AttrType_t_t"); }
  public static void RONetEventAttrChange_attr_list_set(H a, H b) { SV(a, "attr_list", b); }
  public static bool RONetEventAttrChange_is_origin_get(H a) { return G<bool>(a, "is_origin"); }
  public static void RONetEventAttrChange_is_origin_set(H a, bool b) { S(a, "is_origin", b); }
  public static int RONetEventAttrChange_souce_type_get(H a) { return G<int>(a, "souce_type"); }
  public static void RONetEventAttrChange_souce_type_set(H a, int b) { S(a, "souce_type", b); }
  public static P RONetEventAttrPanel_SWIGUpcast(P a) { return a; }
  public static bool RONetEventAttrPanel_enable__get(H a) { return G<bool>(a, "enable_"); }
  public static void RONetEventAttrPanel_enable__set(H a, bool b) { S(a, "enable_", b); }
  public static int RONetEventAttrPanel_num__get(H a) { return G<int>(a, "num_"); }
  public static void RONetEventAttrPanel_num__set(H a, int b) { S(a, "num_", b); }
  public static P RONetEventAutoCollectEnd_SWIGUpcast(P a) { return a; }
  public static int RONetEventAutoCollectEnd_collect_type__get(H a) { return G<int>(a, "collect_type_"); }
  public static void RONetEventAutoCollectEnd_collect_type__set(H a, int b) { S(a, "collect_type_", b); }
  public static P RONetEventAutoFish_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventAutoFish_end_time__get(H a) { return G<ulong>(a, "end_time_"); }
  public static void RONetEventAutoFish_end_time__set(H a, ulong b) { S(a, "end_time_", b); }
  public static bool RONetEventAutoFish_start_or_stop__get(H a) { return G<bool>(a, "start_or_stop_"); }
  public static void RONetEventAutoFish_start_or_stop__set(H a, bool b) { S(a, "start_or_stop_", b); }
  public static P RONetEventBeHatredDisappear_SWIGUpcast(P a) { return a; }
  public static P RONetEventBeHatredTarget_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventBeHatredTarget_behatred_entity_uuid_get(H a) { return G<ulong>(a, "behatred_entity_uuid"); }
  public static void RONetEventBeHatredTarget_behatred_entity_uuid_set(H a, ulong b) { S(a, "behatred_entity_uuid", b); }
  public static ulong RONetEventBeHatredTarget_hatred_entity_id_get(H a) { return G<ulong>(a, "hatred_entity_id"); }
  public static void RONetEventBeHatredTarget_hatred_entity_id_set(H a, ulong b) { S(a, "hatred_entity_id", b); }
  public static int RONetEventBeHatredTarget_send_type_get(H a) { return G<int>(a, "send_type"); }
  public static void RONetEventBeHatredTarget_send_type_set(H a, int b) { S(a, "send_type", b); }
  public static bool RONetEventBeHatredTarget_use_arrow_get(H a) { return G<bool>(a, "use_arrow"); }
  public static void RONetEventBeHatredTarget_use_arrow_set(H a, bool b) { S(a, "use_arrow", b); }
  public static P RONetEventBeatBack_SWIGUpcast(P a) { return a; }
  public static string RONetEventBeatBack_curve__get(H a) { return G<string>(a, "curve_"); }
  public static void RONetEventBeatBack_curve__set(H a, string b) { S(a, "curve_", b); }
  public static P RONetEventBeatBack_direction__get(H a) { return GV(a, "direction_", "Vector3"); }
  public static void RONetEventBeatBack_direction__set(H a, H b) { SV(a, "direction_", b); }
  public static float RONetEventBeatBack_distance__get(H a) { return G<float>(a, "distance_"); }
  public static void RONetEventBeatBack_distance__set(H a, float b) { S(a, "distance_", b); }
  public static bool RONetEventBeatBack_is_dead__get(H a) { return G<bool>(a, "is_dead_"); }
  public static void RONetEventBeatBack_is_dead__set(H a, bool b) { S(a, "is_dead_", b); }
  public static P RONetEventBeatBack_position__get(H a) { return GV(a, "position_", "Vector3"); }
  public static void RONetEventBeatBack_position__set(H a, H b) { SV(a, "position_", b); }
  public static P RONetEventBodyChangeSmall_SWIGUpcast(P a) { return a; }
  public static float RONetEventBodyChangeSmall_left_time__get(H a) { return G<float>(a, "left_time_"); }
  public static void RONetEventBodyChangeSmall_left_time__set(H a, float b) { S(a, "left_time_", b); }
  public static P RONetEventBodyChangeSmall_role_ids__get(H a) { return GV(a, "role_ids_", "ULongVector"); }
  public static void RONetEventBodyChangeSmall_role_ids__set(H a, H b) { SV(a, "role_ids_", b); }
  public static ulong RONetEventBodyChangeSmall_self_uuid__get(H a) { return G<ulong>(a, "self_uuid_"); }
  public static void RONetEventBodyChangeSmall_self_uuid__set(H a, ulong b) { S(a, "self_uuid_", b); }
  public static P RONetEventBossLeaveFight_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventBossLeaveFight_boss_uid_get(H a) { return G<ulong>(a, "boss_uid"); }
  public static void RONetEventBossLeaveFight_boss_uid_set(H a, ulong b) { S(a, "boss_uid", b); }
  public static int RONetEventBossLeaveFight_scene_uid_get(H a) { return G<int>(a, "scene_uid"); }
  public static void RONetEventBossLeaveFight_scene_uid_set(H a, int b) { S(a, "scene_uid", b); }
  public static P RONetEventBossTimeline_SWIGUpcast(P a) { return a; }
  public static string RONetEventBossTimeline_boss_timeline__get(H a) { return G<string>(a, "boss_timeline_"); }
  public static void RONetEventBossTimeline_boss_timeline__set(H a, string b) { S(a, "boss_timeline_", b); }
  public static bool RONetEventBroadcast_IsValidNum(H a) { return default(bool); }
  public static P RONetEventBroadcast_SWIGUpcast(P a) { return a; }
  public static int RONetEventBroadcast_max_list_size_get() { return GS<int>("RONetEventBroadcast_max_list_size"); }
  public static int RONetEventBroadcast_num_get(H a) { return G<int>(a, "num"); }
  public static void RONetEventBroadcast_num_set(H a, int b) { S(a, "num", b); }
  public static P RONetEventBroadcast_receiver_list_get(H a) { return GV(a, "receiver_list", "SWIGTYPE_p_std__setT_unsigned_long_long_t"); }
  public static void RONetEventBroadcast_receiver_list_set(H a, H b) { SV(a, "receiver_list", b); }
  public static P RONetEventBuffAdd_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventBuffAdd_buff_uuid__get(H a) { return G<ulong>(a, "buff_uuid_"); }
  public static void RONetEventBuffAdd_buff_uuid__set(H a, ulong b) { S(a, "buff_uuid_", b); }
  public static ulong RONetEventBuffAdd_replace_buff_uuid__get(H a) { return G<ulong>(a, "replace_buff_uuid_"); }
  public static void RONetEventBuffAdd_replace_buff_uuid__set(H a, ulong b) { S(a, "replace_buff_uuid_", b); }
  public static P RONetEventBuffDataSync_SWIGUpcast(P a) { return a; }
  public static P RONetEventBuffDataSync_visible_entity_list__get(H a) { return GV(a, "visible_entity_list_", "ULongVector"); }
  public static void RONetEventBuffDataSync_visible_entity_list__set(H a, H b) { SV(a, "visible_entity_list_", b); }
  public static P RONetEventBuffRemove_SWIGUpcast(P a) { return a; }
  public static P RONetEventBuffRemove_buff_uuid_list__get(H a) { return GV(a, "buff_uuid_list_", "RemoveBuffInfoVector"); }
  public static void RONetEventBuffRemove_buff_uuid_list__set(H a, H b) { SV(a, "buff_uuid_list_", b); }
  public static P RONetEventBuffTeleport_SWIGUpcast(P a) { return a; }
  public static float RONetEventBuffTeleport_camera_get(H a) { return G<float>(a, "camera"); }
  public static void RONetEventBuffTeleport_camera_set(H a, float b) { S(a, "camera", b); }
  public static float RONetEventBuffTeleport_face_get(H a) { return G<float>(a, "face"); }
  public static void RONetEventBuffTeleport_face_set(H a, float b) { S(a, "face", b); }
  public static P RONetEventBuffTeleport_pos_get(H a) { return GV(a, "pos", "Vector3"); }
  public static void RONetEventBuffTeleport_pos_set(H a, H b) { SV(a, "pos", b); }
  public static int RONetEventBuffTeleport_scene_id_get(H a) { return G<int>(a, "scene_id"); }
  public static void RONetEventBuffTeleport_scene_id_set(H a, int b) { S(a, "scene_id", b); }
  public static P RONetEventBuffUpdate_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventBuffUpdate_buff_uuid__get(H a) { return G<ulong>(a, "buff_uuid_"); }
  public static void RONetEventBuffUpdate_buff_uuid__set(H a, ulong b) { S(a, "buff_uuid_", b); }
  public static P RONetEventBulletAppear_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventBulletAppear_bullet_id__get(H a) { return G<ulong>(a, "bullet_id_"); }
  public static void RONetEventBulletAppear_bullet_id__set(H a, ulong b) { S(a, "bullet_id_", b); }
  public static P RONetEventBulletAppear_direction__get(H a) { return GV(a, "direction_", "Vector3"); }
  public static void RONetEventBulletAppear_direction__set(H a, H b) { SV(a, "direction_", b); }
  public static float RONetEventBulletAppear_escaped_time__get(H a) { return G<float>(a, "escaped_time_"); }
  public static void RONetEventBulletAppear_escaped_time__set(H a, float b) { S(a, "escaped_time_", b); }
  public static float RONetEventBulletAppear_face_degree__get(H a) { return G<float>(a, "face_degree_"); }
  public static void RONetEventBulletAppear_face_degree__set(H a, float b) { S(a, "face_degree_", b); }
  public static ulong RONetEventBulletAppear_firer__get(H a) { return G<ulong>(a, "firer_"); }
  public static void RONetEventBulletAppear_firer__set(H a, ulong b) { S(a, "firer_", b); }
  public static P RONetEventBulletAppear_position__get(H a) { return GV(a, "position_", "Vector3"); }
  public static void RONetEventBulletAppear_position__set(H a, H b) { SV(a, "position_", b); }
  public static P RONetEventBulletAppear_revolution_center__get(H a) { return GV(a, "revolution_center_", "Vector3"); }
  public static void RONetEventBulletAppear_revolution_center__set(H a, H b) { SV(a, "revolution_center_", b); }
  public static float RONetEventBulletAppear_revolution_face_dgree__get(H a) { return G<float>(a, "revolution_face_dgree_"); }
  public static void RONetEventBulletAppear_revolution_face_dgree__set(H a, float b) { S(a, "revolution_face_dgree_", b); }
  public static ulong RONetEventBulletAppear_skill_id__get(H a) { return G<ulong>(a, "skill_id_"); }
  public static void RONetEventBulletAppear_skill_id__set(H a, ulong b) { S(a, "skill_id_", b); }
  public static int RONetEventBulletAppear_skill_num__get(H a) { return G<int>(a, "skill_num_"); }
  public static void RONetEventBulletAppear_skill_num__set(H a, int b) { S(a, "skill_num_", b); }
  public static ulong RONetEventBulletAppear_target__get(H a) { return G<ulong>(a, "target_"); }
  public static void RONetEventBulletAppear_target__set(H a, ulong b) { S(a, "target_", b); }
  public static int RONetEventBulletAppear_trigger_time__get(H a) { return G<int>(a, "trigger_time_"); }
  public static void RONetEventBulletAppear_trigger_time__set(H a, int b) { S(a, "trigger_time_", b); }
  public static P RONetEventBulletBoom_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventBulletBoom_bullet_id__get(H a) { return G<ulong>(a, "bullet_id_"); }
  public static void RONetEventBulletBoom_bullet_id__set(H a, ulong b) { S(a, "bullet_id_", b); }
  public static ulong RONetEventBulletBoom_firer__get(H a) { return G<ulong>(a, "firer_"); }
  public static void RONetEventBulletBoom_firer__set(H a, ulong b) { S(a, "firer_", b); }
  public static P RONetEventBulletBoom_position__get(H a) { return GV(a, "position_", "Vector3"); }
  public static void RONetEventBulletBoom_position__set(H a, H b) { SV(a, "position_", b); }
  public static ulong RONetEventBulletBoom_skill_id__get(H a) { return G<ulong>(a, "skill_id_"); }
  public static void RONetEventBulletBoom_skill_id__set(H a, ulong b) { S(a, "skill_id_", b); }
  public static int RONetEventBulletBoom_skill_num__get(H a) { return G<int>(a, "skill_num_"); }
  public static void RONetEventBulletBoom_skill_num__set(H a, int b) { S(a, "skill_num_", b); }
  public static ulong RONetEventBulletBoom_target__get(H a) { return G<ulong>(a, "target_"); }
  public static void RONetEventBulletBoom_target__set(H a, ulong b) { S(a, "target_", b); }
  public static P RONetEventBulletDestroy_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventBulletDestroy_bullet_id__get(H a) { return G<ulong>(a, "bullet_id_"); }
  public static void RONetEventBulletDestroy_bullet_id__set(H a, ulong b) { S(a, "bullet_id_", b); }
  public static ulong RONetEventBulletDestroy_firer__get(H a) { return G<ulong>(a, "firer_"); }
  public static void RONetEventBulletDestroy_firer__set(H a, ulong b) { S(a, "firer_", b); }
  public static ulong RONetEventBulletDestroy_skill_id__get(H a) { return G<ulong>(a, "skill_id_"); }
  public static void RONetEventBulletDestroy_skill_id__set(H a, ulong b) { S(a, "skill_id_", b); }
  public static int RONetEventBulletDestroy_skill_num__get(H a) { return G<int>(a, "skill_num_"); }
  public static void RONetEventBulletDestroy_skill_num__set(H a, int b) { S(a, "skill_num_", b); }
  public static P RONetEventCallBlackCurtain_SWIGUpcast(P a) { return a; }
  public static int RONetEventCallBlackCurtain_id__get(H a) { return G<int>(a, "id_"); }
  public static void RONetEventCallBlackCurtain_id__set(H a, int b) { S(a, "id_", b); }
  public static P RONetEventCallBlackCurtain_role_ids_get(H a) { return GV(a, "role_ids", "ULongVector"); }
  public static void RONetEventCallBlackCurtain_role_ids_set(H a, H b) { SV(a, "role_ids", b); }
  public static P RONetEventCallBlackCurtain_type__get(H a) { return G<P>(a, "type_"); }
  public static void RONetEventCallBlackCurtain_type__set(H a, H b) { S(a, "type_", b.Handle); }
  public static P RONetEventCarryTaskFinish_SWIGUpcast(P a) { return a; }
  public static bool RONetEventCarryTaskFinish_is_success_get(H a) { return G<bool>(a, "is_success"); }
  public static void RONetEventCarryTaskFinish_is_success_set(H a, bool b) { S(a, "is_success", b); }
  public static int RONetEventCarryTaskFinish_item_count_get(H a) { return G<int>(a, "item_count"); }
  public static void RONetEventCarryTaskFinish_item_count_set(H a, int b) { S(a, "item_count", b); }
  public static int RONetEventCarryTaskFinish_item_id_get(H a) { return G<int>(a, "item_id"); }
  public static void RONetEventCarryTaskFinish_item_id_set(H a, int b) { S(a, "item_id", b); }
  public static P RONetEventChangeDungeons_SWIGUpcast(P a) { return a; }
  public static P RONetEventChangeDungeons_camera_fade_type_get(H a) { return G<P>(a, "camera_fade_type"); }
  public static void RONetEventChangeDungeons_camera_fade_type_set(H a, H b) { S(a, "camera_fade_type", b.Handle); }
  public static int RONetEventChangeDungeons_dungeons_id_get(H a) { return G<int>(a, "dungeons_id"); }
  public static void RONetEventChangeDungeons_dungeons_id_set(H a, int b) { S(a, "dungeons_id", b); }
  public static uint RONetEventChangeDungeons_origin_scene_uid_get(H a) { return G<uint>(a, "origin_scene_uid"); }
  public static void RONetEventChangeDungeons_origin_scene_uid_set(H a, uint b) { S(a, "origin_scene_uid", b); }
  public static P RONetEventChangeDungeons_role_list_get(H a) { return GV(a, "role_list", "ULongVector"); }
  public static void RONetEventChangeDungeons_role_list_set(H a, H b) { SV(a, "role_list", b); }
  public static ulong RONetEventChangeDungeons_team_uid_get(H a) { return G<ulong>(a, "team_uid"); }
  public static void RONetEventChangeDungeons_team_uid_set(H a, ulong b) { S(a, "team_uid", b); }
  public static P RONetEventChangeLightMap_SWIGUpcast(P a) { return a; }
  public static int RONetEventChangeLightMap_period_type_get(H a) { return G<int>(a, "period_type"); }
  public static void RONetEventChangeLightMap_period_type_set(H a, int b) { S(a, "period_type", b); }
  public static int RONetEventChangeLightMap_weather_type_get(H a) { return G<int>(a, "weather_type"); }
  public static void RONetEventChangeLightMap_weather_type_set(H a, int b) { S(a, "weather_type", b); }
  public static P RONetEventChangeToGuardian_SWIGUpcast(P a) { return a; }
  public static int RONetEventChangeToGuardian_fight_group_get(H a) { return G<int>(a, "fight_group"); }
  public static void RONetEventChangeToGuardian_fight_group_set(H a, int b) { S(a, "fight_group", b); }
  public static string RONetEventChangeToGuardian_guardia_name_get(H a) { return G<string>(a, "guardia_name"); }
  public static void RONetEventChangeToGuardian_guardia_name_set(H a, string b) { S(a, "guardia_name", b); }
  public static P RONetEventCollectAward_SWIGUpcast(P a) { return a; }
  public static P RONetEventCollectAward_collect_time__get(H a) { return GV(a, "collect_time_", "SWIGTYPE_p_time_t"); }
  public static void RONetEventCollectAward_collect_time__set(H a, H b) { SV(a, "collect_time_", b); }
  public static P RONetEventCollectAward_collect_type__get(H a) { return G<P>(a, "collect_type_"); }
  public static void RONetEventCollectAward_collect_type__set(H a, H b) { S(a, "collect_type_", b.Handle); }
  public static int RONetEventCollectAward_collection_id__get(H a) { return G<int>(a, "collection_id_"); }
  public static void RONetEventCollectAward_collection_id__set(H a, int b) { S(a, "collection_id_", b); }
  public static ulong RONetEventCollectAward_collection_uid__get(H a) { return G<ulong>(a, "collection_uid_"); }
  public static void RONetEventCollectAward_collection_uid__set(H a, ulong b) { S(a, "collection_uid_", b); }
  public static bool RONetEventCollectAward_is_need_delete__get(H a) { return G<bool>(a, "is_need_delete_"); }
  public static void RONetEventCollectAward_is_need_delete__set(H a, bool b) { S(a, "is_need_delete_", b); }
  public static int RONetEventCollectAward_skill_id_or_element_id__get(H a) { return G<int>(a, "skill_id_or_element_id_"); }
  public static void RONetEventCollectAward_skill_id_or_element_id__set(H a, int b) { S(a, "skill_id_or_element_id_", b); }
  public static P RONetEventCollectionStateChange_SWIGUpcast(P a) { return a; }
  public static long RONetEventCollectionStateChange_start_time_get(H a) { return G<long>(a, "start_time"); }
  public static void RONetEventCollectionStateChange_start_time_set(H a, long b) { S(a, "start_time", b); }
  public static int RONetEventCollectionStateChange_state_get(H a) { return G<int>(a, "state"); }
  public static void RONetEventCollectionStateChange_state_set(H a, int b) { S(a, "state", b); }
  public static P RONetEventCollectionView_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventCollectionView_me__get(H a) { return G<ulong>(a, "me_"); }
  public static void RONetEventCollectionView_me__set(H a, ulong b) { S(a, "me_", b); }
  public static ulong RONetEventCollectionView_other__get(H a) { return G<ulong>(a, "other_"); }
  public static void RONetEventCollectionView_other__set(H a, ulong b) { S(a, "other_", b); }
  public static P RONetEventConsumeLifeSkillItem_SWIGUpcast(P a) { return a; }
  public static int RONetEventConsumeLifeSkillItem_collect_id__get(H a) { return G<int>(a, "collect_id_"); }
  public static void RONetEventConsumeLifeSkillItem_collect_id__set(H a, int b) { S(a, "collect_id_", b); }
  public static P RONetEventCookDungeonFinished_SWIGUpcast(P a) { return a; }
  public static int RONetEventCookDungeonFinished_dishes_cooked_get(H a) { return G<int>(a, "dishes_cooked"); }
  public static void RONetEventCookDungeonFinished_dishes_cooked_set(H a, int b) { S(a, "dishes_cooked", b); }
  public static long RONetEventCookDungeonFinished_guild_id_get(H a) { return G<long>(a, "guild_id"); }
  public static void RONetEventCookDungeonFinished_guild_id_set(H a, long b) { S(a, "guild_id", b); }
  public static int RONetEventCookDungeonFinished_immeadiate_count_get(H a) { return G<int>(a, "immeadiate_count"); }
  public static void RONetEventCookDungeonFinished_immeadiate_count_set(H a, int b) { S(a, "immeadiate_count", b); }
  public static int RONetEventCookDungeonFinished_perfect_pot_count_get(H a) { return G<int>(a, "perfect_pot_count"); }
  public static void RONetEventCookDungeonFinished_perfect_pot_count_set(H a, int b) { S(a, "perfect_pot_count", b); }
  public static P RONetEventCookDungeonFinished_role_ids_get(H a) { return GV(a, "role_ids", "ULongVector"); }
  public static void RONetEventCookDungeonFinished_role_ids_set(H a, H b) { SV(a, "role_ids", b); }
  public static int RONetEventCookDungeonFinished_score_get(H a) { return G<int>(a, "score"); }
  public static void RONetEventCookDungeonFinished_score_set(H a, int b) { S(a, "score", b); }
  public static int RONetEventCookDungeonFinished_time_buff_trigger_count_get(H a) { return G<int>(a, "time_buff_trigger_count"); }
  public static void RONetEventCookDungeonFinished_time_buff_trigger_count_set(H a, int b) { S(a, "time_buff_trigger_count", b); }
  public static P RONetEventCookDungeonFinished_time_cost_get(H a) { return GV(a, "time_cost", "SWIGTYPE_p_time_t"); }
  public static void RONetEventCookDungeonFinished_time_cost_set(H a, H b) { SV(a, "time_cost", b); }
  public static int RONetEventCookDungeonFinished_urgent_menu_finish_count_get(H a) { return G<int>(a, "urgent_menu_finish_count"); }
  public static void RONetEventCookDungeonFinished_urgent_menu_finish_count_set(H a, int b) { S(a, "urgent_menu_finish_count", b); }
  public static int RONetEventCookDungeonFinished_urgent_menu_trigger_count_get(H a) { return G<int>(a, "urgent_menu_trigger_count"); }
  public static void RONetEventCookDungeonFinished_urgent_menu_trigger_count_set(H a, int b) { S(a, "urgent_menu_trigger_count", b); }
  public static P RONetEventCookImmediateFinish_SWIGUpcast(P a) { return a; }
  public static uint RONetEventCookImmediateFinish_scene_uid_get(H a) { return G<uint>(a, "scene_uid"); }
  public static void RONetEventCookImmediateFinish_scene_uid_set(H a, uint b) { S(a, "scene_uid", b); }
  public static P RONetEventCookNotRequireFood_SWIGUpcast(P a) { return a; }
  public static uint RONetEventCookNotRequireFood_require_food_id_get(H a) { return G<uint>(a, "require_food_id"); }
  public static void RONetEventCookNotRequireFood_require_food_id_set(H a, uint b) { S(a, "require_food_id", b); }
  public static P RONetEventCustomSendGuildAnnounce_SWIGUpcast(P a) { return a; }
  public static int RONetEventCustomSendGuildAnnounce_announce_id_get(H a) { return G<int>(a, "announce_id"); }
  public static void RONetEventCustomSendGuildAnnounce_announce_id_set(H a, int b) { S(a, "announce_id", b); }
  public static P RONetEventCustomSendGuildAnnounce_contents_get(H a) { return GV(a, "contents", "SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t"); }
  public static void RONetEventCustomSendGuildAnnounce_contents_set(H a, H b) { SV(a, "contents", b); }
  public static ulong RONetEventCustomSendGuildAnnounce_role_id_get(H a) { return G<ulong>(a, "role_id"); }
  public static void RONetEventCustomSendGuildAnnounce_role_id_set(H a, ulong b) { S(a, "role_id", b); }
  public static P RONetEventCutScene_SWIGUpcast(P a) { return a; }
  public static int RONetEventCutScene_cut_scene_id__get(H a) { return G<int>(a, "cut_scene_id_"); }
  public static void RONetEventCutScene_cut_scene_id__set(H a, int b) { S(a, "cut_scene_id_", b); }
  public static P RONetEventDPSInfo_SWIGUpcast(P a) { return a; }
  public static int RONetEventDPSInfo_dps_damage__get(H a) { return G<int>(a, "dps_damage_"); }
  public static void RONetEventDPSInfo_dps_damage__set(H a, int b) { S(a, "dps_damage_", b); }
  public static ulong RONetEventDPSInfo_entity_uuid__get(H a) { return G<ulong>(a, "entity_uuid_"); }
  public static void RONetEventDPSInfo_entity_uuid__set(H a, ulong b) { S(a, "entity_uuid_", b); }
  public static int RONetEventDPSInfo_total_damage__get(H a) { return G<int>(a, "total_damage_"); }
  public static void RONetEventDPSInfo_total_damage__set(H a, int b) { S(a, "total_damage_", b); }
  public static ulong RONetEventDPSInfo_total_time__get(H a) { return G<ulong>(a, "total_time_"); }
  public static void RONetEventDPSInfo_total_time__set(H a, ulong b) { S(a, "total_time_", b); }
  public static P RONetEventDamageResult_SWIGUpcast(P a) { return a; }
  public static int RONetEventDamageResult_count__get(H a) { return G<int>(a, "count_"); }
  public static void RONetEventDamageResult_count__set(H a, int b) { S(a, "count_", b); }
  public static P RONetEventDamageResult_damage_result__get(H a) { return G<P>(a, "damage_result_"); }
  public static void RONetEventDamageResult_damage_result__set(H a, H b) { S(a, "damage_result_", b.Handle); }
  public static ulong RONetEventDamageResult_damage_uuid__get(H a) { return G<ulong>(a, "damage_uuid_"); }
  public static void RONetEventDamageResult_damage_uuid__set(H a, ulong b) { S(a, "damage_uuid_", b); }
  public static float RONetEventDamageResult_delay__get(H a) { return G<float>(a, "delay_"); }
  public static void RONetEventDamageResult_delay__set(H a, float b) { S(a, "delay_", b); }
  public static ulong RONetEventDamageResult_firer__get(H a) { return G<ulong>(a, "firer_"); }
  public static void RONetEventDamageResult_firer__set(H a, ulong b) { S(a, "firer_", b); }
  public static int RONetEventDamageResult_skill_num__get(H a) { return G<int>(a, "skill_num_"); }
  public static void RONetEventDamageResult_skill_num__set(H a, int b) { S(a, "skill_num_", b); }
  public static ulong RONetEventDamageResult_target__get(H a) { return G<ulong>(a, "target_"); }
  public static void RONetEventDamageResult_target__set(H a, ulong b) { S(a, "target_", b); }
  public static int RONetEventDamageResult_trigger_times__get(H a) { return G<int>(a, "trigger_times_"); }
  public static void RONetEventDamageResult_trigger_times__set(H a, int b) { S(a, "trigger_times_", b); }
  public static P RONetEventDanceFinishAward_SWIGUpcast(P a) { return a; }
  public static int RONetEventDanceFinishAward_bgm_index_get(H a) { return G<int>(a, "bgm_index"); }
  public static void RONetEventDanceFinishAward_bgm_index_set(H a, int b) { S(a, "bgm_index", b); }
  public static int RONetEventDanceFinishAward_dance_count_get(H a) { return G<int>(a, "dance_count"); }
  public static void RONetEventDanceFinishAward_dance_count_set(H a, int b) { S(a, "dance_count", b); }
  public static int RONetEventDanceFinishAward_speical_award_id_get(H a) { return G<int>(a, "speical_award_id"); }
  public static void RONetEventDanceFinishAward_speical_award_id_set(H a, int b) { S(a, "speical_award_id", b); }
  public static P RONetEventDanceFinish_SWIGUpcast(P a) { return a; }
  public static int RONetEventDanceFinish_dance_count_get(H a) { return G<int>(a, "dance_count"); }
  public static void RONetEventDanceFinish_dance_count_set(H a, int b) { S(a, "dance_count", b); }
  public static int RONetEventDanceFinish_index_get(H a) { return G<int>(a, "index"); }
  public static void RONetEventDanceFinish_index_set(H a, int b) { S(a, "index", b); }
  public static bool RONetEventDanceFinish_is_stop_get(H a) { return G<bool>(a, "is_stop"); }
  public static void RONetEventDanceFinish_is_stop_set(H a, bool b) { S(a, "is_stop", b); }
  public static bool RONetEventDanceFinish_is_success_get(H a) { return G<bool>(a, "is_success"); }
  public static void RONetEventDanceFinish_is_success_set(H a, bool b) { S(a, "is_success", b); }
  public static int RONetEventDanceFinish_length_get(H a) { return G<int>(a, "length"); }
  public static void RONetEventDanceFinish_length_set(H a, int b) { S(a, "length", b); }
  public static P RONetEventDanceTaskStateModifyArgs_SWIGUpcast(P a) { return a; }
  public static int RONetEventDanceTaskStateModifyArgs_dance_task_state_get(H a) { return G<int>(a, "dance_task_state"); }
  public static void RONetEventDanceTaskStateModifyArgs_dance_task_state_set(H a, int b) { S(a, "dance_task_state", b); }
  public static uint RONetEventDanceTaskStateModifyArgs_task_id_get(H a) { return G<uint>(a, "task_id"); }
  public static void RONetEventDanceTaskStateModifyArgs_task_id_set(H a, uint b) { S(a, "task_id", b); }
  public static P RONetEventDevice_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventDevice_equip_uuid_get(H a) { return G<ulong>(a, "equip_uuid"); }
  public static void RONetEventDevice_equip_uuid_set(H a, ulong b) { S(a, "equip_uuid", b); }
  public static P RONetEventDevice_replacer_id_get(H a) { return GV(a, "replacer_id", "SWIGTYPE_p_uint8_t"); }
  public static void RONetEventDevice_replacer_id_set(H a, H b) { SV(a, "replacer_id", b); }
  public static void RONetEventDispatcher_ClearListAndSwitchBuffer(H a) { }
  public static void RONetEventDispatcher_DispatcherEvent(H a, H b) { }
  public static int RONetEventDispatcher_GetCurrentListIndex(H a) { return G<int>(a, "CurrentListIndex"); }
  public static P RONetEventDispatcher_GetNetEvents(H a) { return G<P>(a, "NetEvents"); }
  public static bool RONetEventDispatcher_Init(H a) { return default(bool); }
  public static int RONetEventDispatcher_POOL_COUNT_get() { return GS<int>("RONetEventDispatcher_POOL_COUNT"); }
  public static void RONetEventDispatcher_UnInit(H a) { }
  public static P RONetEventDoubleActionClipControlInterrupt_SWIGUpcast(P a) { return a; }
  public static bool RONetEventDoubleActionClipControlInterrupt_success_enter_double_action_state_get(H a) { return G<bool>(a, "success_enter_double_action_state"); }
  public static void RONetEventDoubleActionClipControlInterrupt_success_enter_double_action_state_set(H a, bool b) { S(a, "success_enter_double_action_state", b); }
  public static P RONetEventDoubleActionClipControlStart_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventDoubleActionClipControlStart_driving_uuid_get(H a) { return G<ulong>(a, "driving_uuid"); }
  public static void RONetEventDoubleActionClipControlStart_driving_uuid_set(H a, ulong b) { S(a, "driving_uuid", b); }
  public static int RONetEventDoubleActionClipControlStart_index_get(H a) { return G<int>(a, "index"); }
  public static void RONetEventDoubleActionClipControlStart_index_set(H a, int b) { S(a, "index", b); }
  public static bool RONetEventDoubleActionClipControlStart_is_driving_get(H a) { return G<bool>(a, "is_driving"); }
  public static void RONetEventDoubleActionClipControlStart_is_driving_set(H a, bool b) { S(a, "is_driving", b); }
  public static ulong RONetEventDoubleActionClipControlStart_passive_uuid_get(H a) { return G<ulong>(a, "passive_uuid"); }
  public static void RONetEventDoubleActionClipControlStart_passive_uuid_set(H a, ulong b) { S(a, "passive_uuid", b); }
  public static P RONetEventDoubleActionClipFinish_SWIGUpcast(P a) { return a; }
  public static int RONetEventDoubleActionClipFinish_action_id_get(H a) { return G<int>(a, "action_id"); }
  public static void RONetEventDoubleActionClipFinish_action_id_set(H a, int b) { S(a, "action_id", b); }
  public static ulong RONetEventDoubleActionClipFinish_other_uuid_get(H a) { return G<ulong>(a, "other_uuid"); }
  public static void RONetEventDoubleActionClipFinish_other_uuid_set(H a, ulong b) { S(a, "other_uuid", b); }
  public static P RONetEventDungeonWeatherChange_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventDungeonWeatherChange_role_uid_get(H a) { return G<ulong>(a, "role_uid"); }
  public static void RONetEventDungeonWeatherChange_role_uid_set(H a, ulong b) { S(a, "role_uid", b); }
  public static uint RONetEventDungeonWeatherChange_scene_uid_get(H a) { return G<uint>(a, "scene_uid"); }
  public static void RONetEventDungeonWeatherChange_scene_uid_set(H a, uint b) { S(a, "scene_uid", b); }
  public static int RONetEventDungeonWeatherChange_weather_type_get(H a) { return G<int>(a, "weather_type"); }
  public static void RONetEventDungeonWeatherChange_weather_type_set(H a, int b) { S(a, "weather_type", b); }
  public static P RONetEventDungeonsMonsterReset_SWIGUpcast(P a) { return a; }
  public static P RONetEventDungeonsMonsterReset_players_get(H a) { return GV(a, "players", "ULongVector"); }
  public static void RONetEventDungeonsMonsterReset_players_set(H a, H b) { SV(a, "players", b); }
  public static P RONetEventDungeonsPrompt_SWIGUpcast(P a) { return a; }
  public static bool RONetEventDungeonsPrompt_is_broadcast_get(H a) { return G<bool>(a, "is_broadcast"); }
  public static void RONetEventDungeonsPrompt_is_broadcast_set(H a, bool b) { S(a, "is_broadcast", b); }
  public static int RONetEventDungeonsPrompt_message_id__get(H a) { return G<int>(a, "message_id_"); }
  public static void RONetEventDungeonsPrompt_message_id__set(H a, int b) { S(a, "message_id_", b); }
  public static P RONetEventDungeonsResult_SWIGUpcast(P a) { return a; }
  public static P RONetEventDungeonsResult_award_ids_get(H a) { return GV(a, "award_ids", "IntVector"); }
  public static void RONetEventDungeonsResult_award_ids_set(H a, H b) { SV(a, "award_ids", b); }
  public static P RONetEventDungeonsResult_batter_counter_get(H a) { return GV(a, "batter_counter", "SWIGTYPE_p_std__mapT_DungeonBattleCounterType_DungeonBattleCountRankInfo_std__lessT_DungeonBattleCounterType_t_t"); }
  public static void RONetEventDungeonsResult_batter_counter_set(H a, H b) { SV(a, "batter_counter", b); }
  public static P RONetEventDungeonsResult_camp_id_get(H a) { return GV(a, "camp_id", "SWIGTYPE_p_uint8_t"); }
  public static void RONetEventDungeonsResult_camp_id_set(H a, H b) { SV(a, "camp_id", b); }
  public static P RONetEventDungeonsResult_cook_dungeon_data_get(H a) { return GV(a, "cook_dungeon_data", "SWIGTYPE_p_std__mapT_unsigned_int_int_std__lessT_unsigned_int_t_t"); }
  public static void RONetEventDungeonsResult_cook_dungeon_data_set(H a, H b) { SV(a, "cook_dungeon_data", b); }
  public static int RONetEventDungeonsResult_dead_monster_count_get(H a) { return G<int>(a, "dead_monster_count"); }
  public static void RONetEventDungeonsResult_dead_monster_count_set(H a, int b) { S(a, "dead_monster_count", b); }
  public static int RONetEventDungeonsResult_degree_get(H a) { return G<int>(a, "degree"); }
  public static void RONetEventDungeonsResult_degree_set(H a, int b) { S(a, "degree", b); }
  public static int RONetEventDungeonsResult_dungeons_id_get(H a) { return G<int>(a, "dungeons_id"); }
  public static void RONetEventDungeonsResult_dungeons_id_set(H a, int b) { S(a, "dungeons_id", b); }
  public static int RONetEventDungeonsResult_finished_wave_count_get(H a) { return G<int>(a, "finished_wave_count"); }
  public static void RONetEventDungeonsResult_finished_wave_count_set(H a, int b) { S(a, "finished_wave_count", b); }
  public static int RONetEventDungeonsResult_grade_get(H a) { return G<int>(a, "grade"); }
  public static void RONetEventDungeonsResult_grade_set(H a, int b) { S(a, "grade", b); }
  public static P RONetEventDungeonsResult_kill_monsters_get(H a) { return GV(a, "kill_monsters", "IntVector"); }
  public static void RONetEventDungeonsResult_kill_monsters_set(H a, H b) { SV(a, "kill_monsters", b); }
  public static P RONetEventDungeonsResult_maze_data_get(H a) { return G<P>(a, "maze_data"); }
  public static void RONetEventDungeonsResult_maze_data_set(H a, H b) { S(a, "maze_data", b.Handle); }
  public static bool RONetEventDungeonsResult_need_count_get(H a) { return G<bool>(a, "need_count"); }
  public static void RONetEventDungeonsResult_need_count_set(H a, bool b) { S(a, "need_count", b); }
  public static int RONetEventDungeonsResult_pass_time_get(H a) { return G<int>(a, "pass_time"); }
  public static void RONetEventDungeonsResult_pass_time_set(H a, int b) { S(a, "pass_time", b); }
  public static int RONetEventDungeonsResult_result_status_get(H a) { return G<int>(a, "result_status"); }
  public static void RONetEventDungeonsResult_result_status_set(H a, int b) { S(a, "result_status", b); }
  public static P RONetEventDungeonsResult_role_awards_get(H a) { return GV(a, "role_awards", "SWIGTYPE_p_std__mapT_unsigned_long_long_std__vectorT_int_t_std__lessT_unsigned_long_long_t_t"); }
  public static void RONetEventDungeonsResult_role_awards_set(H a, H b) { SV(a, "role_awards", b); }
  public static int RONetEventDungeonsResult_tower_fight_time_get(H a) { return G<int>(a, "tower_fight_time"); }
  public static void RONetEventDungeonsResult_tower_fight_time_set(H a, int b) { S(a, "tower_fight_time", b); }
  public static int RONetEventDungeonsResult_unique_scene_id_get(H a) { return G<int>(a, "unique_scene_id"); }
  public static void RONetEventDungeonsResult_unique_scene_id_set(H a, int b) { S(a, "unique_scene_id", b); }
  public static P RONetEventDungeonsUpdate_SWIGUpcast(P a) { return a; }
  public static bool RONetEventDungeonsUpdate_is_lose_extra_time_change_get(H a) { return G<bool>(a, "is_lose_extra_time_change"); }
  public static void RONetEventDungeonsUpdate_is_lose_extra_time_change_set(H a, bool b) { S(a, "is_lose_extra_time_change", b); }
  public static int RONetEventDungeonsUpdate_lose_extra_time_get(H a) { return G<int>(a, "lose_extra_time"); }
  public static void RONetEventDungeonsUpdate_lose_extra_time_set(H a, int b) { S(a, "lose_extra_time", b); }
  public static int RONetEventDungeonsUpdate_unique_scene_id_get(H a) { return G<int>(a, "unique_scene_id"); }
  public static void RONetEventDungeonsUpdate_unique_scene_id_set(H a, int b) { S(a, "unique_scene_id", b); }
  public static P RONetEventEnterHatred_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventEnterHatred_entity_id__get(H a) { return G<ulong>(a, "entity_id_"); }
  public static void RONetEventEnterHatred_entity_id__set(H a, ulong b) { S(a, "entity_id_", b); }
  public static P RONetEventEnterLastScene_SWIGUpcast(P a) { return a; }
  public static P RONetEventEnterWall_SWIGUpcast(P a) { return a; }
  public static P RONetEventEnterWall_speed__get(H a) { return GV(a, "speed_", "Vector3"); }
  public static void RONetEventEnterWall_speed__set(H a, H b) { SV(a, "speed_", b); }
  public static ulong RONetEventEnterWall_wall_uuid__get(H a) { return G<ulong>(a, "wall_uuid_"); }
  public static void RONetEventEnterWall_wall_uuid__set(H a, ulong b) { S(a, "wall_uuid_", b); }
  public static P RONetEventEsCortNpcSuccess_SWIGUpcast(P a) { return a; }
  public static P RONetEventEsCortNpcSuccess_escort_roles_get(H a) { return GV(a, "escort_roles", "SWIGTYPE_p_std__setT_unsigned_long_long_t"); }
  public static void RONetEventEsCortNpcSuccess_escort_roles_set(H a, H b) { SV(a, "escort_roles", b); }
  public static int RONetEventEsCortNpcSuccess_npc_id_get(H a) { return G<int>(a, "npc_id"); }
  public static void RONetEventEsCortNpcSuccess_npc_id_set(H a, int b) { S(a, "npc_id", b); }
  public static P RONetEventExplosionHead_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventExplosionHead_role_uid_get(H a) { return G<ulong>(a, "role_uid"); }
  public static void RONetEventExplosionHead_role_uid_set(H a, ulong b) { S(a, "role_uid", b); }
  public static P RONetEventFastTeleport_SWIGUpcast(P a) { return a; }
  public static bool RONetEventFastTeleport_on_teleport_get(H a) { return G<bool>(a, "on_teleport"); }
  public static void RONetEventFastTeleport_on_teleport_set(H a, bool b) { S(a, "on_teleport", b); }
  public static P RONetEventFinishElite_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventFinishElite_first_attacker_uid_get(H a) { return G<ulong>(a, "first_attacker_uid"); }
  public static void RONetEventFinishElite_first_attacker_uid_set(H a, ulong b) { S(a, "first_attacker_uid", b); }
  public static uint RONetEventFinishElite_monster_id_get(H a) { return G<uint>(a, "monster_id"); }
  public static void RONetEventFinishElite_monster_id_set(H a, uint b) { S(a, "monster_id", b); }
  public static P RONetEventFinishElite_monster_pos_get(H a) { return GV(a, "monster_pos", "Vector3"); }
  public static void RONetEventFinishElite_monster_pos_set(H a, H b) { SV(a, "monster_pos", b); }
  public static uint RONetEventFinishElite_scene_uid_get(H a) { return G<uint>(a, "scene_uid"); }
  public static void RONetEventFinishElite_scene_uid_set(H a, uint b) { S(a, "scene_uid", b); }
  public static P RONetEventFinishMVP_SWIGUpcast(P a) { return a; }
  public static int RONetEventFinishMVP_entity_id_get(H a) { return G<int>(a, "entity_id"); }
  public static void RONetEventFinishMVP_entity_id_set(H a, int b) { S(a, "entity_id", b); }
  public static int RONetEventFinishMVP_event_id_get(H a) { return G<int>(a, "event_id"); }
  public static void RONetEventFinishMVP_event_id_set(H a, int b) { S(a, "event_id", b); }
  public static ulong RONetEventFinishMVP_event_instance_id_get(H a) { return G<ulong>(a, "event_instance_id"); }
  public static void RONetEventFinishMVP_event_instance_id_set(H a, ulong b) { S(a, "event_instance_id", b); }
  public static P RONetEventFinishMVP_final_kill_time_get(H a) { return GV(a, "final_kill_time", "SWIGTYPE_p_time_t"); }
  public static void RONetEventFinishMVP_final_kill_time_set(H a, H b) { SV(a, "final_kill_time", b); }
  public static ulong RONetEventFinishMVP_final_killer_id_get(H a) { return G<ulong>(a, "final_killer_id"); }
  public static void RONetEventFinishMVP_final_killer_id_set(H a, ulong b) { S(a, "final_killer_id", b); }
  public static string RONetEventFinishMVP_final_killer_name_get(H a) { return G<string>(a, "final_killer_name"); }
  public static void RONetEventFinishMVP_final_killer_name_set(H a, string b) { S(a, "final_killer_name", b); }
  public static ulong RONetEventFinishMVP_first_attack_id_get(H a) { return G<ulong>(a, "first_attack_id"); }
  public static void RONetEventFinishMVP_first_attack_id_set(H a, ulong b) { S(a, "first_attack_id", b); }
  public static string RONetEventFinishMVP_first_attack_name_get(H a) { return G<string>(a, "first_attack_name"); }
  public static void RONetEventFinishMVP_first_attack_name_set(H a, string b) { S(a, "first_attack_name", b); }
  public static ulong RONetEventFinishMVP_max_cure_id_get(H a) { return G<ulong>(a, "max_cure_id"); }
  public static void RONetEventFinishMVP_max_cure_id_set(H a, ulong b) { S(a, "max_cure_id", b); }
  public static string RONetEventFinishMVP_max_cure_name_get(H a) { return G<string>(a, "max_cure_name"); }
  public static void RONetEventFinishMVP_max_cure_name_set(H a, string b) { S(a, "max_cure_name", b); }
  public static ulong RONetEventFinishMVP_max_dps_id_get(H a) { return G<ulong>(a, "max_dps_id"); }
  public static void RONetEventFinishMVP_max_dps_id_set(H a, ulong b) { S(a, "max_dps_id", b); }
  public static string RONetEventFinishMVP_max_dps_name_get(H a) { return G<string>(a, "max_dps_name"); }
  public static void RONetEventFinishMVP_max_dps_name_set(H a, string b) { S(a, "max_dps_name", b); }
  public static ulong RONetEventFinishMVP_max_injury_id_get(H a) { return G<ulong>(a, "max_injury_id"); }
  public static void RONetEventFinishMVP_max_injury_id_set(H a, ulong b) { S(a, "max_injury_id", b); }
  public static string RONetEventFinishMVP_max_injury_name_get(H a) { return G<string>(a, "max_injury_name"); }
  public static void RONetEventFinishMVP_max_injury_name_set(H a, string b) { S(a, "max_injury_name", b); }
  public static int RONetEventFinishMVP_mvp_id_get(H a) { return G<int>(a, "mvp_id"); }
  public static void RONetEventFinishMVP_mvp_id_set(H a, int b) { S(a, "mvp_id", b); }
  public static P RONetEventFinishMVP_rank_list_get(H a) { return GV(a, "rank_list", "SWIGTYPE_p_std__vectorT_ROGameLibs__MVPRankInfo_p_t"); }
  public static void RONetEventFinishMVP_rank_list_set(H a, H b) { SV(a, "rank_list", b); }
  public static int RONetEventFinishMVP_role_dead_count_get(H a) { return G<int>(a, "role_dead_count"); }
  public static void RONetEventFinishMVP_role_dead_count_set(H a, int b) { S(a, "role_dead_count", b); }
  public static uint RONetEventFinishMVP_scene_line_get(H a) { return G<uint>(a, "scene_line"); }
  public static void RONetEventFinishMVP_scene_line_set(H a, uint b) { S(a, "scene_line", b); }
  public static uint RONetEventFinishMVP_scene_uuid_get(H a) { return G<uint>(a, "scene_uuid"); }
  public static void RONetEventFinishMVP_scene_uuid_set(H a, uint b) { S(a, "scene_uuid", b); }
  public static P RONetEventFinishMini_SWIGUpcast(P a) { return a; }
  public static P RONetEventFinishMini_expired_attacker_ids_get(H a) { return GV(a, "expired_attacker_ids", "SWIGTYPE_p_std__setT_unsigned_long_long_t"); }
  public static void RONetEventFinishMini_expired_attacker_ids_set(H a, H b) { SV(a, "expired_attacker_ids", b); }
  public static ulong RONetEventFinishMini_final_attacker_uid_get(H a) { return G<ulong>(a, "final_attacker_uid"); }
  public static void RONetEventFinishMini_final_attacker_uid_set(H a, ulong b) { S(a, "final_attacker_uid", b); }
  public static ulong RONetEventFinishMini_first_attacker_uid_get(H a) { return G<ulong>(a, "first_attacker_uid"); }
  public static void RONetEventFinishMini_first_attacker_uid_set(H a, ulong b) { S(a, "first_attacker_uid", b); }
  public static uint RONetEventFinishMini_monster_id_get(H a) { return G<uint>(a, "monster_id"); }
  public static void RONetEventFinishMini_monster_id_set(H a, uint b) { S(a, "monster_id", b); }
  public static P RONetEventFinishMini_monster_pos_get(H a) { return GV(a, "monster_pos", "Vector3"); }
  public static void RONetEventFinishMini_monster_pos_set(H a, H b) { SV(a, "monster_pos", b); }
  public static uint RONetEventFinishMini_scene_uid_get(H a) { return G<uint>(a, "scene_uid"); }
  public static void RONetEventFinishMini_scene_uid_set(H a, uint b) { S(a, "scene_uid", b); }
  public static P RONetEventFinishOrder_SWIGUpcast(P a) { return a; }
  public static int RONetEventFinishOrder_dungeon_type_get(H a) { return G<int>(a, "dungeon_type"); }
  public static void RONetEventFinishOrder_dungeon_type_set(H a, int b) { S(a, "dungeon_type", b); }
  public static ulong RONetEventFinishOrder_order_uid_get(H a) { return G<ulong>(a, "order_uid"); }
  public static void RONetEventFinishOrder_order_uid_set(H a, ulong b) { S(a, "order_uid", b); }
  public static int RONetEventFinishOrder_score_get(H a) { return G<int>(a, "score"); }
  public static void RONetEventFinishOrder_score_set(H a, int b) { S(a, "score", b); }
  public static uint RONetEventFinishOrder_unique_scene_id_get(H a) { return G<uint>(a, "unique_scene_id"); }
  public static void RONetEventFinishOrder_unique_scene_id_set(H a, uint b) { S(a, "unique_scene_id", b); }
  public static P RONetEventFishingAward_SWIGUpcast(P a) { return a; }
  public static P RONetEventFishingAward_collect_time__get(H a) { return GV(a, "collect_time_", "SWIGTYPE_p_time_t"); }
  public static void RONetEventFishingAward_collect_time__set(H a, H b) { SV(a, "collect_time_", b); }
  public static P RONetEventFishingAward_collect_type__get(H a) { return G<P>(a, "collect_type_"); }
  public static void RONetEventFishingAward_collect_type__set(H a, H b) { S(a, "collect_type_", b.Handle); }
  public static int RONetEventFishingAward_collection_id__get(H a) { return G<int>(a, "collection_id_"); }
  public static void RONetEventFishingAward_collection_id__set(H a, int b) { S(a, "collection_id_", b); }
  public static bool RONetEventFishingAward_is_need_delete__get(H a) { return G<bool>(a, "is_need_delete_"); }
  public static void RONetEventFishingAward_is_need_delete__set(H a, bool b) { S(a, "is_need_delete_", b); }
  public static bool RONetEventFishingAward_power_consume__get(H a) { return G<bool>(a, "power_consume_"); }
  public static void RONetEventFishingAward_power_consume__set(H a, bool b) { S(a, "power_consume_", b); }
  public static int RONetEventFishingAward_power_count_get(H a) { return G<int>(a, "power_count"); }
  public static void RONetEventFishingAward_power_count_set(H a, int b) { S(a, "power_count", b); }
  public static int RONetEventFishingAward_power_item_get(H a) { return G<int>(a, "power_item"); }
  public static void RONetEventFishingAward_power_item_set(H a, int b) { S(a, "power_item", b); }
  public static P RONetEventFishpondWaterArgs_SWIGUpcast(P a) { return a; }
  public static P RONetEventFishpondWaterArgs_water_center__get(H a) { return GV(a, "water_center_", "Vector3"); }
  public static void RONetEventFishpondWaterArgs_water_center__set(H a, H b) { SV(a, "water_center_", b); }
  public static float RONetEventFishpondWaterArgs_water_radius__get(H a) { return G<float>(a, "water_radius_"); }
  public static void RONetEventFishpondWaterArgs_water_radius__set(H a, float b) { S(a, "water_radius_", b); }
  public static P RONetEventFollowOutRange_SWIGUpcast(P a) { return a; }
  public static int RONetEventFollowOutRange_out_or_in_get(H a) { return G<int>(a, "out_or_in"); }
  public static void RONetEventFollowOutRange_out_or_in_set(H a, int b) { S(a, "out_or_in", b); }
  public static P RONetEventFreshmanDungeonOver_SWIGUpcast(P a) { return a; }
  public static P RONetEventGuardianAppear_SWIGUpcast(P a) { return a; }
  public static int RONetEventGuardianAppear_fight_group_get(H a) { return G<int>(a, "fight_group"); }
  public static void RONetEventGuardianAppear_fight_group_set(H a, int b) { S(a, "fight_group", b); }
  public static P RONetEventGuide_SWIGUpcast(P a) { return a; }
  public static bool RONetEventGuide_disable__get(H a) { return G<bool>(a, "disable_"); }
  public static void RONetEventGuide_disable__set(H a, bool b) { S(a, "disable_", b); }
  public static P RONetEventGuide_position__get(H a) { return GV(a, "position_", "Vector3"); }
  public static void RONetEventGuide_position__set(H a, H b) { SV(a, "position_", b); }
  public static int RONetEventGuide_scene_id_get(H a) { return G<int>(a, "scene_id"); }
  public static void RONetEventGuide_scene_id_set(H a, int b) { S(a, "scene_id", b); }
  public static P RONetEventGuildDinnerCreamMeleeMemberCountChange_SWIGUpcast(P a) { return a; }
  public static int RONetEventGuildDinnerCreamMeleeMemberCountChange_alive_count_get(H a) { return G<int>(a, "alive_count"); }
  public static void RONetEventGuildDinnerCreamMeleeMemberCountChange_alive_count_set(H a, int b) { S(a, "alive_count", b); }
  public static int RONetEventGuildDinnerCreamMeleeMemberCountChange_scene_id_get(H a) { return G<int>(a, "scene_id"); }
  public static void RONetEventGuildDinnerCreamMeleeMemberCountChange_scene_id_set(H a, int b) { S(a, "scene_id", b); }
  public static P RONetEventGuildDinnerCreamMeleeResult_SWIGUpcast(P a) { return a; }
  public static int RONetEventGuildDinnerCreamMeleeResult_scene_id_get(H a) { return G<int>(a, "scene_id"); }
  public static void RONetEventGuildDinnerCreamMeleeResult_scene_id_set(H a, int b) { S(a, "scene_id", b); }
  public static int RONetEventGuildDinnerCreamMeleeResult_start_time_get(H a) { return G<int>(a, "start_time"); }
  public static void RONetEventGuildDinnerCreamMeleeResult_start_time_set(H a, int b) { S(a, "start_time", b); }
  public static P RONetEventGuildDinnerNoticeRandomEvent_SWIGUpcast(P a) { return a; }
  public static uint RONetEventGuildDinnerNoticeRandomEvent_scene_uid_get(H a) { return G<uint>(a, "scene_uid"); }
  public static void RONetEventGuildDinnerNoticeRandomEvent_scene_uid_set(H a, uint b) { S(a, "scene_uid", b); }
  public static long RONetEventGuildDinnerNoticeRandomEvent_start_time_get(H a) { return G<long>(a, "start_time"); }
  public static void RONetEventGuildDinnerNoticeRandomEvent_start_time_set(H a, long b) { S(a, "start_time", b); }
  public static P RONetEventGuildDinnerSceneEvent_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventGuildDinnerSceneEvent_role_id_get(H a) { return G<ulong>(a, "role_id"); }
  public static void RONetEventGuildDinnerSceneEvent_role_id_set(H a, ulong b) { S(a, "role_id", b); }
  public static uint RONetEventGuildDinnerSceneEvent_scene_uid_get(H a) { return G<uint>(a, "scene_uid"); }
  public static void RONetEventGuildDinnerSceneEvent_scene_uid_set(H a, uint b) { S(a, "scene_uid", b); }
  public static P RONetEventGuildDinnerToCertainPersonEvent_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventGuildDinnerToCertainPersonEvent_receiver_id_get(H a) { return G<ulong>(a, "receiver_id"); }
  public static void RONetEventGuildDinnerToCertainPersonEvent_receiver_id_set(H a, ulong b) { S(a, "receiver_id", b); }
  public static ulong RONetEventGuildDinnerToCertainPersonEvent_role_id_get(H a) { return G<ulong>(a, "role_id"); }
  public static void RONetEventGuildDinnerToCertainPersonEvent_role_id_set(H a, ulong b) { S(a, "role_id", b); }
  public static uint RONetEventGuildDinnerToCertainPersonEvent_scene_uid_get(H a) { return G<uint>(a, "scene_uid"); }
  public static void RONetEventGuildDinnerToCertainPersonEvent_scene_uid_set(H a, uint b) { S(a, "scene_uid", b); }
  public static P RONetEventGuildSceneCreamMeleeStart_SWIGUpcast(P a) { return a; }
  public static uint RONetEventGuildSceneCreamMeleeStart_scene_id_get(H a) { return G<uint>(a, "scene_id"); }
  public static void RONetEventGuildSceneCreamMeleeStart_scene_id_set(H a, uint b) { S(a, "scene_id", b); }
  public static P RONetEventGuildSceneReward_SWIGUpcast(P a) { return a; }
  public static int RONetEventGuildSceneReward_reward_id_get(H a) { return G<int>(a, "reward_id"); }
  public static void RONetEventGuildSceneReward_reward_id_set(H a, int b) { S(a, "reward_id", b); }
  public static ulong RONetEventGuildSceneReward_role_id_get(H a) { return G<ulong>(a, "role_id"); }
  public static void RONetEventGuildSceneReward_role_id_set(H a, ulong b) { S(a, "role_id", b); }
  public static P RONetEventHealthyTimeChange_SWIGUpcast(P a) { return a; }
  public static long RONetEventHealthyTimeChange_extra_fight_time_get(H a) { return G<long>(a, "extra_fight_time"); }
  public static void RONetEventHealthyTimeChange_extra_fight_time_set(H a, long b) { S(a, "extra_fight_time", b); }
  public static int RONetEventHealthyTimeChange_type_get(H a) { return G<int>(a, "type"); }
  public static void RONetEventHealthyTimeChange_type_set(H a, int b) { S(a, "type", b); }
  public static P RONetEventHymnTrialPraiseCaptain_SWIGUpcast(P a) { return a; }
  public static string RONetEventHymnTrialPraiseCaptain_name__get(H a) { return G<string>(a, "name_"); }
  public static void RONetEventHymnTrialPraiseCaptain_name__set(H a, string b) { S(a, "name_", b); }
  public static ulong RONetEventHymnTrialPraiseCaptain_uuid__get(H a) { return G<ulong>(a, "uuid_"); }
  public static void RONetEventHymnTrialPraiseCaptain_uuid__set(H a, ulong b) { S(a, "uuid_", b); }
  public static P RONetEventHymnTrialRouletteEnd_SWIGUpcast(P a) { return a; }
  public static P RONetEventHymnTrialRouletteEnd_monster_id__get(H a) { return GV(a, "monster_id_", "IntVector"); }
  public static void RONetEventHymnTrialRouletteEnd_monster_id__set(H a, H b) { SV(a, "monster_id_", b); }
  public static P RONetEventHymnTrialStart_SWIGUpcast(P a) { return a; }
  public static int RONetEventHymnTrialStart_cur_round__get(H a) { return G<int>(a, "cur_round_"); }
  public static void RONetEventHymnTrialStart_cur_round__set(H a, int b) { S(a, "cur_round_", b); }
  public static int RONetEventHymnTrialStart_inner_event_id__get(H a) { return G<int>(a, "inner_event_id_"); }
  public static void RONetEventHymnTrialStart_inner_event_id__set(H a, int b) { S(a, "inner_event_id_", b); }
  public static int RONetEventHymnTrialStart_monster_num__get(H a) { return G<int>(a, "monster_num_"); }
  public static void RONetEventHymnTrialStart_monster_num__set(H a, int b) { S(a, "monster_num_", b); }
  public static int RONetEventHymnTrialStart_outer_event_id__get(H a) { return G<int>(a, "outer_event_id_"); }
  public static void RONetEventHymnTrialStart_outer_event_id__set(H a, int b) { S(a, "outer_event_id_", b); }
  public static ulong RONetEventHymnTrialStart_role_uuid__get(H a) { return G<ulong>(a, "role_uuid_"); }
  public static void RONetEventHymnTrialStart_role_uuid__set(H a, ulong b) { S(a, "role_uuid_", b); }
  public static P RONetEventJumpWord_SWIGUpcast(P a) { return a; }
  public static P RONetEventJumpWord_attack_type_source__get(H a) { return G<P>(a, "attack_type_source_"); }
  public static void RONetEventJumpWord_attack_type_source__set(H a, H b) { S(a, "attack_type_source_", b.Handle); }
  public static int RONetEventJumpWord_count__get(H a) { return G<int>(a, "count_"); }
  public static void RONetEventJumpWord_count__set(H a, int b) { S(a, "count_", b); }
  public static ulong RONetEventJumpWord_entity__get(H a) { return G<ulong>(a, "entity_"); }
  public static void RONetEventJumpWord_entity__set(H a, ulong b) { S(a, "entity_", b); }
  public static int RONetEventJumpWord_type__get(H a) { return G<int>(a, "type_"); }
  public static void RONetEventJumpWord_type__set(H a, int b) { S(a, "type_", b); }
  public static P RONetEventLeaveWall_SWIGUpcast(P a) { return a; }
  public static P RONetEventLeaveWall_destination__get(H a) { return GV(a, "destination_", "Vector3"); }
  public static void RONetEventLeaveWall_destination__set(H a, H b) { SV(a, "destination_", b); }
  public static ulong RONetEventLeaveWall_entity_uuid__get(H a) { return G<ulong>(a, "entity_uuid_"); }
  public static void RONetEventLeaveWall_entity_uuid__set(H a, ulong b) { S(a, "entity_uuid_", b); }
  public static uint RONetEventLeaveWall_type__get(H a) { return G<uint>(a, "type_"); }
  public static void RONetEventLeaveWall_type__set(H a, uint b) { S(a, "type_", b); }
  public static ulong RONetEventLeaveWall_wall_uuid__get(H a) { return G<ulong>(a, "wall_uuid_"); }
  public static void RONetEventLeaveWall_wall_uuid__set(H a, ulong b) { S(a, "wall_uuid_", b); }
  public static P RONetEventLifeUpperEnd_SWIGUpcast(P a) { return a; }
  public static int RONetEventLifeUpperEnd_collect_id__get(H a) { return G<int>(a, "collect_id_"); }
  public static void RONetEventLifeUpperEnd_collect_id__set(H a, int b) { S(a, "collect_id_", b); }
  public static P RONetEventLifeUpperEnd_collect_type__get(H a) { return G<P>(a, "collect_type_"); }
  public static void RONetEventLifeUpperEnd_collect_type__set(H a, H b) { S(a, "collect_type_", b.Handle); }
  public static P RONetEventMazeEndRoomSync_SWIGUpcast(P a) { return a; }
  public static int RONetEventMazeEndRoomSync_pre_boss_room__get(H a) { return G<int>(a, "pre_boss_room_"); }
  public static void RONetEventMazeEndRoomSync_pre_boss_room__set(H a, int b) { S(a, "pre_boss_room_", b); }
  public static P RONetEventMazeEndRoomSync_roles_get(H a) { return GV(a, "roles", "ULongVector"); }
  public static void RONetEventMazeEndRoomSync_roles_set(H a, H b) { SV(a, "roles", b); }
  public static uint RONetEventMazeEndRoomSync_scene_unique_id_get(H a) { return G<uint>(a, "scene_unique_id"); }
  public static void RONetEventMazeEndRoomSync_scene_unique_id_set(H a, uint b) { S(a, "scene_unique_id", b); }
  public static P RONetEventMazeIncreaseRoomSync_SWIGUpcast(P a) { return a; }
  public static P RONetEventMazeIncreaseRoomSync_increase_path_get(H a) { return GV(a, "increase_path", "SWIGTYPE_p_std__setT_int_t"); }
  public static void RONetEventMazeIncreaseRoomSync_increase_path_set(H a, H b) { SV(a, "increase_path", b); }
  public static P RONetEventMazeIncreaseRoomSync_roles_get(H a) { return GV(a, "roles", "ULongVector"); }
  public static void RONetEventMazeIncreaseRoomSync_roles_set(H a, H b) { SV(a, "roles", b); }
  public static uint RONetEventMazeIncreaseRoomSync_scene_unique_id_get(H a) { return G<uint>(a, "scene_unique_id"); }
  public static void RONetEventMazeIncreaseRoomSync_scene_unique_id_set(H a, uint b) { S(a, "scene_unique_id", b); }
  public static P RONetEventMazeLightSync_SWIGUpcast(P a) { return a; }
  public static int RONetEventMazeLightSync_hour__get(H a) { return G<int>(a, "hour_"); }
  public static void RONetEventMazeLightSync_hour__set(H a, int b) { S(a, "hour_", b); }
  public static int RONetEventMazeLightSync_weather__get(H a) { return G<int>(a, "weather_"); }
  public static void RONetEventMazeLightSync_weather__set(H a, int b) { S(a, "weather_", b); }
  public static P RONetEventMazeStartOrEndSync_SWIGUpcast(P a) { return a; }
  public static P RONetEventMazeStartOrEndSync_roles_get(H a) { return GV(a, "roles", "ULongVector"); }
  public static void RONetEventMazeStartOrEndSync_roles_set(H a, H b) { SV(a, "roles", b); }
  public static P RONetEventMazeStartOrEndSync_room_type_get(H a) { return G<P>(a, "room_type"); }
  public static void RONetEventMazeStartOrEndSync_room_type_set(H a, H b) { S(a, "room_type", b.Handle); }
  public static uint RONetEventMazeStartOrEndSync_scene_unique_id_get(H a) { return G<uint>(a, "scene_unique_id"); }
  public static void RONetEventMazeStartOrEndSync_scene_unique_id_set(H a, uint b) { S(a, "scene_unique_id", b); }
  public static bool RONetEventMazeStartOrEndSync_start_or_end_get(H a) { return G<bool>(a, "start_or_end"); }
  public static void RONetEventMazeStartOrEndSync_start_or_end_set(H a, bool b) { S(a, "start_or_end", b); }
  public static ulong RONetEventMazeStartOrEndSync_start_time_get(H a) { return G<ulong>(a, "start_time"); }
  public static void RONetEventMazeStartOrEndSync_start_time_set(H a, ulong b) { S(a, "start_time", b); }
  public static P RONetEventMazeSync_SWIGUpcast(P a) { return a; }
  public static bool RONetEventMazeSync_is_gm_get(H a) { return G<bool>(a, "is_gm"); }
  public static void RONetEventMazeSync_is_gm_set(H a, bool b) { S(a, "is_gm", b); }
  public static P RONetEventMazeSync_preview_path_get(H a) { return GV(a, "preview_path", "SWIGTYPE_p_std__setT_int_t"); }
  public static void RONetEventMazeSync_preview_path_set(H a, H b) { SV(a, "preview_path", b); }
  public static P RONetEventMazeSync_roles_get(H a) { return GV(a, "roles", "ULongVector"); }
  public static void RONetEventMazeSync_roles_set(H a, H b) { SV(a, "roles", b); }
  public static uint RONetEventMazeSync_scene_unique_id_get(H a) { return G<uint>(a, "scene_unique_id"); }
  public static void RONetEventMazeSync_scene_unique_id_set(H a, uint b) { S(a, "scene_unique_id", b); }
  public static P RONetEventMazeSync_through_path_get(H a) { return GV(a, "through_path", "SWIGTYPE_p_std__setT_int_t"); }
  public static void RONetEventMazeSync_through_path_set(H a, H b) { SV(a, "through_path", b); }
  public static P RONetEventMercenaryDead_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventMercenaryDead_hoster_uuid_get(H a) { return G<ulong>(a, "hoster_uuid"); }
  public static void RONetEventMercenaryDead_hoster_uuid_set(H a, ulong b) { S(a, "hoster_uuid", b); }
  public static int RONetEventMercenaryDead_mercenary_id_get(H a) { return G<int>(a, "mercenary_id"); }
  public static void RONetEventMercenaryDead_mercenary_id_set(H a, int b) { S(a, "mercenary_id", b); }
  public static bool RONetEventMonsterBattleStatistics_IsObjectType(H a, uint b) { return default(bool); }
  public static P RONetEventMonsterBattleStatistics_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventMonsterBattleStatistics_bless_owner_uid__get(H a) { return G<ulong>(a, "bless_owner_uid_"); }
  public static void RONetEventMonsterBattleStatistics_bless_owner_uid__set(H a, ulong b) { S(a, "bless_owner_uid_", b); }
  public static ulong RONetEventMonsterBattleStatistics_cur_unique_scene_id__get(H a) { return G<ulong>(a, "cur_unique_scene_id_"); }
  public static void RONetEventMonsterBattleStatistics_cur_unique_scene_id__set(H a, ulong b) { S(a, "cur_unique_scene_id_", b); }
  public static ulong RONetEventMonsterBattleStatistics_first_attack__get(H a) { return G<ulong>(a, "first_attack_"); }
  public static void RONetEventMonsterBattleStatistics_first_attack__set(H a, ulong b) { S(a, "first_attack_", b); }
  public static P RONetEventMonsterBattleStatistics_info__get(H a) { return G<P>(a, "info_"); }
  public static void RONetEventMonsterBattleStatistics_info__set(H a, H b) { S(a, "info_", b.Handle); }
  public static ulong RONetEventMonsterBattleStatistics_last_attack__get(H a) { return G<ulong>(a, "last_attack_"); }
  public static void RONetEventMonsterBattleStatistics_last_attack__set(H a, ulong b) { S(a, "last_attack_", b); }
  public static uint RONetEventMonsterBattleStatistics_monster_id__get(H a) { return G<uint>(a, "monster_id_"); }
  public static void RONetEventMonsterBattleStatistics_monster_id__set(H a, uint b) { S(a, "monster_id_", b); }
  public static P RONetEventMonsterBattleStatistics_monster_pos__get(H a) { return GV(a, "monster_pos_", "Vector3"); }
  public static void RONetEventMonsterBattleStatistics_monster_pos__set(H a, H b) { SV(a, "monster_pos_", b); }
  public static P RONetEventMonsterBattleStatistics_monster_unit_info__get(H a) { return G<P>(a, "monster_unit_info_"); }
  public static void RONetEventMonsterBattleStatistics_monster_unit_info__set(H a, H b) { S(a, "monster_unit_info_", b.Handle); }
  public static int RONetEventMonsterBattleStatistics_type__get(H a) { return G<int>(a, "type_"); }
  public static void RONetEventMonsterBattleStatistics_type__set(H a, int b) { S(a, "type_", b); }
  public static P RONetEventMonsterOutward_SWIGUpcast(P a) { return a; }
  public static int RONetEventMonsterOutward_orn_back__get(H a) { return G<int>(a, "orn_back_"); }
  public static void RONetEventMonsterOutward_orn_back__set(H a, int b) { S(a, "orn_back_", b); }
  public static int RONetEventMonsterOutward_orn_face__get(H a) { return G<int>(a, "orn_face_"); }
  public static void RONetEventMonsterOutward_orn_face__set(H a, int b) { S(a, "orn_face_", b); }
  public static int RONetEventMonsterOutward_orn_head__get(H a) { return G<int>(a, "orn_head_"); }
  public static void RONetEventMonsterOutward_orn_head__set(H a, int b) { S(a, "orn_head_", b); }
  public static int RONetEventMonsterOutward_orn_mouth__get(H a) { return G<int>(a, "orn_mouth_"); }
  public static void RONetEventMonsterOutward_orn_mouth__set(H a, int b) { S(a, "orn_mouth_", b); }
  public static int RONetEventMonsterOutward_orn_tail__get(H a) { return G<int>(a, "orn_tail_"); }
  public static void RONetEventMonsterOutward_orn_tail__set(H a, int b) { S(a, "orn_tail_", b); }
  public static P RONetEventNotifyRoleLeaveState_SWIGUpcast(P a) { return a; }
  public static P RONetEventNotifyRoleLeaveState_state_type_get(H a) { return G<P>(a, "state_type"); }
  public static void RONetEventNotifyRoleLeaveState_state_type_set(H a, H b) { S(a, "state_type", b.Handle); }
  public static P RONetEventNpcDie_SWIGUpcast(P a) { return a; }
  public static P RONetEventNpcDie_escort_roles_get(H a) { return GV(a, "escort_roles", "SWIGTYPE_p_std__setT_unsigned_long_long_t"); }
  public static void RONetEventNpcDie_escort_roles_set(H a, H b) { SV(a, "escort_roles", b); }
  public static int RONetEventNpcDie_npc_id_get(H a) { return G<int>(a, "npc_id"); }
  public static void RONetEventNpcDie_npc_id_set(H a, int b) { S(a, "npc_id", b); }
  public static P RONetEventPVPBroadcast_SWIGUpcast(P a) { return a; }
  public static int RONetEventPVPBroadcast_enemy_annouce_id__get(H a) { return G<int>(a, "enemy_annouce_id_"); }
  public static void RONetEventPVPBroadcast_enemy_annouce_id__set(H a, int b) { S(a, "enemy_annouce_id_", b); }
  public static ulong RONetEventPVPBroadcast_firer_uuid__get(H a) { return G<ulong>(a, "firer_uuid_"); }
  public static void RONetEventPVPBroadcast_firer_uuid__set(H a, ulong b) { S(a, "firer_uuid_", b); }
  public static P RONetEventPVPBroadcast_message__get(H a) { return GV(a, "message_", "StringVector"); }
  public static void RONetEventPVPBroadcast_message__set(H a, H b) { SV(a, "message_", b); }
  public static int RONetEventPVPBroadcast_teammate_annouce_id__get(H a) { return G<int>(a, "teammate_annouce_id_"); }
  public static void RONetEventPVPBroadcast_teammate_annouce_id__set(H a, int b) { S(a, "teammate_annouce_id_", b); }
  public static P RONetEventPickUpBuff_SWIGUpcast(P a) { return a; }
  public static int RONetEventPickUpBuff_buff_id_get(H a) { return G<int>(a, "buff_id"); }
  public static void RONetEventPickUpBuff_buff_id_set(H a, int b) { S(a, "buff_id", b); }
  public static ulong RONetEventPickUpBuff_buff_uuid_get(H a) { return G<ulong>(a, "buff_uuid"); }
  public static void RONetEventPickUpBuff_buff_uuid_set(H a, ulong b) { S(a, "buff_uuid", b); }
  public static P RONetEventPickUpItem_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventPickUpItem_item_uuid_get(H a) { return G<ulong>(a, "item_uuid"); }
  public static void RONetEventPickUpItem_item_uuid_set(H a, ulong b) { S(a, "item_uuid", b); }
  public static P RONetEventPlayAnimWithoutChangeState_SWIGUpcast(P a) { return a; }
  public static int RONetEventPlayAnimWithoutChangeState_action_id__get(H a) { return G<int>(a, "action_id_"); }
  public static void RONetEventPlayAnimWithoutChangeState_action_id__set(H a, int b) { S(a, "action_id_", b); }
  public static bool RONetEventPlayAnimWithoutChangeState_can_not_interrupt__get(H a) { return G<bool>(a, "can_not_interrupt_"); }
  public static void RONetEventPlayAnimWithoutChangeState_can_not_interrupt__set(H a, bool b) { S(a, "can_not_interrupt_", b); }
  public static P RONetEventPlayFx_SWIGUpcast(P a) { return a; }
  public static float RONetEventPlayFx_face_get(H a) { return G<float>(a, "face"); }
  public static void RONetEventPlayFx_face_set(H a, float b) { S(a, "face", b); }
  public static int RONetEventPlayFx_fx_id_get(H a) { return G<int>(a, "fx_id"); }
  public static void RONetEventPlayFx_fx_id_set(H a, int b) { S(a, "fx_id", b); }
  public static P RONetEventPlayFx_pos_get(H a) { return GV(a, "pos", "Vector3"); }
  public static void RONetEventPlayFx_pos_set(H a, H b) { SV(a, "pos", b); }
  public static float RONetEventPlayFx_time_get(H a) { return G<float>(a, "time"); }
  public static void RONetEventPlayFx_time_set(H a, float b) { S(a, "time", b); }
  public static P RONetEventPlayerDead_SWIGUpcast(P a) { return a; }
  public static int RONetEventPlayerDead_killer_level_get(H a) { return G<int>(a, "killer_level"); }
  public static void RONetEventPlayerDead_killer_level_set(H a, int b) { S(a, "killer_level", b); }
  public static ulong RONetEventPlayerDead_killer_owner_uuid_get(H a) { return G<ulong>(a, "killer_owner_uuid"); }
  public static void RONetEventPlayerDead_killer_owner_uuid_set(H a, ulong b) { S(a, "killer_owner_uuid", b); }
  public static int RONetEventPlayerDead_killer_table_id_get(H a) { return G<int>(a, "killer_table_id"); }
  public static void RONetEventPlayerDead_killer_table_id_set(H a, int b) { S(a, "killer_table_id", b); }
  public static int RONetEventPlayerDead_killer_type_get(H a) { return G<int>(a, "killer_type"); }
  public static void RONetEventPlayerDead_killer_type_set(H a, int b) { S(a, "killer_type", b); }
  public static ulong RONetEventPlayerDead_killer_uuid_get(H a) { return G<ulong>(a, "killer_uuid"); }
  public static void RONetEventPlayerDead_killer_uuid_set(H a, ulong b) { S(a, "killer_uuid", b); }
  public static int RONetEventPlayerDead_scene_table_id_get(H a) { return G<int>(a, "scene_table_id"); }
  public static void RONetEventPlayerDead_scene_table_id_set(H a, int b) { S(a, "scene_table_id", b); }
  public static ulong RONetEventPlayerDead_self_uuid_get(H a) { return G<ulong>(a, "self_uuid"); }
  public static void RONetEventPlayerDead_self_uuid_set(H a, ulong b) { S(a, "self_uuid", b); }
  public static void RONetEventPointer_assign(H a, H b) { S(a, "value", b); }
  public static P RONetEventPointer_cast(H a) { return a.Handle; }
  public static P RONetEventPointer_frompointer(H a) { return a.Handle; }
  public static P RONetEventPointer_value(H a) { return G<P>(a, "value"); }
  public static P RONetEventPrintLogArgs_SWIGUpcast(P a) { return a; }
  public static string RONetEventPrintLogArgs_content_get(H a) { return G<string>(a, "content"); }
  public static void RONetEventPrintLogArgs_content_set(H a, string b) { S(a, "content", b); }
  public static P RONetEventPushNewOrder_SWIGUpcast(P a) { return a; }
  public static float RONetEventPushNewOrder_left_time_get(H a) { return G<float>(a, "left_time"); }
  public static void RONetEventPushNewOrder_left_time_set(H a, float b) { S(a, "left_time", b); }
  public static uint RONetEventPushNewOrder_order_id_get(H a) { return G<uint>(a, "order_id"); }
  public static void RONetEventPushNewOrder_order_id_set(H a, uint b) { S(a, "order_id", b); }
  public static ulong RONetEventPushNewOrder_order_uid_get(H a) { return G<ulong>(a, "order_uid"); }
  public static void RONetEventPushNewOrder_order_uid_set(H a, ulong b) { S(a, "order_uid", b); }
  public static uint RONetEventPushNewOrder_unique_scene_id_get(H a) { return G<uint>(a, "unique_scene_id"); }
  public static void RONetEventPushNewOrder_unique_scene_id_set(H a, uint b) { S(a, "unique_scene_id", b); }
  public static P RONetEventPvPEntityDead_SWIGUpcast(P a) { return a; }
  public static P RONetEventPvPEntityDead_assist_list_get(H a) { return GV(a, "assist_list", "SWIGTYPE_p_std__setT_unsigned_long_long_t"); }
  public static void RONetEventPvPEntityDead_assist_list_set(H a, H b) { SV(a, "assist_list", b); }
  public static ulong RONetEventPvPEntityDead_dead_id_get(H a) { return G<ulong>(a, "dead_id"); }
  public static void RONetEventPvPEntityDead_dead_id_set(H a, ulong b) { S(a, "dead_id", b); }
  public static ulong RONetEventPvPEntityDead_killer_id_get(H a) { return G<ulong>(a, "killer_id"); }
  public static void RONetEventPvPEntityDead_killer_id_set(H a, ulong b) { S(a, "killer_id", b); }
  public static int RONetEventPvPEntityDead_scene_table_id_get(H a) { return G<int>(a, "scene_table_id"); }
  public static void RONetEventPvPEntityDead_scene_table_id_set(H a, int b) { S(a, "scene_table_id", b); }
  public static P RONetEventQteGuideArgs_SWIGUpcast(P a) { return a; }
  public static int RONetEventQteGuideArgs_guide_id_get(H a) { return G<int>(a, "guide_id"); }
  public static void RONetEventQteGuideArgs_guide_id_set(H a, int b) { S(a, "guide_id", b); }
  public static P RONetEventQteGuideArgs_role_ids_get(H a) { return GV(a, "role_ids", "ULongVector"); }
  public static void RONetEventQteGuideArgs_role_ids_set(H a, H b) { SV(a, "role_ids", b); }
  public static P RONetEventQteSkillSync_SWIGUpcast(P a) { return a; }
  public static float RONetEventQteSkillSync_cooldown_time_get(H a) { return G<float>(a, "cooldown_time"); }
  public static void RONetEventQteSkillSync_cooldown_time_set(H a, float b) { S(a, "cooldown_time", b); }
  public static float RONetEventQteSkillSync_outdate_time_get(H a) { return G<float>(a, "outdate_time"); }
  public static void RONetEventQteSkillSync_outdate_time_set(H a, float b) { S(a, "outdate_time", b); }
  public static int RONetEventQteSkillSync_skill_id_get(H a) { return G<int>(a, "skill_id"); }
  public static void RONetEventQteSkillSync_skill_id_set(H a, int b) { S(a, "skill_id", b); }
  public static int RONetEventQteSkillSync_skill_lv_get(H a) { return G<int>(a, "skill_lv"); }
  public static void RONetEventQteSkillSync_skill_lv_set(H a, int b) { S(a, "skill_lv", b); }
  public static P RONetEventRemoveOrder_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventRemoveOrder_order_uid_get(H a) { return G<ulong>(a, "order_uid"); }
  public static void RONetEventRemoveOrder_order_uid_set(H a, ulong b) { S(a, "order_uid", b); }
  public static uint RONetEventRemoveOrder_unique_scene_id_get(H a) { return G<uint>(a, "unique_scene_id"); }
  public static void RONetEventRemoveOrder_unique_scene_id_set(H a, uint b) { S(a, "unique_scene_id", b); }
  public static P RONetEventRogueItemsGetting_SWIGUpcast(P a) { return a; }
  public static int RONetEventRogueItemsGetting_amount_get(H a) { return G<int>(a, "amount"); }
  public static void RONetEventRogueItemsGetting_amount_set(H a, int b) { S(a, "amount", b); }
  public static int RONetEventRogueItemsGetting_config_id_get(H a) { return G<int>(a, "config_id"); }
  public static void RONetEventRogueItemsGetting_config_id_set(H a, int b) { S(a, "config_id", b); }
  public static P RONetEventRoleBeSeckill_SWIGUpcast(P a) { return a; }
  public static P RONetEventRoleCarryThing_SWIGUpcast(P a) { return a; }
  public static P RONetEventRoleCarryThing_item_get(H a) { return G<P>(a, "item"); }
  public static void RONetEventRoleCarryThing_item_set(H a, H b) { S(a, "item", b.Handle); }
  public static ulong RONetEventRoleCarryThing_wall_uuid_get(H a) { return G<ulong>(a, "wall_uuid"); }
  public static void RONetEventRoleCarryThing_wall_uuid_set(H a, ulong b) { S(a, "wall_uuid", b); }
  public static P RONetEventRoleCheckStateFail_SWIGUpcast(P a) { return a; }
  public static P RONetEventRoleCheckStateFail_from_state_type_list_get(H a) { return GV(a, "from_state_type_list", "IntVector"); }
  public static void RONetEventRoleCheckStateFail_from_state_type_list_set(H a, H b) { SV(a, "from_state_type_list", b); }
  public static int RONetEventRoleCheckStateFail_to_state_type_get(H a) { return G<int>(a, "to_state_type"); }
  public static void RONetEventRoleCheckStateFail_to_state_type_set(H a, int b) { S(a, "to_state_type", b); }
  public static P RONetEventRoleErrorCode_SWIGUpcast(P a) { return a; }
  public static P RONetEventRoleErrorCode_error_code__get(H a) { return G<P>(a, "error_code_"); }
  public static void RONetEventRoleErrorCode_error_code__set(H a, H b) { S(a, "error_code_", b.Handle); }
  public static string RONetEventRoleErrorCode_error_message_get(H a) { return G<string>(a, "error_message"); }
  public static void RONetEventRoleErrorCode_error_message_set(H a, string b) { S(a, "error_message", b); }
  public static P RONetEventRoleKillAffixMonster_SWIGUpcast(P a) { return a; }
  public static P RONetEventRoleKillAffixMonster_affix_list_get(H a) { return GV(a, "affix_list", "IntVector"); }
  public static void RONetEventRoleKillAffixMonster_affix_list_set(H a, H b) { SV(a, "affix_list", b); }
  public static P RONetEventRolePutThing_SWIGUpcast(P a) { return a; }
  public static P RONetEventRolePutThing_item_get(H a) { return G<P>(a, "item"); }
  public static void RONetEventRolePutThing_item_set(H a, H b) { S(a, "item", b.Handle); }
  public static P RONetEventRoleRevive_SWIGUpcast(P a) { return a; }
  public static P RONetEventRoleRevive_role_list_get(H a) { return GV(a, "role_list", "ULongVector"); }
  public static void RONetEventRoleRevive_role_list_set(H a, H b) { SV(a, "role_list", b); }
  public static P RONetEventRouletteSync_SWIGUpcast(P a) { return a; }
  public static P RONetEventRouletteSync_roles_get(H a) { return GV(a, "roles", "ULongVector"); }
  public static void RONetEventRouletteSync_roles_set(H a, H b) { SV(a, "roles", b); }
  public static int RONetEventRouletteSync_room_index_get(H a) { return G<int>(a, "room_index"); }
  public static void RONetEventRouletteSync_room_index_set(H a, int b) { S(a, "room_index", b); }
  public static int RONetEventRouletteSync_room_type_get(H a) { return G<int>(a, "room_type"); }
  public static void RONetEventRouletteSync_room_type_set(H a, int b) { S(a, "room_type", b); }
  public static uint RONetEventRouletteSync_scene_unique_id_get(H a) { return G<uint>(a, "scene_unique_id"); }
  public static void RONetEventRouletteSync_scene_unique_id_set(H a, uint b) { S(a, "scene_unique_id", b); }
  public static P RONetEventSceneDeliver_SWIGUpcast(P a) { return a; }
  public static float RONetEventSceneDeliver_camera__get(H a) { return G<float>(a, "camera_"); }
  public static void RONetEventSceneDeliver_camera__set(H a, float b) { S(a, "camera_", b); }
  public static float RONetEventSceneDeliver_delta_height__get(H a) { return G<float>(a, "delta_height_"); }
  public static void RONetEventSceneDeliver_delta_height__set(H a, float b) { S(a, "delta_height_", b); }
  public static float RONetEventSceneDeliver_face__get(H a) { return G<float>(a, "face_"); }
  public static void RONetEventSceneDeliver_face__set(H a, float b) { S(a, "face_", b); }
  public static P RONetEventSceneDeliver_position__get(H a) { return GV(a, "position_", "Vector3"); }
  public static void RONetEventSceneDeliver_position__set(H a, H b) { SV(a, "position_", b); }
  public static int RONetEventSceneDeliver_scene_id__get(H a) { return G<int>(a, "scene_id_"); }
  public static void RONetEventSceneDeliver_scene_id__set(H a, int b) { S(a, "scene_id_", b); }
  public static int RONetEventSceneDeliver_type__get(H a) { return G<int>(a, "type_"); }
  public static void RONetEventSceneDeliver_type__set(H a, int b) { S(a, "type_", b); }
  public static P RONetEventSceneKickOut_SWIGUpcast(P a) { return a; }
  public static uint RONetEventSceneKickOut_unique_id_get(H a) { return G<uint>(a, "unique_id"); }
  public static void RONetEventSceneKickOut_unique_id_set(H a, uint b) { S(a, "unique_id", b); }
  public static P RONetEventSceneTriggerCtlClient_SWIGUpcast(P a) { return a; }
  public static bool RONetEventSceneTriggerCtlClient_enable_get(H a) { return G<bool>(a, "enable"); }
  public static void RONetEventSceneTriggerCtlClient_enable_set(H a, bool b) { S(a, "enable", b); }
  public static int RONetEventSceneTriggerCtlClient_group_id_get(H a) { return G<int>(a, "group_id"); }
  public static void RONetEventSceneTriggerCtlClient_group_id_set(H a, int b) { S(a, "group_id", b); }
  public static int RONetEventSceneTriggerCtlClient_trigger_id_get(H a) { return G<int>(a, "trigger_id"); }
  public static void RONetEventSceneTriggerCtlClient_trigger_id_set(H a, int b) { S(a, "trigger_id", b); }
  public static P RONetEventSceneTriggerReset_SWIGUpcast(P a) { return a; }
  public static int RONetEventSceneTriggerReset_scene_unique_id_get(H a) { return G<int>(a, "scene_unique_id"); }
  public static void RONetEventSceneTriggerReset_scene_unique_id_set(H a, int b) { S(a, "scene_unique_id", b); }
  public static P RONetEventSceneTriggerReset_trigger_group_ids_get(H a) { return GV(a, "trigger_group_ids", "IntVector"); }
  public static void RONetEventSceneTriggerReset_trigger_group_ids_set(H a, H b) { SV(a, "trigger_group_ids", b); }
  public static P RONetEventSceneTriggerReset_trigger_object_ids_get(H a) { return GV(a, "trigger_object_ids", "IntVector"); }
  public static void RONetEventSceneTriggerReset_trigger_object_ids_set(H a, H b) { SV(a, "trigger_object_ids", b); }
  public static P RONetEventSendActivityEvent_SWIGUpcast(P a) { return a; }
  public static int RONetEventSendActivityEvent_event_type__get(H a) { return G<int>(a, "event_type_"); }
  public static void RONetEventSendActivityEvent_event_type__set(H a, int b) { S(a, "event_type_", b); }
  public static uint RONetEventSendActivityEvent_scene_uid__get(H a) { return G<uint>(a, "scene_uid_"); }
  public static void RONetEventSendActivityEvent_scene_uid__set(H a, uint b) { S(a, "scene_uid_", b); }
  public static P RONetEventSendGuildAnnounce_SWIGUpcast(P a) { return a; }
  public static int RONetEventSendGuildAnnounce_announce_id_get(H a) { return G<int>(a, "announce_id"); }
  public static void RONetEventSendGuildAnnounce_announce_id_set(H a, int b) { S(a, "announce_id", b); }
  public static uint RONetEventSendGuildAnnounce_guild_id_get(H a) { return G<uint>(a, "guild_id"); }
  public static void RONetEventSendGuildAnnounce_guild_id_set(H a, uint b) { S(a, "guild_id", b); }
  public static ulong RONetEventSendGuildAnnounce_role_id_get(H a) { return G<ulong>(a, "role_id"); }
  public static void RONetEventSendGuildAnnounce_role_id_set(H a, ulong b) { S(a, "role_id", b); }
  public static P RONetEventSendGuildMatchMsg_SWIGUpcast(P a) { return a; }
  public static P RONetEventSendGuildMatchMsg_guild_score_get(H a) { return GV(a, "guild_score", "SWIGTYPE_p_std__mapT_long_long_int_std__lessT_long_long_t_t"); }
  public static void RONetEventSendGuildMatchMsg_guild_score_set(H a, H b) { SV(a, "guild_score", b); }
  public static P RONetEventSetPosition_SWIGUpcast(P a) { return a; }
  public static float RONetEventSetPosition_camera_face__get(H a) { return G<float>(a, "camera_face_"); }
  public static void RONetEventSetPosition_camera_face__set(H a, float b) { S(a, "camera_face_", b); }
  public static bool RONetEventSetPosition_change_camera_face__get(H a) { return G<bool>(a, "change_camera_face_"); }
  public static void RONetEventSetPosition_change_camera_face__set(H a, bool b) { S(a, "change_camera_face_", b); }
  public static float RONetEventSetPosition_face__get(H a) { return G<float>(a, "face_"); }
  public static void RONetEventSetPosition_face__set(H a, float b) { S(a, "face_", b); }
  public static P RONetEventSetPosition_reason__get(H a) { return G<P>(a, "reason_"); }
  public static void RONetEventSetPosition_reason__set(H a, H b) { S(a, "reason_", b.Handle); }
  public static float RONetEventSetPosition_x__get(H a) { return G<float>(a, "x_"); }
  public static void RONetEventSetPosition_x__set(H a, float b) { S(a, "x_", b); }
  public static float RONetEventSetPosition_y__get(H a) { return G<float>(a, "y_"); }
  public static void RONetEventSetPosition_y__set(H a, float b) { S(a, "y_", b); }
  public static float RONetEventSetPosition_z__get(H a) { return G<float>(a, "z_"); }
  public static void RONetEventSetPosition_z__set(H a, float b) { S(a, "z_", b); }
  public static P RONetEventSetSkillSlot_SWIGUpcast(P a) { return a; }
  public static int RONetEventSetSkillSlot_skill_id__get(H a) { return G<int>(a, "skill_id_"); }
  public static void RONetEventSetSkillSlot_skill_id__set(H a, int b) { S(a, "skill_id_", b); }
  public static P RONetEventShowBubble_SWIGUpcast(P a) { return a; }
  public static string RONetEventShowBubble_content_key_get(H a) { return G<string>(a, "content_key"); }
  public static void RONetEventShowBubble_content_key_set(H a, string b) { S(a, "content_key", b); }
  public static bool RONetEventShowBubble_is_show_in_chat_get(H a) { return G<bool>(a, "is_show_in_chat"); }
  public static void RONetEventShowBubble_is_show_in_chat_set(H a, bool b) { S(a, "is_show_in_chat", b); }
  public static string RONetEventShowBubble_name_get(H a) { return G<string>(a, "name"); }
  public static void RONetEventShowBubble_name_set(H a, string b) { S(a, "name", b); }
  public static int RONetEventShowBubble_show_time__get(H a) { return G<int>(a, "show_time_"); }
  public static void RONetEventShowBubble_show_time__set(H a, int b) { S(a, "show_time_", b); }
  public static ulong RONetEventShowBubble_target_uuid_get(H a) { return G<ulong>(a, "target_uuid"); }
  public static void RONetEventShowBubble_target_uuid_set(H a, ulong b) { S(a, "target_uuid", b); }
  public static P RONetEventShowBubble_who_can_see_get(H a) { return GV(a, "who_can_see", "ULongVector"); }
  public static void RONetEventShowBubble_who_can_see_set(H a, H b) { SV(a, "who_can_see", b); }
  public static P RONetEventShowChatBubble_SWIGUpcast(P a) { return a; }
  public static int RONetEventShowChatBubble_chat_id__get(H a) { return G<int>(a, "chat_id_"); }
  public static void RONetEventShowChatBubble_chat_id__set(H a, int b) { S(a, "chat_id_", b); }
  public static P RONetEventShowErrorCode_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventShowErrorCode_entity_uuid__get(H a) { return G<ulong>(a, "entity_uuid_"); }
  public static void RONetEventShowErrorCode_entity_uuid__set(H a, ulong b) { S(a, "entity_uuid_", b); }
  public static string RONetEventShowErrorCode_error_table_key_get(H a) { return G<string>(a, "error_table_key"); }
  public static void RONetEventShowErrorCode_error_table_key_set(H a, string b) { S(a, "error_table_key", b); }
  public static P RONetEventShowTVNotice_SWIGUpcast(P a) { return a; }
  public static int RONetEventShowTVNotice_annouce_id_get(H a) { return G<int>(a, "annouce_id"); }
  public static void RONetEventShowTVNotice_annouce_id_set(H a, int b) { S(a, "annouce_id", b); }
  public static bool RONetEventShowTVNotice_is_close_get(H a) { return G<bool>(a, "is_close"); }
  public static void RONetEventShowTVNotice_is_close_set(H a, bool b) { S(a, "is_close", b); }
  public static P RONetEventShowTVNotice_local_name_container_get(H a) { return GV(a, "local_name_container", "SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t"); }
  public static void RONetEventShowTVNotice_local_name_container_set(H a, H b) { SV(a, "local_name_container", b); }
  public static int RONetEventShowTVNotice_outlook_id_get(H a) { return G<int>(a, "outlook_id"); }
  public static void RONetEventShowTVNotice_outlook_id_set(H a, int b) { S(a, "outlook_id", b); }
  public static P RONetEventShowTVNotice_role_ids_get(H a) { return GV(a, "role_ids", "ULongVector"); }
  public static void RONetEventShowTVNotice_role_ids_set(H a, H b) { SV(a, "role_ids", b); }
  public static P RONetEventShowTipToRole_SWIGUpcast(P a) { return a; }
  public static P RONetEventShowTipToRole_args__get(H a) { return GV(a, "args_", "SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t"); }
  public static void RONetEventShowTipToRole_args__set(H a, H b) { SV(a, "args_", b); }
  public static int RONetEventShowTipToRole_color__get(H a) { return G<int>(a, "color_"); }
  public static void RONetEventShowTipToRole_color__set(H a, int b) { S(a, "color_", b); }
  public static P RONetEventShowTipToRole_role_uuids__get(H a) { return GV(a, "role_uuids_", "ULongVector"); }
  public static void RONetEventShowTipToRole_role_uuids__set(H a, H b) { SV(a, "role_uuids_", b); }
  public static int RONetEventShowTipToRole_show_time__get(H a) { return G<int>(a, "show_time_"); }
  public static void RONetEventShowTipToRole_show_time__set(H a, int b) { S(a, "show_time_", b); }
  public static int RONetEventShowTipToRole_show_tip_type__get(H a) { return G<int>(a, "show_tip_type_"); }
  public static void RONetEventShowTipToRole_show_tip_type__set(H a, int b) { S(a, "show_tip_type_", b); }
  public static string RONetEventShowTipToRole_string_table_key__get(H a) { return G<string>(a, "string_table_key_"); }
  public static void RONetEventShowTipToRole_string_table_key__set(H a, string b) { S(a, "string_table_key_", b); }
  public static P RONetEventSkillCDSync_SWIGUpcast(P a) { return a; }
  public static float RONetEventSkillCDSync_cool_down__get(H a) { return G<float>(a, "cool_down_"); }
  public static void RONetEventSkillCDSync_cool_down__set(H a, float b) { S(a, "cool_down_", b); }
  public static float RONetEventSkillCDSync_group_cool_down__get(H a) { return G<float>(a, "group_cool_down_"); }
  public static void RONetEventSkillCDSync_group_cool_down__set(H a, float b) { S(a, "group_cool_down_", b); }
  public static uint RONetEventSkillCDSync_skill_effect_id__get(H a) { return G<uint>(a, "skill_effect_id_"); }
  public static void RONetEventSkillCDSync_skill_effect_id__set(H a, uint b) { S(a, "skill_effect_id_", b); }
  public static P RONetEventSkillEnd_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventSkillEnd_firer__get(H a) { return G<ulong>(a, "firer_"); }
  public static void RONetEventSkillEnd_firer__set(H a, ulong b) { S(a, "firer_", b); }
  public static int RONetEventSkillEnd_reason__get(H a) { return G<int>(a, "reason_"); }
  public static void RONetEventSkillEnd_reason__set(H a, int b) { S(a, "reason_", b); }
  public static ulong RONetEventSkillEnd_skill_uuid__get(H a) { return G<ulong>(a, "skill_uuid_"); }
  public static void RONetEventSkillEnd_skill_uuid__set(H a, ulong b) { S(a, "skill_uuid_", b); }
  public static P RONetEventSkillResultTarget_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventSkillResultTarget_firer_get(H a) { return G<ulong>(a, "firer"); }
  public static void RONetEventSkillResultTarget_firer_set(H a, ulong b) { S(a, "firer", b); }
  public static int RONetEventSkillResultTarget_result_index_get(H a) { return G<int>(a, "result_index"); }
  public static void RONetEventSkillResultTarget_result_index_set(H a, int b) { S(a, "result_index", b); }
  public static ulong RONetEventSkillResultTarget_skill_uuid_get(H a) { return G<ulong>(a, "skill_uuid"); }
  public static void RONetEventSkillResultTarget_skill_uuid_set(H a, ulong b) { S(a, "skill_uuid", b); }
  public static P RONetEventSkillResultTarget_target_list_get(H a) { return GV(a, "target_list", "ULongVector"); }
  public static void RONetEventSkillResultTarget_target_list_set(H a, H b) { SV(a, "target_list", b); }
  public static P RONetEventSkillStart_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventSkillStart_firer__get(H a) { return G<ulong>(a, "firer_"); }
  public static void RONetEventSkillStart_firer__set(H a, ulong b) { S(a, "firer_", b); }
  public static ulong RONetEventSkillStart_skill_uuid__get(H a) { return G<ulong>(a, "skill_uuid_"); }
  public static void RONetEventSkillStart_skill_uuid__set(H a, ulong b) { S(a, "skill_uuid_", b); }
  public static P RONetEventStateSync_SWIGUpcast(P a) { return a; }
  public static bool RONetEventStateSync_delay__get(H a) { return G<bool>(a, "delay_"); }
  public static void RONetEventStateSync_delay__set(H a, bool b) { S(a, "delay_", b); }
  public static P RONetEventStealMonster_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventStealMonster_monster_uuid__get(H a) { return G<ulong>(a, "monster_uuid_"); }
  public static void RONetEventStealMonster_monster_uuid__set(H a, ulong b) { S(a, "monster_uuid_", b); }
  public static P RONetEventSwitchSceneBGM_SWIGUpcast(P a) { return a; }
  public static int RONetEventSwitchSceneBGM_bgm_index_get(H a) { return G<int>(a, "bgm_index"); }
  public static void RONetEventSwitchSceneBGM_bgm_index_set(H a, int b) { S(a, "bgm_index", b); }
  public static int RONetEventSwitchSceneBGM_dance_action_group_id_get(H a) { return G<int>(a, "dance_action_group_id"); }
  public static void RONetEventSwitchSceneBGM_dance_action_group_id_set(H a, int b) { S(a, "dance_action_group_id", b); }
  public static float RONetEventSwitchSceneBGM_duration_get(H a) { return G<float>(a, "duration"); }
  public static void RONetEventSwitchSceneBGM_duration_set(H a, float b) { S(a, "duration", b); }
  public static int RONetEventSwitchSceneBGM_nth_bgm_get(H a) { return G<int>(a, "nth_bgm"); }
  public static void RONetEventSwitchSceneBGM_nth_bgm_set(H a, int b) { S(a, "nth_bgm", b); }
  public static P RONetEventSwitchSkyBox_SWIGUpcast(P a) { return a; }
  public static P RONetEventSwitchSkyBox_role_ids_get(H a) { return GV(a, "role_ids", "ULongVector"); }
  public static void RONetEventSwitchSkyBox_role_ids_set(H a, H b) { SV(a, "role_ids", b); }
  public static bool RONetEventSwitchSkyBox_toggle_get(H a) { return G<bool>(a, "toggle"); }
  public static void RONetEventSwitchSkyBox_toggle_set(H a, bool b) { S(a, "toggle", b); }
  public static P RONetEventSwitchWatchPlayer_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventSwitchWatchPlayer_player_uuid_get(H a) { return G<ulong>(a, "player_uuid"); }
  public static void RONetEventSwitchWatchPlayer_player_uuid_set(H a, ulong b) { S(a, "player_uuid", b); }
  public static P RONetEventSyncBuffEffectTrigger_SWIGUpcast(P a) { return a; }
  public static P RONetEventSyncBuffEffectTrigger_buff_effect_triggers__get(H a) { return GV(a, "buff_effect_triggers_", "SWIGTYPE_p_std__vectorT_std__pairT_unsigned_long_long_int_t_t"); }
  public static void RONetEventSyncBuffEffectTrigger_buff_effect_triggers__set(H a, H b) { SV(a, "buff_effect_triggers_", b); }
  public static P RONetEventSyncMemberPos_SWIGUpcast(P a) { return a; }
  public static P RONetEventSyncMemberPos_member_ids_get(H a) { return GV(a, "member_ids", "ULongVector"); }
  public static void RONetEventSyncMemberPos_member_ids_set(H a, H b) { SV(a, "member_ids", b); }
  public static ulong RONetEventSyncMemberPos_team_id_get(H a) { return G<ulong>(a, "team_id"); }
  public static void RONetEventSyncMemberPos_team_id_set(H a, ulong b) { S(a, "team_id", b); }
  public static P RONetEventSyncMenu_SWIGUpcast(P a) { return a; }
  public static P RONetEventSyncMenu_dishes_cooked_get(H a) { return GV(a, "dishes_cooked", "SWIGTYPE_p_std__vectorT_Order_t"); }
  public static void RONetEventSyncMenu_dishes_cooked_set(H a, H b) { SV(a, "dishes_cooked", b); }
  public static P RONetEventSyncMenu_dishes_to_cook_get(H a) { return GV(a, "dishes_to_cook", "SWIGTYPE_p_std__vectorT_Order_t"); }
  public static void RONetEventSyncMenu_dishes_to_cook_set(H a, H b) { SV(a, "dishes_to_cook", b); }
  public static ulong RONetEventSyncMenu_entity_id_get(H a) { return G<ulong>(a, "entity_id"); }
  public static void RONetEventSyncMenu_entity_id_set(H a, ulong b) { S(a, "entity_id", b); }
  public static int RONetEventSyncMenu_failed_count_get(H a) { return G<int>(a, "failed_count"); }
  public static void RONetEventSyncMenu_failed_count_set(H a, int b) { S(a, "failed_count", b); }
  public static int RONetEventSyncMenu_time_left_get(H a) { return G<int>(a, "time_left"); }
  public static void RONetEventSyncMenu_time_left_set(H a, int b) { S(a, "time_left", b); }
  public static P RONetEventSyncRoleCounter_SWIGUpcast(P a) { return a; }
  public static P RONetEventSyncRoleCounter_brief_info_get(H a) { return GV(a, "brief_info", "SWIGTYPE_p_std__vectorT_TALNEVEX__RoleBattleBriefInfo_t"); }
  public static void RONetEventSyncRoleCounter_brief_info_set(H a, H b) { SV(a, "brief_info", b); }
  public static P RONetEventSyncRoleCounter_role_ids_get(H a) { return GV(a, "role_ids", "ULongVector"); }
  public static void RONetEventSyncRoleCounter_role_ids_set(H a, H b) { SV(a, "role_ids", b); }
  public static int RONetEventSyncRoleCounter_unique_scene_id_get(H a) { return G<int>(a, "unique_scene_id"); }
  public static void RONetEventSyncRoleCounter_unique_scene_id_set(H a, int b) { S(a, "unique_scene_id", b); }
  public static P RONetEventSyncRoleLifeCount_SWIGUpcast(P a) { return a; }
  public static long RONetEventSyncRoleLifeCount_camp1_guild_id_get(H a) { return G<long>(a, "camp1_guild_id"); }
  public static void RONetEventSyncRoleLifeCount_camp1_guild_id_set(H a, long b) { S(a, "camp1_guild_id", b); }
  public static P RONetEventSyncRoleLifeCount_camp1_role_life_get(H a) { return GV(a, "camp1_role_life", "SWIGTYPE_p_std__mapT_unsigned_long_long_uint8_t_std__lessT_unsigned_long_long_t_t"); }
  public static void RONetEventSyncRoleLifeCount_camp1_role_life_set(H a, H b) { SV(a, "camp1_role_life", b); }
  public static int RONetEventSyncRoleLifeCount_camp1_score_get(H a) { return G<int>(a, "camp1_score"); }
  public static void RONetEventSyncRoleLifeCount_camp1_score_set(H a, int b) { S(a, "camp1_score", b); }
  public static long RONetEventSyncRoleLifeCount_camp2_guild_id_get(H a) { return G<long>(a, "camp2_guild_id"); }
  public static void RONetEventSyncRoleLifeCount_camp2_guild_id_set(H a, long b) { S(a, "camp2_guild_id", b); }
  public static P RONetEventSyncRoleLifeCount_camp2_role_life_get(H a) { return GV(a, "camp2_role_life", "SWIGTYPE_p_std__mapT_unsigned_long_long_uint8_t_std__lessT_unsigned_long_long_t_t"); }
  public static void RONetEventSyncRoleLifeCount_camp2_role_life_set(H a, H b) { SV(a, "camp2_role_life", b); }
  public static int RONetEventSyncRoleLifeCount_camp2_score_get(H a) { return G<int>(a, "camp2_score"); }
  public static void RONetEventSyncRoleLifeCount_camp2_score_set(H a, int b) { S(a, "camp2_score", b); }
  public static int RONetEventSyncRoleLifeCount_unique_scene_id_get(H a) { return G<int>(a, "unique_scene_id"); }
  public static void RONetEventSyncRoleLifeCount_unique_scene_id_set(H a, int b) { S(a, "unique_scene_id", b); }
  public static P RONetEventSyncTakePhotoStatus_SWIGUpcast(P a) { return a; }
  public static P RONetEventSyncTakePhotoStatus_role_ids_get(H a) { return GV(a, "role_ids", "ULongVector"); }
  public static void RONetEventSyncTakePhotoStatus_role_ids_set(H a, H b) { SV(a, "role_ids", b); }
  public static int RONetEventSyncTakePhotoStatus_status_id_get(H a) { return G<int>(a, "status_id"); }
  public static void RONetEventSyncTakePhotoStatus_status_id_set(H a, int b) { S(a, "status_id", b); }
  public static int RONetEventSyncTakePhotoStatus_status_type_get(H a) { return G<int>(a, "status_type"); }
  public static void RONetEventSyncTakePhotoStatus_status_type_set(H a, int b) { S(a, "status_type", b); }
  public static ulong RONetEventSyncTakePhotoStatus_target_uuid_get(H a) { return G<ulong>(a, "target_uuid"); }
  public static void RONetEventSyncTakePhotoStatus_target_uuid_set(H a, ulong b) { S(a, "target_uuid", b); }
  public static P RONetEventSyncVarList_SWIGUpcast(P a) { return a; }
  public static P RONetEventSyncVarList_role_list_get(H a) { return GV(a, "role_list", "ULongVector"); }
  public static void RONetEventSyncVarList_role_list_set(H a, H b) { SV(a, "role_list", b); }
  public static P RONetEventSyncVarList_var_info_list_get(H a) { return GV(a, "var_info_list", "SWIGTYPE_p_std__vectorT_ROGameLibs__SyncVarInfo_p_t"); }
  public static void RONetEventSyncVarList_var_info_list_set(H a, H b) { SV(a, "var_info_list", b); }
  public static P RONetEventTakeBattleVehicle_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventTakeBattleVehicle_driver_uuid__get(H a) { return G<ulong>(a, "driver_uuid_"); }
  public static void RONetEventTakeBattleVehicle_driver_uuid__set(H a, ulong b) { S(a, "driver_uuid_", b); }
  public static bool RONetEventTakeBattleVehicle_is_get_on__get(H a) { return G<bool>(a, "is_get_on_"); }
  public static void RONetEventTakeBattleVehicle_is_get_on__set(H a, bool b) { S(a, "is_get_on_", b); }
  public static P RONetEventTakeBattleVehicle_position__get(H a) { return GV(a, "position_", "Vector3"); }
  public static void RONetEventTakeBattleVehicle_position__set(H a, H b) { SV(a, "position_", b); }
  public static int RONetEventTakeBattleVehicle_vehicle_id__get(H a) { return G<int>(a, "vehicle_id_"); }
  public static void RONetEventTakeBattleVehicle_vehicle_id__set(H a, int b) { S(a, "vehicle_id_", b); }
  public static P RONetEventTakeCommonVehicle_SWIGUpcast(P a) { return a; }
  public static bool RONetEventTakeCommonVehicle_is_get_on__get(H a) { return G<bool>(a, "is_get_on_"); }
  public static void RONetEventTakeCommonVehicle_is_get_on__set(H a, bool b) { S(a, "is_get_on_", b); }
  public static ulong RONetEventTakeCommonVehicle_passenger_uuid__get(H a) { return G<ulong>(a, "passenger_uuid_"); }
  public static void RONetEventTakeCommonVehicle_passenger_uuid__set(H a, ulong b) { S(a, "passenger_uuid_", b); }
  public static P RONetEventTakeCommonVehicle_position__get(H a) { return GV(a, "position_", "Vector3"); }
  public static void RONetEventTakeCommonVehicle_position__set(H a, H b) { SV(a, "position_", b); }
  public static int RONetEventTakeCommonVehicle_vehicle_id__get(H a) { return G<int>(a, "vehicle_id_"); }
  public static void RONetEventTakeCommonVehicle_vehicle_id__set(H a, int b) { S(a, "vehicle_id_", b); }
  public static ulong RONetEventTakeCommonVehicle_vehicle_uuid__get(H a) { return G<ulong>(a, "vehicle_uuid_"); }
  public static void RONetEventTakeCommonVehicle_vehicle_uuid__set(H a, ulong b) { S(a, "vehicle_uuid_", b); }
  public static P RONetEventTakeVehicle_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventTakeVehicle_driver_uuid__get(H a) { return G<ulong>(a, "driver_uuid_"); }
  public static void RONetEventTakeVehicle_driver_uuid__set(H a, ulong b) { S(a, "driver_uuid_", b); }
  public static int RONetEventTakeVehicle_dye_id__get(H a) { return G<int>(a, "dye_id_"); }
  public static void RONetEventTakeVehicle_dye_id__set(H a, int b) { S(a, "dye_id_", b); }
  public static bool RONetEventTakeVehicle_is_fly__get(H a) { return G<bool>(a, "is_fly_"); }
  public static void RONetEventTakeVehicle_is_fly__set(H a, bool b) { S(a, "is_fly_", b); }
  public static bool RONetEventTakeVehicle_is_get_on__get(H a) { return G<bool>(a, "is_get_on_"); }
  public static void RONetEventTakeVehicle_is_get_on__set(H a, bool b) { S(a, "is_get_on_", b); }
  public static bool RONetEventTakeVehicle_is_valid__get(H a) { return G<bool>(a, "is_valid_"); }
  public static void RONetEventTakeVehicle_is_valid__set(H a, bool b) { S(a, "is_valid_", b); }
  public static int RONetEventTakeVehicle_ornament_id__get(H a) { return G<int>(a, "ornament_id_"); }
  public static void RONetEventTakeVehicle_ornament_id__set(H a, int b) { S(a, "ornament_id_", b); }
  public static ulong RONetEventTakeVehicle_passenger_uuid__get(H a) { return G<ulong>(a, "passenger_uuid_"); }
  public static void RONetEventTakeVehicle_passenger_uuid__set(H a, ulong b) { S(a, "passenger_uuid_", b); }
  public static P RONetEventTakeVehicle_position__get(H a) { return GV(a, "position_", "Vector3"); }
  public static void RONetEventTakeVehicle_position__set(H a, H b) { SV(a, "position_", b); }
  public static int RONetEventTakeVehicle_vehicle_id__get(H a) { return G<int>(a, "vehicle_id_"); }
  public static void RONetEventTakeVehicle_vehicle_id__set(H a, int b) { S(a, "vehicle_id_", b); }
  public static P RONetEventTeamChanged_SWIGUpcast(P a) { return a; }
  public static P RONetEventTeamChanged_members_get(H a) { return GV(a, "members", "SWIGTYPE_p_std__setT_unsigned_long_long_t"); }
  public static void RONetEventTeamChanged_members_set(H a, H b) { SV(a, "members", b); }
  public static P RONetEventThemePartyMirrorCreate_SWIGUpcast(P a) { return a; }
  public static int RONetEventThemePartyMirrorCreate_dance_count_get(H a) { return G<int>(a, "dance_count"); }
  public static void RONetEventThemePartyMirrorCreate_dance_count_set(H a, int b) { S(a, "dance_count", b); }
  public static P RONetEventThemePartyMirrorCreate_mirror_create_list_get(H a) { return GV(a, "mirror_create_list", "SWIGTYPE_p_std__vectorT_ROGameLibs__MirrorCreateInfo_t"); }
  public static void RONetEventThemePartyMirrorCreate_mirror_create_list_set(H a, H b) { SV(a, "mirror_create_list", b); }
  public static uint RONetEventThemePartyMirrorCreate_scene_uid_get(H a) { return G<uint>(a, "scene_uid"); }
  public static void RONetEventThemePartyMirrorCreate_scene_uid_set(H a, uint b) { S(a, "scene_uid", b); }
  public static P RONetEventTowerDefenseRoleRevive_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventTowerDefenseRoleRevive_role_id_get(H a) { return G<ulong>(a, "role_id"); }
  public static void RONetEventTowerDefenseRoleRevive_role_id_set(H a, ulong b) { S(a, "role_id", b); }
  public static uint RONetEventTowerDefenseRoleRevive_scene_uid_get(H a) { return G<uint>(a, "scene_uid"); }
  public static void RONetEventTowerDefenseRoleRevive_scene_uid_set(H a, uint b) { S(a, "scene_uid", b); }
  public static P RONetEventTowerDefenseSyncMonster_SWIGUpcast(P a) { return a; }
  public static int RONetEventTowerDefenseSyncMonster_dead_monster_count_get(H a) { return G<int>(a, "dead_monster_count"); }
  public static void RONetEventTowerDefenseSyncMonster_dead_monster_count_set(H a, int b) { S(a, "dead_monster_count", b); }
  public static uint RONetEventTowerDefenseSyncMonster_scene_uid_get(H a) { return G<uint>(a, "scene_uid"); }
  public static void RONetEventTowerDefenseSyncMonster_scene_uid_set(H a, uint b) { S(a, "scene_uid", b); }
  public static int RONetEventTowerDefenseSyncMonster_total_monster_count_get(H a) { return G<int>(a, "total_monster_count"); }
  public static void RONetEventTowerDefenseSyncMonster_total_monster_count_set(H a, int b) { S(a, "total_monster_count", b); }
  public static P RONetEventTowerDefenseWaveBegin_SWIGUpcast(P a) { return a; }
  public static bool RONetEventTowerDefenseWaveBegin_can_fast_next_wave_get(H a) { return G<bool>(a, "can_fast_next_wave"); }
  public static void RONetEventTowerDefenseWaveBegin_can_fast_next_wave_set(H a, bool b) { S(a, "can_fast_next_wave", b); }
  public static int RONetEventTowerDefenseWaveBegin_current_wave_get(H a) { return G<int>(a, "current_wave"); }
  public static void RONetEventTowerDefenseWaveBegin_current_wave_set(H a, int b) { S(a, "current_wave", b); }
  public static bool RONetEventTowerDefenseWaveBegin_endless_status_get(H a) { return G<bool>(a, "endless_status"); }
  public static void RONetEventTowerDefenseWaveBegin_endless_status_set(H a, bool b) { S(a, "endless_status", b); }
  public static int RONetEventTowerDefenseWaveBegin_finished_wave_count_get(H a) { return G<int>(a, "finished_wave_count"); }
  public static void RONetEventTowerDefenseWaveBegin_finished_wave_count_set(H a, int b) { S(a, "finished_wave_count", b); }
  public static long RONetEventTowerDefenseWaveBegin_finished_wave_get(H a) { return G<long>(a, "finished_wave"); }
  public static void RONetEventTowerDefenseWaveBegin_finished_wave_set(H a, long b) { S(a, "finished_wave", b); }
  public static int RONetEventTowerDefenseWaveBegin_next_wave_left_time_get(H a) { return G<int>(a, "next_wave_left_time"); }
  public static void RONetEventTowerDefenseWaveBegin_next_wave_left_time_set(H a, int b) { S(a, "next_wave_left_time", b); }
  public static ulong RONetEventTowerDefenseWaveBegin_now_time_get(H a) { return G<ulong>(a, "now_time"); }
  public static void RONetEventTowerDefenseWaveBegin_now_time_set(H a, ulong b) { S(a, "now_time", b); }
  public static ulong RONetEventTowerDefenseWaveBegin_role_uid_get(H a) { return G<ulong>(a, "role_uid"); }
  public static void RONetEventTowerDefenseWaveBegin_role_uid_set(H a, ulong b) { S(a, "role_uid", b); }
  public static uint RONetEventTowerDefenseWaveBegin_scene_uid_get(H a) { return G<uint>(a, "scene_uid"); }
  public static void RONetEventTowerDefenseWaveBegin_scene_uid_set(H a, uint b) { S(a, "scene_uid", b); }
  public static bool RONetEventTowerDefenseWaveBegin_start_or_end_get(H a) { return G<bool>(a, "start_or_end"); }
  public static void RONetEventTowerDefenseWaveBegin_start_or_end_set(H a, bool b) { S(a, "start_or_end", b); }
  public static P RONetEventTowerEndlessBegin_SWIGUpcast(P a) { return a; }
  public static int RONetEventTowerEndlessBegin_interval_time_get(H a) { return G<int>(a, "interval_time"); }
  public static void RONetEventTowerEndlessBegin_interval_time_set(H a, int b) { S(a, "interval_time", b); }
  public static uint RONetEventTowerEndlessBegin_scene_uid_get(H a) { return G<uint>(a, "scene_uid"); }
  public static void RONetEventTowerEndlessBegin_scene_uid_set(H a, uint b) { S(a, "scene_uid", b); }
  public static P RONetEventTowerStartCountDown_SWIGUpcast(P a) { return a; }
  public static int RONetEventTowerStartCountDown_duration_get(H a) { return G<int>(a, "duration"); }
  public static void RONetEventTowerStartCountDown_duration_set(H a, int b) { S(a, "duration", b); }
  public static int RONetEventTowerStartCountDown_jump_dungeon_id_get(H a) { return G<int>(a, "jump_dungeon_id"); }
  public static void RONetEventTowerStartCountDown_jump_dungeon_id_set(H a, int b) { S(a, "jump_dungeon_id", b); }
  public static int RONetEventTowerStartCountDown_type_get(H a) { return G<int>(a, "type"); }
  public static void RONetEventTowerStartCountDown_type_set(H a, int b) { S(a, "type", b); }
  public static P RONetEventTransfigure_SWIGUpcast(P a) { return a; }
  public static int RONetEventTransfigure_entity_table_id_get(H a) { return G<int>(a, "entity_table_id"); }
  public static void RONetEventTransfigure_entity_table_id_set(H a, int b) { S(a, "entity_table_id", b); }
  public static int RONetEventTransfigure_equip_type_get(H a) { return G<int>(a, "equip_type"); }
  public static void RONetEventTransfigure_equip_type_set(H a, int b) { S(a, "equip_type", b); }
  public static P RONetEventTreasureHunterDestorySurveyor_SWIGUpcast(P a) { return a; }
  public static P RONetEventTreasureHunterShowSurveyBtn_SWIGUpcast(P a) { return a; }
  public static bool RONetEventTreasureHunterShowSurveyBtn_enable_get(H a) { return G<bool>(a, "enable"); }
  public static void RONetEventTreasureHunterShowSurveyBtn_enable_set(H a, bool b) { S(a, "enable", b); }
  public static P RONetEventTriggerAddBufferToSkill_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventTriggerAddBufferToSkill_entity_uuid_get(H a) { return G<ulong>(a, "entity_uuid"); }
  public static void RONetEventTriggerAddBufferToSkill_entity_uuid_set(H a, ulong b) { S(a, "entity_uuid", b); }
  public static int RONetEventTriggerAddBufferToSkill_skill_id_get(H a) { return G<int>(a, "skill_id"); }
  public static void RONetEventTriggerAddBufferToSkill_skill_id_set(H a, int b) { S(a, "skill_id", b); }
  public static int RONetEventTriggerAddBufferToSkill_skill_level_get(H a) { return G<int>(a, "skill_level"); }
  public static void RONetEventTriggerAddBufferToSkill_skill_level_set(H a, int b) { S(a, "skill_level", b); }
  public static P RONetEventTriggerEnterDungeons_SWIGUpcast(P a) { return a; }
  public static int RONetEventTriggerEnterDungeons_dungeons_id_get(H a) { return G<int>(a, "dungeons_id"); }
  public static void RONetEventTriggerEnterDungeons_dungeons_id_set(H a, int b) { S(a, "dungeons_id", b); }
  public static bool RONetEventTriggerEnterDungeons_is_team_get(H a) { return G<bool>(a, "is_team"); }
  public static void RONetEventTriggerEnterDungeons_is_team_set(H a, bool b) { S(a, "is_team", b); }
  public static int RONetEventTriggerEnterDungeons_model_get(H a) { return G<int>(a, "model"); }
  public static void RONetEventTriggerEnterDungeons_model_set(H a, int b) { S(a, "model", b); }
  public static ulong RONetEventTriggerEnterDungeons_player_uuid_get(H a) { return G<ulong>(a, "player_uuid"); }
  public static void RONetEventTriggerEnterDungeons_player_uuid_set(H a, ulong b) { S(a, "player_uuid", b); }
  public static P RONetEventTriggerLog_SWIGUpcast(P a) { return a; }
  public static int RONetEventTriggerLog_object_type_get(H a) { return G<int>(a, "object_type"); }
  public static void RONetEventTriggerLog_object_type_set(H a, int b) { S(a, "object_type", b); }
  public static ulong RONetEventTriggerLog_op_uuid_get(H a) { return G<ulong>(a, "op_uuid"); }
  public static void RONetEventTriggerLog_op_uuid_set(H a, ulong b) { S(a, "op_uuid", b); }
  public static ulong RONetEventTriggerLog_trigger_uuid_get(H a) { return G<ulong>(a, "trigger_uuid"); }
  public static void RONetEventTriggerLog_trigger_uuid_set(H a, ulong b) { S(a, "trigger_uuid", b); }
  public static P RONetEventTriggerToClientGroup_SWIGUpcast(P a) { return a; }
  public static int RONetEventTriggerToClientGroup_group_id_get(H a) { return G<int>(a, "group_id"); }
  public static void RONetEventTriggerToClientGroup_group_id_set(H a, int b) { S(a, "group_id", b); }
  public static P RONetEventTriggerToClientGroup_role_ids_get(H a) { return GV(a, "role_ids", "ULongVector"); }
  public static void RONetEventTriggerToClientGroup_role_ids_set(H a, H b) { SV(a, "role_ids", b); }
  public static P RONetEventUpdateDungeonsSection_SWIGUpcast(P a) { return a; }
  public static int RONetEventUpdateDungeonsSection_dungeons_id_get(H a) { return G<int>(a, "dungeons_id"); }
  public static void RONetEventUpdateDungeonsSection_dungeons_id_set(H a, int b) { S(a, "dungeons_id", b); }
  public static P RONetEventUpdateDungeonsSection_targets_get(H a) { return GV(a, "targets", "SWIGTYPE_p_std__vectorT_ROGameLibs__DungeonsTargetUpdateInfo_t"); }
  public static void RONetEventUpdateDungeonsSection_targets_set(H a, H b) { SV(a, "targets", b); }
  public static P RONetEventUpdateDungeonsTarget_SWIGUpcast(P a) { return a; }
  public static P RONetEventUpdateDungeonsTarget_data_get(H a) { return G<P>(a, "data"); }
  public static void RONetEventUpdateDungeonsTarget_data_set(H a, H b) { S(a, "data", b.Handle); }
  public static int RONetEventUpdateDungeonsTarget_dungeons_id_get(H a) { return G<int>(a, "dungeons_id"); }
  public static void RONetEventUpdateDungeonsTarget_dungeons_id_set(H a, int b) { S(a, "dungeons_id", b); }
  public static P RONetEventUseItemArgs_SWIGUpcast(P a) { return a; }
  public static P RONetEventUseItemArgs_items_get(H a) { return GV(a, "items", "SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_int_t_t"); }
  public static void RONetEventUseItemArgs_items_set(H a, H b) { SV(a, "items", b); }
  public static void RONetEventView_ClearRole(H a) { }
  public static void RONetEventView_DeleteObject(H a, ulong b) { }
  public static ulong RONetEventView_GetMe(H a) { return G<ulong>(a, "Me"); }
  public static P RONetEventView_GetOtherObjects(H a) { return G<P>(a, "OtherObjects"); }
  public static P RONetEventView_GetOtherRoles(H a) { return G<P>(a, "OtherRoles"); }
  public static uint RONetEventView_GetSceneUUID(H a) { return G<uint>(a, "SceneUUID"); }
  public static bool RONetEventView_IsEmpty(H a) { return default(bool); }
  public static bool RONetEventView_IsUnidirectional(H a) { return default(bool); }
  public static void RONetEventView_PushOtherRole__SWIG_0(H a, ulong b, int c) { }
  public static void RONetEventView_PushOtherRole__SWIG_1(H a, ulong b) { }
  public static void RONetEventView_PushOthers(H a, H b) { }
  public static bool RONetEventView_RoleInEvent(H a, ulong b) { return default(bool); }
  public static ulong RONetEventView_RoleInfo_uuid_get(H a) { return G<ulong>(a, "uuid"); }
  public static void RONetEventView_RoleInfo_uuid_set(H a, ulong b) { S(a, "uuid", b); }
  public static int RONetEventView_RoleInfo_weights_get(H a) { return G<int>(a, "weights"); }
  public static void RONetEventView_RoleInfo_weights_set(H a, int b) { S(a, "weights", b); }
  public static P RONetEventView_SWIGUpcast(P a) { return a; }
  public static void RONetEventView_SetMe(H a, ulong b) { S(a, "Me", b); }
  public static int RONetEventView_leave_scene_reason__get(H a) { return G<int>(a, "leave_scene_reason_"); }
  public static void RONetEventView_leave_scene_reason__set(H a, int b) { S(a, "leave_scene_reason_", b); }
  public static P RONetEventWallStatusChanged_SWIGUpcast(P a) { return a; }
  public static ulong RONetEventWallStatusChanged_wall_uuid__get(H a) { return G<ulong>(a, "wall_uuid_"); }
  public static void RONetEventWallStatusChanged_wall_uuid__set(H a, ulong b) { S(a, "wall_uuid_", b); }
  public static P RONetEventWatcherKickout_SWIGUpcast(P a) { return a; }
  public static P RONetEventWatcherKickout_ending_watchers__get(H a) { return GV(a, "ending_watchers_", "ULongVector"); }
  public static void RONetEventWatcherKickout_ending_watchers__set(H a, H b) { SV(a, "ending_watchers_", b); }
  public static uint RONetEventWatcherKickout_scene_uuid__get(H a) { return G<uint>(a, "scene_uuid_"); }
  public static void RONetEventWatcherKickout_scene_uuid__set(H a, uint b) { S(a, "scene_uuid_", b); }
  public static P RONetEventWeakQteGuideArgs_SWIGUpcast(P a) { return a; }
  public static int RONetEventWeakQteGuideArgs_guide_id_get(H a) { return G<int>(a, "guide_id"); }
  public static void RONetEventWeakQteGuideArgs_guide_id_set(H a, int b) { S(a, "guide_id", b); }
  public static P RONetEventWeakQteGuideArgs_role_ids_get(H a) { return GV(a, "role_ids", "ULongVector"); }
  public static void RONetEventWeakQteGuideArgs_role_ids_set(H a, H b) { SV(a, "role_ids", b); }
  public static P RONetEventYahahaRegionAward_SWIGUpcast(P a) { return a; }
  public static int RONetEventYahahaRegionAward_count_get(H a) { return G<int>(a, "count"); }
  public static void RONetEventYahahaRegionAward_count_set(H a, int b) { S(a, "count", b); }
  public static int RONetEventYahahaRegionAward_id_get(H a) { return G<int>(a, "id"); }
  public static void RONetEventYahahaRegionAward_id_set(H a, int b) { S(a, "id", b); }
  public static ulong RONetEventYahahaRegionAward_role_id_get(H a) { return G<ulong>(a, "role_id"); }
  public static void RONetEventYahahaRegionAward_role_id_set(H a, ulong b) { S(a, "role_id", b); }
  public static P RONetEventYahahaTypeAward_SWIGUpcast(P a) { return a; }
  public static int RONetEventYahahaTypeAward_count_get(H a) { return G<int>(a, "count"); }
  public static void RONetEventYahahaTypeAward_count_set(H a, int b) { S(a, "count", b); }
  public static int RONetEventYahahaTypeAward_id_get(H a) { return G<int>(a, "id"); }
  public static void RONetEventYahahaTypeAward_id_set(H a, int b) { S(a, "id", b); }
  public static ulong RONetEventYahahaTypeAward_role_id_get(H a) { return G<ulong>(a, "role_id"); }
  public static void RONetEventYahahaTypeAward_role_id_set(H a, ulong b) { S(a, "role_id", b); }
  public static P RONetEventYuanQiAward_SWIGUpcast(P a) { return a; }
  public static P RONetEventYuanQiAward_collect_time__get(H a) { return GV(a, "collect_time_", "SWIGTYPE_p_time_t"); }
  public static void RONetEventYuanQiAward_collect_time__set(H a, H b) { SV(a, "collect_time_", b); }
  public static P RONetEventYuanQiAward_collect_type__get(H a) { return G<P>(a, "collect_type_"); }
  public static void RONetEventYuanQiAward_collect_type__set(H a, H b) { S(a, "collect_type_", b.Handle); }
  public static int RONetEventYuanQiAward_count_get(H a) { return G<int>(a, "count"); }
  public static void RONetEventYuanQiAward_count_set(H a, int b) { S(a, "count", b); }
  public static int RONetEventYuanQiAward_recipe_id__get(H a) { return G<int>(a, "recipe_id_"); }
  public static void RONetEventYuanQiAward_recipe_id__set(H a, int b) { S(a, "recipe_id_", b); }
  public static int RONetEventYuanQiAward_skill_id_or_element_id__get(H a) { return G<int>(a, "skill_id_or_element_id_"); }
  public static void RONetEventYuanQiAward_skill_id_or_element_id__set(H a, int b) { S(a, "skill_id_or_element_id_", b); }
  public static ulong RONetEvent_GetEntityUUID(H a) { return G<ulong>(a, "EntityUUID"); }
  public static int RONetEvent_GetEventID(H a) { return G<int>(a, "EventID"); }
  public static bool RONetEvent_NeedDelete(H a) { return default(bool); }
  public static void RONetEvent_SetDelete(H a, bool b) { S(a, "Delete", b); }
  public static void RONetEvent_SetEntityUUID(H a, ulong b) { S(a, "EntityUUID", b); }
  public static void RONetEvent_SetToBeHandle(H a, bool b) { S(a, "ToBeHandle", b); }
  public static bool RONetEvent_WillBehandle(H a) { return default(bool); }
  public static P RONetEventkFadeInOut_SWIGUpcast(P a) { return a; }
  public static int RONetEventkFadeInOut_in_out_get(H a) { return G<int>(a, "in_out"); }
  public static void RONetEventkFadeInOut_in_out_set(H a, int b) { S(a, "in_out", b); }
  public static int RONetEventkFadeInOut_in_time_get(H a) { return G<int>(a, "in_time"); }
  public static void RONetEventkFadeInOut_in_time_set(H a, int b) { S(a, "in_time", b); }
  public static int RONetEventkFadeInOut_out_time_get(H a) { return G<int>(a, "out_time"); }
  public static void RONetEventkFadeInOut_out_time_set(H a, int b) { S(a, "out_time", b); }
  public static P RONetEventkFadeInOut_targets_get(H a) { return GV(a, "targets", "SWIGTYPE_p_std__setT_unsigned_long_long_t"); }
  public static void RONetEventkFadeInOut_targets_set(H a, H b) { SV(a, "targets", b); }
  public static int RONetEventkFadeInOut_time_get(H a) { return G<int>(a, "time"); }
  public static void RONetEventkFadeInOut_time_set(H a, int b) { S(a, "time", b); }
  public static void RONpcComponent_AddEscortRole(H a, ulong b) { }
  public static bool RONpcComponent_AddEventListener(H a) { return default(bool); }
  public static void RONpcComponent_ClearEscortRole(H a) { }
  public static void RONpcComponent_DelEscortRole(H a, ulong b) { }
  public static void RONpcComponent_DelEventListener(H a) { }
  public static int RONpcComponent_GetEntityTableID(H a) { return G<int>(a, "EntityTableID"); }
  public static P RONpcComponent_GetEscortRole(H a) { return G<P>(a, "EscortRole"); }
  public static ulong RONpcComponent_GetFirstOwner(H a) { return G<ulong>(a, "FirstOwner"); }
  public static P RONpcComponent_GetNPCData(H a) { return G<P>(a, "NPCData"); }
  public static int RONpcComponent_GetNPCID(H a) { return G<int>(a, "NPCID"); }
  public static string RONpcComponent_GetOwnerName(H a) { return G<string>(a, "OwnerName"); }
  public static ulong RONpcComponent_GetOwnerUid(H a) { return G<ulong>(a, "OwnerUid"); }
  public static int RONpcComponent_GetSex(H a) { return G<int>(a, "Sex"); }
  public static uint RONpcComponent_ID(H a) { return default(uint); }
  public static bool RONpcComponent_Init(H a, int b, H c, float d) { return default(bool); }
  public static void RONpcComponent_InitAttr(H a) { }
  public static bool RONpcComponent_IsDynamicCreated(H a) { return default(bool); }
  public static void RONpcComponent_OnEnterScene(H a, H b) { }
  public static void RONpcComponent_OnLeaveScene(H a, H b) { }
  public static void RONpcComponent_OnTalk(H a, H b) { }
  public static void RONpcComponent_SendSelfEventToScene(H a, ulong b) { }
  public static void RONpcComponent_SetDynamicCreated(H a, bool b) { S(a, "DynamicCreated", b); }
  public static void RONpcComponent_SetOwnerName(H a, string b) { S(a, "OwnerName", b); }
  public static void RONpcComponent_SetOwnerUid(H a, ulong b) { S(a, "OwnerUid", b); }
  public static uint RONpcComponent_UUID_get() { return CompUUID("RONpcComponent"); }
  public static P ROObjectTransportInitArgs_SWIGUpcast(P a) { return a; }
  public static P ROObjectTransportInitArgs_transport_info__get(H a) { return G<P>(a, "transport_info_"); }
  public static void ROObjectTransportInitArgs_transport_info__set(H a, H b) { S(a, "transport_info_", b.Handle); }
  public static bool ROObjectUtility_IsCollection(H a) { return default(bool); }
  public static bool ROObjectUtility_IsDropBuff(H a) { return default(bool); }
  public static bool ROObjectUtility_IsDummyMob(H a) { return default(bool); }
  public static bool ROObjectUtility_IsEagle(H a) { return default(bool); }
  public static bool ROObjectUtility_IsEntityTick(H a) { return default(bool); }
  public static bool ROObjectUtility_IsMercenary(H a) { return default(bool); }
  public static bool ROObjectUtility_IsMirrorRole(H a) { return default(bool); }
  public static bool ROObjectUtility_IsMobMonster(H a) { return default(bool); }
  public static bool ROObjectUtility_IsMonster(H a) { return default(bool); }
  public static bool ROObjectUtility_IsMonsterType(H a) { return default(bool); }
  public static bool ROObjectUtility_IsNpc(H a) { return default(bool); }
  public static bool ROObjectUtility_IsObjectRangeType(H a, uint b) { return default(bool); }
  public static bool ROObjectUtility_IsObjectType(H a, int b) { return default(bool); }
  public static bool ROObjectUtility_IsRole(H a) { return default(bool); }
  public static bool ROObjectUtility_IsSceneObjTick(H a) { return default(bool); }
  public static bool ROObjectUtility_IsTypeFilteredByLog(H a) { return default(bool); }
  public static P ROObjectUtility_TryGetEntityComp(H a) { return ROObject_GetROComponent(a, ROEntityComponent_UUID_get()); }
  public static P ROObjectUtility_TryGetSceneObjectComp(H a) { return ROObject_GetROComponent(a, ROSceneObjectComponent_UUID_get()); }
  public static P ROObjectUtility_TryGetViewComponent(H a) { return default(P); }
  public static void ROObject_AfterLeaveScene(H a, H b) { }
  public static bool ROObject_BeforeEnterScene(H a, H b) { return default(bool); }
  public static bool ROObject_CanAppearance(H a) { return default(bool); }
  public static void ROObject_DetachComponent(H a, uint b) { }
  public static bool ROObject_ForeachAppearanceComponent(H a, H b) { return default(bool); }
  public static void ROObject_ForeachComponents(H a, H b) { }
  public static P ROObject_GetEventDispatcher(H a) { return G<P>(a, "EventDispatcher"); }
  public static int ROObject_GetID(H a) { return G<int>(a, "ID"); }
  public static P ROObject_GetName(H a) { return G<P>(a, "Name"); }
  public static int ROObject_GetObjectMgrType(H a) { return G<int>(a, "ObjectMgrType"); }
  public static int ROObject_GetObjectType(H a) { return G<int>(a, "ObjectType"); }
  public static int ROObject_GetSeeRoleCount(H a) { return G<int>(a, "SeeRoleCount"); }
  public static bool ROObject_GetSleep(H a) { return G<bool>(a, "Sleep"); }
  public static string ROObject_GetType(H a) { return G<string>(a, "Type"); }
  public static bool ROObject_Init(H a) { return default(bool); }
  public static bool ROObject_IsDeprecated(H a) { return G<bool>(a, "Deprecated"); }
  public static bool ROObject_IsObjectType__SWIG_0(H a, uint b) { return default(bool); }
  public static bool ROObject_IsObjectType__SWIG_1(H a, int b) { return default(bool); }
  public static void ROObject_LateUpdate(H a, int b) { }
  public static string ROObject_MarkToString(H a) { return ""; }
  public static void ROObject_OnChangeSeeRoleCount(H a, H b) { }
  public static void ROObject_OnClientReconnect(H a, H b) { }
  public static void ROObject_OnCreated(H a) { }
  public static bool ROObject_OnEnterScene(H a, H b) { return default(bool); }
  public static void ROObject_OnLeaveScene(H a, H b) { }
  public static bool ROObject_OnSleep(H a, H b, H c) { return default(bool); }
  public static void ROObject_PreReconnect(H a, bool b) { }
  public static void ROObject_ReplaceComponent(H a, H b, H c) { }
  public static P ROObject_SWIGUpcast(P a) { return a; }
  public static void ROObject_SetCanAppearance(H a, bool b) { S(a, "CanAppearance", b); }
  public static void ROObject_SetDeprecated(H a, bool b) { S(a, "Deprecated", b); }
  public static void ROObject_SetID(H a, int b) { S(a, "ID", b); }
  public static void ROObject_SetLocalName(H a, H b) { S(a, "LocalName", b.Handle); }
  public static void ROObject_SetSleep(H a, bool b) { S(a, "Sleep", b); }
  public static void ROObject_UnInit(H a) { }
  public static void ROObject_Update(H a, int b) { }
  public static bool ROObject_is_can_appearance__get(H a) { return G<bool>(a, "is_can_appearance_"); }
  public static void ROObject_is_can_appearance__set(H a, bool b) { S(a, "is_can_appearance_", b); }
  public static P ROObject_mTickHandle_get(H a) { return G<P>(a, "mTickHandle"); }
  public static void ROObject_mTickHandle_set(H a, H b) { S(a, "mTickHandle", b.Handle); }
  public static int ROObject_see_role_count__get(H a) { return G<int>(a, "see_role_count_"); }
  public static void ROObject_see_role_count__set(H a, int b) { S(a, "see_role_count_", b); }
  public static bool ROOldWallComponent_AddOnePlayer__SWIG_0(H a, ulong b, H c, bool d, int e) { return default(bool); }
  public static bool ROOldWallComponent_AddOnePlayer__SWIG_1(H a, ulong b, H c, bool d) { return default(bool); }
  public static bool ROOldWallComponent_AddOnePlayer__SWIG_2(H a, ulong b, H c) { return default(bool); }
  public static bool ROOldWallComponent_AddOnePlayer__SWIG_3(H a, ulong b) { return default(bool); }
  public static void ROOldWallComponent_AddPlayerCanBeSee(H a, ulong b) { }
  public static bool ROOldWallComponent_CanReset(H a) { return default(bool); }
  public static bool ROOldWallComponent_CheckEntityCollision(H a, ulong b, H c, H d) { return default(bool); }
  public static bool ROOldWallComponent_CheckRectangleCollision(H a, H b, H c) { return default(bool); }
  public static bool ROOldWallComponent_CheckZAxisCollision(H a, H b, H c) { return default(bool); }
  public static void ROOldWallComponent_GetAppearance(H a, H b) { }
  public static int ROOldWallComponent_GetCollisionDirection(H a, H b, H c) { return default(int); }
  public static P ROOldWallComponent_GetData(H a) { return G<P>(a, "Data"); }
  public static uint ROOldWallComponent_GetPlayerCount(H a) { return G<uint>(a, "PlayerCount"); }
  public static P ROOldWallComponent_GetRidingRoles(H a) { return G<P>(a, "RidingRoles"); }
  public static P ROOldWallComponent_GetSceneObjTableData(H a) { return G<P>(a, "SceneObjTableData"); }
  public static P ROOldWallComponent_GetTrigger(H a) { return G<P>(a, "Trigger"); }
  public static int ROOldWallComponent_GetWallID(H a) { return G<int>(a, "WallID"); }
  public static int ROOldWallComponent_GetWallType(H a) { return G<int>(a, "WallType"); }
  public static uint ROOldWallComponent_ID(H a) { return default(uint); }
  public static bool ROOldWallComponent_Init(H a, H b) { return default(bool); }
  public static bool ROOldWallComponent_IsCrossAtk(H a) { return default(bool); }
  public static bool ROOldWallComponent_IsEnable(H a) { return default(bool); }
  public static bool ROOldWallComponent_IsInMyRect3D__SWIG_0(H a, H b, float c, bool d, int e) { return default(bool); }
  public static bool ROOldWallComponent_IsInMyRect3D__SWIG_1(H a, H b, float c, bool d) { return default(bool); }
  public static bool ROOldWallComponent_IsInMyRect3D__SWIG_2(H a, H b, float c) { return default(bool); }
  public static bool ROOldWallComponent_IsInMyRect3D__SWIG_3(H a, H b) { return default(bool); }
  public static bool ROOldWallComponent_IsInMyRect__SWIG_0(H a, H b, float c, bool d, int e) { return default(bool); }
  public static bool ROOldWallComponent_IsInMyRect__SWIG_1(H a, H b, float c, bool d) { return default(bool); }
  public static bool ROOldWallComponent_IsInMyRect__SWIG_2(H a, H b, float c) { return default(bool); }
  public static bool ROOldWallComponent_IsInMyRect__SWIG_3(H a, H b) { return default(bool); }
  public static bool ROOldWallComponent_IsInMyRect__SWIG_4(H a, H b) { return default(bool); }
  public static bool ROOldWallComponent_IsRayCross(H a, H b, H c) { return default(bool); }
  public static bool ROOldWallComponent_IsSpecialPrize(H a) { return default(bool); }
  public static bool ROOldWallComponent_LifeOnePlayer(H a, ulong b, H c) { return default(bool); }
  public static bool ROOldWallComponent_OnBeHit(H a, ulong b) { return default(bool); }
  public static void ROOldWallComponent_OnEnterScene(H a, H b) { }
  public static void ROOldWallComponent_OnLeaveScene(H a, H b) { }
  public static bool ROOldWallComponent_OnePlayerLeave(H a, ulong b) { return default(bool); }
  public static bool ROOldWallComponent_RemoveOnePlayer(H a, ulong b, H c) { return default(bool); }
  public static void ROOldWallComponent_RemovePlayerCanBeSee(H a, ulong b) { }
  public static P ROOldWallComponent_Scale(H a) { return default(P); }
  public static void ROOldWallComponent_SetCollideType(H a, int b) { S(a, "CollideType", b); }
  public static void ROOldWallComponent_SetEnable(H a, bool b) { S(a, "Enable", b); }
  public static void ROOldWallComponent_SetSceneObjTableData(H a, H b) { S(a, "SceneObjTableData", b.Handle); }
  public static void ROOldWallComponent_SetSpeed(H a, float b) { S(a, "Speed", b); }
  public static void ROOldWallComponent_SetWallType(H a, int b) { S(a, "WallType", b); }
  public static void ROOldWallComponent_SyncWallStatus(H a) { }
  public static uint ROOldWallComponent_UUID_get() { return CompUUID("ROOldWallComponent"); }
  public static P ROPVPBattleArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROPVPBattleArgs_target__get(H a) { return G<ulong>(a, "target_"); }
  public static void ROPVPBattleArgs_target__set(H a, ulong b) { S(a, "target_", b); }
  public static P ROPVPBattleBuffArgs_SWIGUpcast(P a) { return a; }
  public static bool ROPVPBattleBuffArgs_is_debuff__get(H a) { return G<bool>(a, "is_debuff_"); }
  public static void ROPVPBattleBuffArgs_is_debuff__set(H a, bool b) { S(a, "is_debuff_", b); }
  public static P ROPVPBattleColonyArgs_SWIGUpcast(P a) { return a; }
  public static int ROPVPBattleColonyArgs_action_type__get(H a) { return G<int>(a, "action_type_"); }
  public static void ROPVPBattleColonyArgs_action_type__set(H a, int b) { S(a, "action_type_", b); }
  public static int ROPVPBattleColonyArgs_wall_type__get(H a) { return G<int>(a, "wall_type_"); }
  public static void ROPVPBattleColonyArgs_wall_type__set(H a, int b) { S(a, "wall_type_", b); }
  public static P ROPVPBattleHPArgs_SWIGUpcast(P a) { return a; }
  public static int ROPVPBattleHPArgs_hp_change__get(H a) { return G<int>(a, "hp_change_"); }
  public static void ROPVPBattleHPArgs_hp_change__set(H a, int b) { S(a, "hp_change_", b); }
  public static P ROPVPBattleSpecialBuffArgs_SWIGUpcast(P a) { return a; }
  public static int ROPVPBattleSpecialBuffArgs_buff_row_id__get(H a) { return G<int>(a, "buff_row_id_"); }
  public static void ROPVPBattleSpecialBuffArgs_buff_row_id__set(H a, int b) { S(a, "buff_row_id_", b); }
  public static P ROPVPBattleSpecialBuffArgs_trigger_type__get(H a) { return G<P>(a, "trigger_type_"); }
  public static void ROPVPBattleSpecialBuffArgs_trigger_type__set(H a, H b) { S(a, "trigger_type_", b.Handle); }
  public static P ROPVPBattleUpdatePVPArgs_SWIGUpcast(P a) { return a; }
  public static P ROPVPBattleUpdatePVPArgs_assist_list_get(H a) { return GV(a, "assist_list", "SWIGTYPE_p_std__setT_unsigned_long_long_t"); }
  public static void ROPVPBattleUpdatePVPArgs_assist_list_set(H a, H b) { SV(a, "assist_list", b); }
  public static ulong ROPVPBattleUpdatePVPArgs_dead_id_get(H a) { return G<ulong>(a, "dead_id"); }
  public static void ROPVPBattleUpdatePVPArgs_dead_id_set(H a, ulong b) { S(a, "dead_id", b); }
  public static ulong ROPVPBattleUpdatePVPArgs_killer_id_get(H a) { return G<ulong>(a, "killer_id"); }
  public static void ROPVPBattleUpdatePVPArgs_killer_id_set(H a, ulong b) { S(a, "killer_id", b); }
  public static P ROPatrolSwitchEventArg_SWIGUpcast(P a) { return a; }
  public static bool ROPatrolSwitchEventArg_is_start_get(H a) { return G<bool>(a, "is_start"); }
  public static void ROPatrolSwitchEventArg_is_start_set(H a, bool b) { S(a, "is_start", b); }
  public static P ROPickUpItemArgs_SWIGUpcast(P a) { return a; }
  public static P ROPickUpItemArgs_item_info_list__get(H a) { return GV(a, "item_info_list_", "SWIGTYPE_p_std__vectorT_RODropItemInfo_t"); }
  public static void ROPickUpItemArgs_item_info_list__set(H a, H b) { SV(a, "item_info_list_", b); }
  public static P ROPlayerEnterWall_SWIGUpcast(P a) { return a; }
  public static ulong ROPlayerEnterWall_wall_uid__get(H a) { return G<ulong>(a, "wall_uid_"); }
  public static void ROPlayerEnterWall_wall_uid__set(H a, ulong b) { S(a, "wall_uid_", b); }
  public static P ROPlayerRideVehicle_SWIGUpcast(P a) { return a; }
  public static ulong ROPlayerRideVehicle_player_uuid_get(H a) { return G<ulong>(a, "player_uuid"); }
  public static void ROPlayerRideVehicle_player_uuid_set(H a, ulong b) { S(a, "player_uuid", b); }
  public static P ROPlayerRideVehicle_role_update_public_vehicle_func__get(H a) { return G<P>(a, "role_update_public_vehicle_func_"); }
  public static void ROPlayerRideVehicle_role_update_public_vehicle_func__set(H a, H b) { S(a, "role_update_public_vehicle_func_", b.Handle); }
  public static int ROPlayerRideVehicle_vehicle_id_get(H a) { return G<int>(a, "vehicle_id"); }
  public static void ROPlayerRideVehicle_vehicle_id_set(H a, int b) { S(a, "vehicle_id", b); }
  public static P ROPlayerWallChangedArgs_SWIGUpcast(P a) { return a; }
  public static bool ROPlayerWallChangedArgs_is_enter__get(H a) { return G<bool>(a, "is_enter_"); }
  public static void ROPlayerWallChangedArgs_is_enter__set(H a, bool b) { S(a, "is_enter_", b); }
  public static P ROPlayerWallChangedArgs_speed__get(H a) { return GV(a, "speed_", "Vector3"); }
  public static void ROPlayerWallChangedArgs_speed__set(H a, H b) { SV(a, "speed_", b); }
  public static ulong ROPlayerWallChangedArgs_wall_uid__get(H a) { return G<ulong>(a, "wall_uid_"); }
  public static void ROPlayerWallChangedArgs_wall_uid__set(H a, ulong b) { S(a, "wall_uid_", b); }
  public static P RORealDeadArgs_SWIGUpcast(P a) { return a; }
  public static ulong RORealDeadArgs_entity_uuid__get(H a) { return G<ulong>(a, "entity_uuid_"); }
  public static void RORealDeadArgs_entity_uuid__set(H a, ulong b) { S(a, "entity_uuid_", b); }
  public static ulong RORealDeadArgs_killer_uuid__get(H a) { return G<ulong>(a, "killer_uuid_"); }
  public static void RORealDeadArgs_killer_uuid__set(H a, ulong b) { S(a, "killer_uuid_", b); }
  public static P ROReloadCurveArgs_SWIGUpcast(P a) { return a; }
  public static P RORemoveEnemyArgs_SWIGUpcast(P a) { return a; }
  public static P ROReplacerChangeEvent_SWIGUpcast(P a) { return a; }
  public static uint ROReplacerChangeEvent_buff_id__get(H a) { return G<uint>(a, "buff_id_"); }
  public static void ROReplacerChangeEvent_buff_id__set(H a, uint b) { S(a, "buff_id_", b); }
  public static ulong ROReplacerChangeEvent_equip_uuid__get(H a) { return G<ulong>(a, "equip_uuid_"); }
  public static void ROReplacerChangeEvent_equip_uuid__set(H a, ulong b) { S(a, "equip_uuid_", b); }
  public static bool ROReplacerChangeEvent_is_add_replacer__get(H a) { return G<bool>(a, "is_add_replacer_"); }
  public static void ROReplacerChangeEvent_is_add_replacer__set(H a, bool b) { S(a, "is_add_replacer_", b); }
  public static P ROReplacerChangeEvent_replacer_id__get(H a) { return GV(a, "replacer_id_", "SWIGTYPE_p_uint8_t"); }
  public static void ROReplacerChangeEvent_replacer_id__set(H a, H b) { SV(a, "replacer_id_", b); }
  public static P RORoleBodyChange_SWIGUpcast(P a) { return a; }
  public static float RORoleBodyChange_continue_second__get(H a) { return G<float>(a, "continue_second_"); }
  public static void RORoleBodyChange_continue_second__set(H a, float b) { S(a, "continue_second_", b); }
  public static ulong RORoleBodyChange_entity_uuid__get(H a) { return G<ulong>(a, "entity_uuid_"); }
  public static void RORoleBodyChange_entity_uuid__set(H a, ulong b) { S(a, "entity_uuid_", b); }
  public static P RORoleCarryThing_SWIGUpcast(P a) { return a; }
  public static P RORoleCarryThing_item__get(H a) { return G<P>(a, "item_"); }
  public static void RORoleCarryThing_item__set(H a, H b) { S(a, "item_", b.Handle); }
  public static ulong RORoleCarryThing_wall_uuid__get(H a) { return G<ulong>(a, "wall_uuid_"); }
  public static void RORoleCarryThing_wall_uuid__set(H a, ulong b) { S(a, "wall_uuid_", b); }
  public static double RORoleComponent_CalcualteDropAttenuation(H a) { return default(double); }
  public static bool RORoleComponent_CanActiveFly(H a) { return default(bool); }
  public static bool RORoleComponent_CanFly(H a) { return default(bool); }
  public static bool RORoleComponent_CanWatch(H a) { return default(bool); }
  public static bool RORoleComponent_CheckEasyWalk(H a, H b, float c, H d, H e, float f) { return default(bool); }
  public static bool RORoleComponent_CheckElfVisible(H a, int b) { return default(bool); }
  public static bool RORoleComponent_CheckIsInStateByFunc(H a, int b) { return default(bool); }
  public static bool RORoleComponent_CheckLegalPos(H a, H b) { return default(bool); }
  public static bool RORoleComponent_CheckTaskStatus(H a, int b, H c, H d) { return default(bool); }
  public static void RORoleComponent_ClearDispatcher(H a) { }
  public static void RORoleComponent_ClientReconnect(H a, H b, bool c) { }
  public static void RORoleComponent_CostItem(H a, uint b, int c) { }
  public static void RORoleComponent_DebugLog(H a, H b) { }
  public static P RORoleComponent_DetachedUnlegal(H a) { return default(P); }
  public static bool RORoleComponent_DetachedUnlegalScene(H a, H b) { return default(bool); }
  public static int RORoleComponent_GetArrowAttackAttr(H a) { return G<int>(a, "ArrowAttackAttr"); }
  public static int RORoleComponent_GetArrowID(H a) { return G<int>(a, "ArrowID"); }
  public static int RORoleComponent_GetBattleVehicleId(H a) { return G<int>(a, "BattleVehicleId"); }
  public static int RORoleComponent_GetBattleVehicleType(H a) { return G<int>(a, "BattleVehicleType"); }
  public static ulong RORoleComponent_GetCommonVehicleUUID(H a) { return G<ulong>(a, "CommonVehicleUUID"); }
  public static long RORoleComponent_GetCommondata__SWIG_0(H a, int b, int c, long d) { return default(long); }
  public static long RORoleComponent_GetCommondata__SWIG_1(H a, int b, int c) { return default(long); }
  public static P RORoleComponent_GetEquipVehicleItemInfo(H a) { return G<P>(a, "EquipVehicleItemInfo"); }
  public static int RORoleComponent_GetEscortNpcId(H a) { return G<int>(a, "EscortNpcId"); }
  public static P RORoleComponent_GetEscortNpcPosition(H a) { return G<P>(a, "EscortNpcPosition"); }
  public static ulong RORoleComponent_GetEscortNpcUUId(H a) { return G<ulong>(a, "EscortNpcUUId"); }
  public static int RORoleComponent_GetFashionCount(H a) { return G<int>(a, "FashionCount"); }
  public static int RORoleComponent_GetFriendIntimacyDegree(H a, ulong b) { return default(int); }
  public static long RORoleComponent_GetGuildId(H a) { return G<long>(a, "GuildId"); }
  public static long RORoleComponent_GetItemNum(H a, uint b) { return default(long); }
  public static P RORoleComponent_GetLifeSkillByType(H a, int b) { return default(P); }
  public static int RORoleComponent_GetLifeSkillCarrayItem(H a, H b) { return default(int); }
  public static P RORoleComponent_GetPosition(H a) { return G<P>(a, "Position"); }
  public static long RORoleComponent_GetRealBaseExp(H a) { return G<long>(a, "RealBaseExp"); }
  public static int RORoleComponent_GetSelfAngle(H a) { return G<int>(a, "SelfAngle"); }
  public static P RORoleComponent_GetUser(H a) { return G<P>(a, "User"); }
  public static ulong RORoleComponent_GetVehicleDriverUUID(H a) { return G<ulong>(a, "VehicleDriverUUID"); }
  public static int RORoleComponent_GetVehicleID(H a) { return G<int>(a, "VehicleID"); }
  public static float RORoleComponent_GetVehicleMaxHeight(H a) { return G<float>(a, "VehicleMaxHeight"); }
  public static ulong RORoleComponent_GetWallId(H a) { return G<ulong>(a, "WallId"); }
  public static ulong RORoleComponent_GetWatchPlayerID(H a) { return G<ulong>(a, "WatchPlayerID"); }
  public static int RORoleComponent_GetWeaponType(H a) { return G<int>(a, "WeaponType"); }
  public static float RORoleComponent_GetYSpeed(H a) { return G<float>(a, "YSpeed"); }
  public static uint RORoleComponent_ID(H a) { return default(uint); }
  public static bool RORoleComponent_InitEscortNpc(H a, H b) { return default(bool); }
  public static bool RORoleComponent_IsBodySmall(H a) { return default(bool); }
  public static bool RORoleComponent_IsClimbing(H a) { return default(bool); }
  public static bool RORoleComponent_IsInBattleVehicle(H a) { return default(bool); }
  public static bool RORoleComponent_IsInCollecting(H a) { return default(bool); }
  public static bool RORoleComponent_IsInPhoto(H a) { return default(bool); }
  public static bool RORoleComponent_IsRidingWall(H a) { return default(bool); }
  public static bool RORoleComponent_IsSwitchLine(H a) { return default(bool); }
  public static bool RORoleComponent_IsTakeCommonVehicle(H a) { return default(bool); }
  public static bool RORoleComponent_IsTakeVehicle(H a) { return default(bool); }
  public static bool RORoleComponent_IsVehicleDriver(H a) { return default(bool); }
  public static bool RORoleComponent_IsVehiclePassenger(H a) { return default(bool); }
  public static bool RORoleComponent_IsWatcher(H a) { return default(bool); }
  public static void RORoleComponent_OnClientReconnect(H a, H b) { }
  public static void RORoleComponent_OnDungeonsReconnect(H a, H b) { }
  public static void RORoleComponent_OnEnterScene(H a, H b) { }
  public static void RORoleComponent_OnLeaveScene(H a, H b) { }
  public static void RORoleComponent_OnLifeEquipTransport(H a, H b) { }
  public static void RORoleComponent_OnLogin(H a) { }
  public static void RORoleComponent_OnLogout(H a) { }
  public static void RORoleComponent_OnPreReconnect(H a, bool b) { }
  public static void RORoleComponent_OnRideBattleVehicle(H a, H b) { }
  public static void RORoleComponent_OnUnRideBattleVehicle(H a, H b) { }
  public static bool RORoleComponent_ParseFrom__SWIG_0(H a, H b, int c) { return default(bool); }
  public static bool RORoleComponent_ParseFrom__SWIG_1(H a, H b) { return default(bool); }
  public static void RORoleComponent_PassLifeSkills(H a, H b) { }
  public static void RORoleComponent_PreReconnect(H a, bool b) { }
  public static void RORoleComponent_ReBuildSkill(H a, H b) { }
  public static bool RORoleComponent_ReachMaxCount(H a, long b, int c) { return default(bool); }
  public static void RORoleComponent_Refresh(H a, int b) { }
  public static bool RORoleComponent_SerializeTo__SWIG_0(H a, H b, int c) { return default(bool); }
  public static bool RORoleComponent_SerializeTo__SWIG_1(H a, H b) { return default(bool); }
  public static void RORoleComponent_SetArrowID(H a, int b) { S(a, "ArrowID", b); }
  public static void RORoleComponent_SetBattleVehicleId(H a, int b) { S(a, "BattleVehicleId", b); }
  public static void RORoleComponent_SetCheckStateFunc(H a, H b) { S(a, "CheckStateFunc", b.Handle); }
  public static void RORoleComponent_SetCheckTaskStatusFunc(H a, H b) { S(a, "CheckTaskStatusFunc", b.Handle); }
  public static void RORoleComponent_SetCommondata(H a, int b, int c, long d, bool e, bool f) { }
  public static void RORoleComponent_SetDropFunc(H a) { }
  public static void RORoleComponent_SetElfVisible(H a, int b, bool c) { }
  public static void RORoleComponent_SetFashionCount(H a, int b) { S(a, "FashionCount", b); }
  public static void RORoleComponent_SetFriendIntimacyDegreeFunc(H a, H b) { S(a, "FriendIntimacyDegreeFunc", b.Handle); }
  public static void RORoleComponent_SetGetCommondataFunc(H a, H b) { S(a, "GetCommondataFunc", b.Handle); }
  public static void RORoleComponent_SetGetGuildIdFunc(H a, H b) { S(a, "GetGuildIdFunc", b.Handle); }
  public static void RORoleComponent_SetItemFuncs(H a, H b, H c) { }
  public static void RORoleComponent_SetReachMaxCountFunc(H a, H b) { S(a, "ReachMaxCountFunc", b.Handle); }
  public static void RORoleComponent_SetRealBaseExpFunc(H a, H b) { S(a, "RealBaseExpFunc", b.Handle); }
  public static void RORoleComponent_SetRidingWall(H a, ulong b) { S(a, "RidingWall", b); }
  public static void RORoleComponent_SetSelfAngle(H a, int b) { S(a, "SelfAngle", b); }
  public static void RORoleComponent_SetSetCommondataFunc(H a, H b) { S(a, "SetCommondataFunc", b.Handle); }
  public static void RORoleComponent_SetToNearestPoint(H a) { }
  public static void RORoleComponent_SetUser(H a, H b) { S(a, "User", b.Handle); }
  public static void RORoleComponent_SetWatchPlayerID(H a, ulong b) { S(a, "WatchPlayerID", b); }
  public static void RORoleComponent_SwitchLineEnd(H a) { }
  public static void RORoleComponent_SyncBattleVehicle(H a, bool b) { }
  public static uint RORoleComponent_UUID_get() { return CompUUID("RORoleComponent"); }
  public static void RORoleComponent_UinitEscortNpc(H a) { }
  public static P RORoleComponent_serialize_list__get(H a) { return GV(a, "serialize_list_", "SWIGTYPE_p_std__vectorT_ROGameLibs__IObjectSerialize_p_t"); }
  public static void RORoleComponent_serialize_list__set(H a, H b) { SV(a, "serialize_list_", b); }
  public static P RORoleCookingOppertionArgs_SWIGUpcast(P a) { return a; }
  public static ulong RORoleCookingOppertionArgs_entity_uuid__get(H a) { return G<ulong>(a, "entity_uuid_"); }
  public static void RORoleCookingOppertionArgs_entity_uuid__set(H a, ulong b) { S(a, "entity_uuid_", b); }
  public static P RORoleCreamMeleeDie_SWIGUpcast(P a) { return a; }
  public static ulong RORoleCreamMeleeDie_role_uid_get(H a) { return G<ulong>(a, "role_uid"); }
  public static void RORoleCreamMeleeDie_role_uid_set(H a, ulong b) { S(a, "role_uid", b); }
  public static uint RORoleCreamMeleeDie_start_time_get(H a) { return G<uint>(a, "start_time"); }
  public static void RORoleCreamMeleeDie_start_time_set(H a, uint b) { S(a, "start_time", b); }
  public static P RORoleEndTransfigureInGuildScene_SWIGUpcast(P a) { return a; }
  public static ulong RORoleEndTransfigureInGuildScene_role_uid_get(H a) { return G<ulong>(a, "role_uid"); }
  public static void RORoleEndTransfigureInGuildScene_role_uid_set(H a, ulong b) { S(a, "role_uid", b); }
  public static int RORoleEndTransfigureInGuildScene_transfigure_id_get(H a) { return G<int>(a, "transfigure_id"); }
  public static void RORoleEndTransfigureInGuildScene_transfigure_id_set(H a, int b) { S(a, "transfigure_id", b); }
  public static P RORoleLayDownThing_SWIGUpcast(P a) { return a; }
  public static P RORoleLayDownThing_drop_type__get(H a) { return G<P>(a, "drop_type_"); }
  public static void RORoleLayDownThing_drop_type__set(H a, H b) { S(a, "drop_type_", b.Handle); }
  public static ulong RORoleLayDownThing_wall_uuid__get(H a) { return G<ulong>(a, "wall_uuid_"); }
  public static void RORoleLayDownThing_wall_uuid__set(H a, ulong b) { S(a, "wall_uuid_", b); }
  public static P RORoleSceneChangeActionArgs_SWIGUpcast(P a) { return a; }
  public static bool RORoleSceneChangeActionArgs_is_leave_scene__get(H a) { return G<bool>(a, "is_leave_scene_"); }
  public static void RORoleSceneChangeActionArgs_is_leave_scene__set(H a, bool b) { S(a, "is_leave_scene_", b); }
  public static ulong RORoleSceneChangeActionArgs_role_uuid__get(H a) { return G<ulong>(a, "role_uuid_"); }
  public static void RORoleSceneChangeActionArgs_role_uuid__set(H a, ulong b) { S(a, "role_uuid_", b); }
  public static P ROSceneAIComponent_GetVar(H a, string b) { return default(P); }
  public static int ROSceneAIComponent_GetVarType(H a, string b) { return default(int); }
  public static void ROSceneAIComponent_GetWeatherInfo(H a, H b, H c) { }
  public static uint ROSceneAIComponent_ID(H a) { return default(uint); }
  public static void ROSceneAIComponent_OnEnterScene(H a, H b) { }
  public static void ROSceneAIComponent_OnLeaveScene(H a, H b) { }
  public static void ROSceneAIComponent_OnWeatherReset(H a) { }
  public static void ROSceneAIComponent_SetVar(H a, string b, string c, int d) { }
  public static void ROSceneAIComponent_SetWeatherInfo(H a, H b, H c) { }
  public static uint ROSceneAIComponent_UUID_get() { return CompUUID("ROSceneAIComponent"); }
  public static P ROSceneAIOperator_SWIGUpcast(P a) { return a; }
  public static int ROSceneAIOperator_id_get(H a) { return G<int>(a, "id"); }
  public static void ROSceneAIOperator_id_set(H a, int b) { S(a, "id", b); }
  public static bool ROSceneAIOperator_start_stop_get(H a) { return G<bool>(a, "start_stop"); }
  public static void ROSceneAIOperator_start_stop_set(H a, bool b) { S(a, "start_stop", b); }
  public static bool ROSceneComponent_AddVariablesAfterEnterScene(H a, H b, H c) { return default(bool); }
  public static bool ROSceneComponent_AddVariablesBeforeEnterScene(H a, H b, H c) { return default(bool); }
  public static void ROSceneComponent_AfterLeaveScene(H a, H b) { }
  public static void ROSceneComponent_BeforeEnterScene(H a, H b) { }
  public static void ROSceneComponent_DispatcherSceneEvent(H a, H b) { }
  public static bool ROSceneComponent_FinishEnterScene(H a) { return default(bool); }
  public static int ROSceneComponent_GetCurSceneID(H a) { return G<int>(a, "CurSceneID"); }
  public static ulong ROSceneComponent_GetCurSceneUID(H a) { return G<ulong>(a, "CurSceneUID"); }
  public static P ROSceneComponent_GetCurrScene(H a) { return G<P>(a, "CurrScene"); }
  public static P ROSceneComponent_GetLoadingScene(H a) { return G<P>(a, "LoadingScene"); }
  public static ulong ROSceneComponent_GetLoadingSceneUID(H a) { return G<ulong>(a, "LoadingSceneUID"); }
  public static uint ROSceneComponent_ID(H a) { return default(uint); }
  public static bool ROSceneComponent_InPvPScene(H a) { return default(bool); }
  public static string ROSceneComponent_MarkToString(H a) { return ""; }
  public static void ROSceneComponent_OnClientReconnect(H a, H b) { }
  public static void ROSceneComponent_OnEnterScene(H a, H b) { }
  public static void ROSceneComponent_OnLeaveScene(H a, H b) { }
  public static void ROSceneComponent_SetCurScene(H a, H b) { S(a, "CurScene", b.Handle); }
  public static void ROSceneComponent_SetDeprecated(H a, bool b) { S(a, "Deprecated", b); }
  public static void ROSceneComponent_SetLoadingScene(H a, H b) { S(a, "LoadingScene", b.Handle); }
  public static void ROSceneComponent_SetSceneType(H a, int b) { S(a, "SceneType", b); }
  public static uint ROSceneComponent_UUID_get() { return CompUUID("ROSceneComponent"); }
  public static int ROSceneComponent_leave_scene_reason__get(H a) { return G<int>(a, "leave_scene_reason_"); }
  public static void ROSceneComponent_leave_scene_reason__set(H a, int b) { S(a, "leave_scene_reason_", b); }
  public static P ROSceneEventActionArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROSceneEventActionArgs_object_uuid__get(H a) { return G<ulong>(a, "object_uuid_"); }
  public static void ROSceneEventActionArgs_object_uuid__set(H a, ulong b) { S(a, "object_uuid_", b); }
  public static string ROSceneEventActionArgs_scene_event_name__get(H a) { return G<string>(a, "scene_event_name_"); }
  public static void ROSceneEventActionArgs_scene_event_name__set(H a, string b) { S(a, "scene_event_name_", b); }
  public static P ROSceneMazeRoomStay_SWIGUpcast(P a) { return a; }
  public static ulong ROSceneMazeRoomStay_last_entity_uuid__get(H a) { return G<ulong>(a, "last_entity_uuid_"); }
  public static void ROSceneMazeRoomStay_last_entity_uuid__set(H a, ulong b) { S(a, "last_entity_uuid_", b); }
  public static int ROSceneMazeRoomStay_room_condition_type__get(H a) { return G<int>(a, "room_condition_type_"); }
  public static void ROSceneMazeRoomStay_room_condition_type__set(H a, int b) { S(a, "room_condition_type_", b); }
  public static int ROSceneMazeRoomStay_room_stay_type__get(H a) { return G<int>(a, "room_stay_type_"); }
  public static void ROSceneMazeRoomStay_room_stay_type__set(H a, int b) { S(a, "room_stay_type_", b); }
  public static P ROSceneMazeRoomStay_trigger_layer__get(H a) { return GV(a, "trigger_layer_", "SWIGTYPE_p_uint8_t"); }
  public static void ROSceneMazeRoomStay_trigger_layer__set(H a, H b) { SV(a, "trigger_layer_", b); }
  public static P ROSceneObjAnimation_SWIGUpcast(P a) { return a; }
  public static P ROSceneObjAnimation_obj_anim_data__get(H a) { return G<P>(a, "obj_anim_data_"); }
  public static void ROSceneObjAnimation_obj_anim_data__set(H a, H b) { S(a, "obj_anim_data_", b.Handle); }
  public static P ROSceneObjPrizeArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROSceneObjPrizeArgs_entity_uuid__get(H a) { return G<ulong>(a, "entity_uuid_"); }
  public static void ROSceneObjPrizeArgs_entity_uuid__set(H a, ulong b) { S(a, "entity_uuid_", b); }
  public static bool ROSceneObjectComponent_CombineIdWithLayer(int a, int b, H c) { return default(bool); }
  public static void ROSceneObjectComponent_DebugLog(H a, H b) { }
  public static void ROSceneObjectComponent_EnterSceneCheckHeight(H a) { }
  public static void ROSceneObjectComponent_GetAppearance(H a, H b) { }
  public static P ROSceneObjectComponent_GetBoundCenter(H a) { return G<P>(a, "BoundCenter"); }
  public static float ROSceneObjectComponent_GetBoundHeight(H a) { return G<float>(a, "BoundHeight"); }
  public static float ROSceneObjectComponent_GetBoundRaidus(H a) { return G<float>(a, "BoundRaidus"); }
  public static P ROSceneObjectComponent_GetDebugName(H a) { return G<P>(a, "DebugName"); }
  public static P ROSceneObjectComponent_GetFace(H a) { return G<P>(a, "Face"); }
  public static float ROSceneObjectComponent_GetFaceDegree(H a) { return G<float>(a, "FaceDegree"); }
  public static bool ROSceneObjectComponent_GetJumpLayer(H a) { return G<bool>(a, "JumpLayer"); }
  public static P ROSceneObjectComponent_GetLastValidPosition(H a) { return G<P>(a, "LastValidPosition"); }
  public static uint ROSceneObjectComponent_GetLayer(H a) { return G<uint>(a, "Layer"); }
  public static bool ROSceneObjectComponent_GetNoCheckPosition(H a) { return G<bool>(a, "NoCheckPosition"); }
  public static P ROSceneObjectComponent_GetPosition(H a) { return G<P>(a, "Position"); }
  public static P ROSceneObjectComponent_GetViewLayer(H a) { return G<P>(a, "ViewLayer"); }
  public static uint ROSceneObjectComponent_ID(H a) { return default(uint); }
  public static bool ROSceneObjectComponent_IsNeedUpdate(H a) { return default(bool); }
  public static bool ROSceneObjectComponent_JumpLayer__SWIG_0(H a, H b, H c, H d) { return default(bool); }
  public static bool ROSceneObjectComponent_JumpLayer__SWIG_1(H a, H b, H c) { return default(bool); }
  public static void ROSceneObjectComponent_MakePositionLegel(H a) { }
  public static void ROSceneObjectComponent_MakeStaticSceneCorrectPositionLegel(H a, H b) { }
  public static bool ROSceneObjectComponent_MovePosition(H a, H b) { return default(bool); }
  public static bool ROSceneObjectComponent_MovePositionY(H a, H b) { return default(bool); }
  public static void ROSceneObjectComponent_OnClientReconnect(H a, H b) { }
  public static void ROSceneObjectComponent_OnEnterScene(H a, H b) { }
  public static void ROSceneObjectComponent_OnLeaveScene(H a, H b) { }
  public static void ROSceneObjectComponent_SetDebugName(H a, string b) { S(a, "DebugName", b); }
  public static void ROSceneObjectComponent_SetFaceDegree(H a, float b) { S(a, "FaceDegree", b); }
  public static void ROSceneObjectComponent_SetFace__SWIG_0(H a, H b) { S(a, "Face__SWIG_0", b.Handle); }
  public static void ROSceneObjectComponent_SetFace__SWIG_1(H a, float b) { S(a, "Face__SWIG_1", b); }
  public static void ROSceneObjectComponent_SetHeight(H a, float b) { S(a, "Height", b); }
  public static void ROSceneObjectComponent_SetJumpLayer(H a, bool b) { S(a, "JumpLayer", b); }
  public static void ROSceneObjectComponent_SetLayer(H a, uint b) { S(a, "Layer", b); }
  public static void ROSceneObjectComponent_SetNoCheckPosition(H a, bool b) { S(a, "NoCheckPosition", b); }
  public static void ROSceneObjectComponent_SetPosition(H a, H b) { SV(a, "Position", b); }
  public static void ROSceneObjectComponent_SetPositionWithY(H a, H b) { SV(a, "PositionWithY", b); }
  public static void ROSceneObjectComponent_SetViewLayer(H a, H b) { S(a, "ViewLayer", b.Handle); }
  public static void ROSceneObjectComponent_SplitIdWithLayer(int a, H b, H c) { }
  public static uint ROSceneObjectComponent_UUID_get() { return CompUUID("ROSceneObjectComponent"); }
  public static void ROSceneObjectComponent_UpdateLastValidPosition(H a) { }
  public static P ROSceneObjectComponent_face__get(H a) { return GV(a, "face_", "Vector3"); }
  public static void ROSceneObjectComponent_face__set(H a, H b) { SV(a, "face_", b); }
  public static float ROSceneObjectComponent_face_degree__get(H a) { return G<float>(a, "face_degree_"); }
  public static void ROSceneObjectComponent_face_degree__set(H a, float b) { S(a, "face_degree_", b); }
  public static bool ROSceneObjectComponent_jump_layer__get(H a) { return G<bool>(a, "jump_layer_"); }
  public static void ROSceneObjectComponent_jump_layer__set(H a, bool b) { S(a, "jump_layer_", b); }
  public static P ROSceneObjectComponent_last_valid_pos__get(H a) { return GV(a, "last_valid_pos_", "Vector3"); }
  public static void ROSceneObjectComponent_last_valid_pos__set(H a, H b) { SV(a, "last_valid_pos_", b); }
  public static P ROSceneObjectComponent_mGetBoundHeightHandle_get(H a) { return G<P>(a, "mGetBoundHeightHandle"); }
  public static void ROSceneObjectComponent_mGetBoundHeightHandle_set(H a, H b) { S(a, "mGetBoundHeightHandle", b.Handle); }
  public static P ROSceneObjectComponent_mGetBoundRaidusHandle_get(H a) { return G<P>(a, "mGetBoundRaidusHandle"); }
  public static void ROSceneObjectComponent_mGetBoundRaidusHandle_set(H a, H b) { S(a, "mGetBoundRaidusHandle", b.Handle); }
  public static P ROSceneObjectComponent_mJumpLayerHandle_get(H a) { return G<P>(a, "mJumpLayerHandle"); }
  public static void ROSceneObjectComponent_mJumpLayerHandle_set(H a, H b) { S(a, "mJumpLayerHandle", b.Handle); }
  public static P ROSceneObjectComponent_mMovePositionHandle_get(H a) { return G<P>(a, "mMovePositionHandle"); }
  public static void ROSceneObjectComponent_mMovePositionHandle_set(H a, H b) { S(a, "mMovePositionHandle", b.Handle); }
  public static P ROSceneObjectComponent_mSetPositionHandle_get(H a) { return G<P>(a, "mSetPositionHandle"); }
  public static void ROSceneObjectComponent_mSetPositionHandle_set(H a, H b) { S(a, "mSetPositionHandle", b.Handle); }
  public static P ROSceneObjectComponent_position__get(H a) { return GV(a, "position_", "Vector3"); }
  public static void ROSceneObjectComponent_position__set(H a, H b) { SV(a, "position_", b); }
  public static bool ROSceneObjectComponent_position_no_check__get(H a) { return G<bool>(a, "position_no_check_"); }
  public static void ROSceneObjectComponent_position_no_check__set(H a, bool b) { S(a, "position_no_check_", b); }
  public static P ROSceneOperatorRefreshArgs_SWIGUpcast(P a) { return a; }
  public static int ROSceneOperatorRefreshArgs_operator_type_get(H a) { return G<int>(a, "operator_type"); }
  public static void ROSceneOperatorRefreshArgs_operator_type_set(H a, int b) { S(a, "operator_type", b); }
  public static P ROSceneOperatorRefreshArgs_view_layer_get(H a) { return GV(a, "view_layer", "SWIGTYPE_p_uint8_t"); }
  public static void ROSceneOperatorRefreshArgs_view_layer_set(H a, H b) { SV(a, "view_layer", b); }
  public static P ROSceneSkillPowerUpArgs_SWIGUpcast(P a) { return a; }
  public static int ROSceneSkillPowerUpArgs_add_power_get(H a) { return G<int>(a, "add_power"); }
  public static void ROSceneSkillPowerUpArgs_add_power_set(H a, int b) { S(a, "add_power", b); }
  public static int ROSceneSkillPowerUpArgs_fight_group__get(H a) { return G<int>(a, "fight_group_"); }
  public static void ROSceneSkillPowerUpArgs_fight_group__set(H a, int b) { S(a, "fight_group_", b); }
  public static int ROSceneSkillPowerUpArgs_target_type__get(H a) { return G<int>(a, "target_type_"); }
  public static void ROSceneSkillPowerUpArgs_target_type__set(H a, int b) { S(a, "target_type_", b); }
  public static int ROSceneSkillPowerUpArgs_type__get(H a) { return G<int>(a, "type_"); }
  public static void ROSceneSkillPowerUpArgs_type__set(H a, int b) { S(a, "type_", b); }
  public static P ROSceneStayTransportArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROSceneStayTransportArgs_last_entity_uuid__get(H a) { return G<ulong>(a, "last_entity_uuid_"); }
  public static void ROSceneStayTransportArgs_last_entity_uuid__set(H a, ulong b) { S(a, "last_entity_uuid_", b); }
  public static bool ROSceneStayTransportArgs_last_one_enter__get(H a) { return G<bool>(a, "last_one_enter_"); }
  public static void ROSceneStayTransportArgs_last_one_enter__set(H a, bool b) { S(a, "last_one_enter_", b); }
  public static int ROSceneStayTransportArgs_player_count__get(H a) { return G<int>(a, "player_count_"); }
  public static void ROSceneStayTransportArgs_player_count__set(H a, int b) { S(a, "player_count_", b); }
  public static P ROSceneStayTransportArgs_trigger_layer__get(H a) { return GV(a, "trigger_layer_", "SWIGTYPE_p_uint8_t"); }
  public static void ROSceneStayTransportArgs_trigger_layer__set(H a, H b) { SV(a, "trigger_layer_", b); }
  public static P ROSceneTotalAIArgs_SWIGUpcast(P a) { return a; }
  public static bool ROSceneTotalAIArgs_start_stop__get(H a) { return G<bool>(a, "start_stop_"); }
  public static void ROSceneTotalAIArgs_start_stop__set(H a, bool b) { S(a, "start_stop_", b); }
  public static P ROSceneTotalAIArgs_type__get(H a) { return G<P>(a, "type_"); }
  public static void ROSceneTotalAIArgs_type__set(H a, H b) { S(a, "type_", b.Handle); }
  public static P ROSceneTriggerEntityArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROSceneTriggerEntityArgs_entity_uuid__get(H a) { return G<ulong>(a, "entity_uuid_"); }
  public static void ROSceneTriggerEntityArgs_entity_uuid__set(H a, ulong b) { S(a, "entity_uuid_", b); }
  public static P ROSceneTriggerFirerSceneEventsArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROSceneTriggerFirerSceneEventsArgs_player_uuid__get(H a) { return G<ulong>(a, "player_uuid_"); }
  public static void ROSceneTriggerFirerSceneEventsArgs_player_uuid__set(H a, ulong b) { S(a, "player_uuid_", b); }
  public static void ROSceneTriggerObjectComponent_AddSceneTriggerComponent(H a, H b) { }
  public static bool ROSceneTriggerObjectComponent_CanEntityTrigger(H a, H b) { return default(bool); }
  public static bool ROSceneTriggerObjectComponent_CanReset(H a) { return default(bool); }
  public static bool ROSceneTriggerObjectComponent_CheckActiveEntityCollision(H a, H b, H c, H d) { return default(bool); }
  public static bool ROSceneTriggerObjectComponent_CheckCollision__SWIG_0(H a, H b, H c, H d) { return default(bool); }
  public static bool ROSceneTriggerObjectComponent_CheckCollision__SWIG_1(H a, H b, H c) { return default(bool); }
  public static int ROSceneTriggerObjectComponent_CheckEnterOrLeave(H a, H b, H c, H d) { return default(int); }
  public static P ROSceneTriggerObjectComponent_GetData(H a) { return G<P>(a, "Data"); }
  public static int ROSceneTriggerObjectComponent_GetDataId(H a) { return G<int>(a, "DataId"); }
  public static P ROSceneTriggerObjectComponent_GetGroupManagerEventDispatcher(H a) { return G<P>(a, "GroupManagerEventDispatcher"); }
  public static P ROSceneTriggerObjectComponent_GetParams(H a) { return G<P>(a, "Params"); }
  public static void ROSceneTriggerObjectComponent_GetSyncData(H a, H b) { }
  public static uint ROSceneTriggerObjectComponent_ID(H a) { return default(uint); }
  public static bool ROSceneTriggerObjectComponent_Init__SWIG_0(H a, H b, int c) { return default(bool); }
  public static bool ROSceneTriggerObjectComponent_Init__SWIG_1(H a, H b) { return default(bool); }
  public static bool ROSceneTriggerObjectComponent_IsBackLastScene(H a) { return default(bool); }
  public static bool ROSceneTriggerObjectComponent_IsTeleportDoor(H a) { return default(bool); }
  public static void ROSceneTriggerObjectComponent_OnEnterScene(H a, H b) { }
  public static void ROSceneTriggerObjectComponent_OnLeaveScene(H a, H b) { }
  public static void ROSceneTriggerObjectComponent_OnReset(H a, H b) { }
  public static void ROSceneTriggerObjectComponent_OnSycnIncreament(H a, H b) { }
  public static bool ROSceneTriggerObjectComponent_OnSyncIncreamentLater(H a, H b, H c) { return default(bool); }
  public static uint ROSceneTriggerObjectComponent_UUID_get() { return CompUUID("ROSceneTriggerObjectComponent"); }
  public static int ROSceneTriggerObjectParam_GetInt32Value(H a, int b) { return default(int); }
  public static string ROSceneTriggerObjectParam_GetStringValue(H a, int b) { return ""; }
  public static void ROSceneTriggerObjectParam_GetSyncData(H a, H b) { }
  public static int ROSceneTriggerObjectParam_IncrInt32Value(H a, int b, int c) { return default(int); }
  public static int ROSceneTriggerObjectParam_SetInt32Value(H a, int b, int c) { return default(int); }
  public static void ROSceneTriggerObjectParam_SetStringValue(H a, int b, string c) { }
  public static P ROSceneTriggerRecordSceneTriggerStateArgs_SWIGUpcast(P a) { return a; }
  public static P ROSceneTriggerRecordSceneTriggerStateArgs_data_get(H a) { return G<P>(a, "data"); }
  public static void ROSceneTriggerRecordSceneTriggerStateArgs_data_set(H a, H b) { S(a, "data", b.Handle); }
  public static P ROSceneTriggerRecordSceneTriggerStateIndividualArgs_SWIGUpcast(P a) { return a; }
  public static P ROSceneTriggerRecordSceneTriggerStateIndividualArgs_data_get(H a) { return G<P>(a, "data"); }
  public static void ROSceneTriggerRecordSceneTriggerStateIndividualArgs_data_set(H a, H b) { S(a, "data", b.Handle); }
  public static ulong ROSceneTriggerRecordSceneTriggerStateIndividualArgs_event_entity_uuid_get(H a) { return G<ulong>(a, "event_entity_uuid"); }
  public static void ROSceneTriggerRecordSceneTriggerStateIndividualArgs_event_entity_uuid_set(H a, ulong b) { S(a, "event_entity_uuid", b); }
  public static P ROSceneTriggerStartOrStopArgs_SWIGUpcast(P a) { return a; }
  public static int ROSceneTriggerStartOrStopArgs_group_id__get(H a) { return G<int>(a, "group_id_"); }
  public static void ROSceneTriggerStartOrStopArgs_group_id__set(H a, int b) { S(a, "group_id_", b); }
  public static int ROSceneTriggerStartOrStopArgs_layer__get(H a) { return G<int>(a, "layer_"); }
  public static void ROSceneTriggerStartOrStopArgs_layer__set(H a, int b) { S(a, "layer_", b); }
  public static int ROSceneTriggerStartOrStopArgs_trigger_id__get(H a) { return G<int>(a, "trigger_id_"); }
  public static void ROSceneTriggerStartOrStopArgs_trigger_id__set(H a, int b) { S(a, "trigger_id_", b); }
  public static P ROSceneTriggerTimingArgs_SWIGUpcast(P a) { return a; }
  public static int ROSceneTriggerTimingArgs_ToEventType(H a) { return default(int); }
  public static P ROSceneTriggerTimingArgs_args__get(H a) { return G<P>(a, "args_"); }
  public static void ROSceneTriggerTimingArgs_args__set(H a, H b) { S(a, "args_", b.Handle); }
  public static P ROSceneWaveBeginCreate_SWIGUpcast(P a) { return a; }
  public static P ROSceneWaveBeginCreate_view_layer_get(H a) { return GV(a, "view_layer", "SWIGTYPE_p_uint8_t"); }
  public static void ROSceneWaveBeginCreate_view_layer_set(H a, H b) { SV(a, "view_layer", b); }
  public static int ROSceneWaveBeginCreate_wave_id_get(H a) { return G<int>(a, "wave_id"); }
  public static void ROSceneWaveBeginCreate_wave_id_set(H a, int b) { S(a, "wave_id", b); }
  public static P ROSceneWaveCollection_SWIGUpcast(P a) { return a; }
  public static float ROSceneWaveCollection_life_time_get(H a) { return G<float>(a, "life_time"); }
  public static void ROSceneWaveCollection_life_time_set(H a, float b) { S(a, "life_time", b); }
  public static int ROSceneWaveCollection_rand_num_get(H a) { return G<int>(a, "rand_num"); }
  public static void ROSceneWaveCollection_rand_num_set(H a, int b) { S(a, "rand_num", b); }
  public static int ROSceneWaveCollection_wave_id_get(H a) { return G<int>(a, "wave_id"); }
  public static void ROSceneWaveCollection_wave_id_set(H a, int b) { S(a, "wave_id", b); }
  public static P ROSceneWaveComplete_SWIGUpcast(P a) { return a; }
  public static int ROSceneWaveComplete_wave_id_get(H a) { return G<int>(a, "wave_id"); }
  public static void ROSceneWaveComplete_wave_id_set(H a, int b) { S(a, "wave_id", b); }
  public static P ROSceneWaveCreate_SWIGUpcast(P a) { return a; }
  public static int ROSceneWaveCreate_view_layer_get(H a) { return G<int>(a, "view_layer"); }
  public static void ROSceneWaveCreate_view_layer_set(H a, int b) { S(a, "view_layer", b); }
  public static int ROSceneWaveCreate_wave_id_get(H a) { return G<int>(a, "wave_id"); }
  public static void ROSceneWaveCreate_wave_id_set(H a, int b) { S(a, "wave_id", b); }
  public static P ROSceneWaveCreatedEntitys_SWIGUpcast(P a) { return a; }
  public static P ROSceneWaveCreatedEntitys_entitys_get(H a) { return GV(a, "entitys", "IntVector"); }
  public static void ROSceneWaveCreatedEntitys_entitys_set(H a, H b) { SV(a, "entitys", b); }
  public static P ROSceneWaveCreatedMonsters_SWIGUpcast(P a) { return a; }
  public static int ROSceneWaveCreatedMonsters_monster_id_get(H a) { return G<int>(a, "monster_id"); }
  public static void ROSceneWaveCreatedMonsters_monster_id_set(H a, int b) { S(a, "monster_id", b); }
  public static int ROSceneWaveCreatedMonsters_monster_numbers_get(H a) { return G<int>(a, "monster_numbers"); }
  public static void ROSceneWaveCreatedMonsters_monster_numbers_set(H a, int b) { S(a, "monster_numbers", b); }
  public static P ROSceneWaveCreatedMonsters_view_layer_get(H a) { return G<P>(a, "view_layer"); }
  public static void ROSceneWaveCreatedMonsters_view_layer_set(H a, H b) { S(a, "view_layer", b.Handle); }
  public static P ROSceneWaveDropBuff_SWIGUpcast(P a) { return a; }
  public static int ROSceneWaveDropBuff_wave_id_get(H a) { return G<int>(a, "wave_id"); }
  public static void ROSceneWaveDropBuff_wave_id_set(H a, int b) { S(a, "wave_id", b); }
  public static P ROSceneWaveEnd_SWIGUpcast(P a) { return a; }
  public static string ROSceneWaveEnd_event_name_get(H a) { return G<string>(a, "event_name"); }
  public static void ROSceneWaveEnd_event_name_set(H a, string b) { S(a, "event_name", b); }
  public static int ROSceneWaveEnd_wave_id_get(H a) { return G<int>(a, "wave_id"); }
  public static void ROSceneWaveEnd_wave_id_set(H a, int b) { S(a, "wave_id", b); }
  public static P ROSceneWaveKillWaves_SWIGUpcast(P a) { return a; }
  public static P ROSceneWaveKillWaves_kill_waves_get(H a) { return GV(a, "kill_waves", "IntVector"); }
  public static void ROSceneWaveKillWaves_kill_waves_set(H a, H b) { SV(a, "kill_waves", b); }
  public static int ROSceneWaveKillWaves_view_layer_get(H a) { return G<int>(a, "view_layer"); }
  public static void ROSceneWaveKillWaves_view_layer_set(H a, int b) { S(a, "view_layer", b); }
  public static ulong ROSceneWaveKillWaves_waves_killer_get(H a) { return G<ulong>(a, "waves_killer"); }
  public static void ROSceneWaveKillWaves_waves_killer_set(H a, ulong b) { S(a, "waves_killer", b); }
  public static P ROSceneWeatherChangeArgs_SWIGUpcast(P a) { return a; }
  public static P ROSceneWeatherChangeArgs_weather_args__get(H a) { return G<P>(a, "weather_args_"); }
  public static void ROSceneWeatherChangeArgs_weather_args__set(H a, H b) { S(a, "weather_args_", b.Handle); }
  public static P ROSetMoving_SWIGUpcast(P a) { return a; }
  public static bool ROSetMoving_moving__get(H a) { return G<bool>(a, "moving_"); }
  public static void ROSetMoving_moving__set(H a, bool b) { S(a, "moving_", b); }
  public static P ROSeverRequestCastSkillArgs_SWIGUpcast(P a) { return a; }
  public static P ROSeverRequestCastSkillArgs_cast_point__get(H a) { return GV(a, "cast_point_", "Vector3"); }
  public static void ROSeverRequestCastSkillArgs_cast_point__set(H a, H b) { SV(a, "cast_point_", b); }
  public static P ROSeverRequestCastSkillArgs_firer_snapshot__get(H a) { return G<P>(a, "firer_snapshot_"); }
  public static void ROSeverRequestCastSkillArgs_firer_snapshot__set(H a, H b) { S(a, "firer_snapshot_", b.Handle); }
  public static int ROSeverRequestCastSkillArgs_skill_effect_id__get(H a) { return G<int>(a, "skill_effect_id_"); }
  public static void ROSeverRequestCastSkillArgs_skill_effect_id__set(H a, int b) { S(a, "skill_effect_id_", b); }
  public static ulong ROSeverRequestCastSkillArgs_target__get(H a) { return G<ulong>(a, "target_"); }
  public static void ROSeverRequestCastSkillArgs_target__set(H a, ulong b) { S(a, "target_", b); }
  public static P ROShareHPArgs_SWIGUpcast(P a) { return a; }
  public static bool ROShareHPArgs_enable__get(H a) { return G<bool>(a, "enable_"); }
  public static void ROShareHPArgs_enable__set(H a, bool b) { S(a, "enable_", b); }
  public static P ROShareHPArgs_uuids__get(H a) { return G<P>(a, "uuids_"); }
  public static void ROShareHPArgs_uuids__set(H a, H b) { S(a, "uuids_", b.Handle); }
  public static void ROSingingArgs_Reset(H a) { }
  public static P ROSingingArgs_SWIGUpcast(P a) { return a; }
  public static P ROSingingArgs_cast_point__get(H a) { return GV(a, "cast_point_", "Vector3"); }
  public static void ROSingingArgs_cast_point__set(H a, H b) { SV(a, "cast_point_", b); }
  public static P ROSingingArgs_firer_snapshot__get(H a) { return G<P>(a, "firer_snapshot_"); }
  public static void ROSingingArgs_firer_snapshot__set(H a, H b) { S(a, "firer_snapshot_", b.Handle); }
  public static int ROSingingArgs_skill_id__get(H a) { return G<int>(a, "skill_id_"); }
  public static void ROSingingArgs_skill_id__set(H a, int b) { S(a, "skill_id_", b); }
  public static ulong ROSingingArgs_skill_uuid__get(H a) { return G<ulong>(a, "skill_uuid_"); }
  public static void ROSingingArgs_skill_uuid__set(H a, ulong b) { S(a, "skill_uuid_", b); }
  public static ulong ROSingingArgs_target__get(H a) { return G<ulong>(a, "target_"); }
  public static void ROSingingArgs_target__set(H a, ulong b) { S(a, "target_", b); }
  public static P ROSingingStartArgs_SWIGUpcast(P a) { return a; }
  public static int ROSingingStartArgs_skill_effect_id_get(H a) { return G<int>(a, "skill_effect_id"); }
  public static void ROSingingStartArgs_skill_effect_id_set(H a, int b) { S(a, "skill_effect_id", b); }
  public static int ROSingingStartArgs_skill_id_get(H a) { return G<int>(a, "skill_id"); }
  public static void ROSingingStartArgs_skill_id_set(H a, int b) { S(a, "skill_id", b); }
  public static void ROSkillComponent_AddDirtySkill(H a, H b) { }
  public static void ROSkillComponent_AttachSkillEditorSkill(H a, int b, int c, string d, H e, uint f) { }
  public static bool ROSkillComponent_AutoEnd(H a, H b, H c) { return default(bool); }
  public static bool ROSkillComponent_CanActiveMove(H a) { return default(bool); }
  public static bool ROSkillComponent_CanSkill__SWIG_0(H a, H b, H c, H d, H e) { return default(bool); }
  public static bool ROSkillComponent_CanSkill__SWIG_1(H a, H b, H c, H d) { return default(bool); }
  public static P ROSkillComponent_CheckAndAttachSkillCore(H a, int b, int c) { return default(P); }
  public static bool ROSkillComponent_CheckDoSkill(H a, H b) { return default(bool); }
  public static P ROSkillComponent_CurrentSkill(H a) { return default(P); }
  public static void ROSkillComponent_EndSkill(H a, int b) { }
  public static void ROSkillComponent_ForeachSkills(H a, H b) { }
  public static bool ROSkillComponent_GetAppearance(H a, H b) { return default(bool); }
  public static bool ROSkillComponent_GetCanCastSkillIdsByGroup(H a, int b, H c, H d) { return default(bool); }
  public static P ROSkillComponent_GetCastPoint(H a, H b) { return default(P); }
  public static int ROSkillComponent_GetCommonSkillId(H a) { return G<int>(a, "CommonSkillId"); }
  public static int ROSkillComponent_GetLastSkillEffectId(H a) { return G<int>(a, "LastSkillEffectId"); }
  public static P ROSkillComponent_GetQteSkillManager(H a) { return G<P>(a, "QteSkillManager"); }
  public static P ROSkillComponent_GetSkill(H a, ulong b) { return default(P); }
  public static int ROSkillComponent_GetSkillCoolDown(H a, int b) { return default(int); }
  public static P ROSkillComponent_GetSkillCoreCheckReplace__SWIG_0(H a, int b, ulong c, H d) { return default(P); }
  public static P ROSkillComponent_GetSkillCoreCheckReplace__SWIG_1(H a, int b, ulong c) { return default(P); }
  public static P ROSkillComponent_GetSkillCore__SWIG_0(H a, int b) { return default(P); }
  public static P ROSkillComponent_GetSkillCore__SWIG_1(H a, int b, int c) { return default(P); }
  public static P ROSkillComponent_GetSkillGroupCDList(H a) { return G<P>(a, "SkillGroupCDList"); }
  public static int ROSkillComponent_GetSkillGroupCoolDown(H a, int b) { return default(int); }
  public static P ROSkillComponent_GetSkillHandler(H a) { return G<P>(a, "SkillHandler"); }
  public static P ROSkillComponent_GetSkillInfo(H a, H b) { return default(P); }
  public static P ROSkillComponent_GetSkillManager(H a) { return G<P>(a, "SkillManager"); }
  public static string ROSkillComponent_GetSkillScriptPath(H a, bool b) { return ""; }
  public static uint ROSkillComponent_ID(H a) { return default(uint); }
  public static bool ROSkillComponent_IsCasting(H a) { return default(bool); }
  public static bool ROSkillComponent_IsNeedUpdate(H a) { return default(bool); }
  public static bool ROSkillComponent_IsTargetBehindWall(H a, H b, H c) { return default(bool); }
  public static bool ROSkillComponent_IsTargetLegal(H a, H b, H c, H d, H e) { return default(bool); }
  public static bool ROSkillComponent_IsTargetLegalExtend(H a, H b, H c, H d, H e) { return default(bool); }
  public static bool ROSkillComponent_NeedAppearance(H a) { return default(bool); }
  public static void ROSkillComponent_OnActionEvent(H a, H b) { }
  public static void ROSkillComponent_OnAttachBuffSkill(H a, H b) { }
  public static void ROSkillComponent_OnAttachSkill(H a, H b) { }
  public static bool ROSkillComponent_OnAttack(H a, H b) { return default(bool); }
  public static bool ROSkillComponent_OnAttackNeedNotCost(H a, H b) { return default(bool); }
  public static void ROSkillComponent_OnBuffAddSkill(H a, H b) { }
  public static void ROSkillComponent_OnClientReconnect(H a, H b) { }
  public static void ROSkillComponent_OnDead(H a, H b) { }
  public static void ROSkillComponent_OnDetachBuffSkill(H a, H b) { }
  public static void ROSkillComponent_OnDetachSkill(H a, H b) { }
  public static void ROSkillComponent_OnEnterScene(H a, H b) { }
  public static void ROSkillComponent_OnLeaveScene(H a, H b) { }
  public static void ROSkillComponent_OnPreReconnect(H a, bool b) { }
  public static void ROSkillComponent_OnRealDead(H a, H b) { }
  public static void ROSkillComponent_OnSkillSingingLifeTimeEnd(H a, ulong b) { }
  public static void ROSkillComponent_OnStateStopBySkill(H a, H b) { }
  public static void ROSkillComponent_OnTransfigureBegin(H a, H b) { }
  public static bool ROSkillComponent_ParseFrom__SWIG_0(H a, H b, int c) { return default(bool); }
  public static bool ROSkillComponent_ParseFrom__SWIG_1(H a, H b) { return default(bool); }
  public static bool ROSkillComponent_ReBuildSkill(H a, H b, H c) { return default(bool); }
  public static bool ROSkillComponent_SerializeSkillStateTo__SWIG_0(H a, H b, bool c) { return default(bool); }
  public static bool ROSkillComponent_SerializeSkillStateTo__SWIG_1(H a, H b) { return default(bool); }
  public static bool ROSkillComponent_SerializeStateTo(H a, H b) { return default(bool); }
  public static bool ROSkillComponent_SerializeTo__SWIG_0(H a, H b, int c) { return default(bool); }
  public static bool ROSkillComponent_SerializeTo__SWIG_1(H a, H b) { return default(bool); }
  public static void ROSkillComponent_SetSkillCoolDown(H a, int b, int c) { }
  public static void ROSkillComponent_SetSkillGroupCoolDown(H a, int b, int c) { }
  public static void ROSkillComponent_SetSkillScriptPath(H a, string b) { S(a, "SkillScriptPath", b); }
  public static void ROSkillComponent_SkillCease(H a, H b) { }
  public static void ROSkillComponent_StopAll(H a) { }
  public static uint ROSkillComponent_UUID_get() { return CompUUID("ROSkillComponent"); }
  public static void ROSkillComponent_Update(H a, int b) { }
  public static bool ROSkillData_IsDirty(H a) { return default(bool); }
  public static bool ROSkillData_IsNoneReferenced(H a) { return default(bool); }
  public static void ROSkillData_ParseFrom(H a, H b, uint c) { }
  public static void ROSkillData_Release(H a) { }
  public static P ROSkillData_pb_data_get(H a) { return G<P>(a, "pb_data"); }
  public static void ROSkillData_pb_data_set(H a, H b) { S(a, "pb_data", b.Handle); }
  public static P ROSkillData_result_common_data_get(H a) { return G<P>(a, "result_common_data"); }
  public static void ROSkillData_result_common_data_set(H a, H b) { S(a, "result_common_data", b.Handle); }
  public static P ROSkillEndArgs_SWIGUpcast(P a) { return a; }
  public static int ROSkillEndArgs_skill_effect_id_get(H a) { return G<int>(a, "skill_effect_id"); }
  public static void ROSkillEndArgs_skill_effect_id_set(H a, int b) { S(a, "skill_effect_id", b); }
  public static void ROSkillResultCommonData_ParseFrom(H a, H b) { }
  public static P ROSkillResultCommonData_pb_data_get(H a) { return G<P>(a, "pb_data"); }
  public static void ROSkillResultCommonData_pb_data_set(H a, H b) { S(a, "pb_data", b.Handle); }
  public static P ROSkillResultCommonData_prob_weight_list_get(H a) { return GV(a, "prob_weight_list", "IntVector"); }
  public static void ROSkillResultCommonData_prob_weight_list_set(H a, H b) { SV(a, "prob_weight_list", b); }
  public static P ROSkillStartArgs_SWIGUpcast(P a) { return a; }
  public static int ROSkillStartArgs_skill_effect_id_get(H a) { return G<int>(a, "skill_effect_id"); }
  public static void ROSkillStartArgs_skill_effect_id_set(H a, int b) { S(a, "skill_effect_id", b); }
  public static int ROSkillStartArgs_skill_id_get(H a) { return G<int>(a, "skill_id"); }
  public static void ROSkillStartArgs_skill_id_set(H a, int b) { S(a, "skill_id", b); }
  public static int ROSkillUUIDData_index_get(H a) { return G<int>(a, "index"); }
  public static void ROSkillUUIDData_index_set(H a, int b) { S(a, "index", b); }
  public static bool ROSkillUUIDData_is_man_get(H a) { return G<bool>(a, "is_man"); }
  public static void ROSkillUUIDData_is_man_set(H a, bool b) { S(a, "is_man", b); }
  public static bool ROSkillUUIDData_is_mount_get(H a) { return G<bool>(a, "is_mount"); }
  public static void ROSkillUUIDData_is_mount_set(H a, bool b) { S(a, "is_mount", b); }
  public static bool ROSkillUUIDData_is_postfix_get(H a) { return G<bool>(a, "is_postfix"); }
  public static void ROSkillUUIDData_is_postfix_set(H a, bool b) { S(a, "is_postfix", b); }
  public static int ROSkillUUIDData_length_get(H a) { return G<int>(a, "length"); }
  public static void ROSkillUUIDData_length_set(H a, int b) { S(a, "length", b); }
  public static int ROSkillUUIDData_skill_effect_id_get(H a) { return G<int>(a, "skill_effect_id"); }
  public static void ROSkillUUIDData_skill_effect_id_set(H a, int b) { S(a, "skill_effect_id", b); }
  public static P ROSkillUUIDData_uuid_data_get(H a) { return G<P>(a, "uuid_data"); }
  public static void ROSkillUUIDData_uuid_data_set(H a, H b) { S(a, "uuid_data", b.Handle); }
  public static P ROSpecialArgs_SWIGUpcast(P a) { return a; }
  public static bool ROSpecialArgs_can_active_interrupt_get(H a) { return G<bool>(a, "can_active_interrupt"); }
  public static void ROSpecialArgs_can_active_interrupt_set(H a, bool b) { S(a, "can_active_interrupt", b); }
  public static int ROSpecialArgs_carray_item_id_get(H a) { return G<int>(a, "carray_item_id"); }
  public static void ROSpecialArgs_carray_item_id_set(H a, int b) { S(a, "carray_item_id", b); }
  public static P ROSpecialArgs_free_style_anim_index_get(H a) { return GV(a, "free_style_anim_index", "SWIGTYPE_p_uint8_t"); }
  public static void ROSpecialArgs_free_style_anim_index_set(H a, H b) { SV(a, "free_style_anim_index", b); }
  public static int ROSpecialArgs_index_get(H a) { return G<int>(a, "index"); }
  public static void ROSpecialArgs_index_set(H a, int b) { S(a, "index", b); }
  public static float ROSpecialArgs_move_time_get(H a) { return G<float>(a, "move_time"); }
  public static void ROSpecialArgs_move_time_set(H a, float b) { S(a, "move_time", b); }
  public static int ROSpecialArgs_special_type_get(H a) { return G<int>(a, "special_type"); }
  public static void ROSpecialArgs_special_type_set(H a, int b) { S(a, "special_type", b); }
  public static P ROSpecialArgs_trigger_result_task_get(H a) { return G<P>(a, "trigger_result_task"); }
  public static void ROSpecialArgs_trigger_result_task_set(H a, H b) { S(a, "trigger_result_task", b.Handle); }
  public static ulong ROSpecialArgs_wall_uid_get(H a) { return G<ulong>(a, "wall_uid"); }
  public static void ROSpecialArgs_wall_uid_set(H a, ulong b) { S(a, "wall_uid", b); }
  public static float ROSpecialArgs_y_axis_speed_get(H a) { return G<float>(a, "y_axis_speed"); }
  public static void ROSpecialArgs_y_axis_speed_set(H a, float b) { S(a, "y_axis_speed", b); }
  public static P ROStartAutoFishArgs_SWIGUpcast(P a) { return a; }
  public static bool ROStartAutoFishArgs_is_auto_use_item_get(H a) { return G<bool>(a, "is_auto_use_item"); }
  public static void ROStartAutoFishArgs_is_auto_use_item_set(H a, bool b) { S(a, "is_auto_use_item", b); }
  public static P ROStartBlessingActionArgs_SWIGUpcast(P a) { return a; }
  public static P ROStartPullSwtich_SWIGUpcast(P a) { return a; }
  public static int ROStartPullSwtich_to_status__get(H a) { return G<int>(a, "to_status_"); }
  public static void ROStartPullSwtich_to_status__set(H a, int b) { S(a, "to_status_", b); }
  public static P ROStopBlessingActionArgs_SWIGUpcast(P a) { return a; }
  public static P ROStopDoubleActionClipArgs_SWIGUpcast(P a) { return a; }
  public static P ROStopStateArgs_SWIGUpcast(P a) { return a; }
  public static P ROSwitchDanceBGMArgs_SWIGUpcast(P a) { return a; }
  public static P ROSwitchDanceBGMArgs_info_get(H a) { return G<P>(a, "info"); }
  public static void ROSwitchDanceBGMArgs_info_set(H a, H b) { S(a, "info", b.Handle); }
  public static void ROSyncComponent_BroadcastNeighborNetEvent__SWIG_0(H a, H b, bool c, bool d) { }
  public static void ROSyncComponent_BroadcastNeighborNetEvent__SWIG_1(H a, H b, bool c) { }
  public static void ROSyncComponent_BroadcastNeighborNetEvent__SWIG_2(H a, H b) { }
  public static void ROSyncComponent_BroadcastSelfNetEvent(H a, H b) { }
  public static bool ROSyncComponent_CheckSyncCount(H a, H b, H c) { return default(bool); }
  public static ulong ROSyncComponent_GetID(H a) { return G<ulong>(a, "ID"); }
  public static void ROSyncComponent_GetRecList(H a) { }
  public static uint ROSyncComponent_ID(H a) { return default(uint); }
  public static bool ROSyncComponent_IsNeedUpdate(H a) { return default(bool); }
  public static void ROSyncComponent_OnClientReconnect(H a, H b) { }
  public static void ROSyncComponent_OnEnterScene(H a, H b) { }
  public static void ROSyncComponent_OnLeaveScene(H a, H b) { }
  public static void ROSyncComponent_SyncIncreament(H a) { }
  public static uint ROSyncComponent_SyncSequence(H a) { return default(uint); }
  public static bool ROSyncComponent_SyncStep(H a) { return default(bool); }
  public static uint ROSyncComponent_UUID_get() { return CompUUID("ROSyncComponent"); }
  public static P ROTeamBuffChangeEventArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROTeamBuffChangeEventArgs_buff_uuid__get(H a) { return G<ulong>(a, "buff_uuid_"); }
  public static void ROTeamBuffChangeEventArgs_buff_uuid__set(H a, ulong b) { S(a, "buff_uuid_", b); }
  public static P ROTeamCaptainRideVehicle_SWIGUpcast(P a) { return a; }
  public static ulong ROTeamCaptainRideVehicle_captain_uuid_get(H a) { return G<ulong>(a, "captain_uuid"); }
  public static void ROTeamCaptainRideVehicle_captain_uuid_set(H a, ulong b) { S(a, "captain_uuid", b); }
  public static P ROTeamCaptainRideVehicle_role_update_public_vehicle_func__get(H a) { return G<P>(a, "role_update_public_vehicle_func_"); }
  public static void ROTeamCaptainRideVehicle_role_update_public_vehicle_func__set(H a, H b) { S(a, "role_update_public_vehicle_func_", b.Handle); }
  public static int ROTeamCaptainRideVehicle_vehicle_id_get(H a) { return G<int>(a, "vehicle_id"); }
  public static void ROTeamCaptainRideVehicle_vehicle_id_set(H a, int b) { S(a, "vehicle_id", b); }
  public static P ROTeamInfoChangeActionArgs_SWIGUpcast(P a) { return a; }
  public static int ROTeamInfoChangeActionArgs_team_status_change_type__get(H a) { return G<int>(a, "team_status_change_type_"); }
  public static void ROTeamInfoChangeActionArgs_team_status_change_type__set(H a, int b) { S(a, "team_status_change_type_", b); }
  public static void ROTeam_FillTeamInfo(H a, H b) { }
  public static string ROTeam_GetCaptainName(H a) { return G<string>(a, "CaptainName"); }
  public static bool ROTeam_IsFullWhitMercenary__SWIG_0(H a, uint b) { return default(bool); }
  public static bool ROTeam_IsFullWhitMercenary__SWIG_1(H a) { return default(bool); }
  public static bool ROTeam_IsMemberInTeam(H a, ulong b) { return default(bool); }
  public static bool ROTeam_IsMercenaryInTeam(H a, ulong b, int c) { return default(bool); }
  public static uint ROTeam_TeamMaxSize_get() { return GS<uint>("ROTeam_TeamMaxSize"); }
  public static bool ROTeam_Tick(H a, H b, H c) { return default(bool); }
  public static ulong ROTeam_captain_uid_get(H a) { return G<ulong>(a, "captain_uid"); }
  public static void ROTeam_captain_uid_set(H a, ulong b) { S(a, "captain_uid", b); }
  public static int ROTeam_choose_index_get(H a) { return G<int>(a, "choose_index"); }
  public static void ROTeam_choose_index_set(H a, int b) { S(a, "choose_index", b); }
  public static P ROTeam_dice_list_get(H a) { return G<P>(a, "dice_list"); }
  public static void ROTeam_dice_list_set(H a, H b) { S(a, "dice_list", b.Handle); }
  public static ulong ROTeam_escort_npc_id_get(H a) { return G<ulong>(a, "escort_npc_id"); }
  public static void ROTeam_escort_npc_id_set(H a, ulong b) { S(a, "escort_npc_id", b); }
  public static P ROTeam_members_get(H a) { return GV(a, "members", "MemberVector"); }
  public static void ROTeam_members_set(H a, H b) { SV(a, "members", b); }
  public static P ROTeam_mercenarys_get(H a) { return GV(a, "mercenarys", "SWIGTYPE_p_std__vectorT_ROGameLibs__TeamMercenary_t"); }
  public static void ROTeam_mercenarys_set(H a, H b) { SV(a, "mercenarys", b); }
  public static P ROTeam_sync_member_pos_handler_get(H a) { return G<P>(a, "sync_member_pos_handler"); }
  public static void ROTeam_sync_member_pos_handler_set(H a, H b) { S(a, "sync_member_pos_handler", b.Handle); }
  public static ulong ROTeam_team_id_get(H a) { return G<ulong>(a, "team_id"); }
  public static void ROTeam_team_id_set(H a, ulong b) { S(a, "team_id", b); }
  public static string ROTeam_team_name_get(H a) { return G<string>(a, "team_name"); }
  public static void ROTeam_team_name_set(H a, string b) { S(a, "team_name", b); }
  public static string ROTeam_team_setting_string_get(H a) { return G<string>(a, "team_setting_string"); }
  public static void ROTeam_team_setting_string_set(H a, string b) { S(a, "team_setting_string", b); }
  public static P ROTempChangeAnimArgs_SWIGUpcast(P a) { return a; }
  public static int ROTempChangeAnimArgs_action_id__get(H a) { return G<int>(a, "action_id_"); }
  public static void ROTempChangeAnimArgs_action_id__set(H a, int b) { S(a, "action_id_", b); }
  public static bool ROTempChangeAnimArgs_can_not_interrupt_get(H a) { return G<bool>(a, "can_not_interrupt"); }
  public static void ROTempChangeAnimArgs_can_not_interrupt_set(H a, bool b) { S(a, "can_not_interrupt", b); }
  public static P ROTempChangeAnimArgs_task__get(H a) { return G<P>(a, "task_"); }
  public static void ROTempChangeAnimArgs_task__set(H a, H b) { S(a, "task_", b.Handle); }
  public static int ROTempChangeAnimArgs_trigger_group_id__get(H a) { return G<int>(a, "trigger_group_id_"); }
  public static void ROTempChangeAnimArgs_trigger_group_id__set(H a, int b) { S(a, "trigger_group_id_", b); }
  public static P ROThemePartyEventArgs_SWIGUpcast(P a) { return a; }
  public static ulong ROThemePartyEventArgs_end_time_get(H a) { return G<ulong>(a, "end_time"); }
  public static void ROThemePartyEventArgs_end_time_set(H a, ulong b) { S(a, "end_time", b); }
  public static int ROThemePartyEventArgs_event_type_get(H a) { return G<int>(a, "event_type"); }
  public static void ROThemePartyEventArgs_event_type_set(H a, int b) { S(a, "event_type", b); }
  public static int ROThemePartyEventArgs_random_number_get(H a) { return G<int>(a, "random_number"); }
  public static void ROThemePartyEventArgs_random_number_set(H a, int b) { S(a, "random_number", b); }
  public static ulong ROThemePartyEventArgs_start_time_get(H a) { return G<ulong>(a, "start_time"); }
  public static void ROThemePartyEventArgs_start_time_set(H a, ulong b) { S(a, "start_time", b); }
  public static P ROThemePartyMirrorCreateEventArgs_SWIGUpcast(P a) { return a; }
  public static P ROThemePartyMirrorCreateEventArgs_mirror_role_uuids_get(H a) { return GV(a, "mirror_role_uuids", "ULongVector"); }
  public static void ROThemePartyMirrorCreateEventArgs_mirror_role_uuids_set(H a, H b) { SV(a, "mirror_role_uuids", b); }
  public static P ROTowerDefenseBigWaveEnd_SWIGUpcast(P a) { return a; }
  public static string ROTowerDefenseBigWaveEnd_event_name_get(H a) { return G<string>(a, "event_name"); }
  public static void ROTowerDefenseBigWaveEnd_event_name_set(H a, string b) { S(a, "event_name", b); }
  public static P ROTriggerClose_SWIGUpcast(P a) { return a; }
  public static bool ROTriggerClose_close_get(H a) { return G<bool>(a, "close"); }
  public static void ROTriggerClose_close_set(H a, bool b) { S(a, "close", b); }
  public static P ROTriggerDungeonEnd_SWIGUpcast(P a) { return a; }
  public static bool ROTriggerDungeonEnd_is_all_player_get(H a) { return G<bool>(a, "is_all_player"); }
  public static void ROTriggerDungeonEnd_is_all_player_set(H a, bool b) { S(a, "is_all_player", b); }
  public static int ROTriggerDungeonEnd_scene_id_get(H a) { return G<int>(a, "scene_id"); }
  public static void ROTriggerDungeonEnd_scene_id_set(H a, int b) { S(a, "scene_id", b); }
  public static int ROTriggerDungeonEnd_wall_id_get(H a) { return G<int>(a, "wall_id"); }
  public static void ROTriggerDungeonEnd_wall_id_set(H a, int b) { S(a, "wall_id", b); }
  public static P ROUseItemEvent_SWIGUpcast(P a) { return a; }
  public static int ROUseItemEvent_item_count_get(H a) { return G<int>(a, "item_count"); }
  public static void ROUseItemEvent_item_count_set(H a, int b) { S(a, "item_count", b); }
  public static int ROUseItemEvent_item_id_get(H a) { return G<int>(a, "item_id"); }
  public static void ROUseItemEvent_item_id_set(H a, int b) { S(a, "item_id", b); }
  public static P ROVehicleAgree_SWIGUpcast(P a) { return a; }
  public static ulong ROVehicleAgree_driver_uuid_get(H a) { return G<ulong>(a, "driver_uuid"); }
  public static void ROVehicleAgree_driver_uuid_set(H a, ulong b) { S(a, "driver_uuid", b); }
  public static ulong ROVehicleAgree_passenger_uuid_get(H a) { return G<ulong>(a, "passenger_uuid"); }
  public static void ROVehicleAgree_passenger_uuid_set(H a, ulong b) { S(a, "passenger_uuid", b); }
  public static int ROVehicleAgree_type_get(H a) { return G<int>(a, "type"); }
  public static void ROVehicleAgree_type_set(H a, int b) { S(a, "type", b); }
  public static ulong ROVehicleAgree_who_agree_get(H a) { return G<ulong>(a, "who_agree"); }
  public static void ROVehicleAgree_who_agree_set(H a, ulong b) { S(a, "who_agree", b); }
  public static P ROVehicleChangeOutlook_SWIGUpcast(P a) { return a; }
  public static int ROVehicleChangeOutlook_dye_id_get(H a) { return G<int>(a, "dye_id"); }
  public static void ROVehicleChangeOutlook_dye_id_set(H a, int b) { S(a, "dye_id", b); }
  public static int ROVehicleChangeOutlook_ornament_id_get(H a) { return G<int>(a, "ornament_id"); }
  public static void ROVehicleChangeOutlook_ornament_id_set(H a, int b) { S(a, "ornament_id", b); }
  public static int ROVehicleChangeOutlook_vehicle_id_get(H a) { return G<int>(a, "vehicle_id"); }
  public static void ROVehicleChangeOutlook_vehicle_id_set(H a, int b) { S(a, "vehicle_id", b); }
  public static P ROVehicleGetOff_SWIGUpcast(P a) { return a; }
  public static bool ROVehicleGetOff_TryForward(H a, ulong b) { return default(bool); }
  public static ulong ROVehicleGetOff_driver_uuid_get(H a) { return G<ulong>(a, "driver_uuid"); }
  public static void ROVehicleGetOff_driver_uuid_set(H a, ulong b) { S(a, "driver_uuid", b); }
  public static ulong ROVehicleGetOff_entity_uuid_get(H a) { return G<ulong>(a, "entity_uuid"); }
  public static void ROVehicleGetOff_entity_uuid_set(H a, ulong b) { S(a, "entity_uuid", b); }
  public static bool ROVehicleGetOff_need_forward_get(H a) { return G<bool>(a, "need_forward"); }
  public static void ROVehicleGetOff_need_forward_set(H a, bool b) { S(a, "need_forward", b); }
  public static P ROVehicleGetOn_SWIGUpcast(P a) { return a; }
  public static bool ROVehicleGetOn_TryForward(H a, ulong b) { return default(bool); }
  public static ulong ROVehicleGetOn_driver_uuid_get(H a) { return G<ulong>(a, "driver_uuid"); }
  public static void ROVehicleGetOn_driver_uuid_set(H a, ulong b) { S(a, "driver_uuid", b); }
  public static ulong ROVehicleGetOn_entity_uuid_get(H a) { return G<ulong>(a, "entity_uuid"); }
  public static void ROVehicleGetOn_entity_uuid_set(H a, ulong b) { S(a, "entity_uuid", b); }
  public static bool ROVehicleGetOn_need_forward_get(H a) { return G<bool>(a, "need_forward"); }
  public static void ROVehicleGetOn_need_forward_set(H a, bool b) { S(a, "need_forward", b); }
  public static int ROVehicleGetOn_vehicle_id_get(H a) { return G<int>(a, "vehicle_id"); }
  public static void ROVehicleGetOn_vehicle_id_set(H a, int b) { S(a, "vehicle_id", b); }
  public static void ROVehiclePlayerEnter_CopyFrom(H a, H b) { }
  public static P ROVehiclePlayerEnter_SWIGUpcast(P a) { return a; }
  public static ulong ROVehiclePlayerEnter_passenger_uuid_get(H a) { return G<ulong>(a, "passenger_uuid"); }
  public static void ROVehiclePlayerEnter_passenger_uuid_set(H a, ulong b) { S(a, "passenger_uuid", b); }
  public static ulong ROVehiclePlayerEnter_vehicle_uuid_get(H a) { return G<ulong>(a, "vehicle_uuid"); }
  public static void ROVehiclePlayerEnter_vehicle_uuid_set(H a, ulong b) { S(a, "vehicle_uuid", b); }
  public static void ROVehiclePlayerLeave_CopyFrom(H a, H b) { }
  public static P ROVehiclePlayerLeave_SWIGUpcast(P a) { return a; }
  public static ulong ROVehiclePlayerLeave_passenger_uuid_get(H a) { return G<ulong>(a, "passenger_uuid"); }
  public static void ROVehiclePlayerLeave_passenger_uuid_set(H a, ulong b) { S(a, "passenger_uuid", b); }
  public static ulong ROVehiclePlayerLeave_vehicle_uuid_get(H a) { return G<ulong>(a, "vehicle_uuid"); }
  public static void ROVehiclePlayerLeave_vehicle_uuid_set(H a, ulong b) { S(a, "vehicle_uuid", b); }
  public static P ROVehicleStart_SWIGUpcast(P a) { return a; }
  public static int ROVehicleStart_dye_id_get(H a) { return G<int>(a, "dye_id"); }
  public static void ROVehicleStart_dye_id_set(H a, int b) { S(a, "dye_id", b); }
  public static ulong ROVehicleStart_entity_uuid_get(H a) { return G<ulong>(a, "entity_uuid"); }
  public static void ROVehicleStart_entity_uuid_set(H a, ulong b) { S(a, "entity_uuid", b); }
  public static bool ROVehicleStart_force_get(H a) { return G<bool>(a, "force"); }
  public static void ROVehicleStart_force_set(H a, bool b) { S(a, "force", b); }
  public static int ROVehicleStart_ornament_id_get(H a) { return G<int>(a, "ornament_id"); }
  public static void ROVehicleStart_ornament_id_set(H a, int b) { S(a, "ornament_id", b); }
  public static int ROVehicleStart_vehicle_id_get(H a) { return G<int>(a, "vehicle_id"); }
  public static void ROVehicleStart_vehicle_id_set(H a, int b) { S(a, "vehicle_id", b); }
  public static P ROWalkingActionArgs_SWIGUpcast(P a) { return a; }
  public static bool ROWalkingActionArgs_walk_get(H a) { return G<bool>(a, "walk"); }
  public static void ROWalkingActionArgs_walk_set(H a, bool b) { S(a, "walk", b); }
  public static P ROWaveSpawnerSendEnd_SWIGUpcast(P a) { return a; }
  public static string ROWaveSpawnerSendEnd_event_name_get(H a) { return G<string>(a, "event_name"); }
  public static void ROWaveSpawnerSendEnd_event_name_set(H a, string b) { S(a, "event_name", b); }
  public static int ROkActionMercenarySelectSkill_MercenarySkillInfo_id_get(H a) { return G<int>(a, "id"); }
  public static void ROkActionMercenarySelectSkill_MercenarySkillInfo_id_set(H a, int b) { S(a, "id", b); }
  public static int ROkActionMercenarySelectSkill_MercenarySkillInfo_level_get(H a) { return G<int>(a, "level"); }
  public static void ROkActionMercenarySelectSkill_MercenarySkillInfo_level_set(H a, int b) { S(a, "level", b); }
  public static int ROkActionMercenarySelectSkill_MercenarySkillInfo_pos_get(H a) { return G<int>(a, "pos"); }
  public static void ROkActionMercenarySelectSkill_MercenarySkillInfo_pos_set(H a, int b) { S(a, "pos", b); }
  public static bool ROkActionMercenarySelectSkill_MercenarySkillInfo_selected_get(H a) { return G<bool>(a, "selected"); }
  public static void ROkActionMercenarySelectSkill_MercenarySkillInfo_selected_set(H a, bool b) { S(a, "selected", b); }
  public static P ROkActionMercenarySelectSkill_SWIGUpcast(P a) { return a; }
  public static P ROkActionMercenarySelectSkill_skills_get(H a) { return GV(a, "skills", "SWIGTYPE_p_std__vectorT_ROGameLibs__ROkActionMercenarySelectSkill__MercenarySkillInfo_t"); }
  public static void ROkActionMercenarySelectSkill_skills_set(H a, H b) { SV(a, "skills", b); }
  public static P ReAddHaloBuff_SWIGUpcast(P a) { return a; }
  public static ulong ReAddHaloBuff_buff_uuid__get(H a) { return G<ulong>(a, "buff_uuid_"); }
  public static void ReAddHaloBuff_buff_uuid__set(H a, ulong b) { S(a, "buff_uuid_", b); }
  public static ulong ReAddHaloBuff_entity_uuid__get(H a) { return G<ulong>(a, "entity_uuid_"); }
  public static void ReAddHaloBuff_entity_uuid__set(H a, ulong b) { S(a, "entity_uuid_", b); }
  public static P RealEquipCardChangedArgs_SWIGUpcast(P a) { return a; }
  public static P RealEquipCardChangedArgs_single__get(H a) { return G<P>(a, "single_"); }
  public static void RealEquipCardChangedArgs_single__set(H a, H b) { S(a, "single_", b.Handle); }
  public static P RealEquipChangeActionArgs_SWIGUpcast(P a) { return a; }
  public static int RealEquipChangeActionArgs_after_weapon_type_get(H a) { return G<int>(a, "after_weapon_type"); }
  public static void RealEquipChangeActionArgs_after_weapon_type_set(H a, int b) { S(a, "after_weapon_type", b); }
  public static int RealEquipChangeActionArgs_before_weapon_type_get(H a) { return G<int>(a, "before_weapon_type"); }
  public static void RealEquipChangeActionArgs_before_weapon_type_set(H a, int b) { S(a, "before_weapon_type", b); }
  public static P RealEquipChangeActionArgs_equips__get(H a) { return GV(a, "equips_", "SWIGTYPE_p_std__vectorT_EquipSingle_t"); }
  public static void RealEquipChangeActionArgs_equips__set(H a, H b) { SV(a, "equips_", b); }
  public static P RealEquipChangeActiveSkillArgs_SWIGUpcast(P a) { return a; }
  public static P RealEquipChangeActiveSkillArgs_skills__get(H a) { return GV(a, "skills_", "IntVector"); }
  public static void RealEquipChangeActiveSkillArgs_skills__set(H a, H b) { SV(a, "skills_", b); }
  public static P RecordSceneTriggerState_record_type_get(H a) { return G<P>(a, "record_type"); }
  public static void RecordSceneTriggerState_record_type_set(H a, H b) { S(a, "record_type", b.Handle); }
  public static int RecordSceneTriggerState_scene_trigger_group_id_get(H a) { return G<int>(a, "scene_trigger_group_id"); }
  public static void RecordSceneTriggerState_scene_trigger_group_id_set(H a, int b) { S(a, "scene_trigger_group_id", b); }
  public static void RemoveBuffInfoVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void RemoveBuffInfoVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void RemoveBuffInfoVector_Clear(H a) { Clear(a); }
  public static P RemoveBuffInfoVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void RemoveBuffInfoVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void RemoveBuffInfoVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void RemoveBuffInfoVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void RemoveBuffInfoVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P RemoveBuffInfoVector_Repeat(H a, int b) { return VRepeat("RemoveBuffInfoVector", Copy(a, null), b); }
  public static void RemoveBuffInfoVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void RemoveBuffInfoVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void RemoveBuffInfoVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint RemoveBuffInfoVector_capacity(H a) { return Capacity(a); }
  public static P RemoveBuffInfoVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P RemoveBuffInfoVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void RemoveBuffInfoVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void RemoveBuffInfoVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint RemoveBuffInfoVector_size(H a) { return (uint)Count(a); }
  public static int RemoveBuffInfo_buff_id_get(H a) { return G<int>(a, "buff_id"); }
  public static void RemoveBuffInfo_buff_id_set(H a, int b) { S(a, "buff_id", b); }
  public static int RemoveBuffInfo_buff_raw_id_get(H a) { return G<int>(a, "buff_raw_id"); }
  public static void RemoveBuffInfo_buff_raw_id_set(H a, int b) { S(a, "buff_raw_id", b); }
  public static ulong RemoveBuffInfo_buff_uuid_get(H a) { return G<ulong>(a, "buff_uuid"); }
  public static void RemoveBuffInfo_buff_uuid_set(H a, ulong b) { S(a, "buff_uuid", b); }
  public static P RemoveHaloBuff_SWIGUpcast(P a) { return a; }
  public static int RemoveHaloBuff_buff_id__get(H a) { return G<int>(a, "buff_id_"); }
  public static void RemoveHaloBuff_buff_id__set(H a, int b) { S(a, "buff_id_", b); }
  public static int RemoveHaloBuff_buff_lv__get(H a) { return G<int>(a, "buff_lv_"); }
  public static void RemoveHaloBuff_buff_lv__set(H a, int b) { S(a, "buff_lv_", b); }
  public static ulong RemoveHaloBuff_buff_uuid__get(H a) { return G<ulong>(a, "buff_uuid_"); }
  public static void RemoveHaloBuff_buff_uuid__set(H a, ulong b) { S(a, "buff_uuid_", b); }
  public static ulong RemoveHaloBuff_entity_uuid__get(H a) { return G<ulong>(a, "entity_uuid_"); }
  public static void RemoveHaloBuff_entity_uuid__set(H a, ulong b) { S(a, "entity_uuid_", b); }
  public static P RoNetEventBigWorldMonsterBeKilled_SWIGUpcast(P a) { return a; }
  public static int RoNetEventBigWorldMonsterBeKilled_entity_id_get(H a) { return G<int>(a, "entity_id"); }
  public static void RoNetEventBigWorldMonsterBeKilled_entity_id_set(H a, int b) { S(a, "entity_id", b); }
  public static ulong RoNetEventBigWorldMonsterBeKilled_killer_uid_get(H a) { return G<ulong>(a, "killer_uid"); }
  public static void RoNetEventBigWorldMonsterBeKilled_killer_uid_set(H a, ulong b) { S(a, "killer_uid", b); }
  public static P RoNetEventMazeRoomVictorySync_SWIGUpcast(P a) { return a; }
  public static P RoNetEventMazeRoomVictorySync_roles_get(H a) { return GV(a, "roles", "ULongVector"); }
  public static void RoNetEventMazeRoomVictorySync_roles_set(H a, H b) { SV(a, "roles", b); }
  public static P RoNetEventMazeRoomVictorySync_room_type_get(H a) { return G<P>(a, "room_type"); }
  public static void RoNetEventMazeRoomVictorySync_room_type_set(H a, H b) { S(a, "room_type", b.Handle); }
  public static uint RoNetEventMazeRoomVictorySync_scene_unique_id_get(H a) { return G<uint>(a, "scene_unique_id"); }
  public static void RoNetEventMazeRoomVictorySync_scene_unique_id_set(H a, uint b) { S(a, "scene_unique_id", b); }
  public static int SCENE_TRIGGER_RESULT_FIRE_SCENE_EVENT_RANGE_START_get() { return GS<int>("SCENE_TRIGGER_RESULT_FIRE_SCENE_EVENT_RANGE_START"); }
  public static int SCENE_TRIGGER_TIMING_RANGE_START_get() { return GS<int>("SCENE_TRIGGER_TIMING_RANGE_START"); }
  public static string SINGLE_TIMELINE_END_EVENTNAME_get() { return GS<string>("SINGLE_TIMELINE_END_EVENTNAME"); }
  public static string SINGLE_TIMELINE_START_EVENTNAME_get() { return GS<string>("SINGLE_TIMELINE_START_EVENTNAME"); }
  public static int SLEEP_TIME_get() { return GS<int>("SLEEP_TIME"); }
  public static P SceneAddEntityArgs_SWIGUpcast(P a) { return a; }
  public static ulong SceneAddEntityArgs_entity_id_get(H a) { return G<ulong>(a, "entity_id"); }
  public static void SceneAddEntityArgs_entity_id_set(H a, ulong b) { S(a, "entity_id", b); }
  public static P SceneDelEntityArgs_SWIGUpcast(P a) { return a; }
  public static ulong SceneDelEntityArgs_entity_id_get(H a) { return G<ulong>(a, "entity_id"); }
  public static void SceneDelEntityArgs_entity_id_set(H a, ulong b) { S(a, "entity_id", b); }
  public static void SceneGridReader_ClearCache() { }
  public static P SceneGridReader_LoadSceneGrid__SWIG_0(uint a, H b, string c, uint d) { return default(P); }
  public static P SceneGridReader_LoadSceneGrid__SWIG_1(string a) { return default(P); }
  public static void SceneGridReader_Reload(string a, string b) { }
  public static void SceneGridReader_SetCSLoaderCallback(H a) { }
  public static bool SceneTypeDefine_IsSetDontDestory(int a) { return default(bool); }
  public static bool SceneTypeDefine_IsWaveSpawner(H a) { return default(bool); }
  public static string SceneTypeDefine_SceneTypeToString(int a) { return ""; }
  public static P SceneViewChangeArgs_SWIGUpcast(P a) { return a; }
  public static P SceneViewChangeArgs_enter_view_list_get(H a) { return GV(a, "enter_view_list", "SWIGTYPE_p_std__setT_unsigned_long_long_t"); }
  public static void SceneViewChangeArgs_enter_view_list_set(H a, H b) { SV(a, "enter_view_list", b); }
  public static P SceneViewChangeArgs_leave_view_list_get(H a) { return GV(a, "leave_view_list", "SWIGTYPE_p_std__setT_unsigned_long_long_t"); }
  public static void SceneViewChangeArgs_leave_view_list_set(H a, H b) { SV(a, "leave_view_list", b); }
  public static void Scene_AddEscortNpcViableToRole(H a, ulong b, uint c) { }
  public static void Scene_AddEscortNpcViableToTeam(H a, ulong b, uint c) { }
  public static bool Scene_AddRoleAfterLoadedScene__SWIG_0(H a, ulong b, uint c) { return default(bool); }
  public static bool Scene_AddRoleAfterLoadedScene__SWIG_1(H a, ulong b) { return default(bool); }
  public static void Scene_AddTempNPC(H a) { }
  public static void Scene_AllUpdate(int a) { }
  public static bool Scene_CanWatch(H a) { return default(bool); }
  public static bool Scene_CheckDestory(H a) { return default(bool); }
  public static bool Scene_CheckDungeonsDropAward(H a) { return default(bool); }
  public static bool Scene_ControlSceneAllAI(H a, H b, bool c) { return default(bool); }
  public static bool Scene_CorrectYAxis(H a, H b) { return default(bool); }
  public static P Scene_CreateScene(uint a, uint b, H c) { return default(P); }
  public static bool Scene_Created(H a) { return default(bool); }
  public static void Scene_DelEscortNpcViableToRole(H a, ulong b, uint c) { }
  public static void Scene_DelEscortNpcViableToTeam(H a, ulong b, uint c) { }
  public static void Scene_DestoryScene(uint a) { }
  public static void Scene_Dump(H a, H b) { }
  public static bool Scene_DungeonsReviveTimeCheck(H a, ulong b) { return default(bool); }
  public static bool Scene_EditorInitDungeons(H a, uint b, H c) { return default(bool); }
  public static bool Scene_EnterScene(H a, H b) { return default(bool); }
  public static P Scene_GetCalRWightsFun() { return default(P); }
  public static P Scene_GetDungeons(H a) { return G<P>(a, "Dungeons"); }
  public static P Scene_GetDungeonsWatch(H a) { return G<P>(a, "DungeonsWatch"); }
  public static P Scene_GetEventDispatcher(H a) { return G<P>(a, "EventDispatcher"); }
  public static bool Scene_GetMazeDungeonsDetachedPos(H a, H b) { return default(bool); }
  public static P Scene_GetScene(uint a) { return default(P); }
  public static P Scene_GetSceneActivity(H a, H b) { return default(P); }
  public static uint Scene_GetSceneLine(H a) { return G<uint>(a, "SceneLine"); }
  public static P Scene_GetSceneWeather(H a) { return G<P>(a, "SceneWeather"); }
  public static int Scene_GetSealPieceUsedTimesFromDungeons(H a) { return G<int>(a, "SealPieceUsedTimesFromDungeons"); }
  public static int Scene_GetSimpleHuntTimesFromDungeons(H a) { return G<int>(a, "SimpleHuntTimesFromDungeons"); }
  public static P Scene_GetTaskProcessor(H a) { return G<P>(a, "TaskProcessor"); }
  public static P Scene_GetUniqueIDsBySceneID(int a) { return default(P); }
  public static P Scene_GetWildAIMgr(H a) { return G<P>(a, "WildAIMgr"); }
  public static bool Scene_Init(H a) { return default(bool); }
  public static bool Scene_InitDungeons(H a, H b) { return default(bool); }
  public static bool Scene_IsDelegateDanceSceneID(uint a) { return default(bool); }
  public static bool Scene_IsGuildDungeons(H a) { return default(bool); }
  public static bool Scene_IsGuildMemberShareSceneID(uint a) { return default(bool); }
  public static bool Scene_IsGuildScene(H a) { return default(bool); }
  public static bool Scene_IsGuildSceneID(uint a) { return default(bool); }
  public static bool Scene_IsGuildSceneType(int a) { return default(bool); }
  public static bool Scene_IsInRealDungeonsOrPvpPrepare(H a) { return default(bool); }
  public static bool Scene_IsMazeDungeon(H a) { return default(bool); }
  public static bool Scene_IsMazeDungeonSceneType(int a) { return default(bool); }
  public static bool Scene_IsRoyalExerciseScene(H a) { return default(bool); }
  public static bool Scene_IsThemePartySceneID(uint a) { return default(bool); }
  public static bool Scene_IsTreasureHunterSceneID(uint a) { return default(bool); }
  public static bool Scene_IsWaitDestory(H a) { return default(bool); }
  public static bool Scene_LeaveScene(H a, H b) { return default(bool); }
  public static bool Scene_NeedCalculateCombatPower(H a) { return default(bool); }
  public static bool Scene_RoleJoinWatch__SWIG_0(H a, H b, ulong c) { return default(bool); }
  public static bool Scene_RoleJoinWatch__SWIG_1(H a, H b) { return default(bool); }
  public static bool Scene_RoleQuitWatch(H a, H b) { return default(bool); }
  public static bool Scene_RoleReadyWatch(H a, H b) { return default(bool); }
  public static void Scene_SetCalRWightsFun(H a) { }
  public static void Scene_SetSceneLine(H a, uint b) { S(a, "SceneLine", b); }
  public static void Scene_SyncDungeon(H a, ulong b, H c, bool d) { }
  public static void Scene_Uninit(H a) { }
  public static void Scene_Update(H a, int b) { }
  public static void SharedData_ParseInt64FromString(string a, H b) { }
  public static void SharedData_ParseIntListFromString(string a, H b) { }
  public static void SharedData_ParseLongListFromString(string a, H b) { }
  public static void SharedData_ParseStringListFromString(string a, H b) { }
  public static void SharedData_ParseVector3FromString(string a, H b) { }
  public static void SharedData_PrintInfoByName(string a, H b, H c) { }
  public static uint SharedData_ai_current_state_string_index__get(H a) { return G<uint>(a, "ai_current_state_string_index_"); }
  public static void SharedData_ai_current_state_string_index__set(H a, uint b) { S(a, "ai_current_state_string_index_", b); }
  public static uint SharedData_ai_previous_state_string_index__get(H a) { return G<uint>(a, "ai_previous_state_string_index_"); }
  public static void SharedData_ai_previous_state_string_index__set(H a, uint b) { S(a, "ai_previous_state_string_index_", b); }
  public static uint SharedData_attack_range_float_index__get(H a) { return G<uint>(a, "attack_range_float_index_"); }
  public static void SharedData_attack_range_float_index__set(H a, uint b) { S(a, "attack_range_float_index_", b); }
  public static uint SharedData_auto_battle_radius_float_index__get(H a) { return G<uint>(a, "auto_battle_radius_float_index_"); }
  public static void SharedData_auto_battle_radius_float_index__set(H a, uint b) { S(a, "auto_battle_radius_float_index_", b); }
  public static uint SharedData_base_exp_int_index__get(H a) { return G<uint>(a, "base_exp_int_index_"); }
  public static void SharedData_base_exp_int_index__set(H a, uint b) { S(a, "base_exp_int_index_", b); }
  public static uint SharedData_base_level_int_index__get(H a) { return G<uint>(a, "base_level_int_index_"); }
  public static void SharedData_base_level_int_index__set(H a, uint b) { S(a, "base_level_int_index_", b); }
  public static uint SharedData_born_pos_vector_index__get(H a) { return G<uint>(a, "born_pos_vector_index_"); }
  public static void SharedData_born_pos_vector_index__set(H a, uint b) { S(a, "born_pos_vector_index_", b); }
  public static uint SharedData_cast_point_cache_index__get(H a) { return G<uint>(a, "cast_point_cache_index_"); }
  public static void SharedData_cast_point_cache_index__set(H a, uint b) { S(a, "cast_point_cache_index_", b); }
  public static uint SharedData_fight_target_position_rotation_index__get(H a) { return G<uint>(a, "fight_target_position_rotation_index_"); }
  public static void SharedData_fight_target_position_rotation_index__set(H a, uint b) { S(a, "fight_target_position_rotation_index_", b); }
  public static string SharedData_fighting_in_string__get(H a) { return G<string>(a, "fighting_in_string_"); }
  public static void SharedData_fighting_in_string__set(H a, string b) { S(a, "fighting_in_string_", b); }
  public static string SharedData_fighting_out_string__get(H a) { return G<string>(a, "fighting_out_string_"); }
  public static void SharedData_fighting_out_string__set(H a, string b) { S(a, "fighting_out_string_", b); }
  public static uint SharedData_follow_target_position_vector_index__get(H a) { return G<uint>(a, "follow_target_position_vector_index_"); }
  public static void SharedData_follow_target_position_vector_index__set(H a, uint b) { S(a, "follow_target_position_vector_index_", b); }
  public static uint SharedData_follow_target_scene_int_index__get(H a) { return G<uint>(a, "follow_target_scene_int_index_"); }
  public static void SharedData_follow_target_scene_int_index__set(H a, uint b) { S(a, "follow_target_scene_int_index_", b); }
  public static uint SharedData_follow_target_transform_index__get(H a) { return G<uint>(a, "follow_target_transform_index_"); }
  public static void SharedData_follow_target_transform_index__set(H a, uint b) { S(a, "follow_target_transform_index_", b); }
  public static uint SharedData_friend_target_transform_index__get(H a) { return G<uint>(a, "friend_target_transform_index_"); }
  public static void SharedData_friend_target_transform_index__set(H a, uint b) { S(a, "friend_target_transform_index_", b); }
  public static uint SharedData_hatred_list_vector_int64_index__get(H a) { return G<uint>(a, "hatred_list_vector_int64_index_"); }
  public static void SharedData_hatred_list_vector_int64_index__set(H a, uint b) { S(a, "hatred_list_vector_int64_index_", b); }
  public static uint SharedData_heart_rate_float_index__get(H a) { return G<uint>(a, "heart_rate_float_index_"); }
  public static void SharedData_heart_rate_float_index__set(H a, uint b) { S(a, "heart_rate_float_index_", b); }
  public static uint SharedData_idle_heart_rate_float_index__get(H a) { return G<uint>(a, "idle_heart_rate_float_index_"); }
  public static void SharedData_idle_heart_rate_float_index__set(H a, uint b) { S(a, "idle_heart_rate_float_index_", b); }
  public static uint SharedData_in_fight_pos_vector_index__get(H a) { return G<uint>(a, "in_fight_pos_vector_index_"); }
  public static void SharedData_in_fight_pos_vector_index__set(H a, uint b) { S(a, "in_fight_pos_vector_index_", b); }
  public static uint SharedData_job_exp_int_index__get(H a) { return G<uint>(a, "job_exp_int_index_"); }
  public static void SharedData_job_exp_int_index__set(H a, uint b) { S(a, "job_exp_int_index_", b); }
  public static uint SharedData_job_level_int_index__get(H a) { return G<uint>(a, "job_level_int_index_"); }
  public static void SharedData_job_level_int_index__set(H a, uint b) { S(a, "job_level_int_index_", b); }
  public static uint SharedData_min_attack_range_float_index__get(H a) { return G<uint>(a, "min_attack_range_float_index_"); }
  public static void SharedData_min_attack_range_float_index__set(H a, uint b) { S(a, "min_attack_range_float_index_", b); }
  public static uint SharedData_min_keep_range_float_index__get(H a) { return G<uint>(a, "min_keep_range_float_index_"); }
  public static void SharedData_min_keep_range_float_index__set(H a, uint b) { S(a, "min_keep_range_float_index_", b); }
  public static P SharedData_normal_skill_timer__get(H a) { return G<P>(a, "normal_skill_timer_"); }
  public static void SharedData_normal_skill_timer__set(H a, H b) { S(a, "normal_skill_timer_", b.Handle); }
  public static uint SharedData_out_fight_pos_vector_index__get(H a) { return G<uint>(a, "out_fight_pos_vector_index_"); }
  public static void SharedData_out_fight_pos_vector_index__set(H a, uint b) { S(a, "out_fight_pos_vector_index_", b); }
  public static uint SharedData_prob_hatred_min_lv_int_index__get(H a) { return G<uint>(a, "prob_hatred_min_lv_int_index_"); }
  public static void SharedData_prob_hatred_min_lv_int_index__set(H a, uint b) { S(a, "prob_hatred_min_lv_int_index_", b); }
  public static ulong SharedData_target_id_cache__get(H a) { return G<ulong>(a, "target_id_cache_"); }
  public static void SharedData_target_id_cache__set(H a, ulong b) { S(a, "target_id_cache_", b); }
  public static uint SharedData_target_transform_index__get(H a) { return G<uint>(a, "target_transform_index_"); }
  public static void SharedData_target_transform_index__set(H a, uint b) { S(a, "target_transform_index_", b); }
  public static uint SharedData_tick_count_int_index__get(H a) { return G<uint>(a, "tick_count_int_index_"); }
  public static void SharedData_tick_count_int_index__set(H a, uint b) { S(a, "tick_count_int_index_", b); }
  public static uint SharedData_tolerance_range_float_index__get(H a) { return G<uint>(a, "tolerance_range_float_index_"); }
  public static void SharedData_tolerance_range_float_index__set(H a, uint b) { S(a, "tolerance_range_float_index_", b); }
  public static P ShowAttrArisePanel_Clone(H a) { return Copy(a, null); }
  public static bool ShowAttrArisePanel_CopyFrom(H a, H b) { return CopyFields(a, b); }
  public static string ShowAttrArisePanel_NodeArgs_enable_NAME_get(H a) { return G<string>(a, "enable_NAME"); }
  public static void ShowAttrArisePanel_NodeArgs_enable_NAME_set(H a, string b) { S(a, "enable_NAME", b); }
  public static bool ShowAttrArisePanel_NodeArgs_enable_get(H a) { return G<bool>(a, "enable"); }
  public static void ShowAttrArisePanel_NodeArgs_enable_set(H a, bool b) { S(a, "enable", b); }
  public static string ShowAttrArisePanel_NodeArgs_num_NAME_get(H a) { return G<string>(a, "num_NAME"); }
  public static void ShowAttrArisePanel_NodeArgs_num_NAME_set(H a, string b) { S(a, "num_NAME", b); }
  public static int ShowAttrArisePanel_NodeArgs_num_get(H a) { return G<int>(a, "num"); }
  public static void ShowAttrArisePanel_NodeArgs_num_set(H a, int b) { S(a, "num", b); }
  public static string ShowAttrArisePanel_NodeArgs_uuid_NAME_get(H a) { return G<string>(a, "uuid_NAME"); }
  public static void ShowAttrArisePanel_NodeArgs_uuid_NAME_set(H a, string b) { S(a, "uuid_NAME", b); }
  public static long ShowAttrArisePanel_NodeArgs_uuid_NONEDEFAULT_get(H a) { return G<long>(a, "uuid_NONEDEFAULT"); }
  public static void ShowAttrArisePanel_NodeArgs_uuid_NONEDEFAULT_set(H a, long b) { S(a, "uuid_NONEDEFAULT", b); }
  public static void ShowAttrArisePanel_ReadArgsFromXml(H a, H b, H c) { }
  public static P ShowAttrArisePanel_SWIGUpcast(P a) { return a; }
  public static bool ShowAttrArisePanel_SetNodeArgs(H a, H b) { S(a, "node_args", b.Handle); return true; }
  public static bool ShowAttrArisePanel_Update(H a, H b) { return default(bool); }
  public static string ShowAttrArisePanel_enable_comment__get() { return GS<string>("ShowAttrArisePanel_enable_comment_"); }
  public static string ShowAttrArisePanel_node_comment__get() { return GS<string>("ShowAttrArisePanel_node_comment_"); }
  public static string ShowAttrArisePanel_num_comment__get() { return GS<string>("ShowAttrArisePanel_num_comment_"); }
  public static string ShowAttrArisePanel_uuid_comment__get() { return GS<string>("ShowAttrArisePanel_uuid_comment_"); }
  public static P SingingState_SWIGUpcast(P a) { return a; }
  public static P SingingState_cast_point__get(H a) { return GV(a, "cast_point_", "Vector3"); }
  public static void SingingState_cast_point__set(H a, H b) { SV(a, "cast_point_", b); }
  public static float SingingState_interval__get(H a) { return G<float>(a, "interval_"); }
  public static void SingingState_interval__set(H a, float b) { S(a, "interval_", b); }
  public static uint SingingState_skilleffect_id__get(H a) { return G<uint>(a, "skilleffect_id_"); }
  public static void SingingState_skilleffect_id__set(H a, uint b) { S(a, "skilleffect_id_", b); }
  public static ulong SingingState_start_time__get(H a) { return G<ulong>(a, "start_time_"); }
  public static void SingingState_start_time__set(H a, ulong b) { S(a, "start_time_", b); }
  public static ulong SingingState_target__get(H a) { return G<ulong>(a, "target_"); }
  public static void SingingState_target__set(H a, ulong b) { S(a, "target_", b); }
  public static int SingingState_using_times__get(H a) { return G<int>(a, "using_times_"); }
  public static void SingingState_using_times__set(H a, int b) { S(a, "using_times_", b); }
  public static int SkillAddBuffData_add_prob_get(H a) { return G<int>(a, "add_prob"); }
  public static void SkillAddBuffData_add_prob_set(H a, int b) { S(a, "add_prob", b); }
  public static int SkillAddBuffData_buff_id_get(H a) { return G<int>(a, "buff_id"); }
  public static void SkillAddBuffData_buff_id_set(H a, int b) { S(a, "buff_id", b); }
  public static void SkillInfoVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void SkillInfoVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void SkillInfoVector_Clear(H a) { Clear(a); }
  public static P SkillInfoVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void SkillInfoVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void SkillInfoVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void SkillInfoVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void SkillInfoVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P SkillInfoVector_Repeat(H a, int b) { return VRepeat("SkillInfoVector", Copy(a, null), b); }
  public static void SkillInfoVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void SkillInfoVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void SkillInfoVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint SkillInfoVector_capacity(H a) { return Capacity(a); }
  public static P SkillInfoVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P SkillInfoVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void SkillInfoVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void SkillInfoVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint SkillInfoVector_size(H a) { return (uint)Count(a); }
  public static int SkillInfo_cnt_get(H a) { return G<int>(a, "cnt"); }
  public static void SkillInfo_cnt_set(H a, int b) { S(a, "cnt", b); }
  public static bool SkillInfo_is_passive_skill_get(H a) { return G<bool>(a, "is_passive_skill"); }
  public static void SkillInfo_is_passive_skill_set(H a, bool b) { S(a, "is_passive_skill", b); }
  public static int SkillInfo_skill_effect_id_get(H a) { return G<int>(a, "skill_effect_id"); }
  public static void SkillInfo_skill_effect_id_set(H a, int b) { S(a, "skill_effect_id", b); }
  public static uint SkillInfo_skill_id_get(H a) { return G<uint>(a, "skill_id"); }
  public static void SkillInfo_skill_id_set(H a, uint b) { S(a, "skill_id", b); }
  public static uint SkillInfo_skill_level_get(H a) { return G<uint>(a, "skill_level"); }
  public static void SkillInfo_skill_level_set(H a, uint b) { S(a, "skill_level", b); }
  public static int SpecialMonsterInfo_aitree_index_get(H a) { return G<int>(a, "aitree_index"); }
  public static void SpecialMonsterInfo_aitree_index_set(H a, int b) { S(a, "aitree_index", b); }
  public static long SpecialMonsterInfo_life_time_get(H a) { return G<long>(a, "life_time"); }
  public static void SpecialMonsterInfo_life_time_set(H a, long b) { S(a, "life_time", b); }
  public static int SpecialMonsterInfo_monster_level_get(H a) { return G<int>(a, "monster_level"); }
  public static void SpecialMonsterInfo_monster_level_set(H a, int b) { S(a, "monster_level", b); }
  public static string SpecialMonsterInfo_prefix_name_get(H a) { return G<string>(a, "prefix_name"); }
  public static void SpecialMonsterInfo_prefix_name_set(H a, string b) { S(a, "prefix_name", b); }
  public static P SpecialMonsterInfo_role_get(H a) { return G<P>(a, "role"); }
  public static void SpecialMonsterInfo_role_set(H a, H b) { S(a, "role", b.Handle); }
  public static int SpecialMonsterInfo_unit_type_level_get(H a) { return G<int>(a, "unit_type_level"); }
  public static void SpecialMonsterInfo_unit_type_level_set(H a, int b) { S(a, "unit_type_level", b); }
  public static P SpecialState_SWIGUpcast(P a) { return a; }
  public static bool SpecialState_can_active_interrupt__get(H a) { return G<bool>(a, "can_active_interrupt_"); }
  public static void SpecialState_can_active_interrupt__set(H a, bool b) { S(a, "can_active_interrupt_", b); }
  public static int SpecialState_carray_item_id__get(H a) { return G<int>(a, "carray_item_id_"); }
  public static void SpecialState_carray_item_id__set(H a, int b) { S(a, "carray_item_id_", b); }
  public static P SpecialState_free_style_anim_index__get(H a) { return GV(a, "free_style_anim_index_", "SWIGTYPE_p_uint8_t"); }
  public static void SpecialState_free_style_anim_index__set(H a, H b) { SV(a, "free_style_anim_index_", b); }
  public static int SpecialState_index__get(H a) { return G<int>(a, "index_"); }
  public static void SpecialState_index__set(H a, int b) { S(a, "index_", b); }
  public static float SpecialState_move_time__get(H a) { return G<float>(a, "move_time_"); }
  public static void SpecialState_move_time__set(H a, float b) { S(a, "move_time_", b); }
  public static int SpecialState_special_type__get(H a) { return G<int>(a, "special_type_"); }
  public static void SpecialState_special_type__set(H a, int b) { S(a, "special_type_", b); }
  public static ulong SpecialState_wall_uuid__get(H a) { return G<ulong>(a, "wall_uuid_"); }
  public static void SpecialState_wall_uuid__set(H a, ulong b) { S(a, "wall_uuid_", b); }
  public static float SpecialState_y_axis_speed__get(H a) { return G<float>(a, "y_axis_speed_"); }
  public static void SpecialState_y_axis_speed__set(H a, float b) { S(a, "y_axis_speed_", b); }
  public static P StPair_a_get(H a) { return G<P>(a, "a"); }
  public static void StPair_a_set(H a, H b) { S(a, "a", b.Handle); }
  public static P StPair_b_get(H a) { return G<P>(a, "b"); }
  public static void StPair_b_set(H a, H b) { S(a, "b", b.Handle); }
  public static ulong StateMachineComponent_ActionToken(H a) { return default(ulong); }
  public static bool StateMachineComponent_CanAction(H a, int b) { return default(bool); }
  public static void StateMachineComponent_ForceToDefaultState__SWIG_0(H a, bool b) { }
  public static void StateMachineComponent_ForceToDefaultState__SWIG_1(H a) { }
  public static P StateMachineComponent_GetCurrent(H a) { return G<P>(a, "Current"); }
  public static int StateMachineComponent_GetCurrentState(H a) { return G<int>(a, "CurrentState"); }
  public static P StateMachineComponent_GetDefault(H a) { return G<P>(a, "Default"); }
  public static int StateMachineComponent_GetDefaultState(H a) { return G<int>(a, "DefaultState"); }
  public static P StateMachineComponent_GetDefaultStateDate(H a) { return G<P>(a, "DefaultStateDate"); }
  public static P StateMachineComponent_GetPrevious(H a) { return G<P>(a, "Previous"); }
  public static int StateMachineComponent_GetPreviousState(H a) { return G<int>(a, "PreviousState"); }
  public static uint StateMachineComponent_ID(H a) { return default(uint); }
  public static bool StateMachineComponent_IsActiveState(H a) { return default(bool); }
  public static bool StateMachineComponent_IsNeedUpdate(H a) { return default(bool); }
  public static bool StateMachineComponent_NeedSyncState(H a) { return default(bool); }
  public static void StateMachineComponent_OnEnterScene(H a, H b) { }
  public static void StateMachineComponent_OnLeaveScene(H a, H b) { }
  public static void StateMachineComponent_OnPreReconnect(H a, bool b) { }
  public static void StateMachineComponent_OnStopState(H a, H b) { }
  public static void StateMachineComponent_SetDefaultState(H a, H b, H c) { }
  public static bool StateMachineComponent_TryTransferToState(H a, H b, H c) { return default(bool); }
  public static uint StateMachineComponent_UUID_get() { return CompUUID("StateMachineComponent"); }
  public static bool StateMutexDef_IsValidStateMutex(int a) { return default(bool); }
  public static bool StateMutexDef_NotCheckMutexState(int a, bool b) { return default(bool); }
  public static P StateSyncComponent_DelaySerializeStateTo(H a) { return default(P); }
  public static void StateSyncComponent_ForceSync(H a) { }
  public static bool StateSyncComponent_GetAppearance(H a, H b) { return default(bool); }
  public static P StateSyncComponent_GetAttrBroadCastList() { return default(P); }
  public static void StateSyncComponent_GetAttrChange(H a, H b) { }
  public static P StateSyncComponent_GetMonsterAttrBroadCastList() { return default(P); }
  public static uint StateSyncComponent_ID(H a) { return default(uint); }
  public static bool StateSyncComponent_IsAttrNeedBroadcast(int a) { return default(bool); }
  public static bool StateSyncComponent_IsIgnorePosSync(H a) { return default(bool); }
  public static bool StateSyncComponent_IsNeedUpdate(H a) { return default(bool); }
  public static bool StateSyncComponent_NeedAppearance(H a) { return default(bool); }
  public static void StateSyncComponent_OnEnterScene(H a, H b) { }
  public static void StateSyncComponent_OnLeaveScene(H a, H b) { }
  public static bool StateSyncComponent_ParseFrom__SWIG_0(H a, H b, int c) { return default(bool); }
  public static bool StateSyncComponent_ParseFrom__SWIG_1(H a, H b) { return default(bool); }
  public static P StateSyncComponent_SerializeStateTo(H a) { return default(P); }
  public static bool StateSyncComponent_SerializeTo__SWIG_0(H a, H b, int c) { return default(bool); }
  public static bool StateSyncComponent_SerializeTo__SWIG_1(H a, H b) { return default(bool); }
  public static void StateSyncComponent_SetIgnorePosSync(H a, bool b) { S(a, "IgnorePosSync", b); }
  public static uint StateSyncComponent_UUID_get() { return CompUUID("StateSyncComponent"); }
  public static P StringArray_cast(H a) { return a.Handle; }
  public static P StringArray_frompointer(H a) { return a.Handle; }
  public static string StringArray_getitem(H a, int b) { return At<string>(a, b); }
  public static void StringArray_setitem(H a, int b, string c) { SetAt(a, b, c); }
  public static void StringPointer_assign(H a, string b) { S(a, "value", b); }
  public static P StringPointer_cast(H a) { return a.Handle; }
  public static P StringPointer_frompointer(H a) { return a.Handle; }
  public static string StringPointer_value(H a) { return G<string>(a, "value"); }
  public static void StringSequenceVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void StringSequenceVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void StringSequenceVector_Clear(H a) { Clear(a); }
  public static P StringSequenceVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void StringSequenceVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void StringSequenceVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void StringSequenceVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void StringSequenceVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P StringSequenceVector_Repeat(H a, int b) { return VRepeat("StringSequenceVector", Copy(a, null), b); }
  public static void StringSequenceVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void StringSequenceVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void StringSequenceVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint StringSequenceVector_capacity(H a) { return Capacity(a); }
  public static P StringSequenceVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P StringSequenceVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void StringSequenceVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void StringSequenceVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint StringSequenceVector_size(H a) { return (uint)Count(a); }
  public static string StringSequence_GetItem(H a, int b) { return At<string>(a, (int)b); }
  public static uint StringSequence_Size(H a) { return (uint)Count(a); }
  public static void StringVectorVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void StringVectorVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void StringVectorVector_Clear(H a) { Clear(a); }
  public static P StringVectorVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void StringVectorVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void StringVectorVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void StringVectorVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void StringVectorVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P StringVectorVector_Repeat(H a, int b) { return VRepeat("StringVectorVector", Copy(a, null), b); }
  public static void StringVectorVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void StringVectorVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void StringVectorVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint StringVectorVector_capacity(H a) { return Capacity(a); }
  public static P StringVectorVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P StringVectorVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void StringVectorVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void StringVectorVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint StringVectorVector_size(H a) { return (uint)Count(a); }
  public static void StringVector_Add(H a, string b) { Push(a, b); }
  public static void StringVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void StringVector_Clear(H a) { Clear(a); }
  public static bool StringVector_Contains(H a, string b) { return VIndexOf(a, b, false) >= 0; }
  public static P StringVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static int StringVector_IndexOf(H a, string b) { return VIndexOf(a, b, false); }
  public static void StringVector_Insert(H a, int b, string c) { VInsert(a, b, c); }
  public static void StringVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static int StringVector_LastIndexOf(H a, string b) { return VIndexOf(a, b, true); }
  public static bool StringVector_Remove(H a, string b) { var i = VIndexOf(a, b, false); if (i >= 0) VRemoveRange(a, i, 1); return i >= 0; }
  public static void StringVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void StringVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P StringVector_Repeat(string a, int b) { return VRepeat("StringVector", a, b); }
  public static void StringVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void StringVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void StringVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint StringVector_capacity(H a) { return Capacity(a); }
  public static string StringVector_getitem(H a, int b) { return VAt<string>(a, b); }
  public static string StringVector_getitemcopy(H a, int b) { return VAt<string>(a, b); }
  public static void StringVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void StringVector_setitem(H a, int b, string c) { VSet(a, b, c); }
  public static uint StringVector_size(H a) { return (uint)Count(a); }
  public static string SyncVarInfo_key_get(H a) { return G<string>(a, "key"); }
  public static void SyncVarInfo_key_set(H a, string b) { S(a, "key", b); }
  public static int SyncVarInfo_type_get(H a) { return G<int>(a, "type"); }
  public static void SyncVarInfo_type_set(H a, int b) { S(a, "type", b); }
  public static string SyncVarInfo_value_get(H a) { return G<string>(a, "value"); }
  public static void SyncVarInfo_value_set(H a, string b) { S(a, "value", b); }
  public static int TeamMercenary_id_get(H a) { return G<int>(a, "id"); }
  public static void TeamMercenary_id_set(H a, int b) { S(a, "id", b); }
  public static ulong TeamMercenary_owner_id_get(H a) { return G<ulong>(a, "owner_id"); }
  public static void TeamMercenary_owner_id_set(H a, ulong b) { S(a, "owner_id", b); }
  public static P TeamStatusChangeArgs_SWIGUpcast(P a) { return a; }
  public static ulong TeamStatusChangeArgs_captain_uid_get(H a) { return G<ulong>(a, "captain_uid"); }
  public static void TeamStatusChangeArgs_captain_uid_set(H a, ulong b) { S(a, "captain_uid", b); }
  public static uint TeamStatusChangeArgs_change_type_get(H a) { return G<uint>(a, "change_type"); }
  public static void TeamStatusChangeArgs_change_type_set(H a, uint b) { S(a, "change_type", b); }
  public static P TeamStatusChangeArgs_members_get(H a) { return GV(a, "members", "MemberVector"); }
  public static void TeamStatusChangeArgs_members_set(H a, H b) { SV(a, "members", b); }
  public static ulong TeamStatusChangeArgs_team_id_get(H a) { return G<ulong>(a, "team_id"); }
  public static void TeamStatusChangeArgs_team_id_set(H a, ulong b) { S(a, "team_id", b); }
  public static string TeamStatusChangeArgs_team_name_get(H a) { return G<string>(a, "team_name"); }
  public static void TeamStatusChangeArgs_team_name_set(H a, string b) { S(a, "team_name", b); }
  public static P TeleportCheckTriggerCollisionInViewEventArgs_SWIGUpcast(P a) { return a; }
  public static P TeleportCheckTriggerCollisionInViewEventArgs_self_pos_get(H a) { return GV(a, "self_pos", "Vector3"); }
  public static void TeleportCheckTriggerCollisionInViewEventArgs_self_pos_set(H a, H b) { SV(a, "self_pos", b); }
  public static P TeleportCheckTriggerCollisionInViewEventArgs_target_pos_get(H a) { return GV(a, "target_pos", "Vector3"); }
  public static void TeleportCheckTriggerCollisionInViewEventArgs_target_pos_set(H a, H b) { SV(a, "target_pos", b); }
  public static P UIntArray_cast(H a) { return a.Handle; }
  public static P UIntArray_frompointer(H a) { return a.Handle; }
  public static uint UIntArray_getitem(H a, int b) { return At<uint>(a, b); }
  public static void UIntArray_setitem(H a, int b, uint c) { SetAt(a, b, c); }
  public static void UIntSequenceVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void UIntSequenceVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void UIntSequenceVector_Clear(H a) { Clear(a); }
  public static P UIntSequenceVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void UIntSequenceVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void UIntSequenceVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void UIntSequenceVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void UIntSequenceVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P UIntSequenceVector_Repeat(H a, int b) { return VRepeat("UIntSequenceVector", Copy(a, null), b); }
  public static void UIntSequenceVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void UIntSequenceVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void UIntSequenceVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint UIntSequenceVector_capacity(H a) { return Capacity(a); }
  public static P UIntSequenceVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P UIntSequenceVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void UIntSequenceVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void UIntSequenceVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint UIntSequenceVector_size(H a) { return (uint)Count(a); }
  public static uint UIntSequence_GetItem(H a, int b) { return At<uint>(a, (int)b); }
  public static uint UIntSequence_Size(H a) { return (uint)Count(a); }
  public static void UIntVectorVector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void UIntVectorVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void UIntVectorVector_Clear(H a) { Clear(a); }
  public static P UIntVectorVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void UIntVectorVector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void UIntVectorVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void UIntVectorVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void UIntVectorVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P UIntVectorVector_Repeat(H a, int b) { return VRepeat("UIntVectorVector", Copy(a, null), b); }
  public static void UIntVectorVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void UIntVectorVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void UIntVectorVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint UIntVectorVector_capacity(H a) { return Capacity(a); }
  public static P UIntVectorVector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P UIntVectorVector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void UIntVectorVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void UIntVectorVector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint UIntVectorVector_size(H a) { return (uint)Count(a); }
  public static void UIntVector_Add(H a, uint b) { Push(a, b); }
  public static void UIntVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void UIntVector_Clear(H a) { Clear(a); }
  public static bool UIntVector_Contains(H a, uint b) { return VIndexOf(a, b, false) >= 0; }
  public static P UIntVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static int UIntVector_IndexOf(H a, uint b) { return VIndexOf(a, b, false); }
  public static void UIntVector_Insert(H a, int b, uint c) { VInsert(a, b, c); }
  public static void UIntVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static int UIntVector_LastIndexOf(H a, uint b) { return VIndexOf(a, b, true); }
  public static bool UIntVector_Remove(H a, uint b) { var i = VIndexOf(a, b, false); if (i >= 0) VRemoveRange(a, i, 1); return i >= 0; }
  public static void UIntVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void UIntVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P UIntVector_Repeat(uint a, int b) { return VRepeat("UIntVector", a, b); }
  public static void UIntVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void UIntVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void UIntVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint UIntVector_capacity(H a) { return Capacity(a); }
  public static uint UIntVector_getitem(H a, int b) { return VAt<uint>(a, b); }
  public static uint UIntVector_getitemcopy(H a, int b) { return VAt<uint>(a, b); }
  public static void UIntVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void UIntVector_setitem(H a, int b, uint c) { VSet(a, b, c); }
  public static uint UIntVector_size(H a) { return (uint)Count(a); }
  public static P ULongArray_cast(H a) { return a.Handle; }
  public static P ULongArray_frompointer(H a) { return a.Handle; }
  public static ulong ULongArray_getitem(H a, int b) { return At<ulong>(a, b); }
  public static void ULongArray_setitem(H a, int b, ulong c) { SetAt(a, b, c); }
  public static void ULongPointer_assign(H a, ulong b) { S(a, "value", b); }
  public static P ULongPointer_cast(H a) { return a.Handle; }
  public static P ULongPointer_frompointer(H a) { return a.Handle; }
  public static ulong ULongPointer_value(H a) { return G<ulong>(a, "value"); }
  public static void ULongVector_Add(H a, ulong b) { Push(a, b); }
  public static void ULongVector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void ULongVector_Clear(H a) { Clear(a); }
  public static bool ULongVector_Contains(H a, ulong b) { return VIndexOf(a, b, false) >= 0; }
  public static P ULongVector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static int ULongVector_IndexOf(H a, ulong b) { return VIndexOf(a, b, false); }
  public static void ULongVector_Insert(H a, int b, ulong c) { VInsert(a, b, c); }
  public static void ULongVector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static int ULongVector_LastIndexOf(H a, ulong b) { return VIndexOf(a, b, true); }
  public static bool ULongVector_Remove(H a, ulong b) { var i = VIndexOf(a, b, false); if (i >= 0) VRemoveRange(a, i, 1); return i >= 0; }
  public static void ULongVector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void ULongVector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P ULongVector_Repeat(ulong a, int b) { return VRepeat("ULongVector", a, b); }
  public static void ULongVector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void ULongVector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void ULongVector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint ULongVector_capacity(H a) { return Capacity(a); }
  public static ulong ULongVector_getitem(H a, int b) { return VAt<ulong>(a, b); }
  public static ulong ULongVector_getitemcopy(H a, int b) { return VAt<ulong>(a, b); }
  public static void ULongVector_reserve(H a, uint b) { Reserve(a, b); }
  public static void ULongVector_setitem(H a, int b, ulong c) { VSet(a, b, c); }
  public static uint ULongVector_size(H a) { return (uint)Count(a); }
  public static int UNIT_ATTR_POWER_ADD_get() { return GS<int>("UNIT_ATTR_POWER_ADD"); }
  public static int UPDATE_FRAME_TIME_get() { return GS<int>("UPDATE_FRAME_TIME"); }
  public static void UintPointer_assign(H a, uint b) { S(a, "value", b); }
  public static P UintPointer_cast(H a) { return a.Handle; }
  public static P UintPointer_frompointer(H a) { return a.Handle; }
  public static uint UintPointer_value(H a) { return G<uint>(a, "value"); }
  public static P UnsignedCharArray_cast(H a) { return a.Handle; }
  public static P UnsignedCharArray_frompointer(H a) { return a.Handle; }
  public static byte UnsignedCharArray_getitem(H a, int b) { return At<byte>(a, b); }
  public static void UnsignedCharArray_setitem(H a, int b, byte c) { SetAt(a, b, c); }
  public static void Vector3Pointer_assign(H a, H b) { S(a, "value", b); }
  public static P Vector3Pointer_cast(H a) { return a.Handle; }
  public static P Vector3Pointer_frompointer(H a) { return a.Handle; }
  public static P Vector3Pointer_value(H a) { return G<P>(a, "value"); }
  public static void Vector3Vector_Add(H a, H b) { Push(a, Copy(b, null)); }
  public static void Vector3Vector_AddRange(H a, H b) { VInsertRange(a, Count(a), b); }
  public static void Vector3Vector_Clear(H a) { Clear(a); }
  public static P Vector3Vector_GetRange(H a, int b, int c) { return VGetRange(a, b, c); }
  public static void Vector3Vector_Insert(H a, int b, H c) { VInsert(a, b, Copy(c, null)); }
  public static void Vector3Vector_InsertRange(H a, int b, H c) { VInsertRange(a, b, c); }
  public static void Vector3Vector_RemoveAt(H a, int b) { VRemoveRange(a, b, 1); }
  public static void Vector3Vector_RemoveRange(H a, int b, int c) { VRemoveRange(a, b, c); }
  public static P Vector3Vector_Repeat(H a, int b) { return VRepeat("Vector3Vector", Copy(a, null), b); }
  public static void Vector3Vector_Reverse__SWIG_0(H a) { VReverse(a, 0, Count(a)); }
  public static void Vector3Vector_Reverse__SWIG_1(H a, int b, int c) { VReverse(a, b, c); }
  public static void Vector3Vector_SetRange(H a, int b, H c) { VSetRange(a, b, c); }
  public static uint Vector3Vector_capacity(H a) { return Capacity(a); }
  public static P Vector3Vector_getitem(H a, int b) { return VAt<P>(a, b); }
  public static P Vector3Vector_getitemcopy(H a, int b) { return Copy(new H(null, VAt<P>(a, b)), null); }
  public static void Vector3Vector_reserve(H a, uint b) { Reserve(a, b); }
  public static void Vector3Vector_setitem(H a, int b, H c) { VSet(a, b, Copy(c, null)); }
  public static uint Vector3Vector_size(H a) { return (uint)Count(a); }
  public static int YuanqiPerPeople_count_get(H a) { return G<int>(a, "count"); }
  public static void YuanqiPerPeople_count_set(H a, int b) { S(a, "count", b); }
  public static ulong YuanqiPerPeople_entity_id_get(H a) { return G<ulong>(a, "entity_id"); }
  public static void YuanqiPerPeople_entity_id_set(H a, ulong b) { S(a, "entity_id", b); }
  public static int YuanqiPerPeople_level_get(H a) { return G<int>(a, "level"); }
  public static void YuanqiPerPeople_level_set(H a, int b) { S(a, "level", b); }
  public static int YuanqiPerPeople_recipe_id_get(H a) { return G<int>(a, "recipe_id"); }
  public static void YuanqiPerPeople_recipe_id_set(H a, int b) { S(a, "recipe_id", b); }
  public static P YuanqiPerPeople_type_get(H a) { return G<P>(a, "type"); }
  public static void YuanqiPerPeople_type_set(H a, H b) { S(a, "type", b.Handle); }
  public static int ai_tick_interval_modulus_get() { return GS<int>("ai_tick_interval_modulus"); }
  public static int ai_tree_default_index_get() { return GS<int>("ai_tree_default_index"); }
  public static void delete_AIBehaviorTree(H a) { Free(a); }
  public static void delete_AIBuffOperator(H a) { Free(a); }
  public static void delete_AIBuffOperatorByScene(H a) { Free(a); }
  public static void delete_AIBuffOperatorByScene_NodeArgs(H a) { Free(a); }
  public static void delete_AIBuffOperator_NodeArgs(H a) { Free(a); }
  public static void delete_AICalDistance(H a) { Free(a); }
  public static void delete_AICalDistance_NodeArgs(H a) { Free(a); }
  public static void delete_AICallBlackCurtain(H a) { Free(a); }
  public static void delete_AICallBlackCurtain_NodeArgs(H a) { Free(a); }
  public static void delete_AICallClientFunction(H a) { Free(a); }
  public static void delete_AICallClientFunction_NodeArgs(H a) { Free(a); }
  public static void delete_AICastSkillByList(H a) { Free(a); }
  public static void delete_AICastSkillByList_NodeArgs(H a) { Free(a); }
  public static void delete_AIChangeTargetWithHatred(H a) { Free(a); }
  public static void delete_AIChangeTargetWithHatred_NodeArgs(H a) { Free(a); }
  public static void delete_AICheckCanSkill(H a) { Free(a); }
  public static void delete_AICheckCanSkill_NodeArgs(H a) { Free(a); }
  public static void delete_AICheckProfession(H a) { Free(a); }
  public static void delete_AICheckProfession_NodeArgs(H a) { Free(a); }
  public static void delete_AIConditionalEvaluator(H a) { Free(a); }
  public static void delete_AIControlPatrol(H a) { Free(a); }
  public static void delete_AIControlPatrol_NodeArgs(H a) { Free(a); }
  public static void delete_AICooldown(H a) { Free(a); }
  public static void delete_AICooldown_NodeArgs(H a) { Free(a); }
  public static void delete_AICopyMoveFightGroup(H a) { Free(a); }
  public static void delete_AICopyMoveFightGroup_NodeArgs(H a) { Free(a); }
  public static void delete_AIDecorationNode(H a) { Free(a); }
  public static void delete_AIDistanceTo(H a) { Free(a); }
  public static void delete_AIDistanceTo_NodeArgs(H a) { Free(a); }
  public static void delete_AIDoCastSkill(H a) { Free(a); }
  public static void delete_AIDoCastSkillByIDLevel(H a) { Free(a); }
  public static void delete_AIDoCastSkillByIDLevel_NodeArgs(H a) { Free(a); }
  public static void delete_AIDoCastSkill_NodeArgs(H a) { Free(a); }
  public static void delete_AIDungeonsPrompt(H a) { Free(a); }
  public static void delete_AIDungeonsPrompt_NodeArgs(H a) { Free(a); }
  public static void delete_AIDungeonsTeleport(H a) { Free(a); }
  public static void delete_AIDungeonsTeleport_NodeArgs(H a) { Free(a); }
  public static void delete_AIEmotion(H a) { Free(a); }
  public static void delete_AIEmotion_NodeArgs(H a) { Free(a); }
  public static void delete_AIFilterGroupSkill(H a) { Free(a); }
  public static void delete_AIFilterGroupSkill_NodeArgs(H a) { Free(a); }
  public static void delete_AIFilterSkill(H a) { Free(a); }
  public static void delete_AIFilterSkill_NodeArgs(H a) { Free(a); }
  public static void delete_AIFindDropItem(H a) { Free(a); }
  public static void delete_AIFindDropItem_NodeArgs(H a) { Free(a); }
  public static void delete_AIFindOwnerByNpc(H a) { Free(a); }
  public static void delete_AIFindOwnerByNpc_NodeArgs(H a) { Free(a); }
  public static void delete_AIFindTargetByDistance(H a) { Free(a); }
  public static void delete_AIFindTargetByDistance_NodeArgs(H a) { Free(a); }
  public static void delete_AIFindTargetByEntityID(H a) { Free(a); }
  public static void delete_AIFindTargetByEntityID_NodeArgs(H a) { Free(a); }
  public static void delete_AIGetSceneVar(H a) { Free(a); }
  public static void delete_AIGetSceneVar_NodeArgs(H a) { Free(a); }
  public static void delete_AIGetTargetByBuff(H a) { Free(a); }
  public static void delete_AIGetTargetByBuff_NodeArgs(H a) { Free(a); }
  public static void delete_AIGetTargetByHP(H a) { Free(a); }
  public static void delete_AIGetTargetByHP_NodeArgs(H a) { Free(a); }
  public static void delete_AIGetTimeInterval(H a) { Free(a); }
  public static void delete_AIGetTimeInterval_NodeArgs(H a) { Free(a); }
  public static void delete_AIGetWaveByEntity(H a) { Free(a); }
  public static void delete_AIGetWaveByEntity_NodeArgs(H a) { Free(a); }
  public static void delete_AIGroupBuffOperator(H a) { Free(a); }
  public static void delete_AIGroupBuffOperator_NodeArgs(H a) { Free(a); }
  public static void delete_AIInitDataArgs(H a) { Free(a); }
  public static void delete_AIMonsterOutward(H a) { Free(a); }
  public static void delete_AIMonsterOutward_NodeArgs(H a) { Free(a); }
  public static void delete_AIMonsterReset(H a) { Free(a); }
  public static void delete_AIMonsterReset_NodeArgs(H a) { Free(a); }
  public static void delete_AINewCooldown(H a) { Free(a); }
  public static void delete_AINewCooldownClean(H a) { Free(a); }
  public static void delete_AINewCooldownClean_NodeArgs(H a) { Free(a); }
  public static void delete_AINewCooldown_NodeArgs(H a) { Free(a); }
  public static void delete_AINewDoodad(H a) { Free(a); }
  public static void delete_AINewDoodad_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFilterBuff(H a) { Free(a); }
  public static void delete_AINewGroupFilterBuff_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFilterByObjectType(H a) { Free(a); }
  public static void delete_AINewGroupFilterByObjectType_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFilterDistance(H a) { Free(a); }
  public static void delete_AINewGroupFilterDistanceIncludeCollider(H a) { Free(a); }
  public static void delete_AINewGroupFilterDistanceIncludeCollider_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFilterDistance_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFilterHP(H a) { Free(a); }
  public static void delete_AINewGroupFilterHP_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFilterProfession(H a) { Free(a); }
  public static void delete_AINewGroupFilterProfession_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFilterVector(H a) { Free(a); }
  public static void delete_AINewGroupFilterVector_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFindByCamp(H a) { Free(a); }
  public static void delete_AINewGroupFindByCamp_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFindByEntityType(H a) { Free(a); }
  public static void delete_AINewGroupFindByEntityType_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFindByMonsterType(H a) { Free(a); }
  public static void delete_AINewGroupFindByMonsterType_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFindByNpcID(H a) { Free(a); }
  public static void delete_AINewGroupFindByNpcID_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFindByWave(H a) { Free(a); }
  public static void delete_AINewGroupFindByWave_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFindDistance(H a) { Free(a); }
  public static void delete_AINewGroupFindDistance_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFindEnd(H a) { Free(a); }
  public static void delete_AINewGroupFindEnd_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFindEntityId(H a) { Free(a); }
  public static void delete_AINewGroupFindEntityId_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupFindLocation(H a) { Free(a); }
  public static void delete_AINewGroupFindLocation_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupIndexToTransform(H a) { Free(a); }
  public static void delete_AINewGroupIndexToTransform_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupSequenceList(H a) { Free(a); }
  public static void delete_AINewGroupSequenceList_NodeArgs(H a) { Free(a); }
  public static void delete_AINewGroupUUIDtoTransform(H a) { Free(a); }
  public static void delete_AINewGroupUUIDtoTransform_NodeArgs(H a) { Free(a); }
  public static void delete_AINodeAction(H a) { Free(a); }
  public static void delete_AINodeBase(H a) { Free(a); }
  public static void delete_AIRandomFloat(H a) { Free(a); }
  public static void delete_AIRandomFloat_NodeArgs(H a) { Free(a); }
  public static void delete_AIRandomInt(H a) { Free(a); }
  public static void delete_AIRandomInt_NodeArgs(H a) { Free(a); }
  public static void delete_AIRandomLinear(H a) { Free(a); }
  public static void delete_AIRandomLinear_NodeArgs(H a) { Free(a); }
  public static void delete_AIRootNode(H a) { Free(a); }
  public static void delete_AISendEvent(H a) { Free(a); }
  public static void delete_AISendEventToEntity(H a) { Free(a); }
  public static void delete_AISendEventToEntity_NodeArgs(H a) { Free(a); }
  public static void delete_AISendEventToSceneTriggerGroup(H a) { Free(a); }
  public static void delete_AISendEventToSceneTriggerGroup_NodeArgs(H a) { Free(a); }
  public static void delete_AISendEvent_NodeArgs(H a) { Free(a); }
  public static void delete_AISetBool(H a) { Free(a); }
  public static void delete_AISetBool_NodeArgs(H a) { Free(a); }
  public static void delete_AISetDest(H a) { Free(a); }
  public static void delete_AISetDest2(H a) { Free(a); }
  public static void delete_AISetDest2_NodeArgs(H a) { Free(a); }
  public static void delete_AISetDest_NodeArgs(H a) { Free(a); }
  public static void delete_AISetFloat(H a) { Free(a); }
  public static void delete_AISetFloat_NodeArgs(H a) { Free(a); }
  public static void delete_AISetHatredStatus(H a) { Free(a); }
  public static void delete_AISetHatredStatus_NodeArgs(H a) { Free(a); }
  public static void delete_AISetString(H a) { Free(a); }
  public static void delete_AISetString_NodeArgs(H a) { Free(a); }
  public static void delete_AISetTransform(H a) { Free(a); }
  public static void delete_AISetTransform_NodeArgs(H a) { Free(a); }
  public static void delete_AISetWallEnable(H a) { Free(a); }
  public static void delete_AISetWallEnable_NodeArgs(H a) { Free(a); }
  public static void delete_AIShowTVNotice(H a) { Free(a); }
  public static void delete_AIShowTVNotice_NodeArgs(H a) { Free(a); }
  public static void delete_AIShowTeamNotice(H a) { Free(a); }
  public static void delete_AIShowTeamNotice_NodeArgs(H a) { Free(a); }
  public static void delete_AIShowTipToRoleInView(H a) { Free(a); }
  public static void delete_AIShowTipToRoleInView_NodeArgs(H a) { Free(a); }
  public static void delete_AIStartCommandScript(H a) { Free(a); }
  public static void delete_AIStartCommandScript_NodeArgs(H a) { Free(a); }
  public static void delete_AIStringCompare(H a) { Free(a); }
  public static void delete_AIStringCompare_NodeArgs(H a) { Free(a); }
  public static void delete_AIStringEqual(H a) { Free(a); }
  public static void delete_AIStringEqual_NodeArgs(H a) { Free(a); }
  public static void delete_AITreeManager(H a) { Free(a); }
  public static void delete_AITriggerQteGuide(H a) { Free(a); }
  public static void delete_AITriggerQteGuide_NodeArgs(H a) { Free(a); }
  public static void delete_AITriggerWeakQteGuide(H a) { Free(a); }
  public static void delete_AITriggerWeakQteGuide_NodeArgs(H a) { Free(a); }
  public static void delete_AIUtil(H a) { Free(a); }
  public static void delete_AddBuffActionArgs(H a) { Free(a); }
  public static void delete_AddHaloBuff(H a) { Free(a); }
  public static void delete_AddShieldBuffParam(H a) { Free(a); }
  public static void delete_AfterCheckTriggerParam(H a) { Free(a); }
  public static void delete_AttackEventArgs(H a) { Free(a); }
  public static void delete_AttackerBeHealArgs(H a) { Free(a); }
  public static void delete_AttackerBeReviveArgs(H a) { Free(a); }
  public static void delete_AttrCompareInfo(H a) { Free(a); }
  public static void delete_AttrKeyValueInfoVector(H a) { Free(a); }
  public static void delete_AttrTypeBoolMap(H a) { Free(a); }
  public static void delete_AttrTypeValueMap(H a) { Free(a); }
  public static void delete_AttributeComponent(H a) { Free(a); }
  public static void delete_AttributeKeyValueInfo(H a) { Free(a); }
  public static void delete_AttributeManager(H a) { Free(a); }
  public static void delete_BeAttackEventArgs(H a) { Free(a); }
  public static void delete_BeHatredChangeEventArgs(H a) { Free(a); }
  public static void delete_BeHitState(H a) { Free(a); }
  public static void delete_BoolArray(H a) { Free(a); }
  public static void delete_BoolPointer(H a) { Free(a); }
  public static void delete_BoolSequence(H a) { Free(a); }
  public static void delete_BoolSequenceVector(H a) { Free(a); }
  public static void delete_BoolVector(H a) { Free(a); }
  public static void delete_BoolVectorVector(H a) { Free(a); }
  public static void delete_BornState(H a) { Free(a); }
  public static void delete_BuffAttrData(H a) { Free(a); }
  public static void delete_BuffDamageKey(H a) { Free(a); }
  public static void delete_BuffDarknessData(H a) { Free(a); }
  public static void delete_BuffLuaInfo(H a) { Free(a); }
  public static void delete_CarryItem(H a) { Free(a); }
  public static void delete_CauseRealDamageArgs(H a) { Free(a); }
  public static void delete_ChangeBuffTimeByIDActionArgs(H a) { Free(a); }
  public static void delete_ChangeSeeRoleCountArgs(H a) { Free(a); }
  public static void delete_CharArray(H a) { Free(a); }
  public static void delete_CharSequence(H a) { Free(a); }
  public static void delete_CharSequenceVector(H a) { Free(a); }
  public static void delete_CharVector(H a) { Free(a); }
  public static void delete_CharVectorVector(H a) { Free(a); }
  public static void delete_ClimbState(H a) { Free(a); }
  public static void delete_CollectState(H a) { Free(a); }
  public static void delete_CommonSceneTypeTool(H a) { Free(a); }
  public static void delete_CommonStateTypeTool(H a) { Free(a); }
  public static void delete_CreateDungeonParam(H a) { Free(a); }
  public static void delete_DamageLuaArgs(H a) { Free(a); }
  public static void delete_DamageResult(H a) { Free(a); }
  public static void delete_DeadState(H a) { Free(a); }
  public static void delete_DefaultCalRWightsFun(H a) { Free(a); }
  public static void delete_DefaultState(H a) { Free(a); }
  public static void delete_DeleteBuffByEffectActionArgs(H a) { Free(a); }
  public static void delete_DeleteBuffByIDActionArgs(H a) { Free(a); }
  public static void delete_DeleteBuffByItemActionArgs(H a) { Free(a); }
  public static void delete_DeleteBuffBySelf(H a) { Free(a); }
  public static void delete_DeleteBuffByTypeActionArgs(H a) { Free(a); }
  public static void delete_DisplacementStartActionArgs(H a) { Free(a); }
  public static void delete_DisplacementStopActionArgs(H a) { Free(a); }
  public static void delete_DoTransfigureArgs(H a) { Free(a); }
  public static void delete_DoubleActionClipState(H a) { Free(a); }
  public static void delete_DoubleArray(H a) { Free(a); }
  public static void delete_DoublePointer(H a) { Free(a); }
  public static void delete_DoubleSequence(H a) { Free(a); }
  public static void delete_DoubleSequenceVector(H a) { Free(a); }
  public static void delete_DoubleVector(H a) { Free(a); }
  public static void delete_DoubleVectorVector(H a) { Free(a); }
  public static void delete_DropPostionRandom(H a) { Free(a); }
  public static void delete_DungeonsTargetUpdateInfo(H a) { Free(a); }
  public static void delete_DynamicArg(H a) { Free(a); }
  public static void delete_EditorBuffInfo(H a) { Free(a); }
  public static void delete_EditorGMProxy(H a) { Free(a); }
  public static void delete_EditorSkillStartInfo(H a) { Free(a); }
  public static void delete_EditorTableDataMgrProxy(H a) { Free(a); }
  public static void delete_EnterSceneEventArgs(H a) { Free(a); }
  public static void delete_EntityBeatBackArgs(H a) { Free(a); }
  public static void delete_EntityEnableTeleportArgs(H a) { Free(a); }
  public static void delete_EntityManager(H a) { Free(a); }
  public static void delete_EntityReviveArgs(H a) { Free(a); }
  public static void delete_EntityTeleportationArgs(H a) { Free(a); }
  public static void delete_EquipChangeActionArgs(H a) { Free(a); }
  public static void delete_EquipLoginChangeActionArgs(H a) { Free(a); }
  public static void delete_ExtraParams(H a) { Free(a); }
  public static void delete_FileLoaderProxy(H a) { Free(a); }
  public static void delete_FirerInfo(H a) { Free(a); }
  public static void delete_FishingState(H a) { Free(a); }
  public static void delete_FloatArray(H a) { Free(a); }
  public static void delete_FloatPointer(H a) { Free(a); }
  public static void delete_FloatSequence(H a) { Free(a); }
  public static void delete_FloatSequenceVector(H a) { Free(a); }
  public static void delete_FloatVector(H a) { Free(a); }
  public static void delete_FloatVectorVector(H a) { Free(a); }
  public static void delete_GridInfo(H a) { Free(a); }
  public static void delete_HatredChangeEventArgs(H a) { Free(a); }
  public static void delete_HatredChangeTargetArgs(H a) { Free(a); }
  public static void delete_HatredGroupEventArgs(H a) { Free(a); }
  public static void delete_HatredSetEventArgs(H a) { Free(a); }
  public static void delete_HealHatredChangeEventArgs(H a) { Free(a); }
  public static void delete_INodeData(H a) { Free(a); }
  public static void delete_ISkillCore(H a) { Free(a); }
  public static void delete_IStateTransform(H a) { Free(a); }
  public static void delete_IntArray(H a) { Free(a); }
  public static void delete_IntFloatMap(H a) { Free(a); }
  public static void delete_IntPointer(H a) { Free(a); }
  public static void delete_IntSequence(H a) { Free(a); }
  public static void delete_IntSequenceVector(H a) { Free(a); }
  public static void delete_IntStPairMap(H a) { Free(a); }
  public static void delete_IntVector(H a) { Free(a); }
  public static void delete_IntVectorVector(H a) { Free(a); }
  public static void delete_KillEntityActionArgs(H a) { Free(a); }
  public static void delete_LongArray(H a) { Free(a); }
  public static void delete_LongPointer(H a) { Free(a); }
  public static void delete_LongSequence(H a) { Free(a); }
  public static void delete_LongSequenceVector(H a) { Free(a); }
  public static void delete_LongVector(H a) { Free(a); }
  public static void delete_LongVectorVector(H a) { Free(a); }
  public static void delete_LuaCalculateData(H a) { Free(a); }
  public static void delete_LuaCommonSkillCritAttr(H a) { Free(a); }
  public static void delete_LuaSkillConditionArgs(H a) { Free(a); }
  public static void delete_LuaSkillNotMissAttr(H a) { Free(a); }
  public static void delete_MBaseDefine(H a) { Free(a); }
  public static void delete_MNavigation(H a) { Free(a); }
  public static void delete_MVPCreateInfo(H a) { Free(a); }
  public static void delete_MVPRankInfo(H a) { Free(a); }
  public static void delete_MVPRoleInfo(H a) { Free(a); }
  public static void delete_MedalChangeActionArgs(H a) { Free(a); }
  public static void delete_MedalLoginChangeActionArgs(H a) { Free(a); }
  public static void delete_Member(H a) { Free(a); }
  public static void delete_MemberVector(H a) { Free(a); }
  public static void delete_MirrorCreateInfo(H a) { Free(a); }
  public static void delete_MonsterUnitInfo(H a) { Free(a); }
  public static void delete_NamePair(H a) { Free(a); }
  public static void delete_NetEventRoleInfo(H a) { Free(a); }
  public static void delete_NetEventRoleInfoVector(H a) { Free(a); }
  public static void delete_NpcScriptPrarm(H a) { Free(a); }
  public static void delete_NpcTalkArgs(H a) { Free(a); }
  public static void delete_ObjectManager(H a) { Free(a); }
  public static void delete_ObjectRangeType(H a) { Free(a); }
  public static void delete_OutHaloBuff(H a) { Free(a); }
  public static void delete_PVPBaseData(H a) { Free(a); }
  public static void delete_PVPTypeData(H a) { Free(a); }
  public static void delete_PairUIntSkillInfoMap(H a) { Free(a); }
  public static void delete_ROAIBossFightArgs(H a) { Free(a); }
  public static void delete_ROAIChangedByBuffActionArgs(H a) { Free(a); }
  public static void delete_ROAIComponent(H a) { Free(a); }
  public static void delete_ROAIEnterFightActionArgs(H a) { Free(a); }
  public static void delete_ROAIEventActionArgs(H a) { Free(a); }
  public static void delete_ROAIEventTick(H a) { Free(a); }
  public static void delete_ROAIReceiveEventTick(H a) { Free(a); }
  public static void delete_ROAISceneEventActionArgs(H a) { Free(a); }
  public static void delete_ROAIStopActionArgs(H a) { Free(a); }
  public static void delete_ROAIUtility(H a) { Free(a); }
  public static void delete_ROActionDungeonsTakePhoto(H a) { Free(a); }
  public static void delete_ROActionMoveStop(H a) { Free(a); }
  public static void delete_ROActionNpcScript(H a) { Free(a); }
  public static void delete_ROActionSceneActorSwitchAxis(H a) { Free(a); }
  public static void delete_ROActionScenePerform(H a) { Free(a); }
  public static void delete_ROActionSceneWaveNpcEvent(H a) { Free(a); }
  public static void delete_ROActionStopByTriggerArgs(H a) { Free(a); }
  public static void delete_ROAddEnemyArgs(H a) { Free(a); }
  public static void delete_ROAttachBuffSkillArgs(H a) { Free(a); }
  public static void delete_ROAttachSkillArgs(H a) { Free(a); }
  public static void delete_ROAttackActionArgs(H a) { Free(a); }
  public static void delete_ROBaseData(H a) { Free(a); }
  public static void delete_ROBeHitStartActionArgs(H a) { Free(a); }
  public static void delete_ROBeSingingArgs(H a) { Free(a); }
  public static void delete_ROBowlingBashArgs(H a) { Free(a); }
  public static void delete_ROBuffAddImmuneListArgs(H a) { Free(a); }
  public static void delete_ROBuffAddReleaseSkillInAbnormalStateListArgs(H a) { Free(a); }
  public static void delete_ROBuffAddSkillActionArgs(H a) { Free(a); }
  public static void delete_ROBuffAddVisibleEntityArgs(H a) { Free(a); }
  public static void delete_ROBuffClearImmuneListArgs(H a) { Free(a); }
  public static void delete_ROBuffClearReleaseSkillInAbnormalStateListArgs(H a) { Free(a); }
  public static void delete_ROBuffClearVisibleListArgs(H a) { Free(a); }
  public static void delete_ROBuffStopStateSingingArgs(H a) { Free(a); }
  public static void delete_ROBuffTimingArgs(H a) { Free(a); }
  public static void delete_ROBullet(H a) { Free(a); }
  public static void delete_ROBulletInfo(H a) { Free(a); }
  public static void delete_ROChangePassive(H a) { Free(a); }
  public static void delete_ROClientFireSkillArgs(H a) { Free(a); }
  public static void delete_ROClimbingArgs(H a) { Free(a); }
  public static void delete_ROClimbingFinishArgs(H a) { Free(a); }
  public static void delete_ROCollectActionArgs(H a) { Free(a); }
  public static void delete_ROCollectArgs(H a) { Free(a); }
  public static void delete_ROCollectCostNumArgs(H a) { Free(a); }
  public static void delete_ROCollectSuccessEvent(H a) { Free(a); }
  public static void delete_ROCollectionComponent(H a) { Free(a); }
  public static void delete_RODailyRefreshActionArgs(H a) { Free(a); }
  public static void delete_RODanceArgs(H a) { Free(a); }
  public static void delete_RODanceCompleteArgs(H a) { Free(a); }
  public static void delete_RODeadArgs(H a) { Free(a); }
  public static void delete_RODetachBuffSkillArgs(H a) { Free(a); }
  public static void delete_RODetachSkillArgs(H a) { Free(a); }
  public static void delete_RODiscoverBoli(H a) { Free(a); }
  public static void delete_RODoubleActionClipArgs(H a) { Free(a); }
  public static void delete_RODoubleActionClipControlArgs(H a) { Free(a); }
  public static void delete_RODoubleActionClipControlCheck(H a) { Free(a); }
  public static void delete_RODropBuffInfo(H a) { Free(a); }
  public static void delete_RODropItemArgs(H a) { Free(a); }
  public static void delete_RODropItemComponent(H a) { Free(a); }
  public static void delete_RODropItemInfo(H a) { Free(a); }
  public static void delete_RODungeonFoodCookedArgs(H a) { Free(a); }
  public static void delete_ROEndPullSwtich(H a) { Free(a); }
  public static void delete_ROEndTransfigureEventArgs(H a) { Free(a); }
  public static void delete_ROEntityComponent(H a) { Free(a); }
  public static void delete_ROEntityEnterViewLayerArgs(H a) { Free(a); }
  public static void delete_ROEntityLeaveViewLayerArgs(H a) { Free(a); }
  public static void delete_ROEntityPointer(H a) { Free(a); }
  public static void delete_ROEntityUtility(H a) { Free(a); }
  public static void delete_ROEquipDisableOrEnableActionArgs(H a) { Free(a); }
  public static void delete_ROEvent(H a) { Free(a); }
  public static void delete_ROEventAIEnable(H a) { Free(a); }
  public static void delete_ROEventDispatcher(H a) { Free(a); }
  public static void delete_ROEventDispatcher_SPEventDispatchEntry(H a) { Free(a); }
  public static void delete_ROEventEntityArgs(H a) { Free(a); }
  public static void delete_ROEventSceneWaveReset(H a) { Free(a); }
  public static void delete_ROFightGroupComponent(H a) { Free(a); }
  public static void delete_ROFishThrowEvent(H a) { Free(a); }
  public static void delete_ROFishingArgs(H a) { Free(a); }
  public static void delete_ROGameProxy(H a) { Free(a); }
  public static void delete_ROGetItemEvent(H a) { Free(a); }
  public static void delete_ROGuildDinnerActiveStartArgs(H a) { Free(a); }
  public static void delete_ROGuildDinnerAddDishEventArgs(H a) { Free(a); }
  public static void delete_ROGuildDinnerCookingStartArgs(H a) { Free(a); }
  public static void delete_ROGuildDinnerDishPrepareArgs(H a) { Free(a); }
  public static void delete_ROGuildDinnerEatDishArgs(H a) { Free(a); }
  public static void delete_ROGuildDinnerTaskAcceptedArgs(H a) { Free(a); }
  public static void delete_ROGuildHuntTreasureEventArgs(H a) { Free(a); }
  public static void delete_ROHealActionArgs(H a) { Free(a); }
  public static void delete_ROHitBySkillArgs(H a) { Free(a); }
  public static void delete_ROHpChangeArgs(H a) { Free(a); }
  public static void delete_ROItemLockInfo(H a) { Free(a); }
  public static void delete_ROKActionMercenaryChangeFightStatus(H a) { Free(a); }
  public static void delete_ROKillMonsterActionArgs(H a) { Free(a); }
  public static void delete_ROLeaveSceneEventArgs(H a) { Free(a); }
  public static void delete_ROLeaveWallArgs(H a) { Free(a); }
  public static void delete_ROLifeEquipEvent(H a) { Free(a); }
  public static void delete_ROLifeSkillEvent(H a) { Free(a); }
  public static void delete_ROList(H a) { Free(a); }
  public static void delete_ROLocalName(H a) { Free(a); }
  public static void delete_ROLocationUtility(H a) { Free(a); }
  public static void delete_ROLogCallback(H a) { Free(a); }
  public static void delete_ROMazeEventCreatorCallback(H a) { Free(a); }
  public static void delete_ROMazeProcessToRoom(H a) { Free(a); }
  public static void delete_ROMercenaryTeleportArgs(H a) { Free(a); }
  public static void delete_ROMonsterComponent(H a) { Free(a); }
  public static void delete_ROMountActionArgs(H a) { Free(a); }
  public static void delete_ROMoveStartActionArgs(H a) { Free(a); }
  public static void delete_RONavigationArgs(H a) { Free(a); }
  public static void delete_RONavigationManager(H a) { Free(a); }
  public static void delete_RONetDeleteCollection(H a) { Free(a); }
  public static void delete_RONetEvenDisPlayDynamicNpc(H a) { Free(a); }
  public static void delete_RONetEvent(H a) { Free(a); }
  public static void delete_RONetEventAIStartCommandScript(H a) { Free(a); }
  public static void delete_RONetEventAdventureTaskRecord(H a) { Free(a); }
  public static void delete_RONetEventAreaSyncScore(H a) { Free(a); }
  public static void delete_RONetEventArenaMoveFightGroup(H a) { Free(a); }
  public static void delete_RONetEventAttachEquipBuffSkill(H a) { Free(a); }
  public static void delete_RONetEventAttrChange(H a) { Free(a); }
  public static void delete_RONetEventAttrPanel(H a) { Free(a); }
  public static void delete_RONetEventAutoCollectEnd(H a) { Free(a); }
  public static void delete_RONetEventAutoFish(H a) { Free(a); }
  public static void delete_RONetEventBeHatredDisappear(H a) { Free(a); }
  public static void delete_RONetEventBeHatredTarget(H a) { Free(a); }
  public static void delete_RONetEventBeatBack(H a) { Free(a); }
  public static void delete_RONetEventBodyChangeSmall(H a) { Free(a); }
  public static void delete_RONetEventBossLeaveFight(H a) { Free(a); }
  public static void delete_RONetEventBossTimeline(H a) { Free(a); }
  public static void delete_RONetEventBroadcast(H a) { Free(a); }
  public static void delete_RONetEventBuffAdd(H a) { Free(a); }
  public static void delete_RONetEventBuffDataSync(H a) { Free(a); }
  public static void delete_RONetEventBuffRemove(H a) { Free(a); }
  public static void delete_RONetEventBuffTeleport(H a) { Free(a); }
  public static void delete_RONetEventBuffUpdate(H a) { Free(a); }
  public static void delete_RONetEventBulletAppear(H a) { Free(a); }
  public static void delete_RONetEventBulletBoom(H a) { Free(a); }
  public static void delete_RONetEventBulletDestroy(H a) { Free(a); }
  public static void delete_RONetEventCallBlackCurtain(H a) { Free(a); }
  public static void delete_RONetEventCarryTaskFinish(H a) { Free(a); }
  public static void delete_RONetEventChangeDungeons(H a) { Free(a); }
  public static void delete_RONetEventChangeLightMap(H a) { Free(a); }
  public static void delete_RONetEventChangeToGuardian(H a) { Free(a); }
  public static void delete_RONetEventCollectAward(H a) { Free(a); }
  public static void delete_RONetEventCollectionStateChange(H a) { Free(a); }
  public static void delete_RONetEventCollectionView(H a) { Free(a); }
  public static void delete_RONetEventConsumeLifeSkillItem(H a) { Free(a); }
  public static void delete_RONetEventCookDungeonFinished(H a) { Free(a); }
  public static void delete_RONetEventCookImmediateFinish(H a) { Free(a); }
  public static void delete_RONetEventCookNotRequireFood(H a) { Free(a); }
  public static void delete_RONetEventCustomSendGuildAnnounce(H a) { Free(a); }
  public static void delete_RONetEventCutScene(H a) { Free(a); }
  public static void delete_RONetEventDPSInfo(H a) { Free(a); }
  public static void delete_RONetEventDamageResult(H a) { Free(a); }
  public static void delete_RONetEventDanceFinish(H a) { Free(a); }
  public static void delete_RONetEventDanceFinishAward(H a) { Free(a); }
  public static void delete_RONetEventDanceTaskStateModifyArgs(H a) { Free(a); }
  public static void delete_RONetEventDevice(H a) { Free(a); }
  public static void delete_RONetEventDispatcher(H a) { Free(a); }
  public static void delete_RONetEventDoubleActionClipControlInterrupt(H a) { Free(a); }
  public static void delete_RONetEventDoubleActionClipControlStart(H a) { Free(a); }
  public static void delete_RONetEventDoubleActionClipFinish(H a) { Free(a); }
  public static void delete_RONetEventDungeonWeatherChange(H a) { Free(a); }
  public static void delete_RONetEventDungeonsMonsterReset(H a) { Free(a); }
  public static void delete_RONetEventDungeonsPrompt(H a) { Free(a); }
  public static void delete_RONetEventDungeonsResult(H a) { Free(a); }
  public static void delete_RONetEventDungeonsUpdate(H a) { Free(a); }
  public static void delete_RONetEventEnterHatred(H a) { Free(a); }
  public static void delete_RONetEventEnterLastScene(H a) { Free(a); }
  public static void delete_RONetEventEnterWall(H a) { Free(a); }
  public static void delete_RONetEventEsCortNpcSuccess(H a) { Free(a); }
  public static void delete_RONetEventExplosionHead(H a) { Free(a); }
  public static void delete_RONetEventFastTeleport(H a) { Free(a); }
  public static void delete_RONetEventFinishElite(H a) { Free(a); }
  public static void delete_RONetEventFinishMVP(H a) { Free(a); }
  public static void delete_RONetEventFinishMini(H a) { Free(a); }
  public static void delete_RONetEventFinishOrder(H a) { Free(a); }
  public static void delete_RONetEventFishingAward(H a) { Free(a); }
  public static void delete_RONetEventFishpondWaterArgs(H a) { Free(a); }
  public static void delete_RONetEventFollowOutRange(H a) { Free(a); }
  public static void delete_RONetEventFreshmanDungeonOver(H a) { Free(a); }
  public static void delete_RONetEventGuardianAppear(H a) { Free(a); }
  public static void delete_RONetEventGuide(H a) { Free(a); }
  public static void delete_RONetEventGuildDinnerCreamMeleeMemberCountChange(H a) { Free(a); }
  public static void delete_RONetEventGuildDinnerCreamMeleeResult(H a) { Free(a); }
  public static void delete_RONetEventGuildDinnerNoticeRandomEvent(H a) { Free(a); }
  public static void delete_RONetEventGuildDinnerSceneEvent(H a) { Free(a); }
  public static void delete_RONetEventGuildDinnerToCertainPersonEvent(H a) { Free(a); }
  public static void delete_RONetEventGuildSceneCreamMeleeStart(H a) { Free(a); }
  public static void delete_RONetEventGuildSceneReward(H a) { Free(a); }
  public static void delete_RONetEventHealthyTimeChange(H a) { Free(a); }
  public static void delete_RONetEventHymnTrialPraiseCaptain(H a) { Free(a); }
  public static void delete_RONetEventHymnTrialRouletteEnd(H a) { Free(a); }
  public static void delete_RONetEventHymnTrialStart(H a) { Free(a); }
  public static void delete_RONetEventJumpWord(H a) { Free(a); }
  public static void delete_RONetEventLeaveWall(H a) { Free(a); }
  public static void delete_RONetEventLifeUpperEnd(H a) { Free(a); }
  public static void delete_RONetEventMazeEndRoomSync(H a) { Free(a); }
  public static void delete_RONetEventMazeIncreaseRoomSync(H a) { Free(a); }
  public static void delete_RONetEventMazeLightSync(H a) { Free(a); }
  public static void delete_RONetEventMazeStartOrEndSync(H a) { Free(a); }
  public static void delete_RONetEventMazeSync(H a) { Free(a); }
  public static void delete_RONetEventMercenaryDead(H a) { Free(a); }
  public static void delete_RONetEventMonsterBattleStatistics(H a) { Free(a); }
  public static void delete_RONetEventMonsterOutward(H a) { Free(a); }
  public static void delete_RONetEventNotifyRoleLeaveState(H a) { Free(a); }
  public static void delete_RONetEventNpcDie(H a) { Free(a); }
  public static void delete_RONetEventPVPBroadcast(H a) { Free(a); }
  public static void delete_RONetEventPickUpBuff(H a) { Free(a); }
  public static void delete_RONetEventPickUpItem(H a) { Free(a); }
  public static void delete_RONetEventPlayAnimWithoutChangeState(H a) { Free(a); }
  public static void delete_RONetEventPlayFx(H a) { Free(a); }
  public static void delete_RONetEventPlayerDead(H a) { Free(a); }
  public static void delete_RONetEventPointer(H a) { Free(a); }
  public static void delete_RONetEventPointerVector(H a) { Free(a); }
  public static void delete_RONetEventPrintLogArgs(H a) { Free(a); }
  public static void delete_RONetEventPushNewOrder(H a) { Free(a); }
  public static void delete_RONetEventPvPEntityDead(H a) { Free(a); }
  public static void delete_RONetEventQteGuideArgs(H a) { Free(a); }
  public static void delete_RONetEventQteSkillSync(H a) { Free(a); }
  public static void delete_RONetEventRemoveOrder(H a) { Free(a); }
  public static void delete_RONetEventRogueItemsGetting(H a) { Free(a); }
  public static void delete_RONetEventRoleBeSeckill(H a) { Free(a); }
  public static void delete_RONetEventRoleCarryThing(H a) { Free(a); }
  public static void delete_RONetEventRoleCheckStateFail(H a) { Free(a); }
  public static void delete_RONetEventRoleErrorCode(H a) { Free(a); }
  public static void delete_RONetEventRoleKillAffixMonster(H a) { Free(a); }
  public static void delete_RONetEventRolePutThing(H a) { Free(a); }
  public static void delete_RONetEventRoleRevive(H a) { Free(a); }
  public static void delete_RONetEventRouletteSync(H a) { Free(a); }
  public static void delete_RONetEventSceneDeliver(H a) { Free(a); }
  public static void delete_RONetEventSceneKickOut(H a) { Free(a); }
  public static void delete_RONetEventSceneTriggerCtlClient(H a) { Free(a); }
  public static void delete_RONetEventSceneTriggerReset(H a) { Free(a); }
  public static void delete_RONetEventSendActivityEvent(H a) { Free(a); }
  public static void delete_RONetEventSendGuildAnnounce(H a) { Free(a); }
  public static void delete_RONetEventSendGuildMatchMsg(H a) { Free(a); }
  public static void delete_RONetEventSetPosition(H a) { Free(a); }
  public static void delete_RONetEventSetSkillSlot(H a) { Free(a); }
  public static void delete_RONetEventShowBubble(H a) { Free(a); }
  public static void delete_RONetEventShowChatBubble(H a) { Free(a); }
  public static void delete_RONetEventShowErrorCode(H a) { Free(a); }
  public static void delete_RONetEventShowTVNotice(H a) { Free(a); }
  public static void delete_RONetEventShowTipToRole(H a) { Free(a); }
  public static void delete_RONetEventSkillCDSync(H a) { Free(a); }
  public static void delete_RONetEventSkillEnd(H a) { Free(a); }
  public static void delete_RONetEventSkillResultTarget(H a) { Free(a); }
  public static void delete_RONetEventSkillStart(H a) { Free(a); }
  public static void delete_RONetEventStateSync(H a) { Free(a); }
  public static void delete_RONetEventStealMonster(H a) { Free(a); }
  public static void delete_RONetEventSwitchSceneBGM(H a) { Free(a); }
  public static void delete_RONetEventSwitchSkyBox(H a) { Free(a); }
  public static void delete_RONetEventSwitchWatchPlayer(H a) { Free(a); }
  public static void delete_RONetEventSyncBuffEffectTrigger(H a) { Free(a); }
  public static void delete_RONetEventSyncMemberPos(H a) { Free(a); }
  public static void delete_RONetEventSyncMenu(H a) { Free(a); }
  public static void delete_RONetEventSyncRoleCounter(H a) { Free(a); }
  public static void delete_RONetEventSyncRoleLifeCount(H a) { Free(a); }
  public static void delete_RONetEventSyncTakePhotoStatus(H a) { Free(a); }
  public static void delete_RONetEventSyncVarList(H a) { Free(a); }
  public static void delete_RONetEventTakeBattleVehicle(H a) { Free(a); }
  public static void delete_RONetEventTakeCommonVehicle(H a) { Free(a); }
  public static void delete_RONetEventTakeVehicle(H a) { Free(a); }
  public static void delete_RONetEventTeamChanged(H a) { Free(a); }
  public static void delete_RONetEventThemePartyMirrorCreate(H a) { Free(a); }
  public static void delete_RONetEventTowerDefenseRoleRevive(H a) { Free(a); }
  public static void delete_RONetEventTowerDefenseSyncMonster(H a) { Free(a); }
  public static void delete_RONetEventTowerDefenseWaveBegin(H a) { Free(a); }
  public static void delete_RONetEventTowerEndlessBegin(H a) { Free(a); }
  public static void delete_RONetEventTowerStartCountDown(H a) { Free(a); }
  public static void delete_RONetEventTransfigure(H a) { Free(a); }
  public static void delete_RONetEventTreasureHunterDestorySurveyor(H a) { Free(a); }
  public static void delete_RONetEventTreasureHunterShowSurveyBtn(H a) { Free(a); }
  public static void delete_RONetEventTriggerAddBufferToSkill(H a) { Free(a); }
  public static void delete_RONetEventTriggerEnterDungeons(H a) { Free(a); }
  public static void delete_RONetEventTriggerLog(H a) { Free(a); }
  public static void delete_RONetEventTriggerToClientGroup(H a) { Free(a); }
  public static void delete_RONetEventUpdateDungeonsSection(H a) { Free(a); }
  public static void delete_RONetEventUpdateDungeonsTarget(H a) { Free(a); }
  public static void delete_RONetEventUseItemArgs(H a) { Free(a); }
  public static void delete_RONetEventView(H a) { Free(a); }
  public static void delete_RONetEventView_RoleInfo(H a) { Free(a); }
  public static void delete_RONetEventWallStatusChanged(H a) { Free(a); }
  public static void delete_RONetEventWatcherKickout(H a) { Free(a); }
  public static void delete_RONetEventWeakQteGuideArgs(H a) { Free(a); }
  public static void delete_RONetEventYahahaRegionAward(H a) { Free(a); }
  public static void delete_RONetEventYahahaTypeAward(H a) { Free(a); }
  public static void delete_RONetEventYuanQiAward(H a) { Free(a); }
  public static void delete_RONetEventkFadeInOut(H a) { Free(a); }
  public static void delete_RONpcComponent(H a) { Free(a); }
  public static void delete_ROObject(H a) { Free(a); }
  public static void delete_ROObjectTransportInitArgs(H a) { Free(a); }
  public static void delete_ROObjectUtility(H a) { Free(a); }
  public static void delete_ROOldWallComponent(H a) { Free(a); }
  public static void delete_ROPVPBattleArgs(H a) { Free(a); }
  public static void delete_ROPVPBattleBuffArgs(H a) { Free(a); }
  public static void delete_ROPVPBattleColonyArgs(H a) { Free(a); }
  public static void delete_ROPVPBattleHPArgs(H a) { Free(a); }
  public static void delete_ROPVPBattleSpecialBuffArgs(H a) { Free(a); }
  public static void delete_ROPVPBattleUpdatePVPArgs(H a) { Free(a); }
  public static void delete_ROPatrolSwitchEventArg(H a) { Free(a); }
  public static void delete_ROPickUpItemArgs(H a) { Free(a); }
  public static void delete_ROPlayerEnterWall(H a) { Free(a); }
  public static void delete_ROPlayerRideVehicle(H a) { Free(a); }
  public static void delete_ROPlayerWallChangedArgs(H a) { Free(a); }
  public static void delete_RORealDeadArgs(H a) { Free(a); }
  public static void delete_ROReloadCurveArgs(H a) { Free(a); }
  public static void delete_RORemoveEnemyArgs(H a) { Free(a); }
  public static void delete_ROReplacerChangeEvent(H a) { Free(a); }
  public static void delete_RORoleBodyChange(H a) { Free(a); }
  public static void delete_RORoleCarryThing(H a) { Free(a); }
  public static void delete_RORoleComponent(H a) { Free(a); }
  public static void delete_RORoleCookingOppertionArgs(H a) { Free(a); }
  public static void delete_RORoleCreamMeleeDie(H a) { Free(a); }
  public static void delete_RORoleEndTransfigureInGuildScene(H a) { Free(a); }
  public static void delete_RORoleLayDownThing(H a) { Free(a); }
  public static void delete_RORoleSceneChangeActionArgs(H a) { Free(a); }
  public static void delete_ROSceneAIComponent(H a) { Free(a); }
  public static void delete_ROSceneAIOperator(H a) { Free(a); }
  public static void delete_ROSceneComponent(H a) { Free(a); }
  public static void delete_ROSceneEventActionArgs(H a) { Free(a); }
  public static void delete_ROSceneMazeRoomStay(H a) { Free(a); }
  public static void delete_ROSceneObjAnimation(H a) { Free(a); }
  public static void delete_ROSceneObjPrizeArgs(H a) { Free(a); }
  public static void delete_ROSceneObjectComponent(H a) { Free(a); }
  public static void delete_ROSceneOperatorRefreshArgs(H a) { Free(a); }
  public static void delete_ROSceneSkillPowerUpArgs(H a) { Free(a); }
  public static void delete_ROSceneStayTransportArgs(H a) { Free(a); }
  public static void delete_ROSceneTotalAIArgs(H a) { Free(a); }
  public static void delete_ROSceneTriggerEntityArgs(H a) { Free(a); }
  public static void delete_ROSceneTriggerFirerSceneEventsArgs(H a) { Free(a); }
  public static void delete_ROSceneTriggerObjectComponent(H a) { Free(a); }
  public static void delete_ROSceneTriggerObjectParam(H a) { Free(a); }
  public static void delete_ROSceneTriggerRecordSceneTriggerStateArgs(H a) { Free(a); }
  public static void delete_ROSceneTriggerRecordSceneTriggerStateIndividualArgs(H a) { Free(a); }
  public static void delete_ROSceneTriggerStartOrStopArgs(H a) { Free(a); }
  public static void delete_ROSceneTriggerTimingArgs(H a) { Free(a); }
  public static void delete_ROSceneWaveBeginCreate(H a) { Free(a); }
  public static void delete_ROSceneWaveCollection(H a) { Free(a); }
  public static void delete_ROSceneWaveComplete(H a) { Free(a); }
  public static void delete_ROSceneWaveCreate(H a) { Free(a); }
  public static void delete_ROSceneWaveCreatedEntitys(H a) { Free(a); }
  public static void delete_ROSceneWaveCreatedMonsters(H a) { Free(a); }
  public static void delete_ROSceneWaveDropBuff(H a) { Free(a); }
  public static void delete_ROSceneWaveEnd(H a) { Free(a); }
  public static void delete_ROSceneWaveKillWaves(H a) { Free(a); }
  public static void delete_ROSceneWeatherChangeArgs(H a) { Free(a); }
  public static void delete_ROSetMoving(H a) { Free(a); }
  public static void delete_ROSeverRequestCastSkillArgs(H a) { Free(a); }
  public static void delete_ROShareHPArgs(H a) { Free(a); }
  public static void delete_ROSingingArgs(H a) { Free(a); }
  public static void delete_ROSingingStartArgs(H a) { Free(a); }
  public static void delete_ROSkillComponent(H a) { Free(a); }
  public static void delete_ROSkillData(H a) { Free(a); }
  public static void delete_ROSkillEndArgs(H a) { Free(a); }
  public static void delete_ROSkillResultCommonData(H a) { Free(a); }
  public static void delete_ROSkillStartArgs(H a) { Free(a); }
  public static void delete_ROSkillUUIDData(H a) { Free(a); }
  public static void delete_ROSpecialArgs(H a) { Free(a); }
  public static void delete_ROStartAutoFishArgs(H a) { Free(a); }
  public static void delete_ROStartBlessingActionArgs(H a) { Free(a); }
  public static void delete_ROStartPullSwtich(H a) { Free(a); }
  public static void delete_ROStopBlessingActionArgs(H a) { Free(a); }
  public static void delete_ROStopDoubleActionClipArgs(H a) { Free(a); }
  public static void delete_ROStopStateArgs(H a) { Free(a); }
  public static void delete_ROSwitchDanceBGMArgs(H a) { Free(a); }
  public static void delete_ROSyncComponent(H a) { Free(a); }
  public static void delete_ROTeam(H a) { Free(a); }
  public static void delete_ROTeamBuffChangeEventArgs(H a) { Free(a); }
  public static void delete_ROTeamCaptainRideVehicle(H a) { Free(a); }
  public static void delete_ROTeamInfoChangeActionArgs(H a) { Free(a); }
  public static void delete_ROTempChangeAnimArgs(H a) { Free(a); }
  public static void delete_ROThemePartyEventArgs(H a) { Free(a); }
  public static void delete_ROThemePartyMirrorCreateEventArgs(H a) { Free(a); }
  public static void delete_ROTowerDefenseBigWaveEnd(H a) { Free(a); }
  public static void delete_ROTriggerClose(H a) { Free(a); }
  public static void delete_ROTriggerDungeonEnd(H a) { Free(a); }
  public static void delete_ROUseItemEvent(H a) { Free(a); }
  public static void delete_ROVehicleAgree(H a) { Free(a); }
  public static void delete_ROVehicleChangeOutlook(H a) { Free(a); }
  public static void delete_ROVehicleGetOff(H a) { Free(a); }
  public static void delete_ROVehicleGetOn(H a) { Free(a); }
  public static void delete_ROVehiclePlayerEnter(H a) { Free(a); }
  public static void delete_ROVehiclePlayerLeave(H a) { Free(a); }
  public static void delete_ROVehicleStart(H a) { Free(a); }
  public static void delete_ROWalkingActionArgs(H a) { Free(a); }
  public static void delete_ROWaveSpawnerSendEnd(H a) { Free(a); }
  public static void delete_ROkActionMercenarySelectSkill(H a) { Free(a); }
  public static void delete_ROkActionMercenarySelectSkill_MercenarySkillInfo(H a) { Free(a); }
  public static void delete_ReAddHaloBuff(H a) { Free(a); }
  public static void delete_RealEquipCardChangedArgs(H a) { Free(a); }
  public static void delete_RealEquipChangeActionArgs(H a) { Free(a); }
  public static void delete_RealEquipChangeActiveSkillArgs(H a) { Free(a); }
  public static void delete_RecordSceneTriggerState(H a) { Free(a); }
  public static void delete_RemoveBuffInfo(H a) { Free(a); }
  public static void delete_RemoveBuffInfoVector(H a) { Free(a); }
  public static void delete_RemoveHaloBuff(H a) { Free(a); }
  public static void delete_RoNetEventBigWorldMonsterBeKilled(H a) { Free(a); }
  public static void delete_RoNetEventMazeRoomVictorySync(H a) { Free(a); }
  public static void delete_RowDataProxy(H a) { Free(a); }
  public static void delete_Scene(H a) { Free(a); }
  public static void delete_SceneAddEntityArgs(H a) { Free(a); }
  public static void delete_SceneDelEntityArgs(H a) { Free(a); }
  public static void delete_SceneGridReader(H a) { Free(a); }
  public static void delete_SceneTypeDefine(H a) { Free(a); }
  public static void delete_SceneViewChangeArgs(H a) { Free(a); }
  public static void delete_SharedData(H a) { Free(a); }
  public static void delete_ShowAttrArisePanel(H a) { Free(a); }
  public static void delete_ShowAttrArisePanel_NodeArgs(H a) { Free(a); }
  public static void delete_SingingState(H a) { Free(a); }
  public static void delete_SkillAddBuffData(H a) { Free(a); }
  public static void delete_SkillInfo(H a) { Free(a); }
  public static void delete_SkillInfoMap(H a) { Free(a); }
  public static void delete_SkillInfoVector(H a) { Free(a); }
  public static void delete_SkillReader(H a) { Free(a); }
  public static void delete_SpecialMonsterInfo(H a) { Free(a); }
  public static void delete_SpecialState(H a) { Free(a); }
  public static void delete_StPair(H a) { Free(a); }
  public static void delete_StateData(H a) { Free(a); }
  public static void delete_StateMachineComponent(H a) { Free(a); }
  public static void delete_StateMutexDef(H a) { Free(a); }
  public static void delete_StateSyncComponent(H a) { Free(a); }
  public static void delete_StringArray(H a) { Free(a); }
  public static void delete_StringPointer(H a) { Free(a); }
  public static void delete_StringSequence(H a) { Free(a); }
  public static void delete_StringSequenceVector(H a) { Free(a); }
  public static void delete_StringVector(H a) { Free(a); }
  public static void delete_StringVectorVector(H a) { Free(a); }
  public static void delete_SyncVarInfo(H a) { Free(a); }
  public static void delete_TableData(H a) { Free(a); }
  public static void delete_TableDataMgrProxy(H a) { Free(a); }
  public static void delete_TableDataProxy(H a) { Free(a); }
  public static void delete_TableDataRowValue(H a) { Free(a); }
  public static void delete_TeamMercenary(H a) { Free(a); }
  public static void delete_TeamStatusChangeArgs(H a) { Free(a); }
  public static void delete_TeleportCheckTriggerCollisionInViewEventArgs(H a) { Free(a); }
  public static void delete_UIntArray(H a) { Free(a); }
  public static void delete_UIntSequence(H a) { Free(a); }
  public static void delete_UIntSequenceVector(H a) { Free(a); }
  public static void delete_UIntVector(H a) { Free(a); }
  public static void delete_UIntVectorVector(H a) { Free(a); }
  public static void delete_ULongArray(H a) { Free(a); }
  public static void delete_ULongPointer(H a) { Free(a); }
  public static void delete_ULongVector(H a) { Free(a); }
  public static void delete_UintPointer(H a) { Free(a); }
  public static void delete_UnsignedCharArray(H a) { Free(a); }
  public static void delete_Vector3(H a) { Free(a); }
  public static void delete_Vector3Pointer(H a) { Free(a); }
  public static void delete_Vector3Vector(H a) { Free(a); }
  public static void delete_YuanqiPerPeople(H a) { Free(a); }
  public static int kMaxAIDataCount_get() { return GS<int>("kMaxAIDataCount"); }
  public static P kMaxUnsignedShort_get() { return GS<P>("kMaxUnsignedShort"); }
  public static P new_AIBehaviorTree() { return Alloc("AIBehaviorTree"); }
  public static P new_AIBuffOperator() { return Alloc("AIBuffOperator"); }
  public static P new_AIBuffOperatorByScene() { return Alloc("AIBuffOperatorByScene"); }
  public static P new_AIBuffOperatorByScene_NodeArgs() { return Alloc("AIBuffOperatorByScene_NodeArgs"); }
  public static P new_AIBuffOperator_NodeArgs() { return Alloc("AIBuffOperator_NodeArgs"); }
  public static P new_AICalDistance() { return Alloc("AICalDistance"); }
  public static P new_AICalDistance_NodeArgs() { return Alloc("AICalDistance_NodeArgs"); }
  public static P new_AICallBlackCurtain() { return Alloc("AICallBlackCurtain"); }
  public static P new_AICallBlackCurtain_NodeArgs() { return Alloc("AICallBlackCurtain_NodeArgs"); }
  public static P new_AICallClientFunction() { return Alloc("AICallClientFunction"); }
  public static P new_AICallClientFunction_NodeArgs() { return Alloc("AICallClientFunction_NodeArgs"); }
  public static P new_AICastSkillByList() { return Alloc("AICastSkillByList"); }
  public static P new_AICastSkillByList_NodeArgs() { return Alloc("AICastSkillByList_NodeArgs"); }
  public static P new_AIChangeTargetWithHatred() { return Alloc("AIChangeTargetWithHatred"); }
  public static P new_AIChangeTargetWithHatred_NodeArgs() { return Alloc("AIChangeTargetWithHatred_NodeArgs"); }
  public static P new_AICheckCanSkill() { return Alloc("AICheckCanSkill"); }
  public static P new_AICheckCanSkill_NodeArgs() { return Alloc("AICheckCanSkill_NodeArgs"); }
  public static P new_AICheckProfession() { return Alloc("AICheckProfession"); }
  public static P new_AICheckProfession_NodeArgs() { return Alloc("AICheckProfession_NodeArgs"); }
  public static P new_AIConditionalEvaluator() { return Alloc("AIConditionalEvaluator"); }
  public static P new_AIControlPatrol() { return Alloc("AIControlPatrol"); }
  public static P new_AIControlPatrol_NodeArgs() { return Alloc("AIControlPatrol_NodeArgs"); }
  public static P new_AICooldown() { return Alloc("AICooldown"); }
  public static P new_AICooldown_NodeArgs() { return Alloc("AICooldown_NodeArgs"); }
  public static P new_AICopyMoveFightGroup() { return Alloc("AICopyMoveFightGroup"); }
  public static P new_AICopyMoveFightGroup_NodeArgs() { return Alloc("AICopyMoveFightGroup_NodeArgs"); }
  public static P new_AIDecorationNode() { return Alloc("AIDecorationNode"); }
  public static P new_AIDistanceTo() { return Alloc("AIDistanceTo"); }
  public static P new_AIDistanceTo_NodeArgs() { return Alloc("AIDistanceTo_NodeArgs"); }
  public static P new_AIDoCastSkill() { return Alloc("AIDoCastSkill"); }
  public static P new_AIDoCastSkillByIDLevel() { return Alloc("AIDoCastSkillByIDLevel"); }
  public static P new_AIDoCastSkillByIDLevel_NodeArgs() { return Alloc("AIDoCastSkillByIDLevel_NodeArgs"); }
  public static P new_AIDoCastSkill_NodeArgs() { return Alloc("AIDoCastSkill_NodeArgs"); }
  public static P new_AIDungeonsPrompt() { return Alloc("AIDungeonsPrompt"); }
  public static P new_AIDungeonsPrompt_NodeArgs() { return Alloc("AIDungeonsPrompt_NodeArgs"); }
  public static P new_AIDungeonsTeleport() { return Alloc("AIDungeonsTeleport"); }
  public static P new_AIDungeonsTeleport_NodeArgs() { return Alloc("AIDungeonsTeleport_NodeArgs"); }
  public static P new_AIEmotion() { return Alloc("AIEmotion"); }
  public static P new_AIEmotion_NodeArgs() { return Alloc("AIEmotion_NodeArgs"); }
  public static P new_AIFilterGroupSkill() { return Alloc("AIFilterGroupSkill"); }
  public static P new_AIFilterGroupSkill_NodeArgs() { return Alloc("AIFilterGroupSkill_NodeArgs"); }
  public static P new_AIFilterSkill() { return Alloc("AIFilterSkill"); }
  public static P new_AIFilterSkill_NodeArgs() { return Alloc("AIFilterSkill_NodeArgs"); }
  public static P new_AIFindDropItem() { return Alloc("AIFindDropItem"); }
  public static P new_AIFindDropItem_NodeArgs() { return Alloc("AIFindDropItem_NodeArgs"); }
  public static P new_AIFindOwnerByNpc() { return Alloc("AIFindOwnerByNpc"); }
  public static P new_AIFindOwnerByNpc_NodeArgs() { return Alloc("AIFindOwnerByNpc_NodeArgs"); }
  public static P new_AIFindTargetByDistance() { return Alloc("AIFindTargetByDistance"); }
  public static P new_AIFindTargetByDistance_NodeArgs() { return Alloc("AIFindTargetByDistance_NodeArgs"); }
  public static P new_AIFindTargetByEntityID() { return Alloc("AIFindTargetByEntityID"); }
  public static P new_AIFindTargetByEntityID_NodeArgs() { return Alloc("AIFindTargetByEntityID_NodeArgs"); }
  public static P new_AIGetSceneVar() { return Alloc("AIGetSceneVar"); }
  public static P new_AIGetSceneVar_NodeArgs() { return Alloc("AIGetSceneVar_NodeArgs"); }
  public static P new_AIGetTargetByBuff() { return Alloc("AIGetTargetByBuff"); }
  public static P new_AIGetTargetByBuff_NodeArgs() { return Alloc("AIGetTargetByBuff_NodeArgs"); }
  public static P new_AIGetTargetByHP() { return Alloc("AIGetTargetByHP"); }
  public static P new_AIGetTargetByHP_NodeArgs() { return Alloc("AIGetTargetByHP_NodeArgs"); }
  public static P new_AIGetTimeInterval() { return Alloc("AIGetTimeInterval"); }
  public static P new_AIGetTimeInterval_NodeArgs() { return Alloc("AIGetTimeInterval_NodeArgs"); }
  public static P new_AIGetWaveByEntity() { return Alloc("AIGetWaveByEntity"); }
  public static P new_AIGetWaveByEntity_NodeArgs() { return Alloc("AIGetWaveByEntity_NodeArgs"); }
  public static P new_AIGroupBuffOperator() { return Alloc("AIGroupBuffOperator"); }
  public static P new_AIGroupBuffOperator_NodeArgs() { return Alloc("AIGroupBuffOperator_NodeArgs"); }
  public static P new_AIInitDataArgs() { return Alloc("AIInitDataArgs"); }
  public static P new_AIMonsterOutward() { return Alloc("AIMonsterOutward"); }
  public static P new_AIMonsterOutward_NodeArgs() { return Alloc("AIMonsterOutward_NodeArgs"); }
  public static P new_AIMonsterReset() { return Alloc("AIMonsterReset"); }
  public static P new_AIMonsterReset_NodeArgs() { return Alloc("AIMonsterReset_NodeArgs"); }
  public static P new_AINewCooldown() { return Alloc("AINewCooldown"); }
  public static P new_AINewCooldownClean() { return Alloc("AINewCooldownClean"); }
  public static P new_AINewCooldownClean_NodeArgs() { return Alloc("AINewCooldownClean_NodeArgs"); }
  public static P new_AINewCooldown_NodeArgs() { return Alloc("AINewCooldown_NodeArgs"); }
  public static P new_AINewDoodad() { return Alloc("AINewDoodad"); }
  public static P new_AINewDoodad_NodeArgs() { return Alloc("AINewDoodad_NodeArgs"); }
  public static P new_AINewGroupFilterBuff() { return Alloc("AINewGroupFilterBuff"); }
  public static P new_AINewGroupFilterBuff_NodeArgs() { return Alloc("AINewGroupFilterBuff_NodeArgs"); }
  public static P new_AINewGroupFilterByObjectType() { return Alloc("AINewGroupFilterByObjectType"); }
  public static P new_AINewGroupFilterByObjectType_NodeArgs() { return Alloc("AINewGroupFilterByObjectType_NodeArgs"); }
  public static P new_AINewGroupFilterDistance() { return Alloc("AINewGroupFilterDistance"); }
  public static P new_AINewGroupFilterDistanceIncludeCollider() { return Alloc("AINewGroupFilterDistanceIncludeCollider"); }
  public static P new_AINewGroupFilterDistanceIncludeCollider_NodeArgs() { return Alloc("AINewGroupFilterDistanceIncludeCollider_NodeArgs"); }
  public static P new_AINewGroupFilterDistance_NodeArgs() { return Alloc("AINewGroupFilterDistance_NodeArgs"); }
  public static P new_AINewGroupFilterHP() { return Alloc("AINewGroupFilterHP"); }
  public static P new_AINewGroupFilterHP_NodeArgs() { return Alloc("AINewGroupFilterHP_NodeArgs"); }
  public static P new_AINewGroupFilterProfession() { return Alloc("AINewGroupFilterProfession"); }
  public static P new_AINewGroupFilterProfession_NodeArgs() { return Alloc("AINewGroupFilterProfession_NodeArgs"); }
  public static P new_AINewGroupFilterVector() { return Alloc("AINewGroupFilterVector"); }
  public static P new_AINewGroupFilterVector_NodeArgs() { return Alloc("AINewGroupFilterVector_NodeArgs"); }
  public static P new_AINewGroupFindByCamp() { return Alloc("AINewGroupFindByCamp"); }
  public static P new_AINewGroupFindByCamp_NodeArgs() { return Alloc("AINewGroupFindByCamp_NodeArgs"); }
  public static P new_AINewGroupFindByEntityType() { return Alloc("AINewGroupFindByEntityType"); }
  public static P new_AINewGroupFindByEntityType_NodeArgs() { return Alloc("AINewGroupFindByEntityType_NodeArgs"); }
  public static P new_AINewGroupFindByMonsterType() { return Alloc("AINewGroupFindByMonsterType"); }
  public static P new_AINewGroupFindByMonsterType_NodeArgs() { return Alloc("AINewGroupFindByMonsterType_NodeArgs"); }
  public static P new_AINewGroupFindByNpcID() { return Alloc("AINewGroupFindByNpcID"); }
  public static P new_AINewGroupFindByNpcID_NodeArgs() { return Alloc("AINewGroupFindByNpcID_NodeArgs"); }
  public static P new_AINewGroupFindByWave() { return Alloc("AINewGroupFindByWave"); }
  public static P new_AINewGroupFindByWave_NodeArgs() { return Alloc("AINewGroupFindByWave_NodeArgs"); }
  public static P new_AINewGroupFindDistance() { return Alloc("AINewGroupFindDistance"); }
  public static P new_AINewGroupFindDistance_NodeArgs() { return Alloc("AINewGroupFindDistance_NodeArgs"); }
  public static P new_AINewGroupFindEnd() { return Alloc("AINewGroupFindEnd"); }
  public static P new_AINewGroupFindEnd_NodeArgs() { return Alloc("AINewGroupFindEnd_NodeArgs"); }
  public static P new_AINewGroupFindEntityId() { return Alloc("AINewGroupFindEntityId"); }
  public static P new_AINewGroupFindEntityId_NodeArgs() { return Alloc("AINewGroupFindEntityId_NodeArgs"); }
  public static P new_AINewGroupFindLocation() { return Alloc("AINewGroupFindLocation"); }
  public static P new_AINewGroupFindLocation_NodeArgs() { return Alloc("AINewGroupFindLocation_NodeArgs"); }
  public static P new_AINewGroupIndexToTransform() { return Alloc("AINewGroupIndexToTransform"); }
  public static P new_AINewGroupIndexToTransform_NodeArgs() { return Alloc("AINewGroupIndexToTransform_NodeArgs"); }
  public static P new_AINewGroupSequenceList() { return Alloc("AINewGroupSequenceList"); }
  public static P new_AINewGroupSequenceList_NodeArgs() { return Alloc("AINewGroupSequenceList_NodeArgs"); }
  public static P new_AINewGroupUUIDtoTransform() { return Alloc("AINewGroupUUIDtoTransform"); }
  public static P new_AINewGroupUUIDtoTransform_NodeArgs() { return Alloc("AINewGroupUUIDtoTransform_NodeArgs"); }
  public static P new_AINodeAction() { return Alloc("AINodeAction"); }
  public static P new_AINodeBase() { return Alloc("AINodeBase"); }
  public static P new_AIRandomFloat() { return Alloc("AIRandomFloat"); }
  public static P new_AIRandomFloat_NodeArgs() { return Alloc("AIRandomFloat_NodeArgs"); }
  public static P new_AIRandomInt() { return Alloc("AIRandomInt"); }
  public static P new_AIRandomInt_NodeArgs() { return Alloc("AIRandomInt_NodeArgs"); }
  public static P new_AIRandomLinear() { return Alloc("AIRandomLinear"); }
  public static P new_AIRandomLinear_NodeArgs() { return Alloc("AIRandomLinear_NodeArgs"); }
  public static P new_AIRootNode() { return Alloc("AIRootNode"); }
  public static P new_AISendEvent() { return Alloc("AISendEvent"); }
  public static P new_AISendEventToEntity() { return Alloc("AISendEventToEntity"); }
  public static P new_AISendEventToEntity_NodeArgs() { return Alloc("AISendEventToEntity_NodeArgs"); }
  public static P new_AISendEventToSceneTriggerGroup() { return Alloc("AISendEventToSceneTriggerGroup"); }
  public static P new_AISendEventToSceneTriggerGroup_NodeArgs() { return Alloc("AISendEventToSceneTriggerGroup_NodeArgs"); }
  public static P new_AISendEvent_NodeArgs() { return Alloc("AISendEvent_NodeArgs"); }
  public static P new_AISetBool() { return Alloc("AISetBool"); }
  public static P new_AISetBool_NodeArgs() { return Alloc("AISetBool_NodeArgs"); }
  public static P new_AISetDest() { return Alloc("AISetDest"); }
  public static P new_AISetDest2() { return Alloc("AISetDest2"); }
  public static P new_AISetDest2_NodeArgs() { return Alloc("AISetDest2_NodeArgs"); }
  public static P new_AISetDest_NodeArgs() { return Alloc("AISetDest_NodeArgs"); }
  public static P new_AISetFloat() { return Alloc("AISetFloat"); }
  public static P new_AISetFloat_NodeArgs() { return Alloc("AISetFloat_NodeArgs"); }
  public static P new_AISetHatredStatus() { return Alloc("AISetHatredStatus"); }
  public static P new_AISetHatredStatus_NodeArgs() { return Alloc("AISetHatredStatus_NodeArgs"); }
  public static P new_AISetString() { return Alloc("AISetString"); }
  public static P new_AISetString_NodeArgs() { return Alloc("AISetString_NodeArgs"); }
  public static P new_AISetTransform() { return Alloc("AISetTransform"); }
  public static P new_AISetTransform_NodeArgs() { return Alloc("AISetTransform_NodeArgs"); }
  public static P new_AISetWallEnable() { return Alloc("AISetWallEnable"); }
  public static P new_AISetWallEnable_NodeArgs() { return Alloc("AISetWallEnable_NodeArgs"); }
  public static P new_AIShowTVNotice() { return Alloc("AIShowTVNotice"); }
  public static P new_AIShowTVNotice_NodeArgs() { return Alloc("AIShowTVNotice_NodeArgs"); }
  public static P new_AIShowTeamNotice() { return Alloc("AIShowTeamNotice"); }
  public static P new_AIShowTeamNotice_NodeArgs() { return Alloc("AIShowTeamNotice_NodeArgs"); }
  public static P new_AIShowTipToRoleInView() { return Alloc("AIShowTipToRoleInView"); }
  public static P new_AIShowTipToRoleInView_NodeArgs() { return Alloc("AIShowTipToRoleInView_NodeArgs"); }
  public static P new_AIStartCommandScript() { return Alloc("AIStartCommandScript"); }
  public static P new_AIStartCommandScript_NodeArgs() { return Alloc("AIStartCommandScript_NodeArgs"); }
  public static P new_AIStringCompare() { return Alloc("AIStringCompare"); }
  public static P new_AIStringCompare_NodeArgs() { return Alloc("AIStringCompare_NodeArgs"); }
  public static P new_AIStringEqual() { return Alloc("AIStringEqual"); }
  public static P new_AIStringEqual_NodeArgs() { return Alloc("AIStringEqual_NodeArgs"); }
  public static P new_AITreeManager() { return Alloc("AITreeManager"); }
  public static P new_AITriggerQteGuide() { return Alloc("AITriggerQteGuide"); }
  public static P new_AITriggerQteGuide_NodeArgs() { return Alloc("AITriggerQteGuide_NodeArgs"); }
  public static P new_AITriggerWeakQteGuide() { return Alloc("AITriggerWeakQteGuide"); }
  public static P new_AITriggerWeakQteGuide_NodeArgs() { return Alloc("AITriggerWeakQteGuide_NodeArgs"); }
  public static P new_AIUtil() { return Alloc("AIUtil"); }
  public static P new_AddBuffActionArgs() { return Alloc("AddBuffActionArgs"); }
  public static P new_AddHaloBuff() { return Alloc("AddHaloBuff"); }
  public static P new_AddShieldBuffParam() { return Alloc("AddShieldBuffParam"); }
  public static P new_AfterCheckTriggerParam() { return Alloc("AfterCheckTriggerParam"); }
  public static P new_AttackEventArgs() { return Alloc("AttackEventArgs"); }
  public static P new_AttackerBeHealArgs() { return Alloc("AttackerBeHealArgs"); }
  public static P new_AttackerBeReviveArgs() { return Alloc("AttackerBeReviveArgs"); }
  public static P new_AttrCompareInfo__SWIG_0() { return Alloc("AttrCompareInfo"); }
  public static P new_AttrCompareInfo__SWIG_1(int a, int b) { return Alloc("AttrCompareInfo", "cur", a, "incr", b); }
  public static P new_AttrKeyValueInfoVector__SWIG_0() { return Alloc("AttrKeyValueInfoVector"); }
  public static P new_AttrKeyValueInfoVector__SWIG_1(H a) { return Copy(a, "AttrKeyValueInfoVector"); }
  public static P new_AttrKeyValueInfoVector__SWIG_2(int a) { return Alloc("AttrKeyValueInfoVector", "capacity", a); }
  public static P new_AttrTypeBoolMap__SWIG_0() { return Alloc("AttrTypeBoolMap"); }
  public static P new_AttrTypeBoolMap__SWIG_1(H a) { return Copy(a, "AttrTypeBoolMap"); }
  public static P new_AttrTypeValueMap__SWIG_0() { return Alloc("AttrTypeValueMap"); }
  public static P new_AttrTypeValueMap__SWIG_1(H a) { return Copy(a, "AttrTypeValueMap"); }
  public static P new_AttributeComponent__SWIG_0() { return Alloc("AttributeComponent"); }
  public static P new_AttributeComponent__SWIG_1(H a) { return Copy(a, "AttributeComponent"); }
  public static P new_AttributeKeyValueInfo(int a, int b) { return Alloc("AttributeKeyValueInfo", "k", a, "v", b); }
  public static P new_AttributeManager__SWIG_0() { return Alloc("AttributeManager"); }
  public static P new_AttributeManager__SWIG_1(H a) { return Copy(a, "AttributeManager"); }
  public static P new_BeAttackEventArgs() { return Alloc("BeAttackEventArgs"); }
  public static P new_BeHatredChangeEventArgs__SWIG_0(ulong a, bool b) { return Alloc("BeHatredChangeEventArgs", "id", a, "add", b); }
  public static P new_BeHatredChangeEventArgs__SWIG_1(ulong a) { return Alloc("BeHatredChangeEventArgs", "id", a); }
  public static P new_BeHitState() { return Alloc("BeHitState"); }
  public static P new_BoolArray(int a) { var p = Alloc("BoolArray"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_BoolPointer() { return Alloc("BoolPointer"); }
  public static P new_BoolSequenceVector__SWIG_0() { return Alloc("BoolSequenceVector"); }
  public static P new_BoolSequenceVector__SWIG_1(H a) { return Copy(a, "BoolSequenceVector"); }
  public static P new_BoolSequenceVector__SWIG_2(int a) { return Alloc("BoolSequenceVector", "capacity", a); }
  public static P new_BoolSequence__SWIG_0() { return Alloc("BoolSequence"); }
  public static P new_BoolSequence__SWIG_1(uint a) { var p = Alloc("BoolSequence"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_BoolSequence__SWIG_2(H a) { return Copy(a, "BoolSequence"); }
  public static P new_BoolVectorVector__SWIG_0() { return Alloc("BoolVectorVector"); }
  public static P new_BoolVectorVector__SWIG_1(H a) { return Copy(a, "BoolVectorVector"); }
  public static P new_BoolVectorVector__SWIG_2(int a) { return Alloc("BoolVectorVector", "capacity", a); }
  public static P new_BoolVector__SWIG_0() { return Alloc("BoolVector"); }
  public static P new_BoolVector__SWIG_1(H a) { return Copy(a, "BoolVector"); }
  public static P new_BoolVector__SWIG_2(int a) { return Alloc("BoolVector", "capacity", a); }
  public static P new_BornState() { return Alloc("BornState"); }
  public static P new_BuffAttrData__SWIG_0() { return Alloc("BuffAttrData"); }
  public static P new_BuffAttrData__SWIG_1(ulong a, int b) { return Alloc("BuffAttrData", "buff_uuid", a, "attr_value", b); }
  public static P new_BuffDamageKey() { return Alloc("BuffDamageKey"); }
  public static P new_BuffDarknessData(H a, float b) { return Alloc("BuffDarknessData", "arg0", a.Handle, "_radius", b); }
  public static P new_BuffLuaInfo() { return Alloc("BuffLuaInfo"); }
  public static P new_CarryItem__SWIG_0() { return Alloc("CarryItem"); }
  public static P new_CarryItem__SWIG_1(H a) { return Copy(a, "CarryItem"); }
  public static P new_CauseRealDamageArgs() { return Alloc("CauseRealDamageArgs"); }
  public static P new_ChangeBuffTimeByIDActionArgs() { return Alloc("ChangeBuffTimeByIDActionArgs"); }
  public static P new_ChangeSeeRoleCountArgs__SWIG_0() { return Alloc("ChangeSeeRoleCountArgs"); }
  public static P new_ChangeSeeRoleCountArgs__SWIG_1(int a) { return Alloc("ChangeSeeRoleCountArgs", "delta", a); }
  public static P new_CharArray(int a) { var p = Alloc("CharArray"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_CharSequenceVector__SWIG_0() { return Alloc("CharSequenceVector"); }
  public static P new_CharSequenceVector__SWIG_1(H a) { return Copy(a, "CharSequenceVector"); }
  public static P new_CharSequenceVector__SWIG_2(int a) { return Alloc("CharSequenceVector", "capacity", a); }
  public static P new_CharSequence__SWIG_0() { return Alloc("CharSequence"); }
  public static P new_CharSequence__SWIG_1(uint a) { var p = Alloc("CharSequence"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_CharSequence__SWIG_2(H a) { return Copy(a, "CharSequence"); }
  public static P new_CharVectorVector__SWIG_0() { return Alloc("CharVectorVector"); }
  public static P new_CharVectorVector__SWIG_1(H a) { return Copy(a, "CharVectorVector"); }
  public static P new_CharVectorVector__SWIG_2(int a) { return Alloc("CharVectorVector", "capacity", a); }
  public static P new_CharVector__SWIG_0() { return Alloc("CharVector"); }
  public static P new_CharVector__SWIG_1(H a) { return Copy(a, "CharVector"); }
  public static P new_CharVector__SWIG_2(int a) { return Alloc("CharVector", "capacity", a); }
  public static P new_ClimbState() { return Alloc("ClimbState"); }
  public static P new_CollectState() { return Alloc("CollectState"); }
  public static P new_CommonSceneTypeTool() { return Alloc("CommonSceneTypeTool"); }
  public static P new_CommonStateTypeTool() { return Alloc("CommonStateTypeTool"); }
  public static P new_CreateDungeonParam() { return Alloc("CreateDungeonParam"); }
  public static P new_DamageLuaArgs() { return Alloc("DamageLuaArgs"); }
  public static P new_DamageResult__SWIG_0() { return Alloc("DamageResult"); }
  public static P new_DamageResult__SWIG_1(int a, int b) { return Alloc("DamageResult", "type", a, "result", b); }
  public static P new_DamageResult__SWIG_2(int a) { return Alloc("DamageResult", "type", a); }
  public static P new_DeadState() { return Alloc("DeadState"); }
  public static P new_DefaultCalRWightsFun() { return Alloc("DefaultCalRWightsFun"); }
  public static P new_DefaultState() { return Alloc("DefaultState"); }
  public static P new_DeleteBuffByEffectActionArgs() { return Alloc("DeleteBuffByEffectActionArgs"); }
  public static P new_DeleteBuffByIDActionArgs() { return Alloc("DeleteBuffByIDActionArgs"); }
  public static P new_DeleteBuffByItemActionArgs() { return Alloc("DeleteBuffByItemActionArgs"); }
  public static P new_DeleteBuffBySelf() { return Alloc("DeleteBuffBySelf"); }
  public static P new_DeleteBuffByTypeActionArgs() { return Alloc("DeleteBuffByTypeActionArgs"); }
  public static P new_DisplacementStartActionArgs() { return Alloc("DisplacementStartActionArgs"); }
  public static P new_DisplacementStopActionArgs() { return Alloc("DisplacementStopActionArgs"); }
  public static P new_DoTransfigureArgs__SWIG_0(int a) { return Alloc("DoTransfigureArgs", "type", a); }
  public static P new_DoTransfigureArgs__SWIG_1() { return Alloc("DoTransfigureArgs"); }
  public static P new_DoubleActionClipState() { return Alloc("DoubleActionClipState"); }
  public static P new_DoubleArray(int a) { var p = Alloc("DoubleArray"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_DoublePointer() { return Alloc("DoublePointer"); }
  public static P new_DoubleSequenceVector__SWIG_0() { return Alloc("DoubleSequenceVector"); }
  public static P new_DoubleSequenceVector__SWIG_1(H a) { return Copy(a, "DoubleSequenceVector"); }
  public static P new_DoubleSequenceVector__SWIG_2(int a) { return Alloc("DoubleSequenceVector", "capacity", a); }
  public static P new_DoubleSequence__SWIG_0() { return Alloc("DoubleSequence"); }
  public static P new_DoubleSequence__SWIG_1(uint a) { var p = Alloc("DoubleSequence"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_DoubleSequence__SWIG_2(H a) { return Copy(a, "DoubleSequence"); }
  public static P new_DoubleVectorVector__SWIG_0() { return Alloc("DoubleVectorVector"); }
  public static P new_DoubleVectorVector__SWIG_1(H a) { return Copy(a, "DoubleVectorVector"); }
  public static P new_DoubleVectorVector__SWIG_2(int a) { return Alloc("DoubleVectorVector", "capacity", a); }
  public static P new_DoubleVector__SWIG_0() { return Alloc("DoubleVector"); }
  public static P new_DoubleVector__SWIG_1(H a) { return Copy(a, "DoubleVector"); }
  public static P new_DoubleVector__SWIG_2(int a) { return Alloc("DoubleVector", "capacity", a); }
  public static P new_DropPostionRandom(float a, H b) { return Alloc("DropPostionRandom", "spacing", a, "arg1", b.Handle); }
  public static P new_DungeonsTargetUpdateInfo() { return Alloc("DungeonsTargetUpdateInfo"); }
  public static P new_DynamicArg() { return Alloc("DynamicArg"); }
  public static P new_EditorBuffInfo() { return Alloc("EditorBuffInfo"); }
  public static P new_EditorGMProxy() { return Alloc("EditorGMProxy"); }
  public static P new_EditorSkillStartInfo() { return Alloc("EditorSkillStartInfo"); }
  public static P new_EditorTableDataMgrProxy() { return Alloc("EditorTableDataMgrProxy"); }
  public static P new_EnterSceneEventArgs() { return Alloc("EnterSceneEventArgs"); }
  public static P new_EntityBeatBackArgs() { return Alloc("EntityBeatBackArgs"); }
  public static P new_EntityEnableTeleportArgs(bool a) { return Alloc("EntityEnableTeleportArgs", "enable", a); }
  public static P new_EntityManager() { return Alloc("EntityManager"); }
  public static P new_EntityReviveArgs__SWIG_0(int a) { return Alloc("EntityReviveArgs", "type", a); }
  public static P new_EntityReviveArgs__SWIG_1() { return Alloc("EntityReviveArgs"); }
  public static P new_EntityTeleportationArgs() { return Alloc("EntityTeleportationArgs"); }
  public static P new_EquipChangeActionArgs() { return Alloc("EquipChangeActionArgs"); }
  public static P new_EquipLoginChangeActionArgs() { return Alloc("EquipLoginChangeActionArgs"); }
  public static P new_ExtraParams() { return Alloc("ExtraParams"); }
  public static P new_FileLoaderProxy() { return Alloc("FileLoaderProxy"); }
  public static P new_FirerInfo(ulong a) { return Alloc("FirerInfo", "uuid", a); }
  public static P new_FishingState() { return Alloc("FishingState"); }
  public static P new_FloatArray(int a) { var p = Alloc("FloatArray"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_FloatPointer() { return Alloc("FloatPointer"); }
  public static P new_FloatSequenceVector__SWIG_0() { return Alloc("FloatSequenceVector"); }
  public static P new_FloatSequenceVector__SWIG_1(H a) { return Copy(a, "FloatSequenceVector"); }
  public static P new_FloatSequenceVector__SWIG_2(int a) { return Alloc("FloatSequenceVector", "capacity", a); }
  public static P new_FloatSequence__SWIG_0() { return Alloc("FloatSequence"); }
  public static P new_FloatSequence__SWIG_1(uint a) { var p = Alloc("FloatSequence"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_FloatSequence__SWIG_2(H a) { return Copy(a, "FloatSequence"); }
  public static P new_FloatVectorVector__SWIG_0() { return Alloc("FloatVectorVector"); }
  public static P new_FloatVectorVector__SWIG_1(H a) { return Copy(a, "FloatVectorVector"); }
  public static P new_FloatVectorVector__SWIG_2(int a) { return Alloc("FloatVectorVector", "capacity", a); }
  public static P new_FloatVector__SWIG_0() { return Alloc("FloatVector"); }
  public static P new_FloatVector__SWIG_1(H a) { return Copy(a, "FloatVector"); }
  public static P new_FloatVector__SWIG_2(int a) { return Alloc("FloatVector", "capacity", a); }
  public static P new_GridInfo(uint a, H b) { return Alloc("GridInfo", "id", a, "arg1", b.Handle); }
  public static P new_HatredChangeEventArgs() { return Alloc("HatredChangeEventArgs"); }
  public static P new_HatredChangeTargetArgs(ulong a) { return Alloc("HatredChangeTargetArgs", "id", a); }
  public static P new_HatredGroupEventArgs(ulong a) { return Alloc("HatredGroupEventArgs", "id", a); }
  public static P new_HatredSetEventArgs__SWIG_0(ulong a, long b, bool c) { return Alloc("HatredSetEventArgs", "id", a, "h", b, "change", c); }
  public static P new_HatredSetEventArgs__SWIG_1(ulong a, long b) { return Alloc("HatredSetEventArgs", "id", a, "h", b); }
  public static P new_HealHatredChangeEventArgs() { return Alloc("HealHatredChangeEventArgs"); }
  public static P new_IntArray(int a) { var p = Alloc("IntArray"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_IntFloatMap__SWIG_0() { return Alloc("IntFloatMap"); }
  public static P new_IntFloatMap__SWIG_1(H a) { return Copy(a, "IntFloatMap"); }
  public static P new_IntPointer() { return Alloc("IntPointer"); }
  public static P new_IntSequenceVector__SWIG_0() { return Alloc("IntSequenceVector"); }
  public static P new_IntSequenceVector__SWIG_1(H a) { return Copy(a, "IntSequenceVector"); }
  public static P new_IntSequenceVector__SWIG_2(int a) { return Alloc("IntSequenceVector", "capacity", a); }
  public static P new_IntSequence__SWIG_0() { return Alloc("IntSequence"); }
  public static P new_IntSequence__SWIG_1(uint a) { var p = Alloc("IntSequence"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_IntSequence__SWIG_2(H a) { return Copy(a, "IntSequence"); }
  public static P new_IntStPairMap__SWIG_0() { return Alloc("IntStPairMap"); }
  public static P new_IntStPairMap__SWIG_1(H a) { return Copy(a, "IntStPairMap"); }
  public static P new_IntVectorVector__SWIG_0() { return Alloc("IntVectorVector"); }
  public static P new_IntVectorVector__SWIG_1(H a) { return Copy(a, "IntVectorVector"); }
  public static P new_IntVectorVector__SWIG_2(int a) { return Alloc("IntVectorVector", "capacity", a); }
  public static P new_IntVector__SWIG_0() { return Alloc("IntVector"); }
  public static P new_IntVector__SWIG_1(H a) { return Copy(a, "IntVector"); }
  public static P new_IntVector__SWIG_2(int a) { return Alloc("IntVector", "capacity", a); }
  public static P new_KillEntityActionArgs() { return Alloc("KillEntityActionArgs"); }
  public static P new_LongArray(int a) { var p = Alloc("LongArray"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_LongPointer() { return Alloc("LongPointer"); }
  public static P new_LongSequenceVector__SWIG_0() { return Alloc("LongSequenceVector"); }
  public static P new_LongSequenceVector__SWIG_1(H a) { return Copy(a, "LongSequenceVector"); }
  public static P new_LongSequenceVector__SWIG_2(int a) { return Alloc("LongSequenceVector", "capacity", a); }
  public static P new_LongSequence__SWIG_0() { return Alloc("LongSequence"); }
  public static P new_LongSequence__SWIG_1(uint a) { var p = Alloc("LongSequence"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_LongSequence__SWIG_2(H a) { return Copy(a, "LongSequence"); }
  public static P new_LongVectorVector__SWIG_0() { return Alloc("LongVectorVector"); }
  public static P new_LongVectorVector__SWIG_1(H a) { return Copy(a, "LongVectorVector"); }
  public static P new_LongVectorVector__SWIG_2(int a) { return Alloc("LongVectorVector", "capacity", a); }
  public static P new_LongVector__SWIG_0() { return Alloc("LongVector"); }
  public static P new_LongVector__SWIG_1(H a) { return Copy(a, "LongVector"); }
  public static P new_LongVector__SWIG_2(int a) { return Alloc("LongVector", "capacity", a); }
  public static P new_LuaCalculateData() { return Alloc("LuaCalculateData"); }
  public static P new_LuaCommonSkillCritAttr() { return Alloc("LuaCommonSkillCritAttr"); }
  public static P new_LuaSkillConditionArgs() { return Alloc("LuaSkillConditionArgs"); }
  public static P new_LuaSkillNotMissAttr() { return Alloc("LuaSkillNotMissAttr"); }
  public static P new_MBaseDefine() { return Alloc("MBaseDefine"); }
  public static P new_MNavigation__SWIG_0(uint a, uint b, uint c, string d) { return Alloc("MNavigation", "unique_id", a, "scene_id", b, "scene_public_id", c, "unity_name", d); }
  public static P new_MNavigation__SWIG_1(uint a, uint b, uint c, string d, H e, uint f) { return Alloc("MNavigation", "unique_id", a, "scene_id", b, "scene_public_id", c, "unity_name", d, "arg4", e.Handle, "len", f); }
  public static P new_MVPCreateInfo() { return Alloc("MVPCreateInfo"); }
  public static P new_MVPRankInfo() { return Alloc("MVPRankInfo"); }
  public static P new_MVPRoleInfo() { return Alloc("MVPRoleInfo"); }
  public static P new_MedalChangeActionArgs() { return Alloc("MedalChangeActionArgs"); }
  public static P new_MedalLoginChangeActionArgs() { return Alloc("MedalLoginChangeActionArgs"); }
  public static P new_MemberVector__SWIG_0() { return Alloc("MemberVector"); }
  public static P new_MemberVector__SWIG_1(H a) { return Copy(a, "MemberVector"); }
  public static P new_MemberVector__SWIG_2(int a) { return Alloc("MemberVector", "capacity", a); }
  public static P new_Member__SWIG_0() { return Alloc("Member"); }
  public static P new_Member__SWIG_1(ulong a, string b, int c) { return Alloc("Member", "arg_uid", a, "arg_name", b, "arg_sex", c); }
  public static P new_MirrorCreateInfo__SWIG_0() { return Alloc("MirrorCreateInfo"); }
  public static P new_MirrorCreateInfo__SWIG_1(ulong a, int b) { return Alloc("MirrorCreateInfo", "uuid", a, "object_id", b); }
  public static P new_MonsterUnitInfo() { return Alloc("MonsterUnitInfo"); }
  public static P new_NamePair() { return Alloc("NamePair"); }
  public static P new_NetEventRoleInfo() { return Alloc("NetEventRoleInfo"); }
  public static P new_NetEventRoleInfoVector__SWIG_0() { return Alloc("NetEventRoleInfoVector"); }
  public static P new_NetEventRoleInfoVector__SWIG_1(H a) { return Copy(a, "NetEventRoleInfoVector"); }
  public static P new_NetEventRoleInfoVector__SWIG_2(int a) { return Alloc("NetEventRoleInfoVector", "capacity", a); }
  public static P new_NpcScriptPrarm() { return Alloc("NpcScriptPrarm"); }
  public static P new_NpcTalkArgs() { return Alloc("NpcTalkArgs"); }
  public static P new_ObjectManager() { return Alloc("ObjectManager"); }
  public static P new_ObjectRangeType() { return Alloc("ObjectRangeType"); }
  public static P new_OutHaloBuff() { return Alloc("OutHaloBuff"); }
  public static P new_PVPBaseData(int a, ulong b) { return Alloc("PVPBaseData", "value", a, "lasttime", b); }
  public static P new_PVPTypeData() { return Alloc("PVPTypeData"); }
  public static P new_PairUIntSkillInfoMap__SWIG_0() { return Alloc("PairUIntSkillInfoMap"); }
  public static P new_PairUIntSkillInfoMap__SWIG_1(H a) { return Copy(a, "PairUIntSkillInfoMap"); }
  public static P new_ROAIBossFightArgs(int a) { return Alloc("ROAIBossFightArgs", "type", a); }
  public static P new_ROAIChangedByBuffActionArgs() { return Alloc("ROAIChangedByBuffActionArgs"); }
  public static P new_ROAIComponent() { return Alloc("ROAIComponent"); }
  public static P new_ROAIEnterFightActionArgs() { return Alloc("ROAIEnterFightActionArgs"); }
  public static P new_ROAIEventActionArgs() { return Alloc("ROAIEventActionArgs"); }
  public static P new_ROAIEventTick() { return Alloc("ROAIEventTick"); }
  public static P new_ROAIReceiveEventTick() { return Alloc("ROAIReceiveEventTick"); }
  public static P new_ROAISceneEventActionArgs() { return Alloc("ROAISceneEventActionArgs"); }
  public static P new_ROAIStopActionArgs() { return Alloc("ROAIStopActionArgs"); }
  public static P new_ROAIUtility() { return Alloc("ROAIUtility"); }
  public static P new_ROActionDungeonsTakePhoto() { return Alloc("ROActionDungeonsTakePhoto"); }
  public static P new_ROActionMoveStop() { return Alloc("ROActionMoveStop"); }
  public static P new_ROActionNpcScript() { return Alloc("ROActionNpcScript"); }
  public static P new_ROActionSceneActorSwitchAxis() { return Alloc("ROActionSceneActorSwitchAxis"); }
  public static P new_ROActionScenePerform(int a) { return Alloc("ROActionScenePerform", "type", a); }
  public static P new_ROActionSceneWaveNpcEvent() { return Alloc("ROActionSceneWaveNpcEvent"); }
  public static P new_ROActionStopByTriggerArgs(int a) { return Alloc("ROActionStopByTriggerArgs", "type", a); }
  public static P new_ROAddEnemyArgs() { return Alloc("ROAddEnemyArgs"); }
  public static P new_ROAttachBuffSkillArgs(int a) { return Alloc("ROAttachBuffSkillArgs", "type", a); }
  public static P new_ROAttachSkillArgs(int a) { return Alloc("ROAttachSkillArgs", "type", a); }
  public static P new_ROAttackActionArgs() { return Alloc("ROAttackActionArgs"); }
  public static P new_ROBaseData() { return Alloc("ROBaseData"); }
  public static P new_ROBeHitStartActionArgs() { return Alloc("ROBeHitStartActionArgs"); }
  public static P new_ROBeSingingArgs() { return Alloc("ROBeSingingArgs"); }
  public static P new_ROBowlingBashArgs() { return Alloc("ROBowlingBashArgs"); }
  public static P new_ROBuffAddImmuneListArgs() { return Alloc("ROBuffAddImmuneListArgs"); }
  public static P new_ROBuffAddReleaseSkillInAbnormalStateListArgs() { return Alloc("ROBuffAddReleaseSkillInAbnormalStateListArgs"); }
  public static P new_ROBuffAddSkillActionArgs(int a) { return Alloc("ROBuffAddSkillActionArgs", "type", a); }
  public static P new_ROBuffAddVisibleEntityArgs() { return Alloc("ROBuffAddVisibleEntityArgs"); }
  public static P new_ROBuffClearImmuneListArgs() { return Alloc("ROBuffClearImmuneListArgs"); }
  public static P new_ROBuffClearReleaseSkillInAbnormalStateListArgs() { return Alloc("ROBuffClearReleaseSkillInAbnormalStateListArgs"); }
  public static P new_ROBuffClearVisibleListArgs() { return Alloc("ROBuffClearVisibleListArgs"); }
  public static P new_ROBuffStopStateSingingArgs() { return Alloc("ROBuffStopStateSingingArgs"); }
  public static P new_ROBuffTimingArgs__SWIG_0() { return Alloc("ROBuffTimingArgs"); }
  public static P new_ROBuffTimingArgs__SWIG_1(int a) { return Alloc("ROBuffTimingArgs", "event_type", a); }
  public static P new_ROBulletInfo() { return Alloc("ROBulletInfo"); }
  public static P new_ROChangePassive() { return Alloc("ROChangePassive"); }
  public static P new_ROClientFireSkillArgs() { return Alloc("ROClientFireSkillArgs"); }
  public static P new_ROClimbingArgs() { return Alloc("ROClimbingArgs"); }
  public static P new_ROClimbingFinishArgs() { return Alloc("ROClimbingFinishArgs"); }
  public static P new_ROCollectActionArgs() { return Alloc("ROCollectActionArgs"); }
  public static P new_ROCollectArgs() { return Alloc("ROCollectArgs"); }
  public static P new_ROCollectCostNumArgs() { return Alloc("ROCollectCostNumArgs"); }
  public static P new_ROCollectSuccessEvent() { return Alloc("ROCollectSuccessEvent"); }
  public static P new_ROCollectionComponent() { return Alloc("ROCollectionComponent"); }
  public static P new_RODailyRefreshActionArgs() { return Alloc("RODailyRefreshActionArgs"); }
  public static P new_RODanceArgs() { return Alloc("RODanceArgs"); }
  public static P new_RODanceCompleteArgs() { return Alloc("RODanceCompleteArgs"); }
  public static P new_RODeadArgs() { return Alloc("RODeadArgs"); }
  public static P new_RODetachBuffSkillArgs(int a) { return Alloc("RODetachBuffSkillArgs", "type", a); }
  public static P new_RODetachSkillArgs(int a) { return Alloc("RODetachSkillArgs", "type", a); }
  public static P new_RODiscoverBoli() { return Alloc("RODiscoverBoli"); }
  public static P new_RODoubleActionClipArgs() { return Alloc("RODoubleActionClipArgs"); }
  public static P new_RODoubleActionClipControlArgs() { return Alloc("RODoubleActionClipControlArgs"); }
  public static P new_RODoubleActionClipControlCheck() { return Alloc("RODoubleActionClipControlCheck"); }
  public static P new_RODropBuffInfo() { return Alloc("RODropBuffInfo"); }
  public static P new_RODropItemArgs() { return Alloc("RODropItemArgs"); }
  public static P new_RODropItemComponent() { return Alloc("RODropItemComponent"); }
  public static P new_RODropItemInfo() { return Alloc("RODropItemInfo"); }
  public static P new_RODungeonFoodCookedArgs() { return Alloc("RODungeonFoodCookedArgs"); }
  public static P new_ROEndPullSwtich() { return Alloc("ROEndPullSwtich"); }
  public static P new_ROEndTransfigureEventArgs() { return Alloc("ROEndTransfigureEventArgs"); }
  public static P new_ROEntityComponent() { return Alloc("ROEntityComponent"); }
  public static P new_ROEntityEnterViewLayerArgs() { return Alloc("ROEntityEnterViewLayerArgs"); }
  public static P new_ROEntityLeaveViewLayerArgs() { return Alloc("ROEntityLeaveViewLayerArgs"); }
  public static P new_ROEntityPointer() { return Alloc("ROEntityPointer"); }
  public static P new_ROEntityUtility() { return Alloc("ROEntityUtility"); }
  public static P new_ROEquipDisableOrEnableActionArgs__SWIG_0() { return Alloc("ROEquipDisableOrEnableActionArgs"); }
  public static P new_ROEquipDisableOrEnableActionArgs__SWIG_1(int a) { return Alloc("ROEquipDisableOrEnableActionArgs", "type", a); }
  public static P new_ROEventAIEnable() { return Alloc("ROEventAIEnable"); }
  public static P new_ROEventDispatcher() { return Alloc("ROEventDispatcher"); }
  public static P new_ROEventDispatcher_SPEventDispatchEntry__SWIG_0() { return Alloc("ROEventDispatcher_SPEventDispatchEntry"); }
  public static P new_ROEventDispatcher_SPEventDispatchEntry__SWIG_1(H a, bool b) { return Alloc("ROEventDispatcher_SPEventDispatchEntry", "arg0", a.Handle, "own", b); }
  public static P new_ROEventEntityArgs(int a) { return Alloc("ROEventEntityArgs", "event_type", a); }
  public static P new_ROEventSceneWaveReset() { return Alloc("ROEventSceneWaveReset"); }
  public static P new_ROEvent__SWIG_0(int a) { return Alloc("ROEvent", "event_type", a); }
  public static P new_ROEvent__SWIG_1() { return Alloc("ROEvent"); }
  public static P new_ROFightGroupComponent() { return Alloc("ROFightGroupComponent"); }
  public static P new_ROFishThrowEvent() { return Alloc("ROFishThrowEvent"); }
  public static P new_ROFishingArgs() { return Alloc("ROFishingArgs"); }
  public static P new_ROGameProxy() { return Alloc("ROGameProxy"); }
  public static P new_ROGetItemEvent() { return Alloc("ROGetItemEvent"); }
  public static P new_ROGuildDinnerActiveStartArgs(long a, long b) { return Alloc("ROGuildDinnerActiveStartArgs", "start", a, "end", b); }
  public static P new_ROGuildDinnerAddDishEventArgs(long a, long b) { return Alloc("ROGuildDinnerAddDishEventArgs", "start", a, "end", b); }
  public static P new_ROGuildDinnerCookingStartArgs(long a, long b) { return Alloc("ROGuildDinnerCookingStartArgs", "start", a, "end", b); }
  public static P new_ROGuildDinnerDishPrepareArgs(long a, long b) { return Alloc("ROGuildDinnerDishPrepareArgs", "start", a, "end", b); }
  public static P new_ROGuildDinnerEatDishArgs(long a, long b, long c, int d, int e) { return Alloc("ROGuildDinnerEatDishArgs", "start", a, "end", b, "eat", c, "index", d, "count", e); }
  public static P new_ROGuildDinnerTaskAcceptedArgs() { return Alloc("ROGuildDinnerTaskAcceptedArgs"); }
  public static P new_ROGuildHuntTreasureEventArgs(uint a) { return Alloc("ROGuildHuntTreasureEventArgs", "m", a); }
  public static P new_ROHealActionArgs() { return Alloc("ROHealActionArgs"); }
  public static P new_ROHitBySkillArgs() { return Alloc("ROHitBySkillArgs"); }
  public static P new_ROHpChangeArgs__SWIG_0() { return Alloc("ROHpChangeArgs"); }
  public static P new_ROHpChangeArgs__SWIG_1(ulong a, ulong b, ulong c, int d) { return Alloc("ROHpChangeArgs", "entity", a, "firer", b, "mercenary", c, "hp", d); }
  public static P new_ROItemLockInfo() { return Alloc("ROItemLockInfo"); }
  public static P new_ROKActionMercenaryChangeFightStatus() { return Alloc("ROKActionMercenaryChangeFightStatus"); }
  public static P new_ROKillMonsterActionArgs() { return Alloc("ROKillMonsterActionArgs"); }
  public static P new_ROLeaveSceneEventArgs() { return Alloc("ROLeaveSceneEventArgs"); }
  public static P new_ROLeaveWallArgs() { return Alloc("ROLeaveWallArgs"); }
  public static P new_ROLifeEquipEvent() { return Alloc("ROLifeEquipEvent"); }
  public static P new_ROLifeSkillEvent() { return Alloc("ROLifeSkillEvent"); }
  public static P new_ROList() { return Alloc("ROList"); }
  public static P new_ROLocalName__SWIG_0() { return Alloc("ROLocalName"); }
  public static P new_ROLocalName__SWIG_1(uint a) { return Alloc("ROLocalName", "integer", a); }
  public static P new_ROLocalName__SWIG_2(string a) { return Alloc("ROLocalName", "s", a); }
  public static P new_ROLocalName__SWIG_3(int a, string b) { return Alloc("ROLocalName", "t", a, "s", b); }
  public static P new_ROLocalName__SWIG_4(int a, ulong b, string c) { return Alloc("ROLocalName", "t", a, "u", b, "s", c); }
  public static P new_ROLocalName__SWIG_5(int a, uint b, ulong c, uint d) { return Alloc("ROLocalName", "t", a, "i", b, "u", c, "l", d); }
  public static P new_ROLocalName__SWIG_6(int a, uint b, ulong c) { return Alloc("ROLocalName", "t", a, "i", b, "u", c); }
  public static P new_ROLocalName__SWIG_7(int a, H b, ulong c) { return Alloc("ROLocalName", "t", a, "arg1", b.Handle, "u", c); }
  public static P new_ROLocationUtility() { return Alloc("ROLocationUtility"); }
  public static P new_ROLogCallback() { return Alloc("ROLogCallback"); }
  public static P new_ROMazeEventCreatorCallback() { return Alloc("ROMazeEventCreatorCallback"); }
  public static P new_ROMazeProcessToRoom() { return Alloc("ROMazeProcessToRoom"); }
  public static P new_ROMercenaryTeleportArgs() { return Alloc("ROMercenaryTeleportArgs"); }
  public static P new_ROMonsterComponent() { return Alloc("ROMonsterComponent"); }
  public static P new_ROMoveStartActionArgs() { return Alloc("ROMoveStartActionArgs"); }
  public static P new_RONavigationArgs(int a) { return Alloc("RONavigationArgs", "type", a); }
  public static P new_RONavigationManager() { return Alloc("RONavigationManager"); }
  public static P new_RONetDeleteCollection() { return Alloc("RONetDeleteCollection"); }
  public static P new_RONetEvenDisPlayDynamicNpc(bool a) { return Alloc("RONetEvenDisPlayDynamicNpc", "flag", a); }
  public static P new_RONetEventAIStartCommandScript() { return Alloc("RONetEventAIStartCommandScript"); }
  public static P new_RONetEventAdventureTaskRecord() { return Alloc("RONetEventAdventureTaskRecord"); }
  public static P new_RONetEventAreaSyncScore() { return Alloc("RONetEventAreaSyncScore"); }
  public static P new_RONetEventArenaMoveFightGroup() { return Alloc("RONetEventArenaMoveFightGroup"); }
  public static P new_RONetEventAttachEquipBuffSkill() { return Alloc("RONetEventAttachEquipBuffSkill"); }
  public static P new_RONetEventAttrChange() { return Alloc("RONetEventAttrChange"); }
  public static P new_RONetEventAttrPanel() { return Alloc("RONetEventAttrPanel"); }
  public static P new_RONetEventAutoCollectEnd() { return Alloc("RONetEventAutoCollectEnd"); }
  public static P new_RONetEventAutoFish() { return Alloc("RONetEventAutoFish"); }
  public static P new_RONetEventBeHatredDisappear() { return Alloc("RONetEventBeHatredDisappear"); }
  public static P new_RONetEventBeHatredTarget() { return Alloc("RONetEventBeHatredTarget"); }
  public static P new_RONetEventBeatBack() { return Alloc("RONetEventBeatBack"); }
  public static P new_RONetEventBodyChangeSmall() { return Alloc("RONetEventBodyChangeSmall"); }
  public static P new_RONetEventBossLeaveFight() { return Alloc("RONetEventBossLeaveFight"); }
  public static P new_RONetEventBossTimeline() { return Alloc("RONetEventBossTimeline"); }
  public static P new_RONetEventBroadcast(int a) { return Alloc("RONetEventBroadcast", "id", a); }
  public static P new_RONetEventBuffAdd() { return Alloc("RONetEventBuffAdd"); }
  public static P new_RONetEventBuffDataSync() { return Alloc("RONetEventBuffDataSync"); }
  public static P new_RONetEventBuffRemove() { return Alloc("RONetEventBuffRemove"); }
  public static P new_RONetEventBuffTeleport() { return Alloc("RONetEventBuffTeleport"); }
  public static P new_RONetEventBuffUpdate() { return Alloc("RONetEventBuffUpdate"); }
  public static P new_RONetEventBulletAppear() { return Alloc("RONetEventBulletAppear"); }
  public static P new_RONetEventBulletBoom() { return Alloc("RONetEventBulletBoom"); }
  public static P new_RONetEventBulletDestroy() { return Alloc("RONetEventBulletDestroy"); }
  public static P new_RONetEventCallBlackCurtain() { return Alloc("RONetEventCallBlackCurtain"); }
  public static P new_RONetEventCarryTaskFinish() { return Alloc("RONetEventCarryTaskFinish"); }
  public static P new_RONetEventChangeDungeons() { return Alloc("RONetEventChangeDungeons"); }
  public static P new_RONetEventChangeLightMap() { return Alloc("RONetEventChangeLightMap"); }
  public static P new_RONetEventChangeToGuardian() { return Alloc("RONetEventChangeToGuardian"); }
  public static P new_RONetEventCollectAward() { return Alloc("RONetEventCollectAward"); }
  public static P new_RONetEventCollectionStateChange() { return Alloc("RONetEventCollectionStateChange"); }
  public static P new_RONetEventCollectionView(int a) { return Alloc("RONetEventCollectionView", "id", a); }
  public static P new_RONetEventConsumeLifeSkillItem() { return Alloc("RONetEventConsumeLifeSkillItem"); }
  public static P new_RONetEventCookDungeonFinished() { return Alloc("RONetEventCookDungeonFinished"); }
  public static P new_RONetEventCookImmediateFinish() { return Alloc("RONetEventCookImmediateFinish"); }
  public static P new_RONetEventCookNotRequireFood() { return Alloc("RONetEventCookNotRequireFood"); }
  public static P new_RONetEventCustomSendGuildAnnounce__SWIG_0(ulong a, int b, H c) { return Alloc("RONetEventCustomSendGuildAnnounce", "rid", a, "announce", b, "arg2", c.Handle); }
  public static P new_RONetEventCustomSendGuildAnnounce__SWIG_1(ulong a, int b) { return Alloc("RONetEventCustomSendGuildAnnounce", "rid", a, "announce", b); }
  public static P new_RONetEventCustomSendGuildAnnounce__SWIG_2() { return Alloc("RONetEventCustomSendGuildAnnounce"); }
  public static P new_RONetEventCutScene() { return Alloc("RONetEventCutScene"); }
  public static P new_RONetEventDPSInfo() { return Alloc("RONetEventDPSInfo"); }
  public static P new_RONetEventDamageResult() { return Alloc("RONetEventDamageResult"); }
  public static P new_RONetEventDanceFinish() { return Alloc("RONetEventDanceFinish"); }
  public static P new_RONetEventDanceFinishAward() { return Alloc("RONetEventDanceFinishAward"); }
  public static P new_RONetEventDanceTaskStateModifyArgs() { return Alloc("RONetEventDanceTaskStateModifyArgs"); }
  public static P new_RONetEventDevice() { return Alloc("RONetEventDevice"); }
  public static P new_RONetEventDispatcher() { return Alloc("RONetEventDispatcher"); }
  public static P new_RONetEventDoubleActionClipControlInterrupt() { return Alloc("RONetEventDoubleActionClipControlInterrupt"); }
  public static P new_RONetEventDoubleActionClipControlStart() { return Alloc("RONetEventDoubleActionClipControlStart"); }
  public static P new_RONetEventDoubleActionClipFinish() { return Alloc("RONetEventDoubleActionClipFinish"); }
  public static P new_RONetEventDungeonWeatherChange() { return Alloc("RONetEventDungeonWeatherChange"); }
  public static P new_RONetEventDungeonsMonsterReset() { return Alloc("RONetEventDungeonsMonsterReset"); }
  public static P new_RONetEventDungeonsPrompt() { return Alloc("RONetEventDungeonsPrompt"); }
  public static P new_RONetEventDungeonsResult() { return Alloc("RONetEventDungeonsResult"); }
  public static P new_RONetEventDungeonsUpdate() { return Alloc("RONetEventDungeonsUpdate"); }
  public static P new_RONetEventEnterHatred() { return Alloc("RONetEventEnterHatred"); }
  public static P new_RONetEventEnterLastScene() { return Alloc("RONetEventEnterLastScene"); }
  public static P new_RONetEventEnterWall() { return Alloc("RONetEventEnterWall"); }
  public static P new_RONetEventEsCortNpcSuccess() { return Alloc("RONetEventEsCortNpcSuccess"); }
  public static P new_RONetEventExplosionHead() { return Alloc("RONetEventExplosionHead"); }
  public static P new_RONetEventFastTeleport() { return Alloc("RONetEventFastTeleport"); }
  public static P new_RONetEventFinishElite() { return Alloc("RONetEventFinishElite"); }
  public static P new_RONetEventFinishMVP() { return Alloc("RONetEventFinishMVP"); }
  public static P new_RONetEventFinishMini() { return Alloc("RONetEventFinishMini"); }
  public static P new_RONetEventFinishOrder() { return Alloc("RONetEventFinishOrder"); }
  public static P new_RONetEventFishingAward() { return Alloc("RONetEventFishingAward"); }
  public static P new_RONetEventFishpondWaterArgs() { return Alloc("RONetEventFishpondWaterArgs"); }
  public static P new_RONetEventFollowOutRange() { return Alloc("RONetEventFollowOutRange"); }
  public static P new_RONetEventFreshmanDungeonOver() { return Alloc("RONetEventFreshmanDungeonOver"); }
  public static P new_RONetEventGuardianAppear() { return Alloc("RONetEventGuardianAppear"); }
  public static P new_RONetEventGuide() { return Alloc("RONetEventGuide"); }
  public static P new_RONetEventGuildDinnerCreamMeleeMemberCountChange() { return Alloc("RONetEventGuildDinnerCreamMeleeMemberCountChange"); }
  public static P new_RONetEventGuildDinnerCreamMeleeResult() { return Alloc("RONetEventGuildDinnerCreamMeleeResult"); }
  public static P new_RONetEventGuildDinnerNoticeRandomEvent() { return Alloc("RONetEventGuildDinnerNoticeRandomEvent"); }
  public static P new_RONetEventGuildDinnerSceneEvent(int a) { return Alloc("RONetEventGuildDinnerSceneEvent", "e", a); }
  public static P new_RONetEventGuildDinnerToCertainPersonEvent(int a) { return Alloc("RONetEventGuildDinnerToCertainPersonEvent", "e", a); }
  public static P new_RONetEventGuildSceneCreamMeleeStart(uint a) { return Alloc("RONetEventGuildSceneCreamMeleeStart", "sid", a); }
  public static P new_RONetEventGuildSceneReward(ulong a, int b) { return Alloc("RONetEventGuildSceneReward", "role", a, "reward", b); }
  public static P new_RONetEventHealthyTimeChange() { return Alloc("RONetEventHealthyTimeChange"); }
  public static P new_RONetEventHymnTrialPraiseCaptain() { return Alloc("RONetEventHymnTrialPraiseCaptain"); }
  public static P new_RONetEventHymnTrialRouletteEnd() { return Alloc("RONetEventHymnTrialRouletteEnd"); }
  public static P new_RONetEventHymnTrialStart() { return Alloc("RONetEventHymnTrialStart"); }
  public static P new_RONetEventJumpWord() { return Alloc("RONetEventJumpWord"); }
  public static P new_RONetEventLeaveWall() { return Alloc("RONetEventLeaveWall"); }
  public static P new_RONetEventLifeUpperEnd() { return Alloc("RONetEventLifeUpperEnd"); }
  public static P new_RONetEventMazeEndRoomSync() { return Alloc("RONetEventMazeEndRoomSync"); }
  public static P new_RONetEventMazeIncreaseRoomSync() { return Alloc("RONetEventMazeIncreaseRoomSync"); }
  public static P new_RONetEventMazeLightSync() { return Alloc("RONetEventMazeLightSync"); }
  public static P new_RONetEventMazeStartOrEndSync() { return Alloc("RONetEventMazeStartOrEndSync"); }
  public static P new_RONetEventMazeSync() { return Alloc("RONetEventMazeSync"); }
  public static P new_RONetEventMercenaryDead(ulong a, int b) { return Alloc("RONetEventMercenaryDead", "uuid", a, "id", b); }
  public static P new_RONetEventMonsterBattleStatistics(int a) { return Alloc("RONetEventMonsterBattleStatistics", "type", a); }
  public static P new_RONetEventMonsterOutward() { return Alloc("RONetEventMonsterOutward"); }
  public static P new_RONetEventNotifyRoleLeaveState() { return Alloc("RONetEventNotifyRoleLeaveState"); }
  public static P new_RONetEventNpcDie() { return Alloc("RONetEventNpcDie"); }
  public static P new_RONetEventPVPBroadcast() { return Alloc("RONetEventPVPBroadcast"); }
  public static P new_RONetEventPickUpBuff() { return Alloc("RONetEventPickUpBuff"); }
  public static P new_RONetEventPickUpItem() { return Alloc("RONetEventPickUpItem"); }
  public static P new_RONetEventPlayAnimWithoutChangeState() { return Alloc("RONetEventPlayAnimWithoutChangeState"); }
  public static P new_RONetEventPlayFx() { return Alloc("RONetEventPlayFx"); }
  public static P new_RONetEventPlayerDead() { return Alloc("RONetEventPlayerDead"); }
  public static P new_RONetEventPointer() { return Alloc("RONetEventPointer"); }
  public static P new_RONetEventPointerVector() { return Alloc("RONetEventPointerVector"); }
  public static P new_RONetEventPrintLogArgs() { return Alloc("RONetEventPrintLogArgs"); }
  public static P new_RONetEventPushNewOrder() { return Alloc("RONetEventPushNewOrder"); }
  public static P new_RONetEventPvPEntityDead(ulong a, ulong b, int c, H d) { return Alloc("RONetEventPvPEntityDead", "dead", a, "killer", b, "scene_id", c, "arg3", d.Handle); }
  public static P new_RONetEventQteGuideArgs() { return Alloc("RONetEventQteGuideArgs"); }
  public static P new_RONetEventQteSkillSync() { return Alloc("RONetEventQteSkillSync"); }
  public static P new_RONetEventRemoveOrder() { return Alloc("RONetEventRemoveOrder"); }
  public static P new_RONetEventRogueItemsGetting() { return Alloc("RONetEventRogueItemsGetting"); }
  public static P new_RONetEventRoleBeSeckill(ulong a) { return Alloc("RONetEventRoleBeSeckill", "id", a); }
  public static P new_RONetEventRoleCarryThing() { return Alloc("RONetEventRoleCarryThing"); }
  public static P new_RONetEventRoleCheckStateFail() { return Alloc("RONetEventRoleCheckStateFail"); }
  public static P new_RONetEventRoleErrorCode() { return Alloc("RONetEventRoleErrorCode"); }
  public static P new_RONetEventRoleKillAffixMonster(ulong a, H b) { return Alloc("RONetEventRoleKillAffixMonster", "id", a, "arg1", b.Handle); }
  public static P new_RONetEventRolePutThing() { return Alloc("RONetEventRolePutThing"); }
  public static P new_RONetEventRoleRevive() { return Alloc("RONetEventRoleRevive"); }
  public static P new_RONetEventRouletteSync() { return Alloc("RONetEventRouletteSync"); }
  public static P new_RONetEventSceneDeliver() { return Alloc("RONetEventSceneDeliver"); }
  public static P new_RONetEventSceneKickOut(uint a) { return Alloc("RONetEventSceneKickOut", "_unique_id", a); }
  public static P new_RONetEventSceneTriggerCtlClient() { return Alloc("RONetEventSceneTriggerCtlClient"); }
  public static P new_RONetEventSceneTriggerReset() { return Alloc("RONetEventSceneTriggerReset"); }
  public static P new_RONetEventSendActivityEvent() { return Alloc("RONetEventSendActivityEvent"); }
  public static P new_RONetEventSendGuildAnnounce(ulong a, int b) { return Alloc("RONetEventSendGuildAnnounce", "role", a, "announce", b); }
  public static P new_RONetEventSendGuildMatchMsg() { return Alloc("RONetEventSendGuildMatchMsg"); }
  public static P new_RONetEventSetPosition() { return Alloc("RONetEventSetPosition"); }
  public static P new_RONetEventSetSkillSlot() { return Alloc("RONetEventSetSkillSlot"); }
  public static P new_RONetEventShowBubble() { return Alloc("RONetEventShowBubble"); }
  public static P new_RONetEventShowChatBubble() { return Alloc("RONetEventShowChatBubble"); }
  public static P new_RONetEventShowErrorCode() { return Alloc("RONetEventShowErrorCode"); }
  public static P new_RONetEventShowTVNotice() { return Alloc("RONetEventShowTVNotice"); }
  public static P new_RONetEventShowTipToRole() { return Alloc("RONetEventShowTipToRole"); }
  public static P new_RONetEventSkillCDSync() { return Alloc("RONetEventSkillCDSync"); }
  public static P new_RONetEventSkillEnd() { return Alloc("RONetEventSkillEnd"); }
  public static P new_RONetEventSkillResultTarget() { return Alloc("RONetEventSkillResultTarget"); }
  public static P new_RONetEventSkillStart() { return Alloc("RONetEventSkillStart"); }
  public static P new_RONetEventStateSync() { return Alloc("RONetEventStateSync"); }
  public static P new_RONetEventStealMonster() { return Alloc("RONetEventStealMonster"); }
  public static P new_RONetEventSwitchSceneBGM() { return Alloc("RONetEventSwitchSceneBGM"); }
  public static P new_RONetEventSwitchSkyBox() { return Alloc("RONetEventSwitchSkyBox"); }
  public static P new_RONetEventSwitchWatchPlayer(ulong a) { return Alloc("RONetEventSwitchWatchPlayer", "uuid", a); }
  public static P new_RONetEventSyncBuffEffectTrigger() { return Alloc("RONetEventSyncBuffEffectTrigger"); }
  public static P new_RONetEventSyncMemberPos() { return Alloc("RONetEventSyncMemberPos"); }
  public static P new_RONetEventSyncMenu() { return Alloc("RONetEventSyncMenu"); }
  public static P new_RONetEventSyncRoleCounter() { return Alloc("RONetEventSyncRoleCounter"); }
  public static P new_RONetEventSyncRoleLifeCount() { return Alloc("RONetEventSyncRoleLifeCount"); }
  public static P new_RONetEventSyncTakePhotoStatus() { return Alloc("RONetEventSyncTakePhotoStatus"); }
  public static P new_RONetEventSyncVarList() { return Alloc("RONetEventSyncVarList"); }
  public static P new_RONetEventTakeBattleVehicle() { return Alloc("RONetEventTakeBattleVehicle"); }
  public static P new_RONetEventTakeCommonVehicle() { return Alloc("RONetEventTakeCommonVehicle"); }
  public static P new_RONetEventTakeVehicle() { return Alloc("RONetEventTakeVehicle"); }
  public static P new_RONetEventTeamChanged() { return Alloc("RONetEventTeamChanged"); }
  public static P new_RONetEventThemePartyMirrorCreate() { return Alloc("RONetEventThemePartyMirrorCreate"); }
  public static P new_RONetEventTowerDefenseRoleRevive() { return Alloc("RONetEventTowerDefenseRoleRevive"); }
  public static P new_RONetEventTowerDefenseSyncMonster() { return Alloc("RONetEventTowerDefenseSyncMonster"); }
  public static P new_RONetEventTowerDefenseWaveBegin() { return Alloc("RONetEventTowerDefenseWaveBegin"); }
  public static P new_RONetEventTowerEndlessBegin() { return Alloc("RONetEventTowerEndlessBegin"); }
  public static P new_RONetEventTowerStartCountDown() { return Alloc("RONetEventTowerStartCountDown"); }
  public static P new_RONetEventTransfigure() { return Alloc("RONetEventTransfigure"); }
  public static P new_RONetEventTreasureHunterDestorySurveyor() { return Alloc("RONetEventTreasureHunterDestorySurveyor"); }
  public static P new_RONetEventTreasureHunterShowSurveyBtn() { return Alloc("RONetEventTreasureHunterShowSurveyBtn"); }
  public static P new_RONetEventTriggerAddBufferToSkill() { return Alloc("RONetEventTriggerAddBufferToSkill"); }
  public static P new_RONetEventTriggerEnterDungeons() { return Alloc("RONetEventTriggerEnterDungeons"); }
  public static P new_RONetEventTriggerLog() { return Alloc("RONetEventTriggerLog"); }
  public static P new_RONetEventTriggerToClientGroup() { return Alloc("RONetEventTriggerToClientGroup"); }
  public static P new_RONetEventUpdateDungeonsSection() { return Alloc("RONetEventUpdateDungeonsSection"); }
  public static P new_RONetEventUpdateDungeonsTarget() { return Alloc("RONetEventUpdateDungeonsTarget"); }
  public static P new_RONetEventUseItemArgs() { return Alloc("RONetEventUseItemArgs"); }
  public static P new_RONetEventView(int a, uint b) { return Alloc("RONetEventView", "id", a, "scene_uuid", b); }
  public static P new_RONetEventView_RoleInfo(ulong a, int b) { return Alloc("RONetEventView_RoleInfo", "u", a, "w", b); }
  public static P new_RONetEventWallStatusChanged() { return Alloc("RONetEventWallStatusChanged"); }
  public static P new_RONetEventWatcherKickout(uint a) { return Alloc("RONetEventWatcherKickout", "scene_uuid", a); }
  public static P new_RONetEventWeakQteGuideArgs() { return Alloc("RONetEventWeakQteGuideArgs"); }
  public static P new_RONetEventYahahaRegionAward() { return Alloc("RONetEventYahahaRegionAward"); }
  public static P new_RONetEventYahahaTypeAward() { return Alloc("RONetEventYahahaTypeAward"); }
  public static P new_RONetEventYuanQiAward() { return Alloc("RONetEventYuanQiAward"); }
  public static P new_RONetEvent__SWIG_0() { return Alloc("RONetEvent"); }
  public static P new_RONetEvent__SWIG_1(int a) { return Alloc("RONetEvent", "id", a); }
  public static P new_RONetEventkFadeInOut() { return Alloc("RONetEventkFadeInOut"); }
  public static P new_RONpcComponent() { return Alloc("RONpcComponent"); }
  public static P new_ROObject() { return Alloc("ROObject"); }
  public static P new_ROObjectTransportInitArgs() { return Alloc("ROObjectTransportInitArgs"); }
  public static P new_ROObjectUtility() { return Alloc("ROObjectUtility"); }
  public static P new_ROOldWallComponent() { return Alloc("ROOldWallComponent"); }
  public static P new_ROPVPBattleArgs(int a) { return Alloc("ROPVPBattleArgs", "type", a); }
  public static P new_ROPVPBattleBuffArgs() { return Alloc("ROPVPBattleBuffArgs"); }
  public static P new_ROPVPBattleColonyArgs() { return Alloc("ROPVPBattleColonyArgs"); }
  public static P new_ROPVPBattleHPArgs() { return Alloc("ROPVPBattleHPArgs"); }
  public static P new_ROPVPBattleSpecialBuffArgs() { return Alloc("ROPVPBattleSpecialBuffArgs"); }
  public static P new_ROPVPBattleUpdatePVPArgs(ulong a, ulong b, H c) { return Alloc("ROPVPBattleUpdatePVPArgs", "dead", a, "killer", b, "arg2", c.Handle); }
  public static P new_ROPatrolSwitchEventArg() { return Alloc("ROPatrolSwitchEventArg"); }
  public static P new_ROPickUpItemArgs() { return Alloc("ROPickUpItemArgs"); }
  public static P new_ROPlayerEnterWall() { return Alloc("ROPlayerEnterWall"); }
  public static P new_ROPlayerRideVehicle() { return Alloc("ROPlayerRideVehicle"); }
  public static P new_ROPlayerWallChangedArgs() { return Alloc("ROPlayerWallChangedArgs"); }
  public static P new_RORealDeadArgs() { return Alloc("RORealDeadArgs"); }
  public static P new_ROReloadCurveArgs() { return Alloc("ROReloadCurveArgs"); }
  public static P new_RORemoveEnemyArgs() { return Alloc("RORemoveEnemyArgs"); }
  public static P new_ROReplacerChangeEvent() { return Alloc("ROReplacerChangeEvent"); }
  public static P new_RORoleBodyChange(int a) { return Alloc("RORoleBodyChange", "type", a); }
  public static P new_RORoleCarryThing() { return Alloc("RORoleCarryThing"); }
  public static P new_RORoleComponent() { return Alloc("RORoleComponent"); }
  public static P new_RORoleCookingOppertionArgs(int a) { return Alloc("RORoleCookingOppertionArgs", "type", a); }
  public static P new_RORoleCreamMeleeDie() { return Alloc("RORoleCreamMeleeDie"); }
  public static P new_RORoleEndTransfigureInGuildScene(ulong a, int b) { return Alloc("RORoleEndTransfigureInGuildScene", "r", a, "t", b); }
  public static P new_RORoleLayDownThing() { return Alloc("RORoleLayDownThing"); }
  public static P new_RORoleSceneChangeActionArgs() { return Alloc("RORoleSceneChangeActionArgs"); }
  public static P new_ROSceneAIComponent() { return Alloc("ROSceneAIComponent"); }
  public static P new_ROSceneAIOperator() { return Alloc("ROSceneAIOperator"); }
  public static P new_ROSceneComponent() { return Alloc("ROSceneComponent"); }
  public static P new_ROSceneEventActionArgs() { return Alloc("ROSceneEventActionArgs"); }
  public static P new_ROSceneMazeRoomStay() { return Alloc("ROSceneMazeRoomStay"); }
  public static P new_ROSceneObjAnimation() { return Alloc("ROSceneObjAnimation"); }
  public static P new_ROSceneObjPrizeArgs(int a) { return Alloc("ROSceneObjPrizeArgs", "type", a); }
  public static P new_ROSceneObjectComponent() { return Alloc("ROSceneObjectComponent"); }
  public static P new_ROSceneOperatorRefreshArgs(int a) { return Alloc("ROSceneOperatorRefreshArgs", "op_type", a); }
  public static P new_ROSceneSkillPowerUpArgs(int a) { return Alloc("ROSceneSkillPowerUpArgs", "unit_attr_type", a); }
  public static P new_ROSceneStayTransportArgs() { return Alloc("ROSceneStayTransportArgs"); }
  public static P new_ROSceneTotalAIArgs() { return Alloc("ROSceneTotalAIArgs"); }
  public static P new_ROSceneTriggerEntityArgs(H a) { return Copy(a, "ROSceneTriggerEntityArgs"); }
  public static P new_ROSceneTriggerFirerSceneEventsArgs(int a) { return Alloc("ROSceneTriggerFirerSceneEventsArgs", "evtType", a); }
  public static P new_ROSceneTriggerObjectComponent() { return Alloc("ROSceneTriggerObjectComponent"); }
  public static P new_ROSceneTriggerObjectParam() { return Alloc("ROSceneTriggerObjectParam"); }
  public static P new_ROSceneTriggerRecordSceneTriggerStateArgs() { return Alloc("ROSceneTriggerRecordSceneTriggerStateArgs"); }
  public static P new_ROSceneTriggerRecordSceneTriggerStateIndividualArgs() { return Alloc("ROSceneTriggerRecordSceneTriggerStateIndividualArgs"); }
  public static P new_ROSceneTriggerStartOrStopArgs(int a) { return Alloc("ROSceneTriggerStartOrStopArgs", "event_type", a); }
  public static P new_ROSceneTriggerTimingArgs(int a) { return Alloc("ROSceneTriggerTimingArgs", "event_type", a); }
  public static P new_ROSceneWaveBeginCreate() { return Alloc("ROSceneWaveBeginCreate"); }
  public static P new_ROSceneWaveCollection() { return Alloc("ROSceneWaveCollection"); }
  public static P new_ROSceneWaveComplete() { return Alloc("ROSceneWaveComplete"); }
  public static P new_ROSceneWaveCreate() { return Alloc("ROSceneWaveCreate"); }
  public static P new_ROSceneWaveCreatedEntitys() { return Alloc("ROSceneWaveCreatedEntitys"); }
  public static P new_ROSceneWaveCreatedMonsters() { return Alloc("ROSceneWaveCreatedMonsters"); }
  public static P new_ROSceneWaveDropBuff() { return Alloc("ROSceneWaveDropBuff"); }
  public static P new_ROSceneWaveEnd() { return Alloc("ROSceneWaveEnd"); }
  public static P new_ROSceneWaveKillWaves() { return Alloc("ROSceneWaveKillWaves"); }
  public static P new_ROSceneWeatherChangeArgs() { return Alloc("ROSceneWeatherChangeArgs"); }
  public static P new_ROSetMoving() { return Alloc("ROSetMoving"); }
  public static P new_ROSeverRequestCastSkillArgs() { return Alloc("ROSeverRequestCastSkillArgs"); }
  public static P new_ROShareHPArgs() { return Alloc("ROShareHPArgs"); }
  public static P new_ROSingingArgs() { return Alloc("ROSingingArgs"); }
  public static P new_ROSingingStartArgs() { return Alloc("ROSingingStartArgs"); }
  public static P new_ROSkillComponent__SWIG_0(bool a) { return Alloc("ROSkillComponent", "is_transfigured_comp", a); }
  public static P new_ROSkillComponent__SWIG_1() { return Alloc("ROSkillComponent"); }
  public static P new_ROSkillData() { return Alloc("ROSkillData"); }
  public static P new_ROSkillEndArgs() { return Alloc("ROSkillEndArgs"); }
  public static P new_ROSkillResultCommonData() { return Alloc("ROSkillResultCommonData"); }
  public static P new_ROSkillStartArgs() { return Alloc("ROSkillStartArgs"); }
  public static P new_ROSkillUUIDData() { return Alloc("ROSkillUUIDData"); }
  public static P new_ROSpecialArgs() { return Alloc("ROSpecialArgs"); }
  public static P new_ROStartAutoFishArgs() { return Alloc("ROStartAutoFishArgs"); }
  public static P new_ROStartBlessingActionArgs() { return Alloc("ROStartBlessingActionArgs"); }
  public static P new_ROStartPullSwtich() { return Alloc("ROStartPullSwtich"); }
  public static P new_ROStopBlessingActionArgs() { return Alloc("ROStopBlessingActionArgs"); }
  public static P new_ROStopDoubleActionClipArgs() { return Alloc("ROStopDoubleActionClipArgs"); }
  public static P new_ROStopStateArgs() { return Alloc("ROStopStateArgs"); }
  public static P new_ROSwitchDanceBGMArgs() { return Alloc("ROSwitchDanceBGMArgs"); }
  public static P new_ROSyncComponent() { return Alloc("ROSyncComponent"); }
  public static P new_ROTeam() { return Alloc("ROTeam"); }
  public static P new_ROTeamBuffChangeEventArgs(int a) { return Alloc("ROTeamBuffChangeEventArgs", "event_type", a); }
  public static P new_ROTeamCaptainRideVehicle() { return Alloc("ROTeamCaptainRideVehicle"); }
  public static P new_ROTeamInfoChangeActionArgs() { return Alloc("ROTeamInfoChangeActionArgs"); }
  public static P new_ROTempChangeAnimArgs() { return Alloc("ROTempChangeAnimArgs"); }
  public static P new_ROThemePartyEventArgs() { return Alloc("ROThemePartyEventArgs"); }
  public static P new_ROThemePartyMirrorCreateEventArgs() { return Alloc("ROThemePartyMirrorCreateEventArgs"); }
  public static P new_ROTowerDefenseBigWaveEnd() { return Alloc("ROTowerDefenseBigWaveEnd"); }
  public static P new_ROTriggerClose() { return Alloc("ROTriggerClose"); }
  public static P new_ROTriggerDungeonEnd() { return Alloc("ROTriggerDungeonEnd"); }
  public static P new_ROUseItemEvent() { return Alloc("ROUseItemEvent"); }
  public static P new_ROVehicleAgree() { return Alloc("ROVehicleAgree"); }
  public static P new_ROVehicleChangeOutlook__SWIG_0() { return Alloc("ROVehicleChangeOutlook"); }
  public static P new_ROVehicleChangeOutlook__SWIG_1(H a) { return Copy(a, "ROVehicleChangeOutlook"); }
  public static P new_ROVehicleGetOff__SWIG_0() { return Alloc("ROVehicleGetOff"); }
  public static P new_ROVehicleGetOff__SWIG_1(H a) { return Copy(a, "ROVehicleGetOff"); }
  public static P new_ROVehicleGetOn__SWIG_0() { return Alloc("ROVehicleGetOn"); }
  public static P new_ROVehicleGetOn__SWIG_1(H a) { return Copy(a, "ROVehicleGetOn"); }
  public static P new_ROVehiclePlayerEnter() { return Alloc("ROVehiclePlayerEnter"); }
  public static P new_ROVehiclePlayerLeave() { return Alloc("ROVehiclePlayerLeave"); }
  public static P new_ROVehicleStart() { return Alloc("ROVehicleStart"); }
  public static P new_ROWalkingActionArgs() { return Alloc("ROWalkingActionArgs"); }
  public static P new_ROWaveSpawnerSendEnd() { return Alloc("ROWaveSpawnerSendEnd"); }
  public static P new_ROkActionMercenarySelectSkill() { return Alloc("ROkActionMercenarySelectSkill"); }
  public static P new_ROkActionMercenarySelectSkill_MercenarySkillInfo() { return Alloc("ROkActionMercenarySelectSkill_MercenarySkillInfo"); }
  public static P new_ReAddHaloBuff() { return Alloc("ReAddHaloBuff"); }
  public static P new_RealEquipCardChangedArgs() { return Alloc("RealEquipCardChangedArgs"); }
  public static P new_RealEquipChangeActionArgs() { return Alloc("RealEquipChangeActionArgs"); }
  public static P new_RealEquipChangeActiveSkillArgs() { return Alloc("RealEquipChangeActiveSkillArgs"); }
  public static P new_RecordSceneTriggerState() { return Alloc("RecordSceneTriggerState"); }
  public static P new_RemoveBuffInfo(ulong a, int b, int c) { return Alloc("RemoveBuffInfo", "uuid", a, "raw_id", b, "id", c); }
  public static P new_RemoveBuffInfoVector__SWIG_0() { return Alloc("RemoveBuffInfoVector"); }
  public static P new_RemoveBuffInfoVector__SWIG_1(H a) { return Copy(a, "RemoveBuffInfoVector"); }
  public static P new_RemoveBuffInfoVector__SWIG_2(int a) { return Alloc("RemoveBuffInfoVector", "capacity", a); }
  public static P new_RemoveHaloBuff() { return Alloc("RemoveHaloBuff"); }
  public static P new_RoNetEventBigWorldMonsterBeKilled() { return Alloc("RoNetEventBigWorldMonsterBeKilled"); }
  public static P new_RoNetEventMazeRoomVictorySync() { return Alloc("RoNetEventMazeRoomVictorySync"); }
  public static P new_RowDataProxy() { return Alloc("RowDataProxy"); }
  public static P new_Scene(uint a) { return Alloc("Scene", "scene_id", a); }
  public static P new_SceneAddEntityArgs() { return Alloc("SceneAddEntityArgs"); }
  public static P new_SceneDelEntityArgs() { return Alloc("SceneDelEntityArgs"); }
  public static P new_SceneGridReader() { return Alloc("SceneGridReader"); }
  public static P new_SceneTypeDefine() { return Alloc("SceneTypeDefine"); }
  public static P new_SceneViewChangeArgs() { return Alloc("SceneViewChangeArgs"); }
  public static P new_SharedData() { return Alloc("SharedData"); }
  public static P new_ShowAttrArisePanel() { return Alloc("ShowAttrArisePanel"); }
  public static P new_ShowAttrArisePanel_NodeArgs() { return Alloc("ShowAttrArisePanel_NodeArgs"); }
  public static P new_SingingState() { return Alloc("SingingState"); }
  public static P new_SkillAddBuffData(int a, int b) { return Alloc("SkillAddBuffData", "_buff_id", a, "_add_prob", b); }
  public static P new_SkillInfoMap() { return Alloc("SkillInfoMap"); }
  public static P new_SkillInfoVector__SWIG_0() { return Alloc("SkillInfoVector"); }
  public static P new_SkillInfoVector__SWIG_1(H a) { return Copy(a, "SkillInfoVector"); }
  public static P new_SkillInfoVector__SWIG_2(int a) { return Alloc("SkillInfoVector", "capacity", a); }
  public static P new_SkillInfo__SWIG_0() { return Alloc("SkillInfo"); }
  public static P new_SkillInfo__SWIG_1(uint a, uint b) { return Alloc("SkillInfo", "init_skill_id", a, "init_skill_level", b); }
  public static P new_SkillReader() { return Alloc("SkillReader"); }
  public static P new_SpecialMonsterInfo() { return Alloc("SpecialMonsterInfo"); }
  public static P new_SpecialState() { return Alloc("SpecialState"); }
  public static P new_StPair() { return Alloc("StPair"); }
  public static P new_StateData() { return Alloc("StateData"); }
  public static P new_StateMachineComponent() { return Alloc("StateMachineComponent"); }
  public static P new_StateMutexDef() { return Alloc("StateMutexDef"); }
  public static P new_StateSyncComponent() { return Alloc("StateSyncComponent"); }
  public static P new_StringArray(int a) { var p = Alloc("StringArray"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_StringPointer() { return Alloc("StringPointer"); }
  public static P new_StringSequenceVector__SWIG_0() { return Alloc("StringSequenceVector"); }
  public static P new_StringSequenceVector__SWIG_1(H a) { return Copy(a, "StringSequenceVector"); }
  public static P new_StringSequenceVector__SWIG_2(int a) { return Alloc("StringSequenceVector", "capacity", a); }
  public static P new_StringSequence__SWIG_0() { return Alloc("StringSequence"); }
  public static P new_StringSequence__SWIG_1(uint a) { var p = Alloc("StringSequence"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_StringSequence__SWIG_2(H a) { return Copy(a, "StringSequence"); }
  public static P new_StringVectorVector__SWIG_0() { return Alloc("StringVectorVector"); }
  public static P new_StringVectorVector__SWIG_1(H a) { return Copy(a, "StringVectorVector"); }
  public static P new_StringVectorVector__SWIG_2(int a) { return Alloc("StringVectorVector", "capacity", a); }
  public static P new_StringVector__SWIG_0() { return Alloc("StringVector"); }
  public static P new_StringVector__SWIG_1(H a) { return Copy(a, "StringVector"); }
  public static P new_StringVector__SWIG_2(int a) { return Alloc("StringVector", "capacity", a); }
  public static P new_SyncVarInfo() { return Alloc("SyncVarInfo"); }
  public static P new_TableDataMgrProxy() { return Alloc("TableDataMgrProxy"); }
  public static P new_TableDataProxy() { return Alloc("TableDataProxy"); }
  public static P new_TeamMercenary__SWIG_0() { return Alloc("TeamMercenary"); }
  public static P new_TeamMercenary__SWIG_1(int a, ulong b) { return Alloc("TeamMercenary", "i", a, "owner", b); }
  public static P new_TeamStatusChangeArgs() { return Alloc("TeamStatusChangeArgs"); }
  public static P new_TeleportCheckTriggerCollisionInViewEventArgs() { return Alloc("TeleportCheckTriggerCollisionInViewEventArgs"); }
  public static P new_UIntArray(int a) { var p = Alloc("UIntArray"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_UIntSequenceVector__SWIG_0() { return Alloc("UIntSequenceVector"); }
  public static P new_UIntSequenceVector__SWIG_1(H a) { return Copy(a, "UIntSequenceVector"); }
  public static P new_UIntSequenceVector__SWIG_2(int a) { return Alloc("UIntSequenceVector", "capacity", a); }
  public static P new_UIntSequence__SWIG_0() { return Alloc("UIntSequence"); }
  public static P new_UIntSequence__SWIG_1(uint a) { var p = Alloc("UIntSequence"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_UIntSequence__SWIG_2(H a) { return Copy(a, "UIntSequence"); }
  public static P new_UIntVectorVector__SWIG_0() { return Alloc("UIntVectorVector"); }
  public static P new_UIntVectorVector__SWIG_1(H a) { return Copy(a, "UIntVectorVector"); }
  public static P new_UIntVectorVector__SWIG_2(int a) { return Alloc("UIntVectorVector", "capacity", a); }
  public static P new_UIntVector__SWIG_0() { return Alloc("UIntVector"); }
  public static P new_UIntVector__SWIG_1(H a) { return Copy(a, "UIntVector"); }
  public static P new_UIntVector__SWIG_2(int a) { return Alloc("UIntVector", "capacity", a); }
  public static P new_ULongArray(int a) { var p = Alloc("ULongArray"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_ULongPointer() { return Alloc("ULongPointer"); }
  public static P new_ULongVector__SWIG_0() { return Alloc("ULongVector"); }
  public static P new_ULongVector__SWIG_1(H a) { return Copy(a, "ULongVector"); }
  public static P new_ULongVector__SWIG_2(int a) { return Alloc("ULongVector", "capacity", a); }
  public static P new_UintPointer() { return Alloc("UintPointer"); }
  public static P new_UnsignedCharArray(int a) { var p = Alloc("UnsignedCharArray"); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p; }
  public static P new_Vector3Pointer() { return Alloc("Vector3Pointer"); }
  public static P new_Vector3Vector__SWIG_0() { return Alloc("Vector3Vector"); }
  public static P new_Vector3Vector__SWIG_1(H a) { return Copy(a, "Vector3Vector"); }
  public static P new_Vector3Vector__SWIG_2(int a) { return Alloc("Vector3Vector", "capacity", a); }
  public static P new_YuanqiPerPeople__SWIG_0() { return Alloc("YuanqiPerPeople"); }
  public static P new_YuanqiPerPeople__SWIG_1(H a) { return Copy(a, "YuanqiPerPeople"); }
  public static P no_damage_type_get() { return GS<P>("no_damage_type"); }
  public static void no_damage_type_set(H a) { SS("no_damage_type", a); }
  public static float scene_child_ai_tick_interval_get() { return GS<float>("scene_child_ai_tick_interval"); }
}

}
