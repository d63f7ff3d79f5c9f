/*
 * Lists the kinds of scene wall object as a protobuf enum. The values run without gaps from 0 to
 * 21. Each C# member drops the SceneWallType_ prefix that its OriginalNameAttribute keeps, and
 * that attribute string is what Google.Protobuf reflection and JSON use. A message encodes the
 * integer, so reordering or renumbering changes how existing data is read.
 */
namespace PbLocal {

  /// <summary>
  /// No member here stands for none. 0 is TransPosition, so a message whose wall type was never set
  /// reads back as a transfer-position wall rather than as an empty value.
  /// </summary>
  public enum SceneWallType {
    /// <summary>
    /// 传送点Id
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_TransPosition")]
    TransPosition = 0,
    /// <summary>
    /// 解锁空气墙
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_AirWall")]
    AirWall = 1,
    /// <summary>
    /// 传送X,Z
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_TransAres")]
    TransAres = 2,
    /// <summary>
    /// 消除迷雾红灯
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_FogTrigger")]
    FogTrigger = 3,
    /// <summary>
    /// 场景物件
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_SceneObj")]
    SceneObj = 4,
    /// <summary>
    /// 拍照
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_Photo")]
    Photo = 5,
    /// <summary>
    /// Keep this at 6. Inserting a new kind here instead of after 21 would shift every later number
    /// and misread data written with the old numbering.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_CutScene")]
    CutScene = 6,
    /// <summary>
    /// 冒险
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_RealPortal")]
    RealPortal = 7,
    /// <summary>
    /// 采集
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_Collection")]
    Collection = 8,
    /// <summary>
    /// The enum has no Flags attribute, so each wall is exactly one kind. This value (9) and
    /// BattleSummonStone (10) cannot be combined with bitwise OR.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_BattlePowerStone")]
    BattlePowerStone = 9,
    /// <summary>
    /// 圣物石-召唤
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_BattleSummonStone")]
    BattleSummonStone = 10,
    /// <summary>
    /// Fishing also appears as SstresultTypeFishpond = 9 in ServerSceneTriggerResultType. That is a
    /// different enum with a different number, so the two are not interchangeable.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_Fishpond")]
    Fishpond = 11,
    /// <summary>
    /// 需求动物才能冒险
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_AnimWall")]
    AnimWall = 12,
    /// <summary>
    /// A C# enum can hold numbers with no named member, so data carrying a kind above 21 still
    /// comes through. A switch over these kinds needs a default branch for it.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_DungeonResult")]
    DungeonResult = 13,
    /// <summary>
    /// 第二层传送门
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_EnterDungeons")]
    EnterDungeons = 14,
    /// <summary>
    /// 增加一个buff，游戏初始化BUFF,以及迷宫buff
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_AddBuff")]
    AddBuff = 15,
    /// <summary>
    /// 冒险结束
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_DungeonEnd")]
    DungeonEnd = 16,
    /// <summary>
    /// 检查玩家是否有某个Buff
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_CheckBuff")]
    CheckBuff = 17,
    /// <summary>
    /// boss触发重置
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_BossTriggerReset")]
    BossTriggerReset = 18,
    /// <summary>
    /// 重置场景动态
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_ResetDungeons")]
    ResetDungeons = 19,
    /// <summary>
    /// 光斑
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_DistortedLight")]
    DistortedLight = 20,
    /// <summary>
    /// 2D循环传送门
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SceneWallType_RoundTransfer")]
    RoundTransfer = 21,
  }
}
