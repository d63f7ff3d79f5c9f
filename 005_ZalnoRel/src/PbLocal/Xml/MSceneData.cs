/*
 * Defines the serializable scene-layout records that a serializer fills and other code reads.
 * MSceneData is the root. It holds lists of waves, walls, way points, patrol paths, collection
 * placements and two lists of trigger objects, and each element is a plain class whose fields
 * point to further nested records. No type here has methods, constructors or field initializers,
 * so all behaviour lies in how the public fields are filled and read. Some records are reused in
 * more than one branch: MSceneCollectionData sits both at the root and under summon stones, and
 * MSceneAnimButtonData sits under animation states and light puzzles. MBaseSceneData repeats three
 * of the root's lists.
 */
using com.dranovan.protobuf;
using PbLocal.Xml;
using UnityEngine;
using System.Collections.Generic;
namespace PbLocal.Xml
{
    /// <summary>
    /// Root record. Its fields have no initializers, so an MSceneData built with new in code has
    /// every list null. Code that fills one by hand must allocate each list before adding to it.
    /// </summary>
    [System.Serializable]
    public class MSceneData
    {
        /// <summary>
        /// Unity's serializer matches stored data to fields by exact, case-sensitive name. Renaming
        /// any field in this file stops existing data from loading into it unless the old name is
        /// mapped to the new one.
        /// </summary>
        [UnityEngine.SerializeField]
        public List<MSceneWaveData> waveDatas;
        [UnityEngine.SerializeField]
        public List<MSceneWallData> wallDatas;
        [UnityEngine.SerializeField]
        public List<MSceneWayData> wayDatas;
        [UnityEngine.SerializeField]
        public List<MScenePatrolPathData> patrolPathDatas;
        [UnityEngine.SerializeField]
        public List<MSceneCollectionData> collectionDatas;//预摆放的采集物信息，都包含在wavedata里面
        [UnityEngine.SerializeField]
        public List<MSceneTriggerObjectData> scene_trigger_objects; // 场景触发器
        /// <summary>
        /// Has the same element type as scene_trigger_objects. The two lists differ only in which
        /// field holds an entry, so moving an entry between them changes how it is grouped without
        /// changing its shape.
        /// </summary>
        [UnityEngine.SerializeField]
        public List<MSceneTriggerObjectData> client_trigger_objects; // 客户端加载和移除触发器
    }

    /// <summary>
    /// One wave entry bundles many independent sub-records as separate reference fields. No type
    /// tag marks which of them apply, so any combination can be filled in the same wave.
    /// </summary>
    [System.Serializable]
    public class MSceneWaveData
    {
        [UnityEngine.SerializeField]
        public MSceneWaveBaseData base_info;
        [UnityEngine.SerializeField]
        public MSceneSpawnMonsterData monster_info;//生成怪物
        [UnityEngine.SerializeField]
        public MSceneSpawnNpcData npc_info;//生成NPC
        [UnityEngine.SerializeField]
        public MSceneSpawnCollectionData collection_info;//生成采集物
        [UnityEngine.SerializeField]
        public MSceneSpawnWaveTableData wave_table_info;//生成波次
        [UnityEngine.SerializeField]
        public MSceneMonsterBaseData wave_entity_info;//npc，采集物，怪物的基础属性
        [UnityEngine.SerializeField]
        public MSceneSpawnAIEventData ai_event_info;//生成ai_event
        [UnityEngine.SerializeField]
        public MSceneSpawnDropBuffData drop_buff_info;//生成接住buff
        [UnityEngine.SerializeField]
        public MSceneSpawnWaveBeginData wave_begin_info;//开始波次
        [UnityEngine.SerializeField]
        public MSceneSpawnWallData wall_info;//生成墙
        [UnityEngine.SerializeField]
        public MSceneSpawnTriggerObjectData trigger_object_info;//生成触发器
        [UnityEngine.SerializeField]
        public MSceneSpawnTriggerGroupEvent trigger_group_event_info;//执行场景触发器的组
        [UnityEngine.SerializeField]
        public MSceneSpawnRandomNpcData random_npc_info;//生成可随机npc
        [UnityEngine.SerializeField]
        public MSceneWaveRelatedToTrigger related_to_trigger_info;//波次和触发器关联
    }

