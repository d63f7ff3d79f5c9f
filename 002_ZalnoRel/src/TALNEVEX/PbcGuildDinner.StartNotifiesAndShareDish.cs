/*
 * Defines five protobuf message classes: two start notices carrying a scene id and time values, a
 * share-dish request holding a dish id, its reply holding an optional ErrorInfo, and a share-dish
 * notice with names, a role id, a count, a list of session entries and a dish id. Each class has a
 * static Parser that builds an empty instance and fills it through MergeFrom(CodedInputStream).
 * WriteTo emits each set field in field-number order, and CalculateSize must count exactly the
 * bytes WriteTo writes. Scalar fields at zero or an empty string, and a null Error, count as
 * unset, so they are neither written nor merged. Clone returns a separate instance built by the
 * copy constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
/// <summary>
/// Message with seven scalar fields: a uint scene id, five long time values and an int type. Every
/// field is a varint on the wire, so each tag is the field number shifted left three bits with wire
/// type 0; for example, field 7 gives 7 &lt;&lt; 3 = 56.
/// </summary>
public sealed class GuildDinnerActiveStartNotifyInfo : pb::IMessage<GuildDinnerActiveStartNotifyInfo> {
  /// <summary>
  /// The parser's factory creates an empty instance, and parsing then fills it through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<GuildDinnerActiveStartNotifyInfo> _parser = new pb::MessageParser<GuildDinnerActiveStartNotifyInfo>(() => new GuildDinnerActiveStartNotifyInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildDinnerActiveStartNotifyInfo> Parser { get { return _parser; } }

  /// <summary>
  /// Looks up entry 17 of the MessageTypes list of PbcGuildDinnerReflection.Descriptor. The five
  /// classes here use entries 17 through 21 in order, so the indexes must stay in step with the
  /// descriptor's list of message types.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildDinnerReflection.Descriptor.MessageTypes[17]; }
  }

  /// <summary>
  /// Explicit IMessage member that returns the same static descriptor, so code that only holds an
  /// IMessage still reaches the type's metadata.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDinnerActiveStartNotifyInfo() {
  }

  /// <summary>
  /// Copies all seven fields by value. They are all value types, so the new instance shares no
  /// state with the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDinnerActiveStartNotifyInfo(GuildDinnerActiveStartNotifyInfo other) : this() {
    sceneUuid_ = other.sceneUuid_;
    startTime_ = other.startTime_;
    endTime_ = other.endTime_;
    meleeStartTime_ = other.meleeStartTime_;
    meleeRealStartTime_ = other.meleeRealStartTime_;
    meleeEndTime_ = other.meleeEndTime_;
    dinnerType_ = other.dinnerType_;
  }

  /// <summary>
  /// Clone goes through the copy constructor. Any field added to this class must also be copied
  /// there, or clones will silently drop it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDinnerActiveStartNotifyInfo Clone() {
    return new GuildDinnerActiveStartNotifyInfo(this);
  }

  /// <summary>Field number for the "scene_uuid" field.</summary>
  public const int SceneUuidFieldNumber = 1;
  private uint sceneUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint SceneUuid {
    get { return sceneUuid_; }
    set {
      sceneUuid_ = value;
    }
  }

  /// <summary>Field number for the "start_time" field.</summary>
  public const int StartTimeFieldNumber = 2;
  private long startTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long StartTime {
    get { return startTime_; }
    set {
      startTime_ = value;
    }
  }

  /// <summary>Field number for the "end_time" field.</summary>
  public const int EndTimeFieldNumber = 3;
  private long endTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long EndTime {
    get { return endTime_; }
    set {
      endTime_ = value;
    }
  }

  /// <summary>Field number for the "melee_start_time" field.</summary>
  public const int MeleeStartTimeFieldNumber = 4;
  private long meleeStartTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long MeleeStartTime {
    get { return meleeStartTime_; }
    set {
      meleeStartTime_ = value;
    }
  }

  /// <summary>Field number for the "melee_real_start_time" field.</summary>
  public const int MeleeRealStartTimeFieldNumber = 5;
  private long meleeRealStartTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long MeleeRealStartTime {
    get { return meleeRealStartTime_; }
    set {
      meleeRealStartTime_ = value;
    }
  }

  /// <summary>Field number for the "melee_end_time" field.</summary>
  public const int MeleeEndTimeFieldNumber = 6;
  private long meleeEndTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long MeleeEndTime {
    get { return meleeEndTime_; }
    set {
      meleeEndTime_ = value;
    }
  }

  /// <summary>Field number for the "dinner_type" field.</summary>
  public const int DinnerTypeFieldNumber = 7;
  private int dinnerType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int DinnerType {
    get { return dinnerType_; }
    set {
      dinnerType_ = value;
    }
  }

  /// <summary>
  /// The `as` cast turns any object of another type into null, and the typed overload returns false
  /// for null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildDinnerActiveStartNotifyInfo);
  }

  /// <summary>
  /// Compares field by field after the null and same-reference checks. A missing field and a zero
  /// field both read as 0, so they compare equal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildDinnerActiveStartNotifyInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (SceneUuid != other.SceneUuid) return false;
    if (StartTime != other.StartTime) return false;
    if (EndTime != other.EndTime) return false;
    if (MeleeStartTime != other.MeleeStartTime) return false;
    if (MeleeRealStartTime != other.MeleeRealStartTime) return false;
    if (MeleeEndTime != other.MeleeEndTime) return false;
    if (DinnerType != other.DinnerType) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in the hash of each nonzero field. Zero fields are skipped, which keeps
  /// equal instances at equal hashes. Because XOR cancels, two fields holding values with the same
  /// hash, such as StartTime == EndTime == 5, leave the hash as if neither were set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (SceneUuid != 0) hash ^= SceneUuid.GetHashCode();
    if (StartTime != 0L) hash ^= StartTime.GetHashCode();
    if (EndTime != 0L) hash ^= EndTime.GetHashCode();
    if (MeleeStartTime != 0L) hash ^= MeleeStartTime.GetHashCode();
    if (MeleeRealStartTime != 0L) hash ^= MeleeRealStartTime.GetHashCode();
    if (MeleeEndTime != 0L) hash ^= MeleeEndTime.GetHashCode();
    if (DinnerType != 0) hash ^= DinnerType.GetHashCode();
    return hash;
  }

  /// <summary>
  /// Produces JSON text of the current field values for logs and debugging. It does not produce the
  /// wire format.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes each nonzero field as a one-byte tag followed by a varint. Zero fields produce no
  /// bytes, so an all-zero message serializes to an empty buffer.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (SceneUuid != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(SceneUuid);
    }
    if (StartTime != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(StartTime);
    }
    if (EndTime != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(EndTime);
    }
    if (MeleeStartTime != 0L) {
      output.WriteRawTag(32);
      output.WriteInt64(MeleeStartTime);
    }
    if (MeleeRealStartTime != 0L) {
      output.WriteRawTag(40);
      output.WriteInt64(MeleeRealStartTime);
    }
    if (MeleeEndTime != 0L) {
      output.WriteRawTag(48);
      output.WriteInt64(MeleeEndTime);
    }
    if (DinnerType != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(DinnerType);
    }
  }

  /// <summary>
  /// Adds one byte for each tag, since every field number here is at most 15, plus the varint
  /// length of the value. For example, SceneUuid = 300 needs 2 varint bytes, giving 3 bytes. A
  /// negative Int64 or Int32 value always takes 10 varint bytes, so DinnerType = -1 costs 11 bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (SceneUuid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneUuid);
    }
    if (StartTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
    }
    if (EndTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
    }
    if (MeleeStartTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(MeleeStartTime);
    }
    if (MeleeRealStartTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(MeleeRealStartTime);
    }
    if (MeleeEndTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(MeleeEndTime);
    }
    if (DinnerType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(DinnerType);
    }
    return size;
  }

  /// <summary>
  /// Copies only the nonzero fields of other over this instance. A zero in other can therefore
  /// never reset a field here. A null argument is ignored.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildDinnerActiveStartNotifyInfo other) {
    if (other == null) {
      return;
    }
    if (other.SceneUuid != 0) {
      SceneUuid = other.SceneUuid;
    }
    if (other.StartTime != 0L) {
      StartTime = other.StartTime;
    }
    if (other.EndTime != 0L) {
      EndTime = other.EndTime;
    }
    if (other.MeleeStartTime != 0L) {
      MeleeStartTime = other.MeleeStartTime;
    }
    if (other.MeleeRealStartTime != 0L) {
      MeleeRealStartTime = other.MeleeRealStartTime;
    }
    if (other.MeleeEndTime != 0L) {
      MeleeEndTime = other.MeleeEndTime;
    }
    if (other.DinnerType != 0) {
      DinnerType = other.DinnerType;
    }
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0 at the end of the input. A field that appears twice ends
  /// with its last value, because each read overwrites the previous one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        // An unknown tag, or a known field number with an unexpected wire type, is skipped and
        // dropped. It is not kept, so a later WriteTo will not reproduce it.
        default:
          input.SkipLastField();
          break;
        case 8: {
          SceneUuid = input.ReadUInt32();
          break;
        }
        case 16: {
          StartTime = input.ReadInt64();
          break;
        }
        case 24: {
          EndTime = input.ReadInt64();
          break;
        }
        case 32: {
          MeleeStartTime = input.ReadInt64();
          break;
        }
        case 40: {
          MeleeRealStartTime = input.ReadInt64();
          break;
        }
        case 48: {
          MeleeEndTime = input.ReadInt64();
          break;
        }
        // Tag 56 is field 7 (dinner_type) with wire type 0, read as a signed 32-bit varint.
        case 56: {
          DinnerType = input.ReadInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Message holding a uint scene id and a long start time and end time, numbered as fields 1 to 3.
/// It uses the same tags 8, 16 and 24 as the first three fields of the class above, and a different
/// descriptor entry, 18.
/// </summary>
public sealed class GuildDinnerCookingStartNotifyInfo : pb::IMessage<GuildDinnerCookingStartNotifyInfo> {
  private static readonly pb::MessageParser<GuildDinnerCookingStartNotifyInfo> _parser = new pb::MessageParser<GuildDinnerCookingStartNotifyInfo>(() => new GuildDinnerCookingStartNotifyInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildDinnerCookingStartNotifyInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildDinnerReflection.Descriptor.MessageTypes[18]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDinnerCookingStartNotifyInfo() {
  }

  /// <summary>
  /// Copies the three value fields directly, so the copy is independent of the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDinnerCookingStartNotifyInfo(GuildDinnerCookingStartNotifyInfo other) : this() {
    sceneUuid_ = other.sceneUuid_;
    startTime_ = other.startTime_;
    endTime_ = other.endTime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDinnerCookingStartNotifyInfo Clone() {
    return new GuildDinnerCookingStartNotifyInfo(this);
  }

  /// <summary>Field number for the "scene_uuid" field.</summary>
  public const int SceneUuidFieldNumber = 1;
  private uint sceneUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint SceneUuid {
    get { return sceneUuid_; }
    set {
      sceneUuid_ = value;
    }
  }

  /// <summary>Field number for the "start_time" field.</summary>
  public const int StartTimeFieldNumber = 2;
  private long startTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long StartTime {
    get { return startTime_; }
    set {
      startTime_ = value;
    }
  }

  /// <summary>Field number for the "end_time" field.</summary>
  public const int EndTimeFieldNumber = 3;
  private long endTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long EndTime {
    get { return endTime_; }
    set {
      endTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildDinnerCookingStartNotifyInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildDinnerCookingStartNotifyInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (SceneUuid != other.SceneUuid) return false;
    if (StartTime != other.StartTime) return false;
    if (EndTime != other.EndTime) return false;
    return true;
  }

  /// <summary>
  /// XOR of the hashes of the nonzero fields, seeded with 1. An instance with all fields at zero
  /// always hashes to 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (SceneUuid != 0) hash ^= SceneUuid.GetHashCode();
    if (StartTime != 0L) hash ^= StartTime.GetHashCode();
    if (EndTime != 0L) hash ^= EndTime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes fields in ascending tag order and omits zero values. This must match CalculateSize
  /// field for field.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (SceneUuid != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(SceneUuid);
    }
    if (StartTime != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(StartTime);
    }
    if (EndTime != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(EndTime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (SceneUuid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneUuid);
    }
    if (StartTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
    }
    if (EndTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildDinnerCookingStartNotifyInfo other) {
    if (other == null) {
      return;
    }
    if (other.SceneUuid != 0) {
      SceneUuid = other.SceneUuid;
    }
    if (other.StartTime != 0L) {
      StartTime = other.StartTime;
    }
    if (other.EndTime != 0L) {
      EndTime = other.EndTime;
    }
  }

  /// <summary>
  /// Same loop as the first class, limited to tags 8, 16 and 24. Any other tag is skipped, so a
  /// message of the first class parsed as this type keeps only scene id, start time and end time.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          SceneUuid = input.ReadUInt32();
          break;
        }
        case 16: {
          StartTime = input.ReadInt64();
          break;
        }
        case 24: {
          EndTime = input.ReadInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Request message with a single ulong dish id as field 1. A dish id of 0 cannot be told apart from
/// an absent one, and it serializes to zero bytes.
/// </summary>
public sealed class GuildDinnerShareDishArg : pb::IMessage<GuildDinnerShareDishArg> {
  private static readonly pb::MessageParser<GuildDinnerShareDishArg> _parser = new pb::MessageParser<GuildDinnerShareDishArg>(() => new GuildDinnerShareDishArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildDinnerShareDishArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildDinnerReflection.Descriptor.MessageTypes[19]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDinnerShareDishArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDinnerShareDishArg(GuildDinnerShareDishArg other) : this() {
    dishUuid_ = other.dishUuid_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDinnerShareDishArg Clone() {
    return new GuildDinnerShareDishArg(this);
  }

  /// <summary>Field number for the "dish_uuid" field.</summary>
  public const int DishUuidFieldNumber = 1;
  /// <summary>
  /// An unsigned 64-bit value. Values at or above 2^63 still encode as a 10-byte varint, since no
  /// sign handling applies.
  /// </summary>
  private ulong dishUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong DishUuid {
    get { return dishUuid_; }
    set {
      dishUuid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildDinnerShareDishArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildDinnerShareDishArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (DishUuid != other.DishUuid) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (DishUuid != 0UL) hash ^= DishUuid.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// The one-byte tag 8 marks field 1 as a varint, followed by the ulong value. Nothing is written
  /// when DishUuid is 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (DishUuid != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(DishUuid);
    }
  }

  /// <summary>
  /// For example, DishUuid = 1 gives 1 + 1 = 2 bytes, and the largest ulong gives 1 + 10 = 11
  /// bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (DishUuid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DishUuid);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildDinnerShareDishArg other) {
    if (other == null) {
      return;
    }
    if (other.DishUuid != 0UL) {
      DishUuid = other.DishUuid;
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
          DishUuid = input.ReadUInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Reply message whose only field is an optional nested ErrorInfo. Unlike the scalar fields
/// elsewhere in this file, a null Error means absent, and a non-null but empty Error is still
/// written.
/// </summary>
public sealed class GuildDinnerShareDishRes : pb::IMessage<GuildDinnerShareDishRes> {
  private static readonly pb::MessageParser<GuildDinnerShareDishRes> _parser = new pb::MessageParser<GuildDinnerShareDishRes>(() => new GuildDinnerShareDishRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildDinnerShareDishRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildDinnerReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDinnerShareDishRes() {
  }

  /// <summary>
  /// A null Error stays null in the copy. Otherwise the copy receives the result of Error.Clone()
  /// rather than the same reference.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDinnerShareDishRes(GuildDinnerShareDishRes other) : this() {
    Error = other.error_ != null ? other.Error.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDinnerShareDishRes Clone() {
    return new GuildDinnerShareDishRes(this);
  }

  /// <summary>Field number for the "Error" field.</summary>
  public const int ErrorFieldNumber = 1;
  /// <summary>
  /// Stays null until it is assigned, merged from another reply, or read from input. Callers must
  /// check it for null before reading its members.
  /// </summary>
  private global::TALNEVEX.ErrorInfo error_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorInfo Error {
    get { return error_; }
    set {
      error_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildDinnerShareDishRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildDinnerShareDishRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal, treats null against non-null as unequal, and
    // otherwise calls ErrorInfo's own Equals.
    if (!object.Equals(Error, other.Error)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (error_ != null) hash ^= Error.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 10 is field 1 with wire type 2 (length-delimited). WriteMessage writes the nested
    // message's length before its bytes.
    if (error_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Error);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (error_ != null) {
      // Counts one tag byte plus the nested message's length prefix and its bytes, both of which
      // ComputeMessageSize derives from the nested message.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
    }
    return size;
  }

  /// <summary>
  /// Merges into the existing Error instead of replacing it, creating an empty ErrorInfo first when
  /// this reply has none. Fields already set here survive unless other's Error sets them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildDinnerShareDishRes other) {
    if (other == null) {
      return;
    }
    if (other.error_ != null) {
      if (error_ == null) {
        error_ = new global::TALNEVEX.ErrorInfo();
      }
      Error.MergeFrom(other.Error);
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
        // Reuses an existing error_ when present, so repeated occurrences of field 1 in the input
        // merge together rather than the last one replacing the others.
        case 10: {
          if (error_ == null) {
            error_ = new global::TALNEVEX.ErrorInfo();
          }
          input.ReadMessage(error_);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Notice message with a string, a ulong role id, an int count, a repeated list of PBuint64
/// messages and a ulong dish id, numbered 1 to 5.
/// </summary>
public sealed class GuildDinnerShareDishNtfData : pb::IMessage<GuildDinnerShareDishNtfData> {
  private static readonly pb::MessageParser<GuildDinnerShareDishNtfData> _parser = new pb::MessageParser<GuildDinnerShareDishNtfData>(() => new GuildDinnerShareDishNtfData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildDinnerShareDishNtfData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildDinnerReflection.Descriptor.MessageTypes[21]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDinnerShareDishNtfData() {
  }

  /// <summary>
  /// Strings are immutable, so sharing names_ is harmless. The list is cloned, so adding to or
  /// removing from the copy's SessionIds does not change the source's list.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDinnerShareDishNtfData(GuildDinnerShareDishNtfData other) : this() {
    names_ = other.names_;
    roleId_ = other.roleId_;
    dishCount_ = other.dishCount_;
    sessionIds_ = other.sessionIds_.Clone();
    dishUuid_ = other.dishUuid_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDinnerShareDishNtfData Clone() {
    return new GuildDinnerShareDishNtfData(this);
  }

  /// <summary>Field number for the "names" field.</summary>
  public const int NamesFieldNumber = 1;
  /// <summary>
  /// Starts as an empty string rather than null, so Names.Length can be read without a null check.
  /// </summary>
  private string names_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Names {
    get { return names_; }
    set {
      // The setter rejects null with an ArgumentNullException from ProtoPreconditions. Assign ""
      // to clear the field.
      names_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "role_id" field.</summary>
  public const int RoleIdFieldNumber = 2;
  private ulong roleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RoleId {
    get { return roleId_; }
    set {
      roleId_ = value;
    }
  }

  /// <summary>Field number for the "dish_count" field.</summary>
  public const int DishCountFieldNumber = 3;
  private int dishCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int DishCount {
    get { return dishCount_; }
    set {
      dishCount_ = value;
    }
  }

  /// <summary>Field number for the "session_ids" field.</summary>
  public const int SessionIdsFieldNumber = 4;
  /// <summary>
  /// Codec for the repeated field. Each element is written with tag 34, which is field 4 with wire
  /// type 2, followed by the element's length and bytes.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_sessionIds_codec
      = pb::FieldCodec.ForMessage(34, global::TALNEVEX.PBuint64.Parser);
  /// <summary>
  /// Readonly and created once, so the SessionIds property has no setter. Callers fill or clear the
  /// existing list in place.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> sessionIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.PBuint64> SessionIds {
    get { return sessionIds_; }
  }

  /// <summary>Field number for the "dish_uuid" field.</summary>
  public const int DishUuidFieldNumber = 5;
  private ulong dishUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong DishUuid {
    get { return dishUuid_; }
    set {
      dishUuid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildDinnerShareDishNtfData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildDinnerShareDishNtfData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Names != other.Names) return false;
    if (RoleId != other.RoleId) return false;
    if (DishCount != other.DishCount) return false;
    // RepeatedField equality compares count and each element in order, so the same entries in a
    // different order are unequal.
    if(!sessionIds_.Equals(other.sessionIds_)) return false;
    if (DishUuid != other.DishUuid) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Names.Length != 0) hash ^= Names.GetHashCode();
    if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
    if (DishCount != 0) hash ^= DishCount.GetHashCode();
    // The list's hash is always XORed in, even when the list is empty, unlike the scalar fields,
    // which are skipped at zero.
    hash ^= sessionIds_.GetHashCode();
    if (DishUuid != 0UL) hash ^= DishUuid.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Names.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Names);
    }
    if (RoleId != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(RoleId);
    }
    if (DishCount != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(DishCount);
    }
    // An empty list writes nothing. Otherwise each element is emitted as its own tag-34 record,
    // between field 3 and field 5 in field order.
    sessionIds_.WriteTo(output, _repeated_sessionIds_codec);
    if (DishUuid != 0UL) {
      output.WriteRawTag(40);
      output.WriteUInt64(DishUuid);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Names.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Names);
    }
    if (RoleId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
    }
    if (DishCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(DishCount);
    }
    // Adds one tag byte plus a length prefix and the message size for each element. For example,
    // two elements of 3 bytes each give 2 × (1 + 1 + 3) = 10 bytes.
    size += sessionIds_.CalculateSize(_repeated_sessionIds_codec);
    if (DishUuid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DishUuid);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildDinnerShareDishNtfData other) {
    if (other == null) {
      return;
    }
    if (other.Names.Length != 0) {
      Names = other.Names;
    }
    if (other.RoleId != 0UL) {
      RoleId = other.RoleId;
    }
    if (other.DishCount != 0) {
      DishCount = other.DishCount;
    }
    // Appends other's entries after the existing ones rather than replacing them, so merging the
    // same notice twice doubles the list.
    sessionIds_.Add(other.sessionIds_);
    if (other.DishUuid != 0UL) {
      DishUuid = other.DishUuid;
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
        case 10: {
          Names = input.ReadString();
          break;
        }
        case 16: {
          RoleId = input.ReadUInt64();
          break;
        }
        case 24: {
          DishCount = input.ReadInt32();
          break;
        }
        // Each tag-34 record adds entries to the list. Records for this field may appear anywhere
        // in the input, and all of them accumulate in arrival order.
        case 34: {
          sessionIds_.AddEntriesFrom(input, _repeated_sessionIds_codec);
          break;
        }
        case 40: {
          DishUuid = input.ReadUInt64();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
