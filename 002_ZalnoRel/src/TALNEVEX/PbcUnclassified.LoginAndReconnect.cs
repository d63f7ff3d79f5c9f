/*
 * Defines four Protocol Buffers message classes. LoginRes nests LoadAccountData plus two other
 * message types, and ReconnArg and ReconnRes are flat. Each class keeps its fields in private
 * backing fields and treats a field's default value as "not present": zero, empty string, false,
 * null reference, or the enum values ErrSuccess or RegisterResult.Default. Serialization runs
 * through WriteTo, with CalculateSize mirroring it byte for byte. Parsing runs through
 * MergeFrom(CodedInputStream), which loops over wire tags until ReadTag returns 0 and skips any
 * tag it does not know. MergeFrom(other) overlays another instance, and Clone and the copy
 * constructors produce copies that share no mutable sub-messages.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// Holds nine fields. Three of them are nested messages stored as references that stay null until
  /// set or read from input, and null is how "absent" is told apart from an empty nested message.
  /// The remaining fields are scalars or strings that default to zero or empty, and the result enum
  /// defaults to ErrSuccess.
  /// </summary>
  public sealed class LoginRes : pb::IMessage<LoginRes> {
    /// <summary>
    /// The parser's factory builds an empty instance for each parse, so every parsed message starts
    /// from the defaults below before input is merged in.
    /// </summary>
    private static readonly pb::MessageParser<LoginRes> _parser = new pb::MessageParser<LoginRes>(() => new LoginRes());
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess serves as this field's "unset" value: WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom(other) all skip it. A message whose result is ErrSuccess therefore sends no bytes
    /// for it, and the reader gets ErrSuccess back through the default.
    /// </summary>
    private TALNEVEX.ErrorCode result_ = TALNEVEX.ErrorCode.ErrSuccess;
    public const int VersionFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, and the Version setter rejects null, so the
    /// Length checks in WriteTo, CalculateSize and GetHashCode always have a string to inspect.
    /// </summary>
    private string version_ = "";
    public const int AccountDataFieldNumber = 3;
    /// <summary>
    /// Null here means the nested message is absent. An empty LoadAccountData instance is still
    /// written as tag 26 with length 0, so the two states stay distinct on the wire.
    /// </summary>
    private TALNEVEX.LoadAccountData accountData_;
    public const int FunctionOpenFieldNumber = 4;
    private uint functionOpen_;
    public const int RinfoFieldNumber = 5;
    private TALNEVEX.LoginReconnectInfo rinfo_;
    public const int SessionIdFieldNumber = 6;
    private ulong sessionId_;
    public const int BanAccFieldNumber = 7;
    private TALNEVEX.PlatBanAccount banAcc_;
    public const int MaintaininfoFieldNumber = 8;
    private string maintaininfo_ = "";
    public const int MaintainendtimeFieldNumber = 9;
    private long maintainendtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LoginRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the reflection class's message list. The index must
      // track this type's position if messages are added to or reordered in that descriptor.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[93]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginRes() {
    }

    /// <summary>
    /// Scalars and strings are copied directly, and strings can be shared because they are
    /// immutable. Each nested message is cloned, and a null one stays null, so changing the copy's
    /// sub-messages never reaches the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginRes(LoginRes other) : this() {
      result_ = other.result_;
      version_ = other.version_;
      AccountData = other.accountData_ != null ? other.AccountData.Clone() : null;
      functionOpen_ = other.functionOpen_;
      Rinfo = other.rinfo_ != null ? other.Rinfo.Clone() : null;
      sessionId_ = other.sessionId_;
      BanAcc = other.banAcc_ != null ? other.BanAcc.Clone() : null;
      maintaininfo_ = other.maintaininfo_;
      maintainendtime_ = other.maintainendtime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginRes Clone() {
      return new LoginRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Version {
      get { return version_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the "never null" rule
        // that the Length checks elsewhere rely on.
        version_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TALNEVEX.LoadAccountData AccountData {
      get { return accountData_; }
      set {
        accountData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FunctionOpen {
      get { return functionOpen_; }
      set {
        functionOpen_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TALNEVEX.LoginReconnectInfo Rinfo {
      get { return rinfo_; }
      set {
        rinfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong SessionId {
      get { return sessionId_; }
      set {
        sessionId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TALNEVEX.PlatBanAccount BanAcc {
      get { return banAcc_; }
      set {
        banAcc_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Maintaininfo {
      get { return maintaininfo_; }
      set {
        maintaininfo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Maintainendtime {
      get { return maintainendtime_; }
      set {
        maintainendtime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LoginRes);
    }

    /// <summary>
    /// Compares every field in declaration order and returns at the first difference. Nested
    /// messages go through object.Equals, which treats two nulls as equal and a null against an
    /// empty instance as different, then calls the nested type's own Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LoginRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Version != other.Version) return false;
      if (!object.Equals(AccountData, other.AccountData)) return false;
      if (FunctionOpen != other.FunctionOpen) return false;
      if (!object.Equals(Rinfo, other.Rinfo)) return false;
      if (SessionId != other.SessionId) return false;
      if (!object.Equals(BanAcc, other.BanAcc)) return false;
      if (Maintaininfo != other.Maintaininfo) return false;
      if (Maintainendtime != other.Maintainendtime) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that differs from its default, so default
    /// fields add nothing. Example: only SessionId = 5 set gives 1 ^ 5UL.GetHashCode() = 1 ^ 5 = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (Version.Length != 0) hash ^= Version.GetHashCode();
      if (accountData_ != null) hash ^= AccountData.GetHashCode();
      if (FunctionOpen != 0) hash ^= FunctionOpen.GetHashCode();
      if (rinfo_ != null) hash ^= Rinfo.GetHashCode();
      if (SessionId != 0UL) hash ^= SessionId.GetHashCode();
      if (banAcc_ != null) hash ^= BanAcc.GetHashCode();
      if (Maintaininfo.Length != 0) hash ^= Maintaininfo.GetHashCode();
      if (Maintainendtime != 0L) hash ^= Maintainendtime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field number and only when non-default. Each tag byte is (field
    /// number &lt;&lt; 3) | wire type: Result is field 1 as a varint, giving 8; Version is field 2
    /// length-delimited, giving 18; AccountData is field 3, giving 26. All nine field numbers are
    /// below 16, so every tag fits in one byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (Version.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Version);
      }
      if (accountData_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(AccountData);
      }
      if (FunctionOpen != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(FunctionOpen);
      }
      if (rinfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Rinfo);
      }
      if (SessionId != 0UL) {
        output.WriteRawTag(48);
        output.WriteUInt64(SessionId);
      }
      if (banAcc_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(BanAcc);
      }
      if (Maintaininfo.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Maintaininfo);
      }
      if (Maintainendtime != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(Maintainendtime);
      }
    }

    /// <summary>
    /// Must add up to exactly the number of bytes WriteTo emits, field for field, with the same
    /// default checks. Each "1 +" is the single tag byte. Example: SessionId = 300 needs a 2-byte
    /// varint, so it adds 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Version.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Version);
      }
      if (accountData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AccountData);
      }
      if (FunctionOpen != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FunctionOpen);
      }
      if (rinfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rinfo);
      }
      if (SessionId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SessionId);
      }
      if (banAcc_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BanAcc);
      }
      if (Maintaininfo.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Maintaininfo);
      }
      if (Maintainendtime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Maintainendtime);
      }
      return size;
    }

    /// <summary>
    /// Copies each non-default scalar or string from other over this instance, so a merge can never
    /// reset a field back to its default. Example: if other.Result is ErrSuccess, this.Result keeps
    /// whatever it had. A null other leaves this instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LoginRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.Version.Length != 0) {
        Version = other.Version;
      }
      // An empty nested instance is created first and other's nested message is merged into it.
      // This keeps fields this side already had that other leaves at default, instead of replacing
      // the whole sub-message.
      if (other.accountData_ != null) {
        if (accountData_ == null) {
          accountData_ = new global::TALNEVEX.LoadAccountData();
        }
        AccountData.MergeFrom(other.AccountData);
      }
      if (other.FunctionOpen != 0) {
        FunctionOpen = other.FunctionOpen;
      }
      if (other.rinfo_ != null) {
        if (rinfo_ == null) {
          rinfo_ = new global::TALNEVEX.LoginReconnectInfo();
        }
        Rinfo.MergeFrom(other.Rinfo);
      }
      if (other.SessionId != 0UL) {
        SessionId = other.SessionId;
      }
      if (other.banAcc_ != null) {
        if (banAcc_ == null) {
          banAcc_ = new global::TALNEVEX.PlatBanAccount();
        }
        BanAcc.MergeFrom(other.BanAcc);
      }
      if (other.Maintaininfo.Length != 0) {
        Maintaininfo = other.Maintaininfo;
      }
      if (other.Maintainendtime != 0L) {
        Maintainendtime = other.Maintainendtime;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the enclosing
    /// length-limited message. Tags not listed are skipped and not kept. When a scalar tag repeats,
    /// the last value wins; a repeated nested tag merges into the existing instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The raw integer is cast to the enum without any range check, so numbers the enum
            // does not define are stored as they are. The backing field is written directly,
            // bypassing the property.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            Version = input.ReadString();
            break;
          }
          case 26: {
            // Reads into an existing instance when there is one, so a second occurrence of tag 26
            // adds to the first one's fields instead of replacing them.
            if (accountData_ == null) {
              accountData_ = new global::TALNEVEX.LoadAccountData();
            }
            input.ReadMessage(accountData_);
            break;
          }
          case 32: {
            FunctionOpen = input.ReadUInt32();
            break;
          }
          case 42: {
            if (rinfo_ == null) {
              rinfo_ = new global::TALNEVEX.LoginReconnectInfo();
            }
            input.ReadMessage(rinfo_);
            break;
          }
          case 48: {
            SessionId = input.ReadUInt64();
            break;
          }
          case 58: {
            if (banAcc_ == null) {
              banAcc_ = new global::TALNEVEX.PlatBanAccount();
            }
            input.ReadMessage(banAcc_);
            break;
          }
          case 66: {
            Maintaininfo = input.ReadString();
            break;
          }
          case 72: {
            Maintainendtime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a string account, a repeated list of RoleBriefInfo, an int index, a flag, a
  /// creation-time string, an unsigned server id and a RegisterResult enum whose Default value is
  /// treated as unset.
  /// </summary>
  public sealed class LoadAccountData : pb::IMessage<LoadAccountData> {
    private static readonly pb::MessageParser<LoadAccountData> _parser = new pb::MessageParser<LoadAccountData>(() => new LoadAccountData());
    public const int AccountFieldNumber = 1;
    private string account_ = "";
    public const int AllRolesFieldNumber = 2;
    /// <summary>
    /// The codec writes and reads each list element under tag 18, which is field 2 length-delimited
    /// (2 &lt;&lt; 3 | 2). WriteTo, CalculateSize and AddEntriesFrom all share it, so the element
    /// tag is defined in one place.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RoleBriefInfo> _repeated_allRoles_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.RoleBriefInfo.Parser);
    /// <summary>
    /// The list reference is readonly and AllRoles has no setter, so callers change roles by adding
    /// to or removing from this list. Only the copy constructor replaces it, with a clone.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.RoleBriefInfo> allRoles_ = new pbc::RepeatedField<global::TALNEVEX.RoleBriefInfo>();
    public const int SelectRoleIndexFieldNumber = 3;
    /// <summary>
    /// Nothing in this class ties the index to the length of AllRoles. A value of 0 is also the
    /// default and is never written, so "index 0" and "no index sent" read back the same.
    /// </summary>
    private int selectRoleIndex_;
    public const int IsRegisterFieldNumber = 4;
    private bool isRegister_;
    public const int CreateTimeFieldNumber = 5;
    private string createTime_ = "";
    public const int ServerIdFieldNumber = 6;
    private uint serverId_;
    public const int RegisterResultFieldNumber = 7;
    private TALNEVEX.RegisterResult registerResult_ = TALNEVEX.RegisterResult.Default;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LoadAccountData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[94]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoadAccountData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoadAccountData(LoadAccountData other) : this() {
      account_ = other.account_;
      // Cloning the repeated field gives the copy its own list, so adding or removing roles on one
      // instance does not affect the other.
      allRoles_ = other.allRoles_.Clone();
      selectRoleIndex_ = other.selectRoleIndex_;
      isRegister_ = other.isRegister_;
      createTime_ = other.createTime_;
      serverId_ = other.serverId_;
      registerResult_ = other.registerResult_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoadAccountData Clone() {
      return new LoadAccountData(this);
    }

    /// <summary>
    /// 帐号名 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    ///所有角色信息 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.RoleBriefInfo> AllRoles {
      get { return allRoles_; }
    }

    /// <summary>
    ///选择角色索引 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SelectRoleIndex {
      get { return selectRoleIndex_; }
      set {
        selectRoleIndex_ = value;
      }
    }

    /// <summary>
    ///表示是否是第一次登陆
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRegister {
      get { return isRegister_; }
      set {
        isRegister_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CreateTime {
      get { return createTime_; }
      set {
        createTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TALNEVEX.RegisterResult RegisterResult {
      get { return registerResult_; }
      set {
        registerResult_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LoadAccountData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LoadAccountData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Account != other.Account) return false;
      // RepeatedField.Equals matches counts and then compares elements pairwise in order, so the
      // same roles in a different order are not equal.
      if(!allRoles_.Equals(other.allRoles_)) return false;
      if (SelectRoleIndex != other.SelectRoleIndex) return false;
      if (IsRegister != other.IsRegister) return false;
      if (CreateTime != other.CreateTime) return false;
      if (ServerId != other.ServerId) return false;
      if (RegisterResult != other.RegisterResult) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      // The list's hash is mixed in even when the list is empty, unlike the other fields, which
      // are skipped at their defaults.
      hash ^= allRoles_.GetHashCode();
      if (SelectRoleIndex != 0) hash ^= SelectRoleIndex.GetHashCode();
      if (IsRegister != false) hash ^= IsRegister.GetHashCode();
      if (CreateTime.Length != 0) hash ^= CreateTime.GetHashCode();
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      if (RegisterResult != global::TALNEVEX.RegisterResult.Default) hash ^= RegisterResult.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Account.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Account);
      }
      // Writes one tag-18 record per role, in list order. An empty list writes nothing, and this
      // call sits between fields 1 and 3 so the output stays in field-number order.
      allRoles_.WriteTo(output, _repeated_allRoles_codec);
      if (SelectRoleIndex != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SelectRoleIndex);
      }
      if (IsRegister != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsRegister);
      }
      if (CreateTime.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(CreateTime);
      }
      if (ServerId != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(ServerId);
      }
      if (RegisterResult != global::TALNEVEX.RegisterResult.Default) {
        output.WriteRawTag(56);
        output.WriteEnum((int) RegisterResult);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      size += allRoles_.CalculateSize(_repeated_allRoles_codec);
      if (SelectRoleIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SelectRoleIndex);
      }
      if (IsRegister != false) {
        // A true bool costs the tag byte plus a one-byte varint holding 1; false is never written.
        size += 1 + 1;
      }
      if (CreateTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CreateTime);
      }
      if (ServerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerId);
      }
      if (RegisterResult != global::TALNEVEX.RegisterResult.Default) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RegisterResult);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LoadAccountData other) {
      if (other == null) {
        return;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      // Appends other's roles after this instance's roles rather than replacing them. Example: 2
      // roles here and 3 in other leave 5, and merging the same other twice lists its roles twice.
      allRoles_.Add(other.allRoles_);
      if (other.SelectRoleIndex != 0) {
        SelectRoleIndex = other.SelectRoleIndex;
      }
      if (other.IsRegister != false) {
        IsRegister = other.IsRegister;
      }
      if (other.CreateTime.Length != 0) {
        CreateTime = other.CreateTime;
      }
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
      if (other.RegisterResult != global::TALNEVEX.RegisterResult.Default) {
        RegisterResult = other.RegisterResult;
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
            Account = input.ReadString();
            break;
          }
          case 18: {
            // Appends each tag-18 record as a new element, so the list grows in the order the
            // records arrive.
            allRoles_.AddEntriesFrom(input, _repeated_allRoles_codec);
            break;
          }
          case 24: {
            SelectRoleIndex = input.ReadInt32();
            break;
          }
          case 32: {
            IsRegister = input.ReadBool();
            break;
          }
          case 42: {
            CreateTime = input.ReadString();
            break;
          }
          case 48: {
            ServerId = input.ReadUInt32();
            break;
          }
          case 56: {
            // The RegisterResult value is cast without validation, like the ErrorCode cast above,
            // and is stored straight into the field.
            registerResult_ = (global::TALNEVEX.RegisterResult) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 中断重连时重连会话信息 
  /// </summary>
  public sealed class ReconnArg : pb::IMessage<ReconnArg> {
    /// <summary>
    /// Carries four unsigned integers, all encoded as varints. With field numbers 1 to 4 and wire
    /// type 0, the tags are 8, 16, 24 and 32, and a zero in any field means it is not sent.
    /// </summary>
    private static readonly pb::MessageParser<ReconnArg> _parser = new pb::MessageParser<ReconnArg>(() => new ReconnArg());
    public const int SessionFieldNumber = 1;
    private ulong session_;
    public const int SceneidFieldNumber = 2;
    private uint sceneid_;
    public const int RoleidFieldNumber = 3;
    private ulong roleid_;
    public const int LastmodifytimeFieldNumber = 4;
    private ulong lastmodifytime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReconnArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[95]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReconnArg() {
    }

    /// <summary>
    /// All four fields are value types, so a field-by-field copy already gives a fully independent
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReconnArg(ReconnArg other) : this() {
      session_ = other.session_;
      sceneid_ = other.sceneid_;
      roleid_ = other.roleid_;
      lastmodifytime_ = other.lastmodifytime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReconnArg Clone() {
      return new ReconnArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Session {
      get { return session_; }
      set {
        session_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Sceneid {
      get { return sceneid_; }
      set {
        sceneid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Lastmodifytime {
      get { return lastmodifytime_; }
      set {
        lastmodifytime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReconnArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReconnArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Session != other.Session) return false;
      if (Sceneid != other.Sceneid) return false;
      if (Roleid != other.Roleid) return false;
      if (Lastmodifytime != other.Lastmodifytime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Follows the same XOR-of-non-defaults scheme as LoginRes. Example: only Sceneid = 3 set
      // gives 1 ^ 3 = 2.
      int hash = 1;
      if (Session != 0UL) hash ^= Session.GetHashCode();
      if (Sceneid != 0) hash ^= Sceneid.GetHashCode();
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      if (Lastmodifytime != 0UL) hash ^= Lastmodifytime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: Session = 1 and Roleid = 2 with the other fields zero write the bytes 08 01 18 02,
    /// a total of four.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Session != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Session);
      }
      if (Sceneid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Sceneid);
      }
      if (Roleid != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(Roleid);
      }
      if (Lastmodifytime != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(Lastmodifytime);
      }
    }

    /// <summary>
    /// For the same example this returns (1 + 1) + (1 + 1) = 4, which matches WriteTo. A 64-bit
    /// value can need up to 10 varint bytes, so the per-field cost here runs from 2 to 11 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Session != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Session);
      }
      if (Sceneid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sceneid);
      }
      if (Roleid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      if (Lastmodifytime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Lastmodifytime);
      }
      return size;
    }

    /// <summary>
    /// Each non-zero field in other overwrites this instance's value, and zero fields in other
    /// leave this instance's values in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReconnArg other) {
      if (other == null) {
        return;
      }
      if (other.Session != 0UL) {
        Session = other.Session;
      }
      if (other.Sceneid != 0) {
        Sceneid = other.Sceneid;
      }
      if (other.Roleid != 0UL) {
        Roleid = other.Roleid;
      }
      if (other.Lastmodifytime != 0UL) {
        Lastmodifytime = other.Lastmodifytime;
      }
    }

    /// <summary>
    /// All four fields are read through their properties. A repeated tag overwrites the earlier
    /// value, and unknown tags are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Session = input.ReadUInt64();
            break;
          }
          case 16: {
            Sceneid = input.ReadUInt32();
            break;
          }
          case 24: {
            Roleid = input.ReadUInt64();
            break;
          }
          case 32: {
            Lastmodifytime = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds only a result enum. A message whose result is ErrSuccess serializes to zero bytes, and
  /// parsing an empty buffer yields ErrSuccess.
  /// </summary>
  public sealed class ReconnRes : pb::IMessage<ReconnRes> {
    private static readonly pb::MessageParser<ReconnRes> _parser = new pb::MessageParser<ReconnRes>(() => new ReconnRes());
    public const int ResultFieldNumber = 1;
    private TALNEVEX.ErrorCode result_ = TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReconnRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[96]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReconnRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReconnRes(ReconnRes other) : this() {
      // The enum is a value type, so this single assignment makes the copy independent.
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReconnRes Clone() {
      return new ReconnRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReconnRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReconnRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // At the default ErrSuccess the hash stays 1; any other result XORs its enum hash into 1.
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    /// <summary>
    /// Returns 0 for ErrSuccess; otherwise one tag byte plus the varint size of the enum's integer
    /// value, so an enum value of 5 gives 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReconnRes other) {
      if (other == null) {
        return;
      }
      // Other's result is taken only when it is not ErrSuccess, so merging a default message never
      // clears an error already held here.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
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
            // As in LoginRes, the raw integer is cast to ErrorCode without checking it against the
            // enum's defined values.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