    /// <summary>
    /// Wall entry that combines placement fields (pos, face, scale, moreBoxDatas) with many
    /// optional payload records, such as fog, power stone, summon stone, fishpond, light puzzle and
    /// teleport data. wallType and shape_type are stored beside these payloads, but nothing in this
    /// class ties a given enum value to a given payload field.
    /// </summary>
    [System.Serializable]
    public class MSceneWallData
    {
        [UnityEngine.SerializeField]
        public SceneWallType wallType;
        [UnityEngine.SerializeField]
        public int id;
        [UnityEngine.SerializeField]
        public f3 pos;
        [UnityEngine.SerializeField]
        public float face;
        [UnityEngine.SerializeField]
        public f3 scale;
        /// <summary>
        /// Entries keep the order they were stored in, because List preserves insertion order.
        /// </summary>
        [UnityEngine.SerializeField]
        public List<MSceneBoxData> moreBoxDatas;//组合box
        [UnityEngine.SerializeField]
        public int photoId;//镜头id
        [UnityEngine.SerializeField]
        public bool isTrs;//是否有镜头效果
        [UnityEngine.SerializeField]
        public bool isDynamic;//是否是动态创建
        /// <summary>
        /// Independent of sceneTransPositionData.sceneId. The wall and its teleport record each
        /// keep their own scene id, and the two values may differ.
        /// </summary>
        [UnityEngine.SerializeField]
        public int sceneId;//场景id
        /// <summary>
        /// Its fields repeat the teleport layout of MSSceneTriggerResultTransPositionData and
        /// MSSceneTriggerResultTeleportDoorData in SceneStructData.cs: position, face, camera and
        /// scene id. The scene id is spelled sceneId, scene_id and sceneid in the three types, so
        /// matching by name alone cannot move data between them.
        /// </summary>
        [UnityEngine.SerializeField]
        public MSceneSceneTransPositionData sceneTransPositionData;//传送门数据
        [UnityEngine.SerializeField]
        public MSceneFogData FogData;//迷雾数据
        [UnityEngine.SerializeField]
        public int airWallFxId;//气墙特效id
        [UnityEngine.SerializeField]
        public int dungeonWallFxId;//传送门魔法圈特效id
        [UnityEngine.SerializeField]
        public MSceneObjData SceneObjData;//生成场景物件数据
        /// <summary>
        /// The power stone and summon stone records share the field names occupyTime, modelPath and
        /// iconId but are distinct classes in separate fields. One wall can therefore carry both at
        /// once.
        /// </summary>
        [UnityEngine.SerializeField]
        public MSceneWallPowerStoneData powerStoneData;//玄气石数据
        [UnityEngine.SerializeField]
        public MSceneWallSummonStoneData summonStoneData;//召唤石数据
        /// <summary>
        /// Mirrors MSSceneTriggerResultFishpondData in SceneStructData.cs, except that the id is
        /// spelled CollectionID here and collectionID there. Because name matching is
        /// case-sensitive, the two types do not read each other's id.
        /// </summary>
        [UnityEngine.SerializeField]
        public MSceneFishpondData fishpondData;//钓鱼池数据
        [UnityEngine.SerializeField]
        public MSceneAnimData AnimData;//场景物件动效数据
        [UnityEngine.SerializeField]
        public MTriggerSceneData sceneData;//传送器数据
        [UnityEngine.SerializeField]
        public MTriggerBuffData buff;
        [UnityEngine.SerializeField]
        public MTriggerDungeonEndData dungeonEndData;
        [UnityEngine.SerializeField]
        public bool isSingleWall;
        [UnityEngine.SerializeField]
        public MTriggerCheckBuffData checkBuffData;
        [UnityEngine.SerializeField]
        public bool isCrossAtk;//穿透量
        [UnityEngine.SerializeField]
        public MTriggerDungeonsResetData dungeonsResetData;//秘境重置
        [UnityEngine.SerializeField]
        public bool reset;//死亡重置
        [UnityEngine.SerializeField]
        public string resetEvent;//团灭可重置事件
        /// <summary>
        /// The light-puzzle payload nests three levels deep: MSceneLightData holds a list of
        /// MSceneDistortedLightData, and each of those holds a list of
        /// MSceneDistortedLightUnitData.
        /// </summary>
        [UnityEngine.SerializeField]
        public MSceneLightData light;
        [UnityEngine.SerializeField]
        public MSceneRoundTransferData roundTransferData;//小游戏最终传送门数据
        [UnityEngine.SerializeField]
        public bool is_wave_create; // 是否是波次创建的
        [UnityEngine.SerializeField]
        public SceneTriggerObjectShapeType shape_type;
    }

    [System.Serializable]
    public class MSceneSceneTransPositionData
    {
        [UnityEngine.SerializeField]
        public f3 position;//目标位置
        [UnityEngine.SerializeField]
        public float face;//目标位置朝向
        [UnityEngine.SerializeField]
        public float camera;//摄像机距离
        [UnityEngine.SerializeField]
        public int sceneId;//场景id
    }

