/*
 * Defines five protobuf message types for stall data. StallDbInfo holds two lists of
 * StallBasePriceDbInfo id/price pairs, a save time and a list of StallItemRecordDbInfo entries;
 * StallSellItemsDbInfo holds a list of StallItemSellDbInfo entries, each of which can nest an
 * Ro_Item; StallReSellItemArg pairs an item uuid with a price. Each type works the same way:
 * callers set properties or fill lists in place, CalculateSize and WriteTo produce proto3 wire
 * bytes, and the static Parser or MergeFrom(CodedInputStream) rebuilds an instance from bytes.
 * Scalars holding their default (0, 0.0, false, null) are never written, so they read back as
 * defaults and never overwrite a value during a merge.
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
  /// Message with four fields. BasePriceList (1) and BasePricePrevList (2) share the
  /// StallBasePriceDbInfo element type but use separate codecs and tags. LastRecordSaveTime (3) is
  /// an int64 varint, and RecordList (4) holds StallItemRecordDbInfo entries.
  /// </summary>
  public sealed class StallDbInfo : pb::IMessage<StallDbInfo> {
    /// <summary>
    /// Shared parser whose factory makes an empty StallDbInfo; parsing then fills that instance
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<StallDbInfo> _parser = new pb::MessageParser<StallDbInfo>(() => new StallDbInfo());
    /// <summary>
    /// A codec tag is (field number &lt;&lt; 3) | wire type: 10 is field 1 with wire type 2
    /// (length-delimited), which frames each embedded message. The same value must appear as a case
    /// in MergeFrom(CodedInputStream), or the list is skipped on read.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.StallBasePriceDbInfo> _repeated_basePriceList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.StallBasePriceDbInfo.Parser);
    /// <summary>
    /// Tag 18 = (2 &lt;&lt; 3) | 2. It has its own codec, so the two lists with the same element
    /// type still land in different fields.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.StallBasePriceDbInfo> _repeated_basePricePrevList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.StallBasePriceDbInfo.Parser);
    /// <summary>
    /// Tag 34 = (4 &lt;&lt; 3) | 2, field 4 length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.StallItemRecordDbInfo> _repeated_recordList_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.StallItemRecordDbInfo.Parser);
    /// <summary>
    /// Created once at construction and exposed only through a getter, so callers change the
    /// contents in place (Add, Clear) rather than assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.StallBasePriceDbInfo> basePriceList_ = new pbc::RepeatedField<global::TALNEVEX.StallBasePriceDbInfo>();
    private readonly pbc::RepeatedField<global::TALNEVEX.StallBasePriceDbInfo> basePricePrevList_ = new pbc::RepeatedField<global::TALNEVEX.StallBasePriceDbInfo>();
    private long lastRecordSaveTime_;
    private readonly pbc::RepeatedField<global::TALNEVEX.StallItemRecordDbInfo> recordList_ = new pbc::RepeatedField<global::TALNEVEX.StallItemRecordDbInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StallDbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 selects this message's entry in PbcStallReflection's MessageTypes. The index must
      // point at this type's descriptor, because reflection and the JSON text from ToString read
      // field names from it.
      get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StallDbInfo() {
    }

    /// <summary>
    /// Each list is replaced by its Clone(), so the new message holds its own list objects, and
    /// adding to or removing from one message's list leaves the other's unchanged. The initializer
    /// lists built first are overwritten here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StallDbInfo(StallDbInfo other) : this() {
      basePriceList_ = other.basePriceList_.Clone();
      basePricePrevList_ = other.basePricePrevList_.Clone();
      lastRecordSaveTime_ = other.lastRecordSaveTime_;
      recordList_ = other.recordList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StallDbInfo Clone() {
      // Returns a copy made by the copy constructor above.
      return new StallDbInfo(this);
    }

    /// <summary>Field number for the "BasePriceList" field.</summary>
    public const int BasePriceListFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.StallBasePriceDbInfo> BasePriceList {
      get { return basePriceList_; }
    }

    /// <summary>Field number for the "BasePricePrevList" field.</summary>
    public const int BasePricePrevListFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.StallBasePriceDbInfo> BasePricePrevList {
      get { return basePricePrevList_; }
    }

    /// <summary>Field number for the "LastRecordSaveTime" field.</summary>
    public const int LastRecordSaveTimeFieldNumber = 3;
    /// <summary>
    /// No validation: negative values are accepted and cost a 10-byte varint on the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastRecordSaveTime {
      get { return lastRecordSaveTime_; }
      set {
        lastRecordSaveTime_ = value;
      }
    }

    /// <summary>Field number for the "RecordList" field.</summary>
    public const int RecordListFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.StallItemRecordDbInfo> RecordList {
      get { return recordList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any object that is not a StallDbInfo into null, which the typed overload
      // reports as unequal.
      return Equals(other as StallDbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StallDbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!basePriceList_.Equals(other.basePriceList_)) return false;
      if(!basePricePrevList_.Equals(other.basePricePrevList_)) return false;
      if (LastRecordSaveTime != other.LastRecordSaveTime) return false;
      if(!recordList_.Equals(other.recordList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= basePriceList_.GetHashCode();
      hash ^= basePricePrevList_.GetHashCode();
      if (LastRecordSaveTime != 0L) hash ^= LastRecordSaveTime.GetHashCode();
      hash ^= recordList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through JsonFormatter's diagnostic mode, which takes field names from
      // Descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      basePriceList_.WriteTo(output, _repeated_basePriceList_codec);
      basePricePrevList_.WriteTo(output, _repeated_basePricePrevList_codec);
      if (LastRecordSaveTime != 0L) {
        // Raw tag 24 = (3 << 3) | 0, field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteInt64(LastRecordSaveTime);
      }
      recordList_.WriteTo(output, _repeated_recordList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += basePriceList_.CalculateSize(_repeated_basePriceList_codec);
      size += basePricePrevList_.CalculateSize(_repeated_basePricePrevList_codec);
      if (LastRecordSaveTime != 0L) {
        // Example: LastRecordSaveTime = 300 needs a 2-byte varint, adding 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastRecordSaveTime);
      }
      size += recordList_.CalculateSize(_repeated_recordList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StallDbInfo other) {
      if (other == null) {
        return;
      }
      basePriceList_.Add(other.basePriceList_);
      basePricePrevList_.Add(other.basePricePrevList_);
      // The time is copied only when non-zero, so a merge can never reset it to 0. Example: this
      // time 5 with other time 0 stays 5; with other time 9 it becomes 9.
      if (other.LastRecordSaveTime != 0L) {
        LastRecordSaveTime = other.LastRecordSaveTime;
      }
      recordList_.Add(other.recordList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed are dropped through SkipLastField. These include a known field
            // number sent with another wire type, such as 26 for field 3.
            input.SkipLastField();
            break;
          case 10: {
            basePriceList_.AddEntriesFrom(input, _repeated_basePriceList_codec);
            break;
          }
          case 18: {
            basePricePrevList_.AddEntriesFrom(input, _repeated_basePricePrevList_codec);
            break;
          }
          case 24: {
            // If tag 24 appears more than once, the last value read wins.
            LastRecordSaveTime = input.ReadInt64();
            break;
          }
          case 34: {
            recordList_.AddEntriesFrom(input, _repeated_recordList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pair of an item id (field 1, uint32 varint) and a price held as a double (field 2, fixed
  /// 64-bit).
  /// </summary>
  public sealed class StallBasePriceDbInfo : pb::IMessage<StallBasePriceDbInfo> {
    private static readonly pb::MessageParser<StallBasePriceDbInfo> _parser = new pb::MessageParser<StallBasePriceDbInfo>(() => new StallBasePriceDbInfo());
    private uint itemId_;
    private double basePrice_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StallBasePriceDbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 27 of the same MessageTypes list.
      get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StallBasePriceDbInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StallBasePriceDbInfo(StallBasePriceDbInfo other) : this() {
      itemId_ = other.itemId_;
      basePrice_ = other.basePrice_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StallBasePriceDbInfo Clone() {
      return new StallBasePriceDbInfo(this);
    }

    /// <summary>Field number for the "ItemId" field.</summary>
    public const int ItemIdFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "BasePrice" field.</summary>
    public const int BasePriceFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double BasePrice {
      get { return basePrice_; }
      set {
        basePrice_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StallBasePriceDbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StallBasePriceDbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemId != other.ItemId) return false;
      // BasePrice uses the double != operator, under which -0.0 equals 0.0. WriteTo and
      // GetHashCode also treat -0.0 as the default, so equality, hashing and serialization stay
      // consistent for it.
      if (BasePrice != other.BasePrice) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // ItemId and BasePrice each join the hash only when non-default, so an empty message hashes
      // to 1.
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (BasePrice != 0D) hash ^= BasePrice.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ItemId);
      }
      if (BasePrice != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(BasePrice);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
      }
      if (BasePrice != 0D) {
        // A double is fixed width: 1 tag byte plus 8 data bytes, whatever its value.
        size += 1 + 8;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StallBasePriceDbInfo other) {
      if (other == null) {
        return;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.BasePrice != 0D) {
        BasePrice = other.BasePrice;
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
            ItemId = input.ReadUInt32();
            break;
          }
          // Matches only the fixed64 wire type. A price sent under any other wire type has a
          // different tag, so it falls to default and is skipped.
          case 17: {
            BasePrice = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wrapper holding one repeated field of StallItemSellDbInfo entries under field 1 (tag 10).
  /// </summary>
  public sealed class StallSellItemsDbInfo : pb::IMessage<StallSellItemsDbInfo> {
    private static readonly pb::MessageParser<StallSellItemsDbInfo> _parser = new pb::MessageParser<StallSellItemsDbInfo>(() => new StallSellItemsDbInfo());
    private static readonly pb::FieldCodec<global::TALNEVEX.StallItemSellDbInfo> _repeated_itemSellList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.StallItemSellDbInfo.Parser);
    /// <summary>
    /// Readonly list exposed through ItemSellList; callers fill it in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.StallItemSellDbInfo> itemSellList_ = new pbc::RepeatedField<global::TALNEVEX.StallItemSellDbInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StallSellItemsDbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 28 of the MessageTypes list.
      get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StallSellItemsDbInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StallSellItemsDbInfo(StallSellItemsDbInfo other) : this() {
      itemSellList_ = other.itemSellList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StallSellItemsDbInfo Clone() {
      return new StallSellItemsDbInfo(this);
    }

    /// <summary>Field number for the "ItemSellList" field.</summary>
    public const int ItemSellListFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.StallItemSellDbInfo> ItemSellList {
      get { return itemSellList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StallSellItemsDbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StallSellItemsDbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal entries in the same order.
      if(!itemSellList_.Equals(other.itemSellList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= itemSellList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      itemSellList_.WriteTo(output, _repeated_itemSellList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += itemSellList_.CalculateSize(_repeated_itemSellList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StallSellItemsDbInfo other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries after the current ones; a null source is ignored by the
      // check above.
      itemSellList_.Add(other.itemSellList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Each tag-10 occurrence adds one entry, so entries keep the order in which they appear
          // in the input.
          case 10: {
            itemSellList_.AddEntriesFrom(input, _repeated_itemSellList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Sale entry with fields numbered 1 to 8: an int64 uuid, an optional nested Ro_Item, five int64
  /// values (count, price, money, end time, delay time) and a bool flag. ItemInfo is the only
  /// reference-typed field and stays null until it is set, merged or parsed.
  /// </summary>
  public sealed class StallItemSellDbInfo : pb::IMessage<StallItemSellDbInfo> {
    private static readonly pb::MessageParser<StallItemSellDbInfo> _parser = new pb::MessageParser<StallItemSellDbInfo>(() => new StallItemSellDbInfo());
    private long itemUuid_;
    /// <summary>
    /// Null means absent. The copy constructor, GetHashCode, WriteTo and CalculateSize each test
    /// for null before use.
    /// </summary>
    private global::TALNEVEX.Ro_Item itemInfo_;
    private long totalCount_;
    private long price_;
    private long money_;
    private long sellEndTime_;
    private long sellDelayTime_;
    private bool invalid_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StallItemSellDbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 29 of the MessageTypes list.
      get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StallItemSellDbInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StallItemSellDbInfo(StallItemSellDbInfo other) : this() {
      itemUuid_ = other.itemUuid_;
      // When present, ItemInfo is replaced by the object that ItemInfo.Clone() returns rather than
      // sharing the source's reference; a null stays null.
      ItemInfo = other.itemInfo_ != null ? other.ItemInfo.Clone() : null;
      totalCount_ = other.totalCount_;
      price_ = other.price_;
      money_ = other.money_;
      sellEndTime_ = other.sellEndTime_;
      sellDelayTime_ = other.sellDelayTime_;
      invalid_ = other.invalid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StallItemSellDbInfo Clone() {
      return new StallItemSellDbInfo(this);
    }

    /// <summary>Field number for the "ItemUuid" field.</summary>
    public const int ItemUuidFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ItemUuid {
      get { return itemUuid_; }
      set {
        itemUuid_ = value;
      }
    }

    /// <summary>Field number for the "ItemInfo" field.</summary>
    public const int ItemInfoFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Ro_Item ItemInfo {
      get { return itemInfo_; }
      set {
        itemInfo_ = value;
      }
    }

    /// <summary>Field number for the "TotalCount" field.</summary>
    public const int TotalCountFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalCount {
      get { return totalCount_; }
      set {
        totalCount_ = value;
      }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "Money" field.</summary>
    public const int MoneyFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Money {
      get { return money_; }
      set {
        money_ = value;
      }
    }

    /// <summary>Field number for the "SellEndTime" field.</summary>
    public const int SellEndTimeFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SellEndTime {
      get { return sellEndTime_; }
      set {
        sellEndTime_ = value;
      }
    }

    /// <summary>Field number for the "SellDelayTime" field.</summary>
    public const int SellDelayTimeFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SellDelayTime {
      get { return sellDelayTime_; }
      set {
        sellDelayTime_ = value;
      }
    }

    /// <summary>Field number for the "Invalid" field.</summary>
    public const int InvalidFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Invalid {
      get { return invalid_; }
      set {
        invalid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StallItemSellDbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StallItemSellDbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemUuid != other.ItemUuid) return false;
      if (!object.Equals(ItemInfo, other.ItemInfo)) return false;
      if (TotalCount != other.TotalCount) return false;
      if (Price != other.Price) return false;
      if (Money != other.Money) return false;
      if (SellEndTime != other.SellEndTime) return false;
      if (SellDelayTime != other.SellDelayTime) return false;
      if (Invalid != other.Invalid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ItemUuid != 0L) hash ^= ItemUuid.GetHashCode();
      if (itemInfo_ != null) hash ^= ItemInfo.GetHashCode();
      if (TotalCount != 0L) hash ^= TotalCount.GetHashCode();
      if (Price != 0L) hash ^= Price.GetHashCode();
      if (Money != 0L) hash ^= Money.GetHashCode();
      if (SellEndTime != 0L) hash ^= SellEndTime.GetHashCode();
      if (SellDelayTime != 0L) hash ^= SellDelayTime.GetHashCode();
      if (Invalid != false) hash ^= Invalid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemUuid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ItemUuid);
      }
      if (itemInfo_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes the nested message's length before its bytes, which is why
        // CalculateSize uses ComputeMessageSize.
        output.WriteMessage(ItemInfo);
      }
      if (TotalCount != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(TotalCount);
      }
      if (Price != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Price);
      }
      if (Money != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Money);
      }
      if (SellEndTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(SellEndTime);
      }
      if (SellDelayTime != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(SellDelayTime);
      }
      if (Invalid != false) {
        output.WriteRawTag(64);
        output.WriteBool(Invalid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemUuid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemUuid);
      }
      if (itemInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ItemInfo);
      }
      if (TotalCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalCount);
      }
      if (Price != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Price);
      }
      if (Money != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Money);
      }
      if (SellEndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SellEndTime);
      }
      if (SellDelayTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SellDelayTime);
      }
      if (Invalid != false) {
        // A bool is always 1 tag byte plus 1 value byte.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StallItemSellDbInfo other) {
      if (other == null) {
        return;
      }
      if (other.ItemUuid != 0L) {
        ItemUuid = other.ItemUuid;
      }
      if (other.itemInfo_ != null) {
        // A missing local item is first created empty, so the other's fields are merged into a
        // fresh object.
        if (itemInfo_ == null) {
          itemInfo_ = new global::TALNEVEX.Ro_Item();
        }
        ItemInfo.MergeFrom(other.ItemInfo);
      }
      if (other.TotalCount != 0L) {
        TotalCount = other.TotalCount;
      }
      if (other.Price != 0L) {
        Price = other.Price;
      }
      if (other.Money != 0L) {
        Money = other.Money;
      }
      if (other.SellEndTime != 0L) {
        SellEndTime = other.SellEndTime;
      }
      if (other.SellDelayTime != 0L) {
        SellDelayTime = other.SellDelayTime;
      }
      if (other.Invalid != false) {
        Invalid = other.Invalid;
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
            ItemUuid = input.ReadInt64();
            break;
          }
          case 18: {
            // ReadMessage merges into any existing itemInfo_ instead of replacing it, so two
            // occurrences of field 2 combine into one item.
            if (itemInfo_ == null) {
              itemInfo_ = new global::TALNEVEX.Ro_Item();
            }
            input.ReadMessage(itemInfo_);
            break;
          }
          case 24: {
            TotalCount = input.ReadInt64();
            break;
          }
          case 32: {
            Price = input.ReadInt64();
            break;
          }
          case 40: {
            Money = input.ReadInt64();
            break;
          }
          case 48: {
            SellEndTime = input.ReadInt64();
            break;
          }
          case 56: {
            SellDelayTime = input.ReadInt64();
            break;
          }
          case 64: {
            // ReadBool treats any non-zero varint as true.
            Invalid = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Argument pairing an item uuid (field 1) with a price (field 2), both int64 varints, written
  /// under tags 8 and 16.
  /// </summary>
  public sealed class StallReSellItemArg : pb::IMessage<StallReSellItemArg> {
    private static readonly pb::MessageParser<StallReSellItemArg> _parser = new pb::MessageParser<StallReSellItemArg>(() => new StallReSellItemArg());
    private long itemUuid_;
    private long price_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StallReSellItemArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 30 of the MessageTypes list.
      get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StallReSellItemArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StallReSellItemArg(StallReSellItemArg other) : this() {
      itemUuid_ = other.itemUuid_;
      price_ = other.price_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StallReSellItemArg Clone() {
      return new StallReSellItemArg(this);
    }

    /// <summary>Field number for the "ItemUuid" field.</summary>
    public const int ItemUuidFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ItemUuid {
      get { return itemUuid_; }
      set {
        itemUuid_ = value;
      }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StallReSellItemArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StallReSellItemArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemUuid != other.ItemUuid) return false;
      if (Price != other.Price) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ItemUuid != 0L) hash ^= ItemUuid.GetHashCode();
      if (Price != 0L) hash ^= Price.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemUuid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ItemUuid);
      }
      if (Price != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Price);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemUuid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemUuid);
      }
      if (Price != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Price);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StallReSellItemArg other) {
      if (other == null) {
        return;
      }
      if (other.ItemUuid != 0L) {
        ItemUuid = other.ItemUuid;
      }
      if (other.Price != 0L) {
        Price = other.Price;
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
            ItemUuid = input.ReadInt64();
            break;
          }
          case 16: {
            Price = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
