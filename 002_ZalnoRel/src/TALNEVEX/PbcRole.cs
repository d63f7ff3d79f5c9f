/*
 * Defines three protocol buffer message classes for reading role data. One is a request that
 * carries a list of brief role entries and four numeric fields. The other two are responses, each
 * with an error code and a list of full role records. Every class writes itself with CalculateSize
 * and WriteTo, reads from the wire in MergeFrom(CodedInputStream) by switching on tags, and copies
 * itself through the copy constructor that Clone calls. Scalars at their zero or ErrSuccess
 * default count as unset: they are not written, not hashed and never copied over a set value when
 * merging, while lists always append.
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
/// Response holding an error code and any number of full role records.
/// </summary>
public sealed class GsReadRoleDataRes : pb::IMessage<GsReadRoleDataRes> {
  /// <summary>
  /// The factory gives the parser a fresh empty instance, which it then fills through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<GsReadRoleDataRes> _parser = new pb::MessageParser<GsReadRoleDataRes>(() => new GsReadRoleDataRes());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GsReadRoleDataRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 5 must match this message's position in the shared file descriptor, or
    // reflection-based code such as ToString would read the wrong field layout.
    get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GsReadRoleDataRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GsReadRoleDataRes(GsReadRoleDataRes other) : this() {
    result_ = other.result_;
    roleList_ = other.roleList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GsReadRoleDataRes Clone() {
    return new GsReadRoleDataRes(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// ErrSuccess is the zero value, so a response that reports success writes no bytes for this
  /// field.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>Field number for the "roleList" field.</summary>
  public const int RoleListFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 shifted left three bits plus wire type 2 for length-delimited data: 2*8+2 =
  /// 18.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.RoleAllInfo> _repeated_roleList_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.RoleAllInfo.Parser);
  /// <summary>
  /// The list is readonly with a getter only, so callers edit it in place and cannot replace it.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.RoleAllInfo> roleList_ = new pbc::RepeatedField<global::TALNEVEX.RoleAllInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.RoleAllInfo> RoleList {
    get { return roleList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The `as` cast yields null for any other type, which makes the typed overload return false.
    return Equals(other as GsReadRoleDataRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GsReadRoleDataRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    // List equality compares element by element and in order, so the same records in another order
    // are not equal.
    if(!roleList_.Equals(other.roleList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Result is left out of the hash at its default so the hash agrees with the wire form, where
    // the default is absent.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    hash ^= roleList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Gives a JSON rendering meant for logs and debugging, not for data exchange.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Tag 8 is field 1 with wire type 0 (varint): 1*8+0 = 8.
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
    roleList_.WriteTo(output, _repeated_roleList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // One byte for the tag plus the varint length of the enum. For example, a value of 3 gives
      // 1+1 = 2 bytes, and a negative value takes 1+10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    // Counts every element's tag, length prefix and body, and gives zero for an empty list.
    size += roleList_.CalculateSize(_repeated_roleList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GsReadRoleDataRes other) {
    if (other == null) {
      return;
    }
    // A default Result in other never clears a non-default value already here.
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
    // Entries are appended, not replaced, so merging the same message twice duplicates its
    // records.
    roleList_.Add(other.roleList_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags for fields this class does not declare are skipped and dropped, not kept.
          input.SkipLastField();
          break;
        case 8: {
          // The number read is cast without checking, so a value outside the declared enum members
          // is stored as is.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 18: {
          // Each occurrence of tag 18 on the wire adds one record, so records spread across the
          // stream build up in arrival order.
          roleList_.AddEntriesFrom(input, _repeated_roleList_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Request carrying brief role entries plus RpcId, Index, ReadUniqueId and Mtime, each of which is
/// treated as unset when zero.
/// </summary>
public sealed class MsReadRoleDataArg : pb::IMessage<MsReadRoleDataArg> {
  private static readonly pb::MessageParser<MsReadRoleDataArg> _parser = new pb::MessageParser<MsReadRoleDataArg>(() => new MsReadRoleDataArg());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MsReadRoleDataArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 6 ties this class to its entry in the shared descriptor list.
    get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MsReadRoleDataArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MsReadRoleDataArg(MsReadRoleDataArg other) : this() {
    // The list is cloned, and the four scalars are copied by value.
    roleList_ = other.roleList_.Clone();
    rpcId_ = other.rpcId_;
    index_ = other.index_;
    readUniqueId_ = other.readUniqueId_;
    mtime_ = other.mtime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MsReadRoleDataArg Clone() {
    return new MsReadRoleDataArg(this);
  }

  /// <summary>Field number for the "roleList" field.</summary>
  public const int RoleListFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2: 1*8+2 = 10.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ReadRoleBriefInfo> _repeated_roleList_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ReadRoleBriefInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ReadRoleBriefInfo> roleList_ = new pbc::RepeatedField<global::TALNEVEX.ReadRoleBriefInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.ReadRoleBriefInfo> RoleList {
    get { return roleList_; }
  }

  /// <summary>Field number for the "rpcId" field.</summary>
  public const int RpcIdFieldNumber = 2;
  private uint rpcId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RpcId {
    get { return rpcId_; }
    set {
      rpcId_ = value;
    }
  }

  /// <summary>Field number for the "index" field.</summary>
  public const int IndexFieldNumber = 3;
  /// <summary>
  /// Index is a plain int32, not zigzag-encoded, so any negative value costs ten varint bytes on
  /// the wire.
  /// </summary>
  private int index_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Index {
    get { return index_; }
    set {
      index_ = value;
    }
  }

  /// <summary>Field number for the "readUniqueId" field.</summary>
  public const int ReadUniqueIdFieldNumber = 4;
  private uint readUniqueId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ReadUniqueId {
    get { return readUniqueId_; }
    set {
      readUniqueId_ = value;
    }
  }

  /// <summary>Field number for the "mtime" field.</summary>
  public const int MtimeFieldNumber = 5;
  /// <summary>
  /// Zero means unset, so a real value of 0 cannot be told apart from an absent one after a round
  /// trip.
  /// </summary>
  private ulong mtime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Mtime {
    get { return mtime_; }
    set {
      mtime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MsReadRoleDataArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MsReadRoleDataArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in field-number order, and the first difference returns false.
    if(!roleList_.Equals(other.roleList_)) return false;
    if (RpcId != other.RpcId) return false;
    if (Index != other.Index) return false;
    if (ReadUniqueId != other.ReadUniqueId) return false;
    if (Mtime != other.Mtime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= roleList_.GetHashCode();
    // Zero scalars are skipped, matching WriteTo, which omits them.
    if (RpcId != 0) hash ^= RpcId.GetHashCode();
    if (Index != 0) hash ^= Index.GetHashCode();
    if (ReadUniqueId != 0) hash ^= ReadUniqueId.GetHashCode();
    if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // The list goes out first as field 1, but MergeFrom accepts the fields in any order.
    roleList_.WriteTo(output, _repeated_roleList_codec);
    if (RpcId != 0) {
      // Tags 16, 24, 32 and 40 are fields 2 to 5 as varints, each field number times 8.
      output.WriteRawTag(16);
      output.WriteUInt32(RpcId);
    }
    if (Index != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Index);
    }
    if (ReadUniqueId != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(ReadUniqueId);
    }
    if (Mtime != 0UL) {
      output.WriteRawTag(40);
      output.WriteUInt64(Mtime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += roleList_.CalculateSize(_repeated_roleList_codec);
    if (RpcId != 0) {
      // For example, RpcId 300 needs a two-byte varint, so it adds 1+2 = 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RpcId);
    }
    if (Index != 0) {
      // For example, Index -1 adds 1+10 = 11 bytes, because negative int32 values are
      // sign-extended to 64 bits.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
    }
    if (ReadUniqueId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ReadUniqueId);
    }
    if (Mtime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MsReadRoleDataArg other) {
    if (other == null) {
      return;
    }
    // Brief entries are appended, and the scalar checks below let only non-zero values from other
    // overwrite.
    roleList_.Add(other.roleList_);
    if (other.RpcId != 0) {
      RpcId = other.RpcId;
    }
    if (other.Index != 0) {
      Index = other.Index;
    }
    if (other.ReadUniqueId != 0) {
      ReadUniqueId = other.ReadUniqueId;
    }
    if (other.Mtime != 0UL) {
      Mtime = other.Mtime;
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
          // One brief entry is added per occurrence of tag 10.
          roleList_.AddEntriesFrom(input, _repeated_roleList_codec);
          break;
        }
        case 16: {
          // This case goes through the property setter, while the response classes assign the
          // field directly. The setter has no checks, so the effect is the same.
          RpcId = input.ReadUInt32();
          break;
        }
        case 24: {
          Index = input.ReadInt32();
          break;
        }
        case 32: {
          ReadUniqueId = input.ReadUInt32();
          break;
        }
        case 40: {
          // Read as an unsigned 64-bit varint, the counterpart of WriteUInt64 in WriteTo.
          Mtime = input.ReadUInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Has the same field numbers, types and tags as GsReadRoleDataRes, so bytes written by either
/// class parse into the other.
/// </summary>
public sealed class MsReadRoleDataRes : pb::IMessage<MsReadRoleDataRes> {
  private static readonly pb::MessageParser<MsReadRoleDataRes> _parser = new pb::MessageParser<MsReadRoleDataRes>(() => new MsReadRoleDataRes());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MsReadRoleDataRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 7 links this class to its own descriptor even though its layout matches index 5.
    get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MsReadRoleDataRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MsReadRoleDataRes(MsReadRoleDataRes other) : this() {
    result_ = other.result_;
    // The cloned list keeps the copy independent of the source.
    roleList_ = other.roleList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MsReadRoleDataRes Clone() {
    return new MsReadRoleDataRes(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// A Result left at ErrSuccess is absent from the serialized bytes.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>Field number for the "roleList" field.</summary>
  public const int RoleListFieldNumber = 2;
  /// <summary>
  /// The codec pairs tag 18 with the RoleAllInfo parser, for both writing and reading.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.RoleAllInfo> _repeated_roleList_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.RoleAllInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.RoleAllInfo> roleList_ = new pbc::RepeatedField<global::TALNEVEX.RoleAllInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.RoleAllInfo> RoleList {
    get { return roleList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MsReadRoleDataRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MsReadRoleDataRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    if(!roleList_.Equals(other.roleList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The hash follows the same rule as Equals and WriteTo: a default Result adds nothing.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    hash ^= roleList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Result is written before the list, in field-number order.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
    roleList_.WriteTo(output, _repeated_roleList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // The size must match what WriteTo emits exactly, because callers use it to size buffers or
      // length prefixes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    size += roleList_.CalculateSize(_repeated_roleList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MsReadRoleDataRes other) {
    if (other == null) {
      return;
    }
    // A success code in other keeps any error code already set here.
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
    // Appending here means merging responses collects all their records into one list.
    roleList_.Add(other.roleList_);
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
          // The enum is assigned directly, with no range check.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 18: {
          // Repeated occurrences accumulate in order, the same as in GsReadRoleDataRes.
          roleList_.AddEntriesFrom(input, _repeated_roleList_codec);
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
