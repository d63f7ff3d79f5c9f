/*
 * Lists the moments at which a scene trigger can fire. The members are protobuf enum values, and
 * when one sits in a message its integer is what gets encoded, so existing numbers must stay fixed
 * and new members go after 26. Each member's OriginalNameAttribute holds the schema spelling that
 * Google.Protobuf reflection and JSON use. SttimingTypeInit at 0 is what an unset field reads back
 * as. Only 0 to 3 match ServerSceneTriggerTimingType, so an integer cast between the two lands on
 * the wrong member: SttimingTypeButtonFish (8) becomes SsttimingTypeTimer.
 */
namespace PbLocal {

  /// <summary>生命周期节点</summary>
  public enum SceneTriggerTimingType {
    /// <summary>
    /// 进入某个场景的时候
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeInit")]
    SttimingTypeInit = 0,
    /// <summary>
    /// 有玩家进入的时候
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypePlayerEnter")]
    SttimingTypePlayerEnter = 1,
    /// <summary>
    /// 点击玩家按键时机
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypePlayerButton")]
    SttimingTypePlayerButton = 2,
    /// <summary>
    /// 点击餐桌的时候
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeButtonCook")]
    SttimingTypeButtonCook = 3,
    /// <summary>
    /// 点击物件的时候
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeClickObject")]
    SttimingTypeClickObject = 4,
    /// <summary>
    /// 碰撞进入触发器
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingColliderEnter")]
    SttimingColliderEnter = 5,
    /// <summary>
    /// 碰撞离开触发器
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingColliderExit")]
    SttimingColliderExit = 6,
    /// <summary>
    /// 碰撞停在触发器
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingColliderStay")]
    SttimingColliderStay = 7,
    /// <summary>
    /// 点击钓鱼的时候
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeButtonFish")]
    SttimingTypeButtonFish = 8,
    /// <summary>
    /// 服务器开服得时候
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeServerEnter")]
    SttimingTypeServerEnter = 9,
    /// <summary>
    /// 点击复活
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeClickUI")]
    SttimingTypeClickUi = 10,
    /// <summary>
    /// 客户端触发节点
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeClientPlayerButton")]
    SttimingTypeClientPlayerButton = 11,
    /// <summary>
    /// This is 12 here but 6 in ServerSceneTriggerTimingType, so code that carries a timing from
    /// one list to the other has to map it member by member, not by number.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeWeatherChange")]
    SttimingTypeWeatherChange = 12,
    /// <summary>
    /// From WeatherChange (12) to AIEvent (18), each member sits 6 above its server counterpart,
    /// e.g. 13 here against SsttimingTypeBigWorldGroup = 7. Earlier and later members use other
    /// gaps, so no single offset converts between the lists.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeBigWorldGroup")]
    SttimingTypeBigWorldGroup = 13,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeTimer")]
    SttimingTypeTimer = 14,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeServerStay")]
    SttimingTypeServerStay = 15,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeCreateMazeTransport")]
    SttimingTypeCreateMazeTransport = 16,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeWaveEvent")]
    SttimingTypeWaveEvent = 17,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeAIEvent")]
    SttimingTypeAievent = 18,
    /// <summary>
    /// No member of this name exists in ServerSceneTriggerTimingType, so a mapping to the server
    /// list has no target for 19.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeCheckInCamera")]
    SttimingTypeCheckInCamera = 19,
    /// <summary>
    /// FinishTempAnim is 20 here and 14 on the server list.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeFinishTempAnim")]
    SttimingTypeFinishTempAnim = 20,
    /// <summary>
    /// This value, 21, has no same-named member in ServerSceneTriggerTimingType either.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeDoAction")]
    SttimingTypeDoAction = 21,
    /// <summary>
    /// DungeonsResult (22) comes after FinishTempAnim (20) here, while the server list puts it
    /// before (13, then 14), so even the order of the shared moments differs.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeDungeonsResult")]
    SttimingTypeDungeonsResult = 22,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeCompleteCollect")]
    SttimingTypeCompleteCollect = 23,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeServerAllStay")]
    SttimingTypeServerAllStay = 24,
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeServerLeave")]
    SttimingTypeServerLeave = 25,
    /// <summary>
    /// At 26 this is the highest value, while its server counterpart is 18. A new timing takes 27
    /// so that numbers already in stored or sent data keep their meaning.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SttimingTypeManualPhoto")]
    SttimingTypeManualPhoto = 26,
  }

}
