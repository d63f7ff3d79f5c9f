/*
 * Declares the serializable data shapes for scene configuration: behavior-tree node parameters,
 * client and server scene triggers, trigger objects, height maps, monster and door lists, command
 * scripts and small vector types. No class here has methods. Each one is a set of fields that
 * Unity's serializer reads and writes by exact field name, so data moves only by nesting. For
 * example, MCSceneData holds trigger groups, each group holds triggers, and each trigger holds
 * timing entries with their conditions plus a list of results. Shared base classes carry the
 * common fields, such as ids and the condition logic type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PbLocal.Xml
{
    /// <summary>
    /// Each MAI class below wraps one or more NodeVariableData fields, a type distinct from
    /// MNodeVariableData further down. Unity serializes every field under its exact name, so
    /// renaming a field here leaves values saved under the old name unread.
    /// </summary>
    [Serializable]
    public class MAIGetFollowTargetDistance
    {
         [SerializeField]
public NodeVariableData follow_target_distance;
    }

        [Serializable]
    public class MAISplit
    {
         [SerializeField]
public NodeVariableData team_mate_min_radius;
    }

        [Serializable]
    public class MAIAutoBattleCenterPosition
    {
         [SerializeField]
public NodeVariableData center;
    }

        [Serializable]
    public class MAIEntityPosition
    {
         [SerializeField]
public NodeVariableData position;
    }

        [Serializable]
    public class MAINavigationTo
    {
         [SerializeField]
public NodeVariableData destination;
    }

        [Serializable]
    public class BehaviorTreeReference
    {
         /// <summary>
         /// externalBehaviors holds plain ints rather than object references, and
         /// shared_named_variables holds names as strings. Both are stored as ordered lists, so
         /// order and duplicates stay exactly as authored.
         /// </summary>
         [SerializeField]
public List<int> externalBehaviors;
         [SerializeField]
public List<string> shared_named_variables;
         [SerializeField]
public bool booleancollapsed;
    }

        [Serializable]
    public class ConditionalEvaluator
    {
         [SerializeField]
public string conditional_task;
    }

        [Serializable]
    public class MAICheckSelfEntityType
    {
         /// <summary>
         /// The field name MEntityTypeentity_type is the key the serializer uses, so it must keep
         /// this spelling for saved data to load. It is a raw int rather than an enum, so any range
         /// check falls to whatever reads it.
         /// </summary>
         [SerializeField]
public int MEntityTypeentity_type ;
    }

        /// <summary>
        /// Has no fields, so a serialized instance carries no data of its own; only its type and
        /// presence distinguish it.
        /// </summary>
        [Serializable]
    public class MAIAutoFollowGetOwnerTargets
    {
        
    }

        [Serializable]
    public class MAIClearTargets
    {
        
    }

        [Serializable]
    public class MAIAutoFollowGetCaptainTargets
    {
         [SerializeField]
public NodeVariableData check_time;
    }

        [Serializable]
    public class MAIAutoFollowGetAttackTeamMateTargets
    {
         [SerializeField]
public NodeVariableData distance;
    }

        [Serializable]
    public class MAIGetBuffInfo
    {
         /// <summary>
         /// All six fields share the NodeVariableData type; the store_ prefix on the last three is
         /// the only distinction these declarations make among them.
         /// </summary>
         [SerializeField]
public NodeVariableData is_self;
         [SerializeField]
public NodeVariableData target;
         [SerializeField]
public NodeVariableData buff_id;
         [SerializeField]
public NodeVariableData store_buff_level;
         [SerializeField]
public NodeVariableData store_buff_append_count;
         [SerializeField]
public NodeVariableData store_buff_left_time;
    }

        [Serializable]
    public class MAIIntComparison
    {
         /// <summary>
         /// MNumberComparisonTypehp_cmp_type is a raw int, so the loaded value is whatever number
         /// was saved and is not limited to members of any enum. int1 and int2 are kept as two
         /// separate NodeVariableData fields.
         /// </summary>
         [SerializeField]
public int MNumberComparisonTypehp_cmp_type ;
         [SerializeField]
public NodeVariableData int1;
         [SerializeField]
public NodeVariableData int2;
    }

        [Serializable]
    public class MAICheckSkillHatedType
    {
         [SerializeField]
public NodeVariableData skill_id;
         [SerializeField]
public NodeVariableData skill_hated_type;
    }

        [Serializable]
    public class MAITargetFilterBuffState
    {
         [SerializeField]
public NodeVariableData buff_state;
         [SerializeField]
public NodeVariableData has_or_not;
    }

        [Serializable]
    public class MAIGetSkillInfo
    {
         [SerializeField]
public NodeVariableData skill_id;
         [SerializeField]
public NodeVariableData store_skill_level;
    }

        [Serializable]
    public class MAICheckBuffState
    {
         [SerializeField]
public NodeVariableData target;
         [SerializeField]
public NodeVariableData buff_state;
    }

        /// <summary>
        /// Elements stay in authored list order; nothing here sorts them by time or rejects two
        /// elements with the same time.
        /// </summary>
        [Serializable]
    public class MBarrageData
    {
         [SerializeField]
public List<MBarrageElement> elements;
    }

        [Serializable]
    public class MBarrageElement
    {
         [SerializeField]
public int time;
         [SerializeField]
public string content;
    }

        //说明： trigger的触发时机组合和条件都满足以后，再会向条件返回成功
        [Serializable]
    public class MBaseSceneTriggerTimingData
    {
         /// <summary>
         /// condition_logic_type is an enum, which Unity stores as its underlying integer, so
         /// reordering or renumbering that enum's members changes the meaning of data already
         /// saved. Both MCSceneTriggerTimingData and MSSceneTriggerTimingData inherit this field.
         /// </summary>
         [SerializeField]
public SceneTriggerConditionLogicType condition_logic_type;
    }

        /// <summary>
        /// Has no fields. It is the common base of MCSceneTriggerResultData and
        /// MSSceneTriggerResultData.
        /// </summary>
        [Serializable]
    public class MBaseSceneTriggerResultData
    { 
    }

        /// <summary>
        /// These three fields are inherited by MCSceneTriggerConditionData. error_table_id is a
        /// string, not an int, even though it points into a table configuration, so it keeps
        /// whatever text was authored.
        /// </summary>
        [Serializable]
    public class MBaseSceneTriggerConditionData
    {
        //是否取反
         [SerializeField]
public bool opposite;
        //用来控制开启trigger的时候条件所对应的对话是否显示
         [SerializeField]
public bool need_show_error_code;
        //条件显示的对话的table配置
         [SerializeField]
public string error_table_id;
    }

        /// <summary>
        /// trigger_count_limit is a signed int with no range enforced here, so zero and negative
        /// values load unchanged. run_results_data sits on the base class, so every subclass
        /// carries it whether or not it uses random selection.
        /// </summary>
        [Serializable]
    public class MBaseSceneTriggerData
    {
        //触发器ID
         [SerializeField]
public int id;
        //是否重置开关
         [SerializeField]
public bool reset;
        //开关
         [SerializeField]
public bool enable;
        //触发次数限制
         [SerializeField]
public int trigger_count_limit;
        // 一次性随机触发
         [SerializeField]
public MSceneTriggerRunResultsData run_results_data;
    }

        /// <summary>
        /// A group stores only its id at this level; the client subclass adds the triggers list, so
        /// a group's id and its triggers are declared on different levels of the inheritance.
        /// </summary>
        [Serializable]
    public class MBaseSceneTriggerGroupData
    {
        //trigger组id
         [SerializeField]
public int id;
    }

        /// <summary>
        /// Extends MBaseSceneData with two lists. trigger_group_list nests groups, then triggers,
        /// then timings and results. client_trigger_objects holds MSceneTriggerObjectData entries,
        /// each with its own id field.
        /// </summary>
        [Serializable]
    public class MCSceneData : MBaseSceneData
    {
         [SerializeField]
public List<MCSceneTriggerGroupData> trigger_group_list;
         [SerializeField]
public List<MSceneTriggerObjectData> client_trigger_objects;
    }

        /// <summary>
        /// scene_trigger_obj_id is a plain int; no link to an MSceneTriggerObjectData id is checked
        /// here, so a value with no matching object still loads. client_player_do_action_data is
        /// present on every timing entry regardless of timing_type.
        /// </summary>
        [Serializable]
    public class MCSceneTriggerTimingData : MBaseSceneTriggerTimingData
    {
        //client trigger点类型
         [SerializeField]
public ClientSceneTriggerTimingType timing_type;
         [SerializeField]
public List<MCSceneTriggerConditionData> conditions;
         [SerializeField]
public int scene_trigger_obj_id;
         [SerializeField]
public MCSceneTriggerPlayerDoAction client_player_do_action_data;
    }

        /// <summary>
        /// Carries one field per payload kind next to result_type. Nothing in the class ties a
        /// result_type value to the payload field that goes with it, and every payload field is
        /// serialized whether or not it is used. result_index is a separate int with no uniqueness
        /// rule here, so two results may share an index.
        /// </summary>
        [Serializable]
    public class MCSceneTriggerResultData : MBaseSceneTriggerResultData
    {
        //client trigger结果类型
         [SerializeField]
public ClientSceneTriggerResultType result_type;
         [SerializeField]
public MLuaFuncData lua_func;
         [SerializeField]
public int scene_trigger_obj_id;
         [SerializeField]
public MClientLuaMessage LuaMessageData;
         [SerializeField]
public MCSceneTriggerResultShowTVNotice tv_notice_info;
         [SerializeField]
public MCSceneTriggerResultCountDownTakePhoto count_down_take_photo;
         [SerializeField]
public MCSceneTriggerResultCommandScript command_script;
         [SerializeField]
public MSceneTriggerResultCameraFadeData camera_fade_data;
        //执行的结果顺序
         [SerializeField]
public int result_index;
         [SerializeField]
public MSceneTriggerResultChangeWeatherData change_lightmap_info;
         [SerializeField]
public MCSceneTriggerResultClientFindElfData client_find_elf;
         [SerializeField]
public MSceneTriggerResultObjAnimation obj_animation_data;
         [SerializeField]
public MCSceneTriggerResultTimerData timer_info;
         [SerializeField]
public MCSceneTriggerResultEnableOrDisableGroupData enable_or_disable_group_data;
         [SerializeField]
public MCSceneTriggerResultGroupTriggerData trigger_server_group_info;
         [SerializeField]
public MCSceneTriggerResultEnableGuide enable_guide_data;
         [SerializeField]
public string asset_path; //剧情的资源地址 　　现在用于演戏情景 资源的地址为 asset/timeline/...path....prefab 下面
         [SerializeField]
public MCSceneTriggerResultSwitchSkyBoxData switch_sky_box_data; //隐藏天空盒
    }

        /// <summary>
        /// Adds to the inherited condition fields. lua_func and npc_distance are both present on
        /// every condition, whatever condition_type holds.
        /// </summary>
        [Serializable]
    public class MCSceneTriggerConditionData : MBaseSceneTriggerConditionData
    {
        //condition类型
         [SerializeField]
public ClientSceneTriggerConditionType condition_type;
         [SerializeField]
public MLuaFuncData lua_func;
         [SerializeField]
public int scene_trigger_obj_id;
         [SerializeField]
public MCSceneTriggerConditionClientNpcDistance npc_distance;
    }

        /// <summary>
        /// timings and opentimings use the same MCSceneTriggerTimingData type in two separate
        /// lists, so an entry's role comes from the list it sits in. results is a third list kept
        /// in authored order, and each entry's result_index is an independent value that need not
        /// match its list position.
        /// </summary>
        [Serializable]
    public class MCSceneTriggerData : MBaseSceneTriggerData
    {
         [SerializeField]
public List<MCSceneTriggerTimingData> timings;
         [SerializeField]
public List<MCSceneTriggerResultData> results;
         [SerializeField]
public List<MCSceneTriggerTimingData> opentimings;
    }

        [Serializable]
    public class MCSceneTriggerGroupData : MBaseSceneTriggerGroupData
    {
         [SerializeField]
public List<MCSceneTriggerData> triggers;
    }

        /// <summary>
        /// npcid is a plain int with no range check. distance is a float, and compare_type, an enum
        /// stored by its integer, is kept beside it as a separate field.
        /// </summary>
        [Serializable]
    public class MCSceneTriggerConditionClientNpcDistance
    {
         [SerializeField]
public int npcid;
         [SerializeField]
public float distance;
         [SerializeField]
public CompareNumberType compare_type;
    }

        /// <summary>
        /// annouce_id keeps this spelling because the serializer keys on the exact field name.
        /// </summary>
        [Serializable]
    public class MCSceneTriggerResultShowTVNotice
    {
        //公告表ID
         [SerializeField]
public int annouce_id;
        //公告内容
         [SerializeField]
public string content;
    }

        /// <summary>
        /// These PascalCase field names differ from the snake_case used elsewhere. Because the
        /// serializer keys on exact names, they must stay as they are. RunTime is a float with no
        /// unit declared here.
        /// </summary>
        [Serializable]
    public class MCSceneTriggerResultCountDownTakePhoto
    {
         [SerializeField]
public bool OpenUI;
         [SerializeField]
public bool AutoSave;
         [SerializeField]
public string tips;
         [SerializeField]
public float RunTime;
    }

        /// <summary>
        /// command_script_data is a list of variable/value string pairs rather than a dictionary,
        /// so a repeated variable name is kept as a second entry.
        /// </summary>
        [Serializable]
    public class MCSceneTriggerResultCommandScript
    {
        //脚本名
         [SerializeField]
public string command_script_name;
        //脚本的签名
         [SerializeField]
public string command_script_tag;
        //脚本参数
         [SerializeField]
public List<CommandScriptData> command_script_data;
    }

        /// <summary>
        /// Three independent ints; nothing here requires npcid and entityid to agree or checks that
        /// either exists.
        /// </summary>
        [Serializable]
    public class MCSceneTriggerResultClientFindElfData
    {
         [SerializeField]
public int npcid;
         [SerializeField]
public int entityid;
         [SerializeField]
public int client_find_elf_id;
    }

        /// <summary>
        /// delay_time is a float with no lower bound enforced, so zero or negative delays load
        /// unchanged.
        /// </summary>
        [Serializable]
    public class MCSceneTriggerResultTimerData {
         [SerializeField]
public float delay_time;
    }

        /// <summary>
        /// group_id and trigger_id are matched only by value; nothing here confirms they name an
        /// existing group or a trigger inside that group.
        /// </summary>
        [Serializable]
    public class MCSceneTriggerResultEnableOrDisableGroupData
    {
        // enable为true的时候禁用制定group中的指定trigger
        // false的时候启用制定的指定group中的指定trigger
         [SerializeField]
public bool enable;
         [SerializeField]
public int group_id;
         [SerializeField]
public int trigger_id;
   
    }

        [Serializable]
    public class MCSceneTriggerResultGroupTriggerData 
    {
        //需要触发的client trigger组id
         [SerializeField]
public int group_id;
    }

        /// <summary>
        /// target_position uses the f3 class rather than UnityEngine.Vector3, so it is a reference
        /// type holding x, y and z floats.
        /// </summary>
        [Serializable]
    public class MCSceneTriggerResultEnableGuide
    {
        //目标位置
         [SerializeField]
public f3 target_position;
    }

        [Serializable]
    public class MCSceneTriggerResultSwitchSkyBoxData
    {
        // 影藏切换
         [SerializeField]
public bool toggle;
    }

        [Serializable]
    public class MCSceneTriggerPlayerDoAction
    {
         [SerializeField]
public int action_table_id;
    }

        /// <summary>
        /// args keeps authored order, so an argument's position in the list is preserved exactly as
        /// written.
        /// </summary>
        [Serializable]
    public class MCommandData
    {
        //在文本中的行号
         [SerializeField]
public int line_number;
        //命令关键字
         [SerializeField]
public string command_type;
        //参数
         [SerializeField]
public List<MCommandArgData> args;
    }

        /// <summary>
        /// Tags, commands and triggers are three independent lists. Tags and commands each carry
        /// their own line_number, and MCommandTrigger.action_tag names a tag by its string. These
        /// values are the only links the declarations provide between the lists.
        /// </summary>
        [Serializable]
    public class MCommandBlockData
    {
        //标签
         [SerializeField]
public List<MCommandTagData> tag_list;
        //命令
         [SerializeField]
public List<MCommandData> command_list;
        //事件触发器
         [SerializeField]
public List<MCommandTrigger> trigger_list;
    }

        [Serializable]
    public class MCommandTagData
    {
        //标签名
         [SerializeField]
public string tag_name;
        //行号
         [SerializeField]
public int line_number;
    }

        /// <summary>
        /// localization_id is unsigned, so it cannot hold a negative value; value holds a separate
        /// raw string beside it.
        /// </summary>
        [Serializable]
    public class MCommandArgData
    {
        //参数本地化表ID
         [SerializeField]
public uint localization_id;
        //值
         [SerializeField]
public string value;
    }

        [Serializable]
    public class MCommandTrigger
    {
        //触发器名
         [SerializeField]
public string trigger_name;
        //事件名
         [SerializeField]
public string event_name;
        //参数描述
         [SerializeField]
public MCommandArgData condition_arg;
        //标签名
         [SerializeField]
public string action_tag;
    }

        /// <summary>
        /// Holds three floats as a class, not a struct, so an f3 field can be null when built in
        /// code, unlike a Vector3 field.
        /// </summary>
        [Serializable]
    public class f3
    {
         [SerializeField]
public float x;
         [SerializeField]
public float y;
         [SerializeField]
public float z;
    }

        /// <summary>
        /// Holds four floats; nothing here marks them as a rotation, a color or any other specific
        /// quantity.
        /// </summary>
        [Serializable]
    public class f4
    {
         [SerializeField]
public float x;
         [SerializeField]
public float y;
         [SerializeField]
public float z;
         [SerializeField]
public float w;
    }

        /// <summary>
        /// Parameters are lists of key/value pair classes because Unity's serializer does not store
        /// Dictionary fields. A list allows the same key twice, so any lookup by key has to pick
        /// which entry wins.
        /// </summary>
        [Serializable]
    public class MLuaFuncData
    {
         [SerializeField]
public string func_name;
         [SerializeField]
public List<MapStringInt32> str_int_params;
         [SerializeField]
public List<MapStringString> str_str_params;
         [SerializeField]
public string file_name; //请不要修改此字段 该字段由程序检测是否带入文件！！ 所以请不要手动设置此信息
    }

        [Serializable]
    public class MapStringInt32
    {
         [SerializeField]
public string key;
         [SerializeField]
public int value;
    }

        [Serializable]
    public class MapStringString
    {
         [SerializeField]
public string key;
         [SerializeField]
public string value;
    }

    /// <summary>
    /// position and scale are f3 values; face is the only orientation value the box stores.
    /// </summary>
    [Serializable]
    public class MSceneBoxData
    {
         [SerializeField]
public f3 position;
         [SerializeField]
public float face;
         [SerializeField]
public f3 scale;
    }

        /// <summary>
        /// offset and fx_scale are f3 values, and fx_lifetime is an enum stored by its integer
        /// value.
        /// </summary>
        [Serializable]
    public class MSceneFxData
    {
        //特效相对于模型的偏移
         [SerializeField]
public f3 offset;
        //特效id
         [SerializeField]
public int fx_id;
        //特效缩放
         [SerializeField]
public f3 fx_scale;
         [SerializeField]
public FxLifeTimeType fx_lifetime;
    }

        /// <summary>
        /// message_args are strings kept in authored order, so numeric arguments arrive as text.
        /// </summary>
        [Serializable]
    public class MClientLuaMessage
    {
        //消息类型
         [SerializeField]
public string message_type;
        //消息参数
         [SerializeField]
public List<string> message_args;
    }

        /// <summary>
        /// The three durations are ints with no unit declared here; fade_type is an enum stored by
        /// its integer value.
        /// </summary>
        [Serializable]
    public class FadeInOutData
    {
        //淡入
         [SerializeField]
public int in_time;
        //淡出
         [SerializeField]
public int out_time;
        //停留
         [SerializeField]
public int keep_time;
         [SerializeField]
public CameraFadeType fade_type;
    }

        [Serializable]
    public class CommandScriptData
    {
        //变量
         [SerializeField]
public string variable_name;
        //值
         [SerializeField]
public string value;
    }

        /// <summary>
        /// dir is an enum stored by its integer, and trigger_object_id is a plain int that nothing
        /// here checks against the scene's trigger objects.
        /// </summary>
        [Serializable]
    public class MazeTransportData
    {
         [SerializeField]
public SceneDirectionType dir;
        //传送阵的trigger点
         [SerializeField]
public int trigger_object_id;
    }

        [Serializable]
    public class MovementData
    {
        //移动时间
         [SerializeField]
public float move_time;
        //y轴速度
         [SerializeField]
public float y_axis_speed;
    }

        /// <summary>
        /// Holds two floats as a class, so like f3 it can be null when built in code.
        /// </summary>
        [Serializable]
    public class f2
    {
         [SerializeField]
public float x;
         [SerializeField]
public float y;
    }

        /// <summary>
        /// min_run_results_num and max_run_results_num are separate ints. Nothing here keeps min at
        /// or below max, or keeps results_weight the same length as the list it weights.
        /// </summary>
        [Serializable]
    public class MSceneTriggerRunResultsRandom
    {
        // 随机几个执行
         [SerializeField]
public int min_run_results_num;
         [SerializeField]
public int max_run_results_num;
        // 数组中的权值
         [SerializeField]
public List<int> results_weight;
    }

        /// <summary>
        /// run_results_random is a separate field beside run_results_type, so it is serialized even
        /// when the type marks the result set as fixed.
        /// </summary>
        [Serializable]
    public class MSceneTriggerRunResultsData
    {
        //执行结果集是否固定
         [SerializeField]
public SceneTriggerRunResultsType run_results_type;
         [SerializeField]
public MSceneTriggerRunResultsRandom run_results_random;
    }

        // 屏幕特效
        [Serializable]
    public class MSceneTriggerResultCameraFadeData
    {
         /// <summary>
         /// Wraps a single FadeInOutData. Both the client and server result classes reference this
         /// type through their camera_fade_data fields.
         /// </summary>
         [SerializeField]
public FadeInOutData fade_in_out_data;
    }

        /// <summary>
        /// weather_type and period_type are raw ints rather than enums. Both result classes hold
        /// this type under the field name change_lightmap_info.
        /// </summary>
        [Serializable]
    public class MSceneTriggerResultChangeWeatherData
    {
         [SerializeField]
public int weather_type;
         [SerializeField]
public int period_type;
    }

        //一些动画的播放的数据
        //播放过渡动画和进入状态动画
        [Serializable]
    public class MSceneTriggerResultObjAnimation
    {
        //过渡动画路径
         [SerializeField]
public string trans_clip_path;
        //到达状态动画
         [SerializeField]
public string reach_clip_path;
        //过渡动画时长
         [SerializeField]
public float trans_length;
        //是否使用进度条值
         [SerializeField]
public bool use_percentage;
    }

        /// <summary>
        /// options is a list of enum values, so one object can carry several operations and a
        /// repeated value is kept. box, model, seat, click and the other nested parts are all
        /// serialized on every object, while shape_type is a separate enum beside them.
        /// </summary>
        [Serializable]
    public class MSceneTriggerObjectData
    {
        //触发器点ID
         [SerializeField]
public int id;
        //登录进场景之后，忽略初始的这个点的开关设置
         [SerializeField]
public bool ignore_init;
        //操作：可能设置、执行、显示等
         [SerializeField]
public List<SceneTriggerObjectOpType> options;
         [SerializeField]
public f3 position;
         [SerializeField]
public float face;
         [SerializeField]
public MSceneTriggerObjectRangeData box;
         [SerializeField]
public MSceneTriggerObjectModelData model;
         [SerializeField]
public MSceneTriggerObjectSeatData seat;
         [SerializeField]
public MSceneTriggerObjectClickData click;
         [SerializeField]
public MSceneTriggerPhotoWallData photo_wall;
         [SerializeField]
public MSceneTriggerObjectAutoCamera auto_camera;
         [SerializeField]
public bool reset;
         [SerializeField]
public MSceneTriggerObjectAirWallData air_wall;
         [SerializeField]
public int elf_id;
         [SerializeField]
public bool init_invisible;
         [SerializeField]
public MSceneTriggerObjectCheckInCameraData check_in_camera;
         [SerializeField]
public SceneTriggerObjectShapeType shape_type;
         [SerializeField]
public MSceneTriggerObjectCheckSpecialEntityData check_special_entity_data;
         [SerializeField]
public string skill_cast_key;
         [SerializeField]
public List<MSceneFxData> fx_list;
         [SerializeField]
public float check_time;
         [SerializeField]
public List<string> audio_list;
         [SerializeField]
public MSceneTriggerObjectStayData stay_data;
    }

        /// <summary>
        /// minX, minZ, gridSize, colNum and rowNum are independent fields. The grids list is a
        /// separate collection whose length is not tied to colNum times rowNum by anything here.
        /// </summary>
        [Serializable]
    public class MHeightMapData
    {
         [SerializeField]
public float minX;
         [SerializeField]
public float minZ;
         [SerializeField]
public float gridSize;
         [SerializeField]
public List<MGridHeightData> grids;
         [SerializeField]
public int colNum;
         [SerializeField]
public int rowNum;
    }

        /// <summary>
        /// indexs and heights are two separate lists; nothing here keeps their lengths equal.
        /// </summary>
        [Serializable]
    public class MGridHeightData
    {
         [SerializeField]
public List<int> indexs;
         [SerializeField]
public List<float> heights;
    }

        [Serializable]
    public class MAllMonsterData
    {
         [SerializeField]
public List<MMonsterData> monsters;
    }

        /// <summary>
        /// entityId and sceneId are plain ints with no range or existence check.
        /// </summary>
        [Serializable]
    public class MMonsterData
    {
         [SerializeField]
public int entityId;
         [SerializeField]
public int sceneId;
    }

        /// <summary>
        /// Stores two positions as f3 values: pos with sceneId, and to_pos with toSceneId. face and
        /// camera are plain floats. server_trigger_result_type reuses the enum that
        /// MSSceneTriggerResultData.result_type also uses.
        /// </summary>
        [Serializable]
    public class MTrsDoorData
    {
         [SerializeField]
public int toSceneId;
         [SerializeField]
public f3 to_pos;
         [SerializeField]
public int selfId;
         [SerializeField]
public int sceneId;
         [SerializeField]
public f3 pos;
         [SerializeField]
public bool show_map_name;
         [SerializeField]
public float face;
         [SerializeField]
public float camera;
        // 服务器触发请求类型
         [SerializeField]
public ServerSceneTriggerResultType server_trigger_result_type;
    }

        [Serializable]
    public class MAllTrsDoorData
    {

         [SerializeField]
public List<MTrsDoorData> datas;
    }

        /// <summary>
        /// prefabName and animDirct are plain strings, keyed in serialized data by these exact
        /// spellings.
        /// </summary>
        [Serializable]
    public class MModelAnimData
    {
         [SerializeField]
public string prefabName;
         [SerializeField]
public string animDirct;
    }

        [Serializable]
    public class MModelAnimInfo
    {
         [SerializeField]
public List<MModelAnimData> datas;
    }

        //多个值的变量
        [Serializable]
    public class MNodeAIValue
    {
         /// <summary>
         /// int_value holds longs, so 64-bit values fit. Both lists are always declared and may be
         /// filled at once, since nothing here marks which one is in use.
         /// </summary>
         [SerializeField]
public List<long> int_value;
         [SerializeField]
public List<string> string_value;
    }

        // 行为树Node参数
        [Serializable]
    public class MNodeVariableData
    {
         /// <summary>
         /// variable_type is an enum stored by its integer. shared_name is a string separate from
         /// variable_name, and value carries both value lists whatever the type.
         /// </summary>
         [SerializeField]
public string variable_name;
         [SerializeField]
public VariableType variable_type;
         [SerializeField]
public string shared_name;
        //多个值的变量
         [SerializeField]
public MNodeAIValue value;
    }

        /// <summary>
        /// Nodes nest through children, a list of the same type, so a tree is a recursive
        /// structure. Child order is kept exactly as authored.
        /// </summary>
        [Serializable]
    public class MBehaviorTreeNodeData
    {
        //节点的名字
         [SerializeField]
public string node_name;
        //节点的uid 在Node的generator中生成
         [SerializeField]
public int node_uid;
        //node的属性
         [SerializeField]
public List<MNodeVariableData> variables;
        //node的子节点
         [SerializeField]
public List<MBehaviorTreeNodeData> children;
    }

        // 行为树数据
        [Serializable]
    public class MBehaviorTreeData
    {
        //根Node
         [SerializeField]
public MBehaviorTreeNodeData root_task;
        //行为树的公用变量
         [SerializeField]
public List<MNodeVariableData> variables;
        //行为树的所有对象在Unity中的引用
         [SerializeField]
public List<string> unity_objects;
        //行为树的名字
        //同时也作为这个树的唯一标志
         [SerializeField]
public string tree_name;
    }

        /// <summary>
        /// Besides its trigger groups, the class holds way, patrol path and collection lists. None
        /// of these lists references another by type here.
        /// </summary>
        [Serializable]
    public class MSSceneData : MBaseSceneData
    {
        //trigger组列表
         [SerializeField]
public List<MSSceneTriggerGroupData> trigger_group_list;
         [SerializeField]
public List<MSceneWayData> wayDatas;
         [SerializeField]
public List<MScenePatrolPathData> patrolPathDatas;
         [SerializeField]
public List<MSceneCollectionData> collectionDatas;
    }

        /// <summary>
        /// Adds timer_data, server_stay_data and complete_collect_data to the fields shared with
        /// the client timing class. Each is serialized on every entry whether or not timing_type
        /// calls for it.
        /// </summary>
        [Serializable]
    public class MSSceneTriggerTimingData : MBaseSceneTriggerTimingData
    {
        //server trigger点类型
         [SerializeField]
public ServerSceneTriggerTimingType timing_type;
         [SerializeField]
public List<MSSceneTriggerConditionData> conditions;
         [SerializeField]
public int scene_trigger_obj_id;
         [SerializeField]
public MSSceneTriggerTimingTimerData timer_data;
         [SerializeField]
public MSSceneTriggerTimingServerStayData server_stay_data;
         [SerializeField]
public MSSceneTriggerTimingCompleteCollect complete_collect_data;
    }

        /// <summary>
        /// Holds one field per payload kind. As with the client result, these declarations do not
        /// tie a result_type value to any one payload field, and result_index is a separate int
        /// that need not match list position.
        /// </summary>
        [Serializable]
    public class MSSceneTriggerResultData : MBaseSceneTriggerResultData
    {
        //server trigger结果类型
         [SerializeField]
public ServerSceneTriggerResultType result_type;
         [SerializeField]
public MLuaFuncData lua_func;
         [SerializeField]
public int scene_trigger_obj_id;
         [SerializeField]
public MSSceneTriggerResultTransPositionData trans_position_info;
         [SerializeField]
public MSSceneTriggerResultTeleportDoorData trans_door_info;
         [SerializeField]
public MSSceneTriggerResultFishpondData fishpondData;
        //召唤怪物
         [SerializeField]
public MSSceneTriggerResultSummonMonster summon_monster;
         [SerializeField]
public MSSceneTriggerResultArenaChangeFightGroup arena_fight_group_info;
         [SerializeField]
public MSSceneTriggerResultSceneAIEvent scene_ai_event;
         [SerializeField]
public MSSceneTriggerResultShowTVNotice tv_notice_info;
         [SerializeField]
public MSSceneTriggerResultAwardData award_data;
         [SerializeField]
public MSSceneTriggerResultCollectionWave collection_wave;
         [SerializeField]
public MSSceneTriggerResultWaveRefreshData wave_refresh_data;
         [SerializeField]
public MSSceneTriggerResultWaveRefreshResetData wave_refresh_reset_data;
         [SerializeField]
public MSSceneTriggerResultChargePowerData charge_power_data;
         [SerializeField]
public MSSceneTriggerResultAddBuffData add_buff_info;
         [SerializeField]
public MSSceneTriggerResultResetWavesData reset_wave_info;
         [SerializeField]
public MSSceneTriggerResultAnimation animation_data;
         [SerializeField]
public MSceneTriggerResultCameraFadeData camera_fade_data;
        //执行的结果顺序
         [SerializeField]
public int result_index;
         [SerializeField]
public MSSceneTriggerResultCreateMazeTransportData create_transport_data;
         [SerializeField]
public MSceneTriggerResultChangeWeatherData change_lightmap_info;
         [SerializeField]
public MSSceneTriggerResultTimeLineData time_line_info;
         [SerializeField]
public MSSceneTriggerResultSetVisibleData set_visible_info;
         [SerializeField]
public MSSceneTriggerResultElf elf;
         [SerializeField]
public MSSceneTriggerResultTempChangeAnim temp_change_anim;
         [SerializeField]
public MSSceneTriggerResultTimerData timer_info;
         [SerializeField]
public MSceneTriggerResultObjAnimation obj_animation_data;
         [SerializeField]
public MSSceneTriggerResultEnableOrDisableGroup enable_or_disable_group_data;
         [SerializeField]
public MSSceneTriggerResultDungeonsEnter dungeons_enter_data;
         [SerializeField]
public MSSceneTriggerResultGroupTriggerData trigger_client_group_info;
         [SerializeField]
public MSSceneTriggerResultEnableGuide enable_guide_data;
         [SerializeField]
public MSSceneTriggerResultDisableGuide disable_guide_data;
         [SerializeField]
public MSSceneTriggerResultWaveEvent wave_event_info;
         [SerializeField]
public MSSceneTriggerResultFirerSceneEvent firer_scene_events;
         [SerializeField]
public MSSceneTriggerResultRecordSceneTriggerState record;
         [SerializeField]
public MSSceneTriggerResultKillWaves kill_waves_info;
         [SerializeField]
public MSSceneTriggerResultDelBuffData del_buff_info;
         [SerializeField]
public MSSceneTriggerResultTransferToState transfer_to_state_info;
         [SerializeField]
public MSSceneTriggerResultCallBackByIdData call_back_by_id_info;
         [SerializeField]
public MSSceneTriggerResultAdventureTaskRecord adventure_task_record;
         [SerializeField]
public MSSceneTriggerResultSwitchSkyBoxData switch_sky_box_data; //隐藏天空盒
    }//end scene trigger data
} //end namespace Xml
