/*
 * Defines a protobuf message type that holds one account's payment record: purchase and reward
 * lists, VIP numbers, button status flags, timestamps and three optional card or fund sub-records.
 * Values live in private fields behind properties, and every operation reads those same fields:
 * copying, equality, hashing, binary writing, size calculation and the two merge paths. WriteTo
 * and CalculateSize must stay in step, since a stream writer sizes nested messages with
 * CalculateSize before writing their bytes. Reading goes through the static Parser, which makes an
 * empty instance and fills it through MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  /// <summary>
  /// Implements the Google.Protobuf message contract. Zero scalars, false booleans, empty lists and
  /// null sub-messages all count as absent, and the write, size, hash and merge code skips them.
  /// </summary>
  public sealed class PayV2Record : pb::IMessage<PayV2Record> {
    /// <summary>
    /// Shared parser for decoding bytes or streams into new instances; it is built from the _parser
    /// field at the end of the class.
    /// </summary>
    public static pb::MessageParser<global::TALNEVEX.PayV2Record> Parser { get { return _parser; } }

    /// <summary>
    /// Schema descriptor, looked up by position in the reflection class's message list, so that
    /// list's order has to match this type's place in the schema.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[130]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PayV2Record() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Scalars are copied by value; each list and each non-null
    /// sub-message is cloned rather than shared, so adding to or removing from the copy's lists
    /// leaves the source's lists unchanged.
    /// </summary>
    public PayV2Record(PayV2Record other) : this() {
      pay_ = other.pay_.Clone();
      aileen_ = other.aileen_.Clone();
      vipPoint_ = other.vipPoint_;
      vipLevel_ = other.vipLevel_;
      totalPay_ = other.totalPay_;
      payCardButtonStatus_ = other.payCardButtonStatus_;
      payAileenButtonStatus_ = other.payAileenButtonStatus_;
      lastFirstPayAwardTime_ = other.lastFirstPayAwardTime_;
      growthFundLevelInfo_ = other.growthFundLevelInfo_.Clone();
      growthFundLoginInfo_ = other.growthFundLoginInfo_.Clone();
      vipLevelGiftInfo_ = other.vipLevelGiftInfo_.Clone();
      payFirstAwardButtonStatus_ = other.payFirstAwardButtonStatus_;
      growthFundButtonStatus_ = other.growthFundButtonStatus_;
      payMemberInfo_ = other.payMemberInfo_.Clone();
      // Goes through the property setter and keeps null as null, so a missing sub-record stays
      // missing in the copy instead of becoming an empty one.
      Privilege = other.privilege_ != null ? other.Privilege.Clone() : null;
      lastUpdateDay_ = other.lastUpdateDay_;
      isEverPay_ = other.isEverPay_;
      consumelist_ = other.consumelist_.Clone();
      Weekcard = other.weekcard_ != null ? other.Weekcard.Clone() : null;
      Monthcard = other.monthcard_ != null ? other.Monthcard.Clone() : null;
      Growthfund = other.growthfund_ != null ? other.Growthfund.Clone() : null;
      rewardTime_ = other.rewardTime_;
      growthfundnotifytime_ = other.growthfundnotifytime_;
    }

    /// <summary>
    /// Returns a separate instance through the copy constructor; change the copy when the original
    /// must stay as it is.
    /// </summary>
    public PayV2Record Clone() {
      return new PayV2Record(this);
    }

    public const int PayFieldNumber = 1;
    /// <summary>
    /// Codec for field 1. Its tag 10 is (1 &lt;&lt; 3) | 2, field number 1 with the
    /// length-delimited wire type that every nested message uses.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PayBaseInfo> _repeated_pay_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PayBaseInfo.Parser);
    /// <summary>
    /// Readonly with only a getter, so callers change the list's contents but can never replace or
    /// null it; the other methods depend on it never being null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PayBaseInfo> pay_ = new pbc::RepeatedField<global::TALNEVEX.PayBaseInfo>();
    public pbc::RepeatedField<global::TALNEVEX.PayBaseInfo> Pay {
      get { return pay_; }
    }

    public const int AileenFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left by three, plus wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PayAileenRecord> _repeated_aileen_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PayAileenRecord.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PayAileenRecord> aileen_ = new pbc::RepeatedField<global::TALNEVEX.PayAileenRecord>();
    public pbc::RepeatedField<global::TALNEVEX.PayAileenRecord> Aileen {
      get { return aileen_; }
    }

    /// <summary>Field number for the "vipPoint" field.</summary>
    public const int VipPointFieldNumber = 3;
    /// <summary>
    /// Zero doubles as the unset value: a record with VipPoint 0 writes nothing for this field, and
    /// merging it changes nothing.
    /// </summary>
    private uint vipPoint_;
    public uint VipPoint {
      get { return vipPoint_; }
      set {
        vipPoint_ = value;
      }
    }

    /// <summary>Field number for the "vipLevel" field.</summary>
    public const int VipLevelFieldNumber = 4;
    private uint vipLevel_;
    public uint VipLevel {
      get { return vipLevel_; }
      set {
        vipLevel_ = value;
      }
    }

    /// <summary>Field number for the "totalPay" field.</summary>
    public const int TotalPayFieldNumber = 5;
    private uint totalPay_;
    public uint TotalPay {
      get { return totalPay_; }
      set {
        totalPay_ = value;
      }
    }

    /// <summary>Field number for the "payCardButtonStatus" field.</summary>
    public const int PayCardButtonStatusFieldNumber = 6;
    private uint payCardButtonStatus_;
    public uint PayCardButtonStatus {
      get { return payCardButtonStatus_; }
      set {
        payCardButtonStatus_ = value;
      }
    }

    /// <summary>Field number for the "payAileenButtonStatus" field.</summary>
    public const int PayAileenButtonStatusFieldNumber = 7;
    private uint payAileenButtonStatus_;
    public uint PayAileenButtonStatus {
      get { return payAileenButtonStatus_; }
      set {
        payAileenButtonStatus_ = value;
      }
    }

    /// <summary>Field number for the "lastFirstPayAwardTime" field.</summary>
    public const int LastFirstPayAwardTimeFieldNumber = 8;
    private uint lastFirstPayAwardTime_;
    public uint LastFirstPayAwardTime {
      get { return lastFirstPayAwardTime_; }
      set {
        lastFirstPayAwardTime_ = value;
      }
    }

    /// <summary>Field number for the "growthFundLevelInfo" field.</summary>
    public const int GrowthFundLevelInfoFieldNumber = 9;
    /// <summary>
    /// Fields 9, 10 and 11 all hold PayAwardRecord items but keep separate codecs, since each codec
    /// carries its own tag (74, 82 and 90) and the tag decides which list an entry goes back into
    /// on reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PayAwardRecord> _repeated_growthFundLevelInfo_codec
        = pb::FieldCodec.ForMessage(74, global::TALNEVEX.PayAwardRecord.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PayAwardRecord> growthFundLevelInfo_ = new pbc::RepeatedField<global::TALNEVEX.PayAwardRecord>();
    public pbc::RepeatedField<global::TALNEVEX.PayAwardRecord> GrowthFundLevelInfo {
      get { return growthFundLevelInfo_; }
    }

    /// <summary>Field number for the "growthFundLoginInfo" field.</summary>
    public const int GrowthFundLoginInfoFieldNumber = 10;
    private static readonly pb::FieldCodec<global::TALNEVEX.PayAwardRecord> _repeated_growthFundLoginInfo_codec
        = pb::FieldCodec.ForMessage(82, global::TALNEVEX.PayAwardRecord.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PayAwardRecord> growthFundLoginInfo_ = new pbc::RepeatedField<global::TALNEVEX.PayAwardRecord>();
    public pbc::RepeatedField<global::TALNEVEX.PayAwardRecord> GrowthFundLoginInfo {
      get { return growthFundLoginInfo_; }
    }

    /// <summary>Field number for the "vipLevelGiftInfo" field.</summary>
    public const int VipLevelGiftInfoFieldNumber = 11;
    private static readonly pb::FieldCodec<global::TALNEVEX.PayAwardRecord> _repeated_vipLevelGiftInfo_codec
        = pb::FieldCodec.ForMessage(90, global::TALNEVEX.PayAwardRecord.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PayAwardRecord> vipLevelGiftInfo_ = new pbc::RepeatedField<global::TALNEVEX.PayAwardRecord>();
    public pbc::RepeatedField<global::TALNEVEX.PayAwardRecord> VipLevelGiftInfo {
      get { return vipLevelGiftInfo_; }
    }

    /// <summary>Field number for the "payFirstAwardButtonStatus" field.</summary>
    public const int PayFirstAwardButtonStatusFieldNumber = 12;
    private uint payFirstAwardButtonStatus_;
    public uint PayFirstAwardButtonStatus {
      get { return payFirstAwardButtonStatus_; }
      set {
        payFirstAwardButtonStatus_ = value;
      }
    }

    /// <summary>Field number for the "growthFundButtonStatus" field.</summary>
    public const int GrowthFundButtonStatusFieldNumber = 13;
    private uint growthFundButtonStatus_;
    public uint GrowthFundButtonStatus {
      get { return growthFundButtonStatus_; }
      set {
        growthFundButtonStatus_ = value;
      }
    }

    /// <summary>Field number for the "payMemberInfo" field.</summary>
    public const int PayMemberInfoFieldNumber = 14;
    /// <summary>
    /// Tag 114 is (14 &lt;&lt; 3) | 2; field 14 is the last list whose tag fits in one byte.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PayMemberRecord> _repeated_payMemberInfo_codec
        = pb::FieldCodec.ForMessage(114, global::TALNEVEX.PayMemberRecord.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PayMemberRecord> payMemberInfo_ = new pbc::RepeatedField<global::TALNEVEX.PayMemberRecord>();
    public pbc::RepeatedField<global::TALNEVEX.PayMemberRecord> PayMemberInfo {
      get { return payMemberInfo_; }
    }

    /// <summary>Field number for the "privilege" field.</summary>
    public const int PrivilegeFieldNumber = 15;
    /// <summary>
    /// A null here means the sub-message is absent: WriteTo, CalculateSize and GetHashCode skip it,
    /// and merging creates it on demand. The setter stores whatever it is given, null included.
    /// </summary>
    private global::TALNEVEX.PayMemberPrivilege privilege_;
    public global::TALNEVEX.PayMemberPrivilege Privilege {
      get { return privilege_; }
      set {
        privilege_ = value;
      }
    }

    /// <summary>Field number for the "lastUpdateDay" field.</summary>
    public const int LastUpdateDayFieldNumber = 16;
    private uint lastUpdateDay_;
    public uint LastUpdateDay {
      get { return lastUpdateDay_; }
      set {
        lastUpdateDay_ = value;
      }
    }

    /// <summary>Field number for the "isEverPay" field.</summary>
    public const int IsEverPayFieldNumber = 17;
    /// <summary>
    /// False counts as absent in the same way that zero does for the numeric fields.
    /// </summary>
    private bool isEverPay_;
    public bool IsEverPay {
      get { return isEverPay_; }
      set {
        isEverPay_ = value;
      }
    }

    /// <summary>Field number for the "consumelist" field.</summary>
    public const int ConsumelistFieldNumber = 18;
    /// <summary>
    /// Tag 146 is (18 &lt;&lt; 3) | 2 = 146, whose varint form needs two bytes, 146 then 1.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PayconsumeBrief> _repeated_consumelist_codec
        = pb::FieldCodec.ForMessage(146, global::TALNEVEX.PayconsumeBrief.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PayconsumeBrief> consumelist_ = new pbc::RepeatedField<global::TALNEVEX.PayconsumeBrief>();
    public pbc::RepeatedField<global::TALNEVEX.PayconsumeBrief> Consumelist {
      get { return consumelist_; }
    }

    /// <summary>Field number for the "weekcard" field.</summary>
    public const int WeekcardFieldNumber = 19;
    /// <summary>
    /// Fields 19, 20 and 21 share the PaytssInfo type and differ only in field number, so they are
    /// told apart on the wire by tags 154, 162 and 170.
    /// </summary>
    private global::TALNEVEX.PaytssInfo weekcard_;
    public global::TALNEVEX.PaytssInfo Weekcard {
      get { return weekcard_; }
      set {
        weekcard_ = value;
      }
    }

    /// <summary>Field number for the "monthcard" field.</summary>
    public const int MonthcardFieldNumber = 20;
    private global::TALNEVEX.PaytssInfo monthcard_;
    public global::TALNEVEX.PaytssInfo Monthcard {
      get { return monthcard_; }
      set {
        monthcard_ = value;
      }
    }

    /// <summary>Field number for the "growthfund" field.</summary>
    public const int GrowthfundFieldNumber = 21;
    private global::TALNEVEX.PaytssInfo growthfund_;
    public global::TALNEVEX.PaytssInfo Growthfund {
      get { return growthfund_; }
      set {
        growthfund_ = value;
      }
    }

    /// <summary>Field number for the "rewardTime" field.</summary>
    public const int RewardTimeFieldNumber = 22;
    private uint rewardTime_;
    public uint RewardTime {
      get { return rewardTime_; }
      set {
        rewardTime_ = value;
      }
    }

    /// <summary>Field number for the "growthfundnotifytime" field.</summary>
    public const int GrowthfundnotifytimeFieldNumber = 23;
    private uint growthfundnotifytime_;
    public uint Growthfundnotifytime {
      get { return growthfundnotifytime_; }
      set {
        growthfundnotifytime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PayV2Record);
    }

    /// <summary>
    /// Compares every field in turn and returns false at the first difference; a reference to
    /// itself is equal at once, and null is never equal.
    /// </summary>
    public bool Equals(PayV2Record other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and items in order, so lists with the same entries
      // in a different order are unequal.
      if(!pay_.Equals(other.pay_)) return false;
      if(!aileen_.Equals(other.aileen_)) return false;
      if (VipPoint != other.VipPoint) return false;
      if (VipLevel != other.VipLevel) return false;
      if (TotalPay != other.TotalPay) return false;
      if (PayCardButtonStatus != other.PayCardButtonStatus) return false;
      if (PayAileenButtonStatus != other.PayAileenButtonStatus) return false;
      if (LastFirstPayAwardTime != other.LastFirstPayAwardTime) return false;
      if(!growthFundLevelInfo_.Equals(other.growthFundLevelInfo_)) return false;
      if(!growthFundLoginInfo_.Equals(other.growthFundLoginInfo_)) return false;
      if(!vipLevelGiftInfo_.Equals(other.vipLevelGiftInfo_)) return false;
      if (PayFirstAwardButtonStatus != other.PayFirstAwardButtonStatus) return false;
      if (GrowthFundButtonStatus != other.GrowthFundButtonStatus) return false;
      if(!payMemberInfo_.Equals(other.payMemberInfo_)) return false;
      // object.Equals treats two nulls as equal and null against an instance as unequal, so both
      // absent sub-messages and the contents of present ones are covered.
      if (!object.Equals(Privilege, other.Privilege)) return false;
      if (LastUpdateDay != other.LastUpdateDay) return false;
      if (IsEverPay != other.IsEverPay) return false;
      if(!consumelist_.Equals(other.consumelist_)) return false;
      if (!object.Equals(Weekcard, other.Weekcard)) return false;
      if (!object.Equals(Monthcard, other.Monthcard)) return false;
      if (!object.Equals(Growthfund, other.Growthfund)) return false;
      if (RewardTime != other.RewardTime) return false;
      if (Growthfundnotifytime != other.Growthfundnotifytime) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of set fields onto a seed of 1. Skipping zero, false and null values keeps
    /// the hash in step with Equals, since those values mean the field is absent.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      // Lists are hashed even when empty; equal lists give equal hashes, so this keeps agreement
      // with Equals.
      hash ^= pay_.GetHashCode();
      hash ^= aileen_.GetHashCode();
      if (VipPoint != 0) hash ^= VipPoint.GetHashCode();
      if (VipLevel != 0) hash ^= VipLevel.GetHashCode();
      if (TotalPay != 0) hash ^= TotalPay.GetHashCode();
      if (PayCardButtonStatus != 0) hash ^= PayCardButtonStatus.GetHashCode();
      if (PayAileenButtonStatus != 0) hash ^= PayAileenButtonStatus.GetHashCode();
      if (LastFirstPayAwardTime != 0) hash ^= LastFirstPayAwardTime.GetHashCode();
      hash ^= growthFundLevelInfo_.GetHashCode();
      hash ^= growthFundLoginInfo_.GetHashCode();
      hash ^= vipLevelGiftInfo_.GetHashCode();
      if (PayFirstAwardButtonStatus != 0) hash ^= PayFirstAwardButtonStatus.GetHashCode();
      if (GrowthFundButtonStatus != 0) hash ^= GrowthFundButtonStatus.GetHashCode();
      hash ^= payMemberInfo_.GetHashCode();
      if (privilege_ != null) hash ^= Privilege.GetHashCode();
      if (LastUpdateDay != 0) hash ^= LastUpdateDay.GetHashCode();
      if (IsEverPay != false) hash ^= IsEverPay.GetHashCode();
      hash ^= consumelist_.GetHashCode();
      if (weekcard_ != null) hash ^= Weekcard.GetHashCode();
      if (monthcard_ != null) hash ^= Monthcard.GetHashCode();
      if (growthfund_ != null) hash ^= Growthfund.GetHashCode();
      if (RewardTime != 0) hash ^= RewardTime.GetHashCode();
      if (Growthfundnotifytime != 0) hash ^= Growthfundnotifytime.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as diagnostic JSON text through the protobuf JSON formatter, for logs
    /// and debugging.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order. Each set field gets its precomputed tag and
    /// then its value; unset fields write nothing. Lists write one tag-and-message pair per item
    /// through their codecs.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      pay_.WriteTo(output, _repeated_pay_codec);
      aileen_.WriteTo(output, _repeated_aileen_codec);
      if (VipPoint != 0) {
        // Tag 24 is (3 << 3) | 0, field 3 with the varint wire type. For VipPoint 300 the output
        // is byte 24 and then the two-byte varint of 300.
        output.WriteRawTag(24);
        output.WriteUInt32(VipPoint);
      }
      if (VipLevel != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(VipLevel);
      }
      if (TotalPay != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(TotalPay);
      }
      if (PayCardButtonStatus != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(PayCardButtonStatus);
      }
      if (PayAileenButtonStatus != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(PayAileenButtonStatus);
      }
      if (LastFirstPayAwardTime != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(LastFirstPayAwardTime);
      }
      growthFundLevelInfo_.WriteTo(output, _repeated_growthFundLevelInfo_codec);
      growthFundLoginInfo_.WriteTo(output, _repeated_growthFundLoginInfo_codec);
      vipLevelGiftInfo_.WriteTo(output, _repeated_vipLevelGiftInfo_codec);
      if (PayFirstAwardButtonStatus != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(PayFirstAwardButtonStatus);
      }
      if (GrowthFundButtonStatus != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(GrowthFundButtonStatus);
      }
      payMemberInfo_.WriteTo(output, _repeated_payMemberInfo_codec);
      if (privilege_ != null) {
        output.WriteRawTag(122);
        // Tag 122 is (15 << 3) | 2; WriteMessage puts a length prefix before the nested bytes.
        output.WriteMessage(Privilege);
      }
      if (LastUpdateDay != 0) {
        // From field 16 on, the tag exceeds 127 and takes two varint bytes: (16 << 3) | 0 = 128
        // encodes as 128, 1.
        output.WriteRawTag(128, 1);
        output.WriteUInt32(LastUpdateDay);
      }
      if (IsEverPay != false) {
        output.WriteRawTag(136, 1);
        // A bool goes out as a one-byte varint, so a set IsEverPay always takes three bytes: two
        // of tag and one of value.
        output.WriteBool(IsEverPay);
      }
      consumelist_.WriteTo(output, _repeated_consumelist_codec);
      if (weekcard_ != null) {
        // Tag (19 << 3) | 2 = 154, encoded as the two bytes 154 and 1.
        output.WriteRawTag(154, 1);
        output.WriteMessage(Weekcard);
      }
      if (monthcard_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(Monthcard);
      }
      if (growthfund_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(Growthfund);
      }
      if (RewardTime != 0) {
        // Tag (22 << 3) | 0 = 176, written as 176 and 1; field 23 follows with 184 and 1.
        output.WriteRawTag(176, 1);
        output.WriteUInt32(RewardTime);
      }
      if (Growthfundnotifytime != 0) {
        output.WriteRawTag(184, 1);
        output.WriteUInt32(Growthfundnotifytime);
      }
    }

    /// <summary>
    /// Returns the byte count that WriteTo will produce, with the same conditions field by field. A
    /// change to either method needs the same change in the other, or length prefixes written for
    /// this message will not match its real bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      size += pay_.CalculateSize(_repeated_pay_codec);
      size += aileen_.CalculateSize(_repeated_aileen_codec);
      if (VipPoint != 0) {
        // One tag byte plus the varint length. For VipPoint 300 that is 1 + 2 = 3 bytes; for a
        // value under 128 it is 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(VipPoint);
      }
      if (VipLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(VipLevel);
      }
      if (TotalPay != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TotalPay);
      }
      if (PayCardButtonStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PayCardButtonStatus);
      }
      if (PayAileenButtonStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PayAileenButtonStatus);
      }
      if (LastFirstPayAwardTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastFirstPayAwardTime);
      }
      size += growthFundLevelInfo_.CalculateSize(_repeated_growthFundLevelInfo_codec);
      size += growthFundLoginInfo_.CalculateSize(_repeated_growthFundLoginInfo_codec);
      size += vipLevelGiftInfo_.CalculateSize(_repeated_vipLevelGiftInfo_codec);
      if (PayFirstAwardButtonStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PayFirstAwardButtonStatus);
      }
      if (GrowthFundButtonStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GrowthFundButtonStatus);
      }
      size += payMemberInfo_.CalculateSize(_repeated_payMemberInfo_codec);
      if (privilege_ != null) {
        // One byte for tag 122; ComputeMessageSize counts the length prefix as well as the nested
        // body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Privilege);
      }
      if (LastUpdateDay != 0) {
        // Fields 16 and above use 2 for their two-byte tags, matching the two-byte WriteRawTag
        // calls in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(LastUpdateDay);
      }
      if (IsEverPay != false) {
        // Two tag bytes plus one byte for the bool value, a fixed 3 bytes.
        size += 2 + 1;
      }
      size += consumelist_.CalculateSize(_repeated_consumelist_codec);
      if (weekcard_ != null) {
        // Weekcard, Monthcard and Growthfund each take 2 tag bytes plus the length-prefixed
        // message size.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Weekcard);
      }
      if (monthcard_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Monthcard);
      }
      if (growthfund_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Growthfund);
      }
      if (RewardTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(RewardTime);
      }
      if (Growthfundnotifytime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Growthfundnotifytime);
      }
      return size;
    }

    /// <summary>
    /// Folds another record into this one under protobuf merge rules: lists append, set scalars
    /// overwrite, set sub-messages merge field by field. A null argument leaves this record
    /// unchanged.
    /// </summary>
    public void MergeFrom(PayV2Record other) {
      if (other == null) {
        return;
      }
      // Appends the other record's list items after the current ones and does not remove
      // duplicates, so merging the same record twice doubles each list.
      pay_.Add(other.pay_);
      aileen_.Add(other.aileen_);
      // Only nonzero values overwrite. Merging a record whose VipPoint is 0 keeps the current
      // value, so this method can never reset a field to zero.
      if (other.VipPoint != 0) {
        VipPoint = other.VipPoint;
      }
      if (other.VipLevel != 0) {
        VipLevel = other.VipLevel;
      }
      if (other.TotalPay != 0) {
        TotalPay = other.TotalPay;
      }
      if (other.PayCardButtonStatus != 0) {
        PayCardButtonStatus = other.PayCardButtonStatus;
      }
      if (other.PayAileenButtonStatus != 0) {
        PayAileenButtonStatus = other.PayAileenButtonStatus;
      }
      if (other.LastFirstPayAwardTime != 0) {
        LastFirstPayAwardTime = other.LastFirstPayAwardTime;
      }
      growthFundLevelInfo_.Add(other.growthFundLevelInfo_);
      growthFundLoginInfo_.Add(other.growthFundLoginInfo_);
      vipLevelGiftInfo_.Add(other.vipLevelGiftInfo_);
      if (other.PayFirstAwardButtonStatus != 0) {
        PayFirstAwardButtonStatus = other.PayFirstAwardButtonStatus;
      }
      if (other.GrowthFundButtonStatus != 0) {
        GrowthFundButtonStatus = other.GrowthFundButtonStatus;
      }
      payMemberInfo_.Add(other.payMemberInfo_);
      // When the other record has a Privilege, an empty one is created here if needed and then
      // merged into, so fields already set here survive unless the other record sets them too.
      if (other.privilege_ != null) {
        if (privilege_ == null) {
          privilege_ = new global::TALNEVEX.PayMemberPrivilege();
        }
        Privilege.MergeFrom(other.Privilege);
      }
      if (other.LastUpdateDay != 0) {
        LastUpdateDay = other.LastUpdateDay;
      }
      // Only true is copied across, so merging cannot turn IsEverPay from true back to false.
      if (other.IsEverPay != false) {
        IsEverPay = other.IsEverPay;
      }
      consumelist_.Add(other.consumelist_);
      // Each card sub-record merges in the same way as Privilege and is created empty first if it
      // is missing.
      if (other.weekcard_ != null) {
        if (weekcard_ == null) {
          weekcard_ = new global::TALNEVEX.PaytssInfo();
        }
        Weekcard.MergeFrom(other.Weekcard);
      }
      if (other.monthcard_ != null) {
        if (monthcard_ == null) {
          monthcard_ = new global::TALNEVEX.PaytssInfo();
        }
        Monthcard.MergeFrom(other.Monthcard);
      }
      if (other.growthfund_ != null) {
        if (growthfund_ == null) {
          growthfund_ = new global::TALNEVEX.PaytssInfo();
        }
        Growthfund.MergeFrom(other.Growthfund);
      }
      // RewardTime and Growthfundnotifytime overwrite only when the other value is nonzero, like
      // the other scalars.
      if (other.RewardTime != 0) {
        RewardTime = other.RewardTime;
      }
      if (other.Growthfundnotifytime != 0) {
        Growthfundnotifytime = other.Growthfundnotifytime;
      }
    }

    /// <summary>
    /// Reads tag-value pairs until the stream is exhausted and dispatches each one on its full tag,
    /// so one field sent with the wrong wire type gets a different tag and falls to the default
    /// branch.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a stream with no bytes
      // leaves the record unchanged.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown or mismatched tags are skipped and their data is not kept, so writing the
          // record out again drops them.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // AddEntriesFrom appends the decoded item to the list, so a field repeated in the
            // stream adds to existing content rather than replacing it.
            pay_.AddEntriesFrom(input, _repeated_pay_codec);
            break;
          }
          case 18: {
            aileen_.AddEntriesFrom(input, _repeated_aileen_codec);
            break;
          }
          case 24: {
            // Scalar fields take the last value read; if the same field appears twice, the later
            // one wins.
            VipPoint = input.ReadUInt32();
            break;
          }
          case 32: {
            VipLevel = input.ReadUInt32();
            break;
          }
          case 40: {
            TotalPay = input.ReadUInt32();
            break;
          }
          case 48: {
            PayCardButtonStatus = input.ReadUInt32();
            break;
          }
          case 56: {
            PayAileenButtonStatus = input.ReadUInt32();
            break;
          }
          case 64: {
            LastFirstPayAwardTime = input.ReadUInt32();
            break;
          }
          case 74: {
            growthFundLevelInfo_.AddEntriesFrom(input, _repeated_growthFundLevelInfo_codec);
            break;
          }
          case 82: {
            growthFundLoginInfo_.AddEntriesFrom(input, _repeated_growthFundLoginInfo_codec);
            break;
          }
          case 90: {
            vipLevelGiftInfo_.AddEntriesFrom(input, _repeated_vipLevelGiftInfo_codec);
            break;
          }
          case 96: {
            PayFirstAwardButtonStatus = input.ReadUInt32();
            break;
          }
          case 104: {
            GrowthFundButtonStatus = input.ReadUInt32();
            break;
          }
          case 114: {
            payMemberInfo_.AddEntriesFrom(input, _repeated_payMemberInfo_codec);
            break;
          }
          case 122: {
            // If this field shows up more than once, later occurrences merge into the instance
            // already created rather than replacing it, the same rule that MergeFrom(PayV2Record)
            // follows.
            if (privilege_ == null) {
              privilege_ = new global::TALNEVEX.PayMemberPrivilege();
            }
            input.ReadMessage(privilege_);
            break;
          }
          // The case value is the full decoded tag, 128 for field 16, although it took the two
          // bytes 128 and 1 on the wire.
          case 128: {
            LastUpdateDay = input.ReadUInt32();
            break;
          }
          case 136: {
            // A nonzero varint reads as true.
            IsEverPay = input.ReadBool();
            break;
          }
          case 146: {
            consumelist_.AddEntriesFrom(input, _repeated_consumelist_codec);
            break;
          }
          case 154: {
            if (weekcard_ == null) {
              weekcard_ = new global::TALNEVEX.PaytssInfo();
            }
            input.ReadMessage(weekcard_);
            break;
          }
          case 162: {
            if (monthcard_ == null) {
              monthcard_ = new global::TALNEVEX.PaytssInfo();
            }
            input.ReadMessage(monthcard_);
            break;
          }
          case 170: {
            if (growthfund_ == null) {
              growthfund_ = new global::TALNEVEX.PaytssInfo();
            }
            input.ReadMessage(growthfund_);
            break;
          }
          case 176: {
            RewardTime = input.ReadUInt32();
            break;
          }
          case 184: {
            Growthfundnotifytime = input.ReadUInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory passed to the parser makes an empty record for each parse, which MergeFrom then
    /// fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<PayV2Record> _parser = new pb::MessageParser<PayV2Record>(() => new PayV2Record());
  }
}
