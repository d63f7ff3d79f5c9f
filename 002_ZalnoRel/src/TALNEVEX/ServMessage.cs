/*
 * Defines four message types for the Google.Protobuf runtime: ReconnectGsArg, ReconnectGsRes,
 * SessionChangeData and ErrorInfo. Each class keeps its values in private backing fields. WriteTo
 * emits them in field-number order and skips any field still at its default, and CalculateSize
 * counts bytes by the same rules so a caller can size a buffer before writing. Parsing goes
 * through the static Parser, which creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). Equals and GetHashCode use the same fields, so a parsed message and
 * a built one compare by content.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// Message with five scalar fields numbered 1 to 5; all are value types, so copying needs no
  /// per-field deep copy.
  /// </summary>
  public sealed class ReconnectGsArg : pb::IMessage<ReconnectGsArg> {
    /// <summary>
    /// One parser is shared by all callers; its factory gives every parse a fresh empty instance,
    /// which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<ReconnectGsArg> _parser = new pb::MessageParser<ReconnectGsArg>(() => new ReconnectGsArg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReconnectGsArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 97 is this type's position in the message list of the reflection descriptor; it has
      // to match that list or reflection describes a different message.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[97]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReconnectGsArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReconnectGsArg(ReconnectGsArg other) : this() {
      // Every field here is a value type, so assigning each one is a full independent copy.
      delayrpc_ = other.delayrpc_;
      isadd_ = other.isadd_;
      sceneid_ = other.sceneid_;
      roleid_ = other.roleid_;
      lastmodifytime_ = other.lastmodifytime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReconnectGsArg Clone() {
      // Builds the copy through the copy constructor, so a field added later has to be copied
      // there as well.
      return new ReconnectGsArg(this);
    }

    /// <summary>Field number for the "delayrpc" field.</summary>
    public const int DelayrpcFieldNumber = 1;
    private uint delayrpc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Delayrpc {
      get { return delayrpc_; }
      set {
        delayrpc_ = value;
      }
    }

    /// <summary>Field number for the "isadd" field.</summary>
    public const int IsaddFieldNumber = 2;
    /// <summary>
    /// False is the default for this field, so a false value is never written and reads back as
    /// false because the field starts false.
    /// </summary>
    private bool isadd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Isadd {
      get { return isadd_; }
      set {
        isadd_ = value;
      }
    }

    /// <summary>Field number for the "sceneid" field.</summary>
    public const int SceneidFieldNumber = 3;
    private uint sceneid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Sceneid {
      get { return sceneid_; }
      set {
        sceneid_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 4;
    private ulong roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "lastmodifytime" field.</summary>
    public const int LastmodifytimeFieldNumber = 5;
    private ulong lastmodifytime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Lastmodifytime {
      get { return lastmodifytime_; }
      set {
        lastmodifytime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReconnectGsArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReconnectGsArg other) {
      // Null is never equal; the same reference is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one in field-number order, and the first difference returns
      // false.
      if (Delayrpc != other.Delayrpc) return false;
      if (Isadd != other.Isadd) return false;
      if (Sceneid != other.Sceneid) return false;
      if (Roleid != other.Roleid) return false;
      if (Lastmodifytime != other.Lastmodifytime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so equal messages hash alike; with only
      // Isadd true, the hash is 1 ^ 1 = 0.
      int hash = 1;
      if (Delayrpc != 0) hash ^= Delayrpc.GetHashCode();
      if (Isadd != false) hash ^= Isadd.GetHashCode();
      if (Sceneid != 0) hash ^= Sceneid.GetHashCode();
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      if (Lastmodifytime != 0UL) hash ^= Lastmodifytime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left three bits OR'd with wire type 0 (varint):
      // field 1 gives 8, field 2 gives 16, up to field 5 giving 40.
      if (Delayrpc != 0) {
        // A field equal to zero is left out entirely, and a reader treats the missing field as
        // zero.
        output.WriteRawTag(8);
        output.WriteUInt32(Delayrpc);
      }
      if (Isadd != false) {
        output.WriteRawTag(16);
        output.WriteBool(Isadd);
      }
      if (Sceneid != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Sceneid);
      }
      if (Roleid != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(Roleid);
      }
      if (Lastmodifytime != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(Lastmodifytime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // One tag byte plus the varint length of the value; for example, Delayrpc = 300 needs two
      // varint bytes, so it adds 3.
      if (Delayrpc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Delayrpc);
      }
      if (Isadd != false) {
        // A bool always encodes as a single varint byte, after its one-byte tag.
        size += 1 + 1;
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReconnectGsArg other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so merging can set a field but never reset it back to
      // zero or false.
      if (other.Delayrpc != 0) {
        Delayrpc = other.Delayrpc;
      }
      if (other.Isadd != false) {
        Isadd = other.Isadd;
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input. Fields may arrive in any order, and if a tag
      // repeats, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag is skipped and not stored, so a later WriteTo does not reproduce
            // it.
            input.SkipLastField();
            break;
          case 8: {
            Delayrpc = input.ReadUInt32();
            break;
          }
          case 16: {
            Isadd = input.ReadBool();
            break;
          }
          case 24: {
            Sceneid = input.ReadUInt32();
            break;
          }
          case 32: {
            Roleid = input.ReadUInt64();
            break;
          }
          case 40: {
            Lastmodifytime = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Reply message that carries a single enum field.
  /// </summary>
  public sealed class ReconnectGsRes : pb::IMessage<ReconnectGsRes> {
    private static readonly pb::MessageParser<ReconnectGsRes> _parser = new pb::MessageParser<ReconnectGsRes>(() => new ReconnectGsRes());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReconnectGsRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[98]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReconnectGsRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReconnectGsRes(ReconnectGsRes other) : this() {
      errorcode_ = other.errorcode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReconnectGsRes Clone() {
      return new ReconnectGsRes(this);
    }

    /// <summary>Field number for the "errorcode" field.</summary>
    public const int ErrorcodeFieldNumber = 1;
    /// <summary>
    /// Starts at ErrSuccess. Every method here treats ErrSuccess as the default, so a message
    /// without field 1 reads back as ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode errorcode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Errorcode {
      get { return errorcode_; }
      set {
        errorcode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReconnectGsRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReconnectGsRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Errorcode != other.Errorcode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // ErrSuccess adds nothing to the hash, which matches WriteTo leaving it out.
      if (Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Errorcode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // The enum goes on the wire as its underlying int, encoded as a varint after tag 8 (field
        // 1, varint).
        output.WriteEnum((int) Errorcode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Errorcode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReconnectGsRes other) {
      if (other == null) {
        return;
      }
      if (other.Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Errorcode = other.Errorcode;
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
            // The cast accepts any int, so a number not defined in ErrorCode is kept as a raw enum
            // value rather than rejected.
            errorcode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message with three ulong fields, numbered 1 to 3.
  /// </summary>
  public sealed class SessionChangeData : pb::IMessage<SessionChangeData> {
    private static readonly pb::MessageParser<SessionChangeData> _parser = new pb::MessageParser<SessionChangeData>(() => new SessionChangeData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SessionChangeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[99]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SessionChangeData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SessionChangeData(SessionChangeData other) : this() {
      oldsession_ = other.oldsession_;
      newsession_ = other.newsession_;
      // All three fields are value types, so each assignment is an independent copy.
      roleid_ = other.roleid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SessionChangeData Clone() {
      return new SessionChangeData(this);
    }

    /// <summary>Field number for the "oldsession" field.</summary>
    public const int OldsessionFieldNumber = 1;
    private ulong oldsession_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Oldsession {
      get { return oldsession_; }
      set {
        oldsession_ = value;
      }
    }

    /// <summary>Field number for the "newsession" field.</summary>
    public const int NewsessionFieldNumber = 2;
    private ulong newsession_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Newsession {
      get { return newsession_; }
      set {
        newsession_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 3;
    private ulong roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SessionChangeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SessionChangeData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Oldsession != other.Oldsession) return false;
      if (Newsession != other.Newsession) return false;
      if (Roleid != other.Roleid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-zero field is XORed into a hash that starts at 1, so a message with all fields
      // zero hashes to 1.
      if (Oldsession != 0UL) hash ^= Oldsession.GetHashCode();
      if (Newsession != 0UL) hash ^= Newsession.GetHashCode();
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0; zero-valued fields are left out.
      if (Oldsession != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Oldsession);
      }
      if (Newsession != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Newsession);
      }
      if (Roleid != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(Roleid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Oldsession != 0UL) {
        // A ulong varint takes 1 to 10 bytes; ulong.MaxValue needs 10, so that field would add 11
        // with its tag.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Oldsession);
      }
      if (Newsession != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Newsession);
      }
      if (Roleid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SessionChangeData other) {
      if (other == null) {
        return;
      }
      // Copies only non-zero fields, so a source with Newsession 0 leaves this instance's
      // Newsession unchanged.
      if (other.Oldsession != 0UL) {
        Oldsession = other.Oldsession;
      }
      if (other.Newsession != 0UL) {
        Newsession = other.Newsession;
      }
      if (other.Roleid != 0UL) {
        Roleid = other.Roleid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the stream reports tag 0; unknown tags are skipped and a repeated tag
      // overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Oldsession = input.ReadUInt64();
            break;
          }
          case 16: {
            Newsession = input.ReadUInt64();
            break;
          }
          case 24: {
            Roleid = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message with five singular fields and one repeated field of PBuint64 messages.
  /// </summary>
  public sealed class ErrorInfo : pb::IMessage<ErrorInfo> {
    private static readonly pb::MessageParser<ErrorInfo> _parser = new pb::MessageParser<ErrorInfo>(() => new ErrorInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ErrorInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[100]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorInfo(ErrorInfo other) : this() {
      errorno_ = other.errorno_;
      // The list is cloned instead of shared, so adding to or removing from one instance's Param
      // does not change the other's.
      param_ = other.param_.Clone();
      param64_ = other.param64_;
      istip_ = other.istip_;
      // ByteString is immutable, so both messages can refer to the same bytes without either one
      // changing the other.
      message_ = other.message_;
      serverId_ = other.serverId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorInfo Clone() {
      return new ErrorInfo(this);
    }

    /// <summary>Field number for the "errorno" field.</summary>
    public const int ErrornoFieldNumber = 1;
    private uint errorno_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Errorno {
      get { return errorno_; }
      set {
        errorno_ = value;
      }
    }

    /// <summary>Field number for the "param" field.</summary>
    public const int ParamFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited); each element is written as its own
    /// tagged, length-prefixed PBuint64 message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_param_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBuint64.Parser);
    /// <summary>
    /// The list is readonly and has no setter; callers change its contents through the
    /// RepeatedField methods, not by replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> param_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> Param {
      get { return param_; }
    }

    /// <summary>Field number for the "param64" field.</summary>
    public const int Param64FieldNumber = 3;
    private ulong param64_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Param64 {
      get { return param64_; }
      set {
        param64_ = value;
      }
    }

    /// <summary>Field number for the "istip" field.</summary>
    public const int IstipFieldNumber = 4;
    private bool istip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Istip {
      get { return istip_; }
      set {
        istip_ = value;
      }
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 5;
    /// <summary>
    /// Starts as an empty ByteString and is never null, so the Length checks below need no null
    /// guard.
    /// </summary>
    private pb::ByteString message_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Message {
      get { return message_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps message_ non-null.
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serverId" field.</summary>
    public const int ServerIdFieldNumber = 6;
    /// <summary>
    /// A signed int. A negative value is written as a sign-extended varint, so it takes 10 bytes.
    /// </summary>
    private int serverId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ErrorInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ErrorInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Errorno != other.Errorno) return false;
      // RepeatedField equality compares counts and then elements in order, so the same items in a
      // different order are unequal.
      if(!param_.Equals(other.param_)) return false;
      if (Param64 != other.Param64) return false;
      if (Istip != other.Istip) return false;
      if (Message != other.Message) return false;
      if (ServerId != other.ServerId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Errorno != 0) hash ^= Errorno.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty, unlike the scalar fields,
      // which are added only when non-default.
      hash ^= param_.GetHashCode();
      if (Param64 != 0UL) hash ^= Param64.GetHashCode();
      if (Istip != false) hash ^= Istip.GetHashCode();
      // Message counts only when non-empty, matching WriteTo leaving empty bytes out.
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Errorno != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Errorno);
      }
      // Writes one tag-18 record per element, in list order; an empty list writes nothing.
      param_.WriteTo(output, _repeated_param_codec);
      if (Param64 != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(Param64);
      }
      if (Istip != false) {
        output.WriteRawTag(32);
        output.WriteBool(Istip);
      }
      if (Message.Length != 0) {
        // Tag 42 is field 5 with wire type 2: the tag, then a length varint, then the raw bytes.
        output.WriteRawTag(42);
        output.WriteBytes(Message);
      }
      if (ServerId != 0) {
        output.WriteRawTag(48);
        // Tag 48 is field 6 with wire type 0.
        output.WriteInt32(ServerId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Errorno != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Errorno);
      }
      // The codec sums tag, length prefix and body for every element; an empty list adds 0.
      size += param_.CalculateSize(_repeated_param_codec);
      if (Param64 != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Param64);
      }
      if (Istip != false) {
        size += 1 + 1;
      }
      if (Message.Length != 0) {
        // Counts the length prefix as well as the bytes; a 5-byte Message adds 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Message);
      }
      if (ServerId != 0) {
        // For a negative ServerId, ComputeInt32Size returns 10, so that field adds 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ErrorInfo other) {
      if (other == null) {
        return;
      }
      if (other.Errorno != 0) {
        Errorno = other.Errorno;
      }
      // Repeated entries are appended to the existing list, not replacing it; merging twice
      // duplicates them.
      param_.Add(other.param_);
      if (other.Param64 != 0UL) {
        Param64 = other.Param64;
      }
      if (other.Istip != false) {
        Istip = other.Istip;
      }
      if (other.Message.Length != 0) {
        // Copied only when non-empty, so an empty source Message never clears an existing one.
        Message = other.Message;
      }
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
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
            Errorno = input.ReadUInt32();
            break;
          }
          case 18: {
            // Each tag-18 record adds one PBuint64 to the list, so elements accumulate across
            // repeated occurrences and across calls.
            param_.AddEntriesFrom(input, _repeated_param_codec);
            break;
          }
          case 24: {
            Param64 = input.ReadUInt64();
            break;
          }
          case 32: {
            Istip = input.ReadBool();
            break;
          }
          case 42: {
            // ReadBytes reads a length prefix and then that many bytes into a new ByteString,
            // which replaces any earlier value.
            Message = input.ReadBytes();
            break;
          }
          case 48: {
            ServerId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
