/*
 * Holds seven Google.Protobuf message classes for guild application and kick-out requests and
 * their replies, built on the shared PbcGuildReflection descriptor. Every class follows one
 * pattern. A static parser creates empty instances and fills them through
 * MergeFrom(CodedInputStream). Clone goes through a copy constructor. Equals and GetHashCode
 * compare field by field. WriteTo and CalculateSize skip any field still at its default value.
 * MergeFrom(other) copies only non-default values. CalculateSize must report exactly the bytes
 * WriteTo emits, because the library sizes length-prefixed nested messages from it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages

#region Messages
/// <summary>
/// Request with no fields. Every non-null instance equals every other, it encodes to zero bytes,
/// and parsing only skips whatever fields arrive.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GuildGetApplicationListArg : pb::IMessage<GuildGetApplicationListArg> {
  /// <summary>
  /// The factory hands the parser a fresh empty instance, which it then fills through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<GuildGetApplicationListArg> _parser = new pb::MessageParser<GuildGetApplicationListArg>(() => new GuildGetApplicationListArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildGetApplicationListArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 29 is this message's position in the PbcGuildReflection descriptor's message list;
    // reordering that list would bind this class to another message's descriptor.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[29]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Satisfies the IMessage interface by returning the static descriptor, so reflection works
    // through an instance reference too.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildGetApplicationListArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildGetApplicationListArg(GuildGetApplicationListArg other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildGetApplicationListArg Clone() {
    return new GuildGetApplicationListArg(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildGetApplicationListArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildGetApplicationListArg other) {
    // Null gives false; with no fields to compare, any non-null instance is equal.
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
    // A constant hash keeps GetHashCode consistent with Equals, which treats all instances as
    // equal.
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces a JSON rendering meant for logs and debugging, not for wire exchange.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Zero matches WriteTo, which writes nothing.
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildGetApplicationListArg other) {
    // Merging from null is a no-op rather than an error.
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any field is unknown here; it is read past and dropped, not kept for re-serialization.
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// Reply to a kick-out request, carrying only an error code.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GuildKickOutMemberRes : pb::IMessage<GuildKickOutMemberRes> {
  private static readonly pb::MessageParser<GuildKickOutMemberRes> _parser = new pb::MessageParser<GuildKickOutMemberRes>(() => new GuildKickOutMemberRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildKickOutMemberRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[30]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildKickOutMemberRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildKickOutMemberRes(GuildKickOutMemberRes other) : this() {
    errorCode_ = other.errorCode_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildKickOutMemberRes Clone() {
    return new GuildKickOutMemberRes(this);
  }

  /// <summary>Field number for the "ErrorCode" field.</summary>
  public const int ErrorCodeFieldNumber = 1;
  /// <summary>
  /// ErrSuccess is the default and is never written, so a successful reply encodes to zero bytes.
  /// </summary>
  private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildKickOutMemberRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildKickOutMemberRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Null and self checks come first; the only remaining difference can be the error code.
    if (ErrorCode != other.ErrorCode) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only a non-default code is mixed into the hash, matching the fields WriteTo emits.
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Omitting the default is lossless: a reader that sees no field 1 leaves ErrSuccess in place.
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Tag 8 is field number 1 shifted left by three with wire type 0 (varint).
      output.WriteRawTag(8);
      // The enum goes out as an int32 varint; a negative numeric value takes ten bytes under
      // protobuf's varint rules.
      output.WriteEnum((int) ErrorCode);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // One tag byte plus the varint length. For example, a code whose numeric value is 300 takes
      // 1 + 2 = 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildKickOutMemberRes other) {
    if (other == null) {
      return;
    }
    // Only a non-success code overwrites, so merging a success reply never clears an error already
    // held.
    if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      ErrorCode = other.ErrorCode;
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
          // The cast keeps whatever number was read, even one that is not a declared ErrorCode
          // member.
          errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Kick-out request naming a role by id, with a force flag.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GuildKickOutMemberArg : pb::IMessage<GuildKickOutMemberArg> {
  private static readonly pb::MessageParser<GuildKickOutMemberArg> _parser = new pb::MessageParser<GuildKickOutMemberArg>(() => new GuildKickOutMemberArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildKickOutMemberArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[31]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildKickOutMemberArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildKickOutMemberArg(GuildKickOutMemberArg other) : this() {
    roleId_ = other.roleId_;
    force_ = other.force_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildKickOutMemberArg Clone() {
    return new GuildKickOutMemberArg(this);
  }

  /// <summary>Field number for the "RoleId" field.</summary>
  public const int RoleIdFieldNumber = 1;
  /// <summary>
  /// Zero counts as absent: it is neither written nor merged.
  /// </summary>
  private ulong roleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RoleId {
    get { return roleId_; }
    set {
      roleId_ = value;
    }
  }

  /// <summary>Field number for the "Force" field.</summary>
  public const int ForceFieldNumber = 2;
  private bool force_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Force {
    get { return force_; }
    set {
      force_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildKickOutMemberArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildKickOutMemberArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleId != other.RoleId) return false;
    if (Force != other.Force) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Each field is mixed in only when non-default, consistent with Equals and the wire form.
    if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
    if (Force != false) hash ^= Force.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 as a varint, written only for a non-zero id.
    if (RoleId != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(RoleId);
    }
    if (Force != false) {
      // Tag 16 is field 2 (2 << 3 = 16) as a varint; false is never written.
      output.WriteRawTag(16);
      output.WriteBool(Force);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (RoleId != 0UL) {
      // For RoleId 300, the varint takes 2 bytes, so 3 bytes here; with Force true the message
      // totals 3 + 2 = 5.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
    }
    if (Force != false) {
      // A bool is always a one-byte varint after its one-byte tag.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildKickOutMemberArg other) {
    if (other == null) {
      return;
    }
    // A zero id in the source leaves this instance's id unchanged.
    if (other.RoleId != 0UL) {
      RoleId = other.RoleId;
    }
    // Merging can turn Force on but never back off, because false is the default and is skipped.
    if (other.Force != false) {
      Force = other.Force;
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
          // If field 1 appears more than once, the last value read wins.
          RoleId = input.ReadUInt64();
          break;
        }
        case 16: {
          Force = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Reply to the application-list request: an error code, a list of applicant member details, and
/// the IsAuto flag.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GuildGetApplicationListRes : pb::IMessage<GuildGetApplicationListRes> {
  private static readonly pb::MessageParser<GuildGetApplicationListRes> _parser = new pb::MessageParser<GuildGetApplicationListRes>(() => new GuildGetApplicationListRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildGetApplicationListRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[32]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildGetApplicationListRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildGetApplicationListRes(GuildGetApplicationListRes other) : this() {
    errorCode_ = other.errorCode_;
    // The list is cloned rather than shared, so changes to the copy's list do not reach the
    // source.
    memberList_ = other.memberList_.Clone();
    isAuto_ = other.isAuto_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildGetApplicationListRes Clone() {
    return new GuildGetApplicationListRes(this);
  }

  /// <summary>Field number for the "ErrorCode" field.</summary>
  public const int ErrorCodeFieldNumber = 1;
  private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  /// <summary>Field number for the "MemberList" field.</summary>
  public const int MemberListFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2 (length-delimited). Each element is written as its own tag,
  /// length and body, and is read back with GuildMemberDetailInfo's parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.GuildMemberDetailInfo> _repeated_memberList_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.GuildMemberDetailInfo.Parser);
  /// <summary>
  /// Readonly with no setter, so callers change the contents through the collection itself, never
  /// by swapping the list.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.GuildMemberDetailInfo> memberList_ = new pbc::RepeatedField<global::TALNEVEX.GuildMemberDetailInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.GuildMemberDetailInfo> MemberList {
    get { return memberList_; }
  }

  /// <summary>Field number for the "IsAuto" field.</summary>
  public const int IsAutoFieldNumber = 3;
  private bool isAuto_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsAuto {
    get { return isAuto_; }
    set {
      isAuto_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildGetApplicationListRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildGetApplicationListRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ErrorCode != other.ErrorCode) return false;
    // List equality compares elements in order, so the same members in a different order are
    // unequal.
    if(!memberList_.Equals(other.memberList_)) return false;
    if (IsAuto != other.IsAuto) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
    // The list hash is always mixed in, even when empty, unlike the scalar fields.
    hash ^= memberList_.GetHashCode();
    if (IsAuto != false) hash ^= IsAuto.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) ErrorCode);
    }
    // Writes one tagged, length-prefixed record per element; an empty list writes nothing.
    memberList_.WriteTo(output, _repeated_memberList_codec);
    if (IsAuto != false) {
      // Tag 24 is field 3 (3 << 3) as a varint.
      output.WriteRawTag(24);
      output.WriteBool(IsAuto);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
    }
    // Sums tag, length prefix and body size for each element, mirroring the codec used by WriteTo.
    size += memberList_.CalculateSize(_repeated_memberList_codec);
    if (IsAuto != false) {
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildGetApplicationListRes other) {
    if (other == null) {
      return;
    }
    if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      ErrorCode = other.ErrorCode;
    }
    // Lists are appended, not replaced, so merging the same reply twice duplicates its members.
    memberList_.Add(other.memberList_);
    if (other.IsAuto != false) {
      IsAuto = other.IsAuto;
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
          errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 18: {
          // Each field-2 record appends one element, so entries accumulate in the order they
          // arrive.
          memberList_.AddEntriesFrom(input, _repeated_memberList_codec);
          break;
        }
        case 24: {
          // As with the other scalars, a repeated field 3 keeps the last value read.
          IsAuto = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Answer to a pending application: the applicant's role id and whether it is accepted.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GuildApplyReplayArg : pb::IMessage<GuildApplyReplayArg> {
  private static readonly pb::MessageParser<GuildApplyReplayArg> _parser = new pb::MessageParser<GuildApplyReplayArg>(() => new GuildApplyReplayArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildApplyReplayArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[33]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildApplyReplayArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildApplyReplayArg(GuildApplyReplayArg other) : this() {
    // Both fields are value types, so a plain copy fully separates the clone.
    roleId_ = other.roleId_;
    accept_ = other.accept_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildApplyReplayArg Clone() {
    return new GuildApplyReplayArg(this);
  }

  /// <summary>Field number for the "RoleId" field.</summary>
  public const int RoleIdFieldNumber = 1;
  /// <summary>
  /// Zero counts as absent: it is neither written nor merged.
  /// </summary>
  private ulong roleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RoleId {
    get { return roleId_; }
    set {
      roleId_ = value;
    }
  }

  /// <summary>Field number for the "Accept" field.</summary>
  public const int AcceptFieldNumber = 2;
  /// <summary>
  /// A rejection (false) is the default and is left off the wire; a reader without field 2 also
  /// sees false.
  /// </summary>
  private bool accept_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Accept {
    get { return accept_; }
    set {
      accept_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildApplyReplayArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildApplyReplayArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleId != other.RoleId) return false;
    if (Accept != other.Accept) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Mixes in only non-default fields, matching Equals and the encoded form.
    if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
    if (Accept != false) hash ^= Accept.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 as a varint, written only for a non-zero id.
    if (RoleId != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(RoleId);
    }
    if (Accept != false) {
      // Tag 16 is field 2 as a varint, present only when accepting.
      output.WriteRawTag(16);
      output.WriteBool(Accept);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (RoleId != 0UL) {
      // Same sizing as the kick-out request: a one-byte tag plus the varint length of the id.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
    }
    if (Accept != false) {
      // Tag byte plus a one-byte bool.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildApplyReplayArg other) {
    if (other == null) {
      return;
    }
    // A zero id in the source leaves the current id untouched.
    if (other.RoleId != 0UL) {
      RoleId = other.RoleId;
    }
    // Merging can set Accept to true but cannot reset it to false.
    if (other.Accept != false) {
      Accept = other.Accept;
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
          RoleId = input.ReadUInt64();
          break;
        }
        case 16: {
          // Later occurrences overwrite earlier ones.
          Accept = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Reply to the application answer, holding only an error code with ErrSuccess as the unwritten
/// default.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GuildApplyReplayRes : pb::IMessage<GuildApplyReplayRes> {
  private static readonly pb::MessageParser<GuildApplyReplayRes> _parser = new pb::MessageParser<GuildApplyReplayRes>(() => new GuildApplyReplayRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildApplyReplayRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[34]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildApplyReplayRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildApplyReplayRes(GuildApplyReplayRes other) : this() {
    errorCode_ = other.errorCode_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildApplyReplayRes Clone() {
    return new GuildApplyReplayRes(this);
  }

  /// <summary>Field number for the "ErrorCode" field.</summary>
  public const int ErrorCodeFieldNumber = 1;
  /// <summary>
  /// The default ErrSuccess means an empty payload decodes as success.
  /// </summary>
  private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildApplyReplayRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildApplyReplayRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ErrorCode != other.ErrorCode) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Mixes in the code only when it is not ErrSuccess, in line with WriteTo.
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 as a varint; success is omitted.
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) ErrorCode);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Tag byte plus the varint size of the numeric code; a negative value would cost ten bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildApplyReplayRes other) {
    if (other == null) {
      return;
    }
    // A success reply merged in does not overwrite an error already stored.
    if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      ErrorCode = other.ErrorCode;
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
          // The number read is cast without checking that it names a declared member.
          errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Toggle request carrying one flag, IsAutoApproval; false is the default and is never written.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GuildAutoApprovalApplyArg : pb::IMessage<GuildAutoApprovalApplyArg> {
  private static readonly pb::MessageParser<GuildAutoApprovalApplyArg> _parser = new pb::MessageParser<GuildAutoApprovalApplyArg>(() => new GuildAutoApprovalApplyArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildAutoApprovalApplyArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[35]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildAutoApprovalApplyArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildAutoApprovalApplyArg(GuildAutoApprovalApplyArg other) : this() {
    // A single bool, so copying the field is a complete clone.
    isAutoApproval_ = other.isAutoApproval_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildAutoApprovalApplyArg Clone() {
    return new GuildAutoApprovalApplyArg(this);
  }

  /// <summary>Field number for the "IsAutoApproval" field.</summary>
  public const int IsAutoApprovalFieldNumber = 1;
  private bool isAutoApproval_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsAutoApproval {
    get { return isAutoApproval_; }
    set {
      isAutoApproval_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildAutoApprovalApplyArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildAutoApprovalApplyArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (IsAutoApproval != other.IsAutoApproval) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The flag is mixed in only when true, so all false instances hash to 1.
    if (IsAutoApproval != false) hash ^= IsAutoApproval.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (IsAutoApproval != false) {
      // Tag 8 is field 1 as a varint; the message is zero bytes when false and two bytes when
      // true.
      output.WriteRawTag(8);
      output.WriteBool(IsAutoApproval);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (IsAutoApproval != false) {
      // One tag byte plus one bool byte.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildAutoApprovalApplyArg other) {
    if (other == null) {
      return;
    }
    if (other.IsAutoApproval != false) {
      // Merging can switch the flag on but never off.
      IsAutoApproval = other.IsAutoApproval;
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
          // A repeated field 1 keeps the last value read, and other fields are skipped.
          IsAutoApproval = input.ReadBool();
          break;
        }
      }
    }
  }

}

#endregion

#endregion

}

#endregion Designer generated code
