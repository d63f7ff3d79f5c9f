/*
 * Defines protocol-buffer message classes for a payment save exchange: three wrappers that each
 * hold one repeated list of nested record messages, a request that bundles a role id, two integer
 * amounts, a float recharge total and six nullable nested messages, and a response carrying one
 * error code. Every class works the same way. CalculateSize and WriteTo encode fields in ascending
 * field-number order with one-byte tags, and MergeFrom(CodedInputStream) decodes them by switching
 * on those same tags. The static Parser supplies the fresh instance that each parse starts from.
 * Scalars at their default value and null nested messages are left out of encoding, hashing and
 * merging, so a default value and an absent field look the same on the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 购买物品记录[hr=true,1]
  /// </summary>
  public sealed class PaySubscribeList : pb::IMessage<PaySubscribeList> {
    /// <summary>
    /// Shared parser whose factory creates an empty PaySubscribeList, which parsing then fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<PaySubscribeList> _parser = new pb::MessageParser<PaySubscribeList>(() => new PaySubscribeList());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PaySubscribeList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 18 of PbcPayReflection's message list; ToString's JSON output is driven by
      // this descriptor, so the index has to point at the entry that matches this class.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int SubscribeFieldNumber = 1;
    /// <summary>
    /// Codec for the repeated field: tag 10 is field number 1 shifted left three bits and ORed with
    /// wire type 2 (length-delimited), i.e. (1 &lt;&lt; 3) | 2 = 10; each element is parsed with
    /// PaySubscribeInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PaySubscribeInfo> _repeated_subscribe_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PaySubscribeInfo.Parser);
    /// <summary>
    /// Created by the initializer and replaced only in the copy constructor; callers change the
    /// contents through the Subscribe getter, which hands out this same live list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PaySubscribeInfo> subscribe_ = new pbc::RepeatedField<global::TALNEVEX.PaySubscribeInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PaySubscribeInfo> Subscribe {
      get { return subscribe_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PaySubscribeList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PaySubscribeList(PaySubscribeList other) : this() {
      // The initializer has already made an empty list; this replaces it with a clone of the other
      // list, so later adds or removes on one instance do not change the other's list.
      subscribe_ = other.subscribe_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PaySubscribeList Clone() {
      return new PaySubscribeList(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PaySubscribeList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PaySubscribeList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Delegates to the list's element-by-element comparison, so the same entries in a different
      // order do not compare equal.
      if(!subscribe_.Equals(other.subscribe_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in even when the list is empty, so equal lists always give equal
      // hashes, as Equals requires.
      hash ^= subscribe_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each element as tag 10, then its length, then its bytes; an empty list writes
      // nothing, so an empty PaySubscribeList encodes to zero bytes.
      subscribe_.WriteTo(output, _repeated_subscribe_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must agree with WriteTo byte for byte: each element costs its one-byte tag, a length
      // prefix and its body, so one element of 3 bytes gives 1 + 1 + 3 = 5.
      size += subscribe_.CalculateSize(_repeated_subscribe_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PaySubscribeList other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones rather than replacing them: merging a list
      // of 3 into a list of 2 leaves 5 entries.
      subscribe_.Add(other.subscribe_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input; for a nested
      // message, that is the end of its length-limited region.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is skipped with SkipLastField, so data for fields this class
            // does not know is dropped without error rather than stored.
            input.SkipLastField();
            break;
          case 10: {
            // Appends every element found under tag 10; repeated occurrences keep accumulating, so
            // a list split across several chunks is rebuilt in order.
            subscribe_.AddEntriesFrom(input, _repeated_subscribe_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 赠送物品记录[hr=true,2]
  /// </summary>
  public sealed class PayPresentList : pb::IMessage<PayPresentList> {
    /// <summary>
    /// Static parser that hands MergeFrom(CodedInputStream) a new empty PayPresentList to fill.
    /// </summary>
    private static readonly pb::MessageParser<PayPresentList> _parser = new pb::MessageParser<PayPresentList>(() => new PayPresentList());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PayPresentList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 19 of PbcPayReflection's message list describes this class for reflection and
      // ToString.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int PresentFieldNumber = 1;
    /// <summary>
    /// Same layout as the subscribe list: field 1, length-delimited, so the tag is (1 &lt;&lt; 3) |
    /// 2 = 10, with elements read by PayPresentInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PayPresentInfo> _repeated_present_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PayPresentInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PayPresentInfo> present_ = new pbc::RepeatedField<global::TALNEVEX.PayPresentInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PayPresentInfo> Present {
      get { return present_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayPresentList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayPresentList(PayPresentList other) : this() {
      // Replaces the initializer's empty list with a clone, so the two instances never share one
      // list object.
      present_ = other.present_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayPresentList Clone() {
      return new PayPresentList(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayPresentList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayPresentList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison depends on order: entries A then B do not equal B then A.
      if(!present_.Equals(other.present_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= present_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes no bytes at all.
      present_.WriteTo(output, _repeated_present_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, two entries of 4 bytes each cost (1 + 1 + 4) × 2 = 12 bytes.
      size += present_.CalculateSize(_repeated_present_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayPresentList other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces; a null other is ignored by the check above.
      present_.Add(other.present_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and lost, not kept for re-serialization.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds entries to the end of the list.
            present_.AddEntriesFrom(input, _repeated_present_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 消耗物品记录[hr=true,3]
  /// </summary>
  public sealed class PayConsumeList : pb::IMessage<PayConsumeList> {
    /// <summary>
    /// Parser behind PayConsumeList.Parser; each parse begins from a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<PayConsumeList> _parser = new pb::MessageParser<PayConsumeList>(() => new PayConsumeList());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PayConsumeList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is entry 20 of PbcPayReflection's message list.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int ConsumeFieldNumber = 1;
    /// <summary>
    /// Tag 10 encodes field 1 with wire type 2; entries are parsed by PayConsumeInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PayConsumeInfo> _repeated_consume_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PayConsumeInfo.Parser);
    /// <summary>
    /// Readonly, so callers edit entries through Consume but cannot swap the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PayConsumeInfo> consume_ = new pbc::RepeatedField<global::TALNEVEX.PayConsumeInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PayConsumeInfo> Consume {
      get { return consume_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayConsumeList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayConsumeList(PayConsumeList other) : this() {
      consume_ = other.consume_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayConsumeList Clone() {
      return new PayConsumeList(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayConsumeList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayConsumeList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!consume_.Equals(other.consume_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Mixes in the list hash whether or not the list is empty.
      hash ^= consume_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      consume_.WriteTo(output, _repeated_consume_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // This size must match what WriteTo emits for the same list.
      size += consume_.CalculateSize(_repeated_consume_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayConsumeList other) {
      if (other == null) {
        return;
      }
      // Concatenates other's entries after the current ones.
      consume_.Add(other.consume_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag but 10 is skipped.
            input.SkipLastField();
            break;
          case 10: {
            consume_.AddEntriesFrom(input, _repeated_consume_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request message with two int amounts, a ulong id, a float total and six nested messages; the
  /// numeric fields use 0 to mean absent and the nested messages use null, and WriteTo,
  /// CalculateSize, Equals, GetHashCode and both MergeFrom overloads all follow that convention.
  /// </summary>
  public sealed class SavePayAccessArg : pb::IMessage<SavePayAccessArg> {
    private static readonly pb::MessageParser<SavePayAccessArg> _parser = new pb::MessageParser<SavePayAccessArg>(() => new SavePayAccessArg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SavePayAccessArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int RoleUidFieldNumber = 1;
    /// <summary>
    /// Field 1, written as a varint under tag 8 = (1 &lt;&lt; 3) | 0; a value of 0 is never
    /// written, so a zero id and a missing id read back the same.
    /// </summary>
    private ulong roleUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    public const int SaveAmtFieldNumber = 2;
    /// <summary>
    /// Field 2; negative values are accepted but encode as a ten-byte varint, because int32 is
    /// sign-extended to 64 bits on the wire.
    /// </summary>
    private int saveAmt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SaveAmt {
      get { return saveAmt_; }
      set {
        saveAmt_ = value;
      }
    }

    public const int NoSaveAmtFieldNumber = 3;
    private int noSaveAmt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NoSaveAmt {
      get { return noSaveAmt_; }
      set {
        noSaveAmt_ = value;
      }
    }

    public const int SubscribeFieldNumber = 4;
    /// <summary>
    /// Null means absent and the setter accepts null; assigning an empty PaySubscribeList instead
    /// makes WriteTo emit tag 34 plus a zero length, two bytes in all.
    /// </summary>
    private global::TALNEVEX.PaySubscribeList subscribe_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PaySubscribeList Subscribe {
      get { return subscribe_; }
      set {
        subscribe_ = value;
      }
    }

    public const int ConsumeFieldNumber = 5;
    private global::TALNEVEX.PayConsumeList consume_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PayConsumeList Consume {
      get { return consume_; }
      set {
        consume_ = value;
      }
    }

    public const int PresentFieldNumber = 6;
    private global::TALNEVEX.PayPresentList present_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PayPresentList Present {
      get { return present_; }
      set {
        present_ = value;
      }
    }

    public const int BuyGoodFieldNumber = 7;
    private global::TALNEVEX.PayBuyGoodList buyGood_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PayBuyGoodList BuyGood {
      get { return buyGood_; }
      set {
        buyGood_ = value;
      }
    }

    public const int OrderInfoFieldNumber = 8;
    private global::TALNEVEX.OrderInfoList orderInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.OrderInfoList OrderInfo {
      get { return orderInfo_; }
      set {
        orderInfo_ = value;
      }
    }

    /// <summary>
    /// 外部订单id列表
    /// </summary>
    public const int OutsideBillListFieldNumber = 9;
    private global::TALNEVEX.OutsideOrderList outsideBillList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.OutsideOrderList OutsideBillList {
      get { return outsideBillList_; }
      set {
        outsideBillList_ = value;
      }
    }

    public const int TotalRechargeFieldNumber = 10;
    /// <summary>
    /// Field 10, a 32-bit float sent under tag 85 = (10 &lt;&lt; 3) | 5, where wire type 5 is fixed
    /// 32-bit; both 0F and -0F compare equal to 0F, so both are omitted.
    /// </summary>
    private float totalRecharge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TotalRecharge {
      get { return totalRecharge_; }
      set {
        totalRecharge_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SavePayAccessArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SavePayAccessArg(SavePayAccessArg other) : this() {
      roleUid_ = other.roleUid_;
      saveAmt_ = other.saveAmt_;
      noSaveAmt_ = other.noSaveAmt_;
      // Each nested message is cloned only when present, and a null source stays null, so the copy
      // keeps the original's pattern of present and absent fields.
      Subscribe = other.subscribe_ != null ? other.Subscribe.Clone() : null;
      Consume = other.consume_ != null ? other.Consume.Clone() : null;
      Present = other.present_ != null ? other.Present.Clone() : null;
      BuyGood = other.buyGood_ != null ? other.BuyGood.Clone() : null;
      OrderInfo = other.orderInfo_ != null ? other.OrderInfo.Clone() : null;
      OutsideBillList = other.outsideBillList_ != null ? other.OutsideBillList.Clone() : null;
      totalRecharge_ = other.totalRecharge_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SavePayAccessArg Clone() {
      return new SavePayAccessArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SavePayAccessArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SavePayAccessArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleUid != other.RoleUid) return false;
      if (SaveAmt != other.SaveAmt) return false;
      if (NoSaveAmt != other.NoSaveAmt) return false;
      // object.Equals treats two nulls as equal and null versus non-null as unequal before calling
      // the nested Equals, so an absent list and an empty list differ here even though both hold
      // no records.
      if (!object.Equals(Subscribe, other.Subscribe)) return false;
      if (!object.Equals(Consume, other.Consume)) return false;
      if (!object.Equals(Present, other.Present)) return false;
      if (!object.Equals(BuyGood, other.BuyGood)) return false;
      if (!object.Equals(OrderInfo, other.OrderInfo)) return false;
      if (!object.Equals(OutsideBillList, other.OutsideBillList)) return false;
      if (TotalRecharge != other.TotalRecharge) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default fields are left out of the hash, matching WriteTo; with XOR, swapping equal
      // SaveAmt and NoSaveAmt values gives the same hash, which is allowed because only equal
      // objects must share a hash.
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      if (SaveAmt != 0) hash ^= SaveAmt.GetHashCode();
      if (NoSaveAmt != 0) hash ^= NoSaveAmt.GetHashCode();
      if (subscribe_ != null) hash ^= Subscribe.GetHashCode();
      if (consume_ != null) hash ^= Consume.GetHashCode();
      if (present_ != null) hash ^= Present.GetHashCode();
      if (buyGood_ != null) hash ^= BuyGood.GetHashCode();
      if (orderInfo_ != null) hash ^= OrderInfo.GetHashCode();
      if (outsideBillList_ != null) hash ^= OutsideBillList.GetHashCode();
      if (TotalRecharge != 0F) hash ^= TotalRecharge.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field number, each guarded by the same default test as in
      // CalculateSize, so the two stay in step.
      if (RoleUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleUid);
      }
      if (SaveAmt != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SaveAmt);
      }
      if (NoSaveAmt != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(NoSaveAmt);
      }
      if (subscribe_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Subscribe);
      }
      if (consume_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Consume);
      }
      if (present_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Present);
      }
      if (buyGood_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(BuyGood);
      }
      if (orderInfo_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(OrderInfo);
      }
      if (outsideBillList_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(OutsideBillList);
      }
      if (TotalRecharge != 0F) {
        // 85 is the tag for field 10 with the fixed32 wire type; the value follows as four
        // little-endian bytes.
        output.WriteRawTag(85);
        output.WriteFloat(TotalRecharge);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleUid != 0UL) {
        // Every tag here is one byte because all field numbers are at most 15; for example,
        // RoleUid = 300 needs a two-byte varint, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (SaveAmt != 0) {
        // A negative SaveAmt such as -1 costs 1 + 10 = 11 bytes, because ComputeInt32Size
        // sign-extends negatives to ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SaveAmt);
      }
      if (NoSaveAmt != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NoSaveAmt);
      }
      if (subscribe_ != null) {
        // Counts the tag, the length prefix and the nested body; an empty nested list has size 0,
        // which gives 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Subscribe);
      }
      if (consume_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Consume);
      }
      if (present_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Present);
      }
      if (buyGood_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuyGood);
      }
      if (orderInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OrderInfo);
      }
      if (outsideBillList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OutsideBillList);
      }
      if (TotalRecharge != 0F) {
        // A float has a fixed size: one tag byte plus four data bytes, 5 in total, whatever the
        // value.
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SavePayAccessArg other) {
      if (other == null) {
        return;
      }
      // Scalars are overwritten only when the incoming value is non-zero, so a merge can never
      // reset a field to zero: with SaveAmt 5 here and 0 in other, the result keeps 5.
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      if (other.SaveAmt != 0) {
        SaveAmt = other.SaveAmt;
      }
      if (other.NoSaveAmt != 0) {
        NoSaveAmt = other.NoSaveAmt;
      }
      if (other.subscribe_ != null) {
        // A missing nested message is first created empty, so this message never takes over
        // other's PaySubscribeList object; the nested MergeFrom then appends the entries.
        if (subscribe_ == null) {
          subscribe_ = new global::TALNEVEX.PaySubscribeList();
        }
        // When both sides have the field, the nested MergeFrom concatenates the lists rather than
        // replacing one with the other.
        Subscribe.MergeFrom(other.Subscribe);
      }
      if (other.consume_ != null) {
        if (consume_ == null) {
          consume_ = new global::TALNEVEX.PayConsumeList();
        }
        Consume.MergeFrom(other.Consume);
      }
      if (other.present_ != null) {
        if (present_ == null) {
          present_ = new global::TALNEVEX.PayPresentList();
        }
        Present.MergeFrom(other.Present);
      }
      if (other.buyGood_ != null) {
        if (buyGood_ == null) {
          buyGood_ = new global::TALNEVEX.PayBuyGoodList();
        }
        BuyGood.MergeFrom(other.BuyGood);
      }
      if (other.orderInfo_ != null) {
        if (orderInfo_ == null) {
          orderInfo_ = new global::TALNEVEX.OrderInfoList();
        }
        OrderInfo.MergeFrom(other.OrderInfo);
      }
      if (other.outsideBillList_ != null) {
        if (outsideBillList_ == null) {
          outsideBillList_ = new global::TALNEVEX.OutsideOrderList();
        }
        OutsideBillList.MergeFrom(other.OutsideBillList);
      }
      // TotalRecharge follows the scalar rule: 0F in other leaves the current total unchanged.
      if (other.TotalRecharge != 0F) {
        TotalRecharge = other.TotalRecharge;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each case handles one tag that WriteTo produces; unknown fields, and known field numbers
      // arriving with another wire type, fall to the default branch and are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A later tag 8 overwrites an earlier one, so the last value in the stream wins.
            RoleUid = input.ReadUInt64();
            break;
          }
          case 16: {
            SaveAmt = input.ReadInt32();
            break;
          }
          case 24: {
            NoSaveAmt = input.ReadInt32();
            break;
          }
          case 34: {
            // Creates the nested message only the first time it is seen; if tag 34 appears again,
            // ReadMessage merges into the existing instance, so the two lists are joined.
            if (subscribe_ == null) {
              subscribe_ = new global::TALNEVEX.PaySubscribeList();
            }
            input.ReadMessage(subscribe_);
            break;
          }
          case 42: {
            if (consume_ == null) {
              consume_ = new global::TALNEVEX.PayConsumeList();
            }
            input.ReadMessage(consume_);
            break;
          }
          case 50: {
            if (present_ == null) {
              present_ = new global::TALNEVEX.PayPresentList();
            }
            input.ReadMessage(present_);
            break;
          }
          case 58: {
            if (buyGood_ == null) {
              buyGood_ = new global::TALNEVEX.PayBuyGoodList();
            }
            input.ReadMessage(buyGood_);
            break;
          }
          case 66: {
            if (orderInfo_ == null) {
              orderInfo_ = new global::TALNEVEX.OrderInfoList();
            }
            input.ReadMessage(orderInfo_);
            break;
          }
          case 74: {
            if (outsideBillList_ == null) {
              outsideBillList_ = new global::TALNEVEX.OutsideOrderList();
            }
            input.ReadMessage(outsideBillList_);
            break;
          }
          case 85: {
            // ReadFloat consumes exactly four bytes; as with the other scalars, a repeated tag 85
            // keeps the last value.
            TotalRecharge = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply message with one enum field; ErrSuccess is its default, and every method below treats
  /// ErrSuccess as not set.
  /// </summary>
  public sealed class SavePayAccessRes : pb::IMessage<SavePayAccessRes> {
    private static readonly pb::MessageParser<SavePayAccessRes> _parser = new pb::MessageParser<SavePayAccessRes>(() => new SavePayAccessRes());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SavePayAccessRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts as ErrSuccess, so a new or empty-parsed response reports success unless another code
    /// is set or read.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SavePayAccessRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SavePayAccessRes(SavePayAccessRes other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SavePayAccessRes Clone() {
      return new SavePayAccessRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SavePayAccessRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SavePayAccessRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // ErrSuccess is left out of the hash, in line with it never being written.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A success result writes nothing, so a successful reply encodes to zero bytes; any other
      // code goes out as tag 8 followed by its integer value as a varint.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SavePayAccessRes other) {
      if (other == null) {
        return;
      }
      // Merging cannot turn an error back into success: an incoming ErrSuccess is ignored and the
      // current code is kept.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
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
            // The raw integer is cast to ErrorCode without a range check, so a number with no
            // named member is kept as that number.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
