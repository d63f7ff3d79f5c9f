/*
 * Defines the protobuf message classes for three request/response pairs: a black-market price
 * lookup, a black-market consignment and an auction buy-back price lookup. There is also one
 * wrapper message that holds a list of auction items. Each class can copy itself, compare itself
 * by value and merge another instance into itself. It writes itself in protobuf wire format, and
 * CalculateSize must return exactly the byte count that WriteTo produces. Parsing goes through the
 * static Parser, which creates an empty instance and fills it with MergeFrom(CodedInputStream).
 * GetAuctionItemPriceRes nests an AuctionItemPriceInfo, and that type holds the same
 * AuctionItemInfo element type as GetBlackMarketItemPriceRes.ItemPrice.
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
///黑市商品购买请求-获取本服黑市商品价格
/// </summary>
public sealed class GetBlackMarketItemPriceArg : pb::IMessage<GetBlackMarketItemPriceArg> {
  /// <summary>
  /// The parser is shared and static, and it keeps no state of its own. Each parse starts from a
  /// fresh empty instance made by this factory, which is then filled from the stream.
  /// </summary>
  private static readonly pb::MessageParser<GetBlackMarketItemPriceArg> _parser = new pb::MessageParser<GetBlackMarketItemPriceArg>(() => new GetBlackMarketItemPriceArg());
  public static pb::MessageParser<GetBlackMarketItemPriceArg> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // This is a position in the file descriptor's message list. The classes here use consecutive
    // positions from 175 to 181, so the order of messages in the descriptor must match them.
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[175]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public GetBlackMarketItemPriceArg() {
  }

  /// <summary>
  /// The readonly list may be reassigned here because this is a constructor. The copy gets its own
  /// list, so adding ids to the copy leaves the original's list unchanged.
  /// </summary>
  public GetBlackMarketItemPriceArg(GetBlackMarketItemPriceArg other) : this() {
    auctionIds_ = other.auctionIds_.Clone();
  }

  public GetBlackMarketItemPriceArg Clone() {
    return new GetBlackMarketItemPriceArg(this);
  }

  public const int AuctionIdsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1 with the length-delimited wire type. For a uint32 list
  /// this selects the packed encoding, so WriteTo emits all ids in one block.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_auctionIds_codec
      = pb::FieldCodec.ForUInt32(10);
  private readonly pbc::RepeatedField<uint> auctionIds_ = new pbc::RepeatedField<uint>();
  /// <summary>
  /// There is no setter and the list is never null, so callers fill it in place with Add.
  /// </summary>
  public pbc::RepeatedField<uint> AuctionIds {
    get { return auctionIds_; }
  }

  public override bool Equals(object other) {
    return Equals(other as GetBlackMarketItemPriceArg);
  }

  public bool Equals(GetBlackMarketItemPriceArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The lists are compared element by element and in order, so [1, 2] and [2, 1] are not equal.
    if(!auctionIds_.Equals(other.auctionIds_)) return false;
    return true;
  }

  public override int GetHashCode() {
    // The hash starts at 1 and XORs in the field hashes. It uses the same fields as Equals, so
    // equal messages get equal hashes.
    int hash = 1;
    hash ^= auctionIds_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// An empty list writes no bytes at all.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    auctionIds_.WriteTo(output, _repeated_auctionIds_codec);
  }

  /// <summary>
  /// The result must match what WriteTo emits, because it is used to size the length prefix when
  /// this message is nested.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    size += auctionIds_.CalculateSize(_repeated_auctionIds_codec);
    return size;
  }

  public void MergeFrom(GetBlackMarketItemPriceArg other) {
    if (other == null) {
      return;
    }
    // Merging appends instead of replacing, and duplicates are kept: [1, 2] merged with [3, 1]
    // gives [1, 2, 3, 1].
    auctionIds_.Add(other.auctionIds_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, and that ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and not stored, so re-serializing this message drops any
          // fields it does not declare.
          input.SkipLastField();
          break;
        // Tag 8 is field 1 as a single varint (unpacked) and tag 10 is the packed block. Accepting
        // both lets either encoding of the id list parse into the same list.
        case 8:
        case 10: {
          auctionIds_.AddEntriesFrom(input, _repeated_auctionIds_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
///黑市商品购买响应-获取本服黑市商品价格
/// </summary>
public sealed class GetBlackMarketItemPriceRes : pb::IMessage<GetBlackMarketItemPriceRes> {
  private static readonly pb::MessageParser<GetBlackMarketItemPriceRes> _parser = new pb::MessageParser<GetBlackMarketItemPriceRes>(() => new GetBlackMarketItemPriceRes());
  public static pb::MessageParser<GetBlackMarketItemPriceRes> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[176]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public GetBlackMarketItemPriceRes() {
  }

  public GetBlackMarketItemPriceRes(GetBlackMarketItemPriceRes other) : this() {
    // The item list is copied into a new list, so later changes to either message's list do not
    // affect the other.
    itemPrice_ = other.itemPrice_.Clone();
    result_ = other.result_;
  }

  public GetBlackMarketItemPriceRes Clone() {
    return new GetBlackMarketItemPriceRes(this);
  }

  public const int ItemPriceFieldNumber = 1;
  private static readonly pb::FieldCodec<global::TALNEVEX.AuctionItemInfo> _repeated_itemPrice_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.AuctionItemInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.AuctionItemInfo> itemPrice_ = new pbc::RepeatedField<global::TALNEVEX.AuctionItemInfo>();
  public pbc::RepeatedField<global::TALNEVEX.AuctionItemInfo> ItemPrice {
    get { return itemPrice_; }
  }

  public const int ResultFieldNumber = 2;
  /// <summary>
  /// ErrSuccess is the starting value, and the code below treats it as "unset": it is not hashed,
  /// written or merged.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as GetBlackMarketItemPriceRes);
  }

  public bool Equals(GetBlackMarketItemPriceRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!itemPrice_.Equals(other.itemPrice_)) return false;
    if (Result != other.Result) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    hash ^= itemPrice_.GetHashCode();
    // Result only changes the hash when it differs from ErrSuccess. This matches WriteTo, which
    // leaves that value out.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    itemPrice_.WriteTo(output, _repeated_itemPrice_codec);
    // Tag 16 is (2 << 3) | 0: field 2 as a varint. When ErrSuccess is omitted, the reader keeps
    // its own ErrSuccess default, so a round trip still gives the same value.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(16);
      output.WriteEnum((int) Result);
    }
  }

  public int CalculateSize() {
    int size = 0;
    size += itemPrice_.CalculateSize(_repeated_itemPrice_codec);
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // One byte goes to tag 16 and the rest to the varint of the enum value. For example, a value
      // of 3 takes 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    return size;
  }

  public void MergeFrom(GetBlackMarketItemPriceRes other) {
    if (other == null) {
      return;
    }
    itemPrice_.Add(other.itemPrice_);
    // Result is copied only when the other message's value is not ErrSuccess. Merging a success
    // response therefore cannot erase an error code already held here.
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          itemPrice_.AddEntriesFrom(input, _repeated_itemPrice_codec);
          break;
        }
        case 16: {
          // The field is assigned directly, so if tag 16 appears twice the last value wins.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

}

/// <summary>
///黑市商品购买请求-寄售商品
/// </summary>
public sealed class SellBlackMarketItemArg : pb::IMessage<SellBlackMarketItemArg> {
  private static readonly pb::MessageParser<SellBlackMarketItemArg> _parser = new pb::MessageParser<SellBlackMarketItemArg>(() => new SellBlackMarketItemArg());
  public static pb::MessageParser<SellBlackMarketItemArg> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[177]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public SellBlackMarketItemArg() {
  }

  public SellBlackMarketItemArg(SellBlackMarketItemArg other) : this() {
    // The copy gets its own item list, so adding to one message's Items does not change the
    // other's.
    items_ = other.items_.Clone();
  }

  public SellBlackMarketItemArg Clone() {
    return new SellBlackMarketItemArg(this);
  }

  public const int ItemsFieldNumber = 1;
  private static readonly pb::FieldCodec<global::TALNEVEX.SellShopItem> _repeated_items_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.SellShopItem.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.SellShopItem> items_ = new pbc::RepeatedField<global::TALNEVEX.SellShopItem>();
  public pbc::RepeatedField<global::TALNEVEX.SellShopItem> Items {
    get { return items_; }
  }

  public override bool Equals(object other) {
    return Equals(other as SellBlackMarketItemArg);
  }

  public bool Equals(SellBlackMarketItemArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!items_.Equals(other.items_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    hash ^= items_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    items_.WriteTo(output, _repeated_items_codec);
  }

  public int CalculateSize() {
    int size = 0;
    size += items_.CalculateSize(_repeated_items_codec);
    return size;
  }

  public void MergeFrom(SellBlackMarketItemArg other) {
    if (other == null) {
      return;
    }
    // Items from the other message are appended after this message's items, and their order is
    // kept.
    items_.Add(other.items_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each tag-10 entry is parsed as one SellShopItem and appended, so n entries on the wire
          // give n list elements.
          items_.AddEntriesFrom(input, _repeated_items_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
///黑市商品购买响应-寄售商品
/// </summary>
public sealed class SellBlackMarketItemRes : pb::IMessage<SellBlackMarketItemRes> {
  private static readonly pb::MessageParser<SellBlackMarketItemRes> _parser = new pb::MessageParser<SellBlackMarketItemRes>(() => new SellBlackMarketItemRes());
  public static pb::MessageParser<SellBlackMarketItemRes> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[178]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public SellBlackMarketItemRes() {
  }

  public SellBlackMarketItemRes(SellBlackMarketItemRes other) : this() {
    // This message's only field is a value type, so plain assignment is enough for a full copy.
    result_ = other.result_;
  }

  public SellBlackMarketItemRes Clone() {
    return new SellBlackMarketItemRes(this);
  }

  public const int ResultFieldNumber = 1;
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as SellBlackMarketItemRes);
  }

  public bool Equals(SellBlackMarketItemRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Tag 8 is field 1 as a varint. Nothing is written when Result is ErrSuccess, so a success
      // response serializes to zero bytes.
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    return size;
  }

  public void MergeFrom(SellBlackMarketItemRes other) {
    if (other == null) {
      return;
    }
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // As in the other response, a success value in the other message never overwrites an error
      // held here.
      Result = other.Result;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

}

/// <summary>
///拍卖回购-获取拍品价格
/// </summary>
public sealed class GetAuctionItemPriceArg : pb::IMessage<GetAuctionItemPriceArg> {
  private static readonly pb::MessageParser<GetAuctionItemPriceArg> _parser = new pb::MessageParser<GetAuctionItemPriceArg>(() => new GetAuctionItemPriceArg());
  public static pb::MessageParser<GetAuctionItemPriceArg> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[179]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public GetAuctionItemPriceArg() {
  }

  public GetAuctionItemPriceArg(GetAuctionItemPriceArg other) : this() {
    rpcId_ = other.rpcId_;
  }

  public GetAuctionItemPriceArg Clone() {
    return new GetAuctionItemPriceArg(this);
  }

  public const int RpcIdFieldNumber = 1;
  /// <summary>
  /// A value of 0 means unset: it is not hashed, written or merged.
  /// </summary>
  private uint rpcId_;
  public uint RpcId {
    get { return rpcId_; }
    set {
      rpcId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as GetAuctionItemPriceArg);
  }

  public bool Equals(GetAuctionItemPriceArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RpcId != other.RpcId) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (RpcId != 0) hash ^= RpcId.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (RpcId != 0) {
      output.WriteRawTag(8);
      // The uint32 is written as a varint, so small ids take fewer bytes.
      output.WriteUInt32(RpcId);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (RpcId != 0) {
      // For example, RpcId 300 needs a 2-byte varint, which gives 1 + 2 = 3 bytes in total.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RpcId);
    }
    return size;
  }

  public void MergeFrom(GetAuctionItemPriceArg other) {
    if (other == null) {
      return;
    }
    if (other.RpcId != 0) {
      // A zero RpcId in the other message leaves this one's value in place.
      RpcId = other.RpcId;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // A repeated tag 8 overwrites the earlier value, so the last one in the stream wins.
          RpcId = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
///拍卖回购-获取拍品价格
/// </summary>
public sealed class GetAuctionItemPriceRes : pb::IMessage<GetAuctionItemPriceRes> {
  private static readonly pb::MessageParser<GetAuctionItemPriceRes> _parser = new pb::MessageParser<GetAuctionItemPriceRes>(() => new GetAuctionItemPriceRes());
  public static pb::MessageParser<GetAuctionItemPriceRes> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[180]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public GetAuctionItemPriceRes() {
  }

  public GetAuctionItemPriceRes(GetAuctionItemPriceRes other) : this() {
    // The null check keeps an absent Items as null in the copy instead of creating an empty one.
    items_ = other.items_ != null ? other.items_.Clone() : null;
  }

  public GetAuctionItemPriceRes Clone() {
    return new GetAuctionItemPriceRes(this);
  }

  public const int ItemsFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent. That is different from an empty AuctionItemPriceInfo, which is
  /// still written as tag 10 with a length of 0.
  /// </summary>
  private global::TALNEVEX.AuctionItemPriceInfo items_;
  public global::TALNEVEX.AuctionItemPriceInfo Items {
    get { return items_; }
    set {
      items_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as GetAuctionItemPriceRes);
  }

  public bool Equals(GetAuctionItemPriceRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals handles null on either side: two nulls are equal, but null and an empty
    // instance are not.
    if (!object.Equals(Items, other.Items)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (items_ != null) hash ^= Items.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (items_ != null) {
      output.WriteRawTag(10);
      // WriteMessage writes the nested message's length and then its body, and both follow tag 10.
      output.WriteMessage(Items);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (items_ != null) {
      // The size is one byte for the tag, plus the length varint and the body. For an empty nested
      // message that is 1 + 1 + 0 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Items);
    }
    return size;
  }

  public void MergeFrom(GetAuctionItemPriceRes other) {
    if (other == null) {
      return;
    }
    if (other.items_ != null) {
      if (items_ == null) {
        // An empty instance is created first so the nested merge has a target. Its item list is
        // then appended to, not replaced.
        items_ = new global::TALNEVEX.AuctionItemPriceInfo();
      }
      Items.MergeFrom(other.Items);
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // If tag 10 occurs more than once, the entries merge into the same instance instead of
          // replacing it. Two entries with one item each leave Items holding two items.
          if (items_ == null) {
            items_ = new global::TALNEVEX.AuctionItemPriceInfo();
          }
          input.ReadMessage(items_);
          break;
        }
      }
    }
  }

}

/// <summary>
///拍品信息-获取拍品价格
/// </summary>
public sealed class AuctionItemPriceInfo : pb::IMessage<AuctionItemPriceInfo> {
  private static readonly pb::MessageParser<AuctionItemPriceInfo> _parser = new pb::MessageParser<AuctionItemPriceInfo>(() => new AuctionItemPriceInfo());
  public static pb::MessageParser<AuctionItemPriceInfo> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[181]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public AuctionItemPriceInfo() {
  }

  public AuctionItemPriceInfo(AuctionItemPriceInfo other) : this() {
    // The element list is copied into a new list owned by the copy, so the two messages do not
    // share it.
    items_ = other.items_.Clone();
  }

  public AuctionItemPriceInfo Clone() {
    return new AuctionItemPriceInfo(this);
  }

  public const int ItemsFieldNumber = 1;
  /// <summary>
  /// Each AuctionItemInfo is written as its own tag-10 entry, the same encoding that
  /// GetBlackMarketItemPriceRes uses for its list.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.AuctionItemInfo> _repeated_items_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.AuctionItemInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.AuctionItemInfo> items_ = new pbc::RepeatedField<global::TALNEVEX.AuctionItemInfo>();
  public pbc::RepeatedField<global::TALNEVEX.AuctionItemInfo> Items {
    get { return items_; }
  }

  public override bool Equals(object other) {
    return Equals(other as AuctionItemPriceInfo);
  }

  public bool Equals(AuctionItemPriceInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!items_.Equals(other.items_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    hash ^= items_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    items_.WriteTo(output, _repeated_items_codec);
  }

  public int CalculateSize() {
    int size = 0;
    size += items_.CalculateSize(_repeated_items_codec);
    return size;
  }

  public void MergeFrom(AuctionItemPriceInfo other) {
    if (other == null) {
      return;
    }
    // Merging appends the other message's elements after this message's, and duplicates are kept.
    items_.Add(other.items_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each tag-10 entry adds one AuctionItemInfo, and tags this message does not declare are
          // skipped by the default case.
          items_.AddEntriesFrom(input, _repeated_items_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
