/*
 * Two protobuf message classes hold trade state. TradeItemDbInfo holds one item's stock and trade
 * counts, prices, presale settings, follower ids and role buy bills and their results. TradeDbInfo
 * holds a list of those items plus refresh times, a server level, marks and trade bills. Each
 * class decodes itself in MergeFrom(CodedInputStream) by switching on wire tags, encodes itself in
 * WriteTo, and reports its encoded length in CalculateSize, which must match WriteTo byte for
 * byte. Scalars equal to their default (0, false, 0.0) are not written and are not copied by
 * MergeFrom(other), while repeated fields are appended to, never replaced.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  public sealed partial class TradeItemDbInfo : pb::IMessage<TradeItemDbInfo> {
    /// <summary>
    /// Shared parser whose factory makes an empty TradeItemDbInfo for each parse, so decoded data
    /// always lands in a fresh instance rather than in one the caller holds.
    /// </summary>
    private static readonly pb::MessageParser<TradeItemDbInfo> _parser = new pb::MessageParser<TradeItemDbInfo>(() => new TradeItemDbInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TradeItemDbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the reflection descriptor; reordering
      // messages there without updating this index would make reflection and JSON formatting
      // describe the wrong type.
      get { return global::TALNEVEX.PbcTradeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeItemDbInfo() {
    }

    /// <summary>
    /// Copies every field of other; scalars copy by value, and each repeated field is cloned so the
    /// new message never shares a list instance with the source, meaning later Add calls on one do
    /// not show up in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeItemDbInfo(TradeItemDbInfo other) : this() {
      itemId_ = other.itemId_;
      confPresell_ = other.confPresell_;
      isPresell_ = other.isPresell_;
      stockCount_ = other.stockCount_;
      buyCount_ = other.buyCount_;
      sellCount_ = other.sellCount_;
      curPrice_ = other.curPrice_;
      basePrice_ = other.basePrice_;
      lastStockList_ = other.lastStockList_.Clone();
      roleBuyBillList_ = other.roleBuyBillList_.Clone();
      followerList_ = other.followerList_.Clone();
      lastRefreshTime_ = other.lastRefreshTime_;
      roleBuyBillResultList_ = other.roleBuyBillResultList_.Clone();
      maxPrice_ = other.maxPrice_;
      preTendency_ = other.preTendency_;
      continueDays_ = other.continueDays_;
      modifiedFactor_ = other.modifiedFactor_;
    }

    /// <summary>
    /// Same as the copy constructor; callers that edit a message read from a shared container
    /// should clone first, since the lists are otherwise mutable through the getters.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeItemDbInfo Clone() {
      return new TradeItemDbInfo(this);
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 1;
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "confPresell" field.</summary>
    public const int ConfPresellFieldNumber = 2;
    private bool confPresell_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ConfPresell {
      get { return confPresell_; }
      set {
        confPresell_ = value;
      }
    }

    /// <summary>Field number for the "isPresell" field.</summary>
    public const int IsPresellFieldNumber = 3;
    private bool isPresell_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsPresell {
      get { return isPresell_; }
      set {
        isPresell_ = value;
      }
    }

    /// <summary>Field number for the "stockCount" field.</summary>
    public const int StockCountFieldNumber = 4;
    private long stockCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StockCount {
      get { return stockCount_; }
      set {
        stockCount_ = value;
      }
    }

    /// <summary>Field number for the "buyCount" field.</summary>
    public const int BuyCountFieldNumber = 5;
    private long buyCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuyCount {
      get { return buyCount_; }
      set {
        buyCount_ = value;
      }
    }

    /// <summary>Field number for the "sellCount" field.</summary>
    public const int SellCountFieldNumber = 6;
    private long sellCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SellCount {
      get { return sellCount_; }
      set {
        sellCount_ = value;
      }
    }

    /// <summary>Field number for the "curPrice" field.</summary>
    public const int CurPriceFieldNumber = 7;
    private double curPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double CurPrice {
      get { return curPrice_; }
      set {
        curPrice_ = value;
      }
    }

    /// <summary>Field number for the "basePrice" field.</summary>
    public const int BasePriceFieldNumber = 8;
    private double basePrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double BasePrice {
      get { return basePrice_; }
      set {
        basePrice_ = value;
      }
    }

    /// <summary>Field number for the "lastStockList" field.</summary>
    public const int LastStockListFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 with wire type 2 (9 &lt;&lt; 3 | 2), so this codec writes the longs as one
    /// packed, length-prefixed block; the reader also accepts unpacked tag 72.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_lastStockList_codec
        = pb::FieldCodec.ForInt64(74);
    /// <summary>
    /// Read-only field with a getter only: callers change contents through Add, Clear or indexing
    /// on the returned list, and it is never null, so WriteTo and Equals need no null checks.
    /// </summary>
    private readonly pbc::RepeatedField<long> lastStockList_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> LastStockList {
      get { return lastStockList_; }
    }

    /// <summary>Field number for the "roleBuyBillList" field.</summary>
    public const int RoleBuyBillListFieldNumber = 10;
    /// <summary>
    /// Tag 82 is field 10 with wire type 2; each bill is written as its own length-delimited entry
    /// and parsed with the TradeDbBuyBill parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TradeDbBuyBill> _repeated_roleBuyBillList_codec
        = pb::FieldCodec.ForMessage(82, global::TALNEVEX.TradeDbBuyBill.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.TradeDbBuyBill> roleBuyBillList_ = new pbc::RepeatedField<global::TALNEVEX.TradeDbBuyBill>();
    ///<summary>
    ///购买清单
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.TradeDbBuyBill> RoleBuyBillList {
      get { return roleBuyBillList_; }
    }

    /// <summary>Field number for the "followerList" field.</summary>
    public const int FollowerListFieldNumber = 11;
    /// <summary>
    /// Tag 90 is field 11 packed (wire type 2); tag 88 is the unpacked varint form, which MergeFrom
    /// also accepts.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_followerList_codec
        = pb::FieldCodec.ForUInt64(90);
    private readonly pbc::RepeatedField<ulong> followerList_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> FollowerList {
      get { return followerList_; }
    }

    /// <summary>Field number for the "lastRefreshTime" field.</summary>
    public const int LastRefreshTimeFieldNumber = 12;
    private long lastRefreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastRefreshTime {
      get { return lastRefreshTime_; }
      set {
        lastRefreshTime_ = value;
      }
    }

    /// <summary>Field number for the "roleBuyBillResultList" field.</summary>
    public const int RoleBuyBillResultListFieldNumber = 13;
    /// <summary>
    /// Tag 106 is field 13 (13 &lt;&lt; 3 | 2), one length-delimited entry per result message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TradeDbBuyBillResult> _repeated_roleBuyBillResultList_codec
        = pb::FieldCodec.ForMessage(106, global::TALNEVEX.TradeDbBuyBillResult.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.TradeDbBuyBillResult> roleBuyBillResultList_ = new pbc::RepeatedField<global::TALNEVEX.TradeDbBuyBillResult>();
    ///<summary>
    ///订单结果
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.TradeDbBuyBillResult> RoleBuyBillResultList {
      get { return roleBuyBillResultList_; }
    }

    /// <summary>Field number for the "maxPrice" field.</summary>
    public const int MaxPriceFieldNumber = 14;
    private long maxPrice_;
    ///<summary>
    ///价格封顶
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MaxPrice {
      get { return maxPrice_; }
      set {
        maxPrice_ = value;
      }
    }

    /// <summary>Field number for the "preTendency" field.</summary>
    public const int PreTendencyFieldNumber = 15;
    private int preTendency_;
    ///<summary>
    ///预售时的强制趋势
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PreTendency {
      get { return preTendency_; }
      set {
        preTendency_ = value;
      }
    }

    /// <summary>Field number for the "continueDays" field.</summary>
    public const int ContinueDaysFieldNumber = 16;
    private int continueDays_;
    ///<summary>
    ///预售天数
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ContinueDays {
      get { return continueDays_; }
      set {
        continueDays_ = value;
      }
    }

    /// <summary>Field number for the "modifiedFactor" field.</summary>
    public const int ModifiedFactorFieldNumber = 17;
    private double modifiedFactor_;
    ///<summary>
    ///预售影响系数
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double ModifiedFactor {
      get { return modifiedFactor_; }
      set {
        modifiedFactor_ = value;
      }
    }

    /// <summary>
    /// Routes any object to the typed overload; the `as` cast yields null for a different type, and
    /// the typed overload returns false for null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TradeItemDbInfo);
    }

    /// <summary>
    /// Structural comparison: field by field in declaration order, returning at the first
    /// difference. Repeated fields compare element by element through RepeatedField.Equals, so two
    /// messages with the same bills in a different order are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TradeItemDbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemId != other.ItemId) return false;
      if (ConfPresell != other.ConfPresell) return false;
      if (IsPresell != other.IsPresell) return false;
      if (StockCount != other.StockCount) return false;
      if (BuyCount != other.BuyCount) return false;
      if (SellCount != other.SellCount) return false;
      // Doubles compare with plain !=, so 0.1 + 0.2 and 0.3 count as different prices here.
      if (CurPrice != other.CurPrice) return false;
      if (BasePrice != other.BasePrice) return false;
      if(!lastStockList_.Equals(other.lastStockList_)) return false;
      if(!roleBuyBillList_.Equals(other.roleBuyBillList_)) return false;
      if(!followerList_.Equals(other.followerList_)) return false;
      if (LastRefreshTime != other.LastRefreshTime) return false;
      if(!roleBuyBillResultList_.Equals(other.roleBuyBillResultList_)) return false;
      if (MaxPrice != other.MaxPrice) return false;
      if (PreTendency != other.PreTendency) return false;
      if (ContinueDays != other.ContinueDays) return false;
      if (ModifiedFactor != other.ModifiedFactor) return false;
      return true;
    }

    /// <summary>
    /// XORs the hash of each non-default scalar and of every list into a seed of 1. Fields left at
    /// their default add nothing, so hashes stay consistent with Equals, where defaults compare
    /// equal anyway. Because XOR ignores order, swapping two equal-typed field values can give the
    /// same hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (ConfPresell != false) hash ^= ConfPresell.GetHashCode();
      if (IsPresell != false) hash ^= IsPresell.GetHashCode();
      if (StockCount != 0L) hash ^= StockCount.GetHashCode();
      if (BuyCount != 0L) hash ^= BuyCount.GetHashCode();
      if (SellCount != 0L) hash ^= SellCount.GetHashCode();
      if (CurPrice != 0D) hash ^= CurPrice.GetHashCode();
      if (BasePrice != 0D) hash ^= BasePrice.GetHashCode();
      // Lists are hashed unconditionally; an empty RepeatedField has a fixed hash, so two messages
      // with empty lists still hash alike.
      hash ^= lastStockList_.GetHashCode();
      hash ^= roleBuyBillList_.GetHashCode();
      hash ^= followerList_.GetHashCode();
      if (LastRefreshTime != 0L) hash ^= LastRefreshTime.GetHashCode();
      hash ^= roleBuyBillResultList_.GetHashCode();
      if (MaxPrice != 0L) hash ^= MaxPrice.GetHashCode();
      if (PreTendency != 0) hash ^= PreTendency.GetHashCode();
      if (ContinueDays != 0) hash ^= ContinueDays.GetHashCode();
      if (ModifiedFactor != 0D) hash ^= ModifiedFactor.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces diagnostic JSON through the library formatter; it is meant for logs and
      // debugging, not as a stable storage format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order, each as a raw tag followed by its value. A scalar equal
    /// to its default is skipped entirely, so a reader cannot tell an explicit 0 or false from an
    /// absent field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemId != 0) {
        // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0.
        output.WriteRawTag(8);
        output.WriteInt32(ItemId);
      }
      if (ConfPresell != false) {
        output.WriteRawTag(16);
        output.WriteBool(ConfPresell);
      }
      if (IsPresell != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsPresell);
      }
      if (StockCount != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(StockCount);
      }
      if (BuyCount != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(BuyCount);
      }
      if (SellCount != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(SellCount);
      }
      if (CurPrice != 0D) {
        // Tag 57 is field 7 with wire type 1 (fixed 64-bit): 7 << 3 | 1, and the double follows as
        // 8 little-endian bytes.
        output.WriteRawTag(57);
        output.WriteDouble(CurPrice);
      }
      if (BasePrice != 0D) {
        output.WriteRawTag(65);
        output.WriteDouble(BasePrice);
      }
      // Repeated fields write through their codecs; an empty list writes nothing, including no
      // tag.
      lastStockList_.WriteTo(output, _repeated_lastStockList_codec);
      roleBuyBillList_.WriteTo(output, _repeated_roleBuyBillList_codec);
      followerList_.WriteTo(output, _repeated_followerList_codec);
      if (LastRefreshTime != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(LastRefreshTime);
      }
      roleBuyBillResultList_.WriteTo(output, _repeated_roleBuyBillResultList_codec);
      if (MaxPrice != 0L) {
        output.WriteRawTag(112);
        output.WriteInt64(MaxPrice);
      }
      if (PreTendency != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(PreTendency);
      }
      if (ContinueDays != 0) {
        // Field 16 with wire type 0 gives tag 128, which needs two varint bytes: 128 and 1. This
        // is why CalculateSize counts 2 tag bytes for this field.
        output.WriteRawTag(128, 1);
        output.WriteInt32(ContinueDays);
      }
      if (ModifiedFactor != 0D) {
        // Field 17 with wire type 1 gives tag 137 (17 << 3 | 1), also encoded as the two bytes 137
        // and 1.
        output.WriteRawTag(137, 1);
        output.WriteDouble(ModifiedFactor);
      }
    }

    /// <summary>
    /// Sums tag bytes plus value bytes for exactly the fields WriteTo emits, under the same default
    /// checks. Any change to one method must be mirrored in the other, or a length prefix computed
    /// from this size will not match the bytes written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemId != 0) {
        // Example: ItemId = 5 costs 1 tag byte plus 1 varint byte, so 2 in total. A negative int32
        // is sign-extended to 10 varint bytes, so ItemId = -1 costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (ConfPresell != false) {
        // A bool is always one varint byte (0 or 1) after its one-byte tag.
        size += 1 + 1;
      }
      if (IsPresell != false) {
        size += 1 + 1;
      }
      if (StockCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StockCount);
      }
      if (BuyCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuyCount);
      }
      if (SellCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SellCount);
      }
      if (CurPrice != 0D) {
        // A double is always 8 fixed bytes after its one-byte tag, whatever its value.
        size += 1 + 8;
      }
      if (BasePrice != 0D) {
        size += 1 + 8;
      }
      size += lastStockList_.CalculateSize(_repeated_lastStockList_codec);
      size += roleBuyBillList_.CalculateSize(_repeated_roleBuyBillList_codec);
      size += followerList_.CalculateSize(_repeated_followerList_codec);
      if (LastRefreshTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastRefreshTime);
      }
      size += roleBuyBillResultList_.CalculateSize(_repeated_roleBuyBillResultList_codec);
      if (MaxPrice != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MaxPrice);
      }
      if (PreTendency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PreTendency);
      }
      if (ContinueDays != 0) {
        // Two tag bytes because field 16's tag does not fit in one varint byte; ContinueDays = 3
        // costs 2 + 1 = 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ContinueDays);
      }
      if (ModifiedFactor != 0D) {
        // Two tag bytes for field 17 plus 8 fixed bytes for the double.
        size += 2 + 8;
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this message. A non-default scalar in other overwrites the local value,
    /// while a default one leaves it untouched, so this call cannot reset a field to 0 or false.
    /// Lists are appended, so merging the same source twice duplicates its entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TradeItemDbInfo other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.ConfPresell != false) {
        ConfPresell = other.ConfPresell;
      }
      if (other.IsPresell != false) {
        IsPresell = other.IsPresell;
      }
      if (other.StockCount != 0L) {
        StockCount = other.StockCount;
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
      // Appends other's entries after the local ones; message elements are added as-is rather than
      // cloned here.
      lastStockList_.Add(other.lastStockList_);
      roleBuyBillList_.Add(other.roleBuyBillList_);
      followerList_.Add(other.followerList_);
      if (other.LastRefreshTime != 0L) {
        LastRefreshTime = other.LastRefreshTime;
      }
      roleBuyBillResultList_.Add(other.roleBuyBillResultList_);
      if (other.MaxPrice != 0L) {
        MaxPrice = other.MaxPrice;
      }
      if (other.PreTendency != 0) {
        PreTendency = other.PreTendency;
      }
      if (other.ContinueDays != 0) {
        ContinueDays = other.ContinueDays;
      }
      if (other.ModifiedFactor != 0D) {
        ModifiedFactor = other.ModifiedFactor;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A later occurrence of a scalar field
    /// overwrites an earlier one, and repeated entries accumulate, so parsing into a non-empty
    /// message extends its lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not handled below are skipped and not stored anywhere, so re-serializing this
            // message drops any fields it does not declare.
            input.SkipLastField();
            break;
          case 8: {
            ItemId = input.ReadInt32();
            break;
          }
          case 16: {
            ConfPresell = input.ReadBool();
            break;
          }
          case 24: {
            IsPresell = input.ReadBool();
            break;
          }
          case 32: {
            StockCount = input.ReadInt64();
            break;
          }
          case 40: {
            BuyCount = input.ReadInt64();
            break;
          }
          case 48: {
            SellCount = input.ReadInt64();
            break;
          }
          case 57: {
            CurPrice = input.ReadDouble();
            break;
          }
          case 65: {
            BasePrice = input.ReadDouble();
            break;
          }
          // Both encodings of field 9 are accepted: 74 for a packed block and 72 for a single
          // unpacked varint. AddEntriesFrom inspects the tag to read either form.
          case 74:
          case 72: {
            lastStockList_.AddEntriesFrom(input, _repeated_lastStockList_codec);
            break;
          }
          case 82: {
            roleBuyBillList_.AddEntriesFrom(input, _repeated_roleBuyBillList_codec);
            break;
          }
          // Same dual handling for field 11: 90 packed, 88 unpacked.
          case 90:
          case 88: {
            followerList_.AddEntriesFrom(input, _repeated_followerList_codec);
            break;
          }
          case 96: {
            LastRefreshTime = input.ReadInt64();
            break;
          }
          case 106: {
            roleBuyBillResultList_.AddEntriesFrom(input, _repeated_roleBuyBillResultList_codec);
            break;
          }
          case 112: {
            MaxPrice = input.ReadInt64();
            break;
          }
          case 120: {
            PreTendency = input.ReadInt32();
            break;
          }
          // ReadTag returns the full varint tag value, so the two-byte tag for field 16 arrives
          // here as the single number 128.
          case 128: {
            ContinueDays = input.ReadInt32();
            break;
          }
          // 137 is field 17 with wire type 1; a field 17 sent with another wire type gets a
          // different tag and falls into the default skip.
          case 137: {
            ModifiedFactor = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  public sealed partial class TradeDbInfo : pb::IMessage<TradeDbInfo> {
    /// <summary>
    /// Shared parser for the container message; each parse starts from a new empty TradeDbInfo.
    /// </summary>
    private static readonly pb::MessageParser<TradeDbInfo> _parser = new pb::MessageParser<TradeDbInfo>(() => new TradeDbInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TradeDbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects the second message type in the reflection descriptor, following
      // TradeItemDbInfo at index 0.
      get { return global::TALNEVEX.PbcTradeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeDbInfo() {
    }

    /// <summary>
    /// Clones all three lists and copies the scalars, so the copy owns separate item, mark and bill
    /// lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeDbInfo(TradeDbInfo other) : this() {
      itemList_ = other.itemList_.Clone();
      refreshTime_ = other.refreshTime_;
      serverLevel_ = other.serverLevel_;
      markList_ = other.markList_.Clone();
      noticeRefreshTime_ = other.noticeRefreshTime_;
      tradeBills_ = other.tradeBills_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TradeDbInfo Clone() {
      return new TradeDbInfo(this);
    }

    /// <summary>Field number for the "itemList" field.</summary>
    public const int ItemListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2; each item is written as a nested length-delimited
    /// TradeItemDbInfo and read back with that class's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TradeItemDbInfo> _repeated_itemList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.TradeItemDbInfo.Parser);
    /// <summary>
    /// Items are kept in the order they were added or parsed; nothing here deduplicates by ItemId,
    /// so two entries with the same id can coexist.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.TradeItemDbInfo> itemList_ = new pbc::RepeatedField<global::TALNEVEX.TradeItemDbInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.TradeItemDbInfo> ItemList {
      get { return itemList_; }
    }

    /// <summary>Field number for the "refreshTime" field.</summary>
    public const int RefreshTimeFieldNumber = 2;
    private long refreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RefreshTime {
      get { return refreshTime_; }
      set {
        refreshTime_ = value;
      }
    }

    /// <summary>Field number for the "serverLevel" field.</summary>
    public const int ServerLevelFieldNumber = 3;
    private uint serverLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerLevel {
      get { return serverLevel_; }
      set {
        serverLevel_ = value;
      }
    }

    /// <summary>Field number for the "markList" field.</summary>
    public const int MarkListFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 (4 &lt;&lt; 3 | 2), one length-delimited mark message per entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TradeItemMarkDbInfo> _repeated_markList_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.TradeItemMarkDbInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.TradeItemMarkDbInfo> markList_ = new pbc::RepeatedField<global::TALNEVEX.TradeItemMarkDbInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.TradeItemMarkDbInfo> MarkList {
      get { return markList_; }
    }

    /// <summary>Field number for the "noticeRefreshTime" field.</summary>
    public const int NoticeRefreshTimeFieldNumber = 5;
    private ulong noticeRefreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong NoticeRefreshTime {
      get { return noticeRefreshTime_; }
      set {
        noticeRefreshTime_ = value;
      }
    }

    /// <summary>Field number for the "tradeBills" field.</summary>
    public const int TradeBillsFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 (6 &lt;&lt; 3 | 2), one length-delimited bill message per entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TradeBillInfo> _repeated_tradeBills_codec
        = pb::FieldCodec.ForMessage(50, global::TALNEVEX.TradeBillInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.TradeBillInfo> tradeBills_ = new pbc::RepeatedField<global::TALNEVEX.TradeBillInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.TradeBillInfo> TradeBills {
      get { return tradeBills_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TradeDbInfo);
    }

    /// <summary>
    /// Compares the lists element by element and in order, so two snapshots holding the same items
    /// in a different order are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TradeDbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!itemList_.Equals(other.itemList_)) return false;
      if (RefreshTime != other.RefreshTime) return false;
      if (ServerLevel != other.ServerLevel) return false;
      if(!markList_.Equals(other.markList_)) return false;
      if (NoticeRefreshTime != other.NoticeRefreshTime) return false;
      if(!tradeBills_.Equals(other.tradeBills_)) return false;
      return true;
    }

    /// <summary>
    /// Same XOR scheme as the item message, with default scalars contributing nothing and every
    /// list always hashed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= itemList_.GetHashCode();
      if (RefreshTime != 0L) hash ^= RefreshTime.GetHashCode();
      if (ServerLevel != 0) hash ^= ServerLevel.GetHashCode();
      hash ^= markList_.GetHashCode();
      if (NoticeRefreshTime != 0UL) hash ^= NoticeRefreshTime.GetHashCode();
      hash ^= tradeBills_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in number order; item, mark and bill entries each carry their own length
    /// prefix, taken from the nested message's CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      itemList_.WriteTo(output, _repeated_itemList_codec);
      if (RefreshTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(RefreshTime);
      }
      // ServerLevel is unsigned, so it is written as a plain varint; 0 is skipped like other
      // defaults.
      if (ServerLevel != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ServerLevel);
      }
      markList_.WriteTo(output, _repeated_markList_codec);
      if (NoticeRefreshTime != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(NoticeRefreshTime);
      }
      tradeBills_.WriteTo(output, _repeated_tradeBills_codec);
    }

    /// <summary>
    /// Must stay in step with WriteTo. List sizes include, per entry, the tag, the length prefix
    /// and the nested message size, so a change in TradeItemDbInfo's size logic changes this total
    /// as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      if (RefreshTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RefreshTime);
      }
      if (ServerLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerLevel);
      }
      size += markList_.CalculateSize(_repeated_markList_codec);
      if (NoticeRefreshTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(NoticeRefreshTime);
      }
      size += tradeBills_.CalculateSize(_repeated_tradeBills_codec);
      return size;
    }

    /// <summary>
    /// Appends all three lists and overwrites only non-default scalars; merging a snapshot into
    /// itself doubles its item list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TradeDbInfo other) {
      if (other == null) {
        return;
      }
      itemList_.Add(other.itemList_);
      if (other.RefreshTime != 0L) {
        RefreshTime = other.RefreshTime;
      }
      if (other.ServerLevel != 0) {
        ServerLevel = other.ServerLevel;
      }
      markList_.Add(other.markList_);
      if (other.NoticeRefreshTime != 0UL) {
        NoticeRefreshTime = other.NoticeRefreshTime;
      }
      tradeBills_.Add(other.tradeBills_);
    }

    /// <summary>
    /// Reads tags until the end of input. Each tag 10 adds one parsed TradeItemDbInfo to itemList_,
    /// so the items arrive in stream order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not declared here are skipped and not kept, as in the item message.
          default:
            input.SkipLastField();
            break;
          case 10: {
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
          case 16: {
            RefreshTime = input.ReadInt64();
            break;
          }
          case 24: {
            ServerLevel = input.ReadUInt32();
            break;
          }
          case 34: {
            markList_.AddEntriesFrom(input, _repeated_markList_codec);
            break;
          }
          case 40: {
            NoticeRefreshTime = input.ReadUInt64();
            break;
          }
          case 50: {
            tradeBills_.AddEntriesFrom(input, _repeated_tradeBills_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
