/*
 * Lists the actions a server scene trigger can carry out once it fires, as a protobuf enum
 * numbered 0 to 51 without gaps. The actions range from sending to clients and teleporting to
 * waves, buffs, dungeons, timers and guides. A message encodes the integer, so members keep their
 * numbers and new ones go after 51. SstresultTypeToClientGroup at 0 is what an unset result type
 * reads back as. OriginalNameAttribute holds the schema spelling used by Google.Protobuf
 * reflection and JSON. Member 45 is the one whose C# name begins with Stresult rather than
 * Sstresult, which matters when searching by prefix.
 */
namespace PbLocal {

  /// <summary>
  /// 触发结果类型
  /// </summary>
  public enum ServerSceneTriggerResultType {
    /// <summary>
    /// 发送给客户端节点
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeToClientGroup")]
    SstresultTypeToClientGroup = 0,
    /// <summary>
    /// 执行传送命令
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeTransPosition")]
    SstresultTypeTransPosition = 1,
    /// <summary>
    /// 取触发条件
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeLua")]
    SstresultTypeLua = 2,
    /// <summary>
    /// 传送门直接传送
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTeleportDoor")]
    SstresultTeleportDoor = 3,
    /// <summary>
    /// 执行坐到某个地方
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeSeat")]
    SstresultTypeSeat = 4,
    /// <summary>
    /// 配置分享
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypePlat")]
    SstresultTypePlat = 5,
    /// <summary>
    /// 从餐桌拿到食物
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeFood")]
    SstresultTypeFood = 6,
    /// <summary>
    /// 放下食物去切菜
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeChopping")]
    SstresultTypeChopping = 7,
    /// <summary>
    /// 放下食物去炖煮
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypePot")]
    SstresultTypePot = 8,
    /// <summary>
    /// 执行钓鱼
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeFishpond")]
    SstresultTypeFishpond = 9,
    /// <summary>
    /// 回到上一个场景
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeBackLastScene")]
    SstresultTypeBackLastScene = 10,
    /// <summary>
    /// 传送门切换战斗分组
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeArenaChangeFightGroup")]
    SstresultTypeArenaChangeFightGroup = 11,
    /// <summary>
    /// 执行召唤怪物
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeSummonMonster")]
    SstresultTypeSummonMonster = 12,
    /// <summary>
    /// 执行场景AI事件
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeSceneAIEvent")]
    SstresultTypeSceneAievent = 13,
    /// <summary>
    /// 电视机公告
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeShowTVNotice")]
    SstresultTypeShowTvnotice = 14,
    /// <summary>
    /// 执行场景物件奖励生效
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeAward")]
    SstresultTypeAward = 15,
    /// <summary>
    /// 执行采集波次
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeCollectionWave")]
    SstresultTypeCollectionWave = 16,
    /// <summary>
    /// 执行刷新或者刷新
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeWaveRefresh")]
    SstresultTypeWaveRefresh = 17,
    /// <summary>
    /// 复位刷怪波次
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeWaveRefreshReset")]
    SstresultTypeWaveRefreshReset = 18,
    /// <summary>
    /// 场景蓄力值
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeChargePower")]
    SstresultTypeChargePower = 19,
    /// <summary>
    /// 添加增益buff
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeAddBuff")]
    SstresultTypeAddBuff = 20,
    /// <summary>
    /// 重置波次刷新
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeResetWaves")]
    SstresultTypeResetWaves = 21,
    /// <summary>
    /// 执行动作
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeAnimation")]
    SstresultTypeAnimation = 22,
    /// <summary>
    /// 从场景里给客户端发动画指令
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeCameraFade")]
    SstresultTypeCameraFade = 23,
    /// <summary>
    /// 创建迷宫传送门
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeCreateMazeTransport")]
    SstresultTypeCreateMazeTransport = 24,
    /// <summary>
    /// 切换灯光贴图
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeChangeLightMap")]
    SstresultTypeChangeLightMap = 25,
    /// <summary>
    /// 执行时间轴事件
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeTimeline")]
    SstresultTypeTimeline = 26,
    /// <summary>
    /// 执行空气墙解锁
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeAirWall")]
    SstresultTypeAirWall = 27,
    /// <summary>
    /// 执行销毁物件
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeDestroyObj")]
    SstresultTypeDestroyObj = 28,
    /// <summary>
    /// 可视化
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeSetVisible")]
    SstresultTypeSetVisible = 29,
    /// <summary>
    /// 召唤小精灵
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeElf")]
    SstresultTypeElf = 30,
    /// <summary>
    /// 角色表情替换
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeTempChangeAnim")]
    SstresultTypeTempChangeAnim = 31,
    /// <summary>
    /// 创建
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeCreateObj")]
    SstresultTypeCreateObj = 32,
    /// <summary>
    /// 携带任务物品的时候完成
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeCarryTaskFinish")]
    SstresultTypeCarryTaskFinish = 33,
    /// <summary>
    /// 场景配置动画名字
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeObjAnimation")]
    SstresultTypeObjAnimation = 34,
    /// <summary>
    /// 副本结算条件，验证ActionType类型的玩家分数
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeDungeonsEnd")]
    SstresultTypeDungeonsEnd = 35,
    /// <summary>
    /// 执行启用|禁用某些分组
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeEnableOrDisableGroup")]
    SstresultTypeEnableOrDisableGroup = 36,
    /// <summary>
    /// 开启副本
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeDungeonsEnter")]
    SstresultTypeDungeonsEnter = 37,
    /// <summary>
    /// 重置副本
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeResetDungeons")]
    SstresultTypeResetDungeons = 38,
    /// <summary>
    /// 创建一组计时器
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeTimer")]
    SstresultTypeTimer = 39,
    /// <summary>
    /// 引导开关
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeEnableGuide")]
    SstresultTypeEnableGuide = 40,
    /// <summary>
    /// This is 41, next to SstresultTypeEnableGuide at 40, and the two are separate values for
    /// switching a guide on and off. Code that treats guide results as a range covers exactly 40
    /// and 41. A further guide result appended later would land at 52, outside that range.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeDisableGuide")]
    SstresultTypeDisableGuide = 41,
    /// <summary>
    /// 波次丢出事件
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeWaveEvent")]
    SstresultTypeWaveEvent = 42,
    /// <summary>
    /// 触发场景事件
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeFireSceneEvents")]
    SstresultTypeFireSceneEvents = 43,
    /// <summary>
    /// 记录场景触发器状态
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeRecordSceneTriggerState")]
    SstresultTypeRecordSceneTriggerState = 44,
    /// <summary>
    /// 击杀怪物波次
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("STResultTypeKillWaves")]
    StresultTypeKillWaves = 45,
    /// <summary>
    /// 删除buff
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeDelBuff")]
    SstresultTypeDelBuff = 46,
    /// <summary>
    /// 执行切换状态
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeTransferToState")]
    SstresultTypeTransferToState = 47,
    /// <summary>
    /// 服务器调用客户端回调
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeCallBackById")]
    SstresultTypeCallBackById = 48,
    /// <summary>
    /// 记录场景触发器个人状态
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeRecordSceneTriggerStateIndividual")]
    SstresultTypeRecordSceneTriggerStateIndividual = 49,
    /// <summary>
    /// 开启冒险任务记录
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeAdventureTaskRecord")]
    SstresultTypeAdventureTaskRecord = 50,
    /// <summary>
    /// 切换天空盒
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTResultTypeSwitchSkyBox")]
    SstresultTypeSwitchSkyBox = 51,
  }

}
