/*
 * Declares four protobuf messages for skill data: MSkillRotateData (three floats),
 * MSkillAnimationData (a path string and a start time), MSkillRangeData (a range-type enum,
 * floats, a count and a flag) and MSkillBeatBackData (two flags). Each class works the same way:
 * its static parser creates an empty instance, and MergeFrom(CodedInputStream) fills it tag by
 * tag. CalculateSize and WriteTo emit only fields that differ from their default, and
 * MergeFrom(other) copies only non-default values. Schema lookups go through PblSkillReflection's
 * file descriptor by a fixed message index. Because defaults are never written, a field set to
 * zero, empty or false cannot be told apart from one never set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class MSkillRotateData : pb::IMessage<MSkillRotateData> {
  /// <summary>
  /// Shared by all callers. Its factory returns a fresh empty instance, which ParseFrom then fills
  /// through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<MSkillRotateData> _parser = new pb::MessageParser<MSkillRotateData>(() => new MSkillRotateData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MSkillRotateData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 28 selects this message's entry in the skill file descriptor's message list. The index
    // must match the message's position in that file, or reflection and JSON formatting would
    // describe a different message.
    get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[28]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSkillRotateData() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSkillRotateData(MSkillRotateData other) : this() {
    at_ = other.at_;
    end_ = other.end_;
    angularVelocity_ = other.angularVelocity_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSkillRotateData Clone() {
    // Deep copy through the copy constructor, so changing the clone leaves this instance
    // unchanged.
    return new MSkillRotateData(this);
  }

  /// <summary>Field number for the "at" field.</summary>
  public const int AtFieldNumber = 1;
  /// <summary>
  /// Zero is the default, so a zero value is never written, hashed or merged from another message.
  /// </summary>
  private float at_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float At {
    get { return at_; }
    set {
      at_ = value;
    }
  }

  /// <summary>Field number for the "end" field.</summary>
  public const int EndFieldNumber = 2;
  private float end_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float End {
    get { return end_; }
    set {
      end_ = value;
    }
  }

  /// <summary>Field number for the "angularVelocity" field.</summary>
  public const int AngularVelocityFieldNumber = 3;
  private float angularVelocity_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float AngularVelocity {
    get { return angularVelocity_; }
    set {
      angularVelocity_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast yields null for any other type, and the typed overload then returns false.
    return Equals(other as MSkillRotateData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MSkillRotateData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // The reference check comes first, so an instance equals itself even when a field holds NaN.
    // Two distinct instances that both hold NaN compare unequal, because NaN == NaN is false.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!(At == other.At)) return false;
    if (!(End == other.End)) return false;
    if (!(AngularVelocity == other.AngularVelocity)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so instances that are equal under Equals
    // hash the same. For example, negative zero counts as default, because -0F != 0F is false.
    int hash = 1;
    if (At != 0F) hash ^= At.GetHashCode();
    if (End != 0F) hash ^= End.GetHashCode();
    if (AngularVelocity != 0F) hash ^= AngularVelocity.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces the JSON diagnostic form, which is useful in logs and the debugger.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are emitted in field-number order and only when non-zero. A negative-zero float is
    // skipped too, because it compares equal to 0F.
    if (At != 0F) {
      // Tag 13 is field 1 with wire type 5 (fixed 32-bit): (1 << 3) | 5 = 13. Likewise, 21 and 29
      // are fields 2 and 3.
      output.WriteRawTag(13);
      output.WriteFloat(At);
    }
    if (End != 0F) {
      output.WriteRawTag(21);
      output.WriteFloat(End);
    }
    if (AngularVelocity != 0F) {
      output.WriteRawTag(29);
      output.WriteFloat(AngularVelocity);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must agree byte for byte with WriteTo. Each non-zero float costs a one-byte tag plus four
    // bytes, so all three set gives 15 bytes and a fully default message gives 0.
    int size = 0;
    if (At != 0F) {
      size += 1 + 4;
    }
    if (End != 0F) {
      size += 1 + 4;
    }
    if (AngularVelocity != 0F) {
      size += 1 + 4;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MSkillRotateData other) {
    // A null source is ignored rather than throwing.
    if (other == null) {
      return;
    }
    // Only non-zero source values overwrite, so merging cannot reset a field to zero; assign the
    // property directly for that.
    if (other.At != 0F) {
      At = other.At;
    }
    if (other.End != 0F) {
      End = other.End;
    }
    if (other.AngularVelocity != 0F) {
      AngularVelocity = other.AngularVelocity;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop. A field that appears twice keeps its last value.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unknown tags are skipped and dropped, so they are not kept for re-serialization. This
          // includes a known field number sent with another wire type, since that produces a
          // different tag.
          input.SkipLastField();
          break;
        case 13: {
          At = input.ReadFloat();
          break;
        }
        case 21: {
          End = input.ReadFloat();
          break;
        }
        case 29: {
          AngularVelocity = input.ReadFloat();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class MSkillAnimationData : pb::IMessage<MSkillAnimationData> {
  private static readonly pb::MessageParser<MSkillAnimationData> _parser = new pb::MessageParser<MSkillAnimationData>(() => new MSkillAnimationData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MSkillAnimationData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 29 is this message's slot in the skill file descriptor.
    get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[29]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSkillAnimationData() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSkillAnimationData(MSkillAnimationData other) : this() {
    // Strings are immutable, so sharing the reference still gives an independent copy.
    animPath_ = other.animPath_;
    beginTime_ = other.beginTime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSkillAnimationData Clone() {
    return new MSkillAnimationData(this);
  }

  /// <summary>Field number for the "animPath" field.</summary>
  public const int AnimPathFieldNumber = 1;
  /// <summary>
  /// Starts as an empty string rather than null, so the Length checks below never dereference null.
  /// Empty is the default and is not serialized.
  /// </summary>
  private string animPath_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string AnimPath {
    get { return animPath_; }
    set {
      // Null is rejected with an ArgumentNullException; clear the path with an empty string
      // instead.
      animPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "beginTime" field.</summary>
  public const int BeginTimeFieldNumber = 2;
  private float beginTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float BeginTime {
    get { return beginTime_; }
    set {
      beginTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MSkillAnimationData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MSkillAnimationData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // String == is an ordinal, case-sensitive comparison.
    if (AnimPath != other.AnimPath) return false;
    if (!(BeginTime == other.BeginTime)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // An empty path contributes nothing to the hash, matching its treatment as the default.
    if (AnimPath.Length != 0) hash ^= AnimPath.GetHashCode();
    if (BeginTime != 0F) hash ^= BeginTime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (AnimPath.Length != 0) {
      // Tag 10 is field 1 with wire type 2 (length-delimited). The string follows as a varint byte
      // length and then its UTF-8 bytes.
      output.WriteRawTag(10);
      output.WriteString(AnimPath);
    }
    if (BeginTime != 0F) {
      output.WriteRawTag(21);
      output.WriteFloat(BeginTime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (AnimPath.Length != 0) {
      // ComputeStringSize covers the length prefix plus the UTF-8 bytes. For example, "ab" gives 1
      // + (1 + 2) = 4 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(AnimPath);
    }
    if (BeginTime != 0F) {
      size += 1 + 4;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MSkillAnimationData other) {
    if (other == null) {
      return;
    }
    // An empty source path never replaces a non-empty one.
    if (other.AnimPath.Length != 0) {
      AnimPath = other.AnimPath;
    }
    if (other.BeginTime != 0F) {
      BeginTime = other.BeginTime;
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
        case 10: {
          // Goes through the null-checking setter, like every other assignment to AnimPath.
          AnimPath = input.ReadString();
          break;
        }
        // Field 2 uses tag 21, the same fixed 32-bit form as the float fields of MSkillRotateData.
        case 21: {
          BeginTime = input.ReadFloat();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class MSkillRangeData : pb::IMessage<MSkillRangeData> {
  private static readonly pb::MessageParser<MSkillRangeData> _parser = new pb::MessageParser<MSkillRangeData>(() => new MSkillRangeData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MSkillRangeData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 30 is this message's slot in the skill file descriptor.
    get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[30]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSkillRangeData() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSkillRangeData(MSkillRangeData other) : this() {
    // Copies all nine fields. The enum and primitives are value types, so the copy is independent.
    rangeType_ = other.rangeType_;
    rangeLow_ = other.rangeLow_;
    rangeFar_ = other.rangeFar_;
    scope_ = other.scope_;
    angleShift_ = other.angleShift_;
    offsetX_ = other.offsetX_;
    offsetZ_ = other.offsetZ_;
    rangeCount_ = other.rangeCount_;
    followTargetFace_ = other.followTargetFace_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSkillRangeData Clone() {
    return new MSkillRangeData(this);
  }

  /// <summary>Field number for the "rangeType" field.</summary>
  public const int RangeTypeFieldNumber = 1;
  /// <summary>
  /// Sector is this field's default and is treated like zero elsewhere: a Sector range type is
  /// never written, hashed or merged from another message.
  /// </summary>
  private global::PbLocal.ESkillRangeType rangeType_ = global::PbLocal.ESkillRangeType.Sector;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.ESkillRangeType RangeType {
    get { return rangeType_; }
    set {
      rangeType_ = value;
    }
  }

  /// <summary>Field number for the "rangeLow" field.</summary>
  public const int RangeLowFieldNumber = 2;
  private float rangeLow_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float RangeLow {
    get { return rangeLow_; }
    set {
      rangeLow_ = value;
    }
  }

  /// <summary>Field number for the "rangeFar" field.</summary>
  public const int RangeFarFieldNumber = 3;
  private float rangeFar_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float RangeFar {
    get { return rangeFar_; }
    set {
      rangeFar_ = value;
    }
  }

  /// <summary>Field number for the "scope" field.</summary>
  public const int ScopeFieldNumber = 4;
  private float scope_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Scope {
    get { return scope_; }
    set {
      scope_ = value;
    }
  }

  /// <summary>Field number for the "angleShift" field.</summary>
  public const int AngleShiftFieldNumber = 5;
  private float angleShift_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float AngleShift {
    get { return angleShift_; }
    set {
      angleShift_ = value;
    }
  }

  /// <summary>Field number for the "offsetX" field.</summary>
  public const int OffsetXFieldNumber = 6;
  private float offsetX_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float OffsetX {
    get { return offsetX_; }
    set {
      offsetX_ = value;
    }
  }

  /// <summary>Field number for the "offsetZ" field.</summary>
  public const int OffsetZFieldNumber = 7;
  private float offsetZ_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float OffsetZ {
    get { return offsetZ_; }
    set {
      offsetZ_ = value;
    }
  }

  /// <summary>Field number for the "rangeCount" field.</summary>
  public const int RangeCountFieldNumber = 8;
  /// <summary>
  /// Varint-encoded int32. Negative counts are legal on the wire, but each takes ten bytes.
  /// </summary>
  private int rangeCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RangeCount {
    get { return rangeCount_; }
    set {
      rangeCount_ = value;
    }
  }

  /// <summary>Field number for the "followTargetFace" field.</summary>
  public const int FollowTargetFaceFieldNumber = 9;
  /// <summary>
  /// False is the default and is not serialized.
  /// </summary>
  private bool followTargetFace_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool FollowTargetFace {
    get { return followTargetFace_; }
    set {
      followTargetFace_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MSkillRangeData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MSkillRangeData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The enum and int fields compare exactly and the floats by ==, so NaN in any float field
    // makes two distinct instances unequal.
    if (RangeType != other.RangeType) return false;
    if (!(RangeLow == other.RangeLow)) return false;
    if (!(RangeFar == other.RangeFar)) return false;
    if (!(Scope == other.Scope)) return false;
    if (!(AngleShift == other.AngleShift)) return false;
    if (!(OffsetX == other.OffsetX)) return false;
    if (!(OffsetZ == other.OffsetZ)) return false;
    if (RangeCount != other.RangeCount) return false;
    if (FollowTargetFace != other.FollowTargetFace) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Sector is skipped just like the zero values below, which keeps the hash in line with Equals
    // and with the serialized form.
    if (RangeType != global::PbLocal.ESkillRangeType.Sector) hash ^= RangeType.GetHashCode();
    if (RangeLow != 0F) hash ^= RangeLow.GetHashCode();
    if (RangeFar != 0F) hash ^= RangeFar.GetHashCode();
    if (Scope != 0F) hash ^= Scope.GetHashCode();
    if (AngleShift != 0F) hash ^= AngleShift.GetHashCode();
    if (OffsetX != 0F) hash ^= OffsetX.GetHashCode();
    if (OffsetZ != 0F) hash ^= OffsetZ.GetHashCode();
    if (RangeCount != 0) hash ^= RangeCount.GetHashCode();
    if (FollowTargetFace != false) hash ^= FollowTargetFace.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 as a varint, and the enum is written as its underlying int.
    if (RangeType != global::PbLocal.ESkillRangeType.Sector) {
      output.WriteRawTag(8);
      output.WriteEnum((int) RangeType);
    }
    if (RangeLow != 0F) {
      // Tags 21 through 61 step by 8 because each next field number adds 1 << 3 to the tag. All of
      // them use wire type 5 for floats.
      output.WriteRawTag(21);
      output.WriteFloat(RangeLow);
    }
    if (RangeFar != 0F) {
      output.WriteRawTag(29);
      output.WriteFloat(RangeFar);
    }
    if (Scope != 0F) {
      output.WriteRawTag(37);
      output.WriteFloat(Scope);
    }
    if (AngleShift != 0F) {
      output.WriteRawTag(45);
      output.WriteFloat(AngleShift);
    }
    if (OffsetX != 0F) {
      output.WriteRawTag(53);
      output.WriteFloat(OffsetX);
    }
    if (OffsetZ != 0F) {
      output.WriteRawTag(61);
      output.WriteFloat(OffsetZ);
    }
    if (RangeCount != 0) {
      // Tags 64 and 72 are fields 8 and 9, with wire type 0 (varint) for the int and the bool.
      output.WriteRawTag(64);
      output.WriteInt32(RangeCount);
    }
    if (FollowTargetFace != false) {
      output.WriteRawTag(72);
      output.WriteBool(FollowTargetFace);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (RangeType != global::PbLocal.ESkillRangeType.Sector) {
      // ComputeEnumSize gives the varint length of the enum's number, so a small value costs 1 + 1
      // bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RangeType);
    }
    if (RangeLow != 0F) {
      size += 1 + 4;
    }
    if (RangeFar != 0F) {
      size += 1 + 4;
    }
    if (Scope != 0F) {
      size += 1 + 4;
    }
    if (AngleShift != 0F) {
      size += 1 + 4;
    }
    if (OffsetX != 0F) {
      size += 1 + 4;
    }
    if (OffsetZ != 0F) {
      size += 1 + 4;
    }
    if (RangeCount != 0) {
      // The varint length depends on the value. For example, RangeCount 5 costs 1 + 1 bytes, 300
      // costs 1 + 2, and any negative count costs 1 + 10.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RangeCount);
    }
    if (FollowTargetFace != false) {
      // A true bool costs one tag byte plus one value byte.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MSkillRangeData other) {
    if (other == null) {
      return;
    }
    // Merging a source whose range type is Sector leaves this instance's current range type in
    // place.
    if (other.RangeType != global::PbLocal.ESkillRangeType.Sector) {
      RangeType = other.RangeType;
    }
    if (other.RangeLow != 0F) {
      RangeLow = other.RangeLow;
    }
    if (other.RangeFar != 0F) {
      RangeFar = other.RangeFar;
    }
    if (other.Scope != 0F) {
      Scope = other.Scope;
    }
    if (other.AngleShift != 0F) {
      AngleShift = other.AngleShift;
    }
    if (other.OffsetX != 0F) {
      OffsetX = other.OffsetX;
    }
    if (other.OffsetZ != 0F) {
      OffsetZ = other.OffsetZ;
    }
    if (other.RangeCount != 0) {
      RangeCount = other.RangeCount;
    }
    if (other.FollowTargetFace != false) {
      FollowTargetFace = other.FollowTargetFace;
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
          // Assigns the backing field directly with a cast. Any number on the wire, including one
          // not named in ESkillRangeType, is stored as is.
          rangeType_ = (global::PbLocal.ESkillRangeType) input.ReadEnum();
          break;
        }
        case 21: {
          RangeLow = input.ReadFloat();
          break;
        }
        case 29: {
          RangeFar = input.ReadFloat();
          break;
        }
        case 37: {
          Scope = input.ReadFloat();
          break;
        }
        case 45: {
          AngleShift = input.ReadFloat();
          break;
        }
        case 53: {
          OffsetX = input.ReadFloat();
          break;
        }
        case 61: {
          OffsetZ = input.ReadFloat();
          break;
        }
        case 64: {
          // ReadInt32 accepts the ten-byte form that WriteInt32 produces for negative values.
          RangeCount = input.ReadInt32();
          break;
        }
        case 72: {
          FollowTargetFace = input.ReadBool();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class MSkillBeatBackData : pb::IMessage<MSkillBeatBackData> {
  private static readonly pb::MessageParser<MSkillBeatBackData> _parser = new pb::MessageParser<MSkillBeatBackData>(() => new MSkillBeatBackData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MSkillBeatBackData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 31 is this message's slot in the skill file descriptor.
    get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[31]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSkillBeatBackData() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSkillBeatBackData(MSkillBeatBackData other) : this() {
    // Both fields are bools and copy by value.
    forceInteruptTargetSkill_ = other.forceInteruptTargetSkill_;
    ignoreNoChargeMoveAttr_ = other.ignoreNoChargeMoveAttr_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSkillBeatBackData Clone() {
    return new MSkillBeatBackData(this);
  }

  /// <summary>Field number for the "forceInteruptTargetSkill" field.</summary>
  public const int ForceInteruptTargetSkillFieldNumber = 1;
  /// <summary>
  /// False is the default for both flags, so an unset flag and an explicit false serialize
  /// identically, as nothing.
  /// </summary>
  private bool forceInteruptTargetSkill_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool ForceInteruptTargetSkill {
    get { return forceInteruptTargetSkill_; }
    set {
      forceInteruptTargetSkill_ = value;
    }
  }

  /// <summary>Field number for the "ignoreNoChargeMoveAttr" field.</summary>
  public const int IgnoreNoChargeMoveAttrFieldNumber = 2;
  private bool ignoreNoChargeMoveAttr_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IgnoreNoChargeMoveAttr {
    get { return ignoreNoChargeMoveAttr_; }
    set {
      ignoreNoChargeMoveAttr_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MSkillBeatBackData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MSkillBeatBackData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ForceInteruptTargetSkill != other.ForceInteruptTargetSkill) return false;
    if (IgnoreNoChargeMoveAttr != other.IgnoreNoChargeMoveAttr) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (ForceInteruptTargetSkill != false) hash ^= ForceInteruptTargetSkill.GetHashCode();
    if (IgnoreNoChargeMoveAttr != false) hash ^= IgnoreNoChargeMoveAttr.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ForceInteruptTargetSkill != false) {
      // Tags 8 and 16 are fields 1 and 2 as varints, and WriteBool emits 1 for true.
      output.WriteRawTag(8);
      output.WriteBool(ForceInteruptTargetSkill);
    }
    if (IgnoreNoChargeMoveAttr != false) {
      output.WriteRawTag(16);
      output.WriteBool(IgnoreNoChargeMoveAttr);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (ForceInteruptTargetSkill != false) {
      // Each set flag costs two bytes, so the whole message is 0, 2 or 4 bytes long.
      size += 1 + 1;
    }
    if (IgnoreNoChargeMoveAttr != false) {
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MSkillBeatBackData other) {
    if (other == null) {
      return;
    }
    // Only true values are copied, so a false source flag cannot clear a true one here.
    if (other.ForceInteruptTargetSkill != false) {
      ForceInteruptTargetSkill = other.ForceInteruptTargetSkill;
    }
    if (other.IgnoreNoChargeMoveAttr != false) {
      IgnoreNoChargeMoveAttr = other.IgnoreNoChargeMoveAttr;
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
          // ReadBool treats any non-zero varint as true.
          ForceInteruptTargetSkill = input.ReadBool();
          break;
        }
        case 16: {
          IgnoreNoChargeMoveAttr = input.ReadBool();
          break;
        }
      }
    }
  }

}

#endregion
}
#endregion Designer generated code
