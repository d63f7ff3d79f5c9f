/*
 * Defines seven protobuf message types that copy, compare, hash, size, write and read themselves
 * in the protobuf binary wire format. Scalar fields are written only when they are not zero or the
 * empty string, and lists are written element by element. CalculateSize predicts the exact bytes
 * WriteTo emits, and MergeFrom(CodedInputStream) reads them back by switching on the tag, so these
 * three must change together whenever a field is added. ServerInfoPara holds a list of ServerInfo,
 * ServerListArg holds a list of ServerState, and RegisterLoginNtf embeds a ServerInfoPara, so
 * copying, merging and reading those types calls into the nested types. Each type gets its
 * descriptor from PbcUnclassifiedReflection by a fixed index.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {

/// <summary>
/// Carries a single unsigned Delay value. An instance whose Delay is 0 serializes to zero bytes, so
/// a reader cannot tell an explicit 0 from an absent field.
/// </summary>
public sealed class DelayInfo : pb::IMessage<DelayInfo> {
  /// <summary>
  /// Shared parser. Its factory builds a fresh DelayInfo for each parse and fills it from the
  /// input, so parsing does not change an existing instance.
  /// </summary>
  private static readonly pb::MessageParser<DelayInfo> _parser = new pb::MessageParser<DelayInfo>(() => new DelayInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DelayInfo> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 18 must equal this message's position in the shared file descriptor's message list. A
    // mismatch would make reflection and JSON formatting describe the wrong message.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[18]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DelayInfo() {
  }
  /// <summary>
  /// Copying the one uint is a complete copy because the message has no reference-typed fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DelayInfo(DelayInfo other) : this() {
    delay_ = other.delay_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DelayInfo Clone() {
    return new DelayInfo(this);
  }

  /// <summary>
  /// Field number 1 with wire type 0 (varint) gives the tag byte 8 used in WriteTo and MergeFrom,
  /// since 1 &lt;&lt; 3 | 0 = 8.
  /// </summary>
  public const int DelayFieldNumber = 1;
  private uint delay_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Delay {
    get { return delay_; }
    set {
      delay_ = value;
    }
  }

  /// <summary>
  /// An argument that is not a DelayInfo becomes null through the as cast, so it compares unequal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as DelayInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DelayInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Delay != other.Delay) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in Delay only when it is nonzero, so every default instance hashes to
    // 1. This stays consistent with Equals, which treats all instances with Delay 0 as equal.
    int hash = 1;
    if (Delay != 0) hash ^= Delay.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes the tag and then the varint. For Delay = 300 the output is 0x08 followed by 0xAC 0x02.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Delay != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Delay);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must agree byte for byte with WriteTo. The 1 counts the tag byte, so Delay = 300 gives 1 + 2
    // = 3, and Delay = 0 gives 0.
    int size = 0;
    if (Delay != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Delay);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DelayInfo other) {
    // A null source is ignored. Delay is copied only when the source holds a nonzero value, so
    // merging can never reset an existing Delay back to 0.
    if (other == null) {
      return;
    }
    if (other.Delay != 0) {
      Delay = other.Delay;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until ReadTag returns 0 at the end of the input or the current length limit. If
    // tag 8 appears more than once, each occurrence overwrites the last, so the final value on the
    // wire wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unknown tags are skipped and discarded, so fields this type does not declare are lost on
        // a read-then-write round trip.
        default:
          input.SkipLastField();
          break;
        case 8: {
          Delay = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds Openid, Endtime and Reason. Both strings default to the empty string and their setters
/// reject null, so code that reads them need not check for null.
/// </summary>
public sealed class BanAccount : pb::IMessage<BanAccount> {
  private static readonly pb::MessageParser<BanAccount> _parser = new pb::MessageParser<BanAccount>(() => new BanAccount());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<BanAccount> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 19 in the same descriptor list; it follows the same matching rule as DelayInfo.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[19]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BanAccount() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BanAccount(BanAccount other) : this() {
    // Strings are immutable, so sharing the references still yields a copy that cannot be changed
    // through the source.
    openid_ = other.openid_;
    endtime_ = other.endtime_;
    reason_ = other.reason_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BanAccount Clone() {
    return new BanAccount(this);
  }

  public const int OpenidFieldNumber = 1;
  private string openid_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Openid {
    get { return openid_; }
    set {
      // CheckNotNull throws for null. This keeps openid_ non-null, which GetHashCode, WriteTo,
      // CalculateSize and MergeFrom rely on when they read Length.
      openid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Tag 16 is field 2 shifted left by 3 with wire type 0 (varint).
  /// </summary>
  public const int EndtimeFieldNumber = 2;
  private ulong endtime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong Endtime {
    get { return endtime_; }
    set {
      endtime_ = value;
    }
  }

  public const int ReasonFieldNumber = 3;
  private string reason_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Reason {
    get { return reason_; }
    set {
      reason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as BanAccount);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(BanAccount other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Openid != other.Openid) return false;
    if (Endtime != other.Endtime) return false;
    // String != compares by value, so two identical strings read separately from input still
    // compare equal.
    if (Reason != other.Reason) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only non-empty strings and a nonzero Endtime contribute, so a default BanAccount hashes to
    // 1, matching every other default instance.
    if (Openid.Length != 0) hash ^= Openid.GetHashCode();
    if (Endtime != 0UL) hash ^= Endtime.GetHashCode();
    if (Reason.Length != 0) hash ^= Reason.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Openid.Length != 0) {
      // Tag 10 is field 1 with wire type 2 (length-delimited). WriteString then writes the UTF-8
      // byte length followed by the bytes.
      output.WriteRawTag(10);
      output.WriteString(Openid);
    }
    if (Endtime != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(Endtime);
    }
    if (Reason.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Reason);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Openid.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so an Openid of "abc"
      // adds 1 + (1 + 3) = 5 bytes to the total.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Openid);
    }
    if (Endtime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Endtime);
    }
    if (Reason.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(BanAccount other) {
    // A non-empty string or a nonzero Endtime in the source overwrites this instance's value.
    // Empty or zero source values leave the current fields untouched.
    if (other == null) {
      return;
    }
    if (other.Openid.Length != 0) {
      Openid = other.Openid;
    }
    if (other.Endtime != 0UL) {
      Endtime = other.Endtime;
    }
    if (other.Reason.Length != 0) {
      Reason = other.Reason;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      // Matching is on the whole tag, not just the field number. A field-2 tag with another wire
      // type, such as 17 (64-bit) instead of 16, falls to default and is skipped rather than read
      // as Endtime.
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          Openid = input.ReadString();
          break;
        }
        case 16: {
          Endtime = input.ReadUInt64();
          break;
        }
        case 26: {
          Reason = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Describes one entry with a signed Id, a Name and a Zonename. ServerInfoPara carries a list of
/// these.
/// </summary>
public sealed class ServerInfo : pb::IMessage<ServerInfo> {
  private static readonly pb::MessageParser<ServerInfo> _parser = new pb::MessageParser<ServerInfo>(() => new ServerInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ServerInfo> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServerInfo() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServerInfo(ServerInfo other) : this() {
    id_ = other.id_;
    name_ = other.name_;
    zonename_ = other.zonename_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServerInfo Clone() {
    return new ServerInfo(this);
  }

  public const int IdFieldNumber = 1;
  /// <summary>
  /// Because Id is written with WriteInt32, a negative Id is sign-extended to a 10-byte varint. Id
  /// = 5 costs 1 + 1 = 2 bytes, while Id = -1 costs 1 + 10 = 11.
  /// </summary>
  private int id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  public const int NameFieldNumber = 2;
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Name {
    get { return name_; }
    set {
      // Rejects null, so Name is always at least the empty string and its Length can be read
      // without a check.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int ZonenameFieldNumber = 3;
  private string zonename_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Zonename {
    get { return zonename_; }
    set {
      zonename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ServerInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ServerInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares every field, so two entries with the same Id but different Name or Zonename are not
    // equal.
    if (Id != other.Id) return false;
    if (Name != other.Name) return false;
    if (Zonename != other.Zonename) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Each non-default field is XORed in, and a default instance hashes to 1, consistent with
    // Equals.
    if (Id != 0) hash ^= Id.GetHashCode();
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (Zonename.Length != 0) hash ^= Zonename.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (Name.Length != 0) {
      // Tag 18 is field 2 with wire type 2 (length-delimited); Zonename uses 26, which is field 3
      // with the same wire type.
      output.WriteRawTag(18);
      output.WriteString(Name);
    }
    if (Zonename.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Zonename);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Id != 0) {
      // The size of the Id varint depends on its value: 1 to 5 bytes for non-negative values and
      // 10 for any negative value, as the Int32 encoding requires.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (Name.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (Zonename.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Zonename);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ServerInfo other) {
    // Merging copies only non-default source fields, so an Id of 0 or an empty Name in the source
    // never clears this instance's values.
    if (other == null) {
      return;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.Zonename.Length != 0) {
      Zonename = other.Zonename;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Later occurrences of the same tag overwrite earlier ones. Unknown tags are skipped as in the
    // other types.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Id = input.ReadInt32();
          break;
        }
        case 18: {
          Name = input.ReadString();
          break;
        }
        case 26: {
          Zonename = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Wraps a repeated list of ServerInfo. The list field is readonly and exposed only through its
/// getter, so callers can add, remove or clear entries but cannot replace the list itself.
/// </summary>
public sealed class ServerInfoPara : pb::IMessage<ServerInfoPara> {
  private static readonly pb::MessageParser<ServerInfoPara> _parser = new pb::MessageParser<ServerInfoPara>(() => new ServerInfoPara());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ServerInfoPara> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[21]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServerInfoPara() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServerInfoPara(ServerInfoPara other) : this() {
    // RepeatedField.Clone also clones each ServerInfo element, so editing an entry in the copy
    // leaves the source untouched.
    serverinfo_ = other.serverinfo_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServerInfoPara Clone() {
    return new ServerInfoPara(this);
  }

  public const int ServerinfoFieldNumber = 1;
  /// <summary>
  /// Codec for tag 10 (field 1, length-delimited). Each element is written as its own tag, length
  /// and message bytes, and read back through ServerInfo.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ServerInfo> _repeated_serverinfo_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ServerInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ServerInfo> serverinfo_ = new pbc::RepeatedField<global::TALNEVEX.ServerInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.ServerInfo> Serverinfo {
    get { return serverinfo_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ServerInfoPara);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ServerInfoPara other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares count and then each element in order with ServerInfo.Equals,
    // so the same entries in a different order are unequal.
    if(!serverinfo_.Equals(other.serverinfo_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Unlike the scalar fields, the list is hashed even when empty. This stays consistent with
    // Equals because equal lists produce equal hashes.
    hash ^= serverinfo_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Emits every element in list order, each with tag 10 and a length prefix; an empty list
    // writes nothing.
    serverinfo_.WriteTo(output, _repeated_serverinfo_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Sums, for each element, 1 tag byte, the length prefix and the element's own size. Two
    // entries of size 5 each give 2 × (1 + 1 + 5) = 14.
    size += serverinfo_.CalculateSize(_repeated_serverinfo_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ServerInfoPara other) {
    if (other == null) {
      return;
    }
    // Appends the source's entries after the existing ones instead of replacing them, so merging a
    // list of 2 into a list of 3 leaves 5.
    serverinfo_.Add(other.serverinfo_);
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
          // Each occurrence of tag 10 appends one parsed ServerInfo, so entries spread through the
          // input accumulate in wire order.
          serverinfo_.AddEntriesFrom(input, _repeated_serverinfo_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries an ordered list of ServerState entries. It follows the same rules as ServerInfoPara:
/// readonly list, clone of each element on copy, and append on merge.
/// </summary>
public sealed class ServerListArg : pb::IMessage<ServerListArg> {
  private static readonly pb::MessageParser<ServerListArg> _parser = new pb::MessageParser<ServerListArg>(() => new ServerListArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ServerListArg> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[22]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServerListArg() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServerListArg(ServerListArg other) : this() {
    // Each ServerState in the list is cloned, so the copy and the source do not share entries.
    stateList_ = other.stateList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServerListArg Clone() {
    return new ServerListArg(this);
  }

  public const int StateListFieldNumber = 1;
  /// <summary>
  /// Uses the same tag 10 as ServerInfoPara's list, because both are field 1 with the
  /// length-delimited wire type.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ServerState> _repeated_stateList_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ServerState.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ServerState> stateList_ = new pbc::RepeatedField<global::TALNEVEX.ServerState>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.ServerState> StateList {
    get { return stateList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ServerListArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ServerListArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The comparison depends on order: [A, B] and [B, A] are unequal.
    if(!stateList_.Equals(other.stateList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= stateList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty StateList produces an empty message of zero bytes.
    stateList_.WriteTo(output, _repeated_stateList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    size += stateList_.CalculateSize(_repeated_stateList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ServerListArg other) {
    if (other == null) {
      return;
    }
    // Entries are not deduplicated. Two ServerState values with the same ServerID both remain
    // after the merge, one from each list.
    stateList_.Add(other.stateList_);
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
          // Appends one ServerState per tag-10 occurrence and does not replace earlier entries.
          stateList_.AddEntriesFrom(input, _repeated_stateList_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Pairs a ServerID with a numeric ServerState_ value, both signed 32-bit integers. A pair of zeros
/// serializes to an empty message.
/// </summary>
public sealed class ServerState : pb::IMessage<ServerState> {
  private static readonly pb::MessageParser<ServerState> _parser = new pb::MessageParser<ServerState>(() => new ServerState());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ServerState> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[23]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServerState() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServerState(ServerState other) : this() {
    serverID_ = other.serverID_;
    serverState_ = other.serverState_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServerState Clone() {
    return new ServerState(this);
  }

  public const int ServerIDFieldNumber = 1;
  private int serverID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ServerID {
    get { return serverID_; }
    set {
      serverID_ = value;
    }
  }

  public const int ServerState_FieldNumber = 2;
  private int serverState_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ServerState_ {
    get { return serverState_; }
    set {
      serverState_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ServerState);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ServerState other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Both integers must match for equality; there are no other fields.
    if (ServerID != other.ServerID) return false;
    if (ServerState_ != other.ServerState_) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Zero fields are left out, so ServerID = 0 and ServerState_ = 0 hash to 1, like any default
    // message.
    if (ServerID != 0) hash ^= ServerID.GetHashCode();
    if (ServerState_ != 0) hash ^= ServerState_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ServerID != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(ServerID);
    }
    if (ServerState_ != 0) {
      // Tag 16 is field 2 as a varint. A negative ServerState_ is written as 10 bytes, like a
      // negative Id.
      output.WriteRawTag(16);
      output.WriteInt32(ServerState_);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ServerID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerID);
    }
    if (ServerState_ != 0) {
      // Must mirror WriteTo: ServerID = 7 and ServerState_ = 2 give (1 + 1) + (1 + 1) = 4 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerState_);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ServerState other) {
    // Nonzero source values overwrite; zeros in the source keep the current values.
    if (other == null) {
      return;
    }
    if (other.ServerID != 0) {
      ServerID = other.ServerID;
    }
    if (other.ServerState_ != 0) {
      ServerState_ = other.ServerState_;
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
          ServerID = input.ReadInt32();
          break;
        }
        case 16: {
          // Both cases read signed Int32 values, matching WriteInt32 in WriteTo.
          ServerState_ = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Combines a Serverid, a Platform string and an optional embedded ServerInfoPara. Data may be
/// null, and null means field 3 is absent.
/// </summary>
public sealed class RegisterLoginNtf : pb::IMessage<RegisterLoginNtf> {
  private static readonly pb::MessageParser<RegisterLoginNtf> _parser = new pb::MessageParser<RegisterLoginNtf>(() => new RegisterLoginNtf());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<RegisterLoginNtf> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[24]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RegisterLoginNtf() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RegisterLoginNtf(RegisterLoginNtf other) : this() {
    serverid_ = other.serverid_;
    platform_ = other.platform_;
    // Clones Data only when it is present, so the copy never shares the nested list with the
    // source; a null Data stays null.
    Data = other.data_ != null ? other.Data.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RegisterLoginNtf Clone() {
    return new RegisterLoginNtf(this);
  }

  public const int ServeridFieldNumber = 1;
  private uint serverid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Serverid {
    get { return serverid_; }
    set {
      serverid_ = value;
    }
  }

  public const int PlatformFieldNumber = 2;
  private string platform_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Platform {
    get { return platform_; }
    set {
      // Rejects null, unlike the Data setter, so Platform is always at least the empty string.
      platform_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int DataFieldNumber = 3;
  /// <summary>
  /// The setter accepts null, which removes field 3 from the encoding. Any ServerInfoPara assigned
  /// here is stored by reference.
  /// </summary>
  private global::TALNEVEX.ServerInfoPara data_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ServerInfoPara Data {
    get { return data_; }
    set {
      data_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as RegisterLoginNtf);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(RegisterLoginNtf other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Serverid != other.Serverid) return false;
    if (Platform != other.Platform) return false;
    // object.Equals treats two null Data values as equal. A null Data and an empty ServerInfoPara
    // compare unequal, which matches the fact that only the empty instance is written.
    if (!object.Equals(Data, other.Data)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Serverid != 0) hash ^= Serverid.GetHashCode();
    if (Platform.Length != 0) hash ^= Platform.GetHashCode();
    // Data contributes only when present, so a null Data and an empty one can hash differently,
    // just as they compare unequal.
    if (data_ != null) hash ^= Data.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Serverid != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Serverid);
    }
    if (Platform.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Platform);
    }
    // Presence, not content, decides whether Data is written. An empty ServerInfoPara still emits
    // tag 26 and a zero length, 2 bytes in all.
    if (data_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Data);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Serverid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverid);
    }
    if (Platform.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Platform);
    }
    if (data_ != null) {
      // ComputeMessageSize includes the length prefix, so an empty Data adds 1 + 1 = 2 bytes,
      // matching what WriteTo emits.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(RegisterLoginNtf other) {
    if (other == null) {
      return;
    }
    if (other.Serverid != 0) {
      Serverid = other.Serverid;
    }
    if (other.Platform.Length != 0) {
      Platform = other.Platform;
    }
    // Data is merged rather than replaced. A missing Data is first created empty, then the
    // source's Serverinfo entries are appended to it.
    if (other.data_ != null) {
      if (data_ == null) {
        data_ = new global::TALNEVEX.ServerInfoPara();
      }
      Data.MergeFrom(other.Data);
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
          Serverid = input.ReadUInt32();
          break;
        }
        case 18: {
          Platform = input.ReadString();
          break;
        }
        case 26: {
          // Reads into the existing Data when one is present. Two tag-26 occurrences therefore
          // merge into one ServerInfoPara whose Serverinfo list holds the entries of both.
          if (data_ == null) {
            data_ = new global::TALNEVEX.ServerInfoPara();
          }
          input.ReadMessage(data_);
          break;
        }
      }
    }
  }

}

}
