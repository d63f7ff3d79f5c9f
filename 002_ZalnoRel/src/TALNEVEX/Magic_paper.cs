/*
 * Defines six Protocol Buffers message classes that each copy, compare, hash, size, write and read
 * themselves in the protobuf binary format. MagicPaperInfo holds an optional PaperBrief and two
 * lists, one of EnvelopeInfo and one of GrapResult, and each GrapResult can hold its own
 * EnvelopeInfo. Writing walks down this tree through WriteMessage and the lists' WriteTo, while
 * reading loops over wire tags and passes nested bytes to the child's own MergeFrom. Scalar fields
 * left at their zero or None defaults are skipped alike by WriteTo, CalculateSize, GetHashCode and
 * MergeFrom, which keeps those methods consistent with each other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MagicPaperInfo : pb::IMessage<MagicPaperInfo> {
    /// <summary>
    /// One shared parser for the type. Its factory lambda builds an empty instance that MergeFrom
    /// then fills, so each Parser.ParseFrom call returns a new MagicPaperInfo.
    /// </summary>
    private static readonly pb::MessageParser<MagicPaperInfo> _parser = new pb::MessageParser<MagicPaperInfo>(() => new MagicPaperInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MagicPaperInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type's descriptor by its position, 6, in the reflection class's message list.
      // The index has to match the order in which the messages appear in that descriptor.
      get { return global::TALNEVEX.PbcMagicPaperReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MagicPaperInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MagicPaperInfo(MagicPaperInfo other) : this() {
      // The nested brief is cloned rather than shared, so later changes to the copy's brief leave
      // the source untouched. A null brief stays null.
      Brief = other.brief_ != null ? other.Brief.Clone() : null;
      // Each list is cloned, so adding to or removing from the copy's list does not change the
      // source's list.
      envelopeList_ = other.envelopeList_.Clone();
      grapResult_ = other.grapResult_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MagicPaperInfo Clone() {
      return new MagicPaperInfo(this);
    }

    /// <summary>Field number for the "brief" field.</summary>
    public const int BriefFieldNumber = 1;
    /// <summary>
    /// Optional nested message, where null means absent. WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all test for null before touching it.
    /// </summary>
    private global::TALNEVEX.PaperBrief brief_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.PaperBrief Brief {
      get { return brief_; }
      set {
        // Accepts null, which clears the field so it is no longer written.
        brief_ = value;
      }
    }

    /// <summary>Field number for the "envelopeList" field.</summary>
    public const int EnvelopeListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field number 2 with wire type 2, length-delimited: (2 &lt;&lt; 3) | 2 = 18. The
    /// codec writes this tag in front of every element, so each envelope becomes its own tagged
    /// entry on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.EnvelopeInfo> _repeated_envelopeList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.EnvelopeInfo.Parser);
    /// <summary>
    /// Readonly, so the list can never be null or replaced. Callers change only its contents
    /// through EnvelopeList.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.EnvelopeInfo> envelopeList_ = new pbc::RepeatedField<global::TALNEVEX.EnvelopeInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.EnvelopeInfo> EnvelopeList {
      get { return envelopeList_; }
    }

    /// <summary>Field number for the "grapResult" field.</summary>
    public const int GrapResultFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3, length-delimited: (3 &lt;&lt; 3) | 2 = 26. It is used the same way as the
    /// envelope codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GrapResult> _repeated_grapResult_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.GrapResult.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.GrapResult> grapResult_ = new pbc::RepeatedField<global::TALNEVEX.GrapResult>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.GrapResult> GrapResult {
      get { return grapResult_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MagicPaperInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MagicPaperInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null briefs as equal and a null brief and a set one as unequal.
      // Otherwise it defers to PaperBrief's own Equals.
      if (!object.Equals(Brief, other.Brief)) return false;
      // List equality compares the elements in order, so the same envelopes in a different order
      // count as unequal.
      if(!envelopeList_.Equals(other.envelopeList_)) return false;
      if(!grapResult_.Equals(other.grapResult_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in each part. A null brief is skipped, so two messages that Equals
      // calls equal also get equal hashes.
      if (brief_ != null) hash ^= Brief.GetHashCode();
      hash ^= envelopeList_.GetHashCode();
      hash ^= grapResult_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces JSON text of the fields for logs and debugging, not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (brief_ != null) {
        // Tag 10 is field 1, length-delimited: (1 << 3) | 2. WriteMessage then writes the brief's
        // byte length followed by its body.
        output.WriteRawTag(10);
        output.WriteMessage(Brief);
      }
      // Fields go out in field-number order 1, 2, 3. An empty list writes no bytes.
      envelopeList_.WriteTo(output, _repeated_envelopeList_codec);
      grapResult_.WriteTo(output, _repeated_grapResult_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (brief_ != null) {
        // The 1 covers the one-byte tag 10. ComputeMessageSize counts the length prefix plus the
        // body. For example, a 200-byte brief needs a 2-byte length varint, giving 1 + 2 + 200 =
        // 203.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Brief);
      }
      size += envelopeList_.CalculateSize(_repeated_envelopeList_codec);
      size += grapResult_.CalculateSize(_repeated_grapResult_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MagicPaperInfo other) {
      if (other == null) {
        return;
      }
      if (other.brief_ != null) {
        // The target brief is created only when the source has one, so merging two messages
        // without briefs leaves the brief absent.
        if (brief_ == null) {
          brief_ = new global::TALNEVEX.PaperBrief();
        }
        // Merges field by field into the existing brief instead of replacing it, so values set
        // here and unset in the source survive.
        Brief.MergeFrom(other.Brief);
      }
      // Appends the source's elements. Merging the same source twice therefore duplicates every
      // entry.
      envelopeList_.Add(other.envelopeList_);
      grapResult_.Add(other.grapResult_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the length limit ReadMessage
      // sets for a nested message. That 0 ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below, such as fields unknown to this class, are read past and
            // discarded, not kept.
            input.SkipLastField();
            break;
          case 10: {
            if (brief_ == null) {
              brief_ = new global::TALNEVEX.PaperBrief();
            }
            // If tag 10 appears more than once, each later occurrence merges into the brief
            // already read rather than replacing it.
            input.ReadMessage(brief_);
            break;
          }
          case 18: {
            // Each occurrence of tag 18 reads one EnvelopeInfo and appends it, so entries keep
            // their order on the wire.
            envelopeList_.AddEntriesFrom(input, _repeated_envelopeList_codec);
            break;
          }
          case 26: {
            grapResult_.AddEntriesFrom(input, _repeated_grapResult_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a list of ItemBrief messages plus two numeric fields. It appears both as an entry of
  /// MagicPaperInfo.EnvelopeList and as GrapResult.Envelop.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EnvelopeInfo : pb::IMessage<EnvelopeInfo> {
    private static readonly pb::MessageParser<EnvelopeInfo> _parser = new pb::MessageParser<EnvelopeInfo>(() => new EnvelopeInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<EnvelopeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMagicPaperReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EnvelopeInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EnvelopeInfo(EnvelopeInfo other) : this() {
      // The item list is cloned so the copy does not share it. The two numeric fields are copied
      // by value.
      items_ = other.items_.Clone();
      envelopeType_ = other.envelopeType_;
      displayType_ = other.displayType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EnvelopeInfo Clone() {
      return new EnvelopeInfo(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited: (1 &lt;&lt; 3) | 2. Each ItemBrief is written as its
    /// own tagged entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ItemBrief> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ItemBrief.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ItemBrief> items_ = new pbc::RepeatedField<global::TALNEVEX.ItemBrief>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.ItemBrief> Items {
      get { return items_; }
    }

    /// <summary>Field number for the "envelopeType" field.</summary>
    public const int EnvelopeTypeFieldNumber = 2;
    /// <summary>
    /// The property EnvelopeType below is a plain uint despite sharing its name with the enum type
    /// EnvelopeType. The enum is held by DisplayType instead. A value of 0 means unset.
    /// </summary>
    private uint envelopeType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint EnvelopeType {
      get { return envelopeType_; }
      set {
        envelopeType_ = value;
      }
    }

    /// <summary>Field number for the "displayType" field.</summary>
    public const int DisplayTypeFieldNumber = 3;
    /// <summary>
    /// Starts at None, which every method here treats as unset.
    /// </summary>
    private global::TALNEVEX.EnvelopeType displayType_ = global::TALNEVEX.EnvelopeType.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.EnvelopeType DisplayType {
      get { return displayType_; }
      set {
        displayType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as EnvelopeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(EnvelopeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Items must match element by element and in order before the scalar fields are compared.
      if(!items_.Equals(other.items_)) return false;
      if (EnvelopeType != other.EnvelopeType) return false;
      if (DisplayType != other.DisplayType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      // Default values are left out of the hash, so a fresh instance and one explicitly set to 0
      // and None hash alike, matching Equals.
      if (EnvelopeType != 0) hash ^= EnvelopeType.GetHashCode();
      if (DisplayType != global::TALNEVEX.EnvelopeType.None) hash ^= DisplayType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Items are written first, then the scalars in field-number order.
      items_.WriteTo(output, _repeated_items_codec);
      if (EnvelopeType != 0) {
        // Tag 16 is field 2 with wire type 0, varint: (2 << 3) | 0. WriteUInt32 writes the value
        // as a varint.
        output.WriteRawTag(16);
        output.WriteUInt32(EnvelopeType);
      }
      if (DisplayType != global::TALNEVEX.EnvelopeType.None) {
        // Tag 24 is field 3, varint: (3 << 3) | 0. The enum is written as its int value.
        output.WriteRawTag(24);
        output.WriteEnum((int) DisplayType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      if (EnvelopeType != 0) {
        // One byte for the tag plus the varint length of the value. For example, 5 gives 1 + 1 = 2
        // bytes, and 200 needs a two-byte varint, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EnvelopeType);
      }
      if (DisplayType != global::TALNEVEX.EnvelopeType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DisplayType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(EnvelopeInfo other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
      // A zero in the source cannot overwrite a value set here. With this at 7 and other at 0, the
      // result stays 7.
      if (other.EnvelopeType != 0) {
        EnvelopeType = other.EnvelopeType;
      }
      // Likewise, a source DisplayType of None leaves the current DisplayType as it is.
      if (other.DisplayType != global::TALNEVEX.EnvelopeType.None) {
        DisplayType = other.DisplayType;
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
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          case 16: {
            // If tag 16 repeats, each read overwrites the last, so the final occurrence wins.
            EnvelopeType = input.ReadUInt32();
            break;
          }
          case 24: {
            // Writes the field directly, and the cast keeps any int read, including numbers the
            // enum does not declare.
            displayType_ = (global::TALNEVEX.EnvelopeType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a RoleUid with an optional EnvelopeInfo. Instances appear as entries of
  /// MagicPaperInfo.GrapResult.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GrapResult : pb::IMessage<GrapResult> {
    private static readonly pb::MessageParser<GrapResult> _parser = new pb::MessageParser<GrapResult>(() => new GrapResult());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GrapResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMagicPaperReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GrapResult() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GrapResult(GrapResult other) : this() {
      roleUid_ = other.roleUid_;
      // The nested envelope is cloned, so the copy and the source do not share it. A null envelope
      // stays null.
      Envelop = other.envelop_ != null ? other.Envelop.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GrapResult Clone() {
      return new GrapResult(this);
    }

    /// <summary>Field number for the "roleUid" field.</summary>
    public const int RoleUidFieldNumber = 1;
    /// <summary>
    /// A value of 0 is the default and is treated as unset by every method below.
    /// </summary>
    private ulong roleUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    /// <summary>Field number for the "envelop" field.</summary>
    public const int EnvelopFieldNumber = 2;
    /// <summary>
    /// Optional nested message, where null means absent.
    /// </summary>
    private global::TALNEVEX.EnvelopeInfo envelop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.EnvelopeInfo Envelop {
      get { return envelop_; }
      set {
        envelop_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GrapResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GrapResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleUid != other.RoleUid) return false;
      // Null-aware comparison: two null envelopes are equal. Otherwise EnvelopeInfo's own Equals
      // decides.
      if (!object.Equals(Envelop, other.Envelop)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      if (envelop_ != null) hash ^= Envelop.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleUid != 0UL) {
        // Tag 8 is field 1, varint: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteUInt64(RoleUid);
      }
      if (envelop_ != null) {
        // Tag 18 is field 2, length-delimited: (2 << 3) | 2. The envelope is written with a length
        // prefix.
        output.WriteRawTag(18);
        output.WriteMessage(Envelop);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RoleUid != 0UL) {
        // Example: RoleUid 300 needs a two-byte varint, so with the tag byte this adds 3. Small
        // ids below 128 add 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (envelop_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Envelop);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GrapResult other) {
      if (other == null) {
        return;
      }
      // Only a non-zero source id replaces the current one, so merging a source with RoleUid 0
      // keeps this id.
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      if (other.envelop_ != null) {
        // The envelope is created on demand so the merge has a target. It stays null when the
        // source has none.
        if (envelop_ == null) {
          envelop_ = new global::TALNEVEX.EnvelopeInfo();
        }
        // Field-wise merge: the envelope's items are appended and its non-default scalars are
        // copied over.
        Envelop.MergeFrom(other.Envelop);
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
            // A repeated tag 8 overwrites the earlier value, so the last one wins.
            RoleUid = input.ReadUInt64();
            break;
          }
          case 18: {
            if (envelop_ == null) {
              envelop_ = new global::TALNEVEX.EnvelopeInfo();
            }
            // A repeated tag 18 merges into the envelope already read instead of starting a new
            // one.
            input.ReadMessage(envelop_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request body with a receiver id, an int PaperId and a byte string of BlessWords. Fields left
  /// at 0 or empty are not sent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SendMagicPaperArg : pb::IMessage<SendMagicPaperArg> {
    private static readonly pb::MessageParser<SendMagicPaperArg> _parser = new pb::MessageParser<SendMagicPaperArg>(() => new SendMagicPaperArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SendMagicPaperArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMagicPaperReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendMagicPaperArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendMagicPaperArg(SendMagicPaperArg other) : this() {
      recvUid_ = other.recvUid_;
      paperId_ = other.paperId_;
      // A ByteString cannot be changed after creation, so copying the reference is enough for an
      // independent copy.
      blessWords_ = other.blessWords_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendMagicPaperArg Clone() {
      return new SendMagicPaperArg(this);
    }

    /// <summary>Field number for the "recvUid" field.</summary>
    public const int RecvUidFieldNumber = 1;
    private ulong recvUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RecvUid {
      get { return recvUid_; }
      set {
        recvUid_ = value;
      }
    }

    /// <summary>Field number for the "paperId" field.</summary>
    public const int PaperIdFieldNumber = 2;
    /// <summary>
    /// int32 field. WriteInt32 sends negative values as ten-byte varints, so -1 costs 11 bytes with
    /// its tag.
    /// </summary>
    private int paperId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PaperId {
      get { return paperId_; }
      set {
        paperId_ = value;
      }
    }

    /// <summary>Field number for the "blessWords" field.</summary>
    public const int BlessWordsFieldNumber = 3;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, and a Length of 0 means unset.
    /// </summary>
    private pb::ByteString blessWords_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString BlessWords {
      get { return blessWords_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. This keeps BlessWords non-null, which
        // the Length checks below rely on.
        blessWords_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SendMagicPaperArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SendMagicPaperArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RecvUid != other.RecvUid) return false;
      if (PaperId != other.PaperId) return false;
      // ByteString's != compares contents, not references, so two separately read but identical
      // byte strings are equal.
      if (BlessWords != other.BlessWords) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (RecvUid != 0UL) hash ^= RecvUid.GetHashCode();
      if (PaperId != 0) hash ^= PaperId.GetHashCode();
      // Empty bytes are left out of the hash, matching their omission on the wire.
      if (BlessWords.Length != 0) hash ^= BlessWords.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RecvUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RecvUid);
      }
      if (PaperId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PaperId);
      }
      if (BlessWords.Length != 0) {
        // Tag 26 is field 3, length-delimited: (3 << 3) | 2. WriteBytes writes the length and then
        // the raw bytes.
        output.WriteRawTag(26);
        output.WriteBytes(BlessWords);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RecvUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RecvUid);
      }
      if (PaperId != 0) {
        // Example: PaperId 5 adds 1 + 1 = 2 bytes, while PaperId -1 adds 1 + 10 = 11 because
        // negative int32 values take ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PaperId);
      }
      if (BlessWords.Length != 0) {
        // ComputeBytesSize counts the length prefix plus the bytes. For 10 bytes that is 1 + 10,
        // so 12 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(BlessWords);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SendMagicPaperArg other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when the source holds a non-default value. A zero id or empty
      // words in the source never clear values set here.
      if (other.RecvUid != 0UL) {
        RecvUid = other.RecvUid;
      }
      if (other.PaperId != 0) {
        PaperId = other.PaperId;
      }
      if (other.BlessWords.Length != 0) {
        BlessWords = other.BlessWords;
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
            RecvUid = input.ReadUInt64();
            break;
          }
          case 16: {
            PaperId = input.ReadInt32();
            break;
          }
          case 26: {
            // The value goes through the setter, which takes the non-null ByteString returned by
            // ReadBytes.
            BlessWords = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response body holding a single ErrorCode result.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SendMagicPaperRes : pb::IMessage<SendMagicPaperRes> {
    private static readonly pb::MessageParser<SendMagicPaperRes> _parser = new pb::MessageParser<SendMagicPaperRes>(() => new SendMagicPaperRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SendMagicPaperRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMagicPaperReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendMagicPaperRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendMagicPaperRes(SendMagicPaperRes other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SendMagicPaperRes Clone() {
      return new SendMagicPaperRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Defaults to ErrSuccess, which is treated as unset. A success response therefore writes no
    /// bytes and CalculateSize returns 0.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SendMagicPaperRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SendMagicPaperRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // ErrSuccess is left out of the hash, so a fresh instance and an explicit success hash
      // alike.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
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
        // Tag 8 is field 1, varint. The code is written as its int value.
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SendMagicPaperRes other) {
      if (other == null) {
        return;
      }
      // A source holding ErrSuccess leaves the current result as it is, so merging a success
      // cannot clear a non-success result already set here.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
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
            // Assigns the field directly with a cast, keeping any int read even if ErrorCode does
            // not declare it. A repeated tag means the last value wins.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request body with a ulong Uuid and an int Type. Both count as unset at 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class QueryMagicPaperArg : pb::IMessage<QueryMagicPaperArg> {
    private static readonly pb::MessageParser<QueryMagicPaperArg> _parser = new pb::MessageParser<QueryMagicPaperArg>(() => new QueryMagicPaperArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<QueryMagicPaperArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMagicPaperReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public QueryMagicPaperArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public QueryMagicPaperArg(QueryMagicPaperArg other) : this() {
      // Both fields are value types, so plain assignment gives an independent copy.
      uuid_ = other.uuid_;
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public QueryMagicPaperArg Clone() {
      return new QueryMagicPaperArg(this);
    }

    /// <summary>Field number for the "uuid" field.</summary>
    public const int UuidFieldNumber = 1;
    private ulong uuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Uuid {
      get { return uuid_; }
      set {
        uuid_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// int32 field. Negative values are legal but are sent as ten-byte varints.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as QueryMagicPaperArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(QueryMagicPaperArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uuid != other.Uuid) return false;
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Uuid != 0UL) hash ^= Uuid.GetHashCode();
      // Zero values are skipped so the hash agrees with Equals on a fresh instance.
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uuid != 0UL) {
        // Tag 8 is field 1, varint: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteUInt64(Uuid);
      }
      if (Type != 0) {
        // Tag 16 is field 2, varint: (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Uuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uuid);
      }
      if (Type != 0) {
        // Example: Type 3 adds 1 + 1 = 2 bytes, and Type -3 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(QueryMagicPaperArg other) {
      if (other == null) {
        return;
      }
      // Non-zero source values overwrite, and zero ones are ignored. With this Uuid at 9 and other
      // at 0, Uuid stays 9.
      if (other.Uuid != 0UL) {
        Uuid = other.Uuid;
      }
      if (other.Type != 0) {
        Type = other.Type;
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
            // If tag 8 repeats, the last value read wins.
            Uuid = input.ReadUInt64();
            break;
          }
          case 16: {
            // A tag-16 value of 0 read from the wire sets Type to 0 the same as leaving it absent.
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
