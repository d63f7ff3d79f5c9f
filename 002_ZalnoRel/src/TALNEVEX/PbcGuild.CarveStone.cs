/*
 * Defines protobuf message classes that carry role ids, error codes, a signed counter and nested
 * message values between peers, each paired with a static parser and a descriptor taken from the
 * shared PbcGuildReflection descriptor at positions 120 through 127. Every class follows one path:
 * a parser or CodedInputStream feeds MergeFrom, which dispatches on wire tags and fills private
 * fields, while CalculateSize and WriteTo walk the same fields in field-number order to produce
 * bytes. Fields holding their default (zero, ErrSuccess or null) are never written, so a default
 * field and an absent field read back the same. Unknown fields are skipped and not kept, so
 * re-serializing a parsed message drops them.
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
/// Message with no fields: it serializes to zero bytes, parses by skipping every tag it meets, and
/// any two non-null instances compare equal with hash 1.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GetCobblestoneInfo : pb::IMessage<GetCobblestoneInfo> {
  /// <summary>
  /// One parser per class, shared by all callers; its factory builds a fresh empty instance for
  /// each parse, so parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<GetCobblestoneInfo> _parser = new pb::MessageParser<GetCobblestoneInfo>(() => new GetCobblestoneInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetCobblestoneInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is looked up by position in the reflection descriptor's message list, so this
    // index must match where the message sits in that list or reflection-based code such as
    // ToString would describe the wrong type.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[120]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetCobblestoneInfo() {
  }

  /// <summary>
  /// Copy constructor; with no fields there is nothing to copy, so Clone just yields a new empty
  /// instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetCobblestoneInfo(GetCobblestoneInfo other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetCobblestoneInfo Clone() {
    return new GetCobblestoneInfo(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The as-cast turns any object of another type into null, which the typed Equals below answers
    // with false.
    return Equals(other as GetCobblestoneInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetCobblestoneInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Past the null and same-reference checks there are no fields to compare, so every other
    // instance of this type is equal.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Constant hash, consistent with Equals treating all instances as equal.
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes nothing, matching CalculateSize returning 0, so the encoded message is empty.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetCobblestoneInfo other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; a message embedded in a
    // larger stream is bounded by the length limit ReadMessage sets, so this loop also stops
    // there.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Every tag is unknown here, so its value is read past and discarded; the data is not
          // stored and will not appear if this message is written again.
          input.SkipLastField();
          break;
      }
    }
  }
}

/// <summary>
/// Message with one unsigned 64-bit id as field 1; zero doubles as "not set", since zero is never
/// written and never overwrites during a merge.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GetCobblestoneInfoArg : pb::IMessage<GetCobblestoneInfoArg> {
  private static readonly pb::MessageParser<GetCobblestoneInfoArg> _parser = new pb::MessageParser<GetCobblestoneInfoArg>(() => new GetCobblestoneInfoArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetCobblestoneInfoArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[121]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetCobblestoneInfoArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetCobblestoneInfoArg(GetCobblestoneInfoArg other) : this() {
    // Only a value-type field, so a plain copy gives a fully independent clone.
    roleId_ = other.roleId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetCobblestoneInfoArg Clone() {
    return new GetCobblestoneInfoArg(this);
  }

  /// <summary>Field number for the "roleId" field.</summary>
  public const int RoleIdFieldNumber = 1;
  private ulong roleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RoleId {
    get { return roleId_; }
    set {
      roleId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetCobblestoneInfoArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetCobblestoneInfoArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleId != other.RoleId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The id is folded in only when non-zero, so an instance with id 0 hashes to 1, the same as a
    // fresh instance, matching Equals.
    if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Zero is the default and is skipped, so an instance with RoleId 0 encodes to zero bytes.
    if (RoleId != 0UL) {
      // Tag 8 is field number 1 shifted left by 3 with wire type 0 (varint): (1 << 3) | 0 = 8.
      output.WriteRawTag(8);
      output.WriteUInt64(RoleId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (RoleId != 0UL) {
      // One byte for the tag plus the varint length of the value; for RoleId 300, which needs 9
      // bits, the varint takes 2 bytes, giving a size of 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetCobblestoneInfoArg other) {
    if (other == null) {
      return;
    }
    // Merge copies only non-default values, so merging a message whose RoleId is 0 leaves this
    // instance's RoleId unchanged.
    if (other.RoleId != 0UL) {
      RoleId = other.RoleId;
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
        // Field 1 as a varint; if the field appears more than once, the last value read wins.
        case 8: {
          RoleId = input.ReadUInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Reply message with an error code enum (field 1), a signed 32-bit counter (field 2) and an
/// optional nested GuildStoneCarveInfo (field 3) where null means absent.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GetCobblestoneInfoRes : pb::IMessage<GetCobblestoneInfoRes> {
  private static readonly pb::MessageParser<GetCobblestoneInfoRes> _parser = new pb::MessageParser<GetCobblestoneInfoRes>(() => new GetCobblestoneInfoRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetCobblestoneInfoRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[122]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetCobblestoneInfoRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetCobblestoneInfoRes(GetCobblestoneInfoRes other) : this() {
    error_ = other.error_;
    canStillCarve_ = other.canStillCarve_;
    // The nested message is cloned rather than shared, so changing the copy's CarveInfo never
    // touches the original; a null stays null.
    CarveInfo = other.carveInfo_ != null ? other.CarveInfo.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetCobblestoneInfoRes Clone() {
    return new GetCobblestoneInfoRes(this);
  }

  /// <summary>Field number for the "error" field.</summary>
  public const int ErrorFieldNumber = 1;
  /// <summary>
  /// ErrSuccess is the default and is never written, so a reply that carries no error field on the
  /// wire parses back with ErrSuccess.
  /// </summary>
  private ErrorCode error_ = ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ErrorCode Error {
    get { return error_; }
    set {
      error_ = value;
    }
  }

  /// <summary>Field number for the "canStillCarve" field.</summary>
  public const int CanStillCarveFieldNumber = 2;
  /// <summary>
  /// Signed field; a negative value encodes as a 10-byte varint because int32 values are
  /// sign-extended to 64 bits on the wire.
  /// </summary>
  private int canStillCarve_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CanStillCarve {
    get { return canStillCarve_; }
    set {
      canStillCarve_ = value;
    }
  }

  /// <summary>Field number for the "carveInfo" field.</summary>
  public const int CarveInfoFieldNumber = 3;
  /// <summary>
  /// Null means the field is absent; the setter stores the given reference without copying, so the
  /// caller and this message then share one nested instance.
  /// </summary>
  private global::TALNEVEX.GuildStoneCarveInfo carveInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.GuildStoneCarveInfo CarveInfo {
    get { return carveInfo_; }
    set {
      carveInfo_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetCobblestoneInfoRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetCobblestoneInfoRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Error != other.Error) return false;
    if (CanStillCarve != other.CanStillCarve) return false;
    // object.Equals treats two nulls as equal and null versus non-null as unequal, and otherwise
    // defers to the nested message's own Equals.
    if (!object.Equals(CarveInfo, other.CarveInfo)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Each field contributes only when non-default, so two instances that Equals accepts hash
    // alike even if one was built by explicit assignment of defaults.
    if (Error != ErrorCode.ErrSuccess) hash ^= Error.GetHashCode();
    if (CanStillCarve != 0) hash ^= CanStillCarve.GetHashCode();
    if (carveInfo_ != null) hash ^= CarveInfo.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields go out in ascending field-number order; a field equal to its default is omitted
    // entirely.
    if (Error != ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Error);
    }
    if (CanStillCarve != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(CanStillCarve);
    }
    if (carveInfo_ != null) {
      // Tag 26 is field 3 with wire type 2 (length-delimited): (3 << 3) | 2 = 26; WriteMessage
      // writes the nested size as a varint and then its bytes.
      output.WriteRawTag(26);
      output.WriteMessage(CarveInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Error != ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
    }
    if (CanStillCarve != 0) {
      // For CanStillCarve 3 this adds 1 + 1 = 2 bytes; for -1 it adds 1 + 10 = 11 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CanStillCarve);
    }
    if (carveInfo_ != null) {
      // ComputeMessageSize includes the nested length prefix; a CarveInfo of 5 bytes adds 1 (tag)
      // + 1 (length) + 5 = 7 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CarveInfo);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetCobblestoneInfoRes other) {
    if (other == null) {
      return;
    }
    if (other.Error != ErrorCode.ErrSuccess) {
      Error = other.Error;
    }
    if (other.CanStillCarve != 0) {
      CanStillCarve = other.CanStillCarve;
    }
    // A present nested message is merged field by field into this one, creating an empty target
    // first when needed, rather than replacing the reference.
    if (other.carveInfo_ != null) {
      if (carveInfo_ == null) {
        carveInfo_ = new global::TALNEVEX.GuildStoneCarveInfo();
      }
      CarveInfo.MergeFrom(other.CarveInfo);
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
          // The raw integer is cast to ErrorCode without checking that it names a defined member,
          // so values not in the enum pass through unchanged; it is stored in the field directly
          // rather than through the setter.
          error_ = (ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          CanStillCarve = input.ReadInt32();
          break;
        }
        // When field 3 appears more than once, each occurrence merges into the same nested
        // instance, so later occurrences add to or overwrite earlier fields rather than replacing
        // the whole object.
        case 26: {
          if (carveInfo_ == null) {
            carveInfo_ = new global::TALNEVEX.GuildStoneCarveInfo();
          }
          input.ReadMessage(carveInfo_);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Message with one unsigned 64-bit id as field 1; it is read and written the same way as the id
/// message above, and zero stands for "not set".
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CarveStoneArg : pb::IMessage<CarveStoneArg> {
  private static readonly pb::MessageParser<CarveStoneArg> _parser = new pb::MessageParser<CarveStoneArg>(() => new CarveStoneArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CarveStoneArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[123]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CarveStoneArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CarveStoneArg(CarveStoneArg other) : this() {
    beHelpedRoleId_ = other.beHelpedRoleId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CarveStoneArg Clone() {
    return new CarveStoneArg(this);
  }

  /// <summary>Field number for the "beHelpedRoleId" field.</summary>
  public const int BeHelpedRoleIdFieldNumber = 1;
  /// <summary>
  /// Backing field for field 1; 0 is both the initial value and the value treated as absent on
  /// write and merge.
  /// </summary>
  private ulong beHelpedRoleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong BeHelpedRoleId {
    get { return beHelpedRoleId_; }
    set {
      beHelpedRoleId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CarveStoneArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CarveStoneArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (BeHelpedRoleId != other.BeHelpedRoleId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Non-zero ids only, so an instance with id 0 hashes to 1 like a fresh instance.
    if (BeHelpedRoleId != 0UL) hash ^= BeHelpedRoleId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (BeHelpedRoleId != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(BeHelpedRoleId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (BeHelpedRoleId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BeHelpedRoleId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CarveStoneArg other) {
    if (other == null) {
      return;
    }
    // An id of 0 in the source is treated as absent and leaves this instance's id unchanged.
    if (other.BeHelpedRoleId != 0UL) {
      BeHelpedRoleId = other.BeHelpedRoleId;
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
          // Last occurrence of field 1 in the input wins.
          BeHelpedRoleId = input.ReadUInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Reply message with an error code enum (field 1) and an unsigned 64-bit id (field 2), both using
/// defaults as "absent".
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CarveStoneRes : pb::IMessage<CarveStoneRes> {
  private static readonly pb::MessageParser<CarveStoneRes> _parser = new pb::MessageParser<CarveStoneRes>(() => new CarveStoneRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CarveStoneRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[124]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CarveStoneRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CarveStoneRes(CarveStoneRes other) : this() {
    error_ = other.error_;
    // Both fields are value types, so the copy is fully independent.
    carverId_ = other.carverId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CarveStoneRes Clone() {
    return new CarveStoneRes(this);
  }

  /// <summary>Field number for the "error" field.</summary>
  public const int ErrorFieldNumber = 1;
  private ErrorCode error_ = ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ErrorCode Error {
    get { return error_; }
    set {
      error_ = value;
    }
  }

  /// <summary>Field number for the "carverId" field.</summary>
  public const int CarverIdFieldNumber = 2;
  /// <summary>
  /// Backing field for field 2; 0 is never written.
  /// </summary>
  private ulong carverId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong CarverId {
    get { return carverId_; }
    set {
      carverId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CarveStoneRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CarveStoneRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Error != other.Error) return false;
    if (CarverId != other.CarverId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Error != ErrorCode.ErrSuccess) hash ^= Error.GetHashCode();
    // Fields at their defaults are left out of the hash, matching how they are left out of the
    // encoding.
    if (CarverId != 0UL) hash ^= CarverId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Error != ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Error);
    }
    if (CarverId != 0UL) {
      // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0 = 16.
      output.WriteRawTag(16);
      output.WriteUInt64(CarverId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Error != ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
    }
    if (CarverId != 0UL) {
      // For CarverId 1 this adds 1 (tag) + 1 (varint) = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CarverId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CarveStoneRes other) {
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so merging a reply carrying ErrSuccess cannot clear an
    // error already set here.
    if (other.Error != ErrorCode.ErrSuccess) {
      Error = other.Error;
    }
    if (other.CarverId != 0UL) {
      CarverId = other.CarverId;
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
          // Raw enum integer cast without range checks and stored straight into the field.
          error_ = (ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          CarverId = input.ReadUInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Message with no fields: empty encoding, all unknown input skipped, every non-null instance
/// equal.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class AskForCarveStoneArg : pb::IMessage<AskForCarveStoneArg> {
  private static readonly pb::MessageParser<AskForCarveStoneArg> _parser = new pb::MessageParser<AskForCarveStoneArg>(() => new AskForCarveStoneArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<AskForCarveStoneArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[125]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AskForCarveStoneArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AskForCarveStoneArg(AskForCarveStoneArg other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AskForCarveStoneArg Clone() {
    return new AskForCarveStoneArg(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as AskForCarveStoneArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(AskForCarveStoneArg other) {
    // Null compares unequal; beyond that, no fields exist, so every other instance is equal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(AskForCarveStoneArg other) {
    if (other == null) {
      return;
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
      }
    }
  }
}

/// <summary>
/// Reply whose only field, field 1, is a nested ErrorInfo message rather than an enum, so "no
/// error" is represented by null instead of ErrSuccess.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class AskForCarveStoneRes : pb::IMessage<AskForCarveStoneRes> {
  private static readonly pb::MessageParser<AskForCarveStoneRes> _parser = new pb::MessageParser<AskForCarveStoneRes>(() => new AskForCarveStoneRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<AskForCarveStoneRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[126]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AskForCarveStoneRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AskForCarveStoneRes(AskForCarveStoneRes other) : this() {
    // Deep copy of the nested ErrorInfo; null stays null.
    Error = other.error_ != null ? other.Error.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AskForCarveStoneRes Clone() {
    return new AskForCarveStoneRes(this);
  }

  /// <summary>Field number for the "error" field.</summary>
  public const int ErrorFieldNumber = 1;
  /// <summary>
  /// Null means field 1 is absent and nothing is written; the setter stores the reference as given.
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
    return Equals(other as AskForCarveStoneRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(AskForCarveStoneRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Null on both sides compares equal; otherwise the nested ErrorInfo's Equals decides.
    if (!object.Equals(Error, other.Error)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // An absent ErrorInfo leaves the hash at 1.
    if (error_ != null) hash ^= Error.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (error_ != null) {
      // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
      output.WriteRawTag(10);
      output.WriteMessage(Error);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (error_ != null) {
      // Tag byte plus length prefix plus nested size; an ErrorInfo of 4 bytes adds 1 + 1 + 4 = 6.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(AskForCarveStoneRes other) {
    if (other == null) {
      return;
    }
    if (other.error_ != null) {
      // An empty ErrorInfo is created only when the source has one, then the source's fields are
      // merged into it.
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
        case 10: {
          // Repeated occurrences of field 1 merge into the one nested instance rather than
          // replacing it.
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
/// Message with no fields: zero-byte encoding, constant hash of 1, and all non-null instances
/// equal.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class MakeStoneArg : pb::IMessage<MakeStoneArg> {
  private static readonly pb::MessageParser<MakeStoneArg> _parser = new pb::MessageParser<MakeStoneArg>(() => new MakeStoneArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<MakeStoneArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[127]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MakeStoneArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MakeStoneArg(MakeStoneArg other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MakeStoneArg Clone() {
    return new MakeStoneArg(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as MakeStoneArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(MakeStoneArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  /// <summary>
  /// Null source is ignored; a non-null source has nothing to contribute.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(MakeStoneArg other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Every tag is unknown and its data is skipped and dropped.
          input.SkipLastField();
          break;
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
