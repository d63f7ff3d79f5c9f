/*
 * Holds two Google.Protobuf message classes, PayPresentInfo and PayAccessInfo, each implementing
 * the IMessage contract directly with typed properties over private fields, a deep-copy
 * constructor, value equality and binary read/write. PayPresentInfo nests one PayCallBackParam,
 * and PayAccessInfo nests six list sub-messages next to its scalar fields. Both find their schema
 * in PbcPayReflection.Descriptor by a fixed position. WriteTo and CalculateSize omit any scalar
 * that equals its default (zero or empty string) and any null sub-message, and MergeFrom(other)
 * skips those same values. Stream parsing reads tags in a loop, dispatches on the exact tag value
 * and skips tags it does not recognise.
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
/// A protobuf message with twelve fields: ten int or uint scalars, the string BillNo, and the
/// nested PayCallBackParam in Param. Instances are mutable and are not synchronised.
/// </summary>
public sealed class PayPresentInfo : pb::IMessage<PayPresentInfo>
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PayPresentInfo> Parser { get { return _parser; } }
    /// <summary>
    /// The factory lambda gives the shared parser a fresh, empty instance to fill, so
    /// Parser.ParseFrom starts from all-default fields before reading input.
    /// </summary>
    private static readonly pb::MessageParser<PayPresentInfo> _parser = new pb::MessageParser<PayPresentInfo>(() => new PayPresentInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the entry at position 16 in the message list of PbcPayReflection.Descriptor. That
      // position is what ties this class to its schema for reflection and JSON formatting.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayPresentInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayPresentInfo(PayPresentInfo other) : this() {
      billNo_ = other.billNo_;
      addDiamond_ = other.addDiamond_;
      reason_ = other.reason_;
      subreason_ = other.subreason_;
      ts_ = other.ts_;
      lastCheckTime_ = other.lastCheckTime_;
      retryCount_ = other.retryCount_;
      midasErrCount_ = other.midasErrCount_;
      createTime_ = other.createTime_;
      addFreeDiamond_ = other.addFreeDiamond_;
      Param = other.param_ != null ? other.Param.Clone() : null;
      status_ = other.status_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayPresentInfo Clone() {
      return new PayPresentInfo(this);
    }

    /// <summary>Field number for the "bill_no" field.</summary>
    public const int BillNoFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, so BillNo.Length can be read in WriteTo,
    /// CalculateSize and GetHashCode without a null check.
    /// </summary>
    private string billNo_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string BillNo {
      get { return billNo_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so the backing field can never
        // become null through this setter.
        billNo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "add_diamond" field.</summary>
    public const int AddDiamondFieldNumber = 2;
    private int addDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int AddDiamond {
      get { return addDiamond_; }
      set {
        addDiamond_ = value;
      }
    }

    /// <summary>Field number for the "reason" field.</summary>
    public const int ReasonFieldNumber = 3;
    private int reason_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Reason {
      get { return reason_; }
      set {
        reason_ = value;
      }
    }

    /// <summary>Field number for the "subreason" field.</summary>
    public const int SubreasonFieldNumber = 4;
    private int subreason_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Subreason {
      get { return subreason_; }
      set {
        subreason_ = value;
      }
    }

    /// <summary>Field number for the "ts" field.</summary>
    public const int TsFieldNumber = 5;
    private int ts_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Ts {
      get { return ts_; }
      set {
        ts_ = value;
      }
    }

    /// <summary>Field number for the "last_check_time" field.</summary>
    public const int LastCheckTimeFieldNumber = 6;
    private uint lastCheckTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint LastCheckTime {
      get { return lastCheckTime_; }
      set {
        lastCheckTime_ = value;
      }
    }

    /// <summary>Field number for the "retry_count" field.</summary>
    public const int RetryCountFieldNumber = 7;
    private int retryCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RetryCount {
      get { return retryCount_; }
      set {
        retryCount_ = value;
      }
    }

    /// <summary>Field number for the "midas_err_count" field.</summary>
    public const int MidasErrCountFieldNumber = 8;
    private int midasErrCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MidasErrCount {
      get { return midasErrCount_; }
      set {
        midasErrCount_ = value;
      }
    }

    /// <summary>Field number for the "create_time" field.</summary>
    public const int CreateTimeFieldNumber = 9;
    private uint createTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "add_free_diamond" field.</summary>
    public const int AddFreeDiamondFieldNumber = 10;
    private int addFreeDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int AddFreeDiamond {
      get { return addFreeDiamond_; }
      set {
        addFreeDiamond_ = value;
      }
    }

    /// <summary>Field number for the "param" field.</summary>
    public const int ParamFieldNumber = 11;
    /// <summary>
    /// Null means the field is absent. The getter returns null rather than an empty instance, so
    /// callers must check for null before reading nested values.
    /// </summary>
    private global::TALNEVEX.PayCallBackParam param_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.PayCallBackParam Param {
      get { return param_; }
      set {
        param_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 12;
    private int status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The `as` cast turns any object of another type, or null, into null, and the typed overload
      // then returns false.
      return Equals(other as PayPresentInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PayPresentInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality here is an ordinal value comparison, not a reference check.
      if (BillNo != other.BillNo) return false;
      if (AddDiamond != other.AddDiamond) return false;
      if (Reason != other.Reason) return false;
      if (Subreason != other.Subreason) return false;
      if (Ts != other.Ts) return false;
      if (LastCheckTime != other.LastCheckTime) return false;
      if (RetryCount != other.RetryCount) return false;
      if (MidasErrCount != other.MidasErrCount) return false;
      if (CreateTime != other.CreateTime) return false;
      if (AddFreeDiamond != other.AddFreeDiamond) return false;
      // object.Equals returns true when both sides are null and false when only one is null.
      // Otherwise it defers to PayCallBackParam's own Equals.
      if (!object.Equals(Param, other.Param)) return false;
      if (Status != other.Status) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each non-default field. Skipping defaults keeps the
      // result equal for instances that Equals treats as equal. Since int.GetHashCode returns the
      // value itself, Reason = 5 and Subreason = 5 cancel out and give 1, the same as an empty
      // message.
      int hash = 1;
      if (BillNo.Length != 0) hash ^= BillNo.GetHashCode();
      if (AddDiamond != 0) hash ^= AddDiamond.GetHashCode();
      if (Reason != 0) hash ^= Reason.GetHashCode();
      if (Subreason != 0) hash ^= Subreason.GetHashCode();
      if (Ts != 0) hash ^= Ts.GetHashCode();
      if (LastCheckTime != 0) hash ^= LastCheckTime.GetHashCode();
      if (RetryCount != 0) hash ^= RetryCount.GetHashCode();
      if (MidasErrCount != 0) hash ^= MidasErrCount.GetHashCode();
      if (CreateTime != 0) hash ^= CreateTime.GetHashCode();
      if (AddFreeDiamond != 0) hash ^= AddFreeDiamond.GetHashCode();
      if (param_ != null) hash ^= Param.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces the diagnostic JSON form through JsonFormatter, which uses the descriptor above
      // to find field names.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BillNo.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(BillNo);
      }
      if (AddDiamond != 0) {
        output.WriteRawTag(16);
        // WriteInt32 sign-extends negative values, so AddDiamond = -1 takes a 10-byte varint,
        // while 100 fits in one byte.
        output.WriteInt32(AddDiamond);
      }
      if (Reason != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Reason);
      }
      if (Subreason != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Subreason);
      }
      if (Ts != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Ts);
      }
      if (LastCheckTime != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(LastCheckTime);
      }
      if (RetryCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(RetryCount);
      }
      if (MidasErrCount != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(MidasErrCount);
      }
      if (CreateTime != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(CreateTime);
      }
      if (AddFreeDiamond != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(AddFreeDiamond);
      }
      if (param_ != null) {
        output.WriteRawTag(90);
        // WriteMessage writes the nested message's length prefix and then its body, and it relies
        // on PayCallBackParam reporting a matching size.
        output.WriteMessage(Param);
      }
      if (Status != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Status);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Each tag costs exactly 1 byte because all field numbers here are at most 15. For example,
      // BillNo "AB" adds 1 + (1 length byte + 2 data bytes) = 4, and AddDiamond = 300 adds 1 + 2 =
      // 3, since 300 needs two varint bytes.
      int size = 0;
      if (BillNo.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BillNo);
      }
      if (AddDiamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AddDiamond);
      }
      if (Reason != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reason);
      }
      if (Subreason != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Subreason);
      }
      if (Ts != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ts);
      }
      if (LastCheckTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastCheckTime);
      }
      if (RetryCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RetryCount);
      }
      if (MidasErrCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MidasErrCount);
      }
      if (CreateTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CreateTime);
      }
      if (AddFreeDiamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AddFreeDiamond);
      }
      if (param_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Param);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PayPresentInfo other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite this instance. If other.Reason is 0, this.Reason
      // keeps its current value, so a field cannot be reset to zero by merging.
      if (other.BillNo.Length != 0) {
        BillNo = other.BillNo;
      }
      if (other.AddDiamond != 0) {
        AddDiamond = other.AddDiamond;
      }
      if (other.Reason != 0) {
        Reason = other.Reason;
      }
      if (other.Subreason != 0) {
        Subreason = other.Subreason;
      }
      if (other.Ts != 0) {
        Ts = other.Ts;
      }
      if (other.LastCheckTime != 0) {
        LastCheckTime = other.LastCheckTime;
      }
      if (other.RetryCount != 0) {
        RetryCount = other.RetryCount;
      }
      if (other.MidasErrCount != 0) {
        MidasErrCount = other.MidasErrCount;
      }
      if (other.CreateTime != 0) {
        CreateTime = other.CreateTime;
      }
      if (other.AddFreeDiamond != 0) {
        AddFreeDiamond = other.AddFreeDiamond;
      }
      // The nested message is merged field by field, not replaced. A new instance is created first
      // when this side has none, so this object never holds a reference to other's Param.
      if (other.param_ != null) {
        if (param_ == null) {
          param_ = new global::TALNEVEX.PayCallBackParam();
        }
        Param.MergeFrom(other.Param);
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept anywhere in this class, so WriteTo does not
            // emit them again after a parse.
            input.SkipLastField();
            break;
          case 10: {
            // Goes through the property, so the setter's null check applies to parsed strings too.
            BillNo = input.ReadString();
            break;
          }
          case 16: {
            AddDiamond = input.ReadInt32();
            break;
          }
          case 24: {
            Reason = input.ReadInt32();
            break;
          }
          case 32: {
            Subreason = input.ReadInt32();
            break;
          }
          case 40: {
            Ts = input.ReadInt32();
            break;
          }
          case 48: {
            LastCheckTime = input.ReadUInt32();
            break;
          }
          case 56: {
            RetryCount = input.ReadInt32();
            break;
          }
          case 64: {
            MidasErrCount = input.ReadInt32();
            break;
          }
          case 72: {
            CreateTime = input.ReadUInt32();
            break;
          }
          case 80: {
            AddFreeDiamond = input.ReadInt32();
            break;
          }
          case 90: {
            // Reuses an existing param_, so repeated occurrences of tag 90 merge into one object
            // instead of the last one replacing the others.
            if (param_ == null) {
              param_ = new global::TALNEVEX.PayCallBackParam();
            }
            input.ReadMessage(param_);
            break;
          }
          case 96: {
            Status = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

/// <summary>
/// A protobuf message with ten fields: RoleUid as a ulong, two int amounts, six nested list
/// messages and the float TotalRecharge.
/// </summary>
public sealed class PayAccessInfo : pb::IMessage<PayAccessInfo>
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PayAccessInfo> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<PayAccessInfo> _parser = new pb::MessageParser<PayAccessInfo>(() => new PayAccessInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 17 in PbcPayReflection.Descriptor's message list, which directly follows
      // PayPresentInfo's position 16.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayAccessInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayAccessInfo(PayAccessInfo other) : this() {
      roleUid_ = other.roleUid_;
      saveAmt_ = other.saveAmt_;
      noSaveAmt_ = other.noSaveAmt_;
      SubscribeList = other.subscribeList_ != null ? other.SubscribeList.Clone() : null;
      PresentList = other.presentList_ != null ? other.PresentList.Clone() : null;
      ConsumeList = other.consumeList_ != null ? other.ConsumeList.Clone() : null;
      BuyGoodList = other.buyGoodList_ != null ? other.BuyGoodList.Clone() : null;
      OrderInfoList = other.orderInfoList_ != null ? other.OrderInfoList.Clone() : null;
      OutsideBillList = other.outsideBillList_ != null ? other.OutsideBillList.Clone() : null;
      totalRecharge_ = other.totalRecharge_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayAccessInfo Clone() {
      return new PayAccessInfo(this);
    }

    /// <summary>Field number for the "role_uid" field.</summary>
    public const int RoleUidFieldNumber = 1;
    /// <summary>
    /// Uses 0UL as the not-set value, and comparisons below use the matching unsigned literal.
    /// </summary>
    private ulong roleUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    /// <summary>Field number for the "save_amt" field.</summary>
    public const int SaveAmtFieldNumber = 2;
    private int saveAmt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SaveAmt {
      get { return saveAmt_; }
      set {
        saveAmt_ = value;
      }
    }

    /// <summary>Field number for the "no_save_amt" field.</summary>
    public const int NoSaveAmtFieldNumber = 3;
    private int noSaveAmt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int NoSaveAmt {
      get { return noSaveAmt_; }
      set {
        noSaveAmt_ = value;
      }
    }

    /// <summary>Field number for the "subscribe_list" field.</summary>
    public const int SubscribeListFieldNumber = 4;
    /// <summary>
    /// As with the other five list fields, null means absent. Merging and parsing create an
    /// instance on demand.
    /// </summary>
    private global::TALNEVEX.PaySubscribeList subscribeList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.PaySubscribeList SubscribeList {
      get { return subscribeList_; }
      set {
        subscribeList_ = value;
      }
    }

    /// <summary>Field number for the "present_list" field.</summary>
    public const int PresentListFieldNumber = 5;
    private global::TALNEVEX.PayPresentList presentList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.PayPresentList PresentList {
      get { return presentList_; }
      set {
        presentList_ = value;
      }
    }

    /// <summary>Field number for the "consume_list" field.</summary>
    public const int ConsumeListFieldNumber = 6;
    private global::TALNEVEX.PayConsumeList consumeList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.PayConsumeList ConsumeList {
      get { return consumeList_; }
      set {
        consumeList_ = value;
      }
    }

    /// <summary>Field number for the "buy_good_list" field.</summary>
    public const int BuyGoodListFieldNumber = 7;
    private global::TALNEVEX.PayBuyGoodList buyGoodList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.PayBuyGoodList BuyGoodList {
      get { return buyGoodList_; }
      set {
        buyGoodList_ = value;
      }
    }

    /// <summary>Field number for the "order_info_list" field.</summary>
    public const int OrderInfoListFieldNumber = 8;
    private global::TALNEVEX.OrderInfoList orderInfoList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.OrderInfoList OrderInfoList {
      get { return orderInfoList_; }
      set {
        orderInfoList_ = value;
      }
    }

    /// <summary>Field number for the "outside_bill_list" field.</summary>
    public const int OutsideBillListFieldNumber = 9;
    private global::TALNEVEX.OutsideOrderList outsideBillList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.OutsideOrderList OutsideBillList {
      get { return outsideBillList_; }
      set {
        outsideBillList_ = value;
      }
    }

    /// <summary>Field number for the "total_recharge" field.</summary>
    public const int TotalRechargeFieldNumber = 10;
    /// <summary>
    /// Because TotalRecharge is a float, a NaN value makes Equals return false when comparing an
    /// instance with its own Clone, since NaN != NaN. The same-reference shortcut does not apply
    /// there.
    /// </summary>
    private float totalRecharge_;
    /// <summary>
    ///充值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float TotalRecharge {
      get { return totalRecharge_; }
      set {
        totalRecharge_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // Any non-PayAccessInfo argument becomes null through the cast and compares unequal.
      return Equals(other as PayAccessInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PayAccessInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleUid != other.RoleUid) return false;
      if (SaveAmt != other.SaveAmt) return false;
      if (NoSaveAmt != other.NoSaveAmt) return false;
      // Each list comparison uses object.Equals, so two nulls are equal and a null against an
      // empty list instance is not.
      if (!object.Equals(SubscribeList, other.SubscribeList)) return false;
      if (!object.Equals(PresentList, other.PresentList)) return false;
      if (!object.Equals(ConsumeList, other.ConsumeList)) return false;
      if (!object.Equals(BuyGoodList, other.BuyGoodList)) return false;
      if (!object.Equals(OrderInfoList, other.OrderInfoList)) return false;
      if (!object.Equals(OutsideBillList, other.OutsideBillList)) return false;
      // Float != treats -0.0F and 0F as equal, so instances that differ only in the sign of zero
      // compare equal.
      if (TotalRecharge != other.TotalRecharge) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Same XOR scheme as PayPresentInfo. ulong.GetHashCode folds the upper and lower 32 bits
      // together, so a RoleUid whose two halves are equal contributes 0.
      int hash = 1;
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      if (SaveAmt != 0) hash ^= SaveAmt.GetHashCode();
      if (NoSaveAmt != 0) hash ^= NoSaveAmt.GetHashCode();
      if (subscribeList_ != null) hash ^= SubscribeList.GetHashCode();
      if (presentList_ != null) hash ^= PresentList.GetHashCode();
      if (consumeList_ != null) hash ^= ConsumeList.GetHashCode();
      if (buyGoodList_ != null) hash ^= BuyGoodList.GetHashCode();
      if (orderInfoList_ != null) hash ^= OrderInfoList.GetHashCode();
      if (outsideBillList_ != null) hash ^= OutsideBillList.GetHashCode();
      // A -0.0F value fails this test because it compares equal to 0F. It adds no hash, which
      // keeps the hash in line with Equals.
      if (TotalRecharge != 0F) hash ^= TotalRecharge.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 = (1 << 3) | 0 is a varint. Tags 34 through 74 are fields 4 to 9 with wire type 2
      // (length-delimited). Tag 85 = (10 << 3) | 5 is a fixed 32-bit value.
      if (RoleUid != 0UL) {
        output.WriteRawTag(8);
        // WriteUInt64 emits an unsigned varint, so a RoleUid of 1 takes one byte and values of
        // 2^63 and above take ten.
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
      if (subscribeList_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(SubscribeList);
      }
      if (presentList_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(PresentList);
      }
      if (consumeList_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ConsumeList);
      }
      if (buyGoodList_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(BuyGoodList);
      }
      if (orderInfoList_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(OrderInfoList);
      }
      if (outsideBillList_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(OutsideBillList);
      }
      // Because -0.0F == 0F, a negative zero is not written and reads back as absent, which is
      // positive zero.
      if (TotalRecharge != 0F) {
        output.WriteRawTag(85);
        output.WriteFloat(TotalRecharge);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Keep the conditions here identical to those in WriteTo, because a parent message writes
      // this size as the length prefix before calling WriteTo.
      int size = 0;
      if (RoleUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (SaveAmt != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SaveAmt);
      }
      if (NoSaveAmt != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NoSaveAmt);
      }
      if (subscribeList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SubscribeList);
      }
      if (presentList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PresentList);
      }
      if (consumeList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConsumeList);
      }
      if (buyGoodList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuyGoodList);
      }
      if (orderInfoList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OrderInfoList);
      }
      if (outsideBillList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OutsideBillList);
      }
      if (TotalRecharge != 0F) {
        // A float is always four fixed bytes, plus its 1-byte tag, so no size helper is needed.
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PayAccessInfo other) {
      // Ignores a null source. Scalars below are copied only when non-default, and the float test
      // again treats -0.0F as zero.
      if (other == null) {
        return;
      }
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      if (other.SaveAmt != 0) {
        SaveAmt = other.SaveAmt;
      }
      if (other.NoSaveAmt != 0) {
        NoSaveAmt = other.NoSaveAmt;
      }
      // Each present list is merged into this side's list, and an empty one is created first when
      // needed. The merge rules inside the list types decide how the entries combine.
      if (other.subscribeList_ != null) {
        if (subscribeList_ == null) {
          subscribeList_ = new global::TALNEVEX.PaySubscribeList();
        }
        SubscribeList.MergeFrom(other.SubscribeList);
      }
      if (other.presentList_ != null) {
        if (presentList_ == null) {
          presentList_ = new global::TALNEVEX.PayPresentList();
        }
        PresentList.MergeFrom(other.PresentList);
      }
      if (other.consumeList_ != null) {
        if (consumeList_ == null) {
          consumeList_ = new global::TALNEVEX.PayConsumeList();
        }
        ConsumeList.MergeFrom(other.ConsumeList);
      }
      if (other.buyGoodList_ != null) {
        if (buyGoodList_ == null) {
          buyGoodList_ = new global::TALNEVEX.PayBuyGoodList();
        }
        BuyGoodList.MergeFrom(other.BuyGoodList);
      }
      if (other.orderInfoList_ != null) {
        if (orderInfoList_ == null) {
          orderInfoList_ = new global::TALNEVEX.OrderInfoList();
        }
        OrderInfoList.MergeFrom(other.OrderInfoList);
      }
      if (other.outsideBillList_ != null) {
        if (outsideBillList_ == null) {
          outsideBillList_ = new global::TALNEVEX.OutsideOrderList();
        }
        OutsideBillList.MergeFrom(other.OutsideBillList);
      }
      if (other.TotalRecharge != 0F) {
        TotalRecharge = other.TotalRecharge;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0. Tags not listed below are skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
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
            // Creating the sub-message only when it is missing lets a repeated tag 34 merge into
            // the existing list instead of discarding it.
            if (subscribeList_ == null) {
              subscribeList_ = new global::TALNEVEX.PaySubscribeList();
            }
            input.ReadMessage(subscribeList_);
            break;
          }
          case 42: {
            if (presentList_ == null) {
              presentList_ = new global::TALNEVEX.PayPresentList();
            }
            input.ReadMessage(presentList_);
            break;
          }
          case 50: {
            if (consumeList_ == null) {
              consumeList_ = new global::TALNEVEX.PayConsumeList();
            }
            input.ReadMessage(consumeList_);
            break;
          }
          case 58: {
            if (buyGoodList_ == null) {
              buyGoodList_ = new global::TALNEVEX.PayBuyGoodList();
            }
            input.ReadMessage(buyGoodList_);
            break;
          }
          case 66: {
            if (orderInfoList_ == null) {
              orderInfoList_ = new global::TALNEVEX.OrderInfoList();
            }
            input.ReadMessage(orderInfoList_);
            break;
          }
          case 74: {
            if (outsideBillList_ == null) {
              outsideBillList_ = new global::TALNEVEX.OutsideOrderList();
            }
            input.ReadMessage(outsideBillList_);
            break;
          }
          // Reads four little-endian bytes as a float, which matches the fixed-width wire type 5
          // carried in tag 85.
          case 85: {
            TotalRecharge = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

#endregion

}

#endregion Designer generated code