    [System.Serializable]
    public class MSceneFogData
    {
        [UnityEngine.SerializeField]
        public f4 FogParameter;
    }

    [System.Serializable]
    public class MSceneObjData
    {
        [UnityEngine.SerializeField]
        public int sceneObjId;//场景物件出现的FXID
        [UnityEngine.SerializeField]
        public float uiOffset;//ui文字的偏移量
        [UnityEngine.SerializeField]
        public string sceneObjPath;//克隆物体的路径
        [UnityEngine.SerializeField]
        public List<string> sceneObjTransPaths;// 需要克隆的根节点的子节点的路径。如果没有、就克隆根节点
        [UnityEngine.SerializeField]
        public f4 forward;
    }

    /// <summary>
    /// There is a single unitAttrType field, so each power stone record names exactly one attribute
    /// for addPower. All timing values here are plain ints, and no unit is fixed by this class.
    /// </summary>
    [System.Serializable]
    public class MSceneWallPowerStoneData
    {
        [UnityEngine.SerializeField]
        public int occupyTime;
        [UnityEngine.SerializeField]
        public int cd;
        [UnityEngine.SerializeField]
        public UnitAttrType unitAttrType;
        [UnityEngine.SerializeField]
        public int addPower;
        [UnityEngine.SerializeField]
        public int addPowerTimeInterval;
        [UnityEngine.SerializeField]
        public string modelPath;
        [UnityEngine.SerializeField]
        public int iconId;
    }

    /// <summary>
    /// cdStart and cdEnd are separate ints with no ordering check. A record with cdStart 10 and
    /// cdEnd 5 still loads unchanged.
    /// </summary>
    [System.Serializable]
    public class MSceneWallSummonStoneData
    {
        [UnityEngine.SerializeField]
        public int occupyTime;
        [UnityEngine.SerializeField]
        public int holdTime;
        [UnityEngine.SerializeField]
        public int cdStart;
        [UnityEngine.SerializeField]
        public int cdEnd;
        /// <summary>
        /// Uses the same MSceneCollectionData type as MSceneData.collectionDatas. A collection
        /// placement can therefore sit at the root or under a wall's summon stone, and any change
        /// to the type affects both places.
        /// </summary>
        [UnityEngine.SerializeField]
        public List<MSceneCollectionData> collectionData; // 产出的储备物数据
        [UnityEngine.SerializeField]
        public string modelPath; // 模型路径
        [UnityEngine.SerializeField]
        public int iconId;
    }

    /// <summary>
    /// Count is an int and BornRadius a float, and neither is checked. Zero or negative values are
    /// stored exactly as given.
    /// </summary>
    [System.Serializable]
    public class MSceneCollectionData
    {
        [UnityEngine.SerializeField]
        public int CollectionID;
        //出生ai_envent
        [UnityEngine.SerializeField]
        public string AIEvent;

        //个数
        [UnityEngine.SerializeField]
        public int Count;

        //出生半径
        [UnityEngine.SerializeField]
        public float BornRadius;

        //位置
        [UnityEngine.SerializeField]
        public f3 Position;
        //朝向,Y轴旋转

        [UnityEngine.SerializeField]
        public float Face;
        /// <summary>
        /// One placement can name several seat paths. They keep their stored order.
        /// </summary>
        [UnityEngine.SerializeField]
        public List<string> SeatPaths;

        [UnityEngine.SerializeField]
        public int Key;
        [UnityEngine.SerializeField]
        public bool enterWhenDisappear;

        [UnityEngine.SerializeField]
        public bool isDynamicGroup;// 是否动态产生的怪物组。
        [UnityEngine.SerializeField]
        public int elf_id; // 精灵类型
        /// <summary>
        /// 初始不可见
        /// </summary>
        [UnityEngine.SerializeField]
        public bool init_invisible; // 初始不可见
        /// <summary>
        /// A second event string beside AIEvent. The two are stored independently, so either, both
        /// or neither may be set.
        /// </summary>
        [UnityEngine.SerializeField]
        public string StartAIEvent;
    }

    [System.Serializable]
    //钓鱼池的配置数据
    public class MSceneFishpondData
    {
        [UnityEngine.SerializeField]
        public int CollectionID;
        [UnityEngine.SerializeField]
        public MSceneFishpondWaterData waterData;
    }

