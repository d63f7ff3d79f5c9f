/*
 * Defines Protocol Buffers message classes for auction data: an item record with nine scalar
 * fields, a message with no fields, a reply holding an ErrorCode plus a list of item records and a
 * list of ints, and a pair holding an item id with a flag and a lone ErrorCode. Each class writes
 * itself with WriteTo, and CalculateSize gives the byte count, which must agree with WriteTo field
 * for field. Each class reads through its static Parser, which feeds bytes to
 * MergeFrom(CodedInputStream), and copies through Clone and the copy constructor. The only shared
 * state is static parsers and codecs, and every Descriptor is looked up by its position in
 * PbcAuctionReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// AuctionItemPbInfo: 客户端协议信息类型
  /// </summary>
  public sealed class AuctionItemPbInfo : pb::IMessage<AuctionItemPbInfo> {
    /// <summary>
    /// One parser is shared by all callers; its factory makes a fresh empty instance for each
    /// parse, and that instance is then filled by MergeFrom(CodedInputStream), so parsing never
    /// touches an existing object.
    /// </summary>
    private static readonly pb::MessageParser<AuctionItemPbInfo> _parser = new pb::MessageParser<AuctionItemPbInfo>(() => new AuctionItemPbInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AuctionItemPbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is this type's position in the message list of the reflection descriptor; if that
      // order changes, reflection and JSON output would describe the wrong message.
      get { return global::TALNEVEX.PbcAuctionReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AuctionItemPbInfo() {
    }

    /// <summary>
    /// Every field here is a number, bool or enum, so copying the backing fields gives a copy that
    /// shares nothing with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AuctionItemPbInfo(AuctionItemPbInfo other) : this() {
      auctionId_ = other.auctionId_;
      count_ = other.count_;
      endAuctionTime_ = other.endAuctionTime_;
      itemUid_ = other.itemUid_;
      isInAuction_ = other.isInAuction_;
      isInit_ = other.isInit_;
      curBibPrice_ = other.curBibPrice_;
      myBibPrice_ = other.myBibPrice_;
      billState_ = other.billState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AuctionItemPbInfo Clone() {
      return new AuctionItemPbInfo(this);
    }

    /// <summary>Field number for the "auctionId" field.</summary>
    public const int AuctionIdFieldNumber = 1;
    private int auctionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int AuctionId {
      get { return auctionId_; }
      set {
        auctionId_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "endAuctionTime" field.</summary>
    public const int EndAuctionTimeFieldNumber = 3;
    private int endAuctionTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int EndAuctionTime {
      get { return endAuctionTime_; }
      set {
        endAuctionTime_ = value;
      }
    }

    /// <summary>Field number for the "itemUid" field.</summary>
    public const int ItemUidFieldNumber = 4;
    private ulong itemUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong ItemUid {
      get { return itemUid_; }
      set {
        itemUid_ = value;
      }
    }

    /// <summary>Field number for the "isInAuction" field.</summary>
    public const int IsInAuctionFieldNumber = 5;
    private bool isInAuction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsInAuction {
      get { return isInAuction_; }
      set {
        isInAuction_ = value;
      }
    }

    /// <summary>Field number for the "isInit" field.</summary>
    public const int IsInitFieldNumber = 6;
    private bool isInit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsInit {
      get { return isInit_; }
      set {
        isInit_ = value;
      }
    }

    /// <summary>Field number for the "curBibPrice" field.</summary>
    public const int CurBibPriceFieldNumber = 7;
    private int curBibPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CurBibPrice {
      get { return curBibPrice_; }
      set {
        curBibPrice_ = value;
      }
    }

    /// <summary>Field number for the "myBibPrice" field.</summary>
    public const int MyBibPriceFieldNumber = 8;
    private int myBibPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MyBibPrice {
      get { return myBibPrice_; }
      set {
        myBibPrice_ = value;
      }
    }

    /// <summary>Field number for the "billState" field.</summary>
    public const int BillStateFieldNumber = 9;
    /// <summary>
    /// KAuctionBillStateNone is the default, and hashing, writing, sizing and merging all treat it
    /// as unset.
    /// </summary>
    private global::TALNEVEX.AuctionBillState billState_ = global::TALNEVEX.AuctionBillState.KAuctionBillStateNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.AuctionBillState BillState {
      get { return billState_; }
      set {
        billState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as AuctionItemPbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AuctionItemPbInfo other) {
      // Compares the nine fields one by one and stops at the first difference, after the null and
      // same-reference shortcuts.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AuctionId != other.AuctionId) return false;
      if (Count != other.Count) return false;
      if (EndAuctionTime != other.EndAuctionTime) return false;
      if (ItemUid != other.ItemUid) return false;
      if (IsInAuction != other.IsInAuction) return false;
      if (IsInit != other.IsInit) return false;
      if (CurBibPrice != other.CurBibPrice) return false;
      if (MyBibPrice != other.MyBibPrice) return false;
      if (BillState != other.BillState) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so an all-default message
      // hashes to 1; if AuctionId and Count are both 5, their hashes cancel and the result is also
      // 1, and Equals still tells such messages apart.
      int hash = 1;
      if (AuctionId != 0) hash ^= AuctionId.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (EndAuctionTime != 0) hash ^= EndAuctionTime.GetHashCode();
      if (ItemUid != 0UL) hash ^= ItemUid.GetHashCode();
      if (IsInAuction != false) hash ^= IsInAuction.GetHashCode();
      if (IsInit != false) hash ^= IsInit.GetHashCode();
      if (CurBibPrice != 0) hash ^= CurBibPrice.GetHashCode();
      if (MyBibPrice != 0) hash ^= MyBibPrice.GetHashCode();
      if (BillState != global::TALNEVEX.AuctionBillState.KAuctionBillStateNone) hash ^= BillState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Formats the message as diagnostic JSON, so field names, not wire bytes, appear in logs and
      // the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes only fields that differ from their default, in ascending field order; each raw tag
      // is the field number shifted left by three ORed with wire type 0 for varint, for example 8
      // for field 1 and 72 for field 9.
      if (AuctionId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AuctionId);
      }
      if (Count != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Count);
      }
      if (EndAuctionTime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(EndAuctionTime);
      }
      if (ItemUid != 0UL) {
        output.WriteRawTag(32);
        // ItemUid is written as an unsigned varint, so small ids take few bytes and the largest
        // take ten.
        output.WriteUInt64(ItemUid);
      }
      if (IsInAuction != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsInAuction);
      }
      if (IsInit != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsInit);
      }
      if (CurBibPrice != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(CurBibPrice);
      }
      if (MyBibPrice != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(MyBibPrice);
      }
      if (BillState != global::TALNEVEX.AuctionBillState.KAuctionBillStateNone) {
        output.WriteRawTag(72);
        // The enum goes out as its int value, so any int held in BillState is written, including
        // one with no named member.
        output.WriteEnum((int) BillState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Mirrors WriteTo exactly: each present field costs one tag byte, since every tag here is
      // below 128, plus its varint length; for example AuctionId 300 gives 1 + 2 = 3 bytes, and a
      // negative int such as -1 gives 1 + 10 = 11.
      int size = 0;
      if (AuctionId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AuctionId);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (EndAuctionTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EndAuctionTime);
      }
      if (ItemUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ItemUid);
      }
      if (IsInAuction != false) {
        // A bool varint is always one byte, so a true flag costs a tag byte plus one.
        size += 1 + 1;
      }
      if (IsInit != false) {
        size += 1 + 1;
      }
      if (CurBibPrice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurBibPrice);
      }
      if (MyBibPrice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MyBibPrice);
      }
      if (BillState != global::TALNEVEX.AuctionBillState.KAuctionBillStateNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BillState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AuctionItemPbInfo other) {
      // A null source leaves this message unchanged, and only non-default source values overwrite,
      // so a merge can never reset a field here back to 0, false or KAuctionBillStateNone.
      if (other == null) {
        return;
      }
      if (other.AuctionId != 0) {
        AuctionId = other.AuctionId;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.EndAuctionTime != 0) {
        EndAuctionTime = other.EndAuctionTime;
      }
      if (other.ItemUid != 0UL) {
        ItemUid = other.ItemUid;
      }
      if (other.IsInAuction != false) {
        IsInAuction = other.IsInAuction;
      }
      if (other.IsInit != false) {
        IsInit = other.IsInit;
      }
      if (other.CurBibPrice != 0) {
        CurBibPrice = other.CurBibPrice;
      }
      if (other.MyBibPrice != 0) {
        MyBibPrice = other.MyBibPrice;
      }
      if (other.BillState != global::TALNEVEX.AuctionBillState.KAuctionBillStateNone) {
        BillState = other.BillState;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears twice
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and not stored, so writing the message out again drops them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            AuctionId = input.ReadInt32();
            break;
          }
          case 16: {
            Count = input.ReadInt32();
            break;
          }
          case 24: {
            EndAuctionTime = input.ReadInt32();
            break;
          }
          case 32: {
            ItemUid = input.ReadUInt64();
            break;
          }
          case 40: {
            IsInAuction = input.ReadBool();
            break;
          }
          case 48: {
            IsInit = input.ReadBool();
            break;
          }
          case 56: {
            CurBibPrice = input.ReadInt32();
            break;
          }
          case 64: {
            MyBibPrice = input.ReadInt32();
            break;
          }
          case 72: {
            // The backing field is set directly from the read int, so a number with no named enum
            // member is kept as a cast value and not rejected.
            billState_ = (global::TALNEVEX.AuctionBillState) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///  客户端向物品栏获取拍卖信息
  /// </summary>
  public sealed class GetAuctionInfoArg : pb::IMessage<GetAuctionInfoArg> {
    /// <summary>
    /// This message has no fields, so every instance carries the same content and serializes to
    /// zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<GetAuctionInfoArg> _parser = new pb::MessageParser<GetAuctionInfoArg>(() => new GetAuctionInfoArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetAuctionInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcAuctionReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetAuctionInfoArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetAuctionInfoArg(GetAuctionInfoArg other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetAuctionInfoArg Clone() {
      return new GetAuctionInfoArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetAuctionInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetAuctionInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any non-null instance equals any other.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is always 1, which matches Equals treating all instances as equal.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, and CalculateSize returning 0 agrees with that.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetAuctionInfoArg other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag read is skipped, so any input parses to the same empty message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  ///  服务端回复物品栏获取拍卖信息
  /// </summary>
  public sealed class GetAuctionInfoRes : pb::IMessage<GetAuctionInfoRes> {
    /// <summary>
    /// Carries an ErrorCode, a list of AuctionItemPbInfo records and a list of ints; both lists are
    /// fixed fields without setters, so callers change their contents through Add, Clear and
    /// similar calls.
    /// </summary>
    private static readonly pb::MessageParser<GetAuctionInfoRes> _parser = new pb::MessageParser<GetAuctionInfoRes>(() => new GetAuctionInfoRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetAuctionInfoRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcAuctionReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetAuctionInfoRes() {
    }

    /// <summary>
    /// The lists are cloned, so the new message gets its own lists and adding to one leaves the
    /// other unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetAuctionInfoRes(GetAuctionInfoRes other) : this() {
      errorCode_ = other.errorCode_;
      auctionItemInfo_ = other.auctionItemInfo_.Clone();
      followItemList_ = other.followItemList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetAuctionInfoRes Clone() {
      return new GetAuctionInfoRes(this);
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default, so a success reply puts no ErrorCode bytes on the wire, and the
    /// receiver reads ErrSuccess when the field is absent.
    /// </summary>
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "auctionItemInfo" field.</summary>
    public const int AuctionItemInfoFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so each record goes out as its own tag, a length prefix
    /// and the record bytes, repeated once per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AuctionItemPbInfo> _repeated_auctionItemInfo_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.AuctionItemPbInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.AuctionItemPbInfo> auctionItemInfo_ = new pbc::RepeatedField<global::TALNEVEX.AuctionItemPbInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.AuctionItemPbInfo> AuctionItemInfo {
      get { return auctionItemInfo_; }
    }

    /// <summary>Field number for the "followItemList" field.</summary>
    public const int FollowItemListFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, so on write the ints are packed into one length-prefixed
    /// block; for example [1, 2] becomes tag 26, length 2, then bytes 1 and 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_followItemList_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> followItemList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> FollowItemList {
      get { return followItemList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetAuctionInfoRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetAuctionInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      // The list comparisons check elements in order, so the same items in a different order make
      // the messages unequal.
      if(!auctionItemInfo_.Equals(other.auctionItemInfo_)) return false;
      if(!followItemList_.Equals(other.followItemList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      // The list hashes are always XORed in, even for empty lists, so the hash depends on the
      // contents of both lists.
      hash ^= auctionItemInfo_.GetHashCode();
      hash ^= followItemList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      // An empty list writes nothing, so a reply with ErrSuccess and two empty lists has a
      // serialized length of 0.
      auctionItemInfo_.WriteTo(output, _repeated_auctionItemInfo_codec);
      followItemList_.WriteTo(output, _repeated_followItemList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      // Each list's size comes from the same codec that WriteTo uses, which keeps the two in step,
      // including the packed length prefix for the int list.
      size += auctionItemInfo_.CalculateSize(_repeated_auctionItemInfo_codec);
      size += followItemList_.CalculateSize(_repeated_followItemList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetAuctionInfoRes other) {
      if (other == null) {
        return;
      }
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      // Lists are appended, not replaced, so merging the same source twice doubles its entries.
      auctionItemInfo_.Add(other.auctionItemInfo_);
      followItemList_.Add(other.followItemList_);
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
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 occurrence parses one more record and adds it, so records arriving in
            // separate chunks are all kept in order.
            auctionItemInfo_.AddEntriesFrom(input, _repeated_auctionItemInfo_codec);
            break;
          }
          // Both forms of field 3 are accepted: 26 for a packed block and 24 for a single varint
          // element, so input from an unpacked writer still fills FollowItemList.
          case 26:
          case 24: {
            followItemList_.AddEntriesFrom(input, _repeated_followItemList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds an int ItemId and a bool IsFollow; the empty message is ItemId 0 with IsFollow false,
  /// and it serializes to zero bytes.
  /// </summary>
  public sealed class AuctionFollowItemArg : pb::IMessage<AuctionFollowItemArg> {
    private static readonly pb::MessageParser<AuctionFollowItemArg> _parser = new pb::MessageParser<AuctionFollowItemArg>(() => new AuctionFollowItemArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AuctionFollowItemArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcAuctionReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AuctionFollowItemArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AuctionFollowItemArg(AuctionFollowItemArg other) : this() {
      // Both fields are value types, so the copy is independent of the source.
      itemId_ = other.itemId_;
      isFollow_ = other.isFollow_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AuctionFollowItemArg Clone() {
      return new AuctionFollowItemArg(this);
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

    /// <summary>Field number for the "isFollow" field.</summary>
    public const int IsFollowFieldNumber = 2;
    private bool isFollow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsFollow {
      get { return isFollow_; }
      set {
        isFollow_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as AuctionFollowItemArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AuctionFollowItemArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemId != other.ItemId) return false;
      if (IsFollow != other.IsFollow) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // With ItemId 7 and IsFollow true the hash is 1 XOR 7 XOR the bool's hash; with both at
      // their defaults it stays 1.
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (IsFollow != false) hash ^= IsFollow.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Field 1 uses tag 8 and field 2 uses tag 16, both varint; a false IsFollow is not written
      // at all and reads back as false.
      if (ItemId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ItemId);
      }
      if (IsFollow != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsFollow);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (IsFollow != false) {
        // One tag byte plus one byte for the bool, so ItemId 7 with IsFollow true totals 2 + 2 = 4
        // bytes.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AuctionFollowItemArg other) {
      if (other == null) {
        return;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      // A false source flag is the default and is skipped, so merging cannot turn IsFollow from
      // true back to false; assign the property directly for that.
      if (other.IsFollow != false) {
        IsFollow = other.IsFollow;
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
            // A later tag 8 in the same input overwrites the earlier ItemId, so the last value
            // read wins.
            ItemId = input.ReadInt32();
            break;
          }
          case 16: {
            IsFollow = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds only an ErrorCode; when it is ErrSuccess the message serializes to zero bytes.
  /// </summary>
  public sealed class AuctionFollowItemRes : pb::IMessage<AuctionFollowItemRes> {
    private static readonly pb::MessageParser<AuctionFollowItemRes> _parser = new pb::MessageParser<AuctionFollowItemRes>(() => new AuctionFollowItemRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AuctionFollowItemRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcAuctionReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AuctionFollowItemRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AuctionFollowItemRes(AuctionFollowItemRes other) : this() {
      // The only field is an enum, so copying it gives an independent copy.
      errorCode_ = other.errorCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AuctionFollowItemRes Clone() {
      return new AuctionFollowItemRes(this);
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as AuctionFollowItemRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AuctionFollowItemRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-success ErrorCode changes the hash from 1.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // The enum is written as its int under tag 8, field 1 varint, and nothing is written for
      // ErrSuccess.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AuctionFollowItemRes other) {
      if (other == null) {
        return;
      }
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Merging a success source leaves any earlier error code in place, because ErrSuccess
        // counts as unset.
        ErrorCode = other.ErrorCode;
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
            // Any int read is stored as an ErrorCode, including values with no named member, and
            // the backing field is set without going through the property.
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
