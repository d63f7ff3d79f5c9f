/*
 * Defines five protobuf message types in TALNEVEX for role state, profession and role-data read
 * requests and replies. Each type implements pb::IMessage, so the Google.Protobuf runtime can
 * parse, serialize, compare and copy it. Outbound, WriteTo emits only fields that hold non-default
 * values; CalculateSize must report the same byte count. Inbound, the static Parser creates an
 * empty instance and fills it through MergeFrom(CodedInputStream). Each class's Descriptor points
 * at a fixed index in PbcRoleReflection's file descriptor. Equality, hashing, the copy constructor
 * and both MergeFrom overloads each walk the same field set, so a new field must be added to all
 * of them together.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace TALNEVEX
{
  /// <summary>
  /// Carries a repeated list of PBint32 entries as field 1 and a single int32 as field 2. Under
  /// proto3 rules a zero ToStateType cannot be told apart from an absent one.
  /// </summary>
  public sealed class StateExclusionFailData : pb::IMessage<StateExclusionFailData> {
    /// <summary>
    /// Shared parser whose factory lambda gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills, so no state carries over between parses.
    /// </summary>
    private static readonly pb::MessageParser<StateExclusionFailData> _parser = new pb::MessageParser<StateExclusionFailData>(() => new StateExclusionFailData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StateExclusionFailData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the PbcRoleReflection file
      // descriptor; reflection and JSON formatting read the schema through this index.
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StateExclusionFailData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StateExclusionFailData(StateExclusionFailData other) : this() {
      // The list is cloned rather than shared, so later edits to either message's
      // FromStateTypeList do not show in the other; the int is a plain value copy.
      fromStateTypeList_ = other.fromStateTypeList_.Clone();
      toStateType_ = other.toStateType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StateExclusionFailData Clone() {
      return new StateExclusionFailData(this);
    }

    public const int FromStateTypeListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits with wire type 2 (length-delimited): (1
    /// &lt;&lt; 3) | 2 = 10. The same codec serves WriteTo, CalculateSize and the case 10 branch
    /// when reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_fromStateTypeList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBint32.Parser);
    /// <summary>
    /// Readonly and created eagerly, so the FromStateTypeList getter never returns null and callers
    /// add or clear entries in place instead of assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> fromStateTypeList_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> FromStateTypeList {
      get { return fromStateTypeList_; }
    }

    /// <summary>Field number for the "to_state_type" field.</summary>
    public const int ToStateTypeFieldNumber = 2;
    private int toStateType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ToStateType {
      get { return toStateType_; }
      set {
        toStateType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as StateExclusionFailData);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StateExclusionFailData other) {
      // A null argument is never equal; the reference check that follows is only a shortcut before
      // the field-by-field comparison.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each element in order, so the same
      // entries in a different order make the messages unequal.
      if(!fromStateTypeList_.Equals(other.fromStateTypeList_)) return false;
      if (ToStateType != other.ToStateType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= fromStateTypeList_.GetHashCode();
      // ToStateType joins the hash only when non-zero, so a zero value contributes nothing; this
      // stays consistent with Equals because equal messages hold equal values.
      if (ToStateType != 0) hash ^= ToStateType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging; WriteTo produces the binary form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes no bytes; each entry is written as its own tag-10 record, followed by
      // its length and then its body.
      fromStateTypeList_.WriteTo(output, _repeated_fromStateTypeList_codec);
      if (ToStateType != 0) {
        // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0 = 16. A zero ToStateType is
        // skipped entirely and costs no bytes on the wire.
        output.WriteRawTag(16);
        output.WriteInt32(ToStateType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += fromStateTypeList_.CalculateSize(_repeated_fromStateTypeList_codec);
      if (ToStateType != 0) {
        // One tag byte plus the varint length. For example, ToStateType = 5 adds 1 + 1 = 2 bytes,
        // while a negative value is sign-extended to a ten-byte varint and adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ToStateType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StateExclusionFailData other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries after the existing ones rather than replacing them, so
      // merging the same source twice duplicates its entries.
      fromStateTypeList_.Add(other.fromStateTypeList_);
      // Only a non-zero value overwrites, so merging a message whose ToStateType is 0 cannot reset
      // this field to 0.
      if (other.ToStateType != 0) {
        ToStateType = other.ToStateType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // message, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags this class does not recognise are skipped and not stored, so a parse-then-write
          // round trip drops them.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 parses one PBint32 and appends it, so entries spread
            // across the stream accumulate in arrival order.
            fromStateTypeList_.AddEntriesFrom(input, _repeated_fromStateTypeList_codec);
            break;
          }
          case 16: {
            // A later tag 16 in the same stream overwrites an earlier one, so the last value wins.
            ToStateType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a single RoleType enum as field 1; RoleType.RoleNone is the default and is treated as
  /// unset in every member below.
  /// </summary>
  public sealed class TransferProfessionData : pb::IMessage<TransferProfessionData> {
    private static readonly pb::MessageParser<TransferProfessionData> _parser = new pb::MessageParser<TransferProfessionData>(() => new TransferProfessionData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<TransferProfessionData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the PbcRoleReflection descriptor, which must match this message's position
      // there.
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TransferProfessionData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TransferProfessionData(TransferProfessionData other) : this() {
      // The enum is copied as a plain value, since this class has no reference fields to clone.
      roleType_ = other.roleType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TransferProfessionData Clone() {
      return new TransferProfessionData(this);
    }

    /// <summary>Field number for the "roleType" field.</summary>
    public const int RoleTypeFieldNumber = 1;
    /// <summary>
    /// Starts at RoleNone, which is also the value left after parsing a stream that holds no tag 8.
    /// </summary>
    private global::TALNEVEX.RoleType roleType_ = global::TALNEVEX.RoleType.RoleNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.RoleType RoleType {
      get { return roleType_; }
      set {
        roleType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as TransferProfessionData);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(TransferProfessionData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleType != other.RoleType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // RoleNone contributes nothing to the hash, so a default instance hashes to 1.
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) hash ^= RoleType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) {
        // Tag 8 is field 1 with varint wire type: (1 << 3) | 0 = 8. The enum is written as its
        // underlying int value.
        output.WriteRawTag(8);
        output.WriteEnum((int) RoleType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RoleType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(TransferProfessionData other) {
      if (other == null) {
        return;
      }
      // A RoleNone in the other message never clears this one's role, because only non-default
      // values are copied.
      if (other.RoleType != global::TALNEVEX.RoleType.RoleNone) {
        RoleType = other.RoleType;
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
            // The raw int is cast with no range check, so a number that RoleType does not name is
            // kept as that number.
            roleType_ = (global::TALNEVEX.RoleType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 跨服数据读取相关协议
  /// </summary>
  public sealed class ReadRoleBriefDataArg : pb::IMessage<ReadRoleBriefDataArg> {
    private static readonly pb::MessageParser<ReadRoleBriefDataArg> _parser = new pb::MessageParser<ReadRoleBriefDataArg>(() => new ReadRoleBriefDataArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ReadRoleBriefDataArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReadRoleBriefDataArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReadRoleBriefDataArg(ReadRoleBriefDataArg other) : this() {
      // All five fields are value types, so copying them field by field yields an independent
      // instance.
      roleId_ = other.roleId_;
      rpcId_ = other.rpcId_;
      index_ = other.index_;
      serverId_ = other.serverId_;
      mtime_ = other.mtime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReadRoleBriefDataArg Clone() {
      return new ReadRoleBriefDataArg(this);
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    /// <summary>
    /// Field 1, an unsigned 64-bit value written as a varint; zero is treated as unset and omitted
    /// from output.
    /// </summary>
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "rpcId" field.</summary>
    public const int RpcIdFieldNumber = 2;
    private uint rpcId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint RpcId {
      get { return rpcId_; }
      set {
        rpcId_ = value;
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 3;
    /// <summary>
    /// Signed Index: negative values are accepted, but being sign-extended they take ten varint
    /// bytes on the wire.
    /// </summary>
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "serverId" field.</summary>
    public const int ServerIdFieldNumber = 4;
    private uint serverId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    /// <summary>Field number for the "mtime" field.</summary>
    public const int MtimeFieldNumber = 5;
    private ulong mtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Mtime {
      get { return mtime_; }
      set {
        mtime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ReadRoleBriefDataArg);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ReadRoleBriefDataArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all five fields in declaration order and returns false at the first difference.
      if (RoleId != other.RoleId) return false;
      if (RpcId != other.RpcId) return false;
      if (Index != other.Index) return false;
      if (ServerId != other.ServerId) return false;
      if (Mtime != other.Mtime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-zero field is XORed into the starting value 1. For instance, RpcId = 3 and
      // ServerId = 5 with all else zero gives 1 ^ 3 ^ 5 = 7.
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (RpcId != 0) hash ^= RpcId.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order with tags 8, 16, 24, 32 and 40, which is the
      // field number times eight for varint wire type; each zero field is skipped.
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      if (RpcId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(RpcId);
      }
      if (Index != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Index);
      }
      if (ServerId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(ServerId);
      }
      if (Mtime != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(Mtime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0UL) {
        // Tag byte plus varint length. For example, RoleId = 300 needs two varint bytes because it
        // is above 127 but below 16384, so it adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (RpcId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RpcId);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (ServerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerId);
      }
      if (Mtime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ReadRoleBriefDataArg other) {
      if (other == null) {
        return;
      }
      // Each field is overwritten only when the source holds a non-zero value, so merging an
      // all-zero request leaves this one unchanged.
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.RpcId != 0) {
        RpcId = other.RpcId;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
      if (other.Mtime != 0UL) {
        Mtime = other.Mtime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Duplicate tags overwrite earlier values, and the default
      // case skips unrecognised ones.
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
            RpcId = input.ReadUInt32();
            break;
          }
          case 24: {
            Index = input.ReadInt32();
            break;
          }
          case 32: {
            ServerId = input.ReadUInt32();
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
  /// Reply that pairs an ErrorCode result (field 1) with an optional nested RoleBrief message
  /// (field 2).
  /// </summary>
  public sealed class ReadRoleBriefDataRes : pb::IMessage<ReadRoleBriefDataRes> {
    private static readonly pb::MessageParser<ReadRoleBriefDataRes> _parser = new pb::MessageParser<ReadRoleBriefDataRes>(() => new ReadRoleBriefDataRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ReadRoleBriefDataRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReadRoleBriefDataRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReadRoleBriefDataRes(ReadRoleBriefDataRes other) : this() {
      result_ = other.result_;
      // The nested RoleBrief is cloned when present, so the two replies never share it; a null
      // brief stays null.
      RoleBrief = other.roleBrief_ != null ? other.RoleBrief.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReadRoleBriefDataRes Clone() {
      return new ReadRoleBriefDataRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Defaults to ErrSuccess, and ErrSuccess is never written, so an empty reply parses as a
    /// successful result with no brief.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "roleBrief" field.</summary>
    public const int RoleBriefFieldNumber = 2;
    /// <summary>
    /// Null means the brief is absent. Unlike the scalar fields, its presence is tracked, so
    /// WriteTo and CalculateSize test for null rather than for a default value.
    /// </summary>
    private global::TALNEVEX.RoleBrief roleBrief_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.RoleBrief RoleBrief {
      get { return roleBrief_; }
      set {
        roleBrief_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ReadRoleBriefDataRes);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ReadRoleBriefDataRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // object.Equals treats two nulls as equal and otherwise defers to RoleBrief's own Equals.
      if (!object.Equals(RoleBrief, other.RoleBrief)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      // An absent brief contributes nothing; a present one XORs in its own hash.
      if (roleBrief_ != null) hash ^= RoleBrief.GetHashCode();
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
      if (roleBrief_ != null) {
        // Tag 18 is field 2 with wire type 2: (2 << 3) | 2 = 18. WriteMessage writes the brief's
        // length before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(RoleBrief);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (roleBrief_ != null) {
        // ComputeMessageSize counts the length prefix as well as the brief's own size; the leading
        // 1 is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleBrief);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ReadRoleBriefDataRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      // A present source brief is merged field by field into the existing one instead of replacing
      // the reference, creating an empty brief first if needed; an absent source brief leaves this
      // one untouched.
      if (other.roleBrief_ != null) {
        if (roleBrief_ == null) {
          roleBrief_ = new global::TALNEVEX.RoleBrief();
        }
        RoleBrief.MergeFrom(other.RoleBrief);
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
            // Writes the backing field directly with an unchecked cast, so an unknown code keeps
            // its numeric value.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // When tag 18 appears more than once, later occurrences merge into the same brief
            // instead of replacing it, which is protobuf's rule for a singular embedded message
            // seen twice.
            if (roleBrief_ == null) {
              roleBrief_ = new global::TALNEVEX.RoleBrief();
            }
            input.ReadMessage(roleBrief_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request carrying a list of ReadRoleBriefInfo entries as field 1, plus RpcId, ServerId and
  /// Mtime scalars as fields 2 to 4.
  /// </summary>
  public sealed class GsReadRoleDataArg : pb::IMessage<GsReadRoleDataArg> {
    private static readonly pb::MessageParser<GsReadRoleDataArg> _parser = new pb::MessageParser<GsReadRoleDataArg>(() => new GsReadRoleDataArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GsReadRoleDataArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the PbcRoleReflection descriptor, which must match this message's position
      // there.
      get { return global::TALNEVEX.PbcRoleReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GsReadRoleDataArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GsReadRoleDataArg(GsReadRoleDataArg other) : this() {
      // The role list is cloned, so the copy can be edited without affecting the source.
      roleList_ = other.roleList_.Clone();
      rpcId_ = other.rpcId_;
      serverId_ = other.serverId_;
      mtime_ = other.mtime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GsReadRoleDataArg Clone() {
      return new GsReadRoleDataArg(this);
    }

    /// <summary>Field number for the "roleList" field.</summary>
    public const int RoleListFieldNumber = 1;
    /// <summary>
    /// Tag 10 again, because the list is field 1 and length-delimited; WriteTo, CalculateSize and
    /// the case 10 branch all rely on this codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ReadRoleBriefInfo> _repeated_roleList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ReadRoleBriefInfo.Parser);
    /// <summary>
    /// Never null, so callers fill RoleList in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ReadRoleBriefInfo> roleList_ = new pbc::RepeatedField<global::TALNEVEX.ReadRoleBriefInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.ReadRoleBriefInfo> RoleList {
      get { return roleList_; }
    }

    /// <summary>Field number for the "rpcId" field.</summary>
    public const int RpcIdFieldNumber = 2;
    private uint rpcId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint RpcId {
      get { return rpcId_; }
      set {
        rpcId_ = value;
      }
    }

    /// <summary>Field number for the "serverId" field.</summary>
    public const int ServerIdFieldNumber = 3;
    private uint serverId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    /// <summary>Field number for the "mtime" field.</summary>
    public const int MtimeFieldNumber = 4;
    private ulong mtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Mtime {
      get { return mtime_; }
      set {
        mtime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GsReadRoleDataArg);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GsReadRoleDataArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must hold equal entries in the same order.
      if(!roleList_.Equals(other.roleList_)) return false;
      if (RpcId != other.RpcId) return false;
      if (ServerId != other.ServerId) return false;
      if (Mtime != other.Mtime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always XORed in, even when the list is empty, while scalar fields join
      // only when non-zero.
      hash ^= roleList_.GetHashCode();
      if (RpcId != 0) hash ^= RpcId.GetHashCode();
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Field numbers differ from ReadRoleBriefDataArg. Here RpcId is field 2 (tag 16), ServerId
      // is field 3 (tag 24) and Mtime is field 4 (tag 32), so bytes from one request do not decode
      // correctly as the other.
      roleList_.WriteTo(output, _repeated_roleList_codec);
      if (RpcId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(RpcId);
      }
      if (ServerId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ServerId);
      }
      if (Mtime != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(Mtime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Sums each entry's tag byte, length prefix and body; an empty list adds 0.
      size += roleList_.CalculateSize(_repeated_roleList_codec);
      if (RpcId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RpcId);
      }
      if (ServerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerId);
      }
      if (Mtime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GsReadRoleDataArg other) {
      if (other == null) {
        return;
      }
      // Entries from the other request are appended after this one's; the scalars below follow the
      // non-zero-wins rule.
      roleList_.Add(other.roleList_);
      if (other.RpcId != 0) {
        RpcId = other.RpcId;
      }
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
      if (other.Mtime != 0UL) {
        Mtime = other.Mtime;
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
            // Appends one ReadRoleBriefInfo for each tag-10 record, in arrival order.
            roleList_.AddEntriesFrom(input, _repeated_roleList_codec);
            break;
          }
          case 16: {
            RpcId = input.ReadUInt32();
            break;
          }
          case 24: {
            ServerId = input.ReadUInt32();
            break;
          }
          case 32: {
            // A later Mtime in the stream overwrites an earlier one.
            Mtime = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

}
#endregion Designer generated code
