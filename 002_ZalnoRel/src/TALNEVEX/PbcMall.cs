/*
 * Defines the wire messages for buying mall items, reading trade prices and refreshing mall
 * listings, each as a Google.Protobuf message class with the same shape. A message is parsed by
 * its static Parser, which creates an empty instance and fills it through
 * MergeFrom(CodedInputStream); it is sent through CalculateSize and WriteTo, which must agree
 * field by field. Scalar fields holding their default (0, false, null or ErrSuccess) are left off
 * the wire and skipped by hashing and merging, so a receiver cannot tell a zero value from an
 * absent one. Each class reports its schema by a fixed index into
 * PbcMallReflection.Descriptor.MessageTypes, and the response types nest ErrorInfo,
 * TradeItemPriceInfo or MultiMallItems messages.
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
/// 购买商城物品
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class BuyMallItemArg : pb::IMessage<BuyMallItemArg> {
  /// <summary>
  /// One parser is shared by every parse of this type; its factory lambda builds a new
  /// BuyMallItemArg each time, and the parse reads fields into it through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<BuyMallItemArg> _parser = new pb::MessageParser<BuyMallItemArg>(() => new BuyMallItemArg());
  public static pb::MessageParser<BuyMallItemArg> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 3 is this message's position in the descriptor's message list; if messages are
    // reordered in that descriptor, this index and the ones in the other classes must change with
    // it.
    get { return global::TALNEVEX.PbcMallReflection.Descriptor.MessageTypes[3]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BuyMallItemArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BuyMallItemArg(BuyMallItemArg other) : this() {
    // All four fields are value types, so copying the backing fields gives a fully independent
    // clone with no shared state.
    mallId_ = other.mallId_;
    seqId_ = other.seqId_;
    num_ = other.num_;
    nowPrice_ = other.nowPrice_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BuyMallItemArg Clone() {
    return new BuyMallItemArg(this);
  }

  /// <summary>Field number for the "mall_id" field.</summary>
  public const int MallIdFieldNumber = 1;
  /// <summary>
  /// Zero is both the default and the "not set" state: a MallId of 0 is never written and reads
  /// back as 0.
  /// </summary>
  private int mallId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int MallId {
    get { return mallId_; }
    set {
      mallId_ = value;
    }
  }

  /// <summary>Field number for the "seq_id" field.</summary>
  public const int SeqIdFieldNumber = 2;
  private int seqId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int SeqId {
    get { return seqId_; }
    set {
      seqId_ = value;
    }
  }

  /// <summary>Field number for the "num" field.</summary>
  public const int NumFieldNumber = 3;
  private int num_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Num {
    get { return num_; }
    set {
      num_ = value;
    }
  }

  /// <summary>Field number for the "now_price" field.</summary>
  public const int NowPriceFieldNumber = 4;
  /// <summary>
  /// Held as a 64-bit signed value and sent as an int64 varint, so a negative price takes the full
  /// 10-byte varint on the wire.
  /// </summary>
  private long nowPrice_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long NowPrice {
    get { return nowPrice_; }
    set {
      nowPrice_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as BuyMallItemArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(BuyMallItemArg other) {
    // A null or differently typed argument (the object overload's as-cast yields null) compares
    // unequal; the same instance short-circuits to true before any field is checked.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MallId != other.MallId) return false;
    if (SeqId != other.SeqId) return false;
    if (Num != other.Num) return false;
    if (NowPrice != other.NowPrice) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The hash starts at 1 and XORs in each non-default field; for example MallId 5 with the other
    // fields 0 gives 1 ^ 5 = 4, because an int's hash is its own value.
    if (MallId != 0) hash ^= MallId.GetHashCode();
    if (SeqId != 0) hash ^= SeqId.GetHashCode();
    if (Num != 0) hash ^= Num.GetHashCode();
    if (NowPrice != 0L) hash ^= NowPrice.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 with varint wire type, (1 << 3) | 0; tags 16, 24 and 32 below are fields 2,
    // 3 and 4 the same way, and MergeFrom's switch must use the same numbers.
    if (MallId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(MallId);
    }
    if (SeqId != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(SeqId);
    }
    if (Num != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Num);
    }
    if (NowPrice != 0L) {
      output.WriteRawTag(32);
      output.WriteInt64(NowPrice);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Each present field costs one tag byte plus its varint length; MallId 300 needs a 2-byte
    // varint, adding 3, while a negative int32 is sign-extended to 10 bytes, adding 11.
    int size = 0;
    if (MallId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MallId);
    }
    if (SeqId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeqId);
    }
    if (Num != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
    }
    if (NowPrice != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(NowPrice);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(BuyMallItemArg other) {
    // Merging from null leaves this message unchanged rather than throwing.
    if (other == null) {
      return;
    }
    // Only non-zero values overwrite, so merging can set a field but never clear it back to 0.
    if (other.MallId != 0) {
      MallId = other.MallId;
    }
    if (other.SeqId != 0) {
      SeqId = other.SeqId;
    }
    if (other.Num != 0) {
      Num = other.Num;
    }
    if (other.NowPrice != 0L) {
      NowPrice = other.NowPrice;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or the current length limit, which ends the loop;
    // a field that repeats is read again and its last value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unknown tags are skipped and not stored anywhere, so fields this class does not know are
        // dropped if the message is written back out.
        default:
          input.SkipLastField();
          break;
        case 8: {
          MallId = input.ReadInt32();
          break;
        }
        case 16: {
          SeqId = input.ReadInt32();
          break;
        }
        case 24: {
          Num = input.ReadInt32();
          break;
        }
        case 32: {
          NowPrice = input.ReadInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// 购买商城物品返回
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class BuyMallItemRes : pb::IMessage<BuyMallItemRes> {
  private static readonly pb::MessageParser<BuyMallItemRes> _parser = new pb::MessageParser<BuyMallItemRes>(() => new BuyMallItemRes());
  public static pb::MessageParser<BuyMallItemRes> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcMallReflection.Descriptor.MessageTypes[4]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BuyMallItemRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BuyMallItemRes(BuyMallItemRes other) : this() {
    // ErrorInfo is a message, so it is cloned rather than shared; a null Error stays null in the
    // copy.
    Error = other.error_ != null ? other.Error.Clone() : null;
    needRefresh_ = other.needRefresh_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BuyMallItemRes Clone() {
    return new BuyMallItemRes(this);
  }

  /// <summary>Field number for the "error" field.</summary>
  public const int ErrorFieldNumber = 1;
  /// <summary>
  /// Null means no error was sent; a non-null ErrorInfo is written even if all of its own fields
  /// are empty.
  /// </summary>
  private global::TALNEVEX.ErrorInfo error_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorInfo Error {
    get { return error_; }
    set {
      error_ = value;
    }
  }

  /// <summary>Field number for the "NeedRefresh" field.</summary>
  public const int NeedRefreshFieldNumber = 2;
  private bool needRefresh_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool NeedRefresh {
    get { return needRefresh_; }
    set {
      needRefresh_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as BuyMallItemRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(BuyMallItemRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and calls ErrorInfo's own Equals otherwise, so
    // errors compare by content, not by reference.
    if (!object.Equals(Error, other.Error)) return false;
    if (NeedRefresh != other.NeedRefresh) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only a present error contributes to the hash, so a null Error and a NeedRefresh of false
    // both leave the value at 1.
    if (error_ != null) hash ^= Error.GetHashCode();
    if (NeedRefresh != false) hash ^= NeedRefresh.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (error_ != null) {
      // Tag 10 is field 1 with length-delimited wire type, (1 << 3) | 2, the form nested messages
      // use; WriteMessage prefixes the message's length.
      output.WriteRawTag(10);
      output.WriteMessage(Error);
    }
    if (NeedRefresh != false) {
      output.WriteRawTag(16);
      output.WriteBool(NeedRefresh);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (error_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
    }
    if (NeedRefresh != false) {
      // A true bool costs exactly two bytes: the tag 16 and a one-byte varint holding 1.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(BuyMallItemRes other) {
    if (other == null) {
      return;
    }
    if (other.error_ != null) {
      // The nested error is merged into, not replaced: an empty ErrorInfo is made first if none
      // exists, then the other's set fields are copied over it.
      if (error_ == null) {
        error_ = new global::TALNEVEX.ErrorInfo();
      }
      Error.MergeFrom(other.Error);
    }
    if (other.NeedRefresh != false) {
      NeedRefresh = other.NeedRefresh;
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
          // If tag 10 appears more than once, every occurrence merges into the same ErrorInfo
          // instead of replacing the earlier one.
          if (error_ == null) {
            error_ = new global::TALNEVEX.ErrorInfo();
          }
          input.ReadMessage(error_);
          break;
        }
        case 16: {
          NeedRefresh = input.ReadBool();
          break;
        }
      }
    }
  }
}

/// <summary>
/// 物品ID与价格的对应关系
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class TradeItemPriceInfo : pb::IMessage<TradeItemPriceInfo> {
  private static readonly pb::MessageParser<TradeItemPriceInfo> _parser = new pb::MessageParser<TradeItemPriceInfo>(() => new TradeItemPriceInfo());
  public static pb::MessageParser<TradeItemPriceInfo> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Position 5 in the descriptor's message list; each item of TradeItemPriceInfos.Infos is one
    // of these.
    get { return global::TALNEVEX.PbcMallReflection.Descriptor.MessageTypes[5]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TradeItemPriceInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TradeItemPriceInfo(TradeItemPriceInfo other) : this() {
    // Both fields are plain values, so the copy shares nothing with the source.
    itemId_ = other.itemId_;
    price_ = other.price_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TradeItemPriceInfo Clone() {
    return new TradeItemPriceInfo(this);
  }

  /// <summary>Field number for the "itemId" field.</summary>
  public const int ItemIdFieldNumber = 1;
  private int itemId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ItemId {
    get { return itemId_; }
    set {
      itemId_ = value;
    }
  }

  /// <summary>Field number for the "Price" field.</summary>
  public const int PriceFieldNumber = 2;
  private long price_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long Price {
    get { return price_; }
    set {
      price_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as TradeItemPriceInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TradeItemPriceInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ItemId != other.ItemId) return false;
    if (Price != other.Price) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (ItemId != 0) hash ^= ItemId.GetHashCode();
    // A long hashes by folding its high 32 bits into its low 32 bits; a Price of 5 hashes to 5, so
    // ItemId 0 with Price 5 gives 1 ^ 5 = 4.
    if (Price != 0L) hash ^= Price.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ItemId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(ItemId);
    }
    if (Price != 0L) {
      // Price is field 2 with varint wire type, tag 16, and is read back by case 16 as an int64.
      output.WriteRawTag(16);
      output.WriteInt64(Price);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ItemId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
    }
    if (Price != 0L) {
      // An int64 varint takes 1 to 10 bytes depending on magnitude; a price below 128 takes one
      // byte, so that field adds 2.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Price);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TradeItemPriceInfo other) {
    if (other == null) {
      return;
    }
    if (other.ItemId != 0) {
      ItemId = other.ItemId;
    }
    if (other.Price != 0L) {
      Price = other.Price;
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
          ItemId = input.ReadInt32();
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

/// <summary>
/// 物品价格信息
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class TradeItemPriceInfos : pb::IMessage<TradeItemPriceInfos> {
  private static readonly pb::MessageParser<TradeItemPriceInfos> _parser = new pb::MessageParser<TradeItemPriceInfos>(() => new TradeItemPriceInfos());
  public static pb::MessageParser<TradeItemPriceInfos> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcMallReflection.Descriptor.MessageTypes[6]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TradeItemPriceInfos() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TradeItemPriceInfos(TradeItemPriceInfos other) : this() {
    // RepeatedField.Clone copies the list and deep-clones each TradeItemPriceInfo, so editing an
    // entry in the clone does not change the source.
    infos_ = other.infos_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TradeItemPriceInfos Clone() {
    return new TradeItemPriceInfos(this);
  }

  /// <summary>Field number for the "infos" field.</summary>
  public const int InfosFieldNumber = 1;
  /// <summary>
  /// The codec pairs tag 10 (field 1, length-delimited) with TradeItemPriceInfo's parser; the
  /// write, size and read steps below all use it so they stay consistent.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.TradeItemPriceInfo> _repeated_infos_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.TradeItemPriceInfo.Parser);
  /// <summary>
  /// The list is readonly and has no setter; callers add, remove or clear entries on the returned
  /// RepeatedField itself.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.TradeItemPriceInfo> infos_ = new pbc::RepeatedField<global::TALNEVEX.TradeItemPriceInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.TradeItemPriceInfo> Infos {
    get { return infos_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as TradeItemPriceInfos);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TradeItemPriceInfos other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // List equality is element by element and in order, so the same prices in a different order
    // are not equal.
    if(!infos_.Equals(other.infos_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The list's hash is always mixed in, even when empty, unlike scalar fields that are skipped
    // at their default.
    hash ^= infos_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each entry is written as its own tag-10 record with a length prefix; an empty list writes
    // nothing.
    infos_.WriteTo(output, _repeated_infos_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    size += infos_.CalculateSize(_repeated_infos_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TradeItemPriceInfos other) {
    if (other == null) {
      return;
    }
    // Merging appends the other message's entries, so merging the same message twice duplicates
    // every entry.
    infos_.Add(other.infos_);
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
          // Each tag-10 record adds one parsed TradeItemPriceInfo; records from earlier reads are
          // kept, so parsing into a non-empty message appends.
          infos_.AddEntriesFrom(input, _repeated_infos_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// 请求交易价格
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GetTradePriceArg : pb::IMessage<GetTradePriceArg> {
  private static readonly pb::MessageParser<GetTradePriceArg> _parser = new pb::MessageParser<GetTradePriceArg>(() => new GetTradePriceArg());
  public static pb::MessageParser<GetTradePriceArg> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcMallReflection.Descriptor.MessageTypes[7]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetTradePriceArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetTradePriceArg(GetTradePriceArg other) : this() {
    // Only the uint request id is copied; the clone is independent.
    rpcId_ = other.rpcId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetTradePriceArg Clone() {
    return new GetTradePriceArg(this);
  }

  /// <summary>Field number for the "rpcId" field.</summary>
  public const int RpcIdFieldNumber = 1;
  /// <summary>
  /// Unsigned 32-bit id; as a uint32 varint it needs at most 5 bytes, with no 10-byte sign
  /// extension as negative int32 values have.
  /// </summary>
  private uint rpcId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint RpcId {
    get { return rpcId_; }
    set {
      rpcId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetTradePriceArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetTradePriceArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RpcId != other.RpcId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // For a uint the hash is the value reinterpreted as an int, so RpcId 7 gives 1 ^ 7 = 6.
    if (RpcId != 0) hash ^= RpcId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (RpcId != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(RpcId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (RpcId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RpcId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetTradePriceArg other) {
    if (other == null) {
      return;
    }
    if (other.RpcId != 0) {
      RpcId = other.RpcId;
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
          RpcId = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// 刷新商城物品
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class FreshMallItemArg : pb::IMessage<FreshMallItemArg> {
  private static readonly pb::MessageParser<FreshMallItemArg> _parser = new pb::MessageParser<FreshMallItemArg>(() => new FreshMallItemArg());
  public static pb::MessageParser<FreshMallItemArg> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcMallReflection.Descriptor.MessageTypes[8]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FreshMallItemArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FreshMallItemArg(FreshMallItemArg other) : this() {
    // The id list is copied, so adding ids to the clone leaves the original's list unchanged.
    mallId_ = other.mallId_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FreshMallItemArg Clone() {
    return new FreshMallItemArg(this);
  }

  /// <summary>Field number for the "mall_id" field.</summary>
  public const int MallIdFieldNumber = 1;
  /// <summary>
  /// Tag 10 marks field 1 as length-delimited, so the codec writes all ids as one packed block: a
  /// tag, a total length, then each varint.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_mallId_codec
      = pb::FieldCodec.ForInt32(10);
  private readonly pbc::RepeatedField<int> mallId_ = new pbc::RepeatedField<int>();
  /// <summary>
  /// 指定商城ID刷新
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<int> MallId {
    get { return mallId_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as FreshMallItemArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(FreshMallItemArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!mallId_.Equals(other.mallId_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Two requests with the same ids in the same order hash and compare equal; an empty list still
    // contributes its hash.
    hash ^= mallId_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes nothing; otherwise one packed record, for example ids 1 and 2 become
    // tag 10, length 2, then bytes 1 and 2.
    mallId_.WriteTo(output, _repeated_mallId_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    size += mallId_.CalculateSize(_repeated_mallId_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(FreshMallItemArg other) {
    if (other == null) {
      return;
    }
    // Appends rather than replaces, so ids present in both messages end up listed twice.
    mallId_.Add(other.mallId_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Both encodings of the repeated int32 are read: tag 10 is a packed block of varints and
        // tag 8 is a single unpacked varint, so peers that send either form parse the same way.
        case 10:
        case 8: {
          mallId_.AddEntriesFrom(input, _repeated_mallId_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// 返回商城物品刷新结果
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class FreshMallItemRes : pb::IMessage<FreshMallItemRes> {
  private static readonly pb::MessageParser<FreshMallItemRes> _parser = new pb::MessageParser<FreshMallItemRes>(() => new FreshMallItemRes());
  public static pb::MessageParser<FreshMallItemRes> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcMallReflection.Descriptor.MessageTypes[9]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FreshMallItemRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FreshMallItemRes(FreshMallItemRes other) : this() {
    // The enum is a value type and is copied directly, while the nested MultiMallItems list is
    // cloned element by element.
    result_ = other.result_;
    mallItems_ = other.mallItems_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FreshMallItemRes Clone() {
    return new FreshMallItemRes(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// Starts at ErrSuccess, the default; a response with that result sends no field 1 at all.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>Field number for the "mallItems" field.</summary>
  public const int MallItemsFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with length-delimited wire type, (2 &lt;&lt; 3) | 2, one record per
  /// MultiMallItems entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.MultiMallItems> _repeated_mallItems_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.MultiMallItems.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.MultiMallItems> mallItems_ = new pbc::RepeatedField<global::TALNEVEX.MultiMallItems>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.MultiMallItems> MallItems {
    get { return mallItems_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as FreshMallItemRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(FreshMallItemRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    if(!mallItems_.Equals(other.mallItems_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // ErrSuccess is treated like zero and left out of the hash, matching how it is left out of the
    // output.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    hash ^= mallItems_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // A successful result is not written; the receiver gets ErrSuccess only because that is the
    // default its field starts at.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
    mallItems_.WriteTo(output, _repeated_mallItems_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // An enum is sized as an int32 varint, so a negative code would take 10 bytes and a small
      // positive one takes 1.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    size += mallItems_.CalculateSize(_repeated_mallItems_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(FreshMallItemRes other) {
    if (other == null) {
      return;
    }
    // Merging only copies a non-success result, so it cannot turn an error result back into
    // ErrSuccess.
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
    mallItems_.Add(other.mallItems_);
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
          // The read integer is cast straight to ErrorCode with no range check, so a number with
          // no named member is kept as that raw value; it is stored into the backing field
          // directly.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 18: {
          // Each tag-18 record parses into a new MultiMallItems appended to the list, keeping any
          // entries already there.
          mallItems_.AddEntriesFrom(input, _repeated_mallItems_codec);
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
