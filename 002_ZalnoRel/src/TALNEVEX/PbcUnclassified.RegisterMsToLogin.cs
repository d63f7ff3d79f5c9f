/*
 * Defines five protobuf message classes for messages exchanged with a login server: a server state
 * update, a register request and its response, a per-account self-server report and a login-token
 * notice. Each class follows the same Google.Protobuf pattern. A static parser creates an empty
 * instance and fills it through MergeFrom(CodedInputStream). WriteTo emits only fields that differ
 * from their defaults, and CalculateSize must predict exactly the bytes WriteTo produces.
 * Descriptors are looked up by position (25 to 29) in the shared PbcUnclassifiedReflection file
 * descriptor, so that position and these classes must stay in step.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace TALNEVEX {

  /// <summary>
  /// Desc:
  /// Signal: Server->LoginServer
  /// </summary>
  public sealed class UpdateServerState2Login : pb::IMessage<UpdateServerState2Login> {
    /// <summary>
    /// Shared by every parse call; the lambda yields a fresh empty message, and the parser then
    /// feeds wire data into it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<UpdateServerState2Login> _parser = new pb::MessageParser<UpdateServerState2Login>(() => new UpdateServerState2Login());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UpdateServerState2Login> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 25 must match this message's position in the file descriptor; if it points at
      // another message type, reflection-based features such as the JSON text from ToString
      // describe the wrong fields.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateServerState2Login() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateServerState2Login(UpdateServerState2Login other) : this() {
      // The four scalar fields are value types, so plain assignment copies them.
      registerAccount_ = other.registerAccount_;
      onlineRole_ = other.onlineRole_;
      writeDb_ = other.writeDb_;
      serverid_ = other.serverid_;
      // The list is cloned rather than shared, so adding to a clone's Serverids never changes the
      // source message.
      serverids_ = other.serverids_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateServerState2Login Clone() {
      return new UpdateServerState2Login(this);
    }

    public const int RegisterAccountFieldNumber = 1;
    private uint registerAccount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RegisterAccount {
      get { return registerAccount_; }
      set {
        registerAccount_ = value;
      }
    }

    /// <summary>
    /// 在线角色
    /// </summary>
    public const int OnlineRoleFieldNumber = 2;
    private uint onlineRole_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint OnlineRole {
      get { return onlineRole_; }
      set {
        onlineRole_ = value;
      }
    }

    /// <summary>
    /// 非gm 多服合并 修改名字不能用写了的 即写库时不能修改 启动则修改
    /// </summary>
    public const int WriteDbFieldNumber = 3;
    private bool writeDb_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool WriteDb {
      get { return writeDb_; }
      set {
        writeDb_ = value;
      }
    }

    public const int ServeridFieldNumber = 4;
    private uint serverid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Serverid {
      get { return serverid_; }
      set {
        serverid_ = value;
      }
    }

    public const int ServeridsFieldNumber = 5;
    /// <summary>
    /// Readonly with a getter only: callers change the contents but can never replace or null the
    /// list, which keeps WriteTo and CalculateSize free of null checks.
    /// </summary>
    private readonly pbc::RepeatedField<uint> serverids_ = new pbc::RepeatedField<uint>();
    private static readonly pb::FieldCodec<uint> _repeated_serverids_codec
        = pb::FieldCodec.ForUInt32(42);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Serverids {
      get { return serverids_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UpdateServerState2Login);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UpdateServerState2Login other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared by value; a null argument has already returned false above.
      if (RegisterAccount != other.RegisterAccount) return false;
      if (OnlineRole != other.OnlineRole) return false;
      if (WriteDb != other.WriteDb) return false;
      if (Serverid != other.Serverid) return false;
      // RepeatedField equality compares count and elements in order, so [1,2] and [2,1] are
      // unequal.
      if(!serverids_.Equals(other.serverids_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default scalars, so two messages that Equals accepts
      // always produce the same hash.
      int hash = 1;
      if (RegisterAccount != 0) hash ^= RegisterAccount.GetHashCode();
      if (OnlineRole != 0) hash ^= OnlineRole.GetHashCode();
      if (WriteDb != false) hash ^= WriteDb.GetHashCode();
      if (Serverid != 0) hash ^= Serverid.GetHashCode();
      hash ^= serverids_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint (1 << 3 | 0); zero is skipped because a reader treats an
      // absent field as zero anyway.
      if (RegisterAccount != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(RegisterAccount);
      }
      if (OnlineRole != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(OnlineRole);
      }
      if (WriteDb != false) {
        output.WriteRawTag(24);
        output.WriteBool(WriteDb);
      }
      if (Serverid != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Serverid);
      }
      // Writes nothing for an empty list; otherwise tag 42, the byte length, then each value as a
      // varint.
      serverids_.WriteTo(output, _repeated_serverids_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RegisterAccount != 0) {
        // One tag byte plus the varint length; for example RegisterAccount = 300 needs two varint
        // bytes, adding 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RegisterAccount);
      }
      if (OnlineRole != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OnlineRole);
      }
      if (WriteDb != false) {
        // A true bool always costs exactly one tag byte and one value byte.
        size += 1 + 1;
      }
      if (Serverid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverid);
      }
      // For Serverids [1, 2, 300]: one tag byte, one length byte, then 1 + 1 + 2 value bytes,
      // adding 6.
      size += serverids_.CalculateSize(_repeated_serverids_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UpdateServerState2Login other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Zero fields in the source are treated as unset and are not copied, so a merge can never
      // reset a field back to zero or false.
      if (other.RegisterAccount != 0) {
        RegisterAccount = other.RegisterAccount;
      }
      if (other.OnlineRole != 0) {
        OnlineRole = other.OnlineRole;
      }
      if (other.WriteDb != false) {
        WriteDb = other.WriteDb;
      }
      if (other.Serverid != 0) {
        Serverid = other.Serverid;
      }
      // Appends instead of replacing, keeping duplicates: [1, 2] merged with [2] becomes [1, 2,
      // 2].
      serverids_.Add(other.serverids_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A scalar that appears
      // twice ends with its last value, while list entries accumulate.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped and not stored, so re-serializing the
            // message drops them.
            input.SkipLastField();
            break;
          case 8: {
            RegisterAccount = input.ReadUInt32();
            break;
          }
          case 16: {
            OnlineRole = input.ReadUInt32();
            break;
          }
          case 24: {
            WriteDb = input.ReadBool();
            break;
          }
          case 32: {
            Serverid = input.ReadUInt32();
            break;
          }
          case 42:
          case 40: {
            // Tag 42 is the packed form and tag 40 a single unpacked varint; AddEntriesFrom
            // handles both, so either encoding from a sender is accepted.
            serverids_.AddEntriesFrom(input, _repeated_serverids_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 注册LoginServer
  /// </summary>
  public sealed class RegisterMs2LoginArg : pb::IMessage<RegisterMs2LoginArg> {
    private static readonly pb::MessageParser<RegisterMs2LoginArg> _parser = new pb::MessageParser<RegisterMs2LoginArg>(() => new RegisterMs2LoginArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegisterMs2LoginArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Must be this message's position (26) in the shared file descriptor.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterMs2LoginArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterMs2LoginArg(RegisterMs2LoginArg other) : this() {
      // All three fields are value types, so the copy shares nothing with the source.
      zoneid_ = other.zoneid_;
      serverid_ = other.serverid_;
      needinfo_ = other.needinfo_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterMs2LoginArg Clone() {
      return new RegisterMs2LoginArg(this);
    }

    public const int ZoneidFieldNumber = 1;
    private uint zoneid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Zoneid {
      get { return zoneid_; }
      set {
        zoneid_ = value;
      }
    }

    public const int ServeridFieldNumber = 2;
    private uint serverid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Serverid {
      get { return serverid_; }
      set {
        serverid_ = value;
      }
    }

    public const int NeedinfoFieldNumber = 3;
    private bool needinfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Needinfo {
      get { return needinfo_; }
      set {
        needinfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegisterMs2LoginArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegisterMs2LoginArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Field-by-field value comparison; the order of checks has no effect on the result.
      if (Zoneid != other.Zoneid) return false;
      if (Serverid != other.Serverid) return false;
      if (Needinfo != other.Needinfo) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Zoneid != 0) hash ^= Zoneid.GetHashCode();
      if (Serverid != 0) hash ^= Serverid.GetHashCode();
      if (Needinfo != false) hash ^= Needinfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1 to 3 encoded as varints; defaults are omitted to keep the
      // output minimal.
      if (Zoneid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Zoneid);
      }
      if (Serverid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Serverid);
      }
      if (Needinfo != false) {
        output.WriteRawTag(24);
        output.WriteBool(Needinfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Zoneid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Zoneid);
      }
      if (Serverid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverid);
      }
      // A set Needinfo adds one tag byte and one value byte.
      if (Needinfo != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegisterMs2LoginArg other) {
      if (other == null) {
        return;
      }
      // As in the other messages, zero or false in the source never overwrites a value already set
      // here.
      if (other.Zoneid != 0) {
        Zoneid = other.Zoneid;
      }
      if (other.Serverid != 0) {
        Serverid = other.Serverid;
      }
      if (other.Needinfo != false) {
        Needinfo = other.Needinfo;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag reports the end of the input with 0; later occurrences of a field
      // overwrite earlier ones.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Zoneid = input.ReadUInt32();
            break;
          }
          case 16: {
            Serverid = input.ReadUInt32();
            break;
          }
          case 24: {
            Needinfo = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  public sealed class RegisterMs2LoginRes : pb::IMessage<RegisterMs2LoginRes> {
    private static readonly pb::MessageParser<RegisterMs2LoginRes> _parser = new pb::MessageParser<RegisterMs2LoginRes>(() => new RegisterMs2LoginRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegisterMs2LoginRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Must be this message's position (27) in the shared file descriptor.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterMs2LoginRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterMs2LoginRes(RegisterMs2LoginRes other) : this() {
      // The enum and the uint are both value types, so the copy is independent of the source.
      result_ = other.result_;
      loginsvrid_ = other.loginsvrid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterMs2LoginRes Clone() {
      return new RegisterMs2LoginRes(this);
    }

    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts at ErrSuccess rather than relying on the implicit default of the enum type.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int LoginsvridFieldNumber = 2;
    private uint loginsvrid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Loginsvrid {
      get { return loginsvrid_; }
      set {
        loginsvrid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegisterMs2LoginRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegisterMs2LoginRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Loginsvrid != other.Loginsvrid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Tests the enum's underlying number against 0, not against a named member, matching the
      // checks in WriteTo and CalculateSize.
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Loginsvrid != 0) hash ^= Loginsvrid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        // The enum goes out as its int value in varint form; a negative value would take ten
        // bytes.
        output.WriteEnum((int) Result);
      }
      if (Loginsvrid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Loginsvrid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        // ComputeEnumSize sizes the same int that WriteTo writes, so the two stay consistent for
        // any ErrorCode value.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Loginsvrid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Loginsvrid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegisterMs2LoginRes other) {
      if (other == null) {
        return;
      }
      // A source Result whose underlying value is 0 is treated as unset and not copied.
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Loginsvrid != 0) {
        Loginsvrid = other.Loginsvrid;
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
            // Assigns the field directly from the wire number; the cast keeps numbers that name no
            // ErrorCode member as they are, without throwing.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            Loginsvrid = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// MS上报自己本服的情况到MS[玩家信息在版本比较后应用]
  /// </summary>
  public sealed class UpdateSelfServer : pb::IMessage<UpdateSelfServer> {
    private static readonly pb::MessageParser<UpdateSelfServer> _parser = new pb::MessageParser<UpdateSelfServer>(() => new UpdateSelfServer());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UpdateSelfServer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Must be this message's position (28) in the shared file descriptor.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateSelfServer() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateSelfServer(UpdateSelfServer other) : this() {
      // The string reference is shared, but .NET strings are immutable, so neither copy can change
      // the other's Accountid.
      accountid_ = other.accountid_;
      serverid_ = other.serverid_;
      level_ = other.level_;
      lastLoginTime_ = other.lastLoginTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateSelfServer Clone() {
      return new UpdateSelfServer(this);
    }

    public const int AccountidFieldNumber = 1;
    private string accountid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Accountid {
      get { return accountid_; }
      set {
        // Null throws ArgumentNullException; the empty string, not null, is the unset state that
        // WriteTo skips.
        accountid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ServeridFieldNumber = 2;
    private uint serverid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Serverid {
      get { return serverid_; }
      set {
        serverid_ = value;
      }
    }

    public const int LevelFieldNumber = 3;
    private uint level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    public const int LastLoginTimeFieldNumber = 4;
    private long lastLoginTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastLoginTime {
      get { return lastLoginTime_; }
      set {
        lastLoginTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UpdateSelfServer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UpdateSelfServer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality here is an ordinal, case-sensitive comparison of content.
      if (Accountid != other.Accountid) return false;
      if (Serverid != other.Serverid) return false;
      if (Level != other.Level) return false;
      if (LastLoginTime != other.LastLoginTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The empty Accountid is left out of the hash, matching its omission from the wire output.
      if (Accountid.Length != 0) hash ^= Accountid.GetHashCode();
      if (Serverid != 0) hash ^= Serverid.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (LastLoginTime != 0L) hash ^= LastLoginTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with wire type 2, a length-prefixed UTF-8 string.
      if (Accountid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Accountid);
      }
      if (Serverid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Serverid);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Level);
      }
      if (LastLoginTime != 0L) {
        output.WriteRawTag(32);
        // A negative LastLoginTime is still written, since only zero is skipped, and as a varint
        // it takes ten bytes.
        output.WriteInt64(LastLoginTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Accountid.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes: "abc" gives 1 + 3 = 4,
        // so 5 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Accountid);
      }
      if (Serverid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverid);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
      }
      if (LastLoginTime != 0L) {
        // For example LastLoginTime = -1 needs ten varint bytes, adding 11 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastLoginTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UpdateSelfServer other) {
      if (other == null) {
        return;
      }
      // An empty source Accountid is treated as unset and does not replace a value already here.
      if (other.Accountid.Length != 0) {
        Accountid = other.Accountid;
      }
      if (other.Serverid != 0) {
        Serverid = other.Serverid;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.LastLoginTime != 0L) {
        LastLoginTime = other.LastLoginTime;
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
            // ReadString decodes UTF-8 and never returns null, so the setter's null check does not
            // fire here.
            Accountid = input.ReadString();
            break;
          }
          case 16: {
            Serverid = input.ReadUInt32();
            break;
          }
          case 24: {
            Level = input.ReadUInt32();
            break;
          }
          case 32: {
            LastLoginTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed class TokenNoitfyData : pb::IMessage<TokenNoitfyData> {
    private static readonly pb::MessageParser<TokenNoitfyData> _parser = new pb::MessageParser<TokenNoitfyData>(() => new TokenNoitfyData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TokenNoitfyData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Must be this message's position (29) in the shared file descriptor.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TokenNoitfyData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TokenNoitfyData(TokenNoitfyData other) : this() {
      // ByteString is immutable, so sharing the reference keeps the copy independent of the
      // source.
      logintoken_ = other.logintoken_;
      serverid_ = other.serverid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TokenNoitfyData Clone() {
      return new TokenNoitfyData(this);
    }

    public const int LogintokenFieldNumber = 1;
    private pb::ByteString logintoken_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Logintoken {
      get { return logintoken_; }
      set {
        // Null throws ArgumentNullException; ByteString.Empty is the unset state that WriteTo
        // skips.
        logintoken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ServeridFieldNumber = 2;
    private int serverid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Serverid {
      get { return serverid_; }
      set {
        serverid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TokenNoitfyData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TokenNoitfyData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // ByteString equality compares the bytes, not the references.
      if (Logintoken != other.Logintoken) return false;
      if (Serverid != other.Serverid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty token is left out of the hash, matching the WriteTo rule.
      if (Logintoken.Length != 0) hash ^= Logintoken.GetHashCode();
      if (Serverid != 0) hash ^= Serverid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Logintoken.Length != 0) {
        output.WriteRawTag(10);
        // Tag 10 is field 1 with wire type 2, written as a byte length followed by the raw bytes.
        output.WriteBytes(Logintoken);
      }
      if (Serverid != 0) {
        output.WriteRawTag(16);
        // Serverid is a signed int32 here, so a negative value is sign-extended and written as a
        // ten-byte varint.
        output.WriteInt32(Serverid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Logintoken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Logintoken);
      }
      if (Serverid != 0) {
        // For example Serverid = -1 gives ComputeInt32Size = 10, adding 11 with the tag; Serverid
        // = 5 adds 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Serverid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TokenNoitfyData other) {
      if (other == null) {
        return;
      }
      // An empty source token is treated as unset and does not replace a value already here.
      if (other.Logintoken.Length != 0) {
        Logintoken = other.Logintoken;
      }
      if (other.Serverid != 0) {
        Serverid = other.Serverid;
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
            // ReadBytes returns a ByteString over the field's bytes, empty when the length is
            // zero.
            Logintoken = input.ReadBytes();
            break;
          }
          case 16: {
            // Reads the varint back as int32, so a ten-byte negative value from WriteTo comes back
            // as the same negative number.
            Serverid = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}
#endregion Designer generated code
