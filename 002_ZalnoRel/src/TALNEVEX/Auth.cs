/*
 * Defines four message classes on the Google.Protobuf runtime: a query argument with a server id,
 * rpc id, wanted count and a nested RoleCreateInfo; a reply with a start index and a length; the
 * six-integer RoleCreateInfo; and CertifyArg with a token, credentials and platform fields. Every
 * class runs the same cycle: its static parser creates an empty instance,
 * MergeFrom(CodedInputStream) fills fields by wire tag, and CalculateSize and WriteTo emit only
 * fields that differ from their default. Because of that, a field left at its default and a field
 * missing from the input read back the same. Descriptors are looked up by index in
 * PbcAuthReflection, so the message order there must match these classes.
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
/// Request message with three scalar fields and one nested message; RoleInfo is its only
/// reference-typed field, so the copy, merge, hash and parse paths each give it a null check or a
/// fresh instance.
/// </summary>
public sealed class QueryUniqueRoleIDsArg : pb::IMessage<QueryUniqueRoleIDsArg> {
  /// <summary>
  /// One parser is shared by all callers; its factory returns a fresh empty instance on every
  /// parse, which the parser then fills through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<QueryUniqueRoleIDsArg> _parser = new pb::MessageParser<QueryUniqueRoleIDsArg>(() => new QueryUniqueRoleIDsArg());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<QueryUniqueRoleIDsArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 picks this type from the file descriptor's message list; if the order there changes,
    // reflection and ToString would describe the wrong message.
    get { return global::TALNEVEX.PbcAuthReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public QueryUniqueRoleIDsArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public QueryUniqueRoleIDsArg(QueryUniqueRoleIDsArg other) : this() {
    serverId_ = other.serverId_;
    rpcid_ = other.rpcid_;
    wantNum_ = other.wantNum_;
    // The nested message is cloned rather than shared, so editing the copy's RoleInfo leaves the
    // original unchanged; a null RoleInfo stays null.
    RoleInfo = other.roleInfo_ != null ? other.RoleInfo.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public QueryUniqueRoleIDsArg Clone() {
    return new QueryUniqueRoleIDsArg(this);
  }

  /// <summary>Field number for the "serverId" field.</summary>
  public const int ServerIdFieldNumber = 1;
  private int serverId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ServerId {
    get { return serverId_; }
    set {
      serverId_ = value;
    }
  }

  /// <summary>Field number for the "rpcid" field.</summary>
  public const int RpcidFieldNumber = 2;
  private uint rpcid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Rpcid {
    get { return rpcid_; }
    set {
      rpcid_ = value;
    }
  }

  /// <summary>Field number for the "wantNum" field.</summary>
  public const int WantNumFieldNumber = 3;
  private int wantNum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int WantNum {
    get { return wantNum_; }
    set {
      wantNum_ = value;
    }
  }

  /// <summary>Field number for the "roleInfo" field.</summary>
  public const int RoleInfoFieldNumber = 4;
  private global::TALNEVEX.RoleCreateInfo roleInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.RoleCreateInfo RoleInfo {
    get { return roleInfo_; }
    set {
      roleInfo_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as QueryUniqueRoleIDsArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(QueryUniqueRoleIDsArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ServerId != other.ServerId) return false;
    if (Rpcid != other.Rpcid) return false;
    if (WantNum != other.WantNum) return false;
    // object.Equals treats two null RoleInfo values as equal and otherwise calls
    // RoleCreateInfo.Equals, so the comparison goes field by field into the nested message.
    if (!object.Equals(RoleInfo, other.RoleInfo)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Int32.GetHashCode returns the value itself, so ServerId 5 with everything else default gives
    // 1 ^ 5 = 4; default fields are skipped, which keeps the hash consistent with Equals.
    if (ServerId != 0) hash ^= ServerId.GetHashCode();
    if (Rpcid != 0) hash ^= Rpcid.GetHashCode();
    if (WantNum != 0) hash ^= WantNum.GetHashCode();
    if (roleInfo_ != null) hash ^= RoleInfo.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ServerId != 0) {
      // A tag byte is the field number shifted left three bits, ORed with the wire type: 1 << 3 |
      // 0 = 8 marks field 1 as a varint.
      output.WriteRawTag(8);
      output.WriteInt32(ServerId);
    }
    if (Rpcid != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Rpcid);
    }
    if (WantNum != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(WantNum);
    }
    if (roleInfo_ != null) {
      // 34 is 4 << 3 | 2, a length-delimited field; WriteMessage writes the nested message's size
      // as a prefix and then its body.
      output.WriteRawTag(34);
      output.WriteMessage(RoleInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ServerId != 0) {
      // Every field number here is below 16, so each tag takes one byte; ServerId 300 is a
      // two-byte varint and adds 3, while a negative value adds 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerId);
    }
    if (Rpcid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rpcid);
    }
    if (WantNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(WantNum);
    }
    if (roleInfo_ != null) {
      // ComputeMessageSize counts both the length prefix and the body, which matches what
      // WriteMessage emits.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleInfo);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(QueryUniqueRoleIDsArg other) {
    // Merging null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    if (other.ServerId != 0) {
      ServerId = other.ServerId;
    }
    if (other.Rpcid != 0) {
      Rpcid = other.Rpcid;
    }
    if (other.WantNum != 0) {
      WantNum = other.WantNum;
    }
    // The nested message is merged field by field rather than replaced; if this instance has none
    // yet, an empty one is created first so the merge has a target.
    if (other.roleInfo_ != null) {
      if (roleInfo_ == null) {
        roleInfo_ = new global::TALNEVEX.RoleCreateInfo();
      }
      RoleInfo.MergeFrom(other.RoleInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, and that ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags not listed below are read past and discarded, so unknown fields are dropped and
          // will not appear if this message is written again.
          input.SkipLastField();
          break;
        case 8: {
          ServerId = input.ReadInt32();
          break;
        }
        case 16: {
          Rpcid = input.ReadUInt32();
          break;
        }
        case 24: {
          WantNum = input.ReadInt32();
          break;
        }
        case 34: {
          // If field 4 appears more than once, each later occurrence is merged into the same
          // instance instead of replacing it, as protobuf requires for embedded messages.
          if (roleInfo_ == null) {
            roleInfo_ = new global::TALNEVEX.RoleCreateInfo();
          }
          input.ReadMessage(roleInfo_);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Reply message with two value-typed fields; it has no nested message, so its copy and merge paths
/// need no null handling.
/// </summary>
public sealed class QueryUniqueRoleIDsRes : pb::IMessage<QueryUniqueRoleIDsRes> {
  private static readonly pb::MessageParser<QueryUniqueRoleIDsRes> _parser = new pb::MessageParser<QueryUniqueRoleIDsRes>(() => new QueryUniqueRoleIDsRes());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<QueryUniqueRoleIDsRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcAuthReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public QueryUniqueRoleIDsRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public QueryUniqueRoleIDsRes(QueryUniqueRoleIDsRes other) : this() {
    // Both fields are value types, so plain assignment gives a complete copy.
    startIndex_ = other.startIndex_;
    len_ = other.len_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public QueryUniqueRoleIDsRes Clone() {
    return new QueryUniqueRoleIDsRes(this);
  }

  /// <summary>Field number for the "StartIndex" field.</summary>
  public const int StartIndexFieldNumber = 1;
  private ulong startIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong StartIndex {
    get { return startIndex_; }
    set {
      startIndex_ = value;
    }
  }

  /// <summary>Field number for the "Len" field.</summary>
  public const int LenFieldNumber = 2;
  private int len_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Len {
    get { return len_; }
    set {
      len_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as QueryUniqueRoleIDsRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(QueryUniqueRoleIDsRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (StartIndex != other.StartIndex) return false;
    if (Len != other.Len) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The unsigned field is compared with 0UL; any nonzero value, up to ulong.MaxValue, is written
    // and hashed.
    if (StartIndex != 0UL) hash ^= StartIndex.GetHashCode();
    if (Len != 0) hash ^= Len.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (StartIndex != 0UL) {
      output.WriteRawTag(8);
      // WriteUInt64 emits a varint that takes 1 to 10 bytes depending on magnitude.
      output.WriteUInt64(StartIndex);
    }
    if (Len != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Len);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (StartIndex != 0UL) {
      // StartIndex 1000 needs a two-byte varint, so this adds 1 + 2 = 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(StartIndex);
    }
    if (Len != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Len);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(QueryUniqueRoleIDsRes other) {
    if (other == null) {
      return;
    }
    // Since only nonzero values are copied, merging can never reset StartIndex or Len back to 0.
    if (other.StartIndex != 0UL) {
      StartIndex = other.StartIndex;
    }
    if (other.Len != 0) {
      Len = other.Len;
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
          // When a field number repeats in the input, the last value read wins.
          StartIndex = input.ReadUInt64();
          break;
        }
        case 16: {
          Len = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Nested message of six int32 fields; QueryUniqueRoleIDsArg embeds it as field 4.
/// </summary>
public sealed class RoleCreateInfo : pb::IMessage<RoleCreateInfo> {
  private static readonly pb::MessageParser<RoleCreateInfo> _parser = new pb::MessageParser<RoleCreateInfo>(() => new RoleCreateInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<RoleCreateInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 in the descriptor's message list; it must stay aligned with the declaration order
    // there.
    get { return global::TALNEVEX.PbcAuthReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RoleCreateInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RoleCreateInfo(RoleCreateInfo other) : this() {
    // All six fields are ints, so this assignment is a full copy.
    sex_ = other.sex_;
    type_ = other.type_;
    eyeId_ = other.eyeId_;
    hairId_ = other.hairId_;
    roleIndex_ = other.roleIndex_;
    eyeStyleId_ = other.eyeStyleId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RoleCreateInfo Clone() {
    return new RoleCreateInfo(this);
  }

  /// <summary>Field number for the "sex" field.</summary>
  public const int SexFieldNumber = 1;
  private int sex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Sex {
    get { return sex_; }
    set {
      sex_ = value;
    }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 2;
  private int type_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "eyeId" field.</summary>
  public const int EyeIdFieldNumber = 3;
  private int eyeId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int EyeId {
    get { return eyeId_; }
    set {
      eyeId_ = value;
    }
  }

  /// <summary>Field number for the "hairId" field.</summary>
  public const int HairIdFieldNumber = 4;
  private int hairId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int HairId {
    get { return hairId_; }
    set {
      hairId_ = value;
    }
  }

  /// <summary>Field number for the "roleIndex" field.</summary>
  public const int RoleIndexFieldNumber = 5;
  private int roleIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int RoleIndex {
    get { return roleIndex_; }
    set {
      roleIndex_ = value;
    }
  }

  /// <summary>Field number for the "eyeStyleId" field.</summary>
  public const int EyeStyleIdFieldNumber = 6;
  private int eyeStyleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int EyeStyleId {
    get { return eyeStyleId_; }
    set {
      eyeStyleId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as RoleCreateInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(RoleCreateInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in declaration order, and the first mismatch returns false without
    // checking the rest.
    if (Sex != other.Sex) return false;
    if (Type != other.Type) return false;
    if (EyeId != other.EyeId) return false;
    if (HairId != other.HairId) return false;
    if (RoleIndex != other.RoleIndex) return false;
    if (EyeStyleId != other.EyeStyleId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Values are XORed onto a seed of 1; Sex 2 and Type 2 cancel (1 ^ 2 ^ 2 = 1), so such an
    // instance hashes the same as an all-default one while still comparing unequal.
    if (Sex != 0) hash ^= Sex.GetHashCode();
    if (Type != 0) hash ^= Type.GetHashCode();
    if (EyeId != 0) hash ^= EyeId.GetHashCode();
    if (HairId != 0) hash ^= HairId.GetHashCode();
    if (RoleIndex != 0) hash ^= RoleIndex.GetHashCode();
    if (EyeStyleId != 0) hash ^= EyeStyleId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Sex != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Sex);
    }
    if (Type != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Type);
    }
    if (EyeId != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(EyeId);
    }
    if (HairId != 0) {
      // 32, 40 and 48 are fields 4, 5 and 6 with wire type 0: 4 << 3 = 32, 5 << 3 = 40, 6 << 3 =
      // 48.
      output.WriteRawTag(32);
      output.WriteInt32(HairId);
    }
    if (RoleIndex != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(RoleIndex);
    }
    if (EyeStyleId != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(EyeStyleId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Sex != 0) {
      // int32 values are not zigzag-encoded, so a negative Sex such as -1 costs 1 + 10 = 11 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sex);
    }
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (EyeId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EyeId);
    }
    if (HairId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(HairId);
    }
    if (RoleIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleIndex);
    }
    if (EyeStyleId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EyeStyleId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(RoleCreateInfo other) {
    if (other == null) {
      return;
    }
    // Zero in the source means unset, so the merge keeps this instance's value for that field.
    if (other.Sex != 0) {
      Sex = other.Sex;
    }
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.EyeId != 0) {
      EyeId = other.EyeId;
    }
    if (other.HairId != 0) {
      HairId = other.HairId;
    }
    if (other.RoleIndex != 0) {
      RoleIndex = other.RoleIndex;
    }
    if (other.EyeStyleId != 0) {
      EyeStyleId = other.EyeStyleId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped here too, so data from a newer schema is dropped rather than
          // causing an error.
          input.SkipLastField();
          break;
        case 8: {
          Sex = input.ReadInt32();
          break;
        }
        case 16: {
          Type = input.ReadInt32();
          break;
        }
        case 24: {
          EyeId = input.ReadInt32();
          break;
        }
        case 32: {
          HairId = input.ReadInt32();
          break;
        }
        case 40: {
          RoleIndex = input.ReadInt32();
          break;
        }
        case 48: {
          EyeStyleId = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Certification request holding a byte token, account, password, login type, pf, openid, platform
/// type and version; the string and byte fields reject null, and the two enums treat a named member
/// as their default.
/// </summary>
public sealed class CertifyArg : pb::IMessage<CertifyArg> {
  private static readonly pb::MessageParser<CertifyArg> _parser = new pb::MessageParser<CertifyArg>(() => new CertifyArg());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CertifyArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcAuthReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CertifyArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CertifyArg(CertifyArg other) : this() {
    token_ = other.token_;
    account_ = other.account_;
    password_ = other.password_;
    type_ = other.type_;
    pf_ = other.pf_;
    openid_ = other.openid_;
    platid_ = other.platid_;
    version_ = other.version_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CertifyArg Clone() {
    return new CertifyArg(this);
  }

  /// <summary>Field number for the "token" field.</summary>
  public const int TokenFieldNumber = 1;
  /// <summary>
  /// Starting at an empty ByteString rather than null lets every Length check below run without a
  /// null guard.
  /// </summary>
  private pb::ByteString token_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pb::ByteString Token {
    get { return token_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, so the field can be cleared only by
      // assigning ByteString.Empty.
      token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "account" field.</summary>
  public const int AccountFieldNumber = 2;
  private string account_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Account {
    get { return account_; }
    set {
      // Same null rule as Token: assign "" to clear the account, because null throws.
      account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "password" field.</summary>
  public const int PasswordFieldNumber = 3;
  private string password_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Password {
    get { return password_; }
    set {
      password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 4;
  /// <summary>
  /// LoginPassword is the default for this field, and every write, size, hash and merge check
  /// treats it as unset.
  /// </summary>
  private global::TALNEVEX.LoginType type_ = global::TALNEVEX.LoginType.LoginPassword;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.LoginType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "pf" field.</summary>
  public const int PfFieldNumber = 5;
  private string pf_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Pf {
    get { return pf_; }
    set {
      pf_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "openid" field.</summary>
  public const int OpenidFieldNumber = 6;
  private string openid_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Openid {
    get { return openid_; }
    set {
      openid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "platid" field.</summary>
  public const int PlatidFieldNumber = 7;
  /// <summary>
  /// PlatIos is the default platform, so an instance left on PlatIos serializes with no field 7 at
  /// all.
  /// </summary>
  private global::TALNEVEX.PlatType platid_ = global::TALNEVEX.PlatType.PlatIos;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.PlatType Platid {
    get { return platid_; }
    set {
      platid_ = value;
    }
  }

  /// <summary>Field number for the "version" field.</summary>
  public const int VersionFieldNumber = 8;
  private string version_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Version {
    get { return version_; }
    set {
      version_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CertifyArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CertifyArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // ByteString's equality operator compares contents, so two separately read tokens with the
    // same bytes count as equal.
    if (Token != other.Token) return false;
    if (Account != other.Account) return false;
    if (Password != other.Password) return false;
    if (Type != other.Type) return false;
    if (Pf != other.Pf) return false;
    if (Openid != other.Openid) return false;
    if (Platid != other.Platid) return false;
    if (Version != other.Version) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Token.Length != 0) hash ^= Token.GetHashCode();
    if (Account.Length != 0) hash ^= Account.GetHashCode();
    if (Password.Length != 0) hash ^= Password.GetHashCode();
    // Enums hash only when they differ from their default member, for the same reason that default
    // scalars are skipped.
    if (Type != global::TALNEVEX.LoginType.LoginPassword) hash ^= Type.GetHashCode();
    if (Pf.Length != 0) hash ^= Pf.GetHashCode();
    if (Openid.Length != 0) hash ^= Openid.GetHashCode();
    if (Platid != global::TALNEVEX.PlatType.PlatIos) hash ^= Platid.GetHashCode();
    if (Version.Length != 0) hash ^= Version.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Token.Length != 0) {
      // 10 is 1 << 3 | 2: the token goes out as a length-delimited field, a length prefix followed
      // by the raw bytes.
      output.WriteRawTag(10);
      output.WriteBytes(Token);
    }
    if (Account.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Account);
    }
    if (Password.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Password);
    }
    if (Type != global::TALNEVEX.LoginType.LoginPassword) {
      output.WriteRawTag(32);
      // The enum is written as a varint of its underlying int value.
      output.WriteEnum((int) Type);
    }
    if (Pf.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(Pf);
    }
    if (Openid.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Openid);
    }
    // 56 is 7 << 3 | 0; the platform field is written only when it is not PlatIos.
    if (Platid != global::TALNEVEX.PlatType.PlatIos) {
      output.WriteRawTag(56);
      output.WriteEnum((int) Platid);
    }
    if (Version.Length != 0) {
      output.WriteRawTag(66);
      output.WriteString(Version);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Token.Length != 0) {
      // ComputeBytesSize includes the length prefix: a 5-byte token adds 1 + 1 + 5 = 7.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Token);
    }
    if (Account.Length != 0) {
      // ComputeStringSize counts UTF-8 bytes, not characters, plus the prefix; "é" is one char but
      // two bytes, so it adds 1 + 1 + 2 = 4.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
    }
    if (Password.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
    }
    if (Type != global::TALNEVEX.LoginType.LoginPassword) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (Pf.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Pf);
    }
    if (Openid.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Openid);
    }
    if (Platid != global::TALNEVEX.PlatType.PlatIos) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Platid);
    }
    if (Version.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Version);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CertifyArg other) {
    if (other == null) {
      return;
    }
    if (other.Token.Length != 0) {
      // ByteString is immutable, so sharing the source's instance rather than copying it is
      // enough.
      Token = other.Token;
    }
    if (other.Account.Length != 0) {
      Account = other.Account;
    }
    if (other.Password.Length != 0) {
      Password = other.Password;
    }
    // Because LoginPassword counts as unset, merging can replace another login type but can never
    // switch this instance back to LoginPassword.
    if (other.Type != global::TALNEVEX.LoginType.LoginPassword) {
      Type = other.Type;
    }
    if (other.Pf.Length != 0) {
      Pf = other.Pf;
    }
    if (other.Openid.Length != 0) {
      Openid = other.Openid;
    }
    if (other.Platid != global::TALNEVEX.PlatType.PlatIos) {
      Platid = other.Platid;
    }
    if (other.Version.Length != 0) {
      Version = other.Version;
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
          // ReadBytes reads a length prefix and then that many bytes into a new ByteString.
          Token = input.ReadBytes();
          break;
        }
        case 18: {
          Account = input.ReadString();
          break;
        }
        case 26: {
          Password = input.ReadString();
          break;
        }
        case 32: {
          // The backing field is set directly with a cast, so a number that names no LoginType
          // member is still stored and written back unchanged.
          type_ = (global::TALNEVEX.LoginType) input.ReadEnum();
          break;
        }
        case 42: {
          Pf = input.ReadString();
          break;
        }
        case 50: {
          Openid = input.ReadString();
          break;
        }
        case 56: {
          // Same as field 4: an unknown platform number is stored by cast and not checked against
          // PlatType.
          platid_ = (global::TALNEVEX.PlatType) input.ReadEnum();
          break;
        }
        case 66: {
          // The string is decoded as UTF-8; it is assigned through the property, whose null check
          // cannot fail here because ReadString returns a string.
          Version = input.ReadString();
          break;
        }
      }
    }
  }

}
#endregion

}

#endregion Designer generated code
