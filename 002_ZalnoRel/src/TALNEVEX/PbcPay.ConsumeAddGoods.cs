#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
/// <summary>
/// Message with an ErrorCode enum in field 1 and a string Result in field 2; its descriptor is
/// entry 7 of the PbcPayReflection file descriptor.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
public sealed class PayNotifyRes : pb::IMessage<PayNotifyRes> {
  /// <summary>
  /// One parser per type, shared by all callers; its factory lambda gives each parse a fresh empty
  /// instance to merge into.
  /// </summary>
  private static readonly pb::MessageParser<PayNotifyRes> _parser = new pb::MessageParser<PayNotifyRes>(() => new PayNotifyRes());
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<PayNotifyRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    // The index must match this message's position in the reflection descriptor's message list, or
    // reflection and JSON formatting would use the wrong schema.
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public PayNotifyRes() {
  }

  /// <summary>
  /// Copies both fields by assignment; the enum is a value and the string is immutable, so nothing
  /// is shared in a way that could change.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public PayNotifyRes(PayNotifyRes other) : this() {
    errorCode_ = other.errorCode_;
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public PayNotifyRes Clone() {
    return new PayNotifyRes(this);
  }

  /// <summary>Field number for the "errorCode" field.</summary>
  public const int ErrorCodeFieldNumber = 1;
  /// <summary>
  /// ErrSuccess is the field's default, so a message whose code is ErrSuccess carries no bytes for
  /// it and reads back as ErrSuccess.
  /// </summary>
  private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 2;
  private string result_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  public string Result {
    get { return result_; }
    set {
      // Null is rejected with an ArgumentNullException, which keeps the Length checks in the
      // methods below from ever seeing null; use "" to clear the text.
      result_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as PayNotifyRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(PayNotifyRes other) {
    // A null or non-PayNotifyRes argument, including the cast in Equals(object), lands here and
    // compares unequal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ErrorCode != other.ErrorCode) return false;
    if (Result != other.Result) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    // Hash starts at 1 and XORs in only non-default fields, so two messages that are equal under
    // Equals also hash the same.
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
    if (Result.Length != 0) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Tag 8 is field 1 shifted left three bits with wire type 0 (varint): (1 << 3) | 0.
      output.WriteRawTag(8);
      output.WriteEnum((int) ErrorCode);
    }
    if (Result.Length != 0) {
      // Tag 18 is (2 << 3) | 2, field 2 as a length-delimited value; WriteString emits the UTF-8
      // byte length and then the bytes.
      output.WriteRawTag(18);
      output.WriteString(Result);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // The leading 1 counts the tag byte, which fits in one byte for every field number below 16;
      // for example ErrorCode 5 costs 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
    }
    if (Result.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(PayNotifyRes other) {
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so merging can never reset this message's fields back to
    // ErrSuccess or "".
    if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      ErrorCode = other.ErrorCode;
    }
    if (other.Result.Length != 0) {
      Result = other.Result;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop; for a nested message that limit is its own length prefix.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags are skipped and not kept, so those fields are lost if this message
          // is written out again.
          input.SkipLastField();
          break;
        case 8: {
          // The number is cast straight to the enum without a range check, so a value with no
          // named member is stored as that raw number.
          errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 18: {
          Result = input.ReadString();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Message with seven fields: a ulong, two ints and four nested messages; nested fields stay null
/// until set, merged or parsed.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
public sealed class PayConsumeAddgoodsArg : pb::IMessage<PayConsumeAddgoodsArg> {
  private static readonly pb::MessageParser<PayConsumeAddgoodsArg> _parser = new pb::MessageParser<PayConsumeAddgoodsArg>(() => new PayConsumeAddgoodsArg());
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<PayConsumeAddgoodsArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public PayConsumeAddgoodsArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public PayConsumeAddgoodsArg(PayConsumeAddgoodsArg other) : this() {
    roleUid_ = other.roleUid_;
    balance_ = other.balance_;
    // Each present nested message is cloned through its own Clone rather than sharing the
    // reference; a null one stays null.
    ConsumeInfo = other.consumeInfo_ != null ? other.ConsumeInfo.Clone() : null;
    BuyGoodInfo = other.buyGoodInfo_ != null ? other.BuyGoodInfo.Clone() : null;
    OutsideBill = other.outsideBill_ != null ? other.OutsideBill.Clone() : null;
    freeBalance_ = other.freeBalance_;
    PresentInfo = other.presentInfo_ != null ? other.PresentInfo.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public PayConsumeAddgoodsArg Clone() {
    return new PayConsumeAddgoodsArg(this);
  }

  /// <summary>Field number for the "roleUid" field.</summary>
  public const int RoleUidFieldNumber = 1;
  private ulong roleUid_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public ulong RoleUid {
    get { return roleUid_; }
    set {
      roleUid_ = value;
    }
  }

  /// <summary>Field number for the "balance" field.</summary>
  public const int BalanceFieldNumber = 2;
  /// <summary>
  /// Balance and FreeBalance are signed int32 values written as plain varints, not zigzag, so a
  /// negative value takes 10 bytes on the wire.
  /// </summary>
  private int balance_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public int Balance {
    get { return balance_; }
    set {
      balance_ = value;
    }
  }

  /// <summary>Field number for the "consumeInfo" field.</summary>
  public const int ConsumeInfoFieldNumber = 3;
  private global::TALNEVEX.PayConsumeInfo consumeInfo_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::TALNEVEX.PayConsumeInfo ConsumeInfo {
    get { return consumeInfo_; }
    set {
      consumeInfo_ = value;
    }
  }

  /// <summary>Field number for the "buyGoodInfo" field.</summary>
  public const int BuyGoodInfoFieldNumber = 4;
  private global::TALNEVEX.PayBuyGoodInfo buyGoodInfo_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::TALNEVEX.PayBuyGoodInfo BuyGoodInfo {
    get { return buyGoodInfo_; }
    set {
      buyGoodInfo_ = value;
    }
  }

  /// <summary>Field number for the "outsideBill" field.</summary>
  public const int OutsideBillFieldNumber = 5;
  private global::TALNEVEX.OutsideOrder outsideBill_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::TALNEVEX.OutsideOrder OutsideBill {
    get { return outsideBill_; }
    set {
      outsideBill_ = value;
    }
  }

  /// <summary>Field number for the "freeBalance" field.</summary>
  public const int FreeBalanceFieldNumber = 6;
  private int freeBalance_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public int FreeBalance {
    get { return freeBalance_; }
    set {
      freeBalance_ = value;
    }
  }

  /// <summary>Field number for the "presentInfo" field.</summary>
  public const int PresentInfoFieldNumber = 7;
  private global::TALNEVEX.PayPresentInfo presentInfo_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::TALNEVEX.PayPresentInfo PresentInfo {
    get { return presentInfo_; }
    set {
      presentInfo_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as PayConsumeAddgoodsArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(PayConsumeAddgoodsArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleUid != other.RoleUid) return false;
    if (Balance != other.Balance) return false;
    if (!object.Equals(ConsumeInfo, other.ConsumeInfo)) return false;
    if (!object.Equals(BuyGoodInfo, other.BuyGoodInfo)) return false;
    if (!object.Equals(OutsideBill, other.OutsideBill)) return false;
    if (FreeBalance != other.FreeBalance) return false;
    if (!object.Equals(PresentInfo, other.PresentInfo)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    // Nested messages add their own GetHashCode only when present, keeping the hash in step with
    // object.Equals, which treats two nulls as equal.
    if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
    if (Balance != 0) hash ^= Balance.GetHashCode();
    if (consumeInfo_ != null) hash ^= ConsumeInfo.GetHashCode();
    if (buyGoodInfo_ != null) hash ^= BuyGoodInfo.GetHashCode();
    if (outsideBill_ != null) hash ^= OutsideBill.GetHashCode();
    if (FreeBalance != 0) hash ^= FreeBalance.GetHashCode();
    if (presentInfo_ != null) hash ^= PresentInfo.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void WriteTo(pb::CodedOutputStream output) {
    // RoleUid of 0 is the default and is not written; a reader sees the absent field as 0 as well.
    if (RoleUid != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(RoleUid);
    }
    if (Balance != 0) {
      // Tag 16 is (2 << 3) | 0; with Balance = 300 this writes 16, then the two varint bytes 172
      // and 2.
      output.WriteRawTag(16);
      output.WriteInt32(Balance);
    }
    if (consumeInfo_ != null) {
      // Tag 26 is (3 << 3) | 2; WriteMessage prefixes the nested message with its length, so an
      // empty but non-null message still writes two bytes, the tag and a zero.
      output.WriteRawTag(26);
      output.WriteMessage(ConsumeInfo);
    }
    if (buyGoodInfo_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(BuyGoodInfo);
    }
    if (outsideBill_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(OutsideBill);
    }
    if (FreeBalance != 0) {
      // Tag 48 is (6 << 3) | 0, a varint in field 6.
      output.WriteRawTag(48);
      output.WriteInt32(FreeBalance);
    }
    if (presentInfo_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(PresentInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    // With RoleUid = 300 the size is 1 tag byte plus 2 varint bytes, giving 3.
    if (RoleUid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
    }
    if (Balance != 0) {
      // A negative Balance such as -1 costs 1 + 10 = 11 bytes, because ComputeInt32Size
      // sign-extends it to 64 bits.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Balance);
    }
    if (consumeInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConsumeInfo);
    }
    if (buyGoodInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuyGoodInfo);
    }
    if (outsideBill_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(OutsideBill);
    }
    if (FreeBalance != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FreeBalance);
    }
    if (presentInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PresentInfo);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(PayConsumeAddgoodsArg other) {
    if (other == null) {
      return;
    }
    if (other.RoleUid != 0UL) {
      RoleUid = other.RoleUid;
    }
    if (other.Balance != 0) {
      Balance = other.Balance;
    }
    // Nested messages are merged field by field rather than replaced: a missing target is created
    // empty first, then the source's set fields are copied into it.
    if (other.consumeInfo_ != null) {
      if (consumeInfo_ == null) {
        consumeInfo_ = new global::TALNEVEX.PayConsumeInfo();
      }
      ConsumeInfo.MergeFrom(other.ConsumeInfo);
    }
    if (other.buyGoodInfo_ != null) {
      if (buyGoodInfo_ == null) {
        buyGoodInfo_ = new global::TALNEVEX.PayBuyGoodInfo();
      }
      BuyGoodInfo.MergeFrom(other.BuyGoodInfo);
    }
    if (other.outsideBill_ != null) {
      if (outsideBill_ == null) {
        outsideBill_ = new global::TALNEVEX.OutsideOrder();
      }
      OutsideBill.MergeFrom(other.OutsideBill);
    }
    if (other.FreeBalance != 0) {
      FreeBalance = other.FreeBalance;
    }
    if (other.presentInfo_ != null) {
      if (presentInfo_ == null) {
        presentInfo_ = new global::TALNEVEX.PayPresentInfo();
      }
      PresentInfo.MergeFrom(other.PresentInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Scalar fields keep the last value read; nested fields met more than once are merged into the
    // same instance, matching MergeFrom(PayConsumeAddgoodsArg).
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
          Balance = input.ReadInt32();
          break;
        }
        // The nested instance is created only on first sight of its tag, so parsing into a message
        // that already holds ConsumeInfo merges into that object.
        case 26: {
          if (consumeInfo_ == null) {
            consumeInfo_ = new global::TALNEVEX.PayConsumeInfo();
          }
          input.ReadMessage(consumeInfo_);
          break;
        }
        case 34: {
          if (buyGoodInfo_ == null) {
            buyGoodInfo_ = new global::TALNEVEX.PayBuyGoodInfo();
          }
          input.ReadMessage(buyGoodInfo_);
          break;
        }
        case 42: {
          if (outsideBill_ == null) {
            outsideBill_ = new global::TALNEVEX.OutsideOrder();
          }
          input.ReadMessage(outsideBill_);
          break;
        }
        case 48: {
          FreeBalance = input.ReadInt32();
          break;
        }
        case 58: {
          if (presentInfo_ == null) {
            presentInfo_ = new global::TALNEVEX.PayPresentInfo();
          }
          input.ReadMessage(presentInfo_);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Message with one ErrorCode field, number 1; its descriptor is entry 9 of the PbcPayReflection
/// file descriptor.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
public sealed class PayConsumeAddGoodsRes : pb::IMessage<PayConsumeAddGoodsRes> {
  private static readonly pb::MessageParser<PayConsumeAddGoodsRes> _parser = new pb::MessageParser<PayConsumeAddGoodsRes>(() => new PayConsumeAddGoodsRes());
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<PayConsumeAddGoodsRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public PayConsumeAddGoodsRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public PayConsumeAddGoodsRes(PayConsumeAddGoodsRes other) : this() {
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public PayConsumeAddGoodsRes Clone() {
    return new PayConsumeAddGoodsRes(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// Default is ErrSuccess, so a successful result serializes to zero bytes and an empty input
  /// parses as ErrSuccess.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as PayConsumeAddGoodsRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(PayConsumeAddGoodsRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void WriteTo(pb::CodedOutputStream output) {
    // Same tag 8 as in PayNotifyRes, since both place their enum in field 1 as a varint.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(PayConsumeAddGoodsRes other) {
    if (other == null) {
      return;
    }
    // A source holding ErrSuccess leaves this Result unchanged, so merging cannot turn an error
    // code back into success.
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // Writes the backing field directly; the Result setter only assigns, so this has the
          // same effect, and unknown numbers are kept as raw enum values.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
