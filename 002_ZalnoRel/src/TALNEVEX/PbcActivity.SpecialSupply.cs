/*
 * Defines four Protocol Buffers message types for the special supply activity:
 * GetSpecialSupplyInfoRes, SupplyItemInfo (the element type of its ItemList),
 * ChooseSpecilSupplyAwardsArg and ChooseSpecilSupplyAwardsRes. Each type keeps its values in
 * private fields behind properties and follows the same cycle. CalculateSize predicts the byte
 * count and WriteTo emits a tag and value for every scalar field that is not at its default.
 * MergeFrom(CodedInputStream) reads those tags back, and the static Parser creates an empty
 * instance to merge into. Because default scalars are never written, a reader cannot tell a field
 * set to 0, false or ErrSuccess from one that was never set. Descriptors are taken by position
 * from PbcActivityReflection.Descriptor.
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
/// 获取界面信息
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class GetSpecialSupplyInfoRes : pb::IMessage<GetSpecialSupplyInfoRes> {
  /// <summary>
  /// Shared parser whose factory creates an empty GetSpecialSupplyInfoRes. The Parser property
  /// hands this out, and parsing fills the fresh instance through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<GetSpecialSupplyInfoRes> _parser = new pb::MessageParser<GetSpecialSupplyInfoRes>(() => new GetSpecialSupplyInfoRes());
  /// <summary>
  /// Starts at ErrSuccess, and WriteTo skips Result when it holds that value. A decoded message
  /// with no Result tag therefore reads back as ErrSuccess.
  /// </summary>
  private ErrorCode result_ = ErrorCode.ErrSuccess;
  /// <summary>Field number for the "Result" field.</summary>
  public const int ResultFieldNumber = 1;
  private long onlineTime_;
  /// <summary>Field number for the "OnlineTime" field.</summary>
  public const int OnlineTimeFieldNumber = 2;
  private int chooseItemIndex_;
  /// <summary>Field number for the "ChooseItemIndex" field.</summary>
  public const int ChooseItemIndexFieldNumber = 3;
  /// <summary>
  /// Tag 34 is field 4 shifted left by three, ORed with wire type 2 (length-delimited). Each
  /// SupplyItemInfo is written as its own record, and SupplyItemInfo.Parser rebuilds it on read.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.SupplyItemInfo> _repeated_itemList_codec
      = pb::FieldCodec.ForMessage(34, global::TALNEVEX.SupplyItemInfo.Parser);
  /// <summary>
  /// The field is readonly and the property has no setter, so the list object is never replaced.
  /// Callers and MergeFrom change its contents in place.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.SupplyItemInfo> itemList_ = new pbc::RepeatedField<global::TALNEVEX.SupplyItemInfo>();
  /// <summary>Field number for the "ItemList" field.</summary>
  public const int ItemListFieldNumber = 4;
  /// <summary>
  /// Tag 42 is field 5 with wire type 2, so the ints are written packed in one length-prefixed
  /// block. For example, [3, 5] becomes tag 42, length 2, then bytes 3 and 5.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_diceList_codec
      = pb::FieldCodec.ForInt32(42);
  private readonly pbc::RepeatedField<int> diceList_ = new pbc::RepeatedField<int>();
  /// <summary>Field number for the "DiceList" field.</summary>
  public const int DiceListFieldNumber = 5;
  private bool canRecvAwards_;
  /// <summary>Field number for the "CanRecvAwards" field.</summary>
  public const int CanRecvAwardsFieldNumber = 6;
  private int awardsMultiple_;
  /// <summary>Field number for the "AwardsMultiple" field.</summary>
  public const int AwardsMultipleFieldNumber = 7;
  private int useDiceCount_;
  /// <summary>Field number for the "UseDiceCount" field.</summary>
  public const int UseDiceCountFieldNumber = 8;
  private bool canRedice_;
  /// <summary>Field number for the "CanRedice" field.</summary>
  public const int CanRediceFieldNumber = 9;
  private long nextRecvAwardsTime_;
  /// <summary>Field number for the "NextRecvAwardsTime" field.</summary>
  public const int NextRecvAwardsTimeFieldNumber = 10;
  private long actStartTime_;
  /// <summary>Field number for the "ActStartTime" field.</summary>
  public const int ActStartTimeFieldNumber = 11;
  private long actEndTime_;
  /// <summary>Field number for the "ActEndTime" field.</summary>
  public const int ActEndTimeFieldNumber = 12;
  private bool defaultDice_;
  /// <summary>Field number for the "DefaultDice" field.</summary>
  public const int DefaultDiceFieldNumber = 13;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetSpecialSupplyInfoRes> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Returns entry 50 of the message list in PbcActivityReflection.Descriptor. Reflection-based
    // code, including the JSON text made by ToString, describes this message from what is returned
    // here.
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[50]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetSpecialSupplyInfoRes() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetSpecialSupplyInfoRes(GetSpecialSupplyInfoRes other) : this() {
    result_ = other.result_;
    onlineTime_ = other.onlineTime_;
    chooseItemIndex_ = other.chooseItemIndex_;
    // Cloning gives the copy its own lists, so a later Add or Clear on one message's ItemList or
    // DiceList does not show up in the other.
    itemList_ = other.itemList_.Clone();
    diceList_ = other.diceList_.Clone();
    canRecvAwards_ = other.canRecvAwards_;
    awardsMultiple_ = other.awardsMultiple_;
    useDiceCount_ = other.useDiceCount_;
    canRedice_ = other.canRedice_;
    nextRecvAwardsTime_ = other.nextRecvAwardsTime_;
    actStartTime_ = other.actStartTime_;
    actEndTime_ = other.actEndTime_;
    defaultDice_ = other.defaultDice_;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetSpecialSupplyInfoRes Clone() {
    // Returns an independent copy through the copy constructor above.
    return new GetSpecialSupplyInfoRes(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>
  /// 服务器开启时间
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long OnlineTime {
    get { return onlineTime_; }
    set {
      onlineTime_ = value;
    }
  }

  /// <summary>
  /// 选择的物品ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ChooseItemIndex {
    get { return chooseItemIndex_; }
    set {
      chooseItemIndex_ = value;
    }
  }

  /// <summary>
  /// 供血物品
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.SupplyItemInfo> ItemList {
    // Has no setter. To replace the items, Clear the list and Add new ones.
    get { return itemList_; }
  }

  /// <summary>
  /// 骰子ID列表
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> DiceList {
    // Also has no setter. Decoding accepts both packed and one-per-tag entries.
    get { return diceList_; }
  }

  /// <summary>
  /// 可否领取奖励
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool CanRecvAwards {
    get { return canRecvAwards_; }
    set {
      canRecvAwards_ = value;
    }
  }

  /// <summary>
  /// 奖励倍率
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AwardsMultiple {
    get { return awardsMultiple_; }
    set {
      awardsMultiple_ = value;
    }
  }

  /// <summary>
  /// 当前已掷骰子数量
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int UseDiceCount {
    get { return useDiceCount_; }
    set {
      useDiceCount_ = value;
    }
  }

  /// <summary>
  /// 是否可以免费重掷
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool CanRedice {
    get { return canRedice_; }
    set {
      canRedice_ = value;
    }
  }

  /// <summary>
  /// 下一次领取奖励时间
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long NextRecvAwardsTime {
    get { return nextRecvAwardsTime_; }
    set {
      nextRecvAwardsTime_ = value;
    }
  }

  /// <summary>
  /// 活动开始时间
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long ActStartTime {
    get { return actStartTime_; }
    set {
      actStartTime_ = value;
    }
  }

  /// <summary>
  /// 活动结束时间
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long ActEndTime {
    get { return actEndTime_; }
    set {
      actEndTime_ = value;
    }
  }

  /// <summary>
  /// 默认骰子
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool DefaultDice {
    get { return defaultDice_; }
    set {
      defaultDice_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The "as" cast yields null for any object that is not a GetSpecialSupplyInfoRes, so such
    // objects compare unequal through the null check below.
    return Equals(other as GetSpecialSupplyInfoRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GetSpecialSupplyInfoRes other) {
    // A null argument is never equal, even when this message holds only defaults.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Same instance: returns true without comparing the fields.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    if (OnlineTime != other.OnlineTime) return false;
    if (ChooseItemIndex != other.ChooseItemIndex) return false;
    // RepeatedField equality compares counts and elements in order. The same items in a different
    // order make the messages unequal.
    if(!itemList_.Equals(other.itemList_)) return false;
    if(!diceList_.Equals(other.diceList_)) return false;
    if (CanRecvAwards != other.CanRecvAwards) return false;
    if (AwardsMultiple != other.AwardsMultiple) return false;
    if (UseDiceCount != other.UseDiceCount) return false;
    if (CanRedice != other.CanRedice) return false;
    if (NextRecvAwardsTime != other.NextRecvAwardsTime) return false;
    if (ActStartTime != other.ActStartTime) return false;
    if (ActEndTime != other.ActEndTime) return false;
    if (DefaultDice != other.DefaultDice) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in each scalar that is not at its default, so default fields
    // add nothing. Both lists are always mixed in. Messages that Equals calls equal get the same
    // hash.
    int hash = 1;
    if (Result != ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    if (OnlineTime != 0L) hash ^= OnlineTime.GetHashCode();
    if (ChooseItemIndex != 0) hash ^= ChooseItemIndex.GetHashCode();
    hash ^= itemList_.GetHashCode();
    hash ^= diceList_.GetHashCode();
    if (CanRecvAwards != false) hash ^= CanRecvAwards.GetHashCode();
    if (AwardsMultiple != 0) hash ^= AwardsMultiple.GetHashCode();
    if (UseDiceCount != 0) hash ^= UseDiceCount.GetHashCode();
    if (CanRedice != false) hash ^= CanRedice.GetHashCode();
    if (NextRecvAwardsTime != 0L) hash ^= NextRecvAwardsTime.GetHashCode();
    if (ActStartTime != 0L) hash ^= ActStartTime.GetHashCode();
    if (ActEndTime != 0L) hash ^= ActEndTime.GetHashCode();
    if (DefaultDice != false) hash ^= DefaultDice.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Returns the message as JSON text for logs and the debugger display. Parsing code should not
    // use it.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes only fields that differ from their defaults. Tag 8 is field 1 with wire type 0
    // (varint), and the enum goes out as its int value.
    if (Result != ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
    if (OnlineTime != 0L) {
      // Tag 16 is field 2 as a varint. A negative int64 takes the full 10 varint bytes.
      output.WriteRawTag(16);
      output.WriteInt64(OnlineTime);
    }
    if (ChooseItemIndex != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(ChooseItemIndex);
    }
    // The lists go out between field 3 and field 6, which keeps field-number order on the wire. An
    // empty list writes nothing.
    itemList_.WriteTo(output, _repeated_itemList_codec);
    diceList_.WriteTo(output, _repeated_diceList_codec);
    if (CanRecvAwards != false) {
      // Tag 48 is field 6 with wire type 0. Only true reaches this point, so the value byte is
      // always 1.
      output.WriteRawTag(48);
      output.WriteBool(CanRecvAwards);
    }
    if (AwardsMultiple != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(AwardsMultiple);
    }
    if (UseDiceCount != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(UseDiceCount);
    }
    if (CanRedice != false) {
      output.WriteRawTag(72);
      output.WriteBool(CanRedice);
    }
    if (NextRecvAwardsTime != 0L) {
      output.WriteRawTag(80);
      output.WriteInt64(NextRecvAwardsTime);
    }
    if (ActStartTime != 0L) {
      output.WriteRawTag(88);
      output.WriteInt64(ActStartTime);
    }
    if (ActEndTime != 0L) {
      output.WriteRawTag(96);
      output.WriteInt64(ActEndTime);
    }
    if (DefaultDice != false) {
      // Tag 104 is field 13 with wire type 0, still below 128, so it fits in one tag byte.
      output.WriteRawTag(104);
      output.WriteBool(DefaultDice);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must add up exactly what WriteTo emits. Every leading 1 is the tag byte, because all tags
    // here are below 128. For example, OnlineTime = 300 needs a 2-byte varint, which adds 1 + 2 =
    // 3 bytes.
    int size = 0;
    if (Result != ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    if (OnlineTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(OnlineTime);
    }
    if (ChooseItemIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChooseItemIndex);
    }
    // The list sizes include every tag. For the packed DiceList they also include the length
    // prefix. Empty lists add 0.
    size += itemList_.CalculateSize(_repeated_itemList_codec);
    size += diceList_.CalculateSize(_repeated_diceList_codec);
    if (CanRecvAwards != false) {
      // One tag byte plus the single byte that encodes true.
      size += 1 + 1;
    }
    if (AwardsMultiple != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwardsMultiple);
    }
    if (UseDiceCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(UseDiceCount);
    }
    if (CanRedice != false) {
      size += 1 + 1;
    }
    if (NextRecvAwardsTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextRecvAwardsTime);
    }
    if (ActStartTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActStartTime);
    }
    if (ActEndTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActEndTime);
    }
    if (DefaultDice != false) {
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GetSpecialSupplyInfoRes other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Scalars are copied only when the source holds a non-default value, so a merge can never
    // reset a field. For example, CanRecvAwards true merged with a source holding false stays
    // true.
    if (other.Result != ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
    if (other.OnlineTime != 0L) {
      OnlineTime = other.OnlineTime;
    }
    if (other.ChooseItemIndex != 0) {
      ChooseItemIndex = other.ChooseItemIndex;
    }
    // Lists are appended, not replaced. A DiceList of [1, 2] merged with [3] becomes [1, 2, 3].
    itemList_.Add(other.itemList_);
    diceList_.Add(other.diceList_);
    if (other.CanRecvAwards != false) {
      CanRecvAwards = other.CanRecvAwards;
    }
    if (other.AwardsMultiple != 0) {
      AwardsMultiple = other.AwardsMultiple;
    }
    if (other.UseDiceCount != 0) {
      UseDiceCount = other.UseDiceCount;
    }
    if (other.CanRedice != false) {
      CanRedice = other.CanRedice;
    }
    if (other.NextRecvAwardsTime != 0L) {
      NextRecvAwardsTime = other.NextRecvAwardsTime;
    }
    if (other.ActStartTime != 0L) {
      ActStartTime = other.ActStartTime;
    }
    if (other.ActEndTime != 0L) {
      ActEndTime = other.ActEndTime;
    }
    if (other.DefaultDice != false) {
      DefaultDice = other.DefaultDice;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. If a scalar tag appears more
    // than once, the last value read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and not stored, so writing this message again drops them.
          input.SkipLastField();
          break;
        case 8: {
          // Assigns the field directly. The cast keeps numeric values that ErrorCode has no named
          // member for.
          result_ = (ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          OnlineTime = input.ReadInt64();
          break;
        }
        case 24: {
          ChooseItemIndex = input.ReadInt32();
          break;
        }
        case 34: {
          // Each tag 34 record adds one SupplyItemInfo, so items spread across several records all
          // collect in order.
          itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
          break;
        }
        // Tag 42 is the packed form of field 5, and tag 40 (field 5, wire type 0) is a single
        // unpacked value. AddEntriesFrom handles both, so a sender may use either.
        case 42:
        case 40: {
          diceList_.AddEntriesFrom(input, _repeated_diceList_codec);
          break;
        }
        case 48: {
          // Tag 48: reads a varint, and any nonzero value becomes true.
          CanRecvAwards = input.ReadBool();
          break;
        }
        case 56: {
          AwardsMultiple = input.ReadInt32();
          break;
        }
        case 64: {
          UseDiceCount = input.ReadInt32();
          break;
        }
        case 72: {
          CanRedice = input.ReadBool();
          break;
        }
        case 80: {
          // Tag 80 is field 10. Like the other timestamps here, it is a plain int64 with no unit
          // conversion.
          NextRecvAwardsTime = input.ReadInt64();
          break;
        }
        case 88: {
          ActStartTime = input.ReadInt64();
          break;
        }
        case 96: {
          ActEndTime = input.ReadInt64();
          break;
        }
        case 104: {
          DefaultDice = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
///物品信息
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class SupplyItemInfo : pb::IMessage<SupplyItemInfo> {
  /// <summary>
  /// Shared parser, also passed to the ItemList codec of GetSpecialSupplyInfoRes to decode each
  /// item record.
  /// </summary>
  private static readonly pb::MessageParser<SupplyItemInfo> _parser = new pb::MessageParser<SupplyItemInfo>(() => new SupplyItemInfo());
  private int itemId_;
  /// <summary>Field number for the "ItemId" field.</summary>
  public const int ItemIdFieldNumber = 1;
  private long itemCdEndTime_;
  /// <summary>Field number for the "ItemCdEndTime" field.</summary>
  public const int ItemCdEndTimeFieldNumber = 2;
  private int bind_;
  /// <summary>Field number for the "Bind" field.</summary>
  public const int BindFieldNumber = 3;
  private int itemCount_;
  /// <summary>Field number for the "ItemCount" field.</summary>
  public const int ItemCountFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SupplyItemInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Returns entry 51 of the same message list, right after GetSpecialSupplyInfoRes.
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[51]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SupplyItemInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SupplyItemInfo(SupplyItemInfo other) : this() {
    // All four fields are scalars, so the copy shares nothing with the source.
    itemId_ = other.itemId_;
    itemCdEndTime_ = other.itemCdEndTime_;
    bind_ = other.bind_;
    itemCount_ = other.itemCount_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SupplyItemInfo Clone() {
    return new SupplyItemInfo(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ItemId {
    get { return itemId_; }
    set {
      itemId_ = value;
    }
  }

  /// <summary>
  /// 冷却剩余时间
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long ItemCdEndTime {
    get { return itemCdEndTime_; }
    set {
      itemCdEndTime_ = value;
    }
  }

  /// <summary>
  /// 是否绑定
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Bind {
    get { return bind_; }
    set {
      bind_ = value;
    }
  }

  /// <summary>
  /// 物品数量
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ItemCount {
    get { return itemCount_; }
    set {
      itemCount_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Non-SupplyItemInfo arguments become null here and compare unequal.
    return Equals(other as SupplyItemInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SupplyItemInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares the fields in number order and stops at the first difference.
    if (ItemId != other.ItemId) return false;
    if (ItemCdEndTime != other.ItemCdEndTime) return false;
    if (Bind != other.Bind) return false;
    if (ItemCount != other.ItemCount) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Same scheme as the outer message: start at 1 and XOR in each non-zero field. An item with
    // all four fields at 0 hashes to 1.
    int hash = 1;
    if (ItemId != 0) hash ^= ItemId.GetHashCode();
    if (ItemCdEndTime != 0L) hash ^= ItemCdEndTime.GetHashCode();
    if (Bind != 0) hash ^= Bind.GetHashCode();
    if (ItemCount != 0) hash ^= ItemCount.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tags 8, 16, 24 and 32 are fields 1 to 4, each with wire type 0. An all-zero item writes zero
    // bytes and still appears as an empty record inside ItemList.
    if (ItemId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(ItemId);
    }
    if (ItemCdEndTime != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(ItemCdEndTime);
    }
    if (Bind != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Bind);
    }
    if (ItemCount != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(ItemCount);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Mirrors WriteTo field by field. For example, ItemId 5 and ItemCount 2 give (1 + 1) + (1 + 1)
    // = 4 bytes.
    if (ItemId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
    }
    // ItemCdEndTime is an int64 varint, so large values take more bytes: up to 10 for negatives.
    if (ItemCdEndTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemCdEndTime);
    }
    if (Bind != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Bind);
    }
    if (ItemCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemCount);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SupplyItemInfo other) {
    if (other == null) {
      return;
    }
    // As in the outer message, only non-zero source values overwrite, so merging cannot set
    // ItemCount back to 0.
    if (other.ItemId != 0) {
      ItemId = other.ItemId;
    }
    if (other.ItemCdEndTime != 0L) {
      ItemCdEndTime = other.ItemCdEndTime;
    }
    if (other.Bind != 0) {
      Bind = other.Bind;
    }
    if (other.ItemCount != 0) {
      ItemCount = other.ItemCount;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until the item's record ends. Inside ItemList, the list codec limits the input to that
    // record's length.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and discarded.
          input.SkipLastField();
          break;
        case 8: {
          ItemId = input.ReadInt32();
          break;
        }
        case 16: {
          ItemCdEndTime = input.ReadInt64();
          break;
        }
        case 24: {
          Bind = input.ReadInt32();
          break;
        }
        // Tag 32 is field 4 as a varint. A repeated tag leaves the last count read.
        case 32: {
          ItemCount = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// 选择供血物品
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class ChooseSpecilSupplyAwardsArg : pb::IMessage<ChooseSpecilSupplyAwardsArg> {
  /// <summary>
  /// Parser for the choose request. Its single field means an empty input parses to ItemIndex 0.
  /// </summary>
  private static readonly pb::MessageParser<ChooseSpecilSupplyAwardsArg> _parser = new pb::MessageParser<ChooseSpecilSupplyAwardsArg>(() => new ChooseSpecilSupplyAwardsArg());
  private int itemIndex_;
  /// <summary>Field number for the "ItemIndex" field.</summary>
  public const int ItemIndexFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ChooseSpecilSupplyAwardsArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Returns entry 52 of the PbcActivityReflection message list.
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[52]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChooseSpecilSupplyAwardsArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChooseSpecilSupplyAwardsArg(ChooseSpecilSupplyAwardsArg other) : this() {
    // One scalar field, so the copy is fully independent.
    itemIndex_ = other.itemIndex_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChooseSpecilSupplyAwardsArg Clone() {
    return new ChooseSpecilSupplyAwardsArg(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ItemIndex {
    get { return itemIndex_; }
    set {
      itemIndex_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ChooseSpecilSupplyAwardsArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ChooseSpecilSupplyAwardsArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Two requests are equal exactly when their ItemIndex values match.
    if (ItemIndex != other.ItemIndex) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // int.GetHashCode returns the value itself. ItemIndex 3 gives 1 ^ 3 = 2, and ItemIndex 0
    // leaves the hash at 1.
    if (ItemIndex != 0) hash ^= ItemIndex.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // An ItemIndex of 0 is not written, so that request serializes to zero bytes and reads back as
    // 0.
    if (ItemIndex != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(ItemIndex);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // ItemIndex 5 costs 1 + 1 = 2 bytes. A negative index costs 1 + 10 = 11 bytes, because
    // negative int32 values are sign-extended to ten varint bytes.
    if (ItemIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemIndex);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ChooseSpecilSupplyAwardsArg other) {
    if (other == null) {
      return;
    }
    // A source ItemIndex of 0 leaves the current value in place.
    if (other.ItemIndex != 0) {
      ItemIndex = other.ItemIndex;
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
        // Tag 8 is field 1 as a varint. If it repeats, the last value wins.
        case 8: {
          ItemIndex = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// 选择供血物品返回
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class ChooseSpecilSupplyAwardsRes : pb::IMessage<ChooseSpecilSupplyAwardsRes> {
  /// <summary>
  /// Parser for the choose response, which echoes a Result and an ItemIndex.
  /// </summary>
  private static readonly pb::MessageParser<ChooseSpecilSupplyAwardsRes> _parser = new pb::MessageParser<ChooseSpecilSupplyAwardsRes>(() => new ChooseSpecilSupplyAwardsRes());
  /// <summary>
  /// Defaults to ErrSuccess, which is also the value WriteTo leaves out.
  /// </summary>
  private ErrorCode result_ = ErrorCode.ErrSuccess;
  /// <summary>Field number for the "Result" field.</summary>
  public const int ResultFieldNumber = 1;
  private int itemIndex_;
  /// <summary>Field number for the "ItemIndex" field.</summary>
  public const int ItemIndexFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ChooseSpecilSupplyAwardsRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Returns entry 53 of the PbcActivityReflection message list.
    get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[53]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChooseSpecilSupplyAwardsRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChooseSpecilSupplyAwardsRes(ChooseSpecilSupplyAwardsRes other) : this() {
    // Both fields are scalars and copied by value.
    result_ = other.result_;
    itemIndex_ = other.itemIndex_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChooseSpecilSupplyAwardsRes Clone() {
    return new ChooseSpecilSupplyAwardsRes(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ItemIndex {
    get { return itemIndex_; }
    set {
      itemIndex_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ChooseSpecilSupplyAwardsRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ChooseSpecilSupplyAwardsRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Result is compared first, so responses with different codes are unequal whatever their
    // ItemIndex is.
    if (Result != other.Result) return false;
    if (ItemIndex != other.ItemIndex) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Fields at their defaults (ErrSuccess and 0) are skipped, so a successful response with
    // ItemIndex 0 hashes to 1.
    if (Result != ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    if (ItemIndex != 0) hash ^= ItemIndex.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 carries Result as an enum varint and tag 16 carries ItemIndex. Either is left out when
    // at its default.
    if (Result != ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
    if (ItemIndex != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(ItemIndex);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Each present field costs one tag byte plus its varint size. ItemIndex 2 on its own gives 2
    // bytes.
    if (Result != ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    if (ItemIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemIndex);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ChooseSpecilSupplyAwardsRes other) {
    if (other == null) {
      return;
    }
    // Only a non-ErrSuccess source Result replaces the current one, so merging a success response
    // never clears an earlier error code.
    if (other.Result != ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
    if (other.ItemIndex != 0) {
      ItemIndex = other.ItemIndex;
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
          // Writes the backing field directly. The cast keeps numeric codes with no named
          // ErrorCode member.
          result_ = (ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          ItemIndex = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
