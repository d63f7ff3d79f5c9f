/*
 * Defines four protobuf message classes. The first holds one paper uid. The second is a flat
 * record of one paper. The third carries a result code, two optional nested messages and a list,
 * and the fourth holds two lists of MagicPaperInfo. Each class follows the same cycle: the static
 * Parser builds an empty instance and MergeFrom(CodedInputStream) fills it tag by tag, while
 * WriteTo emits only non-default fields in field-number order. CalculateSize must count exactly
 * the bytes WriteTo emits, because nested messages are length-prefixed with that number.
 * Descriptors are looked up by index in the shared PbcMagicPaperReflection data, so each index
 * must match the message's position in the schema.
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
  /// Holds a single 64-bit paper uid as field 1. An instance whose PaperUid is 0 serializes to zero
  /// bytes, so a receiver cannot tell an explicit 0 from an absent field.
  /// </summary>
  public sealed class GrabMagicPaperArg : pb::IMessage<GrabMagicPaperArg> {
    /// <summary>
    /// The shared parser's factory gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<GrabMagicPaperArg> _parser = new pb::MessageParser<GrabMagicPaperArg>(() => new GrabMagicPaperArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GrabMagicPaperArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 into the reflection data's message list. It must match this message's position in
      // the schema, or reflection and JSON formatting will describe the wrong type.
      get { return global::TALNEVEX.PbcMagicPaperReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GrabMagicPaperArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GrabMagicPaperArg(GrabMagicPaperArg other) : this() {
      // The single ulong is copied by value, so a clone made through this constructor shares
      // nothing with its source.
      paperUid_ = other.paperUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GrabMagicPaperArg Clone() {
      return new GrabMagicPaperArg(this);
    }

    /// <summary>
    /// Field number 1 with varint wire type 0 gives the tag byte (1 &lt;&lt; 3) | 0 = 8, which
    /// WriteTo writes and MergeFrom matches.
    /// </summary>
    public const int PaperUidFieldNumber = 1;
    private ulong paperUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong PaperUid {
      get { return paperUid_; }
      set {
        paperUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a GrabMagicPaperArg becomes null through the as-cast and so
      // compares unequal.
      return Equals(other as GrabMagicPaperArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GrabMagicPaperArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PaperUid != other.PaperUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero PaperUid leaves the hash at 1, matching the rule that default fields are neither
      // written nor hashed, so instances that compare equal also hash alike.
      if (PaperUid != 0UL) hash ^= PaperUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for diagnostics through JsonFormatter; fields left at their default are
      // omitted from it.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the default and is skipped, so a default instance writes nothing at all.
      if (PaperUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(PaperUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PaperUid != 0UL) {
        // One tag byte plus the varint length of the value. For example, PaperUid 300 needs two
        // varint bytes, giving 3; this must stay in step with WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PaperUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GrabMagicPaperArg other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only a non-zero value overwrites, so merging can never reset PaperUid back to 0.
      if (other.PaperUid != 0UL) {
        PaperUid = other.PaperUid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. If field 1 appears more than once,
      // the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and dropped rather than failing the parse. This includes
            // field 1 sent with an unexpected wire type, such as tag 9.
            input.SkipLastField();
            break;
          case 8: {
            PaperUid = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Flat record of one paper: its uid and numeric id, a creation stamp, sender and receiver uids
  /// with their names, blessing words, and three flags. Names and words are held as raw bytes, so
  /// any text encoding is left to the code that fills and reads them.
  /// </summary>
  public sealed class PaperBrief : pb::IMessage<PaperBrief> {
    private static readonly pb::MessageParser<PaperBrief> _parser = new pb::MessageParser<PaperBrief>(() => new PaperBrief());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PaperBrief> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 into the shared reflection message list; it must line up with the schema order, as
      // with the other messages here.
      get { return global::TALNEVEX.PbcMagicPaperReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PaperBrief() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PaperBrief(PaperBrief other) : this() {
      // ByteString values are immutable, so copying their references, as done for the three byte
      // fields below, still yields an independent clone.
      paperUid_ = other.paperUid_;
      paperId_ = other.paperId_;
      createTimeStamp_ = other.createTimeStamp_;
      senderUid_ = other.senderUid_;
      senderName_ = other.senderName_;
      recvUid_ = other.recvUid_;
      recvName_ = other.recvName_;
      blessWords_ = other.blessWords_;
      isReceived_ = other.isReceived_;
      isAllocated_ = other.isAllocated_;
      thanks_ = other.thanks_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PaperBrief Clone() {
      return new PaperBrief(this);
    }

    public const int PaperUidFieldNumber = 1;
    private ulong paperUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong PaperUid {
      get { return paperUid_; }
      set {
        paperUid_ = value;
      }
    }

    public const int PaperIdFieldNumber = 2;
    /// <summary>
    /// PaperId is a signed 32-bit value. A negative number is legal but costs ten varint bytes on
    /// the wire.
    /// </summary>
    private int paperId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PaperId {
      get { return paperId_; }
      set {
        paperId_ = value;
      }
    }

    public const int CreateTimeStampFieldNumber = 3;
    private ulong createTimeStamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong CreateTimeStamp {
      get { return createTimeStamp_; }
      set {
        createTimeStamp_ = value;
      }
    }

    public const int SenderUidFieldNumber = 4;
    private ulong senderUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong SenderUid {
      get { return senderUid_; }
      set {
        senderUid_ = value;
      }
    }

    public const int SenderNameFieldNumber = 5;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so Length checks elsewhere never meet null. The
    /// setter keeps that invariant by throwing ArgumentNullException when given null.
    /// </summary>
    private pb::ByteString senderName_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString SenderName {
      get { return senderName_; }
      set {
        senderName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RecvUidFieldNumber = 6;
    private ulong recvUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RecvUid {
      get { return recvUid_; }
      set {
        recvUid_ = value;
      }
    }

    public const int RecvNameFieldNumber = 7;
    private pb::ByteString recvName_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString RecvName {
      get { return recvName_; }
      set {
        recvName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int BlessWordsFieldNumber = 8;
    private pb::ByteString blessWords_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString BlessWords {
      get { return blessWords_; }
      set {
        blessWords_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The three flags use tags 72, 80 and 88, that is field 9, 10 and 11 shifted left three bits
    /// with wire type 0.
    /// </summary>
    public const int IsReceivedFieldNumber = 9;
    private bool isReceived_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsReceived {
      get { return isReceived_; }
      set {
        isReceived_ = value;
      }
    }

    public const int IsAllocatedFieldNumber = 10;
    private bool isAllocated_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAllocated {
      get { return isAllocated_; }
      set {
        isAllocated_ = value;
      }
    }

    public const int ThanksFieldNumber = 11;
    private bool thanks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Thanks {
      get { return thanks_; }
      set {
        thanks_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PaperBrief);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PaperBrief other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PaperUid != other.PaperUid) return false;
      if (PaperId != other.PaperId) return false;
      if (CreateTimeStamp != other.CreateTimeStamp) return false;
      if (SenderUid != other.SenderUid) return false;
      // ByteString's != compares contents byte by byte, not references, so two separately read but
      // identical names are equal.
      if (SenderName != other.SenderName) return false;
      if (RecvUid != other.RecvUid) return false;
      if (RecvName != other.RecvName) return false;
      if (BlessWords != other.BlessWords) return false;
      if (IsReceived != other.IsReceived) return false;
      if (IsAllocated != other.IsAllocated) return false;
      if (Thanks != other.Thanks) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PaperUid != 0UL) hash ^= PaperUid.GetHashCode();
      if (PaperId != 0) hash ^= PaperId.GetHashCode();
      if (CreateTimeStamp != 0UL) hash ^= CreateTimeStamp.GetHashCode();
      if (SenderUid != 0UL) hash ^= SenderUid.GetHashCode();
      // Byte-string fields count as default when empty, so an empty name adds nothing to the hash.
      if (SenderName.Length != 0) hash ^= SenderName.GetHashCode();
      if (RecvUid != 0UL) hash ^= RecvUid.GetHashCode();
      if (RecvName.Length != 0) hash ^= RecvName.GetHashCode();
      if (BlessWords.Length != 0) hash ^= BlessWords.GetHashCode();
      if (IsReceived != false) hash ^= IsReceived.GetHashCode();
      if (IsAllocated != false) hash ^= IsAllocated.GetHashCode();
      if (Thanks != false) hash ^= Thanks.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // ByteString fields appear in this JSON as base64 text, not as readable strings.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PaperUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(PaperUid);
      }
      if (PaperId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PaperId);
      }
      if (CreateTimeStamp != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(CreateTimeStamp);
      }
      if (SenderUid != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(SenderUid);
      }
      if (SenderName.Length != 0) {
        // Tag 42 is field 5 with wire type 2, giving (5 << 3) | 2. WriteBytes writes the byte
        // length as a varint and then the bytes themselves.
        output.WriteRawTag(42);
        output.WriteBytes(SenderName);
      }
      if (RecvUid != 0UL) {
        output.WriteRawTag(48);
        output.WriteUInt64(RecvUid);
      }
      if (RecvName.Length != 0) {
        output.WriteRawTag(58);
        output.WriteBytes(RecvName);
      }
      if (BlessWords.Length != 0) {
        output.WriteRawTag(66);
        output.WriteBytes(BlessWords);
      }
      if (IsReceived != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsReceived);
      }
      if (IsAllocated != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsAllocated);
      }
      if (Thanks != false) {
        output.WriteRawTag(88);
        output.WriteBool(Thanks);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PaperUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PaperUid);
      }
      if (PaperId != 0) {
        // ComputeInt32Size charges ten bytes for a negative PaperId, because negative int32 values
        // are sign-extended to 64-bit varints; WriteInt32 writes the same ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PaperId);
      }
      if (CreateTimeStamp != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CreateTimeStamp);
      }
      if (SenderUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SenderUid);
      }
      if (SenderName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(SenderName);
      }
      if (RecvUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RecvUid);
      }
      if (RecvName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(RecvName);
      }
      if (BlessWords.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(BlessWords);
      }
      if (IsReceived != false) {
        // A true bool costs one tag byte and one value byte, while false is never written, so the
        // three flags add at most 6 bytes.
        size += 1 + 1;
      }
      if (IsAllocated != false) {
        size += 1 + 1;
      }
      if (Thanks != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PaperBrief other) {
      if (other == null) {
        return;
      }
      // Merge copies only non-default values, so a false flag, zero id or empty name in other
      // cannot clear a value already set here. To clear a field, assign it directly.
      if (other.PaperUid != 0UL) {
        PaperUid = other.PaperUid;
      }
      if (other.PaperId != 0) {
        PaperId = other.PaperId;
      }
      if (other.CreateTimeStamp != 0UL) {
        CreateTimeStamp = other.CreateTimeStamp;
      }
      if (other.SenderUid != 0UL) {
        SenderUid = other.SenderUid;
      }
      if (other.SenderName.Length != 0) {
        SenderName = other.SenderName;
      }
      if (other.RecvUid != 0UL) {
        RecvUid = other.RecvUid;
      }
      if (other.RecvName.Length != 0) {
        RecvName = other.RecvName;
      }
      if (other.BlessWords.Length != 0) {
        BlessWords = other.BlessWords;
      }
      if (other.IsReceived != false) {
        IsReceived = other.IsReceived;
      }
      if (other.IsAllocated != false) {
        IsAllocated = other.IsAllocated;
      }
      if (other.Thanks != false) {
        Thanks = other.Thanks;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Cases mirror the tags written by WriteTo. A field that occurs twice in the input keeps the
      // last value read, including the byte-string fields.
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PaperUid = input.ReadUInt64();
            break;
          }
          case 16: {
            PaperId = input.ReadInt32();
            break;
          }
          case 24: {
            CreateTimeStamp = input.ReadUInt64();
            break;
          }
          case 32: {
            SenderUid = input.ReadUInt64();
            break;
          }
          case 42: {
            SenderName = input.ReadBytes();
            break;
          }
          case 48: {
            RecvUid = input.ReadUInt64();
            break;
          }
          case 58: {
            RecvName = input.ReadBytes();
            break;
          }
          case 66: {
            BlessWords = input.ReadBytes();
            break;
          }
          case 72: {
            IsReceived = input.ReadBool();
            break;
          }
          case 80: {
            IsAllocated = input.ReadBool();
            break;
          }
          case 88: {
            Thanks = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message with an ErrorCode result, two optional nested messages and a list of GrapResult
  /// entries under field 4. Unlike the scalar fields, Envelope and PaperBrief are null until set,
  /// and null means the field is absent on the wire.
  /// </summary>
  public sealed class GrabMagicPaperRes : pb::IMessage<GrabMagicPaperRes> {
    private static readonly pb::MessageParser<GrabMagicPaperRes> _parser = new pb::MessageParser<GrabMagicPaperRes>(() => new GrabMagicPaperRes());
    /// <summary>
    /// Codec for field 4 with tag 34, that is (4 &lt;&lt; 3) | 2 for a length-delimited message. It
    /// writes each list entry under its own tag and parses entries back with GrapResult.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GrapResult> _repeated_paperDeail_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.GrapResult.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GrabMagicPaperRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMagicPaperReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GrabMagicPaperRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GrabMagicPaperRes(GrabMagicPaperRes other) : this() {
      result_ = other.result_;
      // Nested messages are cloned instead of shared, so changing the copy's Envelope or
      // PaperBrief leaves the source untouched; a null field stays null.
      Envelope = other.envelope_ != null ? other.Envelope.Clone() : null;
      PaperBrief = other.paperBrief_ != null ? other.PaperBrief.Clone() : null;
      // The list is cloned into a new RepeatedField here because paperDeail_ is readonly and has
      // no setter to assign through.
      paperDeail_ = other.paperDeail_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GrabMagicPaperRes Clone() {
      return new GrabMagicPaperRes(this);
    }

    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Defaults to ErrSuccess, which is also the value skipped on the wire, so a message with no
    /// result field reads back as ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int EnvelopeFieldNumber = 2;
    private global::TALNEVEX.EnvelopeInfo envelope_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.EnvelopeInfo Envelope {
      get { return envelope_; }
      // There is no null check here, unlike the ByteString setters: null is a legal value meaning
      // the field is not present.
      set {
        envelope_ = value;
      }
    }

    public const int PaperBriefFieldNumber = 3;
    private global::TALNEVEX.PaperBrief paperBrief_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PaperBrief PaperBrief {
      get { return paperBrief_; }
      set {
        paperBrief_ = value;
      }
    }

    public const int PaperDeailFieldNumber = 4;
    /// <summary>
    /// Readonly and exposed only through a getter, so callers add, remove or clear entries on this
    /// same list instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.GrapResult> paperDeail_ = new pbc::RepeatedField<global::TALNEVEX.GrapResult>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GrapResult> PaperDeail {
      get { return paperDeail_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GrabMagicPaperRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GrabMagicPaperRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // object.Equals treats two nulls as equal and a null against a set message as unequal;
      // otherwise it falls back to the nested message's own Equals.
      if (!object.Equals(Envelope, other.Envelope)) return false;
      if (!object.Equals(PaperBrief, other.PaperBrief)) return false;
      if(!paperDeail_.Equals(other.paperDeail_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (envelope_ != null) hash ^= Envelope.GetHashCode();
      if (paperBrief_ != null) hash ^= PaperBrief.GetHashCode();
      // The list hash is mixed in on every call, even when the list is empty.
      hash ^= paperDeail_.GetHashCode();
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
        // The enum is written as its int value in varint form, so a value with no named ErrorCode
        // member still round-trips as a number.
        output.WriteEnum((int) Result);
      }
      if (envelope_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes a length prefix taken from the nested message's CalculateSize and
        // then its fields. A nested CalculateSize that disagrees with its WriteTo would corrupt
        // the rest of this stream.
        output.WriteMessage(Envelope);
      }
      if (paperBrief_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(PaperBrief);
      }
      // Writes nothing for an empty list. Otherwise it writes one tag 34 plus a length-prefixed
      // message for each entry, in list order.
      paperDeail_.WriteTo(output, _repeated_paperDeail_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (envelope_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Envelope);
      }
      if (paperBrief_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PaperBrief);
      }
      size += paperDeail_.CalculateSize(_repeated_paperDeail_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GrabMagicPaperRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.envelope_ != null) {
        // A nested message present in other is merged field by field into the existing one, or
        // into a new empty instance when this side has none, instead of replacing the reference.
        if (envelope_ == null) {
          Envelope = new global::TALNEVEX.EnvelopeInfo();
        }
        Envelope.MergeFrom(other.Envelope);
      }
      if (other.paperBrief_ != null) {
        if (paperBrief_ == null) {
          PaperBrief = new global::TALNEVEX.PaperBrief();
        }
        PaperBrief.MergeFrom(other.PaperBrief);
      }
      // Entries from other are appended after the current ones and never deduplicated, so merging
      // the same message twice doubles the list.
      paperDeail_.Add(other.paperDeail_);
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
            // The raw int is cast without a range check, so an unrecognised number is kept as an
            // unnamed ErrorCode value instead of being rejected.
            Result = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // If field 2 occurs several times in the input, each occurrence merges into the same
            // Envelope instance, just as MergeFrom(GrabMagicPaperRes) does.
            if (envelope_ == null) {
              Envelope = new global::TALNEVEX.EnvelopeInfo();
            }
            input.ReadMessage(Envelope);
            break;
          }
          case 26: {
            if (paperBrief_ == null) {
              PaperBrief = new global::TALNEVEX.PaperBrief();
            }
            input.ReadMessage(PaperBrief);
            break;
          }
          case 34: {
            // Each tag-34 occurrence adds one GrapResult. Entries need not be contiguous in the
            // input; they are appended in the order read.
            paperDeail_.AddEntriesFrom(input, _repeated_paperDeail_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Two lists of the same element type, told apart only by field number: PaperList under field 1
  /// and ReadyList under field 2. Nothing here links or checks the two lists against each other, so
  /// one entry may appear in both.
  /// </summary>
  public sealed class MagicPaperDBInfo : pb::IMessage<MagicPaperDBInfo> {
    private static readonly pb::MessageParser<MagicPaperDBInfo> _parser = new pb::MessageParser<MagicPaperDBInfo>(() => new MagicPaperDBInfo());
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, giving (1 &lt;&lt; 3) | 2; the readyList codec below
    /// uses 18, the same shape for field 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MagicPaperInfo> _repeated_paperList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.MagicPaperInfo.Parser);
    private static readonly pb::FieldCodec<global::TALNEVEX.MagicPaperInfo> _repeated_readyList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.MagicPaperInfo.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MagicPaperDBInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMagicPaperReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MagicPaperDBInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MagicPaperDBInfo(MagicPaperDBInfo other) : this() {
      // Both lists are cloned, so the copy's lists can change without affecting the source.
      paperList_ = other.paperList_.Clone();
      readyList_ = other.readyList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MagicPaperDBInfo Clone() {
      return new MagicPaperDBInfo(this);
    }

    public const int PaperListFieldNumber = 1;
    private readonly pbc::RepeatedField<global::TALNEVEX.MagicPaperInfo> paperList_ = new pbc::RepeatedField<global::TALNEVEX.MagicPaperInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MagicPaperInfo> PaperList {
      get { return paperList_; }
    }

    public const int ReadyListFieldNumber = 2;
    private readonly pbc::RepeatedField<global::TALNEVEX.MagicPaperInfo> readyList_ = new pbc::RepeatedField<global::TALNEVEX.MagicPaperInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MagicPaperInfo> ReadyList {
      get { return readyList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MagicPaperDBInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MagicPaperDBInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares element by element in order, so the same entries in a
      // different order are not equal.
      if(!paperList_.Equals(other.paperList_)) return false;
      if(!readyList_.Equals(other.readyList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= paperList_.GetHashCode();
      hash ^= readyList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // All PaperList entries are written before any ReadyList entry; for empty lists, nothing is
      // written and the size is 0.
      paperList_.WriteTo(output, _repeated_paperList_codec);
      readyList_.WriteTo(output, _repeated_readyList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += paperList_.CalculateSize(_repeated_paperList_codec);
      size += readyList_.CalculateSize(_repeated_readyList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MagicPaperDBInfo other) {
      if (other == null) {
        return;
      }
      // Appends the other's entries to each list in turn without removing duplicates; a null
      // source returns earlier with no change.
      paperList_.Add(other.paperList_);
      readyList_.Add(other.readyList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // The tag alone decides the destination list. Swapping tags 10 and 18 in either codec
          // would move stored entries from one list to the other on the next load.
          case 10: {
            paperList_.AddEntriesFrom(input, _repeated_paperList_codec);
            break;
          }
          case 18: {
            readyList_.AddEntriesFrom(input, _repeated_readyList_codec);
            break;
          }
        }
      }
    }
  }

  #endregion


}

#endregion Designer generated code
