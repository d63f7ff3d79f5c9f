#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages

  /// <summary>
  /// A request holding a list of role ids, each wrapped in a PBuint64 message, and a QueryType.
  /// With an empty list and QueryType left at KQueryTeam it serializes to zero bytes.
  /// </summary>
  public sealed class QueryRoleBriefInfoArg : pb::IMessage<QueryRoleBriefInfoArg> {
    /// <summary>
    /// The factory hands every parse a fresh instance, so no state carries over from one parse to
    /// the next.
    /// </summary>
    private static readonly pb::MessageParser<QueryRoleBriefInfoArg> _parser = new pb::MessageParser<QueryRoleBriefInfoArg>(() => new QueryRoleBriefInfoArg());
    public static pb::MessageParser<QueryRoleBriefInfoArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor sits at position 9 of PbcRoleReflection's message list. JsonFormatter reads
      // it to produce ToString's output.
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public QueryRoleBriefInfoArg() {
    }

    /// <summary>
    /// RepeatedField.Clone deep-clones its message elements, so editing the copy's list or its
    /// PBuint64 items leaves the source untouched.
    /// </summary>
    public QueryRoleBriefInfoArg(QueryRoleBriefInfoArg other) : this() {
      roleIds_ = other.roleIds_.Clone();
      queryType_ = other.queryType_;
    }

    public QueryRoleBriefInfoArg Clone() {
      return new QueryRoleBriefInfoArg(this);
    }

    public const int RoleIdsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 shifted left by 3, OR wire type 2 (length-delimited). Each element is
    /// written as its own tag, length and body.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_roleIds_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBuint64.Parser);
    /// <summary>
    /// The list is readonly and never null, so callers change its contents through RoleIds rather
    /// than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> roleIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> RoleIds {
      get { return roleIds_; }
    }

    public const int QueryTypeFieldNumber = 2;
    /// <summary>
    /// KQueryTeam is the default, so WriteTo never puts this value on the wire.
    /// </summary>
    private global::TALNEVEX.QueryRoleBriefType queryType_ = global::TALNEVEX.QueryRoleBriefType.KQueryTeam;
    public global::TALNEVEX.QueryRoleBriefType QueryType {
      get { return queryType_; }
      set {
        queryType_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as QueryRoleBriefInfoArg);
    }

    public bool Equals(QueryRoleBriefInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares elements pairwise in order, so the same ids in a different
      // order are unequal.
      if(!roleIds_.Equals(other.roleIds_)) return false;
      if (QueryType != other.QueryType) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= roleIds_.GetHashCode();
      // Hashing starts at 1 and XORs in only non-default fields, which keeps it consistent with
      // Equals, where a default field equals an absent one.
      if (QueryType != global::TALNEVEX.QueryRoleBriefType.KQueryTeam) hash ^= QueryType.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Field 1 is written before field 2 to follow field-number order. An empty list writes
      // nothing.
      roleIds_.WriteTo(output, _repeated_roleIds_codec);
      if (QueryType != global::TALNEVEX.QueryRoleBriefType.KQueryTeam) {
        // Tag 16 is field 2 with wire type 0 (varint).
        output.WriteRawTag(16);
        output.WriteEnum((int) QueryType);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += roleIds_.CalculateSize(_repeated_roleIds_codec);
      if (QueryType != global::TALNEVEX.QueryRoleBriefType.KQueryTeam) {
        // Field numbers below 16 fit their tag in one byte, hence the 1. A negative enum value
        // would cost 10 bytes as a sign-extended varint.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) QueryType);
      }
      return size;
    }

    public void MergeFrom(QueryRoleBriefInfoArg other) {
      if (other == null) {
        return;
      }
      // Entries are appended and duplicates are kept. For example, merging {1,2} into {3} gives
      // {3,1,2}.
      roleIds_.Add(other.roleIds_);
      // A default can never override a value: merging a KQueryTeam message into one holding
      // another type leaves that type in place.
      if (other.QueryType != global::TALNEVEX.QueryRoleBriefType.KQueryTeam) {
        QueryType = other.QueryType;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not retained, so writing this message back out drops
            // them.
            input.SkipLastField();
            break;
          case 10: {
            // Every tag-10 record in the stream appends one more PBuint64, so ids spread across
            // the input accumulate.
            roleIds_.AddEntriesFrom(input, _repeated_roleIds_codec);
            break;
          }
          case 16: {
            // The cast does no range check, so an unknown number is kept as an undeclared enum
            // value. A later occurrence of the tag overwrites an earlier one.
            queryType_ = (global::TALNEVEX.QueryRoleBriefType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A reply that lists MemberBaseInfo messages together with an ErrorCode and a QueryType. A
  /// successful reply with an empty list and KQueryTeam serializes to nothing.
  /// </summary>
  public sealed class QueryRoleBriefInfoRes : pb::IMessage<QueryRoleBriefInfoRes> {
    private static readonly pb::MessageParser<QueryRoleBriefInfoRes> _parser = new pb::MessageParser<QueryRoleBriefInfoRes>(() => new QueryRoleBriefInfoRes());
    public static pb::MessageParser<QueryRoleBriefInfoRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public QueryRoleBriefInfoRes() {
    }

    public QueryRoleBriefInfoRes(QueryRoleBriefInfoRes other) : this() {
      // The list is deep-cloned; Error and QueryType are plain enum copies.
      baseInfos_ = other.baseInfos_.Clone();
      error_ = other.error_;
      queryType_ = other.queryType_;
    }

    public QueryRoleBriefInfoRes Clone() {
      return new QueryRoleBriefInfoRes(this);
    }

    public const int BaseInfosFieldNumber = 1;
    private static readonly pb::FieldCodec<global::TALNEVEX.MemberBaseInfo> _repeated_baseInfos_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.MemberBaseInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.MemberBaseInfo> baseInfos_ = new pbc::RepeatedField<global::TALNEVEX.MemberBaseInfo>();
    public pbc::RepeatedField<global::TALNEVEX.MemberBaseInfo> BaseInfos {
      get { return baseInfos_; }
    }

    public const int ErrorFieldNumber = 2;
    /// <summary>
    /// ErrSuccess is the default, so a success code is never written and a reader cannot tell it
    /// from a missing code.
    /// </summary>
    private global::TALNEVEX.ErrorCode error_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    public global::TALNEVEX.ErrorCode Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    public const int QueryTypeFieldNumber = 3;
    private global::TALNEVEX.QueryRoleBriefType queryType_ = global::TALNEVEX.QueryRoleBriefType.KQueryTeam;
    public global::TALNEVEX.QueryRoleBriefType QueryType {
      get { return queryType_; }
      set {
        queryType_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as QueryRoleBriefInfoRes);
    }

    public bool Equals(QueryRoleBriefInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!baseInfos_.Equals(other.baseInfos_)) return false;
      if (Error != other.Error) return false;
      if (QueryType != other.QueryType) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= baseInfos_.GetHashCode();
      // Error and QueryType each join the hash only when they are not at their defaults, matching
      // what WriteTo emits.
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Error.GetHashCode();
      if (QueryType != global::TALNEVEX.QueryRoleBriefType.KQueryTeam) hash ^= QueryType.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      baseInfos_.WriteTo(output, _repeated_baseInfos_codec);
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Tag 16 is field 2 with wire type 0.
        output.WriteRawTag(16);
        output.WriteEnum((int) Error);
      }
      if (QueryType != global::TALNEVEX.QueryRoleBriefType.KQueryTeam) {
        // Tag 24 is field 3 with wire type 0.
        output.WriteRawTag(24);
        output.WriteEnum((int) QueryType);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // Each list element costs one tag byte, a varint length and the element's own size.
      size += baseInfos_.CalculateSize(_repeated_baseInfos_codec);
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
      }
      if (QueryType != global::TALNEVEX.QueryRoleBriefType.KQueryTeam) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) QueryType);
      }
      return size;
    }

    public void MergeFrom(QueryRoleBriefInfoRes other) {
      if (other == null) {
        return;
      }
      baseInfos_.Add(other.baseInfos_);
      // Merging cannot reset Error back to ErrSuccess; only non-success codes replace the current
      // one.
      if (other.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Error = other.Error;
      }
      if (other.QueryType != global::TALNEVEX.QueryRoleBriefType.KQueryTeam) {
        QueryType = other.QueryType;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            baseInfos_.AddEntriesFrom(input, _repeated_baseInfos_codec);
            break;
          }
          case 16: {
            // The value is cast without validation, like QueryType. The last occurrence in the
            // stream wins.
            error_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 24: {
            queryType_ = (global::TALNEVEX.QueryRoleBriefType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A request made of three plain integers (Uid, Type and RpcId), an optional RepeatMateInfo and
  /// an Mtime. Type is a bare uint rather than an enum, so any value is accepted.
  /// </summary>
  public sealed class OperateRecentMateInfoArg : pb::IMessage<OperateRecentMateInfoArg> {
    private static readonly pb::MessageParser<OperateRecentMateInfoArg> _parser = new pb::MessageParser<OperateRecentMateInfoArg>(() => new OperateRecentMateInfoArg());
    public static pb::MessageParser<OperateRecentMateInfoArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public OperateRecentMateInfoArg() {
    }

    public OperateRecentMateInfoArg(OperateRecentMateInfoArg other) : this() {
      uid_ = other.uid_;
      type_ = other.type_;
      rpcId_ = other.rpcId_;
      // Assigning through the property with a cloned Info keeps the two messages independent. A
      // null Info stays null.
      Info = other.info_ != null ? other.Info.Clone() : null;
      mtime_ = other.mtime_;
    }

    public OperateRecentMateInfoArg Clone() {
      return new OperateRecentMateInfoArg(this);
    }

    public const int UidFieldNumber = 1;
    private ulong uid_;
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    public const int TypeFieldNumber = 2;
    private uint type_;
    public uint Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public const int RpcIdFieldNumber = 3;
    private uint rpcId_;
    public uint RpcId {
      get { return rpcId_; }
      set {
        rpcId_ = value;
      }
    }

    public const int InfoFieldNumber = 4;
    /// <summary>
    /// Null means absent. This is the only field in the class that can tell "not set" apart from
    /// "set to an empty message".
    /// </summary>
    private global::TALNEVEX.RepeatMateInfo info_;
    public global::TALNEVEX.RepeatMateInfo Info {
      get { return info_; }
      set {
        info_ = value;
      }
    }

    public const int MtimeFieldNumber = 5;
    private ulong mtime_;
    public ulong Mtime {
      get { return mtime_; }
      set {
        mtime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as OperateRecentMateInfoArg);
    }

    public bool Equals(OperateRecentMateInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Type != other.Type) return false;
      if (RpcId != other.RpcId) return false;
      // object.Equals treats two nulls as equal and exactly one null as unequal. Otherwise it
      // defers to RepeatMateInfo.Equals.
      if (!object.Equals(Info, other.Info)) return false;
      if (Mtime != other.Mtime) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (RpcId != 0) hash ^= RpcId.GetHashCode();
      // A non-null Info adds its hash even when it is empty, which matches Equals treating empty
      // and null as different.
      if (info_ != null) hash ^= Info.GetHashCode();
      if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0UL) {
        // Tag 8 is field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Type);
      }
      if (RpcId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(RpcId);
      }
      if (info_ != null) {
        // Tag 34 is field 4 with wire type 2. WriteMessage writes a length prefix before the
        // nested body.
        output.WriteRawTag(34);
        output.WriteMessage(Info);
      }
      if (Mtime != 0UL) {
        // Tag 40 is field 5 with wire type 0.
        output.WriteRawTag(40);
        output.WriteUInt64(Mtime);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid != 0UL) {
        // For example, a Uid of 300 is a 2-byte varint, so with the tag byte it adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
      }
      if (RpcId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RpcId);
      }
      if (info_ != null) {
        // ComputeMessageSize includes the length prefix. An empty but non-null Info still costs 2
        // bytes: the tag plus a zero length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (Mtime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
      }
      return size;
    }

    public void MergeFrom(OperateRecentMateInfoArg other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.RpcId != 0) {
        RpcId = other.RpcId;
      }
      // The nested message is merged rather than replaced, so only the non-default fields of
      // other.Info overwrite the fields of this Info.
      if (other.info_ != null) {
        if (info_ == null) {
          info_ = new global::TALNEVEX.RepeatMateInfo();
        }
        Info.MergeFrom(other.Info);
      }
      if (other.Mtime != 0UL) {
        Mtime = other.Mtime;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadUInt64();
            break;
          }
          case 16: {
            Type = input.ReadUInt32();
            break;
          }
          case 24: {
            RpcId = input.ReadUInt32();
            break;
          }
          case 34: {
            // If tag 34 appears more than once, each occurrence merges into the same instance
            // instead of discarding the earlier one.
            if (info_ == null) {
              info_ = new global::TALNEVEX.RepeatMateInfo();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes
            // before returning to this loop.
            input.ReadMessage(info_);
            break;
          }
          case 40: {
            Mtime = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A reply holding an ErrorCode and an optional RepeatMateInfo. A success code with no Info
  /// serializes to zero bytes.
  /// </summary>
  public sealed class OperateRecentMateInfoRes : pb::IMessage<OperateRecentMateInfoRes> {
    private static readonly pb::MessageParser<OperateRecentMateInfoRes> _parser = new pb::MessageParser<OperateRecentMateInfoRes>(() => new OperateRecentMateInfoRes());
    public static pb::MessageParser<OperateRecentMateInfoRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public OperateRecentMateInfoRes() {
    }

    public OperateRecentMateInfoRes(OperateRecentMateInfoRes other) : this() {
      code_ = other.code_;
      // Info is deep-cloned so the copy can be edited without touching the source; Code is a plain
      // copy.
      Info = other.info_ != null ? other.Info.Clone() : null;
    }

    public OperateRecentMateInfoRes Clone() {
      return new OperateRecentMateInfoRes(this);
    }

    public const int CodeFieldNumber = 1;
    private global::TALNEVEX.ErrorCode code_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    public global::TALNEVEX.ErrorCode Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public const int InfoFieldNumber = 2;
    private global::TALNEVEX.RepeatMateInfo info_;
    public global::TALNEVEX.RepeatMateInfo Info {
      get { return info_; }
      set {
        info_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as OperateRecentMateInfoRes);
    }

    public bool Equals(OperateRecentMateInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (!object.Equals(Info, other.Info)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Code.GetHashCode();
      if (info_ != null) hash ^= Info.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Tag 8 is field 1 with wire type 0.
        output.WriteRawTag(8);
        output.WriteEnum((int) Code);
      }
      if (info_ != null) {
        // Tag 18 is field 2 with wire type 2, so a length prefix comes before the nested body.
        output.WriteRawTag(18);
        output.WriteMessage(Info);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Code);
      }
      if (info_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      return size;
    }

    public void MergeFrom(OperateRecentMateInfoRes other) {
      if (other == null) {
        return;
      }
      // As with the other enums, merging never resets Code back to ErrSuccess.
      if (other.Code != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Code = other.Code;
      }
      if (other.info_ != null) {
        if (info_ == null) {
          info_ = new global::TALNEVEX.RepeatMateInfo();
        }
        Info.MergeFrom(other.Info);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            code_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Repeated occurrences of tag 18 merge into one Info, matching what
            // MergeFrom(OperateRecentMateInfoRes) does.
            if (info_ == null) {
              info_ = new global::TALNEVEX.RepeatMateInfo();
            }
            input.ReadMessage(info_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A pair of a MateId and a Timestamp, both unsigned 64-bit. When both are zero it serializes to
  /// zero bytes.
  /// </summary>
  public sealed class RecentMateInfo : pb::IMessage<RecentMateInfo> {
    private static readonly pb::MessageParser<RecentMateInfo> _parser = new pb::MessageParser<RecentMateInfo>(() => new RecentMateInfo());
    public static pb::MessageParser<RecentMateInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[13]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RecentMateInfo() {
    }

    /// <summary>
    /// Both fields are value types, so this field-by-field copy is already fully independent.
    /// </summary>
    public RecentMateInfo(RecentMateInfo other) : this() {
      mateId_ = other.mateId_;
      timestamp_ = other.timestamp_;
    }

    public RecentMateInfo Clone() {
      return new RecentMateInfo(this);
    }

    public const int MateIdFieldNumber = 1;
    private ulong mateId_;
    public ulong MateId {
      get { return mateId_; }
      set {
        mateId_ = value;
      }
    }

    public const int TimestampFieldNumber = 2;
    private ulong timestamp_;
    public ulong Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RecentMateInfo);
    }

    public bool Equals(RecentMateInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MateId != other.MateId) return false;
      if (Timestamp != other.Timestamp) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // For example, MateId 5 with Timestamp 0 gives 1 ^ 5 = 4, because ulong.GetHashCode XORs the
      // low and high 32 bits and the high half is zero.
      if (MateId != 0UL) hash ^= MateId.GetHashCode();
      if (Timestamp != 0UL) hash ^= Timestamp.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (MateId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(MateId);
      }
      if (Timestamp != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Timestamp);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MateId != 0UL) {
        // A varint takes 1 byte for values up to 127, 2 bytes at 128, and up to 10 bytes for the
        // largest ulong, each plus the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MateId);
      }
      if (Timestamp != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Timestamp);
      }
      return size;
    }

    public void MergeFrom(RecentMateInfo other) {
      if (other == null) {
        return;
      }
      // Zero is treated as unset, so merging cannot clear MateId or Timestamp back to zero.
      if (other.MateId != 0UL) {
        MateId = other.MateId;
      }
      if (other.Timestamp != 0UL) {
        Timestamp = other.Timestamp;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MateId = input.ReadUInt64();
            break;
          }
          case 16: {
            // A later tag 16 overwrites an earlier one, so the last timestamp in the stream wins.
            Timestamp = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
