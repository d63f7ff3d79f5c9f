/*
 * Defines five protocol-buffer messages built from a result code, a role id, a role index and a
 * nested RoleBriefInfo: a lone result for a postcard-display update, then argument and response
 * pairs for deleting and for resuming a role. Each class keeps its values in private backing
 * fields. WriteTo emits them in field-number order, CalculateSize predicts the same byte count,
 * and MergeFrom(CodedInputStream) rebuilds them by switching on raw wire tags. A field at its
 * default value is never written, never mixed into the hash and never copied by the object
 * MergeFrom. An unset field and a field explicitly set to its default are therefore
 * indistinguishable after a round trip.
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
/// Carries only a Result code. An instance left at ErrSuccess serializes to zero bytes, so an empty
/// payload parses back as ErrSuccess.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class UpdatePostcardDisplayRes : pb::IMessage<UpdatePostcardDisplayRes> {
  /// <summary>
  /// One parser is shared by the whole type. Its factory lambda builds a fresh instance for every
  /// parse, so parsed messages never share field storage.
  /// </summary>
  private static readonly pb::MessageParser<UpdatePostcardDisplayRes> _parser = new pb::MessageParser<UpdatePostcardDisplayRes>(() => new UpdatePostcardDisplayRes());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<UpdatePostcardDisplayRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 49 of PbcRoleReflection's message list. The index must match this message's position
    // there, or reflection and JSON formatting will describe a different type.
    get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[49]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public UpdatePostcardDisplayRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public UpdatePostcardDisplayRes(UpdatePostcardDisplayRes other) : this() {
    // Result is an enum value, so plain assignment already gives the copy its own value.
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public UpdatePostcardDisplayRes Clone() {
    return new UpdatePostcardDisplayRes(this);
  }

  /// <summary>Field number for the "Result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// Starts at ErrSuccess. WriteTo, CalculateSize, GetHashCode and MergeFrom all treat this value
  /// as "not set".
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
    return Equals(other as UpdatePostcardDisplayRes);
  }

  /// <summary>
  /// Returns false for null and true for the same reference before comparing Result, so x.Equals(x)
  /// never touches the fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(UpdatePostcardDisplayRes other) {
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
    // The hash starts at 1 and XORs in only non-default fields. A message holding ErrSuccess
    // hashes to exactly 1, and equal messages always hash alike.
    int hash = 1;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces a JSON rendering for logs and debugging. It is not meant to be parsed back as wire
    // data.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Tag 8 is (field 1 << 3) | wire type 0 (varint). It must stay in step with case 8 in
      // MergeFrom(CodedInputStream).
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // One byte for the tag, since fields 1–15 always get one-byte tags. The rest is the varint
      // size of the enum's integer value.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(UpdatePostcardDisplayRes other) {
    if (other == null) {
      return;
    }
    // A default in other is skipped, so merging can never reset this Result back to ErrSuccess.
    // Any other code overwrites it.
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, or at the end of a nested message's length limit,
    // which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and lost, because the class has no store for unknown fields.
          // This includes field 1 arriving with a different wire type. Re-serializing such a
          // message drops them.
          input.SkipLastField();
          break;
        case 8: {
          // The cast keeps any integer, even one ErrorCode does not name. If field 1 appears more
          // than once, the last value wins.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries a single RoleUid. A value of 0 is never written, so a zero id and a missing id look the
/// same to the receiver.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class DeleteRoleArg : pb::IMessage<DeleteRoleArg> {
  private static readonly pb::MessageParser<DeleteRoleArg> _parser = new pb::MessageParser<DeleteRoleArg>(() => new DeleteRoleArg());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DeleteRoleArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 50 of PbcRoleReflection's message list. It must match this type's position there.
    get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[50]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeleteRoleArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeleteRoleArg(DeleteRoleArg other) : this() {
    roleUid_ = other.roleUid_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeleteRoleArg Clone() {
    return new DeleteRoleArg(this);
  }

  /// <summary>Field number for the "RoleUid" field.</summary>
  public const int RoleUidFieldNumber = 1;
  /// <summary>
  /// An unsigned 64-bit id; 0 is the unset value.
  /// </summary>
  private ulong roleUid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RoleUid {
    get { return roleUid_; }
    set {
      roleUid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as DeleteRoleArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DeleteRoleArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleUid != other.RoleUid) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only a non-zero RoleUid affects the hash, so RoleUid 0 gives hash 1.
    if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (RoleUid != 0UL) {
      output.WriteRawTag(8);
      // Written as a varint. For example, 300 becomes bytes 0xAC 0x02, giving three bytes with the
      // tag, which is what CalculateSize reports.
      output.WriteUInt64(RoleUid);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (RoleUid != 0UL) {
      // ComputeUInt64Size grows with the value: 1 byte up to 127, up to 10 bytes for values near
      // ulong.MaxValue.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DeleteRoleArg other) {
    if (other == null) {
      return;
    }
    // A zero RoleUid in other leaves this one untouched.
    if (other.RoleUid != 0UL) {
      RoleUid = other.RoleUid;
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
          // Tag 8 is field 1 as a varint, matching the tag WriteTo emits.
          RoleUid = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Response with four fields: Result (1), RoleBriefData (2, nested message), SelectRoleIndex (3)
/// and RoleUid (4).
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class DeleteRoleRes : pb::IMessage<DeleteRoleRes> {
  private static readonly pb::MessageParser<DeleteRoleRes> _parser = new pb::MessageParser<DeleteRoleRes>(() => new DeleteRoleRes());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DeleteRoleRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 51 of PbcRoleReflection's message list.
    get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[51]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeleteRoleRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeleteRoleRes(DeleteRoleRes other) : this() {
    result_ = other.result_;
    // The nested message is copied through RoleBriefInfo.Clone rather than by reference. A null
    // stays null.
    roleBriefData_ = other.roleBriefData_ != null ? other.roleBriefData_.Clone() : null;
    selectRoleIndex_ = other.selectRoleIndex_;
    roleUid_ = other.roleUid_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeleteRoleRes Clone() {
    return new DeleteRoleRes(this);
  }

  /// <summary>Field number for the "Result" field.</summary>
  public const int ResultFieldNumber = 1;
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>Field number for the "RoleBriefData" field.</summary>
  public const int RoleBriefDataFieldNumber = 2;
  /// <summary>
  /// Null means absent. The setter stores whatever reference it is given, so a caller's later edits
  /// to that object show through here.
  /// </summary>
  private global::TALNEVEX.RoleBriefInfo roleBriefData_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.RoleBriefInfo RoleBriefData {
    get { return roleBriefData_; }
    set {
      roleBriefData_ = value;
    }
  }

  /// <summary>Field number for the "SelectRoleIndex" field.</summary>
  public const int SelectRoleIndexFieldNumber = 3;
  private uint selectRoleIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint SelectRoleIndex {
    get { return selectRoleIndex_; }
    set {
      selectRoleIndex_ = value;
    }
  }

  /// <summary>Field number for the "RoleUid" field.</summary>
  public const int RoleUidFieldNumber = 4;
  private ulong roleUid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RoleUid {
    get { return roleUid_; }
    set {
      roleUid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as DeleteRoleRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DeleteRoleRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    // object.Equals returns true when both are null and false when only one is, and otherwise
    // calls RoleBriefInfo.Equals.
    if (!object.Equals(RoleBriefData, other.RoleBriefData)) return false;
    if (SelectRoleIndex != other.SelectRoleIndex) return false;
    if (RoleUid != other.RoleUid) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    // Only a present nested message contributes; its own GetHashCode supplies the value.
    if (roleBriefData_ != null) hash ^= RoleBriefData.GetHashCode();
    if (SelectRoleIndex != 0) hash ^= SelectRoleIndex.GetHashCode();
    if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
    if (roleBriefData_ != null) {
      // Tag 18 is (field 2 << 3) | wire type 2 (length-delimited).
      output.WriteRawTag(18);
      // WriteMessage writes the nested message's length first, then its bytes. That length comes
      // from the nested CalculateSize, so both must agree.
      output.WriteMessage(RoleBriefData);
    }
    if (SelectRoleIndex != 0) {
      // Tag 24 is field 3 as a varint.
      output.WriteRawTag(24);
      output.WriteUInt32(SelectRoleIndex);
    }
    if (RoleUid != 0UL) {
      // Tag 32 is field 4 as a varint.
      output.WriteRawTag(32);
      output.WriteUInt64(RoleUid);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    if (roleBriefData_ != null) {
      // ComputeMessageSize counts the length prefix plus the nested message's own size, so the
      // total here is tag byte + prefix + body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleBriefData);
    }
    if (SelectRoleIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SelectRoleIndex);
    }
    if (RoleUid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DeleteRoleRes other) {
    if (other == null) {
      return;
    }
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
    // When other has brief data, an empty target is created if needed and then merged field by
    // field, not replaced. Fields set here but default in other survive.
    if (other.roleBriefData_ != null) {
      if (roleBriefData_ == null) {
        roleBriefData_ = new global::TALNEVEX.RoleBriefInfo();
      }
      RoleBriefData.MergeFrom(other.RoleBriefData);
    }
    if (other.SelectRoleIndex != 0) {
      SelectRoleIndex = other.SelectRoleIndex;
    }
    if (other.RoleUid != 0UL) {
      RoleUid = other.RoleUid;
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
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 18: {
          // ReadMessage reads a length and merges into the existing instance. If field 2 appears
          // twice, the two copies are merged rather than the second replacing the first.
          if (roleBriefData_ == null) {
            roleBriefData_ = new global::TALNEVEX.RoleBriefInfo();
          }
          input.ReadMessage(roleBriefData_);
          break;
        }
        case 24: {
          SelectRoleIndex = input.ReadUInt32();
          break;
        }
        case 32: {
          // If field 4 appears more than once, the last value wins.
          RoleUid = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Request carrying RoleUid (field 1) and a signed RoleIndex (field 2).
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ResumeRoleArg : pb::IMessage<ResumeRoleArg> {
  private static readonly pb::MessageParser<ResumeRoleArg> _parser = new pb::MessageParser<ResumeRoleArg>(() => new ResumeRoleArg());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ResumeRoleArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 52 of PbcRoleReflection's message list.
    get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[52]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ResumeRoleArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ResumeRoleArg(ResumeRoleArg other) : this() {
    roleUid_ = other.roleUid_;
    roleIndex_ = other.roleIndex_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ResumeRoleArg Clone() {
    return new ResumeRoleArg(this);
  }

  /// <summary>Field number for the "RoleUid" field.</summary>
  public const int RoleUidFieldNumber = 1;
  private ulong roleUid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RoleUid {
    get { return roleUid_; }
    set {
      roleUid_ = value;
    }
  }

  /// <summary>Field number for the "RoleIndex" field.</summary>
  public const int RoleIndexFieldNumber = 2;
  /// <summary>
  /// A signed 32-bit index. 0 is its unset value and is not sent.
  /// </summary>
  private int roleIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int RoleIndex {
    get { return roleIndex_; }
    set {
      roleIndex_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ResumeRoleArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ResumeRoleArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleUid != other.RoleUid) return false;
    if (RoleIndex != other.RoleIndex) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
    // Only a non-zero RoleIndex changes the hash; negative values count too.
    if (RoleIndex != 0) hash ^= RoleIndex.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (RoleUid != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(RoleUid);
    }
    if (RoleIndex != 0) {
      output.WriteRawTag(16);
      // WriteInt32 sign-extends negatives to a ten-byte varint. For example, RoleIndex -1 takes 11
      // bytes with its tag.
      output.WriteInt32(RoleIndex);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (RoleUid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
    }
    if (RoleIndex != 0) {
      // ComputeInt32Size returns 10 for any negative value, matching what WriteInt32 emits.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleIndex);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ResumeRoleArg other) {
    if (other == null) {
      return;
    }
    if (other.RoleUid != 0UL) {
      RoleUid = other.RoleUid;
    }
    // A zero RoleIndex in other is skipped, whatever this instance holds.
    if (other.RoleIndex != 0) {
      RoleIndex = other.RoleIndex;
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
          RoleUid = input.ReadUInt64();
          break;
        }
        // Tag 16 is (field 2 << 3) | varint. In this message it holds the index, not a nested
        // message.
        case 16: {
          RoleIndex = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Response whose field numbers differ from DeleteRoleRes: RoleUid is 2, RoleIndex is 3 and
/// RoleBriefData is 4. Bytes from one cannot be parsed as the other.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ResumeRoleRes : pb::IMessage<ResumeRoleRes> {
  private static readonly pb::MessageParser<ResumeRoleRes> _parser = new pb::MessageParser<ResumeRoleRes>(() => new ResumeRoleRes());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ResumeRoleRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 53 of PbcRoleReflection's message list.
    get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[53]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ResumeRoleRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ResumeRoleRes(ResumeRoleRes other) : this() {
    result_ = other.result_;
    roleUid_ = other.roleUid_;
    roleIndex_ = other.roleIndex_;
    // Nested brief data is copied through Clone; null stays null.
    roleBriefData_ = other.roleBriefData_ != null ? other.roleBriefData_.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ResumeRoleRes Clone() {
    return new ResumeRoleRes(this);
  }

  /// <summary>Field number for the "Result" field.</summary>
  public const int ResultFieldNumber = 1;
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>Field number for the "RoleUid" field.</summary>
  public const int RoleUidFieldNumber = 2;
  private ulong roleUid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RoleUid {
    get { return roleUid_; }
    set {
      roleUid_ = value;
    }
  }

  /// <summary>Field number for the "RoleIndex" field.</summary>
  public const int RoleIndexFieldNumber = 3;
  /// <summary>
  /// Unsigned here, while ResumeRoleArg.RoleIndex is a signed int. Moving a value between the two
  /// needs an explicit cast.
  /// </summary>
  private uint roleIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint RoleIndex {
    get { return roleIndex_; }
    set {
      roleIndex_ = value;
    }
  }

  /// <summary>Field number for the "RoleBriefData" field.</summary>
  public const int RoleBriefDataFieldNumber = 4;
  private global::TALNEVEX.RoleBriefInfo roleBriefData_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.RoleBriefInfo RoleBriefData {
    get { return roleBriefData_; }
    set {
      roleBriefData_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ResumeRoleRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ResumeRoleRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    if (RoleUid != other.RoleUid) return false;
    if (RoleIndex != other.RoleIndex) return false;
    // Null-aware comparison of the nested message, as in DeleteRoleRes.
    if (!object.Equals(RoleBriefData, other.RoleBriefData)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
    if (RoleIndex != 0) hash ^= RoleIndex.GetHashCode();
    if (roleBriefData_ != null) hash ^= RoleBriefData.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
    if (RoleUid != 0UL) {
      // Tag 16 here is RoleUid as a varint, where DeleteRoleRes uses field 2 for RoleBriefData
      // with tag 18.
      output.WriteRawTag(16);
      output.WriteUInt64(RoleUid);
    }
    if (RoleIndex != 0) {
      output.WriteRawTag(24);
      // Tag 24 is field 3, RoleIndex, written as an unsigned varint.
      output.WriteUInt32(RoleIndex);
    }
    if (roleBriefData_ != null) {
      // Tag 34 is (field 4 << 3) | wire type 2, the length-delimited nested brief data.
      output.WriteRawTag(34);
      output.WriteMessage(RoleBriefData);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    if (RoleUid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
    }
    if (RoleIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoleIndex);
    }
    if (roleBriefData_ != null) {
      // As in DeleteRoleRes, this includes the nested length prefix. For example, an empty
      // RoleBriefInfo still costs 2 bytes: the tag and a zero length.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleBriefData);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ResumeRoleRes other) {
    if (other == null) {
      return;
    }
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
    if (other.RoleUid != 0UL) {
      RoleUid = other.RoleUid;
    }
    if (other.RoleIndex != 0) {
      RoleIndex = other.RoleIndex;
    }
    // Nested data is merged into an existing or newly created instance, never assigned, so the two
    // messages do not end up sharing one object.
    if (other.roleBriefData_ != null) {
      if (roleBriefData_ == null) {
        roleBriefData_ = new global::TALNEVEX.RoleBriefInfo();
      }
      RoleBriefData.MergeFrom(other.RoleBriefData);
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
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          RoleUid = input.ReadUInt64();
          break;
        }
        case 24: {
          RoleIndex = input.ReadUInt32();
          break;
        }
        case 34: {
          // Creates the target only when absent, so repeated field 4 entries accumulate through
          // ReadMessage's merge.
          if (roleBriefData_ == null) {
            roleBriefData_ = new global::TALNEVEX.RoleBriefInfo();
          }
          input.ReadMessage(roleBriefData_);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
