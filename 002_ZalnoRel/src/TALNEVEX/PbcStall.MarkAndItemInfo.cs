#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages

  public sealed partial class StallGetMarkInfoRes : pb::IMessage<StallGetMarkInfoRes> {
    private static readonly pb::MessageParser<StallGetMarkInfoRes> _parser = new pb::MessageParser<StallGetMarkInfoRes>(() => new StallGetMarkInfoRes());
    private ErrorCode errorCode_ = ErrorCode.ErrSuccess;
    public const int ErrorCodeFieldNumber = 1;

    private static readonly pb::FieldCodec<global::TALNEVEX.StallMarkPbInfo> _repeated_markList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.StallMarkPbInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.StallMarkPbInfo> markList_ = new pbc::RepeatedField<global::TALNEVEX.StallMarkPbInfo>();
    public const int MarkListFieldNumber = 2;

    private long nextRefreshTime_;
    public const int NextRefreshTimeFieldNumber = 3;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StallGetMarkInfoRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallGetMarkInfoRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallGetMarkInfoRes(StallGetMarkInfoRes other) : this() {
      errorCode_ = other.errorCode_;
      markList_ = other.markList_.Clone();
      nextRefreshTime_ = other.nextRefreshTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallGetMarkInfoRes Clone() {
      return new StallGetMarkInfoRes(this);
    }

    /// <summary>
    /// 错误码
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.StallMarkPbInfo> MarkList {
      get { return markList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long NextRefreshTime {
      get { return nextRefreshTime_; }
      set {
        nextRefreshTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as StallGetMarkInfoRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StallGetMarkInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      if(!markList_.Equals(other.markList_)) return false;
      if (NextRefreshTime != other.NextRefreshTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      hash ^= markList_.GetHashCode();
      if (NextRefreshTime != 0L) hash ^= NextRefreshTime.GetHashCode();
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
      markList_.WriteTo(output, _repeated_markList_codec);
      if (NextRefreshTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(NextRefreshTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      size += markList_.CalculateSize(_repeated_markList_codec);
      if (NextRefreshTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextRefreshTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StallGetMarkInfoRes other) {
      if (other == null) {
        return;
      }
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      markList_.Add(other.markList_);
      if (other.NextRefreshTime != 0L) {
        NextRefreshTime = other.NextRefreshTime;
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
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            markList_.AddEntriesFrom(input, _repeated_markList_codec);
            break;
          }
          case 24: {
            NextRefreshTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class StallMarkPbInfo : pb::IMessage<StallMarkPbInfo> {
    private static readonly pb::MessageParser<StallMarkPbInfo> _parser = new pb::MessageParser<StallMarkPbInfo>(() => new StallMarkPbInfo());
    private static readonly pb::FieldCodec<global::TALNEVEX.StallSecondMarkPbInfo> _repeated_secondMarkList_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.StallSecondMarkPbInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.StallSecondMarkPbInfo> secondMarkList_ = new pbc::RepeatedField<global::TALNEVEX.StallSecondMarkPbInfo>();
    public const int SecondMarkListFieldNumber = 3;

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 2;
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StallMarkPbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallMarkPbInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallMarkPbInfo(StallMarkPbInfo other) : this() {
      id_ = other.id_;
      count_ = other.count_;
      secondMarkList_ = other.secondMarkList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallMarkPbInfo Clone() {
      return new StallMarkPbInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.StallSecondMarkPbInfo> SecondMarkList {
      get { return secondMarkList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as StallMarkPbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StallMarkPbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Count != other.Count) return false;
      if(!secondMarkList_.Equals(other.secondMarkList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      hash ^= secondMarkList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Count != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Count);
      }
      secondMarkList_.WriteTo(output, _repeated_secondMarkList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      size += secondMarkList_.CalculateSize(_repeated_secondMarkList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StallMarkPbInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      secondMarkList_.Add(other.secondMarkList_);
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
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Count = input.ReadInt32();
            break;
          }
          case 26: {
            secondMarkList_.AddEntriesFrom(input, _repeated_secondMarkList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 获取摆摊物品
  /// </summary>
  public sealed partial class StallGetItemInfoArg : pb::IMessage<StallGetItemInfoArg> {
    private static readonly pb::MessageParser<StallGetItemInfoArg> _parser = new pb::MessageParser<StallGetItemInfoArg>(() => new StallGetItemInfoArg());
    private uint itemId_;
    public const int ItemIdFieldNumber = 1;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StallGetItemInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallGetItemInfoArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallGetItemInfoArg(StallGetItemInfoArg other) : this() {
      itemId_ = other.itemId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallGetItemInfoArg Clone() {
      return new StallGetItemInfoArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as StallGetItemInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StallGetItemInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemId != other.ItemId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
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
        output.WriteUInt32(ItemId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StallGetItemInfoArg other) {
      if (other == null) {
        return;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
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
            ItemId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class StallGetItemInfoRes : pb::IMessage<StallGetItemInfoRes> {
    private static readonly pb::MessageParser<StallGetItemInfoRes> _parser = new pb::MessageParser<StallGetItemInfoRes>(() => new StallGetItemInfoRes());
    private ErrorCode errorCode_ = ErrorCode.ErrSuccess;
    public const int ErrorCodeFieldNumber = 1;

    private static readonly pb::FieldCodec<global::TALNEVEX.StallItemPbInfo> _repeated_itemList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.StallItemPbInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.StallItemPbInfo> itemList_ = new pbc::RepeatedField<global::TALNEVEX.StallItemPbInfo>();
    public const int ItemListFieldNumber = 2;

    private long nextRefreshTime_;
    public const int NextRefreshTimeFieldNumber = 3;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StallGetItemInfoRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallGetItemInfoRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallGetItemInfoRes(StallGetItemInfoRes other) : this() {
      errorCode_ = other.errorCode_;
      itemList_ = other.itemList_.Clone();
      nextRefreshTime_ = other.nextRefreshTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallGetItemInfoRes Clone() {
      return new StallGetItemInfoRes(this);
    }

    /// <summary>
    /// 错误码
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>
    /// 物品列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.StallItemPbInfo> ItemList {
      get { return itemList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long NextRefreshTime {
      get { return nextRefreshTime_; }
      set {
        nextRefreshTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as StallGetItemInfoRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StallGetItemInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      if(!itemList_.Equals(other.itemList_)) return false;
      if (NextRefreshTime != other.NextRefreshTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      hash ^= itemList_.GetHashCode();
      if (NextRefreshTime != 0L) hash ^= NextRefreshTime.GetHashCode();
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
      itemList_.WriteTo(output, _repeated_itemList_codec);
      if (NextRefreshTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(NextRefreshTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      if (NextRefreshTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextRefreshTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StallGetItemInfoRes other) {
      if (other == null) {
        return;
      }
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      itemList_.Add(other.itemList_);
      if (other.NextRefreshTime != 0L) {
        NextRefreshTime = other.NextRefreshTime;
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
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
          case 24: {
            NextRefreshTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class StallItemPbInfo : pb::IMessage<StallItemPbInfo> {
    private static readonly pb::MessageParser<StallItemPbInfo> _parser = new pb::MessageParser<StallItemPbInfo>(() => new StallItemPbInfo());
    private long itemUuid_;
    public const int ItemUuidFieldNumber = 1;

    private global::TALNEVEX.Ro_Item itemInfo_;
    public const int ItemInfoFieldNumber = 2;

    private long itemPrice_;
    public const int ItemPriceFieldNumber = 3;

    private long money_;
    public const int MoneyFieldNumber = 4;

    /// <summary>Field number for the "LeftTime" field.</summary>
    public const int LeftTimeFieldNumber = 5;
    private int leftTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LeftTime {
      get { return leftTime_; }
      set {
        leftTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StallItemPbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallItemPbInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallItemPbInfo(StallItemPbInfo other) : this() {
      itemUuid_ = other.itemUuid_;
      ItemInfo = other.itemInfo_ != null ? other.ItemInfo.Clone() : null;
      itemPrice_ = other.itemPrice_;
      money_ = other.money_;
      leftTime_ = other.leftTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallItemPbInfo Clone() {
      return new StallItemPbInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long ItemUuid {
      get { return itemUuid_; }
      set {
        itemUuid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.Ro_Item ItemInfo {
      get { return itemInfo_; }
      set {
        itemInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long ItemPrice {
      get { return itemPrice_; }
      set {
        itemPrice_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Money {
      get { return money_; }
      set {
        money_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as StallItemPbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StallItemPbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemUuid != other.ItemUuid) return false;
      if (!object.Equals(ItemInfo, other.ItemInfo)) return false;
      if (ItemPrice != other.ItemPrice) return false;
      if (Money != other.Money) return false;
      if (LeftTime != other.LeftTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (ItemUuid != 0L) hash ^= ItemUuid.GetHashCode();
      if (itemInfo_ != null) hash ^= ItemInfo.GetHashCode();
      if (ItemPrice != 0L) hash ^= ItemPrice.GetHashCode();
      if (Money != 0L) hash ^= Money.GetHashCode();
      if (LeftTime != 0) hash ^= LeftTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemUuid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ItemUuid);
      }
      if (itemInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ItemInfo);
      }
      if (ItemPrice != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(ItemPrice);
      }
      if (Money != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Money);
      }
      if (LeftTime != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(LeftTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ItemUuid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemUuid);
      }
      if (itemInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ItemInfo);
      }
      if (ItemPrice != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemPrice);
      }
      if (Money != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Money);
      }
      if (LeftTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeftTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StallItemPbInfo other) {
      if (other == null) {
        return;
      }
      if (other.ItemUuid != 0L) {
        ItemUuid = other.ItemUuid;
      }
      if (other.itemInfo_ != null) {
        if (itemInfo_ == null) {
          itemInfo_ = new global::TALNEVEX.Ro_Item();
        }
        ItemInfo.MergeFrom(other.ItemInfo);
      }
      if (other.ItemPrice != 0L) {
        ItemPrice = other.ItemPrice;
      }
      if (other.Money != 0L) {
        Money = other.Money;
      }
      if (other.LeftTime != 0) {
        LeftTime = other.LeftTime;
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
            ItemUuid = input.ReadInt64();
            break;
          }
          case 18: {
            if (itemInfo_ == null) {
              itemInfo_ = new global::TALNEVEX.Ro_Item();
            }
            input.ReadMessage(itemInfo_);
            break;
          }
          case 24: {
            ItemPrice = input.ReadInt64();
            break;
          }
          case 32: {
            Money = input.ReadInt64();
            break;
          }
          case 40: {
            LeftTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
