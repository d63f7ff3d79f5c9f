/*
 * Defines three wire messages in the TALNEVEX namespace: an offer item with one int and three long
 * counters, a list that repeats that item under field 1, and a payment parameter record of six
 * strings. Each type reads its static descriptor by position from
 * PbcPayReflection.Descriptor.MessageTypes (0, 1 and 2), so that order must match the classes
 * here. WriteTo and CalculateSize skip any field that holds its default (zero or empty), so both
 * must test the same conditions. Decoding goes through the static Parser, whose factory builds an
 * empty instance that MergeFrom(CodedInputStream) then fills tag by tag. The list reuses
 * LimitedTimeOfferItem.Parser inside its repeated-field codec to read each nested item.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class LimitedTimeOfferItem : pb::IMessage<LimitedTimeOfferItem> {
  /// <summary>
  /// One parser instance is shared by all callers; its factory lambda gives each parse a new, empty
  /// message to merge into.
  /// </summary>
  private static readonly pb::MessageParser<LimitedTimeOfferItem> _parser = new pb::MessageParser<LimitedTimeOfferItem>(() => new LimitedTimeOfferItem());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<LimitedTimeOfferItem> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LimitedTimeOfferItem() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LimitedTimeOfferItem(LimitedTimeOfferItem other) : this() {
    // All four fields are value types, so the copy shares no state with the source and later edits
    // to either side stay separate.
    itemId_ = other.itemId_;
    itemBaseCount_ = other.itemBaseCount_;
    presentCount_ = other.presentCount_;
    giftCount_ = other.giftCount_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LimitedTimeOfferItem Clone() {
    return new LimitedTimeOfferItem(this);
  }

  /// <summary>Field number for the "ItemId" field.</summary>
  public const int ItemIdFieldNumber = 1;
  /// <summary>
  /// Encoded as a plain varint, so a negative ItemId takes ten bytes on the wire while small
  /// positive ids take one or two.
  /// </summary>
  private int itemId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ItemId {
    get { return itemId_; }
    set {
      itemId_ = value;
    }
  }

  /// <summary>Field number for the "ItemBaseCount" field.</summary>
  public const int ItemBaseCountFieldNumber = 2;
  private long itemBaseCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long ItemBaseCount {
    get { return itemBaseCount_; }
    set {
      itemBaseCount_ = value;
    }
  }

  /// <summary>Field number for the "PresentCount" field.</summary>
  public const int PresentCountFieldNumber = 3;
  private long presentCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long PresentCount {
    get { return presentCount_; }
    set {
      presentCount_ = value;
    }
  }

  /// <summary>Field number for the "GiftCount" field.</summary>
  public const int GiftCountFieldNumber = 4;
  private long giftCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long GiftCount {
    get { return giftCount_; }
    set {
      giftCount_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as LimitedTimeOfferItem);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(LimitedTimeOfferItem other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Two items are equal only when all four counters match exactly; reference identity is checked
    // first as a shortcut.
    if (ItemId != other.ItemId) return false;
    if (ItemBaseCount != other.ItemBaseCount) return false;
    if (PresentCount != other.PresentCount) return false;
    if (GiftCount != other.GiftCount) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in each nonzero field; since a zero int or long hashes to 0
    // anyway, the skips do not change the result, and equal items always hash alike.
    int hash = 1;
    if (ItemId != 0) hash ^= ItemId.GetHashCode();
    if (ItemBaseCount != 0L) hash ^= ItemBaseCount.GetHashCode();
    if (PresentCount != 0L) hash ^= PresentCount.GetHashCode();
    if (GiftCount != 0L) hash ^= GiftCount.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // A zero field is never written, so a reader cannot tell an explicit zero from an absent
    // field. Tag 8 is field 1 shifted left three bits with wire type 0 (varint).
    if (ItemId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(ItemId);
    }
    if (ItemBaseCount != 0L) {
      // Tags 16, 24 and 32 follow the same rule for fields 2, 3 and 4: field number times eight,
      // plus wire type 0.
      output.WriteRawTag(16);
      output.WriteInt64(ItemBaseCount);
    }
    if (PresentCount != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(PresentCount);
    }
    if (GiftCount != 0L) {
      output.WriteRawTag(32);
      output.WriteInt64(GiftCount);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ItemId != 0) {
      // Each set field costs one tag byte plus its varint length. With ItemId 5 and ItemBaseCount
      // 300, the size is (1 + 1) + (1 + 2) = 5 bytes, and a message with all four fields at zero
      // has size 0.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
    }
    if (ItemBaseCount != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemBaseCount);
    }
    if (PresentCount != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(PresentCount);
    }
    if (GiftCount != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(GiftCount);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(LimitedTimeOfferItem other) {
    // Merging from null changes nothing.
    if (other == null) {
      return;
    }
    // Only nonzero source fields overwrite, so a merge can never reset a counter back to zero;
    // assign the property directly for that.
    if (other.ItemId != 0) {
      ItemId = other.ItemId;
    }
    if (other.ItemBaseCount != 0L) {
      ItemBaseCount = other.ItemBaseCount;
    }
    if (other.PresentCount != 0L) {
      PresentCount = other.PresentCount;
    }
    if (other.GiftCount != 0L) {
      GiftCount = other.GiftCount;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or the current length limit, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are read past and thrown away, so a decode followed by an encode drops
          // any fields this type does not list.
          input.SkipLastField();
          break;
        case 8: {
          // If a field appears more than once in the stream, each read overwrites the last, so the
          // final occurrence wins.
          ItemId = input.ReadInt32();
          break;
        }
        case 16: {
          ItemBaseCount = input.ReadInt64();
          break;
        }
        case 24: {
          PresentCount = input.ReadInt64();
          break;
        }
        case 32: {
          GiftCount = input.ReadInt64();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class LimitedTimeOfferItemList : pb::IMessage<LimitedTimeOfferItemList> {
  private static readonly pb::MessageParser<LimitedTimeOfferItemList> _parser = new pb::MessageParser<LimitedTimeOfferItemList>(() => new LimitedTimeOfferItemList());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<LimitedTimeOfferItemList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LimitedTimeOfferItemList() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LimitedTimeOfferItemList(LimitedTimeOfferItemList other) : this() {
    // The copy gets its own RepeatedField, so adding or removing entries on the clone leaves the
    // source list unchanged.
    items_ = other.items_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LimitedTimeOfferItemList Clone() {
    return new LimitedTimeOfferItemList(this);
  }

  /// <summary>Field number for the "Items" field.</summary>
  public const int ItemsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2 (length-delimited). Each element is written as a tag, a
  /// length prefix and the item's own bytes, and is read back through the item parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.LimitedTimeOfferItem> _repeated_items_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.LimitedTimeOfferItem.Parser);
  /// <summary>
  /// The collection is readonly and never null, and Items hands out this same instance, so callers
  /// add or remove entries in place; there is no setter to replace it.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.LimitedTimeOfferItem> items_ = new pbc::RepeatedField<global::TALNEVEX.LimitedTimeOfferItem>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.LimitedTimeOfferItem> Items {
    get { return items_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as LimitedTimeOfferItemList);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(LimitedTimeOfferItemList other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The lists are equal only when they have the same count and each element, in order, is equal
    // under LimitedTimeOfferItem.Equals.
    if(!items_.Equals(other.items_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is folded in even when the list is empty, so it follows the element hashes in
    // order.
    hash ^= items_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes no bytes. One item with only ItemId 5 becomes a tag byte, a length byte
    // of 2 and the item's 2 bytes: 4 bytes in all.
    items_.WriteTo(output, _repeated_items_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Must stay in step with WriteTo; the codec adds each element's tag and length prefix on top
    // of the item's own CalculateSize.
    size += items_.CalculateSize(_repeated_items_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(LimitedTimeOfferItemList other) {
    if (other == null) {
      return;
    }
    // Entries from the other list are appended after the existing ones, with no merging of
    // matching items, so merging the same list twice doubles its entries.
    items_.Add(other.items_);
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
          // Each tag-10 entry is appended, so items spread across the stream, or across several
          // merges, are joined in the order they are read.
          items_.AddEntriesFrom(input, _repeated_items_codec);
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class PayParameterInfo : pb::IMessage<PayParameterInfo> {
  private static readonly pb::MessageParser<PayParameterInfo> _parser = new pb::MessageParser<PayParameterInfo>(() => new PayParameterInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PayParameterInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PayParameterInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PayParameterInfo(PayParameterInfo other) : this() {
    // Strings are immutable, so sharing the references still yields a copy that is independent of
    // the source.
    openKey_ = other.openKey_;
    sessionId_ = other.sessionId_;
    sessionType_ = other.sessionType_;
    pf_ = other.pf_;
    pfKey_ = other.pfKey_;
    appId_ = other.appId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PayParameterInfo Clone() {
    return new PayParameterInfo(this);
  }

  /// <summary>Field number for the "OpenKey" field.</summary>
  public const int OpenKeyFieldNumber = 1;
  /// <summary>
  /// Starting at "" keeps the field non-null, which the Length checks in hashing, writing, sizing
  /// and merging rely on.
  /// </summary>
  private string openKey_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string OpenKey {
    get { return openKey_; }
    set {
      // A null value throws ArgumentNullException; assign "" to clear a field instead.
      openKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "SessionId" field.</summary>
  public const int SessionIdFieldNumber = 2;
  private string sessionId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string SessionId {
    get { return sessionId_; }
    set {
      sessionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "SessionType" field.</summary>
  public const int SessionTypeFieldNumber = 3;
  private string sessionType_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string SessionType {
    get { return sessionType_; }
    set {
      sessionType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Pf" field.</summary>
  public const int PfFieldNumber = 4;
  private string pf_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Pf {
    get { return pf_; }
    set {
      pf_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "PfKey" field.</summary>
  public const int PfKeyFieldNumber = 5;
  private string pfKey_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string PfKey {
    get { return pfKey_; }
    set {
      pfKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "AppId" field.</summary>
  public const int AppIdFieldNumber = 6;
  private string appId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string AppId {
    get { return appId_; }
    set {
      appId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as PayParameterInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PayParameterInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // String != compares contents ordinally and case-sensitively, so values that differ only in
    // letter case are not equal.
    if (OpenKey != other.OpenKey) return false;
    if (SessionId != other.SessionId) return false;
    if (SessionType != other.SessionType) return false;
    if (Pf != other.Pf) return false;
    if (PfKey != other.PfKey) return false;
    if (AppId != other.AppId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Empty strings are skipped, so a record with every field empty hashes to 1.
    if (OpenKey.Length != 0) hash ^= OpenKey.GetHashCode();
    if (SessionId.Length != 0) hash ^= SessionId.GetHashCode();
    if (SessionType.Length != 0) hash ^= SessionType.GetHashCode();
    if (Pf.Length != 0) hash ^= Pf.GetHashCode();
    if (PfKey.Length != 0) hash ^= PfKey.GetHashCode();
    if (AppId.Length != 0) hash ^= AppId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tags 10, 18, 26, 34, 42 and 50 are fields 1 to 6, each times eight plus wire type 2
    // (length-delimited); empty strings are not written at all.
    if (OpenKey.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(OpenKey);
    }
    if (SessionId.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(SessionId);
    }
    if (SessionType.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(SessionType);
    }
    if (Pf.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Pf);
    }
    if (PfKey.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(PfKey);
    }
    if (AppId.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(AppId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (OpenKey.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For OpenKey "abc" that
      // gives 1 + (1 + 3) = 5, and characters outside ASCII take more bytes than Length shows.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(OpenKey);
    }
    if (SessionId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SessionId);
    }
    if (SessionType.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SessionType);
    }
    if (Pf.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Pf);
    }
    if (PfKey.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PfKey);
    }
    if (AppId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(AppId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PayParameterInfo other) {
    if (other == null) {
      return;
    }
    // Empty source strings do not overwrite, so a merge cannot clear a value that is already set.
    if (other.OpenKey.Length != 0) {
      OpenKey = other.OpenKey;
    }
    if (other.SessionId.Length != 0) {
      SessionId = other.SessionId;
    }
    if (other.SessionType.Length != 0) {
      SessionType = other.SessionType;
    }
    if (other.Pf.Length != 0) {
      Pf = other.Pf;
    }
    if (other.PfKey.Length != 0) {
      PfKey = other.PfKey;
    }
    if (other.AppId.Length != 0) {
      AppId = other.AppId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Fields with tags not listed below are skipped and not kept.
          input.SkipLastField();
          break;
        case 10: {
          // Each string is read as a length-prefixed UTF-8 value, and a repeated tag overwrites
          // the earlier value.
          OpenKey = input.ReadString();
          break;
        }
        case 18: {
          SessionId = input.ReadString();
          break;
        }
        case 26: {
          SessionType = input.ReadString();
          break;
        }
        case 34: {
          Pf = input.ReadString();
          break;
        }
        case 42: {
          PfKey = input.ReadString();
          break;
        }
        case 50: {
          AppId = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
