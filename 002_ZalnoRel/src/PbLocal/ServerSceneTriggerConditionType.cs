/*
 * Names the checks a server scene trigger can run before it acts, as a protobuf enum whose
 * integers are what a message encodes. The group labels in the summaries (environment, general,
 * elf, package, game logic, player) are comments only. The numbering runs straight from 0 to 13
 * across them, so a group cannot be told from a value. OriginalNameAttribute keeps the
 * SSTConditionType spelling for Google.Protobuf reflection and JSON, while the C# names use
 * Sstcondition casing.
 */
namespace PbLocal {

  /// <summary>触发条件类型</summary>
  public enum ServerSceneTriggerConditionType {
    /// <summary>
    /// Zero is what an unset condition field reads as, so an absent condition comes through as
    /// SstconditionTypeInvalid rather than as one of the real checks numbered 1 to 13.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTConditionTypeInvalid")]
    SstconditionTypeInvalid = 0,
    /// <summary>
    /// 走lua条件
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTConditionTypeLua")]
    SstconditionTypeLua = 1,
    /// <summary>
    /// 环境参数
    /// 
    /// 天气判断
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTConditionTypeWeather")]
    SstconditionTypeWeather = 2,
    /// <summary>
    /// 温度
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTConditionTypeTemperature")]
    SstconditionTypeTemperature = 3,
    /// <summary>
    /// 通用
    /// 
    /// 检查奖励领取次数
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTConditionTypeAwardTimes")]
    SstconditionTypeAwardTimes = 4,
    /// <summary>
    /// 时间段
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTConditionTypeTimeRange")]
    SstconditionTypeTimeRange = 5,
    /// <summary>
    /// 判断场景触发器后当下的状态
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTConditionTypeCheckState")]
    SstconditionTypeCheckState = 6,
    /// <summary>
    /// 精灵相关
    /// 
    /// 当前场景小精灵的ID
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTConditionTypeCheckElfId")]
    SstconditionTypeCheckElfId = 7,
    /// <summary>
    /// 背包相关
    /// 
    /// 是否携带某个道具 等于和大于 PackageEntity
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTConditionTypeCarryItem")]
    SstconditionTypeCarryItem = 8,
    /// <summary>
    /// 游戏逻辑获取相关
    /// 
    /// 检查Buff
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTConditionTypeCheckBuff")]
    SstconditionTypeCheckBuff = 9,
    /// <summary>
    /// 玩家相关
    /// 
    /// 检查某个特征记录
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTConditionTypeCheckSpecialEntity")]
    SstconditionTypeCheckSpecialEntity = 10,
    /// <summary>
    /// 玩家是否可以切换到某种状态
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTConditionTypeCanTransferToState")]
    SstconditionTypeCanTransferToState = 11,
    /// <summary>
    /// 场景停留的玩家数量
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTConditionTypeStayNum")]
    SstconditionTypeStayNum = 12,
    /// <summary>
    /// 是否战斗中
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("SSTConditionTypeIsInFight")]
    SstconditionTypeIsInFight = 13,
  }
}
