/*
 * Defines four protobuf message types that convert order and balance data to and from the protobuf
 * binary wire format: an order record, a list that wraps many order records, and two structurally
 * identical four-integer balance records. Each type keeps a lazily shared static parser and
 * fetches its descriptor by position from PbcPayReflection. Each type also pairs WriteTo with
 * CalculateSize, and MergeFrom(CodedInputStream) with the same tag numbers. Scalar fields equal to
 * their default (0, 0F or an empty string) are never written, are skipped in hashing, and are
 * never copied by object merges.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  ///一次订单
  /// </summary>
  public sealed class OutsideOrder : pb::IMessage<OutsideOrder> {
    /// <summary>
    /// One parser instance serves every parse; its factory supplies a fresh empty message, which
    /// MergeFrom then fills from the input bytes.
    /// </summary>
    private static readonly pb::MessageParser<OutsideOrder> _parser = new pb::MessageParser<OutsideOrder>(() => new OutsideOrder());
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OutsideOrder> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index 51 refers to this message's position in the reflection descriptor's message
      // list, so it only stays correct while that list keeps its order.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutsideOrder() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutsideOrder(OutsideOrder other) : this() {
      // Field-by-field copy; strings are immutable in .NET, so sharing the same string instances
      // between the copy and the source is harmless.
      billNo_ = other.billNo_;
      retryCount_ = other.retryCount_;
      status_ = other.status_;
      lastCheckTime_ = other.lastCheckTime_;
      payPrice_ = other.payPrice_;
      totalRecharge_ = other.totalRecharge_;
      productName_ = other.productName_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutsideOrder Clone() {
      return new OutsideOrder(this);
    }

    /// <summary>Field number for the "BillNo" field.</summary>
    public const int BillNoFieldNumber = 1;
    /// <summary>
    /// Initialised to an empty string so length checks in WriteTo, CalculateSize and GetHashCode
    /// never meet null.
    /// </summary>
    private string billNo_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BillNo {
      get { return billNo_; }
      set {
        // Null is refused with an ArgumentNullException; clear the field by assigning "" instead,
        // which also keeps it off the wire.
        billNo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RetryCount" field.</summary>
    public const int RetryCountFieldNumber = 2;
    private int retryCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RetryCount {
      get { return retryCount_; }
      set {
        retryCount_ = value;
      }
    }

    /// <summary>Field number for the "Status" field.</summary>
    public const int StatusFieldNumber = 3;
    private int status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "LastCheckTime" field.</summary>
    public const int LastCheckTimeFieldNumber = 4;
    /// <summary>
    /// Unsigned, so it is encoded as a plain varint: values up to 127 take one byte and the maximum
    /// takes five, with no sign extension.
    /// </summary>
    private uint lastCheckTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LastCheckTime {
      get { return lastCheckTime_; }
      set {
        lastCheckTime_ = value;
      }
    }

    /// <summary>Field number for the "PayPrice" field.</summary>
    public const int PayPriceFieldNumber = 5;
    /// <summary>
    /// Because -0F == 0F is true, a negative zero counts as the default, is not written, and reads
    /// back as positive zero.
    /// </summary>
    private float payPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float PayPrice {
      get { return payPrice_; }
      set {
        payPrice_ = value;
      }
    }

    /// <summary>Field number for the "TotalRecharge" field.</summary>
    public const int TotalRechargeFieldNumber = 6;
    private float totalRecharge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TotalRecharge {
      get { return totalRecharge_; }
      set {
        totalRecharge_ = value;
      }
    }

    /// <summary>Field number for the "ProductName" field.</summary>
    public const int ProductNameFieldNumber = 7;
    private string productName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProductName {
      get { return productName_; }
      set {
        productName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OutsideOrder);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OutsideOrder other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparison here is ordinal and case-sensitive, so "a1" and "A1" make the messages
      // unequal.
      if (BillNo != other.BillNo) return false;
      if (RetryCount != other.RetryCount) return false;
      if (Status != other.Status) return false;
      if (LastCheckTime != other.LastCheckTime) return false;
      if (PayPrice != other.PayPrice) return false;
      if (TotalRecharge != other.TotalRecharge) return false;
      if (ProductName != other.ProductName) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, so messages that are equal by
      // Equals always get the same hash, and an all-default message hashes to 1.
      int hash = 1;
      if (BillNo.Length != 0) hash ^= BillNo.GetHashCode();
      if (RetryCount != 0) hash ^= RetryCount.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (LastCheckTime != 0) hash ^= LastCheckTime.GetHashCode();
      if (PayPrice != 0F) hash ^= PayPrice.GetHashCode();
      if (TotalRecharge != 0F) hash ^= TotalRecharge.GetHashCode();
      if (ProductName.Length != 0) hash ^= ProductName.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the protobuf JSON form for logs and debugging; it is not meant as a round-trip
      // format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and any field holding its default is
      // omitted entirely, so an all-default message serialises to zero bytes.
      if (BillNo.Length != 0) {
        // Tag 10 is field 1 shifted left by three bits, ORed with wire type 2 (length-delimited):
        // (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteString(BillNo);
      }
      if (RetryCount != 0) {
        // Tag 16 = (2 << 3) | 0, so the varint wire type; tags 24 and 32 below follow the same
        // rule for fields 3 and 4.
        output.WriteRawTag(16);
        output.WriteInt32(RetryCount);
      }
      if (Status != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Status);
      }
      if (LastCheckTime != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(LastCheckTime);
      }
      if (PayPrice != 0F) {
        // Tag 45 = (5 << 3) | 5, wire type 5 being a fixed 32-bit value, which is how floats are
        // stored.
        output.WriteRawTag(45);
        output.WriteFloat(PayPrice);
      }
      if (TotalRecharge != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(TotalRecharge);
      }
      if (ProductName.Length != 0) {
        // Tag 58 = (7 << 3) | 2, length-delimited like BillNo.
        output.WriteRawTag(58);
        output.WriteString(ProductName);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The total must match byte-for-byte what WriteTo emits, because callers size their buffers
      // from it; any field added to one method has to be added to the other.
      int size = 0;
      if (BillNo.Length != 0) {
        // One tag byte plus the length prefix and UTF-8 bytes: BillNo "AB" gives 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BillNo);
      }
      if (RetryCount != 0) {
        // A negative int32 is sign-extended to 64 bits on the wire, so RetryCount = -1 costs 1 +
        // 10 = 11 bytes, while 5 costs 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RetryCount);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (LastCheckTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastCheckTime);
      }
      if (PayPrice != 0F) {
        // One tag byte plus the fixed four bytes of a float, whatever its value.
        size += 1 + 4;
      }
      if (TotalRecharge != 0F) {
        size += 1 + 4;
      }
      if (ProductName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductName);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OutsideOrder other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging can never reset a field to 0 or "";
      // to clear one, assign it directly.
      if (other.BillNo.Length != 0) {
        BillNo = other.BillNo;
      }
      if (other.RetryCount != 0) {
        RetryCount = other.RetryCount;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.LastCheckTime != 0) {
        LastCheckTime = other.LastCheckTime;
      }
      if (other.PayPrice != 0F) {
        PayPrice = other.PayPrice;
      }
      if (other.TotalRecharge != 0F) {
        TotalRecharge = other.TotalRecharge;
      }
      if (other.ProductName.Length != 0) {
        ProductName = other.ProductName;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when the input (or the current length limit) is exhausted, which ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including a known field number sent with a different wire type, are
            // skipped and dropped, so they do not survive a parse-then-write round trip.
            input.SkipLastField();
            break;
          case 10: {
            // If a field appears more than once in the input, each read overwrites the previous
            // one, so the last occurrence wins.
            BillNo = input.ReadString();
            break;
          }
          case 16: {
            RetryCount = input.ReadInt32();
            break;
          }
          case 24: {
            Status = input.ReadInt32();
            break;
          }
          case 32: {
            LastCheckTime = input.ReadUInt32();
            break;
          }
          case 45: {
            PayPrice = input.ReadFloat();
            break;
          }
          case 53: {
            TotalRecharge = input.ReadFloat();
            break;
          }
          case 58: {
            ProductName = input.ReadString();
            break;
          }
        }
      }
    }
    
  }

  /// <summary>
  ///订单检测的结果
  /// </summary>
  public sealed class OutsideOrderList : pb::IMessage<OutsideOrderList> {
    private static readonly pb::MessageParser<OutsideOrderList> _parser = new pb::MessageParser<OutsideOrderList>(() => new OutsideOrderList());
    /// <summary>
    /// The codec writes and reads each element as its own length-delimited record under tag 10
    /// (field 1), using OutsideOrder's parser to decode it.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.OutsideOrder> _repeated_outsideOrderList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.OutsideOrder.Parser);
    /// <summary>
    /// Readonly with no setter, so callers change the list only by editing its contents through the
    /// property.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.OutsideOrder> outsideOrderList_ = new pbc::RepeatedField<global::TALNEVEX.OutsideOrder>();
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OutsideOrderList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutsideOrderList() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutsideOrderList(OutsideOrderList other) : this() {
      // The copy gets its own RepeatedField, so adding to or removing from one list does not
      // affect the other.
      outsideOrderList_ = other.outsideOrderList_.Clone();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutsideOrderList Clone() {
      return new OutsideOrderList(this);
    }

    /// <summary>Field number for the "OutsideOrderList" field.</summary>
    public const int OutsideOrderList_FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.OutsideOrder> OutsideOrderList_ {
      get { return outsideOrderList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OutsideOrderList);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OutsideOrderList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared element by element in order, so the same orders in a different sequence make the
      // lists unequal.
      if(!outsideOrderList_.Equals(other.outsideOrderList_)) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is folded in even when the list is empty, unlike the skipped defaults of the
      // scalar messages.
      hash ^= outsideOrderList_.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element is emitted as tag 10, its length, then its bytes; an empty list writes
      // nothing.
      outsideOrderList_.WriteTo(output, _repeated_outsideOrderList_codec);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, for each element, one tag byte, the length prefix and that element's own
      // CalculateSize.
      size += outsideOrderList_.CalculateSize(_repeated_outsideOrderList_codec);
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OutsideOrderList other) {
      if (other == null) {
        return;
      }
      // Appends the other list's elements after the existing ones instead of replacing them;
      // merging the same source twice yields duplicates.
      outsideOrderList_.Add(other.outsideOrderList_);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record decodes one OutsideOrder that is appended, so repeated records
            // accumulate in the order they arrive.
            outsideOrderList_.AddEntriesFrom(input, _repeated_outsideOrderList_codec);
            break;
          }
        }
      }
    }
    
  }

  /// <summary>
  ///通知客户端角色的充值点数
  /// </summary>
  public sealed class SyncRoleDiamond : pb::IMessage<SyncRoleDiamond> {
    /// <summary>
    /// Shared parser; its factory yields an empty message in which all four counters are zero.
    /// </summary>
    private static readonly pb::MessageParser<SyncRoleDiamond> _parser = new pb::MessageParser<SyncRoleDiamond>(() => new SyncRoleDiamond());
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SyncRoleDiamond> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up at position 53 of the same reflection list used by the other
      // types here.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[53]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncRoleDiamond() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncRoleDiamond(SyncRoleDiamond other) : this() {
      // All four fields are value types, so the copy is fully independent of the source.
      diamond_ = other.diamond_;
      freeDiamond_ = other.freeDiamond_;
      totalDiamond_ = other.totalDiamond_;
      totalFreeDiamond_ = other.totalFreeDiamond_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncRoleDiamond Clone() {
      return new SyncRoleDiamond(this);
    }

    /// <summary>Field number for the "Diamond" field.</summary>
    public const int DiamondFieldNumber = 1;
    /// <summary>
    /// Signed int32 fields; like RetryCount, negative values take ten bytes on the wire.
    /// </summary>
    private int diamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    /// <summary>Field number for the "FreeDiamond" field.</summary>
    public const int FreeDiamondFieldNumber = 2;
    private int freeDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FreeDiamond {
      get { return freeDiamond_; }
      set {
        freeDiamond_ = value;
      }
    }

    /// <summary>Field number for the "TotalDiamond" field.</summary>
    public const int TotalDiamondFieldNumber = 3;
    private int totalDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalDiamond {
      get { return totalDiamond_; }
      set {
        totalDiamond_ = value;
      }
    }

    /// <summary>Field number for the "TotalFreeDiamond" field.</summary>
    public const int TotalFreeDiamondFieldNumber = 4;
    private int totalFreeDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalFreeDiamond {
      get { return totalFreeDiamond_; }
      set {
        totalFreeDiamond_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SyncRoleDiamond);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SyncRoleDiamond other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All four counters must match; 0 and an unset field are indistinguishable, since both are
      // stored as 0.
      if (Diamond != other.Diamond) return false;
      if (FreeDiamond != other.FreeDiamond) return false;
      if (TotalDiamond != other.TotalDiamond) return false;
      if (TotalFreeDiamond != other.TotalFreeDiamond) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero counters are left out of the XOR, so a message with every counter at 0 hashes to 1.
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      if (FreeDiamond != 0) hash ^= FreeDiamond.GetHashCode();
      if (TotalDiamond != 0) hash ^= TotalDiamond.GetHashCode();
      if (TotalFreeDiamond != 0) hash ^= TotalFreeDiamond.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Diamond != 0) {
        // Tags 8, 16, 24 and 32 are fields 1 to 4 with the varint wire type: (n << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(Diamond);
      }
      if (FreeDiamond != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FreeDiamond);
      }
      if (TotalDiamond != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TotalDiamond);
      }
      if (TotalFreeDiamond != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TotalFreeDiamond);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Mirrors WriteTo: each non-zero counter adds one tag byte plus its varint length, for
      // example Diamond = 300 adds 1 + 2 = 3.
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      if (FreeDiamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FreeDiamond);
      }
      if (TotalDiamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalDiamond);
      }
      if (TotalFreeDiamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalFreeDiamond);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SyncRoleDiamond other) {
      if (other == null) {
        return;
      }
      // A zero in the source leaves the target's counter unchanged, so this merge cannot lower a
      // counter to zero.
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      if (other.FreeDiamond != 0) {
        FreeDiamond = other.FreeDiamond;
      }
      if (other.TotalDiamond != 0) {
        TotalDiamond = other.TotalDiamond;
      }
      if (other.TotalFreeDiamond != 0) {
        TotalFreeDiamond = other.TotalFreeDiamond;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the stream ends; tags outside 8 to 32 are skipped and repeated counters keep
      // their last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Diamond = input.ReadInt32();
            break;
          }
          case 16: {
            FreeDiamond = input.ReadInt32();
            break;
          }
          case 24: {
            TotalDiamond = input.ReadInt32();
            break;
          }
          case 32: {
            TotalFreeDiamond = input.ReadInt32();
            break;
          }
        }
      }
    }
    
  }

  /// <summary>
  /// Same four int32 fields with the same numbers and wire types as SyncRoleDiamond, so bytes
  /// written by either type parse correctly as the other.
  /// </summary>
  public sealed class DBBalanceNode : pb::IMessage<DBBalanceNode> {
    private static readonly pb::MessageParser<DBBalanceNode> _parser = new pb::MessageParser<DBBalanceNode>(() => new DBBalanceNode());
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DBBalanceNode> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 54 in the reflection descriptor's message list, immediately after
      // SyncRoleDiamond.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[54]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DBBalanceNode() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DBBalanceNode(DBBalanceNode other) : this() {
      // Value-type copy of all four counters; the new node shares no state with the source.
      diamond_ = other.diamond_;
      freeDiamond_ = other.freeDiamond_;
      totalDiamond_ = other.totalDiamond_;
      totalFreeDiamond_ = other.totalFreeDiamond_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DBBalanceNode Clone() {
      return new DBBalanceNode(this);
    }

    /// <summary>Field number for the "Diamond" field.</summary>
    public const int DiamondFieldNumber = 1;
    private int diamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    /// <summary>Field number for the "FreeDiamond" field.</summary>
    public const int FreeDiamondFieldNumber = 2;
    private int freeDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FreeDiamond {
      get { return freeDiamond_; }
      set {
        freeDiamond_ = value;
      }
    }

    /// <summary>Field number for the "TotalDiamond" field.</summary>
    public const int TotalDiamondFieldNumber = 3;
    private int totalDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalDiamond {
      get { return totalDiamond_; }
      set {
        totalDiamond_ = value;
      }
    }

    /// <summary>Field number for the "TotalFreeDiamond" field.</summary>
    public const int TotalFreeDiamondFieldNumber = 4;
    private int totalFreeDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalFreeDiamond {
      get { return totalFreeDiamond_; }
      set {
        totalFreeDiamond_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DBBalanceNode);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DBBalanceNode other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Diamond != other.Diamond) return false;
      if (FreeDiamond != other.FreeDiamond) return false;
      if (TotalDiamond != other.TotalDiamond) return false;
      if (TotalFreeDiamond != other.TotalFreeDiamond) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash skips zero counters in the same way Equals treats 0 and unset as equal, keeping
      // the two consistent.
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      if (FreeDiamond != 0) hash ^= FreeDiamond.GetHashCode();
      if (TotalDiamond != 0) hash ^= TotalDiamond.GetHashCode();
      if (TotalFreeDiamond != 0) hash ^= TotalFreeDiamond.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Counters are written in field order 1 to 4 and only when non-zero, so a fresh node writes
      // nothing.
      if (Diamond != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Diamond);
      }
      if (FreeDiamond != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FreeDiamond);
      }
      if (TotalDiamond != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TotalDiamond);
      }
      if (TotalFreeDiamond != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TotalFreeDiamond);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must stay in step with WriteTo; a negative counter here adds 1 + 10 bytes.
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      if (FreeDiamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FreeDiamond);
      }
      if (TotalDiamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalDiamond);
      }
      if (TotalFreeDiamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalFreeDiamond);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DBBalanceNode other) {
      if (other == null) {
        return;
      }
      // Non-zero source counters overwrite the target's values; they are replaced, not added
      // together.
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      if (other.FreeDiamond != 0) {
        FreeDiamond = other.FreeDiamond;
      }
      if (other.TotalDiamond != 0) {
        TotalDiamond = other.TotalDiamond;
      }
      if (other.TotalFreeDiamond != 0) {
        TotalFreeDiamond = other.TotalFreeDiamond;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A zero tag ends the loop; any unrecognised tag is skipped, and a counter seen twice keeps
      // its later value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Diamond = input.ReadInt32();
            break;
          }
          case 16: {
            FreeDiamond = input.ReadInt32();
            break;
          }
          case 24: {
            TotalDiamond = input.ReadInt32();
            break;
          }
          case 32: {
            TotalFreeDiamond = input.ReadInt32();
            break;
          }
        }
      }
    }
    
  }

}

#endregion Designer generated code