    /// <summary>
    /// Has the same field names and types, waterCenter and waterRadius, as
    /// MSSceneTriggerResultFishpondWaterData. The two water records therefore line up field for
    /// field under name matching.
    /// </summary>
    [System.Serializable]
    public class MSceneFishpondWaterData
    {
        [UnityEngine.SerializeField]
        public f3 waterCenter;
        [UnityEngine.SerializeField]
        public float waterRadius;
    }

    /// <summary>
    /// The default, enter and end effects are each stored as an id paired with its own offset, so
    /// each can be placed independently. animStateData holds the state steps in list order.
    /// </summary>
    [System.Serializable]
    public class MSceneAnimData
    {
        [UnityEngine.SerializeField]
        public List<MSceneAnimStateData> animStateData;// 切换状态需要执行的数据
        [UnityEngine.SerializeField]
        public string animClipPath;// 动画剪辑的路径
        [UnityEngine.SerializeField]
        public string sceneAnimObjPath; // 挂载场景动效的物件路径
        [UnityEngine.SerializeField]
        public bool outLine;
        [UnityEngine.SerializeField]
        public int defaultFxId;// 默认状态的Fx
        [UnityEngine.SerializeField]
        public f3 defaultFxOffset;
        [UnityEngine.SerializeField]
        public int enterFxId;// 进入过渡态时需要播放的Fx
        [UnityEngine.SerializeField]
        public f3 enterFxOffset;
        [UnityEngine.SerializeField]
        public int endFxId;// 结束状态时需要播放的Fx
        [UnityEngine.SerializeField]
        public f3 endFxOffset;
    }

    /// <summary>
    /// animButtonData reuses MSceneAnimButtonData, which MSceneLightData.button also holds.
    /// Changing the button type alters both records.
    /// </summary>
    [System.Serializable]
    public class MSceneAnimStateData
    {
        /// <summary>
        /// 进入此状态 需要播放FX[可为空]
        /// </summary>
        [UnityEngine.SerializeField]
        public int animType;
        /// <summary>
        /// 需要执行的动画过渡状态名
        /// </summary>
        [UnityEngine.SerializeField]
        public string transStateName;
        /// <summary>
        /// 进入过渡状态后以下数据为可选
        /// </summary>
        [UnityEngine.SerializeField]
        public string reachStateName;
        [UnityEngine.SerializeField]
        public string triggerEventName;
        /// <summary>
        /// 交互按钮数据
        /// </summary>
        [UnityEngine.SerializeField]
        public MSceneAnimButtonData animButtonData;
    }
    /// <summary>
    /// A way point stores only a position. Its only ordering information is its index in
    /// MSceneData.wayDatas.
    /// </summary>
    [System.Serializable]
    public class MSceneWayData
    {
        [UnityEngine.SerializeField]
        public f3 pos;
    }

    /// <summary>
    /// A patrol path is identified by id. Its points keep their list order, which is the only
    /// sequence information stored for the path.
    /// </summary>
    [System.Serializable]
    public class MScenePatrolPathData
    {
        [UnityEngine.SerializeField]
        public int id;
        [UnityEngine.SerializeField]
        public List<MScenePatrolPointData> points;
    }

    [System.Serializable]
    public class MScenePatrolPointData
    {
        [UnityEngine.SerializeField]
        public f3 position;//巡逻点位置
        [UnityEngine.SerializeField]
        public float stayTime;//停留时间
        [UnityEngine.SerializeField]
        public string eventName;//平台换算，到时创建AIEvent使用
        [UnityEngine.SerializeField]
        public int faceRotate;//改变朝向
        [UnityEngine.SerializeField]
        public float rotateStayTime;//朝向改变的停留时间
        [UnityEngine.SerializeField]
        public string selfEventName;//自身事件
        /// <summary>
        /// This flag is stored separately from the changePatrolPathInfo list, and nothing here
        /// keeps the two consistent. The list can be filled while the flag is false, and the flag
        /// can be true while the list is empty.
        /// </summary>
        [UnityEngine.SerializeField]
        public bool isChangePatrolPath;//是否更换巡逻路径
        [UnityEngine.SerializeField]
        public List<MSceneChangePatrolPathInfo> changePatrolPathInfo;
    }

    /// <summary>
    /// This record and the other MTrigger records below each hold a few ids and flags.
    /// MSceneWallData holds them in its sceneData, buff, dungeonEndData, checkBuffData and
    /// dungeonsResetData fields.
    /// </summary>
    [System.Serializable]
    public class MTriggerSceneData
    {
        [UnityEngine.SerializeField]
        public int dungeonsid;
        [UnityEngine.SerializeField]
        public int fxId;
        [UnityEngine.SerializeField]
        public int model;
    }

