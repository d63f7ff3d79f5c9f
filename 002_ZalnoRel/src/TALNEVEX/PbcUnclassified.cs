/*
 * Defines two protobuf messages, a gate query request (QueryGateArg) and its reply (QueryGateRes),
 * that read and write themselves in the protobuf binary wire format. Each type keeps its values in
 * private backing fields. WriteTo and CalculateSize walk those fields in field-number order and
 * skip any field still at its default, and MergeFrom(CodedInputStream) switches on each wire tag
 * to fill the fields back in. The static Parser creates empty instances for parsing, and each
 * Descriptor property looks up the message's schema by its position in PbcUnclassifiedReflection.
 * Equality, hashing and cloning all cover every field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
#region Messages
public sealed class QueryGateArg : pb::IMessage<QueryGateArg> {
  /// <summary>
  /// A single shared parser per type; its factory returns a fresh empty QueryGateArg that the
  /// parser then fills through MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<QueryGateArg> _parser = new pb::MessageParser<QueryGateArg>(() => new QueryGateArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<QueryGateArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 12 in the reflection descriptor's message list; it must match this message's
    // position in the schema, or reflection and JSON formatting would describe the wrong message.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[12]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public QueryGateArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public QueryGateArg(QueryGateArg other) : this() {
    // ByteString and string values are immutable, so copying the references is enough for an
    // independent copy, and the two enum fields are plain values.
    token_ = other.token_;
    account_ = other.account_;
    password_ = other.password_;
    type_ = other.type_;
    pf_ = other.pf_;
    openid_ = other.openid_;
    platid_ = other.platid_;
    version_ = other.version_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public QueryGateArg Clone() {
    // Goes through the copy constructor, so the clone shares no mutable state with this instance.
    return new QueryGateArg(this);
  }

  /// <summary>Field number for the "token" field.</summary>
  public const int TokenFieldNumber = 1;
  private pb::ByteString token_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString Token {
    get { return token_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, so token_ never holds null; the Length
      // checks in WriteTo, CalculateSize, GetHashCode and MergeFrom rely on that.
      token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "account" field.</summary>
  public const int AccountFieldNumber = 2;
  private string account_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Account {
    get { return account_; }
    set {
      account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "password" field.</summary>
  public const int PasswordFieldNumber = 3;
  private string password_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Password {
    get { return password_; }
    set {
      password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 4;
  /// <summary>
  /// LoginPassword is the default value and counts as unset: it is not written, not hashed and not
  /// copied by MergeFrom.
  /// </summary>
  private global::TALNEVEX.LoginType type_ = global::TALNEVEX.LoginType.LoginPassword;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.LoginType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "pf" field.</summary>
  public const int PfFieldNumber = 5;
  private string pf_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Pf {
    get { return pf_; }
    set {
      pf_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "openid" field.</summary>
  public const int OpenidFieldNumber = 6;
  private string openid_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Openid {
    get { return openid_; }
    set {
      openid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "platid" field.</summary>
  public const int PlatidFieldNumber = 7;
  /// <summary>
  /// PlatIos is the default in the same way, so a request for that platform sends no bytes for
  /// field 7.
  /// </summary>
  private global::TALNEVEX.PlatType platid_ = global::TALNEVEX.PlatType.PlatIos;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.PlatType Platid {
    get { return platid_; }
    set {
      platid_ = value;
    }
  }

  /// <summary>Field number for the "version" field.</summary>
  public const int VersionFieldNumber = 8;
  private string version_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Version {
    get { return version_; }
    set {
      version_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The `as` cast yields null for any other type, and the typed overload then returns false.
    return Equals(other as QueryGateArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(QueryGateArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // ByteString's != operator compares byte contents, not references, so two tokens holding equal
    // bytes count as equal.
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in only non-default fields, so a message with every field at
    // its default hashes to 1. With only Account set to "a", the result is 1 ^ "a".GetHashCode().
    // Fields equal under Equals therefore produce equal hashes.
    int hash = 1;
    if (Token.Length != 0) hash ^= Token.GetHashCode();
    if (Account.Length != 0) hash ^= Account.GetHashCode();
    if (Password.Length != 0) hash ^= Password.GetHashCode();
    if (Type != global::TALNEVEX.LoginType.LoginPassword) hash ^= Type.GetHashCode();
    if (Pf.Length != 0) hash ^= Pf.GetHashCode();
    if (Openid.Length != 0) hash ^= Openid.GetHashCode();
    if (Platid != global::TALNEVEX.PlatType.PlatIos) hash ^= Platid.GetHashCode();
    if (Version.Length != 0) hash ^= Version.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON for logs and debugging; the output is not meant for parsing.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields at their default (an empty ByteString here) are left out entirely, which follows
    // proto3 encoding. A reader then sees the default again.
    if (Token.Length != 0) {
      // The raw tag is (field number << 3) | wire type; 10 = (1 << 3) | 2, field 1 as a
      // length-delimited value.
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
      // 32 = (4 << 3) | 0, field 4 encoded as a varint, which is how enums travel on the wire.
      output.WriteRawTag(32);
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
    if (Platid != global::TALNEVEX.PlatType.PlatIos) {
      // 56 = (7 << 3) | 0, the varint tag for field 7.
      output.WriteRawTag(56);
      output.WriteEnum((int) Platid);
    }
    if (Version.Length != 0) {
      output.WriteRawTag(66);
      output.WriteString(Version);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Token.Length != 0) {
      // Each tag costs 1 byte because every field number here is below 16, so (number << 3) | type
      // fits in one varint byte. The result must match what WriteTo emits, since callers use it to
      // size buffers and length prefixes.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Token);
    }
    if (Account.Length != 0) {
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(QueryGateArg other) {
    // A null source is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite. A merge therefore cannot clear a field back to empty or
    // to its default enum value; to reset a field, assign it directly.
    if (other.Token.Length != 0) {
      Token = other.Token;
    }
    if (other.Account.Length != 0) {
      Account = other.Account;
    }
    if (other.Password.Length != 0) {
      Password = other.Password;
    }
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, or at the end of the enclosing length-limited
    // message, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are skipped and discarded, not kept, so serialising the message
          // again drops them.
          input.SkipLastField();
          break;
        case 10: {
          // If the same scalar tag appears more than once, each read overwrites the last, so the
          // final occurrence wins.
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
          // The cast assigns the backing field directly. Numbers that match no LoginType member
          // are kept as raw values rather than rejected.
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
          platid_ = (global::TALNEVEX.PlatType) input.ReadEnum();
          break;
        }
        case 66: {
          Version = input.ReadString();
          break;
        }
      }
    }
  }

}

public sealed class QueryGateRes : pb::IMessage<QueryGateRes> {
  private static readonly pb::MessageParser<QueryGateRes> _parser = new pb::MessageParser<QueryGateRes>(() => new QueryGateRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<QueryGateRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 13 in the same descriptor's message list; like QueryGateArg's index, it has to
    // follow the schema order.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public QueryGateRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public QueryGateRes(QueryGateRes other) : this() {
    // The bytes and strings are immutable and are shared; the nested messages and lists below are
    // cloned instead.
    loginToken_ = other.loginToken_;
    gateconfig_ = other.gateconfig_;
    userphone_ = other.userphone_;
    // A present nested message is deep-copied through its own Clone; an absent one stays null, so
    // presence carries over to the copy.
    RecommandGate = other.recommandGate_ != null ? other.RecommandGate.Clone() : null;
    // RepeatedField.Clone copies the list and clones each message element, so editing the copy's
    // servers never touches this instance.
    servers_ = other.servers_.Clone();
    loginzoneid_ = other.loginzoneid_;
    allservers_ = other.allservers_.Clone();
    inWhiteList_ = other.inWhiteList_;
    error_ = other.error_;
    Notice = other.notice_ != null ? other.Notice.Clone() : null;
    Baninfo = other.baninfo_ != null ? other.Baninfo.Clone() : null;
    tag_ = other.tag_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public QueryGateRes Clone() {
    return new QueryGateRes(this);
  }

  /// <summary>Field number for the "loginToken" field.</summary>
  public const int LoginTokenFieldNumber = 1;
  private pb::ByteString loginToken_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString LoginToken {
    get { return loginToken_; }
    set {
      loginToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "gateconfig" field.</summary>
  public const int GateconfigFieldNumber = 2;
  private pb::ByteString gateconfig_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString Gateconfig {
    get { return gateconfig_; }
    set {
      gateconfig_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "userphone" field.</summary>
  public const int UserphoneFieldNumber = 3;
  private string userphone_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Userphone {
    get { return userphone_; }
    set {
      userphone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "recommandGate" field.</summary>
  public const int RecommandGateFieldNumber = 4;
  /// <summary>
  /// A null value means field 4 is absent. Presence is tracked only by null, so setting an empty
  /// LoginGateData still counts as present and is serialised.
  /// </summary>
  private global::TALNEVEX.LoginGateData recommandGate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.LoginGateData RecommandGate {
    get { return recommandGate_; }
    set {
      recommandGate_ = value;
    }
  }

  /// <summary>Field number for the "servers" field.</summary>
  public const int ServersFieldNumber = 5;
  /// <summary>
  /// 42 = (5 &lt;&lt; 3) | 2. The codec writes each SelfServerData as its own tagged,
  /// length-prefixed record, and WriteTo, CalculateSize and AddEntriesFrom all share it.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.SelfServerData> _repeated_servers_codec
      = pb::FieldCodec.ForMessage(42, global::TALNEVEX.SelfServerData.Parser);
  /// <summary>
  /// The list is readonly and has no setter; callers add or remove entries in place, and MergeFrom
  /// and parsing append to it.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.SelfServerData> servers_ = new pbc::RepeatedField<global::TALNEVEX.SelfServerData>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.SelfServerData> Servers {
    get { return servers_; }
  }

  /// <summary>Field number for the "loginzoneid" field.</summary>
  public const int LoginzoneidFieldNumber = 6;
  private uint loginzoneid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Loginzoneid {
    get { return loginzoneid_; }
    set {
      loginzoneid_ = value;
    }
  }

  /// <summary>Field number for the "allservers" field.</summary>
  public const int AllserversFieldNumber = 7;
  /// <summary>
  /// 58 = (7 &lt;&lt; 3) | 2, the per-element tag for the allservers list.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.LoginGateData> _repeated_allservers_codec
      = pb::FieldCodec.ForMessage(58, global::TALNEVEX.LoginGateData.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.LoginGateData> allservers_ = new pbc::RepeatedField<global::TALNEVEX.LoginGateData>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.LoginGateData> Allservers {
    get { return allservers_; }
  }

  /// <summary>Field number for the "InWhiteList" field.</summary>
  public const int InWhiteListFieldNumber = 8;
  private bool inWhiteList_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool InWhiteList {
    get { return inWhiteList_; }
    set {
      inWhiteList_ = value;
    }
  }

  /// <summary>Field number for the "error" field.</summary>
  public const int ErrorFieldNumber = 9;
  /// <summary>
  /// ErrSuccess is the default, so a successful reply carries no bytes for field 9, and a reader
  /// that finds the field missing gets ErrSuccess back.
  /// </summary>
  private global::TALNEVEX.ErrorCode error_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Error {
    get { return error_; }
    set {
      error_ = value;
    }
  }

  /// <summary>Field number for the "notice" field.</summary>
  public const int NoticeFieldNumber = 10;
  /// <summary>
  /// Optional nested message; null marks it absent, as with recommandGate_.
  /// </summary>
  private global::TALNEVEX.PlatNotice notice_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.PlatNotice Notice {
    get { return notice_; }
    set {
      notice_ = value;
    }
  }

  /// <summary>Field number for the "baninfo" field.</summary>
  public const int BaninfoFieldNumber = 11;
  private global::TALNEVEX.PlatBanAccount baninfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.PlatBanAccount Baninfo {
    get { return baninfo_; }
    set {
      baninfo_ = value;
    }
  }

  /// <summary>Field number for the "tag" field.</summary>
  public const int TagFieldNumber = 12;
  private uint tag_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Tag {
    get { return tag_; }
    set {
      tag_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as QueryGateRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(QueryGateRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (LoginToken != other.LoginToken) return false;
    if (Gateconfig != other.Gateconfig) return false;
    if (Userphone != other.Userphone) return false;
    // object.Equals treats two nulls as equal and one null as unequal, and otherwise calls the
    // nested message's own Equals.
    if (!object.Equals(RecommandGate, other.RecommandGate)) return false;
    // RepeatedField equality compares counts and then the elements pairwise in order, so the same
    // servers in a different order make the messages unequal.
    if(!servers_.Equals(other.servers_)) return false;
    if (Loginzoneid != other.Loginzoneid) return false;
    if(!allservers_.Equals(other.allservers_)) return false;
    if (InWhiteList != other.InWhiteList) return false;
    if (Error != other.Error) return false;
    if (!object.Equals(Notice, other.Notice)) return false;
    if (!object.Equals(Baninfo, other.Baninfo)) return false;
    if (Tag != other.Tag) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (LoginToken.Length != 0) hash ^= LoginToken.GetHashCode();
    if (Gateconfig.Length != 0) hash ^= Gateconfig.GetHashCode();
    if (Userphone.Length != 0) hash ^= Userphone.GetHashCode();
    if (recommandGate_ != null) hash ^= RecommandGate.GetHashCode();
    // Lists are always XORed in, even when empty, unlike the scalars that are skipped at their
    // defaults.
    hash ^= servers_.GetHashCode();
    if (Loginzoneid != 0) hash ^= Loginzoneid.GetHashCode();
    hash ^= allservers_.GetHashCode();
    if (InWhiteList != false) hash ^= InWhiteList.GetHashCode();
    if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Error.GetHashCode();
    if (notice_ != null) hash ^= Notice.GetHashCode();
    if (baninfo_ != null) hash ^= Baninfo.GetHashCode();
    if (Tag != 0) hash ^= Tag.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (LoginToken.Length != 0) {
      output.WriteRawTag(10);
      output.WriteBytes(LoginToken);
    }
    if (Gateconfig.Length != 0) {
      output.WriteRawTag(18);
      output.WriteBytes(Gateconfig);
    }
    if (Userphone.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Userphone);
    }
    // Because presence is based on null, a non-null but empty sub-message is still written as tag
    // 34 followed by a zero length.
    if (recommandGate_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(RecommandGate);
    }
    // Emits one tag-42 record per element; an empty list writes nothing, so the list needs no
    // presence check.
    servers_.WriteTo(output, _repeated_servers_codec);
    if (Loginzoneid != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(Loginzoneid);
    }
    // Goes between fields 6 and 8 so the output stays in ascending field-number order.
    allservers_.WriteTo(output, _repeated_allservers_codec);
    if (InWhiteList != false) {
      output.WriteRawTag(64);
      output.WriteBool(InWhiteList);
    }
    if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(72);
      output.WriteEnum((int) Error);
    }
    if (notice_ != null) {
      output.WriteRawTag(82);
      output.WriteMessage(Notice);
    }
    if (baninfo_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(Baninfo);
    }
    if (Tag != 0) {
      output.WriteRawTag(96);
      output.WriteUInt32(Tag);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (LoginToken.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(LoginToken);
    }
    if (Gateconfig.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Gateconfig);
    }
    if (Userphone.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Userphone);
    }
    if (recommandGate_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RecommandGate);
    }
    // The codec's size includes one tag plus a length prefix for each element, which matches what
    // WriteTo emits.
    size += servers_.CalculateSize(_repeated_servers_codec);
    if (Loginzoneid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Loginzoneid);
    }
    size += allservers_.CalculateSize(_repeated_allservers_codec);
    if (InWhiteList != false) {
      // A bool is a one-byte varint, so the field costs 1 tag byte plus 1 value byte; it is only
      // counted when true.
      size += 1 + 1;
    }
    if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
    }
    if (notice_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Notice);
    }
    if (baninfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Baninfo);
    }
    if (Tag != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Tag);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(QueryGateRes other) {
    if (other == null) {
      return;
    }
    if (other.LoginToken.Length != 0) {
      LoginToken = other.LoginToken;
    }
    if (other.Gateconfig.Length != 0) {
      Gateconfig = other.Gateconfig;
    }
    if (other.Userphone.Length != 0) {
      Userphone = other.Userphone;
    }
    if (other.recommandGate_ != null) {
      // The target sub-message is created only if missing and then merged into, not replaced, so
      // fields that this message already set and other leaves at default survive.
      if (recommandGate_ == null) {
        recommandGate_ = new global::TALNEVEX.LoginGateData();
      }
      RecommandGate.MergeFrom(other.RecommandGate);
    }
    // Lists are appended, not replaced. Merging a message with 3 servers into one with 2 leaves 5
    // entries, and merging the same source twice duplicates them.
    servers_.Add(other.servers_);
    if (other.Loginzoneid != 0) {
      Loginzoneid = other.Loginzoneid;
    }
    allservers_.Add(other.allservers_);
    if (other.InWhiteList != false) {
      InWhiteList = other.InWhiteList;
    }
    if (other.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Error = other.Error;
    }
    if (other.notice_ != null) {
      if (notice_ == null) {
        notice_ = new global::TALNEVEX.PlatNotice();
      }
      Notice.MergeFrom(other.Notice);
    }
    if (other.baninfo_ != null) {
      if (baninfo_ == null) {
        baninfo_ = new global::TALNEVEX.PlatBanAccount();
      }
      Baninfo.MergeFrom(other.Baninfo);
    }
    if (other.Tag != 0) {
      Tag = other.Tag;
    }
  }

  /// <summary>
  /// This loop fills the same fields that WriteTo emits; a tag value in a case here must equal the
  /// tag written for that field.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          LoginToken = input.ReadBytes();
          break;
        }
        case 18: {
          Gateconfig = input.ReadBytes();
          break;
        }
        case 26: {
          Userphone = input.ReadString();
          break;
        }
        case 34: {
          // Repeated occurrences of tag 34 in one stream merge into the same LoginGateData
          // instance rather than replacing it, in line with MergeFrom(QueryGateRes).
          if (recommandGate_ == null) {
            recommandGate_ = new global::TALNEVEX.LoginGateData();
          }
          input.ReadMessage(recommandGate_);
          break;
        }
        case 42: {
          // Each tag-42 record parses one SelfServerData and appends it, so entries arrive in
          // stream order and add to any already present.
          servers_.AddEntriesFrom(input, _repeated_servers_codec);
          break;
        }
        case 48: {
          Loginzoneid = input.ReadUInt32();
          break;
        }
        case 58: {
          allservers_.AddEntriesFrom(input, _repeated_allservers_codec);
          break;
        }
        case 64: {
          InWhiteList = input.ReadBool();
          break;
        }
        case 72: {
          // Written straight to the backing field with a cast; unknown ErrorCode numbers are kept
          // as they are instead of falling back to ErrSuccess.
          error_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 82: {
          if (notice_ == null) {
            notice_ = new global::TALNEVEX.PlatNotice();
          }
          input.ReadMessage(notice_);
          break;
        }
        case 90: {
          // As with recommandGate_, a second baninfo record merges into the existing instance.
          if (baninfo_ == null) {
            baninfo_ = new global::TALNEVEX.PlatBanAccount();
          }
          input.ReadMessage(baninfo_);
          break;
        }
        case 96: {
          // 96 = (12 << 3) | 0, so field 12 is read as a varint; a value above uint range is
          // truncated by ReadUInt32.
          Tag = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion
}

#endregion Designer generated code
