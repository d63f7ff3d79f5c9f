/*
 * Defines the serializable scene trigger records. A trigger group holds a list of triggers, and
 * each trigger holds lists of timing entries and result entries. A condition record carries a
 * condition_type enum beside one sub-record field per condition kind. The remaining classes are
 * small parameter records for conditions, results and timings. They are made of ids, flags, times,
 * enums and lists, with no methods or initializers, so they only describe data that other code
 * reads.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace PbLocal.Xml
{
    /// <summary>
    /// condition_type sits beside one field per condition kind. Nothing in the class links an enum
    /// value to its field or clears the other fields, so every sub-record can be filled whatever
    /// condition_type holds.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerConditionData : MBaseSceneTriggerConditionData
    {
        /// <summary>
        /// 触发条件类型
        /// </summary>
        [UnityEngine.SerializeField]
        public ServerSceneTriggerConditionType condition_type;
        [UnityEngine.SerializeField]
        public MLuaFuncData lua_func;
        [UnityEngine.SerializeField]
        public int scene_trigger_obj_id;
        [UnityEngine.SerializeField]
        public MSSceneTriggerConditionWeather condition_weather;
        [UnityEngine.SerializeField]
        public MSSceneTriggerConditionTemperature condition_temperature;
        /// <summary>
        /// Uses the same SceneTriggerTimeType plus start_time and end_time shape as
        /// MSSceneTriggerTimingTimerData, so conditions and timers express times in the same form.
        /// </summary>
        [UnityEngine.SerializeField]
        public MSSceneTriggerConditionTime condition_time_range;
        [UnityEngine.SerializeField]
        public MSSceneTriggerConditionAward condition_award;
        [UnityEngine.SerializeField]
        public MSSceneTriggerConditionCheckState check_state;
        [UnityEngine.SerializeField]
        public MSSceneTriggerConditionCarryItem carry_item;
        [UnityEngine.SerializeField]
        public MSSceneTriggerConditionCheckBuff check_buff;
        [UnityEngine.SerializeField]
        public MSSceneTriggerConditionCanTransferToState can_transfer_to_state;
        [UnityEngine.SerializeField]
        public MSSceneTriggerConditionStayNum stay_data;
        [UnityEngine.SerializeField]
        public MSSceneTriggerConditionIsInFight is_in_fight;
        [UnityEngine.SerializeField]
        public MSSceneTriggerConditionIsActivityOpen is_activity_open;
    }
    /// <summary>
    /// timings and opentimings share the element type MSSceneTriggerTimingData, so entries can be
    /// copied between them without conversion. results keeps its MSSceneTriggerResultData entries
    /// in list order.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerData : MBaseSceneTriggerData
    {
        /// <summary>
        /// 服务端计时器 优先触发计时。
        /// </summary>
        [UnityEngine.SerializeField]
        public List<MSSceneTriggerTimingData> timings;
        [UnityEngine.SerializeField]
        public List<MSSceneTriggerResultData> results;
        /// <summary>
        /// 开发者模式编辑器用字段
        /// </summary>
        [UnityEngine.SerializeField]
        public List<MSSceneTriggerTimingData> opentimings;
    }
    /// <summary>
    /// The group owns its triggers through this list. Nothing here prevents an empty list or the
    /// same trigger appearing twice.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerGroupData : MBaseSceneTriggerGroupData
    {
        //组触发的个体触发数据
        [UnityEngine.SerializeField]
        public List<MSSceneTriggerData> triggers;
    }
    /// <summary>
    /// Each of the condition records below wraps one to three values and is held by one field of
    /// MSSceneTriggerConditionData; for example, check_buff holds this type.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerConditionCheckBuff
    {
        [UnityEngine.SerializeField]
        public int check_buff_table_id;
    }
    [System.Serializable]
    public class MSSceneTriggerConditionCarryItem
    {
        [UnityEngine.SerializeField]
        public int id;
    }
    /// <summary>
    /// CheckState, CanTransferToState and IsInFight each store a single int named valid_state. They
    /// differ only by class, so the field that holds one decides which check it belongs to.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerConditionCheckState
    {
        [UnityEngine.SerializeField]
        public int valid_state;
    }
    [System.Serializable]
    public class MSSceneTriggerConditionAward
    {
        [UnityEngine.SerializeField]
        public int activity_type;
    }
    [System.Serializable]
    public class MSSceneTriggerConditionTime
    {
        [UnityEngine.SerializeField]
        public SceneTriggerTimeType time_type;
        [UnityEngine.SerializeField]
        public int start_time;
        [UnityEngine.SerializeField]
        public int end_time;
    }
    /// <summary>
    /// min_temperature and max_temperature are ints with no ordering check. A record with min 30
    /// and max 10 still loads unchanged.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerConditionTemperature
    {
        [UnityEngine.SerializeField]
        public int min_temperature;
        [UnityEngine.SerializeField]
        public int max_temperature;
    }
    [System.Serializable]
    public class MSSceneTriggerConditionWeather
    {
        [UnityEngine.SerializeField]
        public int weather_type;
        [UnityEngine.SerializeField]
        public bool is_curr_scene;
    }
    [System.Serializable]
    public class MSSceneTriggerConditionCanTransferToState
    {
        [UnityEngine.SerializeField]
        public int valid_state;
    }
    [System.Serializable]
    public class MSSceneTriggerConditionStayNum
    {
        [UnityEngine.SerializeField]
        public int stay_num;
    }
    [System.Serializable]
    public class MSSceneTriggerConditionIsInFight
    {
        [UnityEngine.SerializeField]
        public int valid_state;
    }
    /// <summary>
    /// is_open is stored per record, so the same activity_id can appear in two conditions with
    /// opposite flags.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerConditionIsActivityOpen
    {
        [UnityEngine.SerializeField]
        public int activity_id;
        [UnityEngine.SerializeField]
        public bool is_open;
    }
    /// <summary>
    /// target_type uses ServerSendTargetType. The group trigger, callback, guide and skybox results
    /// use the same enum under the names target_type, send_target_type or send_type, so all of them
    /// pick recipients from one set of values.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerResultShowTVNotice
    {
        [UnityEngine.SerializeField]
        public ServerSendTargetType target_type;
        [UnityEngine.SerializeField]
        public int annouce_id;
        [UnityEngine.SerializeField]
        public string content;
    }
    [System.Serializable]
    public class MSSceneTriggerResultDungeonsEnter
    {
        [UnityEngine.SerializeField]
        public int dungeons_id;
        [UnityEngine.SerializeField]
        public int model;
    }
    /// <summary>
    /// A single enable flag covers both directions, so enabling and disabling share one class.
    /// group_id and trigger_id are always stored together, and neither is marked optional.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerResultEnableOrDisableGroup
    {
        [UnityEngine.SerializeField]
        public bool enable;
        [UnityEngine.SerializeField]
        public int group_id;
        [UnityEngine.SerializeField]
        public int trigger_id;
    }
    /// <summary>
    /// delay_time is a long, while the other times in this file are int or float, so it can hold
    /// values beyond the int range. No unit is fixed here.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerResultTimerData
    {
        [UnityEngine.SerializeField]
        public long delay_time;
    }
    [System.Serializable]
    public class MSSceneTriggerResultTempChangeAnim
    {
        [UnityEngine.SerializeField]
        public int action_id;
        [UnityEngine.SerializeField]
        public bool can_not_interrupt;
    }
    [System.Serializable]
    public class MSSceneTriggerResultElf
    {
        [UnityEngine.SerializeField]
        public int elf_id;
        [UnityEngine.SerializeField]
        public bool elf_out_view;
    }
    /// <summary>
    /// One visible flag applies to all three id lists at once. Showing some ids while hiding others
    /// takes two records.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerResultSetVisibleData
    {
        [UnityEngine.SerializeField]
        public bool visible;
        [UnityEngine.SerializeField]
        public List<int> wave_id;
        [UnityEngine.SerializeField]
        public List<int> scene_trigger_id;
        [UnityEngine.SerializeField]
        public List<int> collection_id;
        [UnityEngine.SerializeField]
        public bool immediately_update_view;
    }
    [System.Serializable]
    public class MSSceneTriggerResultTimeLineData
    {
        [UnityEngine.SerializeField]
        public string time_line_name;
        [UnityEngine.SerializeField]
        public SceneTriggerTimelineType play_type;
    }
    [System.Serializable]
    public class MSSceneTriggerResultChangeWeatherData
    {
        [UnityEngine.SerializeField]
        public int weather_type;
        [UnityEngine.SerializeField]
        public int period_type;
    }
    [System.Serializable]
    public class MSSceneTriggerResultCreateMazeTransportData
    {
        [UnityEngine.SerializeField]
        public List<MazeTransportData> maze_transport_data;
        [UnityEngine.SerializeField]
        public float tip_wait_time;
    }
    [System.Serializable]
    //用在某些场景里 ，初始态需要动作。动作状态后 ，再触发触发器。这里服务器要播动作
    public class MSSceneTriggerResultAnimation
    {
        [UnityEngine.SerializeField]
        public int animation_table_id;
        [UnityEngine.SerializeField]
        public bool can_active_interrupt;
        [UnityEngine.SerializeField]
        public MovementData move_data;
    }
    /// <summary>
    /// reset_wave_num is a single int that applies to the whole waves list, not a separate count
    /// per wave.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerResultResetWavesData
    {
        [UnityEngine.SerializeField]
        public List<int> waves;
        [UnityEngine.SerializeField]
        public int reset_wave_num;
    }
    /// <summary>
    /// unit_attr_type is a plain int here, while MSceneWallPowerStoneData stores unitAttrType as
    /// the UnitAttrType enum. Moving a value between the two needs an explicit cast.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerResultChargePowerData
    {
        [UnityEngine.SerializeField]
        public int unit_attr_type;
        [UnityEngine.SerializeField]
        public int add_power;
    }
    [System.Serializable]
    public class MSSceneTriggerResultWaveRefreshResetData
    {
        [UnityEngine.SerializeField]
        public int wave_id;
    }
    /// <summary>
    /// min_delay_time and max_delay_time are floats with no ordering check. A record with min 5 and
    /// max 2 still loads unchanged.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerResultWaveRefreshData
    {
        [UnityEngine.SerializeField]
        public int wave_id;
        [UnityEngine.SerializeField]
        public float min_delay_time;
        [UnityEngine.SerializeField]
        public float max_delay_time;
    }
    /// <summary>
    /// min_collection_num and max_collection_num are stored as given, with no check that min does
    /// not exceed max. life_time is a float, so any special value for it is compared as a float.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerResultCollectionWave
    {
        [UnityEngine.SerializeField]
        public int wave_id;
        [UnityEngine.SerializeField]
        public int min_collection_num;
        [UnityEngine.SerializeField]
        public int max_collection_num;
        [UnityEngine.SerializeField]
        public float life_time;        //采集物的生存时间，如果是-1的话表示永生，如果超过该时间，则采集物会被删除
    }
    [System.Serializable]
    public class MSSceneTriggerResultAwardData
    {
        [UnityEngine.SerializeField]
        public int  activity_type;
    }
    [System.Serializable]
    public class MSSceneTriggerResultSceneAIEvent
    {
        [UnityEngine.SerializeField]
        public string ai_event;
    }
    [System.Serializable]
    public class MSSceneTriggerResultArenaChangeFightGroup
    {
        [UnityEngine.SerializeField]
        public int fight_group;// 玩家切换时，能到达的阵营，切换阵营完毕后，恢复战斗。最多只有5个阵营
        [UnityEngine.SerializeField]
        public bool is_dynamic; // 是否重新计算玩家阵营
    }
    [System.Serializable]
    public class MSSceneTriggerResultSummonMonster// 没用的参数，暂时没删
    {
        [UnityEngine.SerializeField]
        public int max_valid_alive_num;
        [UnityEngine.SerializeField]
        public List<int> wave_ids; // 随机波次。
    }
    /// <summary>
    /// Matches MSceneFishpondWaterData in MSceneData.cs field for field. The enclosing
    /// MSSceneTriggerResultFishpondData differs from MSceneFishpondData only in the letter case of
    /// collectionID.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerResultFishpondWaterData
    {
        [UnityEngine.SerializeField]
        public f3 waterCenter;
        [UnityEngine.SerializeField]
        public float waterRadius;
    }
    [System.Serializable]
    public class MSSceneTriggerResultFishpondData
    {
        [UnityEngine.SerializeField]
        public int collectionID;
        [UnityEngine.SerializeField]
        public MSSceneTriggerResultFishpondWaterData waterData;
    }
    /// <summary>
    /// This record and MSSceneTriggerResultDelBuffData have identical fields, buff_id and for_team.
    /// Only the class tells adding a buff apart from removing one.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerResultAddBuffData
    {
        [UnityEngine.SerializeField]
        public int buff_id;
        [UnityEngine.SerializeField]
        public bool for_team;
    }
    /// <summary>
    /// Carries the position, face, scene and camera fields that
    /// MSSceneTriggerResultTeleportDoorData also has, plus fade_in_out_data. The door record adds
    /// an id instead.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerResultTransPositionData
    {
        [UnityEngine.SerializeField]
        public f3 position;
        [UnityEngine.SerializeField]
        public float face;
        [UnityEngine.SerializeField]
        public int scene_id;
        [UnityEngine.SerializeField]
        public float camera;
        [UnityEngine.SerializeField]
        public FadeInOutData fade_in_out_data;
    }
    [System.Serializable]
    public class MSSceneTriggerResultTeleportDoorData
    {
        [UnityEngine.SerializeField]
        public int id;
        [UnityEngine.SerializeField]
        public float camera;
        [UnityEngine.SerializeField]
        public f3 position;
        [UnityEngine.SerializeField]
        public int sceneid;
        [UnityEngine.SerializeField]
        public float face;
    }
    [System.Serializable]
    public class MSSceneTriggerResultGroupTriggerData
    {
        [UnityEngine.SerializeField]
        public ServerSendTargetType target_type;
        [UnityEngine.SerializeField]
        public int group_id;
    }
    [System.Serializable]
    public class MSSceneTriggerResultEnableGuide
    {
        [UnityEngine.SerializeField]
        public f3 target_position;
        [UnityEngine.SerializeField]
        public ServerSendTargetType send_target_type;
    }
    [System.Serializable]
    public class MSSceneTriggerResultDisableGuide
    {
        [UnityEngine.SerializeField]
        public ServerSendTargetType send_target_type;
    }
    [System.Serializable]
    public class MSSceneTriggerResultWaveEvent
    {
        //不关联波次
        [UnityEngine.SerializeField]
        public string wave_event; // 服务端自己不触发AI_EVENT。客户端自己管理。
    }
    [System.Serializable]
    public class MSSceneTriggerResultFirerSceneEvent
    {
        [UnityEngine.SerializeField]
        public string param;
        [UnityEngine.SerializeField]
        public SSceneTriggerFirerSceneEvent scene_event_type; // 由自己管理。客户端自己管。
    }
    [System.Serializable]
    public class MSSceneTriggerResultRecordSceneTriggerState
    {
        [UnityEngine.SerializeField]
        public RecordSSceneTriggerState record_type; // 客户端自己记录状态。
    }
    [System.Serializable]
    public class MSSceneTriggerResultKillWaves
    {
        [UnityEngine.SerializeField]
        public List<int> wave_ids;
        [UnityEngine.SerializeField]
        public bool can_trigger_get_awards; // 是否可以获得奖励,可以处理成角色可离开的状态
    }
    [System.Serializable]
    public class MSSceneTriggerResultDelBuffData
    {
        [UnityEngine.SerializeField]
        public int buff_id;
        [UnityEngine.SerializeField]
        public bool for_team;
    }
    /// <summary>
    /// task_id is a uint, unlike the int ids elsewhere in this file. It cannot hold negative
    /// values, and values taken from int fields need a cast.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerResultTransferToState
    {
        [UnityEngine.SerializeField]
        public int dance_id; // 跳转的阶段
        [UnityEngine.SerializeField]
        public bool is_random;
        [UnityEngine.SerializeField]
        public uint task_id;//在任务相关类型下，是任务的id，需要检查，
    }
    [System.Serializable]
    public class MSSceneTriggerResultCallBackByIdData
    {
        [UnityEngine.SerializeField]
        public int id;
        [UnityEngine.SerializeField]
        public CallBackByIdType type;
        [UnityEngine.SerializeField]
        public ServerSendTargetType target_type;
    }
    [System.Serializable]
    public class MSSceneTriggerResultAdventureTaskRecord
    {
        [UnityEngine.SerializeField]
        public int adventure_id;
    }
    [System.Serializable]
    public class MSSceneTriggerResultSwitchSkyBoxData
    {
        [UnityEngine.SerializeField]
        public bool toggle;
        [UnityEngine.SerializeField]
        public ServerSendTargetType send_type;
    }
    /// <summary>
    /// trigger_times and is_multiple_trigger are stored separately, and nothing here reconciles
    /// them. A record may set a trigger count while the flag is false.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerTimingTimerData
    {
        [UnityEngine.SerializeField]
        public SceneTriggerTimeType timer_type;
        [UnityEngine.SerializeField]
        public int start_time;
        [UnityEngine.SerializeField]
        public int end_time;
        [UnityEngine.SerializeField]
        public int time_interval;
        [UnityEngine.SerializeField]
        public int trigger_times;
        [UnityEngine.SerializeField]
        public bool is_multiple_trigger;
    }
    [System.Serializable]
    public class MSSceneTriggerTimingServerStayData
    {
        [UnityEngine.SerializeField]
        public int time_interval;
        [UnityEngine.SerializeField]
        public StayTimerType stay_timer_type;
        [UnityEngine.SerializeField]
        public bool leave_trigger;
    }
    /// <summary>
    /// Holds only the collection id to check. It is the only timing record here with no time field.
    /// </summary>
    [System.Serializable]
    public class MSSceneTriggerTimingCompleteCollect
    {
        [UnityEngine.SerializeField]
        public int check_collection_id;
    }
}
