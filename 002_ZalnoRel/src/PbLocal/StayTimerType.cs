namespace PbLocal {

  /// <summary>计时器类型</summary>
  public enum StayTimerType {
    /// <summary>
    /// 持续触发
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("StayTimerTypeLoop")]
    Loop = 0,
    /// <summary>
    /// 一次性的
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalNameAttribute("StayTimerTypeOne")]
    One = 1,
  }
}
