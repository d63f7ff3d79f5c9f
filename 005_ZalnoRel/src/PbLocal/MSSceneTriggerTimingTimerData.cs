/*
 * Defines three protobuf message classes for scene trigger timing. The first holds a timer setup:
 * timer type, start and end time, interval, total trigger count and a multiple-trigger flag. The
 * second holds a stay timer: interval, stay timer type and whether leaving closes it. The third
 * holds one checkpoint collector id. In each class, Parser creates an empty instance and
 * MergeFrom(CodedInputStream) fills its private fields tag by tag. WriteTo and CalculateSize walk
 * the same fields in field-number order and skip any field still at zero or false, so the two must
 * stay in step. The copy constructor, Equals, GetHashCode and MergeFrom(other) each touch every
 * field, so a new field has to be added to all of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  #region Messages
  /// <summary>
  ///场景触发器定时配置
  /// </summary>
  public sealed partial class MSSceneTriggerTimingTimerData : pb::IMessage<MSSceneTriggerTimingTimerData> {
    /// <summary>
    /// Shared static parser whose factory makes a fresh empty instance for each parse; the bytes
    /// then reach the fields through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MSSceneTriggerTimingTimerData> _parser = new pb::MessageParser<MSSceneTriggerTimingTimerData>(() => new MSSceneTriggerTimingTimerData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSSceneTriggerTimingTimerData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the message type at position 0 of the reflection descriptor's list; the next two
      // classes take positions 1 and 2, so that list's order decides which descriptor each class
      // reports.
      get { return global::PbLocal.PblSTriggerTimingReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Partial method hook run by every constructor; C# drops the call when no body is given.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerTimingTimerData() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerTimingTimerData(MSSceneTriggerTimingTimerData other) : this() {
      timerType_ = other.timerType_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      timeInterval_ = other.timeInterval_;
      triggerTimes_ = other.triggerTimes_;
      isMultipleTrigger_ = other.isMultipleTrigger_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerTimingTimerData Clone() {
      return new MSSceneTriggerTimingTimerData(this);
    }

    /// <summary>Field number for the "timer_type" field.</summary>
    public const int TimerTypeFieldNumber = 1;
    /// <summary>
    /// Starts at the enum member with value 0, which WriteTo leaves out, so an unset type and an
    /// explicit zero type look the same on the wire.
    /// </summary>
    private global::PbLocal.SceneTriggerTimeType timerType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.SceneTriggerTimeType TimerType {
      get { return timerType_; }
      set {
        timerType_ = value;
      }
    }

    /// <summary>Field number for the "start_time" field.</summary>
    public const int StartTimeFieldNumber = 2;
    /// <summary>
    /// An int32 with no presence flag: a start time of 0 is not written and reads back as 0, the
    /// same as never set.
    /// </summary>
    private int startTime_;
    /// <summary>
    /// 开始的绝对时间 以服务器开始那个时间点 为参照
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "end_time" field.</summary>
    public const int EndTimeFieldNumber = 3;
    private int endTime_;
    /// <summary>
    /// 结束的绝对是建 以服务器开始那个时间点 为参照
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "time_interval" field.</summary>
    public const int TimeIntervalFieldNumber = 4;
    private int timeInterval_;
    /// <summary>
    /// 执行间隔时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimeInterval {
      get { return timeInterval_; }
      set {
        timeInterval_ = value;
      }
    }

    /// <summary>Field number for the "trigger_times" field.</summary>
    public const int TriggerTimesFieldNumber = 5;
    /// <summary>
    /// Because 0 is also the value an absent field reads as, a message missing this field gets the
    /// same meaning as an explicit 0.
    /// </summary>
    private int triggerTimes_;
    /// <summary>
    /// 总共触发次数 0 代表不限制
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TriggerTimes {
      get { return triggerTimes_; }
      set {
        triggerTimes_ = value;
      }
    }

    /// <summary>Field number for the "is_multiple_trigger" field.</summary>
    public const int IsMultipleTriggerFieldNumber = 6;
    private bool isMultipleTrigger_;
    /// <summary>
    /// 是否允许复合触发
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMultipleTrigger {
      get { return isMultipleTrigger_; }
      set {
        isMultipleTrigger_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSSceneTriggerTimingTimerData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSSceneTriggerTimingTimerData other) {
      // A null argument, including a non-matching type that the object overload turned into null
      // through `as`, is never equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field; two instances with the same six values are equal even if built
      // separately.
      if (TimerType != other.TimerType) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (TimeInterval != other.TimeInterval) return false;
      if (TriggerTimes != other.TriggerTimes) return false;
      if (IsMultipleTrigger != other.IsMultipleTrigger) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Int hashes are the value
      // itself, so StartTime 5 with EndTime 5 gives 1 ^ 5 ^ 5 = 1, the same hash as an empty
      // message; Equals settles such cases.
      int hash = 1;
      if (TimerType != 0) hash ^= TimerType.GetHashCode();
      if (StartTime != 0) hash ^= StartTime.GetHashCode();
      if (EndTime != 0) hash ^= EndTime.GetHashCode();
      if (TimeInterval != 0) hash ^= TimeInterval.GetHashCode();
      if (TriggerTimes != 0) hash ^= TriggerTimes.GetHashCode();
      if (IsMultipleTrigger != false) hash ^= IsMultipleTrigger.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns JSON text of the fields, useful for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 shifted left by three bits, OR'd with wire type 0 (varint); the enum is
      // written as its int value.
      if (TimerType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) TimerType);
      }
      if (StartTime != 0) {
        // Tag 16 = (2 << 3) | 0, the varint tag for field 2; fields 3 to 6 follow the same rule as
        // 24, 32, 40 and 48.
        output.WriteRawTag(16);
        output.WriteInt32(StartTime);
      }
      if (EndTime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(EndTime);
      }
      if (TimeInterval != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TimeInterval);
      }
      if (TriggerTimes != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(TriggerTimes);
      }
      if (IsMultipleTrigger != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsMultipleTrigger);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Counts one tag byte plus the varint length for each non-default field. For example,
      // StartTime 300 adds 1 + 2 = 3 bytes, and a negative TimeInterval such as -1 adds 1 + 10 =
      // 11 bytes, since negative int32 values take ten varint bytes. An all-default message has
      // size 0.
      int size = 0;
      if (TimerType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TimerType);
      }
      if (StartTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StartTime);
      }
      if (EndTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EndTime);
      }
      if (TimeInterval != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeInterval);
      }
      if (TriggerTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerTimes);
      }
      if (IsMultipleTrigger != false) {
        // A true bool always encodes as a single byte, so the fixed total is one tag byte plus one
        // value byte.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSSceneTriggerTimingTimerData other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite. With this.StartTime 10 and other.StartTime 0,
      // StartTime stays 10, so a merge can never reset a field back to zero or false.
      if (other.TimerType != 0) {
        TimerType = other.TimerType;
      }
      if (other.StartTime != 0) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0) {
        EndTime = other.EndTime;
      }
      if (other.TimeInterval != 0) {
        TimeInterval = other.TimeInterval;
      }
      if (other.TriggerTimes != 0) {
        TriggerTimes = other.TriggerTimes;
      }
      if (other.IsMultipleTrigger != false) {
        IsMultipleTrigger = other.IsMultipleTrigger;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, or a known field number with an unexpected wire type, are skipped and
            // dropped; they are not kept on the message.
            input.SkipLastField();
            break;
          case 8: {
            // Numbers with no matching enum member are kept as-is by the cast, so TimerType can
            // hold values outside the declared members.
            timerType_ = (global::PbLocal.SceneTriggerTimeType) input.ReadEnum();
            break;
          }
          case 16: {
            // When a field appears more than once in the input, each read overwrites the last, so
            // the final occurrence wins.
            StartTime = input.ReadInt32();
            break;
          }
          case 24: {
            EndTime = input.ReadInt32();
            break;
          }
          case 32: {
            TimeInterval = input.ReadInt32();
            break;
          }
          case 40: {
            TriggerTimes = input.ReadInt32();
            break;
          }
          case 48: {
            IsMultipleTrigger = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class MSSceneTriggerTimingServerStayData : pb::IMessage<MSSceneTriggerTimingServerStayData> {
    /// <summary>
    /// Parser for the stay timer message, following the same create-then-merge path as the timer
    /// class above.
    /// </summary>
    private static readonly pb::MessageParser<MSSceneTriggerTimingServerStayData> _parser = new pb::MessageParser<MSSceneTriggerTimingServerStayData>(() => new MSSceneTriggerTimingServerStayData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSSceneTriggerTimingServerStayData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses position 1 of the same descriptor list.
      get { return global::PbLocal.PblSTriggerTimingReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerTimingServerStayData() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerTimingServerStayData(MSSceneTriggerTimingServerStayData other) : this() {
      // All three fields are value types, so Clone produces a fully independent copy.
      timeInterval_ = other.timeInterval_;
      stayTimerType_ = other.stayTimerType_;
      leaveTrigger_ = other.leaveTrigger_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerTimingServerStayData Clone() {
      return new MSSceneTriggerTimingServerStayData(this);
    }

    /// <summary>Field number for the "time_interval" field.</summary>
    public const int TimeIntervalFieldNumber = 1;
    private int timeInterval_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimeInterval {
      get { return timeInterval_; }
      set {
        timeInterval_ = value;
      }
    }

    /// <summary>Field number for the "stay_timer_type" field.</summary>
    public const int StayTimerTypeFieldNumber = 2;
    /// <summary>
    /// Enum default 0 is omitted by WriteTo and skipped by MergeFrom(other), just like the timer
    /// type above.
    /// </summary>
    private global::PbLocal.StayTimerType stayTimerType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.StayTimerType StayTimerType {
      get { return stayTimerType_; }
      set {
        stayTimerType_ = value;
      }
    }

    /// <summary>Field number for the "leave_trigger" field.</summary>
    public const int LeaveTriggerFieldNumber = 3;
    private bool leaveTrigger_;
    /// <summary>
    /// 离开是否关闭定时器
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LeaveTrigger {
      get { return leaveTrigger_; }
      set {
        leaveTrigger_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSSceneTriggerTimingServerStayData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSSceneTriggerTimingServerStayData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TimeInterval != other.TimeInterval) return false;
      if (StayTimerType != other.StayTimerType) return false;
      if (LeaveTrigger != other.LeaveTrigger) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same XOR scheme starting at 1; with only LeaveTrigger set, the hash is 1 ^
      // true.GetHashCode().
      int hash = 1;
      if (TimeInterval != 0) hash ^= TimeInterval.GetHashCode();
      if (StayTimerType != 0) hash ^= StayTimerType.GetHashCode();
      if (LeaveTrigger != false) hash ^= LeaveTrigger.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 repeat the numbers used by the timer class for different fields; the
      // bytes name no type, so the caller must parse with the matching class.
      if (TimeInterval != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TimeInterval);
      }
      if (StayTimerType != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) StayTimerType);
      }
      if (LeaveTrigger != false) {
        output.WriteRawTag(24);
        output.WriteBool(LeaveTrigger);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For example, TimeInterval 60 with LeaveTrigger true gives (1 + 1) + (1 + 1) = 4 bytes.
      int size = 0;
      if (TimeInterval != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeInterval);
      }
      if (StayTimerType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StayTimerType);
      }
      if (LeaveTrigger != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSSceneTriggerTimingServerStayData other) {
      if (other == null) {
        return;
      }
      // Zero or false values in the source are ignored, so a merge cannot turn LeaveTrigger off.
      if (other.TimeInterval != 0) {
        TimeInterval = other.TimeInterval;
      }
      if (other.StayTimerType != 0) {
        StayTimerType = other.StayTimerType;
      }
      if (other.LeaveTrigger != false) {
        LeaveTrigger = other.LeaveTrigger;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the input ends, skipping unknown tags in the default branch.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TimeInterval = input.ReadInt32();
            break;
          }
          case 16: {
            // Writes the field directly; it has the same effect as the setter, which only stores
            // the value.
            stayTimerType_ = (global::PbLocal.StayTimerType) input.ReadEnum();
            break;
          }
          case 24: {
            LeaveTrigger = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 场景触发器定时检查点的数据
  /// </summary>
  public sealed partial class MSSceneTriggerTimingCompleteCollect : pb::IMessage<MSSceneTriggerTimingCompleteCollect> {
    /// <summary>
    /// Parser for the single-field checkpoint message.
    /// </summary>
    private static readonly pb::MessageParser<MSSceneTriggerTimingCompleteCollect> _parser = new pb::MessageParser<MSSceneTriggerTimingCompleteCollect>(() => new MSSceneTriggerTimingCompleteCollect());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSSceneTriggerTimingCompleteCollect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses position 2 of the descriptor list.
      get { return global::PbLocal.PblSTriggerTimingReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerTimingCompleteCollect() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerTimingCompleteCollect(MSSceneTriggerTimingCompleteCollect other) : this() {
      checkCollectionId_ = other.checkCollectionId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerTimingCompleteCollect Clone() {
      return new MSSceneTriggerTimingCompleteCollect(this);
    }

    /// <summary>Field number for the "check_collection_id" field.</summary>
    public const int CheckCollectionIdFieldNumber = 1;
    private int checkCollectionId_;
    /// <summary>
    /// 带过检查点的收集器ID 如果为0 代表已经结束了 可以忽略
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CheckCollectionId {
      get { return checkCollectionId_; }
      set {
        checkCollectionId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSSceneTriggerTimingCompleteCollect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSSceneTriggerTimingCompleteCollect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CheckCollectionId != other.CheckCollectionId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With one field, the hash is 1 ^ id; for example, id 1 hashes to 0 and id 0 hashes to 1.
      if (CheckCollectionId != 0) hash ^= CheckCollectionId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An id of 0 writes nothing, so a record for an ended collector serializes to zero bytes and
      // parses back with id 0.
      if (CheckCollectionId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CheckCollectionId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CheckCollectionId != 0) {
        // For example, id 5 needs 1 tag byte plus 1 value byte, for 2 in total; ids of 128 or more
        // need at least 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CheckCollectionId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSSceneTriggerTimingCompleteCollect other) {
      if (other == null) {
        return;
      }
      // A source id of 0 leaves the current id in place.
      if (other.CheckCollectionId != 0) {
        CheckCollectionId = other.CheckCollectionId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The last occurrence of tag 8 in the input decides the id.
            CheckCollectionId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
