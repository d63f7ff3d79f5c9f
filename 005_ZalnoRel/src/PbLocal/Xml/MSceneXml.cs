using PbLocal.Xml;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PbLocal.Xml
{
    /// <summary>
    /// Per-monster settings shared by spawn-wave tables and monster spawns; Unity serializes every
    /// field so the scene designer can edit and save it.
    /// </summary>
    [Serializable]
    public class MSceneMonsterBaseData
    {
        /// <summary>
        /// 实体信息
        /// </summary>
        [SerializeField]
        public MSceneSpawnEntityData entity_info;
        /// <summary>
        /// 联动信息
        /// </summary>
        [SerializeField]
        public MSceneMonsterAllianceData alliance_info;
        /// <summary>
        /// 重置
        /// </summary>
        [SerializeField]
        public bool reset;
        /// <summary>
        /// 是否是假怪
        /// </summary>
        [SerializeField]
        public bool fake_monster;
        /// <summary>
        /// 是否使用AI树
        /// </summary>
        [SerializeField]
        public int ai_tree_choose;
        /// <summary>
        /// 巡逻数据
        /// </summary>
        [SerializeField]
        public MScenePatrolData patrol_data;
        /// <summary>
        /// 是否受全局怪物控制
        /// </summary>
        [SerializeField]
        public bool beControlByCenter;
        /// <summary>
        /// 被中心点限制的范围
        /// </summary>
        [SerializeField]
        public int beControlRange;
        /// <summary>
        /// 怪物生成中心点
        /// </summary>
        [SerializeField]
        public f3 waveCenter;
        /// <summary>
        /// 是否收到天气事件影响
        /// </summary>
        [SerializeField]
        public bool beAffectByWeather;
        /// <summary>
        /// 天气ID组
        /// </summary>
        [SerializeField]
        public List<int> weatherIDGroup;
        /// <summary>
        /// 地下城随机怪物 额外随机物id
        /// </summary>
        [SerializeField]
        public int dungeon_random_monster_affix;
        /// <summary>
        /// 随机怪物朝向
        /// </summary>
        [SerializeField]
        public bool random_face;
        /// <summary>
        /// 忽略位置检查
        /// </summary>
        [SerializeField]
        public bool position_no_check;
        /// <summary>
        /// 不在战斗中的行为
        /// </summary>
        [SerializeField]
        public MSceneMonsterAwayFightData away_fight_data;
    }

    /// <summary>
    /// Fixed-position NPC spawn, which has a single position entry where other spawn kinds carry a
    /// full entity_info.
    /// </summary>
    [Serializable]
    public class MSceneSpawnNpcData
    {
        /// <summary>
        /// 位置信息
        /// </summary>
        [SerializeField]
        public MScenePositionData position_info;
        /// <summary>
        /// npcid
        /// </summary>
        [SerializeField]
        public int npc_id;
        /// <summary>
        /// 是否使用AI树
        /// </summary>
        [SerializeField]
        public int ai_tree_choose;
        /// <summary>
        /// npc事件LUA
        /// </summary>
        [SerializeField]
        public string npc_event;
        /// <summary>
        /// 忽略位置检查
        /// </summary>
        [SerializeField]
        public bool position_no_check;
        /// <summary>
        /// 重置
        /// </summary>
        [SerializeField]
        public bool reset;
    }


    /// <summary>
    /// Gathering-point spawn; the start and end AI event strings are stored as given with no check
    /// here.
    /// </summary>
    [Serializable]
    public class MSceneSpawnCollectionData
    {
        /// <summary>
        /// 采集结束AI事件
        /// </summary>
        [SerializeField]
        public string collect_end_ai_event;
        /// <summary>
        /// 实体信息
        /// </summary>
        [SerializeField]
        public MSceneSpawnEntityData entity_info;
        /// <summary>
        /// 采集ID
        /// </summary>
        [SerializeField]
        public int collection_id;
        /// <summary>
        /// 采集开始AI事件
        /// </summary>
        [SerializeField]
        public string collect_start_ai_event;
        /// <summary>
        /// 需要重置
        /// </summary>
        [SerializeField]
        public bool need_reset;
    }

    /// <summary>
    /// Wave backed by a table; the two fields marked deprecated stay in the layout so previously
    /// saved data still loads.
    /// </summary>
    [Serializable]
    public class MSceneSpawnWaveTableData
    {
        /// <summary>
        /// 已弃用
        /// </summary>
        [SerializeField]
        public int random_monster_table_id;
        /// <summary>
        /// 已弃用
        /// </summary>
        [SerializeField]
        public int dungeon_random_monster;
        /// <summary>
        /// 怪物基础数据
        /// </summary>
        [SerializeField]
        public MSceneMonsterBaseData monster_base_data;
        /// <summary>
        /// 重置地下城随机怪物
        /// </summary>
        [SerializeField]
        public bool refresh_dungeon_random_monster;
    }

    /// <summary>
    /// Wave whose only content is an AI event string.
    /// </summary>
    [Serializable]
    public class MSceneSpawnAIEventData
    {
        /// <summary>
        /// AI事件
        /// </summary>
        [SerializeField]
        public string ai_event;
    }

    /// <summary>
    /// Drop-buff spawn using the same entity layout as monsters and gathering points.
    /// </summary>
    [Serializable]
    public class MSceneSpawnDropBuffData
    {
        /// <summary>
        /// 实体信息
        /// </summary>
        [SerializeField]
        public MSceneSpawnEntityData entity_info;
        /// <summary>
        /// 掉落表ID
        /// </summary>
        [SerializeField]
        public int drop_buff_table_id;
        /// <summary>
        /// 是否随机收到其他影响
        /// </summary>
        [SerializeField]
        public bool is_random;
    }

    /// <summary>
    /// Header common to every wave; spawn_type picks which kind of payload the wave carries, and
    /// pre_wave_option says how the pre_wave_list entries are combined.
    /// </summary>
    [Serializable]
    public class MSceneWaveBaseData
    {
        /// <summary>
        /// 产生类型
        /// </summary>
        [SerializeField]
        public SceneSpawnType spawn_type;
        /// <summary>
        /// 波次ID
        /// </summary>
        [SerializeField]
        public int id;
        /// <summary>
        /// 前置LUA
        /// </summary>
        [SerializeField]
        public string pre_scene_ai_event;
        /// <summary>
        /// 前置操作类型
        /// </summary>
        [SerializeField]
        public ScenePreWaveOptionType pre_wave_option;
        /// <summary>
        /// 前置波次
        /// </summary>
        [SerializeField]
        public List<MScenePreWaveInfo> pre_wave_list;
        /// <summary>
        /// 后置LUA
        /// </summary>
        [SerializeField]
        public string end_scene_ai_event;
        /// <summary>
        /// 精灵ID
        /// </summary>
        [SerializeField]
        public int elf_id;
        /// <summary>
        /// 初始化不可见
        /// </summary>
        [SerializeField]
        public bool init_invisible;
        /// <summary>
        /// 延迟创建时间
        /// </summary>
        [SerializeField]
        public int delay_create_time;
        /// <summary>
        /// 表示等待所有relation下的玩家进入才创建场景对象
        /// </summary>
        [SerializeField]
        public bool not_active_create;
        /// <summary>
        /// 间隔刷出
        /// </summary>
        [SerializeField]
        public MSceneIntervalRushData interval_rush_data;
    }

    /// <summary>
    /// One prerequisite entry, naming the wave by id together with a blood value and a count for
    /// that wave.
    /// </summary>
    [Serializable]
    public class MScenePreWaveInfo
    {
        /// <summary>
        /// 前置波次ID
        /// </summary>
        [SerializeField]
        public int pre_wave_id;
        /// <summary>
        /// 前置波次血量
        /// </summary>
        [SerializeField]
        public int pre_wave_blood;
        /// <summary>
        /// 前置波次数量
        /// </summary>
        [SerializeField]
        public int pre_wave_num;
    }

    /// <summary>
    /// One spawn point, where count is how many spawn at this point and born_radius spreads them
    /// around position.
    /// </summary>
    [Serializable]
    public class MScenePositionData
    {
        /// <summary>
        /// 数量
        /// </summary>
        [SerializeField]
        public int count;
        /// <summary>
        /// 位置
        /// </summary>
        [SerializeField]
        public f3 position;
        /// <summary>
        /// 朝向
        /// </summary>
        [SerializeField]
        public float face;
        /// <summary>
        /// 固定半径
        /// </summary>
        [SerializeField]
        public float born_radius;
    }

    /// <summary>
    /// Spawn points plus timing; spawn_min_time and spawn_max_time bound a random delay, so min is
    /// expected not to exceed max.
    /// </summary>
    [Serializable]
    public class MSceneSpawnEntityData
    {
        /// <summary>
        /// 出生点
        /// </summary>
        [SerializeField]
        public List<MScenePositionData> position_list;
        /// <summary>
        /// 每波产生数量
        /// </summary>
        [SerializeField]
        public int real_num;
        /// <summary>
        /// 随机出生最小时间
        /// </summary>
        [SerializeField]
        public float spawn_min_time;
        /// <summary>
        /// 随机出生最大时间
        /// </summary>
        [SerializeField]
        public float spawn_max_time;
        /// <summary>
        /// 固定出生点
        /// </summary>
        [SerializeField]
        public bool is_fixed_position;
    }

    /// <summary>
    /// Links this monster to other waves listed by id within alliance_range.
    /// </summary>
    [Serializable]
    public class MSceneMonsterAllianceData
    {
        /// <summary>
        /// 联动半径
        /// </summary>
        [SerializeField]
        public float alliance_range;
        /// <summary>
        /// 波次ID组
        /// </summary>
        [SerializeField]
        public List<int> wave_ids;
    }

    /// <summary>
    /// Flat patrol layout with follow_wave_id kept inline; MScenePatrolData holds the same idea
    /// with follow details moved into a nested object.
    /// </summary>
    [Serializable]
    public class MSceneMonsterPatrolData
    {
        /// <summary>
        /// 巡逻路线
        /// </summary>
        [SerializeField]
        public int patrol_path_id;
        /// <summary>
        /// 巡逻类型
        /// </summary>
        [SerializeField]
        public ScenePatrolType patrol_type;
        /// <summary>
        /// 跟随波次ID
        /// </summary>
        [SerializeField]
        public int follow_wave_id;
    }

    /// <summary>
    /// Offset of one follower from the wave it follows, given as an angle and a distance.
    /// </summary>
    [Serializable]
    public class MScenePositionPatrolData
    {
        /// <summary>
        /// 偏转角度
        /// </summary>
        [SerializeField]
        public float shift_degree;
        /// <summary>
        /// 偏转距离
        /// </summary>
        [SerializeField]
        public float shift_distance;
    }
    /// <summary>
    /// Patrol settings; follow_data is only meaningful when patrol_type is a following type.
    /// </summary>
    [Serializable]
    public class MScenePatrolData
    {
        /// <summary>
        /// 巡逻路线
        /// </summary>
        [SerializeField]
        public int patrol_path_id;
        /// <summary>
        /// 巡逻类型
        /// </summary>
        [SerializeField]
        public ScenePatrolType patrol_type;
        /// <summary>
        /// 跟随信息
        /// </summary>
        [SerializeField]
        public MScenePatrolFollowData follow_data;
    }

    /// <summary>
    /// position_infos holds per-follower offsets relative to follow_wave_id.
    /// </summary>
    [Serializable]
    public class MScenePatrolFollowData
    {
        /// <summary>
        /// 跟随波次ID
        /// </summary>
        [SerializeField]
        public int follow_wave_id;
        /// <summary>
        /// 位置偏转信息
        /// </summary>
        [SerializeField]
        public List<MScenePositionPatrolData> position_infos;
    }

    /// <summary>
    /// Control flags here duplicate those in MSceneMonsterBaseData under a different name
    /// (bControlByCenter vs beControlByCenter), so both must be kept in mind when editing.
    /// </summary>
    [Serializable]
    public class MSceneSpawnMonsterData
    {
        /// <summary>
        /// 怪物ID
        /// </summary>
        [SerializeField]
        public int entity_id;
        /// <summary>
        /// 怪物基础数据
        /// </summary>
        [SerializeField]
        public MSceneMonsterBaseData monster_base_data;
        /// <summary>
        /// 让这批怪收到全局位置影响
        /// </summary>
        [SerializeField]
        public bool bControlByCenter;
        /// <summary>
        /// 影响范围
        /// </summary>
        [SerializeField]
        public int beControlRange;
        /// <summary>
        /// 怪物生成中心点
        /// </summary>
        [SerializeField]
        public f3 waveCenter;
    }

    /// <summary>
    /// Marker wave with no payload; its type alone carries the meaning.
    /// </summary>
    [Serializable]
    public class MSceneSpawnWaveBeginData
    {

    }

    /// <summary>
    /// Wave that activates mechanisms, listed by their codes.
    /// </summary>
    [Serializable]
    public class MSceneSpawnWallData
    {
        /// <summary>
        /// 机关编码
        /// </summary>
		[SerializeField]
        public List<int> wall_info;
    }

    /// <summary>
    /// Wave that activates trigger objects, listed by id.
    /// </summary>
    [Serializable]
    public class MSceneSpawnTriggerObjectData
    {
        /// <summary>
        /// 机关ID
        /// </summary>
		[SerializeField]
        public List<int> trigger_object_ids;
    }

    /// <summary>
    /// Wave that fires a trigger group by id.
    /// </summary>
    [Serializable]
    public class MSceneSpawnTriggerGroupEvent
    {
        /// <summary>
        /// 触发器ID
        /// </summary>
		[SerializeField]
        public int group_id;
    }

    /// <summary>
    /// NPC spawn that uses the entity layout, allowing several spawn points, a count and a patrol,
    /// unlike MSceneSpawnNpcData.
    /// </summary>
    [Serializable]
    public class MSceneSpawnRandomNpcData
    {
        /// <summary>
        /// Spawn points, count and timing for the NPCs.
        /// </summary>
        [SerializeField]
        public MSceneSpawnEntityData entity_info;
        /// <summary>
        /// npcid
        /// </summary>
        [SerializeField]
        public int npc_id;
        /// <summary>
        /// 是否使用AI树
        /// </summary>
        [SerializeField]
        public int ai_tree_choose;
        /// <summary>
        /// npc事件LUA
        /// </summary>
        [SerializeField]
        public string npc_event;
        /// <summary>
        /// 巡逻数据
        /// </summary>
        [SerializeField]
        public MScenePatrolData patrol_data;
    }

    /// <summary>
    /// What a monster does after leaving combat; away_fight_args is a parameter whose meaning
    /// depends on away_fight_type.
    /// </summary>
    [Serializable]
    public class MSceneMonsterAwayFightData
    {
        /// <summary>
        /// 脱战行为
        /// </summary>
        [SerializeField]
        public UnitAwayFightType away_fight_type;
        /// <summary>
        /// 脱战行为副参数
        /// </summary>
        [SerializeField]
        public float away_fight_args;
    }

    /// <summary>
    /// Ties a wave to a trigger group, and trigger_group_id is read only when is_related is set.
    /// </summary>
    [Serializable]
    public class MSceneWaveRelatedToTrigger
    {
        /// <summary>
        /// 是否与触发器挂钩
        /// </summary>
        [SerializeField]
        public bool is_related;
        /// <summary>
        /// 触发器挂钩id
        /// </summary>
        [SerializeField]
        public int trigger_group_id;
    }

    /// <summary>
    /// Spawns count units every interval instead of all at once.
    /// </summary>
    [Serializable]
    public class MSceneIntervalRushData
    {
        /// <summary>
        /// 每次刷怪数量
        /// </summary>
        [SerializeField]
        public int count;
        /// <summary>
        /// 刷怪间隔
        /// </summary>
        [SerializeField]
        public float interval;
    }
}
