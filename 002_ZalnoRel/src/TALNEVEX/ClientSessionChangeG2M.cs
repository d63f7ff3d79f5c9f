/*
 * Defines five protobuf message types, each holding its fields in private members behind
 * properties and implementing value equality, hashing, binary writing, size calculation, merging
 * and parsing. ClientSessionChangeG2M carries three 64-bit ids and an optional nested ClientInfo;
 * RegisterMs2FmArg carries two 32-bit ids; RegisterMs2FmRes carries an ErrorCode, an id, a flag
 * and two optional nested messages, one of which is an FMWhiteRoleList holding a repeated list of
 * FMWhiteRoleData string pairs. Scalar, string and message fields follow protobuf's default-value
 * convention: zero, empty string, false, ErrSuccess or null is left off the wire, out of the hash,
 * and never overwrites a value during a merge. CalculateSize and WriteTo read the same state, so a
 * caller sizing a buffer should not change the message between the two calls. Parsing goes through
 * each static Parser, whose factory creates an empty instance that MergeFrom(CodedInputStream)
 * then fills.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
#region Designer generated code

namespace TALNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed partial class ClientSessionChangeG2M : pb::IMessage<ClientSessionChangeG2M> {
    /// <summary>
    /// One parser per type, shared by all callers; its factory lambda returns a new empty instance
    /// for each parse.
    /// </summary>
    private static readonly pb::MessageParser<ClientSessionChangeG2M> _parser = new pb::MessageParser<ClientSessionChangeG2M>(() => new ClientSessionChangeG2M());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ClientSessionChangeG2M> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this type's descriptor from the message list held by
      // PbcUnclassifiedReflection; ToString's JSON output and any reflection over this type depend
      // on it.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[354]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Partial hook called by every constructor; under C# rules the call is removed when no other
    /// part of the class implements it.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ClientSessionChangeG2M() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ClientSessionChangeG2M(ClientSessionChangeG2M other) : this() {
      roleid_ = other.roleid_;
      oldsession_ = other.oldsession_;
      newsession_ = other.newsession_;
      Cinfo = other.cinfo_ != null ? other.Cinfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ClientSessionChangeG2M Clone() {
      return new ClientSessionChangeG2M(this);
    }

    public const int RoleidFieldNumber = 1;
    private ulong roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    public const int OldsessionFieldNumber = 2;
    private ulong oldsession_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Oldsession {
      get { return oldsession_; }
      set {
        oldsession_ = value;
      }
    }

    public const int NewsessionFieldNumber = 3;
    private ulong newsession_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Newsession {
      get { return newsession_; }
      set {
        newsession_ = value;
      }
    }

    public const int CinfoFieldNumber = 4;
    private global::TALNEVEX.ClientInfo cinfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ClientInfo Cinfo {
      get { return cinfo_; }
      set {
        cinfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The 'as' cast turns an object of any other type into null, which the typed overload
      // answers with false.
      return Equals(other as ClientSessionChangeG2M);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ClientSessionChangeG2M other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      if (Oldsession != other.Oldsession) return false;
      if (Newsession != other.Newsession) return false;
      if (!object.Equals(Cinfo, other.Cinfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their default, so an all-default
      // message hashes to 1; equal messages have equal fields and therefore equal hashes.
      int hash = 1;
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      if (Oldsession != 0UL) hash ^= Oldsession.GetHashCode();
      if (Newsession != 0UL) hash ^= Newsession.GetHashCode();
      if (cinfo_ != null) hash ^= Cinfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as diagnostic JSON via the descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Roleid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Roleid);
      }
      if (Oldsession != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Oldsession);
      }
      if (Newsession != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(Newsession);
      }
      if (cinfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Cinfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0UL) {
        // Each field number here is below 16, so its tag takes one byte; the value adds its varint
        // length, e.g. Roleid 300 needs 2 varint bytes, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      if (Oldsession != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Oldsession);
      }
      if (Newsession != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Newsession);
      }
      if (cinfo_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body,
        // matching what WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Cinfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ClientSessionChangeG2M other) {
      if (other == null) {
        return;
      }
      if (other.Roleid != 0UL) {
        Roleid = other.Roleid;
      }
      if (other.Oldsession != 0UL) {
        Oldsession = other.Oldsession;
      }
      if (other.Newsession != 0UL) {
        Newsession = other.Newsession;
      }
      if (other.cinfo_ != null) {
        // Cinfo is merged field by field into an existing instance instead of being replaced, and
        // is created first only when this side has none.
        if (cinfo_ == null) {
          cinfo_ = new global::TALNEVEX.ClientInfo();
        }
        Cinfo.MergeFrom(other.Cinfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this type doesn't know are skipped and their data discarded, so a sender with
            // extra fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            // If a field appears more than once in the input, the last occurrence wins.
            Roleid = input.ReadUInt64();
            break;
          }
          case 16: {
            Oldsession = input.ReadUInt64();
            break;
          }
          case 24: {
            Newsession = input.ReadUInt64();
            break;
          }
          case 34: {
            // Repeated occurrences of field 4 are merged into the same ClientInfo, following
            // protobuf's rule for nested messages.
            if (cinfo_ == null) {
              cinfo_ = new global::TALNEVEX.ClientInfo();
            }
            input.ReadMessage(cinfo_);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed partial class RegisterMs2FmArg : pb::IMessage<RegisterMs2FmArg> {
    private static readonly pb::MessageParser<RegisterMs2FmArg> _parser = new pb::MessageParser<RegisterMs2FmArg>(() => new RegisterMs2FmArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RegisterMs2FmArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Same lookup as the other types, one position further in the message list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[355]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RegisterMs2FmArg() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RegisterMs2FmArg(RegisterMs2FmArg other) : this() {
      // Both fields are value types, so a plain field copy gives an independent clone.
      zoneid_ = other.zoneid_;
      serverid_ = other.serverid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RegisterMs2FmArg Clone() {
      return new RegisterMs2FmArg(this);
    }

    public const int ZoneidFieldNumber = 1;
    private uint zoneid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Zoneid {
      get { return zoneid_; }
      set {
        zoneid_ = value;
      }
    }

    public const int ServeridFieldNumber = 2;
    private uint serverid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Serverid {
      get { return serverid_; }
      set {
        serverid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RegisterMs2FmArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RegisterMs2FmArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Zoneid != other.Zoneid) return false;
      if (Serverid != other.Serverid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A zero id adds nothing, so Zoneid 0 and Serverid 0 hash to 1.
      if (Zoneid != 0) hash ^= Zoneid.GetHashCode();
      if (Serverid != 0) hash ^= Serverid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Zoneid != 0) {
        // Tag 8 is field 1 and tag 16 is field 2, both varints; a zero value is not written at
        // all.
        output.WriteRawTag(8);
        output.WriteUInt32(Zoneid);
      }
      if (Serverid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Serverid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Zoneid != 0) {
        // One tag byte plus the varint length, e.g. Zoneid 5 takes 1 + 1 = 2 bytes and Zoneid 200
        // takes 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Zoneid);
      }
      if (Serverid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RegisterMs2FmArg other) {
      if (other == null) {
        return;
      }
      if (other.Zoneid != 0) {
        Zoneid = other.Zoneid;
      }
      if (other.Serverid != 0) {
        Serverid = other.Serverid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until input ends; repeated tags overwrite, unknown ones are skipped.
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
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed partial class FMWhiteRoleList : pb::IMessage<FMWhiteRoleList> {
    private static readonly pb::MessageParser<FMWhiteRoleList> _parser = new pb::MessageParser<FMWhiteRoleList>(() => new FMWhiteRoleList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FMWhiteRoleList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[356]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FMWhiteRoleList() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FMWhiteRoleList(FMWhiteRoleList other) : this() {
      // Gives the copy its own RepeatedField, so adding or removing entries on one list does not
      // change the other.
      role_ = other.role_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FMWhiteRoleList Clone() {
      return new FMWhiteRoleList(this);
    }

    public const int RoleFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 as a length-delimited record; the codec writes each element under that tag
    /// and reads each one with FMWhiteRoleData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.FMWhiteRoleData> _repeated_role_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.FMWhiteRoleData.Parser);
    /// <summary>
    /// Readonly and never null; with no setter, callers change the list only through the Role
    /// collection's own methods.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.FMWhiteRoleData> role_ = new pbc::RepeatedField<global::TALNEVEX.FMWhiteRoleData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.FMWhiteRoleData> Role {
      get { return role_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FMWhiteRoleList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FMWhiteRoleList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so the same entries in a
      // different order are unequal.
      if(!role_.Equals(other.role_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is folded in unconditionally, even when the list is empty.
      hash ^= role_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits one tag-10 record per element; an empty list writes nothing.
      role_.WriteTo(output, _repeated_role_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Sums the tag, length prefix and body of every element through the same codec used by
      // WriteTo.
      size += role_.CalculateSize(_repeated_role_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FMWhiteRoleList other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries instead of replacing the list, so duplicates are kept;
      // merging a 3-entry list into a 2-entry one leaves 5 entries.
      role_.Add(other.role_);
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
            // Each tag-10 record adds one element, so the list grows in the order entries arrive.
            role_.AddEntriesFrom(input, _repeated_role_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed partial class FMWhiteRoleData : pb::IMessage<FMWhiteRoleData> {
    private static readonly pb::MessageParser<FMWhiteRoleData> _parser = new pb::MessageParser<FMWhiteRoleData>(() => new FMWhiteRoleData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FMWhiteRoleData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[357]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FMWhiteRoleData() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FMWhiteRoleData(FMWhiteRoleData other) : this() {
      acc_ = other.acc_;
      nick_ = other.nick_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FMWhiteRoleData Clone() {
      return new FMWhiteRoleData(this);
    }

    public const int AccFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string, not null; the setter keeps it non-null.
    /// </summary>
    private string acc_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Acc {
      get { return acc_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so Acc is never null and Length
        // checks elsewhere are safe to call.
        acc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NickFieldNumber = 2;
    private string nick_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Nick {
      get { return nick_; }
      set {
        // Same null check as Acc.
        nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FMWhiteRoleData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FMWhiteRoleData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Acc != other.Acc) return false;
      if (Nick != other.Nick) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings add nothing, so a message with both strings empty hashes to 1.
      if (Acc.Length != 0) hash ^= Acc.GetHashCode();
      if (Nick.Length != 0) hash ^= Nick.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Acc.Length != 0) {
        // Tags 10 and 18 are fields 1 and 2 as length-delimited strings; an empty string is not
        // written.
        output.WriteRawTag(10);
        output.WriteString(Acc);
      }
      if (Nick.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Nick);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Acc.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix, so "abc"
        // costs 1 + 1 + 3 = 5 bytes including the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Acc);
      }
      if (Nick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FMWhiteRoleData other) {
      if (other == null) {
        return;
      }
      // Only non-empty strings are copied over, so merging cannot clear Acc or Nick to empty.
      if (other.Acc.Length != 0) {
        Acc = other.Acc;
      }
      if (other.Nick.Length != 0) {
        Nick = other.Nick;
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
            // ReadString decodes UTF-8 bytes; a later occurrence of the same tag replaces the
            // earlier value.
            Acc = input.ReadString();
            break;
          }
          case 18: {
            Nick = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed partial class RegisterMs2FmRes : pb::IMessage<RegisterMs2FmRes> {
    private static readonly pb::MessageParser<RegisterMs2FmRes> _parser = new pb::MessageParser<RegisterMs2FmRes>(() => new RegisterMs2FmRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RegisterMs2FmRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[358]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RegisterMs2FmRes() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RegisterMs2FmRes(RegisterMs2FmRes other) : this() {
      result_ = other.result_;
      fmsvrid_ = other.fmsvrid_;
      // Both nested messages are cloned so the copy owns its own whitelist and LargeRoomRoleParam;
      // nulls stay null.
      Whitelist = other.whitelist_ != null ? other.Whitelist.Clone() : null;
      Radiolist = other.radiolist_ != null ? other.Radiolist.Clone() : null;
      isMaster_ = other.isMaster_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RegisterMs2FmRes Clone() {
      return new RegisterMs2FmRes(this);
    }

    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default value, so a success result is never written, hashed or merged
    /// over.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int FmsvridFieldNumber = 2;
    private uint fmsvrid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Fmsvrid {
      get { return fmsvrid_; }
      set {
        fmsvrid_ = value;
      }
    }

    public const int WhitelistFieldNumber = 3;
    private global::TALNEVEX.FMWhiteRoleList whitelist_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.FMWhiteRoleList Whitelist {
      get { return whitelist_; }
      set {
        whitelist_ = value;
      }
    }

    public const int RadiolistFieldNumber = 4;
    private global::TALNEVEX.LargeRoomRoleParam radiolist_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.LargeRoomRoleParam Radiolist {
      get { return radiolist_; }
      set {
        radiolist_ = value;
      }
    }

    public const int IsMasterFieldNumber = 5;
    private bool isMaster_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsMaster {
      get { return isMaster_; }
      set {
        isMaster_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RegisterMs2FmRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RegisterMs2FmRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars compare directly; the two nested messages use object.Equals, so null matches only
      // null.
      if (Result != other.Result) return false;
      if (Fmsvrid != other.Fmsvrid) return false;
      if (!object.Equals(Whitelist, other.Whitelist)) return false;
      if (!object.Equals(Radiolist, other.Radiolist)) return false;
      if (IsMaster != other.IsMaster) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field is XORed in; IsMaster contributes only when true.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (Fmsvrid != 0) hash ^= Fmsvrid.GetHashCode();
      if (whitelist_ != null) hash ^= Whitelist.GetHashCode();
      if (radiolist_ != null) hash ^= Radiolist.GetHashCode();
      if (IsMaster != false) hash ^= IsMaster.GetHashCode();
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
        // The enum is written as its int value in varint form under tag 8 (field 1).
        output.WriteEnum((int) Result);
      }
      if (Fmsvrid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Fmsvrid);
      }
      if (whitelist_ != null) {
        // Tags 26 and 34 are fields 3 and 4 as length-delimited nested messages; tag 40 below is
        // field 5 as a varint.
        output.WriteRawTag(26);
        output.WriteMessage(Whitelist);
      }
      if (radiolist_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Radiolist);
      }
      if (IsMaster != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsMaster);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Fmsvrid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Fmsvrid);
      }
      if (whitelist_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Whitelist);
      }
      if (radiolist_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Radiolist);
      }
      if (IsMaster != false) {
        // A true bool always costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RegisterMs2FmRes other) {
      if (other == null) {
        return;
      }
      // Default values in the other message are skipped, so merging cannot reset Result to
      // ErrSuccess or IsMaster to false.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.Fmsvrid != 0) {
        Fmsvrid = other.Fmsvrid;
      }
      if (other.whitelist_ != null) {
        if (whitelist_ == null) {
          whitelist_ = new global::TALNEVEX.FMWhiteRoleList();
        }
        // Whitelist merging appends the other message's role entries to this one's list, as
        // FMWhiteRoleList.MergeFrom does.
        Whitelist.MergeFrom(other.Whitelist);
      }
      if (other.radiolist_ != null) {
        if (radiolist_ == null) {
          radiolist_ = new global::TALNEVEX.LargeRoomRoleParam();
        }
        Radiolist.MergeFrom(other.Radiolist);
      }
      if (other.IsMaster != false) {
        IsMaster = other.IsMaster;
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
            // The int read from the wire is cast straight to ErrorCode, so a number with no named
            // member is stored as-is rather than rejected.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            Fmsvrid = input.ReadUInt32();
            break;
          }
          case 26: {
            if (whitelist_ == null) {
              whitelist_ = new global::TALNEVEX.FMWhiteRoleList();
            }
            // A repeated field 3 merges into the same FMWhiteRoleList, so role entries from each
            // occurrence accumulate.
            input.ReadMessage(whitelist_);
            break;
          }
          case 34: {
            if (radiolist_ == null) {
              radiolist_ = new global::TALNEVEX.LargeRoomRoleParam();
            }
            input.ReadMessage(radiolist_);
            break;
          }
          case 40: {
            // A later occurrence of tag 40 replaces the earlier flag value.
            IsMaster = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
