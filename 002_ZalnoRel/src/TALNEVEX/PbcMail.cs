/*
 * Defines two Protocol Buffers message classes for mail: SMailTemplate holds ids, times, a list of
 * Item entries, reason codes, a level limit, a flag and several nested messages, one of them an
 * SMailContent that holds three strings. Reading runs through Parser, which builds an empty
 * instance and fills it with MergeFrom(CodedInputStream) tag by tag. Writing runs through
 * CalculateSize and WriteTo, which skip every field left at its default and must agree byte for
 * byte. Clone deep-copies nested messages and the item list, and both classes get their
 * descriptors from PbcMailReflection by position.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
public sealed class SMailTemplate : pb::IMessage<SMailTemplate> {
  /// <summary>
  /// The parser's factory yields a blank message, and parsing then merges the input into it, so any
  /// field absent from the input keeps its default.
  /// </summary>
  private static readonly pb::MessageParser<SMailTemplate> _parser = new pb::MessageParser<SMailTemplate>(() => new SMailTemplate());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SMailTemplate> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 9 is this message's position in the list of message types that the PbcMailReflection
    // file descriptor holds. If messages are added to or reordered in that list, the index must
    // follow.
    get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SMailTemplate() {
  }

  /// <summary>
  /// Copies every field into the new instance. Nested messages and the item list are cloned, so
  /// changing the copy's sub-objects leaves the source untouched, and a nested message that is null
  /// in the source stays null here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SMailTemplate(SMailTemplate other) : this() {
    mailId_ = other.mailId_;
    expireTime_ = other.expireTime_;
    sendTime_ = other.sendTime_;
    mailItems_ = other.mailItems_.Clone();
    reason_ = other.reason_;
    // Goes through the property rather than the field, but the setter only assigns, so the effect
    // is the same as writing matchContent_ directly.
    MatchContent = other.matchContent_ != null ? other.MatchContent.Clone() : null;
    MailContent = other.mailContent_ != null ? other.MailContent.Clone() : null;
    MatchTitle = other.matchTitle_ != null ? other.MatchTitle.Clone() : null;
    MatchSendName = other.matchSendName_ != null ? other.MatchSendName.Clone() : null;
    levelLimit_ = other.levelLimit_;
    IdipItemExtraInfo = other.idipItemExtraInfo_ != null ? other.IdipItemExtraInfo.Clone() : null;
    deleteTime_ = other.deleteTime_;
    TlogExtraInfo = other.tlogExtraInfo_ != null ? other.TlogExtraInfo.Clone() : null;
    itemChangeReason_ = other.itemChangeReason_;
    isFromIdip_ = other.isFromIdip_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SMailTemplate Clone() {
    return new SMailTemplate(this);
  }

  /// <summary>Field number for the "mailId" field.</summary>
  public const int MailIdFieldNumber = 1;
  private uint mailId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MailId {
    get { return mailId_; }
    set {
      mailId_ = value;
    }
  }

  /// <summary>Field number for the "expireTime" field.</summary>
  public const int ExpireTimeFieldNumber = 2;
  private ulong expireTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong ExpireTime {
    get { return expireTime_; }
    set {
      expireTime_ = value;
    }
  }

  /// <summary>Field number for the "sendTime" field.</summary>
  public const int SendTimeFieldNumber = 3;
  private ulong sendTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong SendTime {
    get { return sendTime_; }
    set {
      sendTime_ = value;
    }
  }

  /// <summary>Field number for the "mailItems" field.</summary>
  public const int MailItemsFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4 shifted left by three bits, with wire type 2 (length-delimited) in the low
  /// bits: 4*8+2 = 34. The codec writes that tag before each Item and parses each one with
  /// Item.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_mailItems_codec
      = pb::FieldCodec.ForMessage(34, global::TALNEVEX.Item.Parser);
  /// <summary>
  /// Readonly and created with the object, so the list is never null. Callers change its contents
  /// through MailItems instead of replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.Item> mailItems_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.Item> MailItems {
    get { return mailItems_; }
  }

  /// <summary>Field number for the "reason" field.</summary>
  public const int ReasonFieldNumber = 5;
  /// <summary>
  /// The default is None, and WriteTo and CalculateSize compare against it, so a reason equal to
  /// None is left out of the output.
  /// </summary>
  private global::TALNEVEX.MailReason reason_ = global::TALNEVEX.MailReason.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.MailReason Reason {
    get { return reason_; }
    set {
      reason_ = value;
    }
  }

  /// <summary>Field number for the "matchContent" field.</summary>
  public const int MatchContentFieldNumber = 6;
  /// <summary>
  /// Null means the field is absent. An empty container is a different state: Equals tells them
  /// apart and WriteTo still emits a tag and a zero length for it.
  /// </summary>
  private global::TALNEVEX.LocalizationNameContainer matchContent_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.LocalizationNameContainer MatchContent {
    get { return matchContent_; }
    set {
      matchContent_ = value;
    }
  }

  /// <summary>Field number for the "mailContent" field.</summary>
  public const int MailContentFieldNumber = 7;
  private global::TALNEVEX.SMailContent mailContent_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.SMailContent MailContent {
    get { return mailContent_; }
    set {
      mailContent_ = value;
    }
  }

  /// <summary>Field number for the "matchTitle" field.</summary>
  public const int MatchTitleFieldNumber = 8;
  private global::TALNEVEX.LocalizationNameContainer matchTitle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.LocalizationNameContainer MatchTitle {
    get { return matchTitle_; }
    set {
      matchTitle_ = value;
    }
  }

  /// <summary>Field number for the "matchSendName" field.</summary>
  public const int MatchSendNameFieldNumber = 9;
  private global::TALNEVEX.LocalizationNameContainer matchSendName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.LocalizationNameContainer MatchSendName {
    get { return matchSendName_; }
    set {
      matchSendName_ = value;
    }
  }

  /// <summary>Field number for the "levelLimit" field.</summary>
  public const int LevelLimitFieldNumber = 10;
  private int levelLimit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int LevelLimit {
    get { return levelLimit_; }
    set {
      levelLimit_ = value;
    }
  }

  /// <summary>Field number for the "idipItemExtraInfo" field.</summary>
  public const int IdipItemExtraInfoFieldNumber = 11;
  private global::TALNEVEX.IdipItemExtraInfoPb idipItemExtraInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.IdipItemExtraInfoPb IdipItemExtraInfo {
    get { return idipItemExtraInfo_; }
    set {
      idipItemExtraInfo_ = value;
    }
  }

  /// <summary>Field number for the "deleteTime" field.</summary>
  public const int DeleteTimeFieldNumber = 12;
  private ulong deleteTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong DeleteTime {
    get { return deleteTime_; }
    set {
      deleteTime_ = value;
    }
  }

  /// <summary>Field number for the "tlogExtraInfo" field.</summary>
  public const int TlogExtraInfoFieldNumber = 13;
  private global::TALNEVEX.AuctionTlogExtraInfo tlogExtraInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.AuctionTlogExtraInfo TlogExtraInfo {
    get { return tlogExtraInfo_; }
    set {
      tlogExtraInfo_ = value;
    }
  }

  /// <summary>Field number for the "itemChangeReason" field.</summary>
  public const int ItemChangeReasonFieldNumber = 14;
  /// <summary>
  /// ItemReasonNone is the default that the writer, the merge and the hash all leave out.
  /// </summary>
  private global::TALNEVEX.ItemChangeReason itemChangeReason_ = global::TALNEVEX.ItemChangeReason.ItemReasonNone;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ItemChangeReason ItemChangeReason {
    get { return itemChangeReason_; }
    set {
      itemChangeReason_ = value;
    }
  }

  /// <summary>Field number for the "isFromIdip" field.</summary>
  public const int IsFromIdipFieldNumber = 15;
  private bool isFromIdip_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsFromIdip {
    get { return isFromIdip_; }
    set {
      isFromIdip_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SMailTemplate);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SMailTemplate other) {
    // Equals returns false for null and returns true at once for the same instance, before any
    // field is compared.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MailId != other.MailId) return false;
    if (ExpireTime != other.ExpireTime) return false;
    if (SendTime != other.SendTime) return false;
    // RepeatedField equality compares element by element in order, so the same items in a
    // different order make the messages unequal.
    if(!mailItems_.Equals(other.mailItems_)) return false;
    if (Reason != other.Reason) return false;
    // object.Equals handles nulls: both null counts as equal, and one null with the other set
    // counts as unequal.
    if (!object.Equals(MatchContent, other.MatchContent)) return false;
    if (!object.Equals(MailContent, other.MailContent)) return false;
    if (!object.Equals(MatchTitle, other.MatchTitle)) return false;
    if (!object.Equals(MatchSendName, other.MatchSendName)) return false;
    if (LevelLimit != other.LevelLimit) return false;
    if (!object.Equals(IdipItemExtraInfo, other.IdipItemExtraInfo)) return false;
    if (DeleteTime != other.DeleteTime) return false;
    if (!object.Equals(TlogExtraInfo, other.TlogExtraInfo)) return false;
    if (ItemChangeReason != other.ItemChangeReason) return false;
    if (IsFromIdip != other.IsFromIdip) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts from 1 and XORs in only the fields that differ from their defaults. This matches
    // Equals, because equal messages have the same non-default fields.
    int hash = 1;
    if (MailId != 0) hash ^= MailId.GetHashCode();
    if (ExpireTime != 0UL) hash ^= ExpireTime.GetHashCode();
    if (SendTime != 0UL) hash ^= SendTime.GetHashCode();
    // The item list is always hashed, even when empty, because it has no null or unset state.
    hash ^= mailItems_.GetHashCode();
    if (Reason != global::TALNEVEX.MailReason.None) hash ^= Reason.GetHashCode();
    if (matchContent_ != null) hash ^= MatchContent.GetHashCode();
    if (mailContent_ != null) hash ^= MailContent.GetHashCode();
    if (matchTitle_ != null) hash ^= MatchTitle.GetHashCode();
    if (matchSendName_ != null) hash ^= MatchSendName.GetHashCode();
    if (LevelLimit != 0) hash ^= LevelLimit.GetHashCode();
    if (idipItemExtraInfo_ != null) hash ^= IdipItemExtraInfo.GetHashCode();
    if (DeleteTime != 0UL) hash ^= DeleteTime.GetHashCode();
    if (tlogExtraInfo_ != null) hash ^= TlogExtraInfo.GetHashCode();
    if (ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) hash ^= ItemChangeReason.GetHashCode();
    if (IsFromIdip != false) hash ^= IsFromIdip.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Returns the message as JSON text for logs and debugging, not as the binary format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Emits fields in field-number order and omits any scalar at its default and any nested message
  /// that is null. A message with every field at its default therefore writes zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (MailId != 0) {
      // Tag 8 = field 1 with wire type 0 (varint), 1*8+0.
      output.WriteRawTag(8);
      output.WriteUInt32(MailId);
    }
    if (ExpireTime != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(ExpireTime);
    }
    if (SendTime != 0UL) {
      output.WriteRawTag(24);
      output.WriteUInt64(SendTime);
    }
    // Writes one tag-34 record per Item, each holding a length prefix and the item's bytes. An
    // empty list writes nothing.
    mailItems_.WriteTo(output, _repeated_mailItems_codec);
    if (Reason != global::TALNEVEX.MailReason.None) {
      // Tag 40 = field 5, varint: the enum is written as its integer value.
      output.WriteRawTag(40);
      output.WriteEnum((int) Reason);
    }
    if (matchContent_ != null) {
      // Tag 50 = field 6, length-delimited. WriteMessage puts the nested message's size first and
      // then its bytes.
      output.WriteRawTag(50);
      output.WriteMessage(MatchContent);
    }
    if (mailContent_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(MailContent);
    }
    if (matchTitle_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(MatchTitle);
    }
    if (matchSendName_ != null) {
      output.WriteRawTag(74);
      output.WriteMessage(MatchSendName);
    }
    if (LevelLimit != 0) {
      // Tag 80 = field 10, varint. A negative int32 is sign-extended and takes ten bytes on the
      // wire.
      output.WriteRawTag(80);
      output.WriteInt32(LevelLimit);
    }
    if (idipItemExtraInfo_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(IdipItemExtraInfo);
    }
    if (DeleteTime != 0UL) {
      output.WriteRawTag(96);
      output.WriteUInt64(DeleteTime);
    }
    if (tlogExtraInfo_ != null) {
      // Tag 106 = 13*8+2, for the nested tlog message.
      output.WriteRawTag(106);
      output.WriteMessage(TlogExtraInfo);
    }
    if (ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
      output.WriteRawTag(112);
      output.WriteEnum((int) ItemChangeReason);
    }
    if (IsFromIdip != false) {
      // Tag 120 = 15*8+0, the highest tag here. Every tag in this class is below 128, so each
      // takes one byte.
      output.WriteRawTag(120);
      output.WriteBool(IsFromIdip);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must count exactly the bytes WriteTo produces, because an enclosing message writes this size
    // as the length prefix before calling WriteTo.
    int size = 0;
    if (MailId != 0) {
      // The leading 1 is the one-byte tag. Example: MailId = 300 needs a two-byte varint, so the
      // field adds 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MailId);
    }
    if (ExpireTime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ExpireTime);
    }
    if (SendTime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SendTime);
    }
    // The repeated field adds the tag, length prefix and body of each Item through the same codec
    // that WriteTo uses.
    size += mailItems_.CalculateSize(_repeated_mailItems_codec);
    if (Reason != global::TALNEVEX.MailReason.None) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Reason);
    }
    if (matchContent_ != null) {
      // ComputeMessageSize counts the nested message's length prefix as well as its body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MatchContent);
    }
    if (mailContent_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MailContent);
    }
    if (matchTitle_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MatchTitle);
    }
    if (matchSendName_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MatchSendName);
    }
    if (LevelLimit != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelLimit);
    }
    if (idipItemExtraInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(IdipItemExtraInfo);
    }
    if (DeleteTime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DeleteTime);
    }
    if (tlogExtraInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TlogExtraInfo);
    }
    if (ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ItemChangeReason);
    }
    if (IsFromIdip != false) {
      // A true bool takes one tag byte and one value byte.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SMailTemplate other) {
    // Merging null does nothing.
    if (other == null) {
      return;
    }
    // A scalar is copied only when the other message's value is non-default, so merging cannot
    // reset a field to zero. Example: this.MailId = 5 and other.MailId = 0 leaves 5; other.MailId
    // = 7 makes it 7.
    if (other.MailId != 0) {
      MailId = other.MailId;
    }
    if (other.ExpireTime != 0UL) {
      ExpireTime = other.ExpireTime;
    }
    if (other.SendTime != 0UL) {
      SendTime = other.SendTime;
    }
    // Appends the other message's items after the current ones. Merging the same source twice
    // duplicates them.
    mailItems_.Add(other.mailItems_);
    if (other.Reason != global::TALNEVEX.MailReason.None) {
      Reason = other.Reason;
    }
    if (other.matchContent_ != null) {
      // When this side has no nested message yet, an empty one is created first, and the other
      // message's fields are then merged into it recursively rather than the reference being
      // shared.
      if (matchContent_ == null) {
        matchContent_ = new global::TALNEVEX.LocalizationNameContainer();
      }
      MatchContent.MergeFrom(other.MatchContent);
    }
    if (other.mailContent_ != null) {
      if (mailContent_ == null) {
        mailContent_ = new global::TALNEVEX.SMailContent();
      }
      MailContent.MergeFrom(other.MailContent);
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
    if (other.LevelLimit != 0) {
      LevelLimit = other.LevelLimit;
    }
    if (other.idipItemExtraInfo_ != null) {
      if (idipItemExtraInfo_ == null) {
        idipItemExtraInfo_ = new global::TALNEVEX.IdipItemExtraInfoPb();
      }
      IdipItemExtraInfo.MergeFrom(other.IdipItemExtraInfo);
    }
    if (other.DeleteTime != 0UL) {
      DeleteTime = other.DeleteTime;
    }
    if (other.tlogExtraInfo_ != null) {
      if (tlogExtraInfo_ == null) {
        tlogExtraInfo_ = new global::TALNEVEX.AuctionTlogExtraInfo();
      }
      TlogExtraInfo.MergeFrom(other.TlogExtraInfo);
    }
    if (other.ItemChangeReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
      ItemChangeReason = other.ItemChangeReason;
    }
    if (other.IsFromIdip != false) {
      IsFromIdip = other.IsFromIdip;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length-limited nested message,
    // which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Fields with unknown tags, or known fields sent with an unexpected wire type, are
          // skipped and dropped, so they are lost if this message is written out again.
          input.SkipLastField();
          break;
        case 8: {
          MailId = input.ReadUInt32();
          break;
        }
        case 16: {
          ExpireTime = input.ReadUInt64();
          break;
        }
        case 24: {
          SendTime = input.ReadUInt64();
          break;
        }
        case 34: {
          // Each tag-34 record appends one parsed Item, so items arrive in input order.
          mailItems_.AddEntriesFrom(input, _repeated_mailItems_codec);
          break;
        }
        case 40: {
          // The integer is cast to the enum without a range check, so values that are not defined
          // in MailReason are kept as raw numbers.
          reason_ = (global::TALNEVEX.MailReason) input.ReadEnum();
          break;
        }
        case 50: {
          // If this field appears more than once in the input, later occurrences merge into the
          // same instance instead of replacing it.
          if (matchContent_ == null) {
            matchContent_ = new global::TALNEVEX.LocalizationNameContainer();
          }
          input.ReadMessage(matchContent_);
          break;
        }
        case 58: {
          if (mailContent_ == null) {
            mailContent_ = new global::TALNEVEX.SMailContent();
          }
          input.ReadMessage(mailContent_);
          break;
        }
        case 66: {
          if (matchTitle_ == null) {
            matchTitle_ = new global::TALNEVEX.LocalizationNameContainer();
          }
          input.ReadMessage(matchTitle_);
          break;
        }
        case 74: {
          if (matchSendName_ == null) {
            matchSendName_ = new global::TALNEVEX.LocalizationNameContainer();
          }
          input.ReadMessage(matchSendName_);
          break;
        }
        case 80: {
          LevelLimit = input.ReadInt32();
          break;
        }
        case 90: {
          if (idipItemExtraInfo_ == null) {
            idipItemExtraInfo_ = new global::TALNEVEX.IdipItemExtraInfoPb();
          }
          input.ReadMessage(idipItemExtraInfo_);
          break;
        }
        case 96: {
          // For repeated scalar tags the last value read wins.
          DeleteTime = input.ReadUInt64();
          break;
        }
        case 106: {
          if (tlogExtraInfo_ == null) {
            tlogExtraInfo_ = new global::TALNEVEX.AuctionTlogExtraInfo();
          }
          input.ReadMessage(tlogExtraInfo_);
          break;
        }
        case 112: {
          itemChangeReason_ = (global::TALNEVEX.ItemChangeReason) input.ReadEnum();
          break;
        }
        case 120: {
          // Any non-zero varint reads as true.
          IsFromIdip = input.ReadBool();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Holds a sender name, a title and a body text, and is nested inside SMailTemplate as its
/// MailContent field.
/// </summary>
public sealed class SMailContent : pb::IMessage<SMailContent> {
  private static readonly pb::MessageParser<SMailContent> _parser = new pb::MessageParser<SMailContent>(() => new SMailContent());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SMailContent> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 10 is this message's position among the PbcMailReflection descriptor's message types,
    // right after SMailTemplate.
    get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SMailContent() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SMailContent(SMailContent other) : this() {
    // Copying the references is enough because strings are immutable.
    sendName_ = other.sendName_;
    title_ = other.title_;
    content_ = other.content_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SMailContent Clone() {
    return new SMailContent(this);
  }

  /// <summary>Field number for the "sendName" field.</summary>
  public const int SendNameFieldNumber = 1;
  /// <summary>
  /// Starts as the empty string, and the setter rejects null, so the field is never null and the
  /// Length checks below cannot throw.
  /// </summary>
  private string sendName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SendName {
    get { return sendName_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, and parsing cannot supply null either.
      sendName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "title" field.</summary>
  public const int TitleFieldNumber = 2;
  private string title_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Title {
    get { return title_; }
    set {
      title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "content" field.</summary>
  public const int ContentFieldNumber = 3;
  private string content_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Content {
    get { return content_; }
    set {
      content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SMailContent);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SMailContent other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The string operator == compares ordinally, so strings that differ only in case or Unicode
    // normalization are unequal.
    if (SendName != other.SendName) return false;
    if (Title != other.Title) return false;
    if (Content != other.Content) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Empty strings are the default and are left out of the hash, the same way WriteTo leaves them
    // out.
    if (SendName.Length != 0) hash ^= SendName.GetHashCode();
    if (Title.Length != 0) hash ^= Title.GetHashCode();
    if (Content.Length != 0) hash ^= Content.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (SendName.Length != 0) {
      // Tag 10 = field 1 with wire type 2. Fields 2 and 3 use tags 18 and 26 below.
      output.WriteRawTag(10);
      output.WriteString(SendName);
    }
    if (Title.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Title);
    }
    if (Content.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Content);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (SendName.Length != 0) {
      // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix, so non-ASCII
      // text takes more bytes than it has characters.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SendName);
    }
    if (Title.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
    }
    if (Content.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SMailContent other) {
    if (other == null) {
      return;
    }
    // An empty string in the source does not clear a value already set here.
    if (other.SendName.Length != 0) {
      SendName = other.SendName;
    }
    if (other.Title.Length != 0) {
      Title = other.Title;
    }
    if (other.Content.Length != 0) {
      Content = other.Content;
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
        // A repeated string tag overwrites the earlier value, so the last one in the input wins.
        case 10: {
          SendName = input.ReadString();
          break;
        }
        case 18: {
          Title = input.ReadString();
          break;
        }
        case 26: {
          Content = input.ReadString();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