    [System.Serializable]
    public class MTriggerBuffData
    {
        [UnityEngine.SerializeField]
        public int buff;
        [UnityEngine.SerializeField]
        public int fxid;
    }

    /// <summary>
    /// oneplayer and allplayer are separate bools, so both, either or neither can be true. No field
    /// records which one takes precedence.
    /// </summary>
    [System.Serializable]
    public class MTriggerDungeonEndData
    {
        [UnityEngine.SerializeField]
        public bool oneplayer;
        [UnityEngine.SerializeField]
        public bool allplayer;
        [UnityEngine.SerializeField]
        public int fxid;
    }
    /// <summary>
    /// buffid and tbuffid are two independent buff ids. ctime is an int with no unit fixed here.
    /// </summary>
    [System.Serializable]
    public class MTriggerCheckBuffData
    {
        [UnityEngine.SerializeField]
        public int buffid;
        [UnityEngine.SerializeField]
        public int fxid;
        [UnityEngine.SerializeField]
        public int tbuffid;
        [UnityEngine.SerializeField]
        public int ctime;
    }
    [System.Serializable]
    public class MTriggerDungeonsResetData
    {
        [UnityEngine.SerializeField]
        public bool boss;
        [UnityEngine.SerializeField]
        public bool mini;
    }
    [System.Serializable]
    public class MSceneAnimButtonData
    {
        [UnityEngine.SerializeField]
        public int waitTime;
        [UnityEngine.SerializeField]
        public string waitDescript;
        [UnityEngine.SerializeField]
        public string defaultDescript;
        [UnityEngine.SerializeField]
        public string icon;                     //显示的资源名字
    }
    [System.Serializable]
    public class MSceneDistortedLightUnitData
    {
        [UnityEngine.SerializeField]
        public int rotateNum;//旋转次数
        [UnityEngine.SerializeField]
        public int destId;//箱子节点id
    }
    /// <summary>
    /// Each box lists its destination units in destInfo, and each unit pairs a rotation count with
    /// a destination box id. One box can therefore point at several targets.
    /// </summary>
    [System.Serializable]
    public class MSceneDistortedLightData
    {
        [UnityEngine.SerializeField]
        public int defaultLightAngle;//默认光线角度
        [UnityEngine.SerializeField]
        public SceneDistortedLightType boxType;//箱子类型
        [UnityEngine.SerializeField]
        public List<MSceneDistortedLightUnitData> destInfo;//节点数据
        [UnityEngine.SerializeField]
        public string boxModelPath;//箱子路径
        [UnityEngine.SerializeField]
        public int activeFx;//激活特效
    }
    /// <summary>
    /// perRotateAngle is one value for all boxes in distortedLight, while each box keeps its own
    /// defaultLightAngle. Both are ints, so angles are whole numbers.
    /// </summary>
    [System.Serializable]
    public class MSceneLightData
    {
        [UnityEngine.SerializeField]
        public int perRotateAngle;//每个箱子旋转角度
        [UnityEngine.SerializeField]
        public List<MSceneDistortedLightData> distortedLight;//扭曲箱子
        [UnityEngine.SerializeField]
        public int lightFx;//光线特效
        [UnityEngine.SerializeField]
        public int needAciveEndBoxNum;//需要激活的终点箱子数量
        [UnityEngine.SerializeField]
        public string ai_event_name;//结束ai_event
        [UnityEngine.SerializeField]
        public float lightFxheightPercent;//光线特效高度百分比
        [UnityEngine.SerializeField]
        public float lightFxTailLength;//光线特效尾巴延长长度
        [UnityEngine.SerializeField]
        public MSceneAnimButtonData button;//交互按钮
    }
    /// <summary>
    /// Holds two floats with no range check, so a zero or negative radius or speed is stored as
    /// given.
    /// </summary>
    [System.Serializable]
    public class MSceneRoundTransferData
    {
        [UnityEngine.SerializeField]
        public float centerRadius;
        [UnityEngine.SerializeField]
        public float transferSpeed;
    }
    /// <summary>
    /// Holds three of MSceneData's lists with the same field names and element types, so data
    /// shaped for either type lines up on those fields. The other MSceneData lists have no
    /// counterpart here.
    /// </summary>
    [System.Serializable]
    public class MBaseSceneData
    {
        [UnityEngine.SerializeField]
        public List<MSceneWaveData> waveDatas;
        [UnityEngine.SerializeField]
        public List<MSceneWallData> wallDatas;                      // 槽位
        [UnityEngine.SerializeField]
        public List<MSceneTriggerObjectData> scene_trigger_objects; // 常驻触发器
    }
}
