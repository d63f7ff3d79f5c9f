/*
 * Defines three protobuf messages for a balance query: PayTsslist has seven string and four int
 * fields, PayGetBalanceArg has ints, a bool, a string, a ulong and a repeated list of PayTsslist,
 * and PayGetBalanceRes has a single ErrorCode. Each type writes itself with WriteTo, gets its
 * encoded length from CalculateSize and reads with MergeFrom over a CodedInputStream.
 * PayGetBalanceArg reads and writes its nested entries by passing PayTsslist.Parser to the codec
 * of its list. In all three, a field holding its proto3 default (empty string, zero, false or
 * ErrSuccess) is left off the wire, adds nothing to the hash and does not overwrite anything when
 * merged.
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
/// One list entry nested inside PayGetBalanceArg. Every field is a plain value, so copies, equality
/// and merging work field by field with no shared state between instances.
/// </summary>
public sealed class PayTsslist : pb::IMessage<PayTsslist> {
  /// <summary>
  /// A single shared parser whose factory builds an empty PayTsslist for each parse. The list codec
  /// in PayGetBalanceArg uses it to read every entry.
  /// </summary>
  private static readonly pb::MessageParser<PayTsslist> _parser = new pb::MessageParser<PayTsslist>(() => new PayTsslist());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PayTsslist> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up the descriptor by position in the reflection descriptor's message list. Index 10
    // must match this message's place in that list, or reflection and JSON output would describe
    // the wrong message.
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PayTsslist() {
  }

  /// <summary>
  /// Copies every field. Strings are immutable, so sharing the same string instances with the
  /// source still leaves the two messages independent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PayTsslist(PayTsslist other) : this() {
    innerProductid_ = other.innerProductid_;
    begintime_ = other.begintime_;
    endtime_ = other.endtime_;
    paychan_ = other.paychan_;
    paysubchan_ = other.paysubchan_;
    autopaychan_ = other.autopaychan_;
    autopaysubchan_ = other.autopaysubchan_;
    grandtotalOpendays_ = other.grandtotalOpendays_;
    grandtotalPresentdays_ = other.grandtotalPresentdays_;
    firstBuyTime_ = other.firstBuyTime_;
    extend_ = other.extend_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PayTsslist Clone() {
    return new PayTsslist(this);
  }

  /// <summary>
  /// Wire field numbers are fixed: renumbering any of them changes the tags in WriteTo and
  /// MergeFrom and breaks reading data written earlier.
  /// </summary>
  public const int InnerProductidFieldNumber = 1;
  private string innerProductid_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string InnerProductid {
    get { return innerProductid_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, so each string field is always non-null
      // and the Length checks elsewhere cannot fail on null.
      innerProductid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int BegintimeFieldNumber = 2;
  private string begintime_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Begintime {
    get { return begintime_; }
    set {
      begintime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int EndtimeFieldNumber = 3;
  private string endtime_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Endtime {
    get { return endtime_; }
    set {
      endtime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int PaychanFieldNumber = 4;
  private string paychan_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Paychan {
    get { return paychan_; }
    set {
      paychan_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// 子渠道编号
  /// </summary>
  public const int PaysubchanFieldNumber = 5;
  /// <summary>
  /// Starts at zero, which is also the value that is never written, so an unset field and an
  /// explicit zero read back the same.
  /// </summary>
  private int paysubchan_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Paysubchan {
    get { return paysubchan_; }
    set {
      paysubchan_ = value;
    }
  }

  public const int AutopaychanFieldNumber = 6;
  private string autopaychan_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Autopaychan {
    get { return autopaychan_; }
    set {
      autopaychan_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int AutopaysubchanFieldNumber = 7;
  private int autopaysubchan_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Autopaysubchan {
    get { return autopaysubchan_; }
    set {
      autopaysubchan_ = value;
    }
  }

  public const int GrandtotalOpendaysFieldNumber = 8;
  private int grandtotalOpendays_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int GrandtotalOpendays {
    get { return grandtotalOpendays_; }
    set {
      grandtotalOpendays_ = value;
    }
  }

  public const int GrandtotalPresentdaysFieldNumber = 9;
  private int grandtotalPresentdays_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int GrandtotalPresentdays {
    get { return grandtotalPresentdays_; }
    set {
      grandtotalPresentdays_ = value;
    }
  }

  public const int FirstBuyTimeFieldNumber = 10;
  private string firstBuyTime_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string FirstBuyTime {
    get { return firstBuyTime_; }
    set {
      firstBuyTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int ExtendFieldNumber = 11;
  private string extend_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Extend {
    get { return extend_; }
    set {
      extend_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast gives null for any other type, and the typed Equals returns false for null.
    return Equals(other as PayTsslist);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PayTsslist other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // String == compares ordinally, so values that differ only in case or normalization count as
    // different.
    if (InnerProductid != other.InnerProductid) return false;
    if (Begintime != other.Begintime) return false;
    if (Endtime != other.Endtime) return false;
    if (Paychan != other.Paychan) return false;
    if (Paysubchan != other.Paysubchan) return false;
    if (Autopaychan != other.Autopaychan) return false;
    if (Autopaysubchan != other.Autopaysubchan) return false;
    if (GrandtotalOpendays != other.GrandtotalOpendays) return false;
    if (GrandtotalPresentdays != other.GrandtotalPresentdays) return false;
    if (FirstBuyTime != other.FirstBuyTime) return false;
    if (Extend != other.Extend) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so two messages that are equal under Equals
    // always give the same hash.
    int hash = 1;
    if (InnerProductid.Length != 0) hash ^= InnerProductid.GetHashCode();
    if (Begintime.Length != 0) hash ^= Begintime.GetHashCode();
    if (Endtime.Length != 0) hash ^= Endtime.GetHashCode();
    if (Paychan.Length != 0) hash ^= Paychan.GetHashCode();
    if (Paysubchan != 0) hash ^= Paysubchan.GetHashCode();
    if (Autopaychan.Length != 0) hash ^= Autopaychan.GetHashCode();
    if (Autopaysubchan != 0) hash ^= Autopaysubchan.GetHashCode();
    if (GrandtotalOpendays != 0) hash ^= GrandtotalOpendays.GetHashCode();
    if (GrandtotalPresentdays != 0) hash ^= GrandtotalPresentdays.GetHashCode();
    if (FirstBuyTime.Length != 0) hash ^= FirstBuyTime.GetHashCode();
    if (Extend.Length != 0) hash ^= Extend.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in ascending field-number order. Each tag is the field number shifted
    // left by three, ORed with the wire type. For example, InnerProductid is field 1 and
    // length-delimited (type 2), so its tag is 1<<3|2 = 10.
    if (InnerProductid.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(InnerProductid);
    }
    if (Begintime.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Begintime);
    }
    if (Endtime.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Endtime);
    }
    if (Paychan.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Paychan);
    }
    // Paysubchan is field 5 with varint type 0, so its tag is 5<<3|0 = 40. A negative value is
    // sign-extended and takes ten varint bytes.
    if (Paysubchan != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Paysubchan);
    }
    if (Autopaychan.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Autopaychan);
    }
    if (Autopaysubchan != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(Autopaysubchan);
    }
    if (GrandtotalOpendays != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(GrandtotalOpendays);
    }
    if (GrandtotalPresentdays != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(GrandtotalPresentdays);
    }
    if (FirstBuyTime.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(FirstBuyTime);
    }
    if (Extend.Length != 0) {
      output.WriteRawTag(90);
      output.WriteString(Extend);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must count exactly the bytes WriteTo emits. Every field number here is below 16, so each tag
    // fits in one byte, which is the 1 added per field.
    int size = 0;
    if (InnerProductid.Length != 0) {
      // ComputeStringSize counts the UTF-8 byte length plus the varint length prefix. For example,
      // a 3-byte string costs 1 + 3, plus the 1 tag byte, for 5 in total.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(InnerProductid);
    }
    if (Begintime.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Begintime);
    }
    if (Endtime.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Endtime);
    }
    if (Paychan.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Paychan);
    }
    if (Paysubchan != 0) {
      // For Paysubchan = 300 the varint needs 2 bytes, so this adds 3. For -1 it adds 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Paysubchan);
    }
    if (Autopaychan.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Autopaychan);
    }
    if (Autopaysubchan != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Autopaysubchan);
    }
    if (GrandtotalOpendays != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GrandtotalOpendays);
    }
    if (GrandtotalPresentdays != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GrandtotalPresentdays);
    }
    if (FirstBuyTime.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FirstBuyTime);
    }
    if (Extend.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Extend);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PayTsslist other) {
    // Merging null is a no-op and does not throw.
    if (other == null) {
      return;
    }
    // Only non-empty or non-zero values from the source overwrite this message. A merge can
    // therefore never clear a field back to "" or 0; to clear one, assign it directly.
    if (other.InnerProductid.Length != 0) {
      InnerProductid = other.InnerProductid;
    }
    if (other.Begintime.Length != 0) {
      Begintime = other.Begintime;
    }
    if (other.Endtime.Length != 0) {
      Endtime = other.Endtime;
    }
    if (other.Paychan.Length != 0) {
      Paychan = other.Paychan;
    }
    if (other.Paysubchan != 0) {
      Paysubchan = other.Paysubchan;
    }
    if (other.Autopaychan.Length != 0) {
      Autopaychan = other.Autopaychan;
    }
    if (other.Autopaysubchan != 0) {
      Autopaysubchan = other.Autopaysubchan;
    }
    if (other.GrandtotalOpendays != 0) {
      GrandtotalOpendays = other.GrandtotalOpendays;
    }
    if (other.GrandtotalPresentdays != 0) {
      GrandtotalPresentdays = other.GrandtotalPresentdays;
    }
    if (other.FirstBuyTime.Length != 0) {
      FirstBuyTime = other.FirstBuyTime;
    }
    if (other.Extend.Length != 0) {
      Extend = other.Extend;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A repeated tag simply
    // overwrites the earlier value, so the last occurrence wins.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Tags this type does not know, including a known field number sent with a different
          // wire type, are skipped rather than rejected. The field is then silently dropped.
          input.SkipLastField();
          break;
        case 10: {
          // Goes through the property setter. ReadString never yields null, so the not-null check
          // always passes here.
          InnerProductid = input.ReadString();
          break;
        }
        case 18: {
          Begintime = input.ReadString();
          break;
        }
        case 26: {
          Endtime = input.ReadString();
          break;
        }
        case 34: {
          Paychan = input.ReadString();
          break;
        }
        case 40: {
          // Reads a varint and truncates it to 32 bits, matching the sign-extended form WriteInt32
          // produces.
          Paysubchan = input.ReadInt32();
          break;
        }
        case 50: {
          Autopaychan = input.ReadString();
          break;
        }
        case 56: {
          Autopaysubchan = input.ReadInt32();
          break;
        }
        case 64: {
          GrandtotalOpendays = input.ReadInt32();
          break;
        }
        case 72: {
          GrandtotalPresentdays = input.ReadInt32();
          break;
        }
        case 82: {
          FirstBuyTime = input.ReadString();
          break;
        }
        case 90: {
          Extend = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Request-side message holding amounts, a pay flag, a pass-through string, a role id and a list of
/// PayTsslist entries.
/// </summary>
public sealed class PayGetBalanceArg : pb::IMessage<PayGetBalanceArg> {
  private static readonly pb::MessageParser<PayGetBalanceArg> _parser = new pb::MessageParser<PayGetBalanceArg>(() => new PayGetBalanceArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PayGetBalanceArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 11 in the same reflection message list. It must stay aligned with that list's order.
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PayGetBalanceArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PayGetBalanceArg(PayGetBalanceArg other) : this() {
    balance_ = other.balance_;
    // Clone gives a new list whose PayTsslist elements are themselves cloned, so editing the
    // copy's entries does not reach the source.
    tssList_ = other.tssList_.Clone();
    saveAmt_ = other.saveAmt_;
    isPay_ = other.isPay_;
    paramId_ = other.paramId_;
    roleUid_ = other.roleUid_;
    freeBalance_ = other.freeBalance_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PayGetBalanceArg Clone() {
    return new PayGetBalanceArg(this);
  }

  public const int BalanceFieldNumber = 1;
  private int balance_;
  /// <summary>
  /// 余额
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Balance {
    get { return balance_; }
    set {
      balance_ = value;
    }
  }

  public const int TssListFieldNumber = 2;
  /// <summary>
  /// Codec for field 2 with tag 18 (2&lt;&lt;3|2). Each element is written as its own tag-18,
  /// length-prefixed PayTsslist, and elements are read back with PayTsslist.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.PayTsslist> _repeated_tssList_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PayTsslist.Parser);
  /// <summary>
  /// Readonly with a getter only: callers change the contents through TssList but cannot replace or
  /// null the list itself.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.PayTsslist> tssList_ = new pbc::RepeatedField<global::TALNEVEX.PayTsslist>();
  /// <summary>
  /// 渠道限制
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.PayTsslist> TssList {
    get { return tssList_; }
  }

  public const int SaveAmtFieldNumber = 3;
  private int saveAmt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SaveAmt {
    get { return saveAmt_; }
    set {
      saveAmt_ = value;
    }
  }

  public const int IsPayFieldNumber = 4;
  private bool isPay_;
  /// <summary>
  /// true：支付；false：代扣
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsPay {
    get { return isPay_; }
    set {
      isPay_ = value;
    }
  }

  public const int ParamIdFieldNumber = 5;
  private string paramId_ = "";
  /// <summary>
  /// 透传参数
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ParamId {
    get { return paramId_; }
    set {
      paramId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int RoleUidFieldNumber = 6;
  private ulong roleUid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong RoleUid {
    get { return roleUid_; }
    set {
      roleUid_ = value;
    }
  }

  public const int FreeBalanceFieldNumber = 7;
  private int freeBalance_;
  /// <summary>
  /// 赠送点券的额度
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int FreeBalance {
    get { return freeBalance_; }
    set {
      freeBalance_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as PayGetBalanceArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PayGetBalanceArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Balance != other.Balance) return false;
    // RepeatedField equality compares the elements in order using PayTsslist.Equals, so the same
    // entries in a different order are not equal.
    if(!tssList_.Equals(other.tssList_)) return false;
    if (SaveAmt != other.SaveAmt) return false;
    if (IsPay != other.IsPay) return false;
    if (ParamId != other.ParamId) return false;
    if (RoleUid != other.RoleUid) return false;
    if (FreeBalance != other.FreeBalance) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Balance != 0) hash ^= Balance.GetHashCode();
    // The list hash is always mixed in, even when the list is empty. The result stays consistent
    // with Equals because equal lists give equal hashes.
    hash ^= tssList_.GetHashCode();
    if (SaveAmt != 0) hash ^= SaveAmt.GetHashCode();
    if (IsPay != false) hash ^= IsPay.GetHashCode();
    if (ParamId.Length != 0) hash ^= ParamId.GetHashCode();
    if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
    if (FreeBalance != 0) hash ^= FreeBalance.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Balance != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Balance);
    }
    // Writes nothing for an empty list; otherwise each entry gets its own tag and length, in list
    // order.
    tssList_.WriteTo(output, _repeated_tssList_codec);
    if (SaveAmt != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(SaveAmt);
    }
    // Only true is written, since false is the default; tag 32 is field 4 with varint type.
    if (IsPay != false) {
      output.WriteRawTag(32);
      output.WriteBool(IsPay);
    }
    if (ParamId.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(ParamId);
    }
    if (RoleUid != 0UL) {
      output.WriteRawTag(48);
      // Written as an unsigned varint, so values up to ulong.MaxValue take at most 10 bytes.
      output.WriteUInt64(RoleUid);
    }
    if (FreeBalance != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(FreeBalance);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Balance != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Balance);
    }
    // The codec adds one tag byte, the length prefix and the entry's CalculateSize for each
    // element.
    size += tssList_.CalculateSize(_repeated_tssList_codec);
    if (SaveAmt != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SaveAmt);
    }
    if (IsPay != false) {
      // A bool is one tag byte plus a one-byte varint, so this always adds exactly 2 when IsPay is
      // true.
      size += 1 + 1;
    }
    if (ParamId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ParamId);
    }
    if (RoleUid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
    }
    if (FreeBalance != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FreeBalance);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PayGetBalanceArg other) {
    if (other == null) {
      return;
    }
    if (other.Balance != 0) {
      Balance = other.Balance;
    }
    // Appends the other message's entries instead of replacing the list. Merging the same message
    // twice therefore duplicates its entries.
    tssList_.Add(other.tssList_);
    if (other.SaveAmt != 0) {
      SaveAmt = other.SaveAmt;
    }
    if (other.IsPay != false) {
      IsPay = other.IsPay;
    }
    if (other.ParamId.Length != 0) {
      ParamId = other.ParamId;
    }
    if (other.RoleUid != 0UL) {
      RoleUid = other.RoleUid;
    }
    if (other.FreeBalance != 0) {
      FreeBalance = other.FreeBalance;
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
          Balance = input.ReadInt32();
          break;
        }
        case 18: {
          // Each tag-18 occurrence parses one PayTsslist and appends it, so entries from separate
          // merges or repeated tags accumulate in arrival order.
          tssList_.AddEntriesFrom(input, _repeated_tssList_codec);
          break;
        }
        case 24: {
          SaveAmt = input.ReadInt32();
          break;
        }
        case 32: {
          IsPay = input.ReadBool();
          break;
        }
        case 42: {
          ParamId = input.ReadString();
          break;
        }
        case 48: {
          RoleUid = input.ReadUInt64();
          break;
        }
        case 56: {
          FreeBalance = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Response message carrying only an ErrorCode result.
/// </summary>
public sealed class PayGetBalanceRes : pb::IMessage<PayGetBalanceRes> {
  private static readonly pb::MessageParser<PayGetBalanceRes> _parser = new pb::MessageParser<PayGetBalanceRes>(() => new PayGetBalanceRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PayGetBalanceRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 12 in the same reflection message list. It must stay aligned with that list's order.
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[12]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PayGetBalanceRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PayGetBalanceRes(PayGetBalanceRes other) : this() {
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PayGetBalanceRes Clone() {
    return new PayGetBalanceRes(this);
  }

  public const int ResultFieldNumber = 1;
  /// <summary>
  /// ErrSuccess is the initial value and is treated as the default. An empty response therefore
  /// reads back as ErrSuccess.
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
  public override bool Equals(object other) {
    return Equals(other as PayGetBalanceRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PayGetBalanceRes other) {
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
    // A result of ErrSuccess contributes nothing, so a new response and a parsed empty one hash
    // alike.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // ErrSuccess is never written. A successful response encodes to zero bytes, and CalculateSize
    // returns 0 for it.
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
  public void MergeFrom(PayGetBalanceRes other) {
    if (other == null) {
      return;
    }
    // A source holding ErrSuccess cannot overwrite a non-success result already stored here.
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
          // Assigns the field directly with a cast, so a number with no named ErrorCode member is
          // kept as that raw number rather than rejected.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
