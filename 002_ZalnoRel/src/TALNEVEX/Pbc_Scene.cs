/*
 * Six message types each hold a few scalar fields and convert them to and from the protobuf binary
 * wire format using Google.Protobuf. In each class the private backing fields sit behind plain
 * properties. WriteTo emits only the fields that differ from their default, in ascending
 * field-number order, and CalculateSize counts the same bytes. The stream MergeFrom reads them
 * back by switching on the wire tag, while the other MergeFrom copies non-default fields from
 * another instance. Each class reaches its descriptor by a fixed index into
 * PbcSceneReflection.Descriptor and builds new instances through one static parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class CutSceneData : pb::IMessage<CutSceneData> {
  /// <summary>
  /// The shared parser holds no message state; its factory lambda creates an empty CutSceneData,
  /// which ParseFrom then fills through the stream MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<CutSceneData> _parser = new pb::MessageParser<CutSceneData>(() => new CutSceneData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CutSceneData> Parser { get { return _parser; } }

  /// <summary>
  /// Position 35 in the file descriptor's message list must be where this message is declared, or
  /// reflection and JSON output would describe the wrong type; the following five classes use 36 to
  /// 40 in the same order.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[35]; }
  }

  /// <summary>
  /// The explicit interface member lets code holding an IMessage reach the same static descriptor
  /// without knowing the concrete type.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// OnConstruction is a partial method hook; if no other part of the partial class implements it,
  /// the call has no effect.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CutSceneData() {
    OnConstruction();
  }

  partial void OnConstruction();

  /// <summary>
  /// Chaining to this() makes the hook run for copies as well; the backing field is copied
  /// directly, and because it is an int the copy shares nothing with the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CutSceneData(CutSceneData other) : this() {
    id_ = other.id_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CutSceneData Clone() {
    return new CutSceneData(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  /// <summary>
  /// Zero is the proto3 default here: WriteTo, CalculateSize, GetHashCode and both MergeFrom paths
  /// treat an Id of 0 as absent.
  /// </summary>
  private int id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>
  /// A non-CutSceneData argument becomes null through the as cast, so the typed overload returns
  /// false for it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CutSceneData);
  }

  /// <summary>
  /// After the null and same-reference shortcuts, equality reduces to comparing Id.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CutSceneData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starting at 1 and XOR-ing only non-default fields makes a message with Id 0 hash the same as
    // a fresh instance, matching Equals.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Id != 0) {
      // Raw tag 8 is field 1 shifted left three bits with wire type 0 (varint); it must stay in
      // step with case 8 in the stream MergeFrom.
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // One tag byte plus the varint length: Id 5 gives 1 + 1 = 2 bytes, Id 300 gives 1 + 2 = 3, and
    // a negative Id such as -1 is sign-extended to 64 bits and gives 1 + 10 = 11. This total must
    // equal what WriteTo emits.
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CutSceneData other) {
    // A null source is ignored, and only a non-zero Id is copied, so merging a message with Id 0
    // into one with Id 7 leaves 7; a merge can never reset the field to its default.
    if (other == null) {
      return;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at end of input, which ends the loop; if tag 8 appears twice, the later
    // value overwrites the earlier one.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Tags this type does not declare are skipped and discarded rather than rejected, so input
        // carrying extra fields still parses.
        default:
          input.SkipLastField();
          break;
        case 8: {
          Id = input.ReadInt32();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
/// <summary>
///触发 进入触发物体 返回
/// </summary>
public sealed partial class EnterSceneTriggerObjectRes : pb::IMessage<EnterSceneTriggerObjectRes> {
  /// <summary>
  /// Like the other parsers, this one creates an empty instance and fills it from the stream.
  /// </summary>
  private static readonly pb::MessageParser<EnterSceneTriggerObjectRes> _parser = new pb::MessageParser<EnterSceneTriggerObjectRes>(() => new EnterSceneTriggerObjectRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<EnterSceneTriggerObjectRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[36]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EnterSceneTriggerObjectRes() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EnterSceneTriggerObjectRes(EnterSceneTriggerObjectRes other) : this() {
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EnterSceneTriggerObjectRes Clone() {
    return new EnterSceneTriggerObjectRes(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// ErrSuccess is the starting value and the one treated as default, so a result of ErrSuccess
  /// writes zero bytes and an empty input parses back to ErrSuccess.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as EnterSceneTriggerObjectRes);
  }

  /// <summary>
  /// Only Result takes part in equality once the null and reference shortcuts are passed.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(EnterSceneTriggerObjectRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A result of ErrSuccess leaves the hash at 1, the same as a fresh instance.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // The enum goes out as its int value under tag 8 (field 1, varint); ComputeEnumSize in
    // CalculateSize sizes that same varint.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(EnterSceneTriggerObjectRes other) {
    if (other == null) {
      return;
    }
    // Merging a source whose Result is ErrSuccess never overwrites a code already held here.
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // ReadEnum yields a raw int that is cast without a range check, so a number ErrorCode
          // does not declare is kept as that numeric value; writing the backing field directly has
          // the same effect as the setter, which only stores.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
/// <summary>
///触发时间轴事件
/// </summary>
public sealed partial class SingleTimeLineData : pb::IMessage<SingleTimeLineData> {
  private static readonly pb::MessageParser<SingleTimeLineData> _parser = new pb::MessageParser<SingleTimeLineData>(() => new SingleTimeLineData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SingleTimeLineData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[37]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SingleTimeLineData() {
    OnConstruction();
  }

  partial void OnConstruction();

  /// <summary>
  /// All three fields are value types, so the copy is fully independent of the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SingleTimeLineData(SingleTimeLineData other) : this() {
    timelineid_ = other.timelineid_;
    time_ = other.time_;
    endType_ = other.endType_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SingleTimeLineData Clone() {
    return new SingleTimeLineData(this);
  }

  /// <summary>Field number for the "timelineid" field.</summary>
  public const int TimelineidFieldNumber = 1;
  private int timelineid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Timelineid {
    get { return timelineid_; }
    set {
      timelineid_ = value;
    }
  }

  /// <summary>Field number for the "time" field.</summary>
  public const int TimeFieldNumber = 2;
  /// <summary>
  /// Time is a signed 64-bit value written as a plain varint under tag 16 (field 2, wire type 0).
  /// </summary>
  private long time_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long Time {
    get { return time_; }
    set {
      time_ = value;
    }
  }

  /// <summary>Field number for the "endType" field.</summary>
  public const int EndTypeFieldNumber = 3;
  /// <summary>
  /// EnumSingleTimelineEndFinish is the starting value and counts as default, so it is never
  /// written and an absent field 3 reads back as it.
  /// </summary>
  private global::TALNEVEX.SingleTimeLineEndType endType_ = global::TALNEVEX.SingleTimeLineEndType.EnumSingleTimelineEndFinish;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.SingleTimeLineEndType EndType {
    get { return endType_; }
    set {
      endType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SingleTimeLineData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SingleTimeLineData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in declaration order and the first mismatch returns false.
    if (Timelineid != other.Timelineid) return false;
    if (Time != other.Time) return false;
    if (EndType != other.EndType) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Because field hashes are combined with XOR, equal hashes cancel: Timelineid 5 and Time 5
    // both hash to 5 (a long hashes its low and high halves XOR-ed, here 5 ^ 0), giving 1 ^ 5 ^ 5
    // = 1, the same as an empty message.
    int hash = 1;
    if (Timelineid != 0) hash ^= Timelineid.GetHashCode();
    if (Time != 0L) hash ^= Time.GetHashCode();
    if (EndType != global::TALNEVEX.SingleTimeLineEndType.EnumSingleTimelineEndFinish) hash ^= EndType.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0; writing them in this order keeps
    // output in field-number order.
    if (Timelineid != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Timelineid);
    }
    if (Time != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(Time);
    }
    if (EndType != global::TALNEVEX.SingleTimeLineEndType.EnumSingleTimelineEndFinish) {
      output.WriteRawTag(24);
      output.WriteEnum((int) EndType);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Timelineid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Timelineid);
    }
    // Time 1000 needs a 2-byte varint, so this adds 3; any negative Time adds 1 + 10 = 11.
    if (Time != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
    }
    if (EndType != global::TALNEVEX.SingleTimeLineEndType.EnumSingleTimelineEndFinish) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EndType);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SingleTimeLineData other) {
    if (other == null) {
      return;
    }
    // Each field is copied only when non-default, so a merge can fill in or change values but
    // cannot clear them.
    if (other.Timelineid != 0) {
      Timelineid = other.Timelineid;
    }
    if (other.Time != 0L) {
      Time = other.Time;
    }
    if (other.EndType != global::TALNEVEX.SingleTimeLineEndType.EnumSingleTimelineEndFinish) {
      EndType = other.EndType;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Timelineid = input.ReadInt32();
          break;
        }
        // Case 16 must match the tag WriteTo uses for Time, and case 24 the one for EndType; the
        // enum cast keeps undeclared numbers as they are.
        case 16: {
          Time = input.ReadInt64();
          break;
        }
        case 24: {
          endType_ = (global::TALNEVEX.SingleTimeLineEndType) input.ReadEnum();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class EnterTriggerFishpondArg : pb::IMessage<EnterTriggerFishpondArg> {
  private static readonly pb::MessageParser<EnterTriggerFishpondArg> _parser = new pb::MessageParser<EnterTriggerFishpondArg>(() => new EnterTriggerFishpondArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<EnterTriggerFishpondArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[38]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EnterTriggerFishpondArg() {
    OnConstruction();
  }

  partial void OnConstruction();

  /// <summary>
  /// Both fields are copied straight from the source's backing fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EnterTriggerFishpondArg(EnterTriggerFishpondArg other) : this() {
    triggerObjectUuid_ = other.triggerObjectUuid_;
    playerFace_ = other.playerFace_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EnterTriggerFishpondArg Clone() {
    return new EnterTriggerFishpondArg(this);
  }

  /// <summary>Field number for the "triggerObjectUuid" field.</summary>
  public const int TriggerObjectUuidFieldNumber = 1;
  /// <summary>
  /// An unsigned 64-bit value sent as a varint: 1 takes one byte, while values at or above 2^63
  /// take ten.
  /// </summary>
  private ulong triggerObjectUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong TriggerObjectUuid {
    get { return triggerObjectUuid_; }
    set {
      triggerObjectUuid_ = value;
    }
  }

  /// <summary>Field number for the "playerFace" field.</summary>
  public const int PlayerFaceFieldNumber = 2;
  /// <summary>
  /// Comparisons against 0F decide whether this is written: negative zero equals 0F, so it is
  /// skipped and reads back as positive zero, while NaN does not equal 0F and is written.
  /// </summary>
  private float playerFace_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public float PlayerFace {
    get { return playerFace_; }
    set {
      playerFace_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as EnterTriggerFishpondArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(EnterTriggerFishpondArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Float fields are compared with !=, so any two values that are numerically equal count as the
    // same.
    if (TriggerObjectUuid != other.TriggerObjectUuid) return false;
    if (PlayerFace != other.PlayerFace) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (TriggerObjectUuid != 0UL) hash ^= TriggerObjectUuid.GetHashCode();
    // A zero facing leaves its term out of the hash, matching WriteTo, which leaves it out of the
    // output.
    if (PlayerFace != 0F) hash ^= PlayerFace.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 as a varint; tag 21 is field 2 shifted left three bits with wire type 5, a
    // fixed 32-bit value.
    if (TriggerObjectUuid != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(TriggerObjectUuid);
    }
    if (PlayerFace != 0F) {
      output.WriteRawTag(21);
      output.WriteFloat(PlayerFace);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (TriggerObjectUuid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TriggerObjectUuid);
    }
    // Wire type 5 always takes four bytes, so a non-zero facing adds 1 + 4 = 5 whatever its value;
    // a message with Uuid 1 and facing 90 therefore sizes to 2 + 5 = 7.
    if (PlayerFace != 0F) {
      size += 1 + 4;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(EnterTriggerFishpondArg other) {
    if (other == null) {
      return;
    }
    // A zero source value never overwrites a value held here.
    if (other.TriggerObjectUuid != 0UL) {
      TriggerObjectUuid = other.TriggerObjectUuid;
    }
    if (other.PlayerFace != 0F) {
      PlayerFace = other.PlayerFace;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          TriggerObjectUuid = input.ReadUInt64();
          break;
        }
        // Case 21 reads the 4-byte float written under the same tag; any other tag, including a
        // varint sent for field 2, falls through to SkipLastField.
        case 21: {
          PlayerFace = input.ReadFloat();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
/// <summary>
///进入鱼塘场景返回
/// </summary>
public sealed partial class EnterTriggerFishpondRes : pb::IMessage<EnterTriggerFishpondRes> {
  private static readonly pb::MessageParser<EnterTriggerFishpondRes> _parser = new pb::MessageParser<EnterTriggerFishpondRes>(() => new EnterTriggerFishpondRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<EnterTriggerFishpondRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[39]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EnterTriggerFishpondRes() {
    OnConstruction();
  }

  partial void OnConstruction();

  /// <summary>
  /// The single value field is copied directly, so the clone is independent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EnterTriggerFishpondRes(EnterTriggerFishpondRes other) : this() {
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EnterTriggerFishpondRes Clone() {
    return new EnterTriggerFishpondRes(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// As in the trigger result message, ErrSuccess is the default and is left off the wire.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as EnterTriggerFishpondRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(EnterTriggerFishpondRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The hash stays 1 for ErrSuccess, so a default result hashes like a new instance.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 carries the enum's int value as a varint, sized by ComputeEnumSize in CalculateSize.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(EnterTriggerFishpondRes other) {
    if (other == null) {
      return;
    }
    // Merging never replaces a held code with ErrSuccess, because ErrSuccess in the source is
    // taken as absent.
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // The cast accepts any int, so codes outside ErrorCode survive a parse unchanged.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
/// <summary>
///鱼塘水的数据
/// </summary>
public sealed partial class FishpondWaterData : pb::IMessage<FishpondWaterData> {
  private static readonly pb::MessageParser<FishpondWaterData> _parser = new pb::MessageParser<FishpondWaterData>(() => new FishpondWaterData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<FishpondWaterData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[40]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FishpondWaterData() {
    OnConstruction();
  }

  partial void OnConstruction();

  /// <summary>
  /// Four float fields are copied, so the clone is fully independent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FishpondWaterData(FishpondWaterData other) : this() {
    waterCenterX_ = other.waterCenterX_;
    waterCenterY_ = other.waterCenterY_;
    waterCenterZ_ = other.waterCenterZ_;
    waterRadius_ = other.waterRadius_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FishpondWaterData Clone() {
    return new FishpondWaterData(this);
  }

  /// <summary>Field number for the "waterCenterX" field.</summary>
  public const int WaterCenterXFieldNumber = 1;
  /// <summary>
  /// Each of the four floats is written as a fixed 32-bit value, under tags 13, 21, 29 and 37 for
  /// fields 1 to 4, and is left out when it equals 0F.
  /// </summary>
  private float waterCenterX_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public float WaterCenterX {
    get { return waterCenterX_; }
    set {
      waterCenterX_ = value;
    }
  }

  /// <summary>Field number for the "waterCenterY" field.</summary>
  public const int WaterCenterYFieldNumber = 2;
  private float waterCenterY_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public float WaterCenterY {
    get { return waterCenterY_; }
    set {
      waterCenterY_ = value;
    }
  }

  /// <summary>Field number for the "waterCenterZ" field.</summary>
  public const int WaterCenterZFieldNumber = 3;
  private float waterCenterZ_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public float WaterCenterZ {
    get { return waterCenterZ_; }
    set {
      waterCenterZ_ = value;
    }
  }

  /// <summary>Field number for the "waterRadius" field.</summary>
  public const int WaterRadiusFieldNumber = 4;
  private float waterRadius_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public float WaterRadius {
    get { return waterRadius_; }
    set {
      waterRadius_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as FishpondWaterData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(FishpondWaterData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // All four coordinates and the radius must match numerically for two instances to be equal.
    if (WaterCenterX != other.WaterCenterX) return false;
    if (WaterCenterY != other.WaterCenterY) return false;
    if (WaterCenterZ != other.WaterCenterZ) return false;
    if (WaterRadius != other.WaterRadius) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // XOR lets equal terms cancel: with WaterCenterX and WaterCenterY both 1.5 and the rest 0, the
    // two identical float hashes cancel and the result is 1, the same as an empty message.
    int hash = 1;
    if (WaterCenterX != 0F) hash ^= WaterCenterX.GetHashCode();
    if (WaterCenterY != 0F) hash ^= WaterCenterY.GetHashCode();
    if (WaterCenterZ != 0F) hash ^= WaterCenterZ.GetHashCode();
    if (WaterRadius != 0F) hash ^= WaterRadius.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields go out in field-number order, each as a one-byte tag followed by four bytes.
    if (WaterCenterX != 0F) {
      output.WriteRawTag(13);
      output.WriteFloat(WaterCenterX);
    }
    if (WaterCenterY != 0F) {
      output.WriteRawTag(21);
      output.WriteFloat(WaterCenterY);
    }
    if (WaterCenterZ != 0F) {
      output.WriteRawTag(29);
      output.WriteFloat(WaterCenterZ);
    }
    if (WaterRadius != 0F) {
      output.WriteRawTag(37);
      output.WriteFloat(WaterRadius);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Each non-zero float adds 1 + 4 bytes: all four set gives 20, while a pond centred at the
    // origin with radius 2 writes only the radius and gives 5.
    int size = 0;
    if (WaterCenterX != 0F) {
      size += 1 + 4;
    }
    if (WaterCenterY != 0F) {
      size += 1 + 4;
    }
    if (WaterCenterZ != 0F) {
      size += 1 + 4;
    }
    if (WaterRadius != 0F) {
      size += 1 + 4;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(FishpondWaterData other) {
    if (other == null) {
      return;
    }
    // Zero in the source is treated as absent, so a merge cannot move a centre coordinate back to
    // 0.
    if (other.WaterCenterX != 0F) {
      WaterCenterX = other.WaterCenterX;
    }
    if (other.WaterCenterY != 0F) {
      WaterCenterY = other.WaterCenterY;
    }
    if (other.WaterCenterZ != 0F) {
      WaterCenterZ = other.WaterCenterZ;
    }
    if (other.WaterRadius != 0F) {
      WaterRadius = other.WaterRadius;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Each case must use the fixed32 tag WriteTo used for that field; a value for the same
        // field sent with another wire type falls to the default branch and is skipped.
        case 13: {
          WaterCenterX = input.ReadFloat();
          break;
        }
        case 21: {
          WaterCenterY = input.ReadFloat();
          break;
        }
        case 29: {
          WaterCenterZ = input.ReadFloat();
          break;
        }
        case 37: {
          WaterRadius = input.ReadFloat();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
