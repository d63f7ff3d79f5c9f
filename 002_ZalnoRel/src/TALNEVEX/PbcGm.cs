/*
 * Defines five protocol buffer message classes: one holding an error code and a text message, two
 * holding a role id, a role name and a numeric id, and two holding an error code and an optional
 * nested RoleAllInfo, one of which also holds ban details. Every class works the same way. WriteTo
 * serializes the fields in field-number order and skips any field still at its default.
 * CalculateSize counts exactly those bytes, and the static Parser creates an empty instance that
 * MergeFrom(CodedInputStream) fills. Descriptors come from the shared PbcGmReflection table by a
 * fixed index, which ToString's JSON output relies on.
 */
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// Holds an ErrorCode result and a text message. Both are omitted from the wire at their
  /// defaults, so a zero-byte input parses to ErrSuccess with an empty Message.
  /// </summary>
  public sealed class GMReloadTableCmdRes : Google.Protobuf.IMessage<GMReloadTableCmdRes> {
    /// <summary>
    /// A single shared parser for the type. Its factory lambda creates a fresh empty message for
    /// each parse, and the parser then fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<GMReloadTableCmdRes> _parser = new Google.Protobuf.MessageParser<GMReloadTableCmdRes>(() => new GMReloadTableCmdRes());
    /// <summary>
    /// Index 7 must match this message's position in the descriptor table held by PbcGmReflection.
    /// If the two disagree, reflection and ToString describe another message's fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[7]; }
    }

    /// <summary>
    /// The explicit interface member forwards to the static property, so an instance and its type
    /// always report the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the value that WriteTo, CalculateSize, GetHashCode and both MergeFrom
    /// overloads treat as "not set".
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;

    /// <summary>
    /// 错误码
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int MessageFieldNumber = 2;
    private string message_ = "";

    /// <summary>
    /// 错误提示
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Message {
      get { return message_; }
      set {
        // CheckNotNull throws on null. This keeps Message non-null, which the Length checks in
        // WriteTo, CalculateSize, GetHashCode and MergeFrom depend on.
        message_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<GMReloadTableCmdRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMReloadTableCmdRes() {
    }

    /// <summary>
    /// Copying the string reference is enough because strings are immutable, so the copy and the
    /// source cannot affect each other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMReloadTableCmdRes(GMReloadTableCmdRes other) : this() {
      result_ = other.result_;
      message_ = other.message_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMReloadTableCmdRes Clone() {
      return new GMReloadTableCmdRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GMReloadTableCmdRes);
    }

    /// <summary>
    /// The reference checks short-circuit null and self-comparison. After that, fields are compared
    /// one by one, and strings use ordinal value equality through the != operator.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GMReloadTableCmdRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Message != other.Message) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only fields that differ from their defaults, so a message
      // with all defaults hashes to 1. Equal messages always hash alike because the same fields
      // contribute.
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Tag 8 is field 1 shifted left three bits with wire type 0 (varint). The enum is written as
      // the varint of its integer value.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (Message.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited). WriteString writes the UTF-8 byte
        // length, then the bytes.
        output.WriteRawTag(18);
        output.WriteString(Message);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits, since enclosing messages use this size as a
      // length prefix. Each tag costs one byte because field numbers below 16 fit a one-byte
      // varint. For example, Message "ab" adds 1 + (1 + 2) = 4.
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Message.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Message);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GMReloadTableCmdRes other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field back to ErrSuccess
      // or an empty string. For example, if this Result is an error and other.Result is
      // ErrSuccess, this Result keeps the error.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Tags with no matching case
      // are skipped with SkipLastField, so unknown fields are dropped rather than kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // This assigns the field directly, bypassing the setter. The cast keeps integer values
            // that have no named ErrorCode member.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // If field 2 appears more than once, the last occurrence wins.
            Message = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// GM->FS
  /// </summary>
  public sealed class GMRoleInfoArg : Google.Protobuf.IMessage<GMRoleInfoArg> {
    /// <summary>
    /// Holds RoleId, RoleName, RequestId and ServerId, all scalars. Zero numbers and an empty name
    /// are treated as unset and never written.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<GMRoleInfoArg> _parser = new Google.Protobuf.MessageParser<GMRoleInfoArg>(() => new GMRoleInfoArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 8 must match this message's position in the PbcGmReflection descriptor table.
      get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }
    public const int RoleIdFieldNumber = 1;
    /// <summary>
    /// Written as a varint, which takes 1 to 10 bytes depending on magnitude.
    /// </summary>
    private ulong roleId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    public const int RoleNameFieldNumber = 2;
    private string roleName_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoleName {
      get { return roleName_; }
      set {
        // The non-null check keeps the Length tests elsewhere in the class from failing.
        roleName_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RequestIdFieldNumber = 3;
    private uint requestId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RequestId {
      get { return requestId_; }
      set {
        requestId_ = value;
      }
    }

    public const int ServerIdFieldNumber = 4;
    private uint serverId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<GMRoleInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMRoleInfoArg() {
    }

    /// <summary>
    /// Every field is a value type or an immutable string, so this field-by-field copy is fully
    /// independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMRoleInfoArg(GMRoleInfoArg other) : this() {
      roleId_ = other.roleId_;
      roleName_ = other.roleName_;
      requestId_ = other.requestId_;
      serverId_ = other.serverId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMRoleInfoArg Clone() {
      return new GMRoleInfoArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GMRoleInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GMRoleInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (RoleName != other.RoleName) return false;
      if (RequestId != other.RequestId) return false;
      if (ServerId != other.ServerId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Uses the same scheme as the other messages: start at 1 and XOR in each non-default field's
      // hash. Zero ids and an empty name leave the hash unchanged.
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (RoleName.Length != 0) hash ^= RoleName.GetHashCode();
      if (RequestId != 0) hash ^= RequestId.GetHashCode();
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in ascending field order with tags 8, 18, 24 and 32. The last two are
    /// fields 3 and 4 with varint wire type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      if (RoleName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoleName);
      }
      if (RequestId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(RequestId);
      }
      if (ServerId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(ServerId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, RoleId = 300 needs a two-byte varint, so it adds 1 + 2 = 3. RequestId = 1
      // adds 1 + 1 = 2.
      if (RoleId != 0UL) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (RoleName.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(RoleName);
      }
      if (RequestId != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(RequestId);
      }
      if (ServerId != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(ServerId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GMRoleInfoArg other) {
      if (other == null) {
        return;
      }
      // A zero or empty value in other never clears a value already set here.
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.RoleName.Length != 0) {
        RoleName = other.RoleName;
      }
      if (other.RequestId != 0) {
        RequestId = other.RequestId;
      }
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Fields are read in whatever order they arrive. A repeated tag overwrites the earlier
      // value, and any unmatched tag is skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleId = input.ReadUInt64();
            break;
          }
          case 18: {
            RoleName = input.ReadString();
            break;
          }
          case 24: {
            RequestId = input.ReadUInt32();
            break;
          }
          case 32: {
            ServerId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// FS->GM
  /// </summary>
  public sealed class GMRoleInfoRes : Google.Protobuf.IMessage<GMRoleInfoRes> {
    /// <summary>
    /// Holds an ErrorCode, an optional nested RoleAllInfo, a ban flag, an EndTime number and a ban
    /// reason. Only Role can tell "absent" apart from "empty".
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<GMRoleInfoRes> _parser = new Google.Protobuf.MessageParser<GMRoleInfoRes>(() => new GMRoleInfoRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 9 must match this message's position in the PbcGmReflection descriptor table.
      get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }
    public const int ErrorCodeFieldNumber = 1;
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    public const int RoleFieldNumber = 2;
    /// <summary>
    /// Null means Role is absent. Unlike the scalar fields, presence is tracked by reference, so
    /// callers must check for null before reading nested fields.
    /// </summary>
    private global::TALNEVEX.RoleAllInfo role_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleAllInfo Role {
      get { return role_; }
      set {
        // There is no null check here, so assigning null clears the field and it is no longer
        // written.
        role_ = value;
      }
    }

    public const int IsBanFieldNumber = 3;
    private bool isBan_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsBan {
      get { return isBan_; }
      set {
        isBan_ = value;
      }
    }

    public const int EndTimeFieldNumber = 4;
    private uint endTime_;
    /// <summary>
    /// 禁用时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    public const int BanReasonFieldNumber = 5;
    private string banReason_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BanReason {
      get { return banReason_; }
      set {
        banReason_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<GMRoleInfoRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMRoleInfoRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMRoleInfoRes(GMRoleInfoRes other) : this() {
      errorCode_ = other.errorCode_;
      // The nested message is deep-cloned, so changing the copy's Role does not affect the
      // source's Role.
      Role = other.role_ != null ? other.Role.Clone() : null;
      isBan_ = other.isBan_;
      endTime_ = other.endTime_;
      banReason_ = other.banReason_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMRoleInfoRes Clone() {
      return new GMRoleInfoRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GMRoleInfoRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GMRoleInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      // object.Equals treats two nulls as equal and a single null as unequal. Otherwise it defers
      // to RoleAllInfo's own Equals.
      if (!object.Equals(Role, other.Role)) return false;
      if (IsBan != other.IsBan) return false;
      if (EndTime != other.EndTime) return false;
      if (BanReason != other.BanReason) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      // Role counts toward the hash whenever it is present, even if every one of its own fields is
      // at its default.
      if (role_ != null) hash ^= Role.GetHashCode();
      if (IsBan != false) hash ^= IsBan.GetHashCode();
      if (EndTime != 0) hash ^= EndTime.GetHashCode();
      if (BanReason.Length != 0) hash ^= BanReason.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      // The nested message is length-delimited under tag 18. WriteMessage writes the nested size
      // first, so RoleAllInfo's CalculateSize must agree with its WriteTo.
      if (role_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Role);
      }
      if (IsBan != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsBan);
      }
      if (EndTime != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(EndTime);
      }
      if (BanReason.Length != 0) {
        // Tag 42 is field 5 with wire type 2.
        output.WriteRawTag(42);
        output.WriteString(BanReason);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (role_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested bytes.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Role);
      }
      if (IsBan != false) {
        // A true bool always takes one tag byte plus one value byte, and false is never written.
        size += 1 + 1;
      }
      if (EndTime != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(EndTime);
      }
      if (BanReason.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(BanReason);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GMRoleInfoRes other) {
      if (other == null) {
        return;
      }
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      // Role is merged field by field rather than replaced. If this Role already has a value that
      // other.Role leaves at its default, the value is kept. A new RoleAllInfo is created first
      // only when none exists.
      if (other.role_ != null) {
        if (role_ == null) {
          role_ = new global::TALNEVEX.RoleAllInfo();
        }
        Role.MergeFrom(other.Role);
      }
      if (other.IsBan != false) {
        IsBan = other.IsBan;
      }
      if (other.EndTime != 0) {
        EndTime = other.EndTime;
      }
      if (other.BanReason.Length != 0) {
        BanReason = other.BanReason;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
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
            // Reading into the existing instance means several occurrences of field 2 merge into
            // one Role instead of the last one replacing the others.
            if (role_ == null) {
              role_ = new global::TALNEVEX.RoleAllInfo();
            }
            input.ReadMessage(role_);
            break;
          }
          case 24: {
            IsBan = input.ReadBool();
            break;
          }
          case 32: {
            EndTime = input.ReadUInt32();
            break;
          }
          case 42: {
            BanReason = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// GM->FS
  /// </summary>
  public sealed class RoleInfoArg : Google.Protobuf.IMessage<RoleInfoArg> {
    /// <summary>
    /// Holds RoleId, RoleName and RpcId. Fields 1 to 3 use the same numbers and wire types as
    /// GMRoleInfoArg, so bytes written by either class parse into the other for those fields. A
    /// ServerId (tag 32) would be skipped here as unknown.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<RoleInfoArg> _parser = new Google.Protobuf.MessageParser<RoleInfoArg>(() => new RoleInfoArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 10 must match this message's position in the PbcGmReflection descriptor table.
      get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }
    public const int RoleIdFieldNumber = 1;
    private ulong roleId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    public const int RoleNameFieldNumber = 2;
    private string roleName_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoleName {
      get { return roleName_; }
      set {
        roleName_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RpcIdFieldNumber = 3;
    private uint rpcId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RpcId {
      get { return rpcId_; }
      set {
        rpcId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<RoleInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfoArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfoArg(RoleInfoArg other) : this() {
      // All three fields are values or an immutable string, so plain assignment gives an
      // independent copy.
      roleId_ = other.roleId_;
      roleName_ = other.roleName_;
      rpcId_ = other.rpcId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfoArg Clone() {
      return new RoleInfoArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (RoleName != other.RoleName) return false;
      if (RpcId != other.RpcId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero or empty fields contribute nothing, so a default instance hashes to 1.
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (RoleName.Length != 0) hash ^= RoleName.GetHashCode();
      if (RpcId != 0) hash ^= RpcId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      if (RoleName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoleName);
      }
      // Tag 24 is field 3 with varint wire type. RpcId is omitted when it is zero.
      if (RpcId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(RpcId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0UL) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (RoleName.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(RoleName);
      }
      // For example, RpcId = 128 needs a two-byte varint, so it adds 1 + 2 = 3 bytes.
      if (RpcId != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(RpcId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleInfoArg other) {
      if (other == null) {
        return;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.RoleName.Length != 0) {
        RoleName = other.RoleName;
      }
      // A zero RpcId in other leaves the current value in place.
      if (other.RpcId != 0) {
        RpcId = other.RpcId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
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
          case 18: {
            RoleName = input.ReadString();
            break;
          }
          // RpcId is read as a varint. Any other tag, such as 32, falls to the default branch and
          // is skipped.
          case 24: {
            RpcId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// FS->GM
  /// </summary>
  public sealed class RoleInfoRes : Google.Protobuf.IMessage<RoleInfoRes> {
    /// <summary>
    /// Holds an ErrorCode and an optional nested RoleAllInfo under the same tags 8 and 18 as
    /// GMRoleInfoRes. Parsing a GMRoleInfoRes encoding with this class keeps those two fields and
    /// skips tags 24, 32 and 42.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<RoleInfoRes> _parser = new Google.Protobuf.MessageParser<RoleInfoRes>(() => new RoleInfoRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 11 must match this message's position in the PbcGmReflection descriptor table.
      get { return global::TALNEVEX.PbcGmReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }
    public const int ErrorCodeFieldNumber = 1;
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    public const int RoleFieldNumber = 2;
    /// <summary>
    /// Null means absent. A non-null but empty RoleAllInfo is still written as a zero-length field
    /// 2.
    /// </summary>
    private global::TALNEVEX.RoleAllInfo role_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleAllInfo Role {
      get { return role_; }
      set {
        role_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<RoleInfoRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfoRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfoRes(RoleInfoRes other) : this() {
      errorCode_ = other.errorCode_;
      // Role is cloned deeply and a null Role stays null, so the copy shares no mutable state with
      // the source.
      Role = other.role_ != null ? other.Role.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfoRes Clone() {
      return new RoleInfoRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleInfoRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      // Two absent Roles compare equal. One absent and one present compare unequal even if the
      // present one is empty.
      if (!object.Equals(Role, other.Role)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      // A present Role contributes its own hash, and an absent one contributes nothing.
      if (role_ != null) hash ^= Role.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      // This is written whenever role_ is non-null, even if the nested message would encode to
      // zero bytes.
      if (role_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Role);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (role_ != null) {
        // This must match what WriteTo writes for Role: the tag byte, then the length prefix and
        // the nested bytes.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Role);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleInfoRes other) {
      if (other == null) {
        return;
      }
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      // The nested message is merged into the existing Role, or into a new one if this message has
      // none. A null other.Role changes nothing.
      if (other.role_ != null) {
        if (role_ == null) {
          role_ = new global::TALNEVEX.RoleAllInfo();
        }
        Role.MergeFrom(other.Role);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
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
            // If field 2 arrives more than once, the later bytes merge into the same Role instance
            // rather than replacing it.
            if (role_ == null) {
              role_ = new global::TALNEVEX.RoleAllInfo();
            }
            input.ReadMessage(role_);
            break;
          }
        }
      }
    }

  }

  #endregion

}
