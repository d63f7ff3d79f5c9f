/*
 * Defines three protobuf message classes, GiveGiftItemChangeArg, GiftTimes and
 * GiveGiftItemChangeRes, that convert between in-memory fields and the protobuf wire format. In
 * each class, WriteTo emits the non-default fields in ascending field-number order, and
 * CalculateSize adds up the same bytes so a caller can size a buffer before writing.
 * MergeFrom(CodedInputStream) reads tags until input ends, routes each tag to its field and skips
 * unknown tags. Equals, GetHashCode and MergeFrom(other) treat defaults the same way, so a scalar
 * left unset and one set to zero behave alike. Each Descriptor is looked up in PbcGiftReflection
 * by its position.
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
/// Holds fields 1 to 11: scalar ids and counts, one enum, one repeated list of ItemUidPair, and
/// three optional LocalizationNameContainer sub-messages.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GiveGiftItemChangeArg : pb::IMessage<GiveGiftItemChangeArg> {
  /// <summary>
  /// The factory gives the parser an empty instance, which parsing then fills through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<GiveGiftItemChangeArg> _parser = new pb::MessageParser<GiveGiftItemChangeArg>(() => new GiveGiftItemChangeArg());
  /// <summary>
  /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2), so each ItemUidPair is written as its
  /// own length-prefixed entry under that tag.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ItemUidPair> _repeated_removeItemList_codec
      = pb::FieldCodec.ForMessage(26, global::TALNEVEX.ItemUidPair.Parser);

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 7 picks this message's descriptor by its position in PbcGiftReflection's message list.
    get { return global::TALNEVEX.PbcGiftReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GiveGiftItemChangeArg() {
  }

  /// <summary>
  /// Scalars copy by value and the repeated list is cloned, so adding to the copy's list leaves the
  /// source's list unchanged; message fields are cloned only when present, otherwise they stay
  /// null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GiveGiftItemChangeArg(GiveGiftItemChangeArg other) : this() {
    rpcid_ = other.rpcid_;
    itemChangeReason_ = other.itemChangeReason_;
    removeItemList_ = other.removeItemList_.Clone();
    intimacyDegree_ = other.intimacyDegree_;
    mailId_ = other.mailId_;
    awardId_ = other.awardId_;
    // The null test reads the backing field, so Clone is only called on an existing instance; the
    // assignment goes through the property setter.
    MatchContent = other.matchContent_ != null ? other.MatchContent.Clone() : null;
    mailRecvUid_ = other.mailRecvUid_;
    giftType_ = other.giftType_;
    MatchTitle = other.matchTitle_ != null ? other.MatchTitle.Clone() : null;
    MatchSendName = other.matchSendName_ != null ? other.MatchSendName.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GiveGiftItemChangeArg Clone() {
    return new GiveGiftItemChangeArg(this);
  }

  /// <summary>
  /// Each field-number constant fixes its tag as number * 8 + wire type, for example field 1 as a
  /// varint gives tag 8.
  /// </summary>
  public const int RpcidFieldNumber = 1;
  private uint rpcid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Rpcid {
    get { return rpcid_; }
    set {
      rpcid_ = value;
    }
  }

  public const int ItemChangeReasonFieldNumber = 2;
  /// <summary>
  /// ItemReasonNone is the value treated as absent: WriteTo skips it, GetHashCode ignores it and
  /// MergeFrom(other) does not copy it.
  /// </summary>
  private global::TALNEVEX.ItemChangeReason itemChangeReason_ = global::TALNEVEX.ItemChangeReason.ItemReasonNone;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ItemChangeReason ItemChangeReason {
    get { return itemChangeReason_; }
    set {
      itemChangeReason_ = value;
    }
  }

  public const int RemoveItemListFieldNumber = 3;
  /// <summary>
  /// Readonly with a get-only property, so callers change the list in place; copying and merging
  /// fill this same list.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.ItemUidPair> removeItemList_ = new pbc::RepeatedField<global::TALNEVEX.ItemUidPair>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.ItemUidPair> RemoveItemList {
    get { return removeItemList_; }
  }

  public const int IntimacyDegreeFieldNumber = 4;
  private int intimacyDegree_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int IntimacyDegree {
    get { return intimacyDegree_; }
    set {
      intimacyDegree_ = value;
    }
  }

  public const int MailIdFieldNumber = 5;
  private int mailId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int MailId {
    get { return mailId_; }
    set {
      mailId_ = value;
    }
  }

  public const int AwardIdFieldNumber = 6;
  private int awardId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int AwardId {
    get { return awardId_; }
    set {
      awardId_ = value;
    }
  }

  public const int MatchContentFieldNumber = 7;
  /// <summary>
  /// Null means the field is absent and is skipped when writing, while an empty instance is still
  /// written as tag 58 with a zero length.
  /// </summary>
  private global::TALNEVEX.LocalizationNameContainer matchContent_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.LocalizationNameContainer MatchContent {
    get { return matchContent_; }
    set {
      matchContent_ = value;
    }
  }

  public const int MailRecvUidFieldNumber = 8;
  /// <summary>
  /// Written as an unsigned varint, which takes from 1 to 10 bytes depending on magnitude.
  /// </summary>
  private ulong mailRecvUid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong MailRecvUid {
    get { return mailRecvUid_; }
    set {
      mailRecvUid_ = value;
    }
  }

  public const int GiftTypeFieldNumber = 9;
  private int giftType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int GiftType {
    get { return giftType_; }
    set {
      giftType_ = value;
    }
  }

  public const int MatchTitleFieldNumber = 10;
  private global::TALNEVEX.LocalizationNameContainer matchTitle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.LocalizationNameContainer MatchTitle {
    get { return matchTitle_; }
    set {
      matchTitle_ = value;
    }
  }

  public const int MatchSendNameFieldNumber = 11;
  private global::TALNEVEX.LocalizationNameContainer matchSendName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.LocalizationNameContainer MatchSendName {
    get { return matchSendName_; }
    set {
      matchSendName_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GiveGiftItemChangeArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The as cast turns any object that is not a GiveGiftItemChangeArg into null, which the typed
    // overload answers with false.
    return Equals(other as GiveGiftItemChangeArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GiveGiftItemChangeArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Rpcid != other.Rpcid) return false;
    if (ItemChangeReason != other.ItemChangeReason) return false;
    if(!removeItemList_.Equals(other.removeItemList_)) return false;
    if (IntimacyDegree != other.IntimacyDegree) return false;
    if (MailId != other.MailId) return false;
    if (AwardId != other.AwardId) return false;
    if (!object.Equals(MatchContent, other.MatchContent)) return false;
    if (MailRecvUid != other.MailRecvUid) return false;
    if (GiftType != other.GiftType) return false;
    if (!object.Equals(MatchTitle, other.MatchTitle)) return false;
    if (!object.Equals(MatchSendName, other.MatchSendName)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default scalars and present sub-messages, so two messages
    // that Equals accepts get the same hash.
    int hash = 1;
    if (Rpcid != 0) hash ^= Rpcid.GetHashCode();
    if (ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) hash ^= ItemChangeReason.GetHashCode();
    // The list's hash is mixed in even when the list is empty.
    hash ^= removeItemList_.GetHashCode();
    if (IntimacyDegree != 0) hash ^= IntimacyDegree.GetHashCode();
    if (MailId != 0) hash ^= MailId.GetHashCode();
    if (AwardId != 0) hash ^= AwardId.GetHashCode();
    if (matchContent_ != null) hash ^= MatchContent.GetHashCode();
    if (MailRecvUid != 0UL) hash ^= MailRecvUid.GetHashCode();
    if (GiftType != 0) hash ^= GiftType.GetHashCode();
    if (matchTitle_ != null) hash ^= MatchTitle.GetHashCode();
    if (matchSendName_ != null) hash ^= MatchSendName.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // A zero Rpcid is not written; a reader that finds no tag 8 leaves the field at 0, which gives
    // the same value back.
    if (Rpcid != 0) {
      // Tag 8 is field 1 with varint wire type (1 << 3 | 0).
      output.WriteRawTag(8);
      output.WriteUInt32(Rpcid);
    }
    if (ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
      output.WriteRawTag(16);
      // The enum is written as its int value under tag 16 (field 2, varint).
      output.WriteEnum((int) ItemChangeReason);
    }
    // Writes one tag-26 entry per element and nothing at all for an empty list.
    removeItemList_.WriteTo(output, _repeated_removeItemList_codec);
    if (IntimacyDegree != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(IntimacyDegree);
    }
    if (MailId != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(MailId);
    }
    if (AwardId != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(AwardId);
    }
    if (matchContent_ != null) {
      // Tag 58 is field 7, length-delimited (7 << 3 | 2); WriteMessage writes the body's length
      // and then the body.
      output.WriteRawTag(58);
      output.WriteMessage(MatchContent);
    }
    if (MailRecvUid != 0UL) {
      // Tag 64 is field 8 as a varint (8 << 3 | 0).
      output.WriteRawTag(64);
      output.WriteUInt64(MailRecvUid);
    }
    if (GiftType != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(GiftType);
    }
    if (matchTitle_ != null) {
      // Tag 82 is field 10, length-delimited (10 << 3 | 2).
      output.WriteRawTag(82);
      output.WriteMessage(MatchTitle);
    }
    if (matchSendName_ != null) {
      // Tag 90 is field 11, length-delimited (11 << 3 | 2).
      output.WriteRawTag(90);
      output.WriteMessage(MatchSendName);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Rpcid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rpcid);
    }
    if (ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
      // Enum values are sized as int32 varints, so a negative value would take 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ItemChangeReason);
    }
    size += removeItemList_.CalculateSize(_repeated_removeItemList_codec);
    if (IntimacyDegree != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(IntimacyDegree);
    }
    if (MailId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailId);
    }
    if (AwardId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwardId);
    }
    if (matchContent_ != null) {
      // ComputeMessageSize counts the length prefix as well as the body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MatchContent);
    }
    if (MailRecvUid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MailRecvUid);
    }
    if (GiftType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftType);
    }
    if (matchTitle_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MatchTitle);
    }
    if (matchSendName_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MatchSendName);
    }
    return size;
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GiveGiftItemChangeArg other) {
    if (other == null) {
      return;
    }
    if (other.Rpcid != 0) {
      Rpcid = other.Rpcid;
    }
    if (other.ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
      ItemChangeReason = other.ItemChangeReason;
    }
    // Appends every entry of the other list, so merging the same source twice leaves duplicates.
    removeItemList_.Add(other.removeItemList_);
    if (other.IntimacyDegree != 0) {
      IntimacyDegree = other.IntimacyDegree;
    }
    if (other.MailId != 0) {
      MailId = other.MailId;
    }
    if (other.AwardId != 0) {
      AwardId = other.AwardId;
    }
    if (other.matchContent_ != null) {
      // Creates an empty target first so the recursive merge has an instance to fill; content
      // already present stays wherever the other side holds defaults.
      if (matchContent_ == null) {
        matchContent_ = new global::TALNEVEX.LocalizationNameContainer();
      }
      MatchContent.MergeFrom(other.MatchContent);
    }
    if (other.MailRecvUid != 0UL) {
      MailRecvUid = other.MailRecvUid;
    }
    if (other.GiftType != 0) {
      GiftType = other.GiftType;
    }
    if (other.matchTitle_ != null) {
      if (matchTitle_ == null) {
        matchTitle_ = new global::TALNEVEX.LocalizationNameContainer();
      }
      MatchTitle.MergeFrom(other.MatchTitle);
    }
    if (other.matchSendName_ != null) {
      if (matchSendName_ == null) {
        matchSendName_ = new global::TALNEVEX.LocalizationNameContainer();
      }
      MatchSendName.MergeFrom(other.MatchSendName);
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
          Rpcid = input.ReadUInt32();
          break;
        }
        case 16: {
          // Sets the backing field directly to the cast value, so a number with no named enum
          // member is still stored.
          itemChangeReason_ = (global::TALNEVEX.ItemChangeReason) input.ReadEnum();
          break;
        }
        case 26: {
          // Appends the entries read at each tag-26 occurrence, so elements accumulate when the
          // field appears more than once in the input.
          removeItemList_.AddEntriesFrom(input, _repeated_removeItemList_codec);
          break;
        }
        case 32: {
          IntimacyDegree = input.ReadInt32();
          break;
        }
        case 40: {
          MailId = input.ReadInt32();
          break;
        }
        case 48: {
          AwardId = input.ReadInt32();
          break;
        }
        case 58: {
          // If the field occurs again in the same input, the second occurrence merges into the
          // existing instance rather than replacing it.
          if (matchContent_ == null) {
            matchContent_ = new global::TALNEVEX.LocalizationNameContainer();
          }
          input.ReadMessage(matchContent_);
          break;
        }
        case 64: {
          MailRecvUid = input.ReadUInt64();
          break;
        }
        case 72: {
          GiftType = input.ReadInt32();
          break;
        }
        case 82: {
          // Reuses the existing instance in the same way as field 7, so repeated occurrences
          // merge.
          if (matchTitle_ == null) {
            matchTitle_ = new global::TALNEVEX.LocalizationNameContainer();
          }
          input.ReadMessage(matchTitle_);
          break;
        }
        case 90: {
          // Same reuse as fields 7 and 10.
          if (matchSendName_ == null) {
            matchSendName_ = new global::TALNEVEX.LocalizationNameContainer();
          }
          input.ReadMessage(matchSendName_);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds GiftType and GiftRecipientTimes as varint fields 1 and 2 and a repeated PresentTimes list
/// of GiftTimesPair as field 3.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GiftTimes : pb::IMessage<GiftTimes> {
  private static readonly pb::MessageParser<GiftTimes> _parser = new pb::MessageParser<GiftTimes>(() => new GiftTimes());
  /// <summary>
  /// Tag 26 is again field 3, length-delimited, one entry per GiftTimesPair.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.GiftTimesPair> _repeated_presentTimes_codec
      = pb::FieldCodec.ForMessage(26, global::TALNEVEX.GiftTimesPair.Parser);
  /// <summary>
  /// Readonly, yet the copy constructor assigns it a clone, which C# allows inside a constructor.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.GiftTimesPair> presentTimes_ = new pbc::RepeatedField<global::TALNEVEX.GiftTimesPair>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 8 picks this message's descriptor by position.
    get { return global::TALNEVEX.PbcGiftReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GiftTimes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GiftTimes(GiftTimes other) : this() {
    giftType_ = other.giftType_;
    giftRecipientTimes_ = other.giftRecipientTimes_;
    presentTimes_ = other.presentTimes_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GiftTimes Clone() {
    return new GiftTimes(this);
  }

  public const int GiftTypeFieldNumber = 1;
  private int giftType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int GiftType {
    get { return giftType_; }
    set {
      giftType_ = value;
    }
  }

  public const int GiftRecipientTimesFieldNumber = 2;
  private int giftRecipientTimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int GiftRecipientTimes {
    get { return giftRecipientTimes_; }
    set {
      giftRecipientTimes_ = value;
    }
  }

  public const int PresentTimesFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.GiftTimesPair> PresentTimes {
    get { return presentTimes_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GiftTimes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GiftTimes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GiftTimes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (GiftType != other.GiftType) return false;
    if (GiftRecipientTimes != other.GiftRecipientTimes) return false;
    if(!presentTimes_.Equals(other.presentTimes_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Zero scalars are left out of the hash, matching how they are left out of the output.
    int hash = 1;
    if (GiftType != 0) hash ^= GiftType.GetHashCode();
    if (GiftRecipientTimes != 0) hash ^= GiftRecipientTimes.GetHashCode();
    hash ^= presentTimes_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (GiftType != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(GiftType);
    }
    if (GiftRecipientTimes != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(GiftRecipientTimes);
    }
    // Writes nothing for an empty list, so a GiftTimes with all defaults serialises to zero bytes.
    presentTimes_.WriteTo(output, _repeated_presentTimes_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (GiftType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftType);
    }
    if (GiftRecipientTimes != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftRecipientTimes);
    }
    // Example: GiftType 1 and GiftRecipientTimes 2 with an empty list add 2 + 2, giving 4.
    size += presentTimes_.CalculateSize(_repeated_presentTimes_codec);
    return size;
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GiftTimes other) {
    if (other == null) {
      return;
    }
    if (other.GiftType != 0) {
      GiftType = other.GiftType;
    }
    if (other.GiftRecipientTimes != 0) {
      GiftRecipientTimes = other.GiftRecipientTimes;
    }
    presentTimes_.Add(other.presentTimes_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Tags 8 and 16 are read as int32 varints, tag 26 appends a list entry, and any other tag is
    // skipped.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          GiftType = input.ReadInt32();
          break;
        }
        case 16: {
          GiftRecipientTimes = input.ReadInt32();
          break;
        }
        case 26: {
          presentTimes_.AddEntriesFrom(input, _repeated_presentTimes_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds an ErrorCode, a NeedBack flag and a repeated ItemIdList of ItemCountInfo as fields 1 to 3.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GiveGiftItemChangeRes : pb::IMessage<GiveGiftItemChangeRes> {
  private static readonly pb::MessageParser<GiveGiftItemChangeRes> _parser = new pb::MessageParser<GiveGiftItemChangeRes>(() => new GiveGiftItemChangeRes());
  /// <summary>
  /// Tag 26 is field 3, length-delimited, one entry per ItemCountInfo.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ItemCountInfo> _repeated_itemIdList_codec
      = pb::FieldCodec.ForMessage(26, global::TALNEVEX.ItemCountInfo.Parser);

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 9 picks this message's descriptor by position.
    get { return global::TALNEVEX.PbcGiftReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GiveGiftItemChangeRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GiveGiftItemChangeRes(GiveGiftItemChangeRes other) : this() {
    errorCode_ = other.errorCode_;
    needBack_ = other.needBack_;
    itemIdList_ = other.itemIdList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GiveGiftItemChangeRes Clone() {
    return new GiveGiftItemChangeRes(this);
  }

  public const int ErrorCodeFieldNumber = 1;
  /// <summary>
  /// ErrSuccess is the default and is never written, so an empty message parses back as ErrSuccess.
  /// </summary>
  private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  public const int NeedBackFieldNumber = 2;
  /// <summary>
  /// False is the default and is left off the output.
  /// </summary>
  private bool needBack_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool NeedBack {
    get { return needBack_; }
    set {
      needBack_ = value;
    }
  }

  public const int ItemIdListFieldNumber = 3;
  private readonly pbc::RepeatedField<global::TALNEVEX.ItemCountInfo> itemIdList_ = new pbc::RepeatedField<global::TALNEVEX.ItemCountInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.ItemCountInfo> ItemIdList {
    get { return itemIdList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GiveGiftItemChangeRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GiveGiftItemChangeRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GiveGiftItemChangeRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ErrorCode != other.ErrorCode) return false;
    if (NeedBack != other.NeedBack) return false;
    if(!itemIdList_.Equals(other.itemIdList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // ErrSuccess and false add nothing to the hash, matching their absence from the output.
    int hash = 1;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
    if (NeedBack != false) hash ^= NeedBack.GetHashCode();
    hash ^= itemIdList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // A non-success ErrorCode is written under tag 8 as its int value.
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) ErrorCode);
    }
    if (NeedBack != false) {
      // Tag 16 is field 2 as a varint (2 << 3 | 0).
      output.WriteRawTag(16);
      output.WriteBool(NeedBack);
    }
    itemIdList_.WriteTo(output, _repeated_itemIdList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
    }
    if (NeedBack != false) {
      // One tag byte plus one byte for the bool varint, so a true NeedBack adds exactly 2.
      size += 1 + 1;
    }
    // Adds one tag byte, a length prefix and the body size for each list entry.
    size += itemIdList_.CalculateSize(_repeated_itemIdList_codec);
    return size;
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GiveGiftItemChangeRes other) {
    if (other == null) {
      return;
    }
    if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      ErrorCode = other.ErrorCode;
    }
    if (other.NeedBack != false) {
      NeedBack = other.NeedBack;
    }
    // Appends the other list's entries, keeping duplicates.
    itemIdList_.Add(other.itemIdList_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until ReadTag returns 0 and skips tags it does not recognise.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // Assigns the backing field with a plain cast, so an unnamed numeric code is kept as
          // read.
          errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          // A later occurrence of tag 16 overwrites an earlier one.
          NeedBack = input.ReadBool();
          break;
        }
        case 26: {
          // Each tag-26 occurrence appends to ItemIdList.
          itemIdList_.AddEntriesFrom(input, _repeated_itemIdList_codec);
          break;
        }
      }
    }
  }

}
#endregion

}

#endregion Designer generated code
