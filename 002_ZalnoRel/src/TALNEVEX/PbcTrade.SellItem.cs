/*
 * Three protocol buffer messages: TradeItemPbInfo holds an item's counts, prices and flags,
 * TradeSellItemArg carries a sell request, and TradeSellItemRes carries its reply, led by an
 * ErrorCode. Every class follows the same cycle. The static Parser builds an empty instance and
 * fills it through MergeFrom(CodedInputStream), WriteTo emits the fields in field-number order,
 * and CalculateSize must predict exactly the bytes WriteTo will produce. A field at its default
 * value (zero, false or ErrSuccess) is skipped alike by writing, sizing, hashing and message
 * merging, so on the wire a default and an absent field cannot be told apart. Each Descriptor is
 * looked up by its position in PbcTradeReflection.Descriptor.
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
  /// 交易行物品
  /// </summary>
  public sealed class TradeItemPbInfo : pb::IMessage<TradeItemPbInfo> {
    /// <summary>
    /// The factory lambda creates a fresh TradeItemPbInfo for every parse, so parsed messages never
    /// share an instance.
    /// </summary>
    private static readonly pb::MessageParser<TradeItemPbInfo> _parser = new pb::MessageParser<TradeItemPbInfo>(() => new TradeItemPbInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TradeItemPbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 picks the eleventh message type in the file descriptor held by
      // PbcTradeReflection. It must track the order of messages there, or reflection and JSON
      // output would describe a different type.
      get { return global::TALNEVEX.PbcTradeReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeItemPbInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeItemPbInfo(TradeItemPbInfo other) : this() {
      // Unlike MergeFrom(TradeItemPbInfo), this copy constructor copies every field including
      // zeros and false. All fields are value types, so the clone shares nothing with the source.
      itemId_ = other.itemId_;
      buyCount_ = other.buyCount_;
      sellCount_ = other.sellCount_;
      curPrice_ = other.curPrice_;
      basePrice_ = other.basePrice_;
      isNotice_ = other.isNotice_;
      isFollow_ = other.isFollow_;
      stockNum_ = other.stockNum_;
      preBuyNum_ = other.preBuyNum_;
      modifiedFactor_ = other.modifiedFactor_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeItemPbInfo Clone() {
      return new TradeItemPbInfo(this);
    }

    /// <summary>Field number for the "ItemId" field.</summary>
    public const int ItemIdFieldNumber = 1;
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "BuyCount" field.</summary>
    public const int BuyCountFieldNumber = 2;
    private long buyCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuyCount {
      get { return buyCount_; }
      set {
        buyCount_ = value;
      }
    }

    /// <summary>Field number for the "SellCount" field.</summary>
    public const int SellCountFieldNumber = 3;
    private long sellCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SellCount {
      get { return sellCount_; }
      set {
        sellCount_ = value;
      }
    }

    /// <summary>Field number for the "CurPrice" field.</summary>
    public const int CurPriceFieldNumber = 4;
    /// <summary>
    /// A double on the wire is always a fixed 8 bytes, so its cost does not depend on the price
    /// value.
    /// </summary>
    private double curPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double CurPrice {
      get { return curPrice_; }
      set {
        curPrice_ = value;
      }
    }

    /// <summary>Field number for the "BasePrice" field.</summary>
    public const int BasePriceFieldNumber = 5;
    private double basePrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double BasePrice {
      get { return basePrice_; }
      set {
        basePrice_ = value;
      }
    }

    /// <summary>Field number for the "IsNotice" field.</summary>
    public const int IsNoticeFieldNumber = 6;
    private bool isNotice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNotice {
      get { return isNotice_; }
      set {
        isNotice_ = value;
      }
    }

    /// <summary>Field number for the "IsFollow" field.</summary>
    public const int IsFollowFieldNumber = 7;
    private bool isFollow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFollow {
      get { return isFollow_; }
      set {
        isFollow_ = value;
      }
    }

    /// <summary>Field number for the "StockNum" field.</summary>
    public const int StockNumFieldNumber = 8;
    private long stockNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StockNum {
      get { return stockNum_; }
      set {
        stockNum_ = value;
      }
    }

    /// <summary>Field number for the "PreBuyNum" field.</summary>
    public const int PreBuyNumFieldNumber = 9;
    private long preBuyNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PreBuyNum {
      get { return preBuyNum_; }
      set {
        preBuyNum_ = value;
      }
    }

    /// <summary>Field number for the "ModifiedFactor" field.</summary>
    public const int ModifiedFactorFieldNumber = 10;
    /// <summary>
    /// This is the last field (number 10), and its tag 81 still fits in a single byte.
    /// </summary>
    private double modifiedFactor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double ModifiedFactor {
      get { return modifiedFactor_; }
      set {
        modifiedFactor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TradeItemPbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TradeItemPbInfo other) {
      // A null argument, including a non-TradeItemPbInfo object passed through the object
      // overload, compares unequal. The reference check lets an instance equal itself before any
      // field is read.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemId != other.ItemId) return false;
      if (BuyCount != other.BuyCount) return false;
      if (SellCount != other.SellCount) return false;
      // Doubles are compared with the != operator, so a NaN price makes two separate instances
      // unequal even when one is a Clone of the other.
      if (CurPrice != other.CurPrice) return false;
      if (BasePrice != other.BasePrice) return false;
      if (IsNotice != other.IsNotice) return false;
      if (IsFollow != other.IsFollow) return false;
      if (StockNum != other.StockNum) return false;
      if (PreBuyNum != other.PreBuyNum) return false;
      if (ModifiedFactor != other.ModifiedFactor) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each non-default field, so an all-default
      // message hashes to 1. Equal fields can cancel: with BuyCount = 5 and SellCount = 5, each
      // long hashes to 5, and 5 ^ 5 = 0 leaves the hash at 1.
      int hash = 1;
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (BuyCount != 0L) hash ^= BuyCount.GetHashCode();
      if (SellCount != 0L) hash ^= SellCount.GetHashCode();
      if (CurPrice != 0D) hash ^= CurPrice.GetHashCode();
      if (BasePrice != 0D) hash ^= BasePrice.GetHashCode();
      if (IsNotice != false) hash ^= IsNotice.GetHashCode();
      if (IsFollow != false) hash ^= IsFollow.GetHashCode();
      if (StockNum != 0L) hash ^= StockNum.GetHashCode();
      if (PreBuyNum != 0L) hash ^= PreBuyNum.GetHashCode();
      if (ModifiedFactor != 0D) hash ^= ModifiedFactor.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through JsonFormatter.ToDiagnosticString. This is meant for
      // logs and debugging, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is (field number << 3) | wire type. Here 8 = (1 << 3) | 0, meaning field 1
      // encoded as a varint.
      if (ItemId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ItemId);
      }
      if (BuyCount != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(BuyCount);
      }
      if (SellCount != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(SellCount);
      }
      if (CurPrice != 0D) {
        // 33 = (4 << 3) | 1. Wire type 1 is the fixed 64-bit form used for doubles.
        output.WriteRawTag(33);
        output.WriteDouble(CurPrice);
      }
      if (BasePrice != 0D) {
        output.WriteRawTag(41);
        output.WriteDouble(BasePrice);
      }
      if (IsNotice != false) {
        // 48 = (6 << 3) | 0. A bool is a varint that always occupies one byte.
        output.WriteRawTag(48);
        output.WriteBool(IsNotice);
      }
      if (IsFollow != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsFollow);
      }
      if (StockNum != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(StockNum);
      }
      if (PreBuyNum != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(PreBuyNum);
      }
      if (ModifiedFactor != 0D) {
        // 81 = (10 << 3) | 1, the fixed 64-bit form for field 10.
        output.WriteRawTag(81);
        output.WriteDouble(ModifiedFactor);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every tag costs 1 byte because all field numbers here are at most 15, which keeps each tag
      // below 128. Varint fields add their own length: BuyCount = 300 needs 9 bits, which makes 2
      // bytes, so that field costs 3. A negative int32 or int64 is sign-extended and costs 10
      // bytes plus its tag.
      int size = 0;
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (BuyCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuyCount);
      }
      if (SellCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SellCount);
      }
      if (CurPrice != 0D) {
        // One tag byte plus the fixed 8 bytes of the double, whatever the value.
        size += 1 + 8;
      }
      if (BasePrice != 0D) {
        size += 1 + 8;
      }
      if (IsNotice != false) {
        // One tag byte plus one value byte, since true is written as the varint 1.
        size += 1 + 1;
      }
      if (IsFollow != false) {
        size += 1 + 1;
      }
      if (StockNum != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StockNum);
      }
      if (PreBuyNum != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PreBuyNum);
      }
      if (ModifiedFactor != 0D) {
        size += 1 + 8;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TradeItemPbInfo other) {
      // Merging from null leaves this instance unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a merge can never reset a field to 0 or false. To
      // clear a field, assign it directly.
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.BuyCount != 0L) {
        BuyCount = other.BuyCount;
      }
      if (other.SellCount != 0L) {
        SellCount = other.SellCount;
      }
      if (other.CurPrice != 0D) {
        CurPrice = other.CurPrice;
      }
      if (other.BasePrice != 0D) {
        BasePrice = other.BasePrice;
      }
      if (other.IsNotice != false) {
        IsNotice = other.IsNotice;
      }
      if (other.IsFollow != false) {
        IsFollow = other.IsFollow;
      }
      if (other.StockNum != 0L) {
        StockNum = other.StockNum;
      }
      if (other.PreBuyNum != 0L) {
        PreBuyNum = other.PreBuyNum;
      }
      if (other.ModifiedFactor != 0D) {
        ModifiedFactor = other.ModifiedFactor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears more
      // than once, each later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped, not kept for re-serialization. This includes a
            // known field number sent with a different wire type, because its tag no longer
            // matches any case.
            input.SkipLastField();
            break;
          case 8: {
            ItemId = input.ReadInt32();
            break;
          }
          case 16: {
            BuyCount = input.ReadInt64();
            break;
          }
          case 24: {
            SellCount = input.ReadInt64();
            break;
          }
          case 33: {
            // Case 33 matches only the fixed 64-bit form that WriteTo emits for CurPrice.
            CurPrice = input.ReadDouble();
            break;
          }
          case 41: {
            BasePrice = input.ReadDouble();
            break;
          }
          case 48: {
            IsNotice = input.ReadBool();
            break;
          }
          case 56: {
            IsFollow = input.ReadBool();
            break;
          }
          case 64: {
            StockNum = input.ReadInt64();
            break;
          }
          case 72: {
            PreBuyNum = input.ReadInt64();
            break;
          }
          case 81: {
            ModifiedFactor = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 出售物品
  /// </summary>
  public sealed class TradeSellItemArg : pb::IMessage<TradeSellItemArg> {
    /// <summary>
    /// As with TradeItemPbInfo, each parse starts from a brand-new instance.
    /// </summary>
    private static readonly pb::MessageParser<TradeSellItemArg> _parser = new pb::MessageParser<TradeSellItemArg>(() => new TradeSellItemArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TradeSellItemArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 is the message immediately after TradeItemPbInfo's index 10 in the same
      // descriptor list.
      get { return global::TALNEVEX.PbcTradeReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeSellItemArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeSellItemArg(TradeSellItemArg other) : this() {
      // Copies all five fields unconditionally, defaults included.
      itemUuid_ = other.itemUuid_;
      itemId_ = other.itemId_;
      count_ = other.count_;
      price_ = other.price_;
      force_ = other.force_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeSellItemArg Clone() {
      return new TradeSellItemArg(this);
    }

    /// <summary>Field number for the "ItemUuid" field.</summary>
    public const int ItemUuidFieldNumber = 1;
    /// <summary>
    /// ItemUuid is an unsigned 64-bit varint. Values with the top bit set take 10 bytes.
    /// </summary>
    private ulong itemUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ItemUuid {
      get { return itemUuid_; }
      set {
        itemUuid_ = value;
      }
    }

    /// <summary>Field number for the "ItemId" field.</summary>
    public const int ItemIdFieldNumber = 2;
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 3;
    private long count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 4;
    /// <summary>
    /// Here Price is a long sent as a varint, not a double as in TradeItemPbInfo, so its tag 32
    /// uses wire type 0.
    /// </summary>
    private long price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "Force" field.</summary>
    public const int ForceFieldNumber = 5;
    /// <summary>
    /// Since false is the default, a Force flag that is false is never written, and a receiver
    /// cannot tell it from an omitted flag.
    /// </summary>
    private bool force_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Force {
      get { return force_; }
      set {
        force_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TradeSellItemArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TradeSellItemArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field is an integer or a bool, so the comparison is exact, with none of the NaN
      // effect that double fields have.
      if (ItemUuid != other.ItemUuid) return false;
      if (ItemId != other.ItemId) return false;
      if (Count != other.Count) return false;
      if (Price != other.Price) return false;
      if (Force != other.Force) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The ulong hash folds both 32-bit halves. As in the other messages, only non-default fields
      // join the XOR.
      if (ItemUuid != 0UL) hash ^= ItemUuid.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Count != 0L) hash ^= Count.GetHashCode();
      if (Price != 0L) hash ^= Price.GetHashCode();
      if (Force != false) hash ^= Force.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24, 32 and 40 are fields 1 to 5, all with wire type 0 (varint).
      if (ItemUuid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(ItemUuid);
      }
      if (ItemId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ItemId);
      }
      if (Count != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Count);
      }
      if (Price != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Price);
      }
      if (Force != false) {
        output.WriteRawTag(40);
        output.WriteBool(Force);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Worked example: ItemUuid = 1 gives 2 bytes, ItemId = 100 gives 2, Count = 2 gives 2, Price
      // = 1000 (10 bits, so 2 value bytes) gives 3, and Force = true gives 2, for 11 bytes in
      // total.
      int size = 0;
      if (ItemUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ItemUuid);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Count != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Count);
      }
      if (Price != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Price);
      }
      if (Force != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TradeSellItemArg other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // As elsewhere, zero or false in the source never overwrites a value already set here.
      if (other.ItemUuid != 0UL) {
        ItemUuid = other.ItemUuid;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.Count != 0L) {
        Count = other.Count;
      }
      if (other.Price != 0L) {
        Price = other.Price;
      }
      if (other.Force != false) {
        Force = other.Force;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop reads tags until ReadTag reports end of input with 0, and the last value seen for
      // any field wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag outside the five cases is skipped and lost.
            input.SkipLastField();
            break;
          case 8: {
            ItemUuid = input.ReadUInt64();
            break;
          }
          case 16: {
            ItemId = input.ReadInt32();
            break;
          }
          case 24: {
            Count = input.ReadInt64();
            break;
          }
          case 32: {
            Price = input.ReadInt64();
            break;
          }
          case 40: {
            Force = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 出售物品返回协议
  /// </summary>
  public sealed class TradeSellItemRes : pb::IMessage<TradeSellItemRes> {
    /// <summary>
    /// Each parse starts from a fresh TradeSellItemRes.
    /// </summary>
    private static readonly pb::MessageParser<TradeSellItemRes> _parser = new pb::MessageParser<TradeSellItemRes>(() => new TradeSellItemRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TradeSellItemRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 follows TradeSellItemArg's index 11 in PbcTradeReflection's list of message
      // types.
      get { return global::TALNEVEX.PbcTradeReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeSellItemRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeSellItemRes(TradeSellItemRes other) : this() {
      // Copies all five fields, including an ErrSuccess code and zero values.
      errorCode_ = other.errorCode_;
      price_ = other.price_;
      isNotice_ = other.isNotice_;
      requestTime_ = other.requestTime_;
      roleId_ = other.roleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeSellItemRes Clone() {
      return new TradeSellItemRes(this);
    }

    /// <summary>Field number for the "ErrorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// The field starts as ErrSuccess, so a new reply reads as success until an error is assigned.
    /// ErrSuccess is the value treated as the default in hashing, writing, sizing and merging
    /// below.
    /// </summary>
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 2;
    private long price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "IsNotice" field.</summary>
    public const int IsNoticeFieldNumber = 3;
    private bool isNotice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNotice {
      get { return isNotice_; }
      set {
        isNotice_ = value;
      }
    }

    /// <summary>Field number for the "RequestTime" field.</summary>
    public const int RequestTimeFieldNumber = 4;
    /// <summary>
    /// RequestTime is carried as an unsigned 64-bit varint and is omitted from the wire when it is
    /// 0.
    /// </summary>
    private ulong requestTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RequestTime {
      get { return requestTime_; }
      set {
        requestTime_ = value;
      }
    }

    /// <summary>Field number for the "RoleId" field.</summary>
    public const int RoleIdFieldNumber = 5;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TradeSellItemRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TradeSellItemRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Enum values are compared by their underlying number, so two undefined codes with the same
      // number are equal.
      if (ErrorCode != other.ErrorCode) return false;
      if (Price != other.Price) return false;
      if (IsNotice != other.IsNotice) return false;
      if (RequestTime != other.RequestTime) return false;
      if (RoleId != other.RoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A successful reply contributes nothing to the hash for its code, matching how zeros are
      // skipped elsewhere.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      if (Price != 0L) hash ^= Price.GetHashCode();
      if (IsNotice != false) hash ^= IsNotice.GetHashCode();
      if (RequestTime != 0UL) hash ^= RequestTime.GetHashCode();
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A reply carrying ErrSuccess omits field 1 entirely, and the reader falls back to the same
      // default. Other codes are written as an int varint through WriteEnum.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      if (Price != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Price);
      }
      if (IsNotice != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsNotice);
      }
      if (RequestTime != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(RequestTime);
      }
      if (RoleId != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(RoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // The enum costs a tag byte plus the varint size of its number. A negative value would be
        // sign-extended to 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (Price != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Price);
      }
      if (IsNotice != false) {
        size += 1 + 1;
      }
      if (RequestTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RequestTime);
      }
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TradeSellItemRes other) {
      if (other == null) {
        return;
      }
      // A source holding ErrSuccess never overwrites an error code already stored in this
      // instance.
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      if (other.Price != 0L) {
        Price = other.Price;
      }
      if (other.IsNotice != false) {
        IsNotice = other.IsNotice;
      }
      if (other.RequestTime != 0UL) {
        RequestTime = other.RequestTime;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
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
            // Assigns the backing field directly with a cast, so a number not named in ErrorCode
            // is kept as it is rather than rejected.
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            Price = input.ReadInt64();
            break;
          }
          case 24: {
            IsNotice = input.ReadBool();
            break;
          }
          case 32: {
            // RequestTime is read back as an unsigned 64-bit varint, matching WriteUInt64 in
            // WriteTo.
            RequestTime = input.ReadUInt64();
            break;
          }
          case 40: {
            RoleId = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }
  #endregion
}

#endregion Designer generated code
