/*
 * Lists the moments at which a server scene trigger can fire, as a protobuf enum numbered 0 to 26.
 * The summaries mark groups (scene, client-triggered, dungeon), but the numbers run on across
 * them. It shares many names with SceneTriggerTimingType but not the numbering: only 0 to 3 agree.
 * The collider enter, exit and stay moments are absent here. FromClient, FromSceneRecord and the
 * wave and dungeon moments exist only in this list. Translating between the two lists therefore
 * needs an explicit member-by-member map.
 */
namespace PbLocal {

  /// <summary>
  /// SsttimingTypeInit at 0 is also what an unset timing field reads as, so a trigger with no
  /// timing set looks like an init trigger.
  /// </summary>
  public enum ServerSceneTriggerTimingType {
    /// <summary>
    /// 场景节点
    /// 
    /// 初始化节点
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeInit")]
    SsttimingTypeInit = 0,
    /// <summary>
    /// 进入区域
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypePlayerEnter")]
    SsttimingTypePlayerEnter = 1,
    /// <summary>
    /// 点击玩家触发的
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypePlayerButton")]
    SsttimingTypePlayerButton = 2,
    /// <summary>
    /// 点击餐桌的时候
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeButtonCook")]
    SsttimingTypeButtonCook = 3,
    /// <summary>
    /// 点击钓鱼
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeButtonFish")]
    SsttimingTypeButtonFish = 4,
    /// <summary>
    /// 服务器开服得时候
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeServerEnter")]
    SsttimingTypeServerEnter = 5,
    /// <summary>
    /// This is 6 here and 12 in SceneTriggerTimingType.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeWeatherChange")]
    SsttimingTypeWeatherChange = 6,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeBigWorldGroup")]
    SsttimingTypeBigWorldGroup = 7,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeTimer")]
    SsttimingTypeTimer = 8,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeServerStay")]
    SsttimingTypeServerStay = 9,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeCreateMazeTransport")]
    SsttimingTypeCreateMazeTransport = 10,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeWaveEvent")]
    SsttimingTypeWaveEvent = 11,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeAIEvent")]
    SsttimingTypeAievent = 12,
    /// <summary>
    /// DungeonsResult comes before FinishTempAnim here (13, 14), while the client list has them at
    /// 22 and 20.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeDungeonsResult")]
    SsttimingTypeDungeonsResult = 13,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeFinishTempAnim")]
    SsttimingTypeFinishTempAnim = 14,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeCompleteCollect")]
    SsttimingTypeCompleteCollect = 15,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeServerAllStay")]
    SsttimingTypeServerAllStay = 16,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeServerLeave")]
    SsttimingTypeServerLeave = 17,
    /// <summary>
    /// ManualPhoto (18) is the last scene moment, and the client-triggered group starts at 19 with
    /// ClickUi. A scene moment added later still has to take 27, after the last member, not a
    /// number inside its group.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeManualPhoto")]
    SsttimingTypeManualPhoto = 18,
    /// <summary>
    /// 客户端触发
    /// 
    /// 点击复活
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeClickUI")]
    SsttimingTypeClickUi = 19,
    /// <summary>
    /// 服务器接受客户端发送的
    /// 时机都是在这个节点上做处理，然后具体配置接客户端发送的json进行处理
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeFromClient")]
    SsttimingTypeFromClient = 20,
    /// <summary>
    /// 从场景记录得到的
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeFromSceneRecord")]
    SsttimingTypeFromSceneRecord = 21,
    /// <summary>
    /// 副本节点
    /// 
    /// 进入副本
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeEnterDungeons")]
    SsttimingTypeEnterDungeons = 22,
    /// <summary>
    /// 波次开始
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeWaveBegin")]
    SsttimingTypeWaveBegin = 23,
    /// <summary>
    /// 波次结束
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeWaveEnd")]
    SsttimingTypeWaveEnd = 24,
    /// <summary>
    /// 区域计时器
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeRangeTimedTrigger")]
    SsttimingTypeRangeTimedTrigger = 25,
    /// <summary>
    /// 延迟检查进入触发器
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSttimingTypeDelayCheckEnter")]
    SsttimingTypeDelayCheckEnter = 26,
  }

}
