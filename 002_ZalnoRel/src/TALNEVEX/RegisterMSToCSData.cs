/*
 * Five Protocol Buffers message classes: one with platform and server IDs, a server name, two type
 * codes and a list of AccountRole entries; a reply with an ErrorCode and a server ID; and three
 * smaller ones holding a session ID with a nested RoleInfoOnMs, a role ID, or a session ID with a
 * level. Each keeps values in private fields behind properties, writes them with WriteTo, counts
 * their bytes with CalculateSize, and rebuilds them in MergeFrom from a CodedInputStream, which
 * the static Parser drives. Fields at their default value are skipped alike by writing, sizing,
 * hashing and merging, so those methods must change together.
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
  /// Fields 1 to 3 and 5 are unsigned varints, field 4 is a UTF-8 string and field 6 is a repeated
  /// AccountRole; a new instance starts with zeros, an empty name and an empty list.
  /// </summary>
  public sealed class RegisterMSToCSData : pb::IMessage<RegisterMSToCSData> {
    /// <summary>
    /// One parser is shared by the class; its factory lambda builds a new empty instance for each
    /// parse, so every parsed message starts from defaults.
    /// </summary>
    private static readonly pb::MessageParser<RegisterMSToCSData> _parser = new pb::MessageParser<RegisterMSToCSData>(() => new RegisterMSToCSData());
    public const int PlatformidFieldNumber = 1;
    private uint platformid_;
    public const int ServeridFieldNumber = 2;
    private uint serverid_;
    public const int PlatformtypeFieldNumber = 3;
    private uint platformtype_;
    public const int ServernameFieldNumber = 4;
    private string servername_ = "";
    public const int ApptypeFieldNumber = 5;
    private uint apptype_;
    public const int OnlineAccountsFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 shifted left three bits plus wire type 2 (length-delimited): 6*8+2 = 50.
    /// The codec writes each AccountRole as its own tagged, length-prefixed entry and is static, so
    /// all instances share it.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AccountRole> _repeated_onlineAccounts_codec
        = pb::FieldCodec.ForMessage(50, global::TALNEVEX.AccountRole.Parser);
    /// <summary>
    /// Readonly, so outside construction the list object is never replaced; callers change its
    /// contents through OnlineAccounts instead of assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.AccountRole> onlineAccounts_ = new pbc::RepeatedField<global::TALNEVEX.AccountRole>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegisterMSToCSData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position 349 in the shared descriptor's message list; the five classes here
      // use positions 349 through 353 in the order they are declared.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[349]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterMSToCSData() {
    }

    /// <summary>
    /// Numbers and the immutable string are copied directly, while the account list is cloned so
    /// that adding to or removing from either list leaves the other list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterMSToCSData(RegisterMSToCSData other) : this() {
      platformid_ = other.platformid_;
      serverid_ = other.serverid_;
      platformtype_ = other.platformtype_;
      servername_ = other.servername_;
      apptype_ = other.apptype_;
      onlineAccounts_ = other.onlineAccounts_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterMSToCSData Clone() {
      return new RegisterMSToCSData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Platformid {
      get { return platformid_; }
      set {
        platformid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Serverid {
      get { return serverid_; }
      set {
        serverid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Platformtype {
      get { return platformtype_; }
      set {
        platformtype_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Servername {
      get { return servername_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so Servername is never null and the
        // Length checks in hashing, writing, sizing and merging can't fail.
        servername_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Apptype {
      get { return apptype_; }
      set {
        apptype_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.AccountRole> OnlineAccounts {
      get { return onlineAccounts_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegisterMSToCSData);
    }

    /// <summary>
    /// Fields are compared in declaration order and the first mismatch returns false; string
    /// comparison is ordinal, and the lists match only with the same count and pairwise equal
    /// elements in the same order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegisterMSToCSData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Platformid != other.Platformid) return false;
      if (Serverid != other.Serverid) return false;
      if (Platformtype != other.Platformtype) return false;
      if (Servername != other.Servername) return false;
      if (Apptype != other.Apptype) return false;
      if(!onlineAccounts_.Equals(other.onlineAccounts_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field, so a zero field leaves the hash unchanged,
      // just as it is equal to an unset one. With only Platformid = 5 set, uint.GetHashCode gives
      // 5 and the result is 1 ^ 5 = 4.
      int hash = 1;
      if (Platformid != 0) hash ^= Platformid.GetHashCode();
      if (Serverid != 0) hash ^= Serverid.GetHashCode();
      if (Platformtype != 0) hash ^= Platformtype.GetHashCode();
      if (Servername.Length != 0) hash ^= Servername.GetHashCode();
      if (Apptype != 0) hash ^= Apptype.GetHashCode();
      // The list is always mixed in, even when it is empty.
      hash ^= onlineAccounts_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint): 1*8+0. A zero is not written at all, so a
      // reader sees the field as its default.
      if (Platformid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Platformid);
      }
      if (Serverid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Serverid);
      }
      if (Platformtype != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Platformtype);
      }
      // Tag 34 = 4*8+2, a length-delimited string; an empty name is left out just like a zero
      // number.
      if (Servername.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Servername);
      }
      if (Apptype != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Apptype);
      }
      // Writes one tag-50 entry per AccountRole; an empty list writes nothing.
      onlineAccounts_.WriteTo(output, _repeated_onlineAccounts_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits. Each set scalar costs one tag byte (all field
      // numbers here are below 16) plus its varint: Platformid = 300 needs two varint bytes, so 3
      // in all. Servername "abc" costs 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5.
      int size = 0;
      if (Platformid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Platformid);
      }
      if (Serverid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverid);
      }
      if (Platformtype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Platformtype);
      }
      if (Servername.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Servername);
      }
      if (Apptype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Apptype);
      }
      // Adds the tag, length prefix and body of every list entry.
      size += onlineAccounts_.CalculateSize(_repeated_onlineAccounts_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegisterMSToCSData other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Scalars are copied only when the source holds a non-default value, so a merge can set a
      // field but never clear it: merging Serverid 0 into Serverid 9 leaves 9.
      if (other.Platformid != 0) {
        Platformid = other.Platformid;
      }
      if (other.Serverid != 0) {
        Serverid = other.Serverid;
      }
      if (other.Platformtype != 0) {
        Platformtype = other.Platformtype;
      }
      if (other.Servername.Length != 0) {
        Servername = other.Servername;
      }
      if (other.Apptype != 0) {
        Apptype = other.Apptype;
      }
      // Entries are appended, not replaced: merging a two-entry list into a three-entry list gives
      // five entries, the existing three first.
      onlineAccounts_.Add(other.onlineAccounts_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including a known field number sent with another wire type and so
            // under another tag, are skipped and dropped, so they are absent if this message is
            // written out again.
            input.SkipLastField();
            break;
          case 8: {
            // If a field appears more than once, the later value overwrites the earlier one.
            Platformid = input.ReadUInt32();
            break;
          }
          case 16: {
            Serverid = input.ReadUInt32();
            break;
          }
          case 24: {
            Platformtype = input.ReadUInt32();
            break;
          }
          case 34: {
            // Assigned through the property, so the not-null check runs here as well.
            Servername = input.ReadString();
            break;
          }
          case 40: {
            Apptype = input.ReadUInt32();
            break;
          }
          case 50: {
            // Each tag-50 entry adds one parsed AccountRole to the existing list, so parsing into
            // a message that already has entries appends to them.
            onlineAccounts_.AddEntriesFrom(input, _repeated_onlineAccounts_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply message with an ErrorCode enum in field 1 and an unsigned server ID in field 2;
  /// ErrSuccess stands in for the default everywhere below.
  /// </summary>
  public sealed class RegisterMSToCSDataRes : pb::IMessage<RegisterMSToCSDataRes> {
    private static readonly pb::MessageParser<RegisterMSToCSDataRes> _parser = new pb::MessageParser<RegisterMSToCSDataRes>(() => new RegisterMSToCSDataRes());
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is both the starting value and the one left off the wire, so a reply carrying
    /// only a server ID still reads back with ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode error_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    public const int ServerIDFieldNumber = 2;
    private uint serverID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegisterMSToCSDataRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[350]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterMSToCSDataRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterMSToCSDataRes(RegisterMSToCSDataRes other) : this() {
      // Both fields are value types, so plain assignment gives a fully independent copy.
      error_ = other.error_;
      serverID_ = other.serverID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterMSToCSDataRes Clone() {
      return new RegisterMSToCSDataRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerID {
      get { return serverID_; }
      set {
        serverID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegisterMSToCSDataRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegisterMSToCSDataRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Error != other.Error) return false;
      if (ServerID != other.ServerID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // ErrSuccess plays the part zero plays for the other fields and adds nothing to the hash.
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Error.GetHashCode();
      if (ServerID != 0) hash ^= ServerID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 = field 1, varint; the enum goes out as its int value.
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Error);
      }
      if (ServerID != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ServerID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // ComputeEnumSize sizes the enum's int value as a varint; the extra 1 is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
      }
      if (ServerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegisterMSToCSDataRes other) {
      if (other == null) {
        return;
      }
      // An ErrSuccess in the source counts as unset and can't overwrite an error already stored
      // here.
      if (other.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Error = other.Error;
      }
      if (other.ServerID != 0) {
        ServerID = other.ServerID;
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
            // Cast straight from the int read into the field, so a number with no named ErrorCode
            // member is kept as it is rather than rejected.
            error_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            ServerID = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a 64-bit session ID in field 1 with an optional nested RoleInfoOnMs in field 2; a null
  /// Roledata means the field is absent, which differs from a present but empty nested message.
  /// </summary>
  public sealed class RoleLoginData : pb::IMessage<RoleLoginData> {
    private static readonly pb::MessageParser<RoleLoginData> _parser = new pb::MessageParser<RoleLoginData>(() => new RoleLoginData());
    public const int SessionIDFieldNumber = 1;
    private ulong sessionID_;
    public const int RoledataFieldNumber = 2;
    private global::TALNEVEX.RoleInfoOnMs roledata_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleLoginData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[351]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleLoginData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleLoginData(RoleLoginData other) : this() {
      sessionID_ = other.sessionID_;
      // The nested message is cloned, not shared, so edits to the copy's Roledata leave the
      // source's untouched; null stays null.
      Roledata = other.roledata_ != null ? other.Roledata.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleLoginData Clone() {
      return new RoleLoginData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong SessionID {
      get { return sessionID_; }
      set {
        sessionID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleInfoOnMs Roledata {
      get { return roledata_; }
      set {
        // Accepts null, which removes the field from the wire and from the hash.
        roledata_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleLoginData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleLoginData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SessionID != other.SessionID) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal before it
      // reaches RoleInfoOnMs.Equals.
      if (!object.Equals(Roledata, other.Roledata)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SessionID != 0UL) hash ^= SessionID.GetHashCode();
      // Null adds nothing; a present Roledata adds its hash even when it holds only defaults.
      if (roledata_ != null) hash ^= Roledata.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SessionID != 0UL) {
        output.WriteRawTag(8);
        // WriteUInt64 uses a varint, so a session ID takes 1 to 10 bytes: values below 128 fit in
        // one, while the top of the 64-bit range needs ten.
        output.WriteUInt64(SessionID);
      }
      // Presence is decided by null, not by content: an empty RoleInfoOnMs is still written as tag
      // 18 (2*8+2) with a zero length prefix, two bytes in all.
      if (roledata_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Roledata);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SessionID != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SessionID);
      }
      if (roledata_ != null) {
        // ComputeMessageSize includes the nested length prefix; the extra 1 is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Roledata);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleLoginData other) {
      if (other == null) {
        return;
      }
      if (other.SessionID != 0UL) {
        SessionID = other.SessionID;
      }
      // The nested message is merged field by field instead of replaced; a missing target is first
      // created empty so the source's values go into it.
      if (other.roledata_ != null) {
        if (roledata_ == null) {
          roledata_ = new global::TALNEVEX.RoleInfoOnMs();
        }
        Roledata.MergeFrom(other.Roledata);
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
            SessionID = input.ReadUInt64();
            break;
          }
          case 18: {
            // Each tag-18 entry is read into the same RoleInfoOnMs instead of a fresh one, so
            // repeated entries are merged together.
            if (roledata_ == null) {
              roledata_ = new global::TALNEVEX.RoleInfoOnMs();
            }
            input.ReadMessage(roledata_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries one 64-bit role ID in field 1; a zero ID can't be told apart from an unset one, since
  /// zero is neither written nor merged.
  /// </summary>
  public sealed class RoleLoginReconnectNtf : pb::IMessage<RoleLoginReconnectNtf> {
    private static readonly pb::MessageParser<RoleLoginReconnectNtf> _parser = new pb::MessageParser<RoleLoginReconnectNtf>(() => new RoleLoginReconnectNtf());
    public const int RoleidFieldNumber = 1;
    private ulong roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleLoginReconnectNtf> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[352]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleLoginReconnectNtf() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleLoginReconnectNtf(RoleLoginReconnectNtf other) : this() {
      roleid_ = other.roleid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleLoginReconnectNtf Clone() {
      return new RoleLoginReconnectNtf(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleLoginReconnectNtf);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleLoginReconnectNtf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 = field 1, varint; Roleid 300 costs 1 tag byte + 2 varint bytes = 3, which
      // CalculateSize must match.
      if (Roleid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Roleid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleLoginReconnectNtf other) {
      if (other == null) {
        return;
      }
      // A zero source ID leaves the current ID in place.
      if (other.Roleid != 0UL) {
        Roleid = other.Roleid;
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
            Roleid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a 64-bit session ID in field 1 and an unsigned level in field 2, both varints and both
  /// left out when zero.
  /// </summary>
  public sealed class RoleLogoutData : pb::IMessage<RoleLogoutData> {
    private static readonly pb::MessageParser<RoleLogoutData> _parser = new pb::MessageParser<RoleLogoutData>(() => new RoleLogoutData());
    public const int SessionIDFieldNumber = 1;
    private ulong sessionID_;
    public const int LevelFieldNumber = 2;
    private uint level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleLogoutData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[353]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleLogoutData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleLogoutData(RoleLogoutData other) : this() {
      sessionID_ = other.sessionID_;
      level_ = other.level_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleLogoutData Clone() {
      return new RoleLogoutData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong SessionID {
      get { return sessionID_; }
      set {
        sessionID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleLogoutData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleLogoutData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SessionID != other.SessionID) return false;
      if (Level != other.Level) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SessionID != 0UL) hash ^= SessionID.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SessionID != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(SessionID);
      }
      if (Level != 0) {
        // Tag 16 = field 2 shifted left three bits, wire type 0.
        output.WriteRawTag(16);
        output.WriteUInt32(Level);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SessionID != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SessionID);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleLogoutData other) {
      if (other == null) {
        return;
      }
      if (other.SessionID != 0UL) {
        SessionID = other.SessionID;
      }
      // A zero Level in the source never resets a stored level.
      if (other.Level != 0) {
        Level = other.Level;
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
          // Fields may arrive in any order; each tag is handled on its own, and a later repeat of
          // a tag wins.
          case 8: {
            SessionID = input.ReadUInt64();
            break;
          }
          case 16: {
            Level = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
