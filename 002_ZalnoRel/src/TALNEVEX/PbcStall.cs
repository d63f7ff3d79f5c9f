#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
/// <summary>
/// Reply carrying an ErrorCode as field 1 and a long BasePrice as field 2, both encoded as varints.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class StallGetPreSellItemInfoRes : pb::IMessage<StallGetPreSellItemInfoRes> {
  /// <summary>
  /// One shared parser whose factory creates an empty instance for each parse; Parser always
  /// returns this same object.
  /// </summary>
  private static readonly pb::MessageParser<StallGetPreSellItemInfoRes> _parser = new pb::MessageParser<StallGetPreSellItemInfoRes>(() => new StallGetPreSellItemInfoRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<StallGetPreSellItemInfoRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 13 ties this class to the fourteenth message type in the stall descriptor; if the
    // descriptor's message order changes without this index changing, reflection and ToString
    // would describe the wrong message.
    get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallGetPreSellItemInfoRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallGetPreSellItemInfoRes(StallGetPreSellItemInfoRes other) : this() {
    // Both fields are value types, so plain assignment gives the copy a state that later changes
    // to either instance do not affect.
    errorCode_ = other.errorCode_;
    basePrice_ = other.basePrice_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallGetPreSellItemInfoRes Clone() {
    return new StallGetPreSellItemInfoRes(this);
  }

  /// <summary>Field number for the "ErrorCode" field.</summary>
  public const int ErrorCodeFieldNumber = 1;
  /// <summary>
  /// ErrSuccess is the starting value, and the write, size, hash and merge paths all treat it as
  /// "not set".
  /// </summary>
  private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  /// <summary>Field number for the "BasePrice" field.</summary>
  public const int BasePriceFieldNumber = 2;
  /// <summary>
  /// Zero is the default and is never written, so a BasePrice of 0 and a missing field read back
  /// identically.
  /// </summary>
  private long basePrice_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long BasePrice {
    get { return basePrice_; }
    set {
      basePrice_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as StallGetPreSellItemInfoRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(StallGetPreSellItemInfoRes other) {
    // A null argument, including a failed cast in the object overload, is never equal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // The same reference is equal without comparing fields.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared by value; the first difference returns false.
    if (ErrorCode != other.ErrorCode) return false;
    if (BasePrice != other.BasePrice) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in only non-default fields, so an all-default instance hashes
    // to 1 and equal instances always hash alike.
    int hash = 1;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
    if (BasePrice != 0L) hash ^= BasePrice.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // ToString gives JSON text for diagnostics, which needs the Descriptor index to be correct.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 with varint wire type ((1 << 3) | 0); nothing is written while the code is
    // ErrSuccess.
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) ErrorCode);
    }
    if (BasePrice != 0L) {
      // Tag 16 is field 2 with varint wire type ((2 << 3) | 0).
      output.WriteRawTag(16);
      output.WriteInt64(BasePrice);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must agree with WriteTo: each present field costs one tag byte plus its varint length. For
    // example, BasePrice 300 is the varint AC 02, so it adds 1 + 2 = 3, and with ErrorCode at
    // ErrSuccess the total is 3.
    int size = 0;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
    }
    if (BasePrice != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BasePrice);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(StallGetPreSellItemInfoRes other) {
    // Merging from null changes nothing.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge can never reset ErrorCode to ErrSuccess or
    // BasePrice to 0; assign the property to clear a field.
    if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      ErrorCode = other.ErrorCode;
    }
    if (other.BasePrice != 0L) {
      BasePrice = other.BasePrice;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop; if a field occurs twice, the
    // later value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any other tag, including field 1 or 2 sent with another wire type, is skipped and
          // dropped, so serializing again leaves it out.
          input.SkipLastField();
          break;
        case 8: {
          // The raw integer is cast straight into the enum, so numbers with no named ErrorCode
          // member are kept instead of rejected.
          errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          BasePrice = input.ReadInt64();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Request carrying a repeated list of StallItemPbInfo messages as field 1.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class StallSellItemArg : pb::IMessage<StallSellItemArg> {
  private static readonly pb::MessageParser<StallSellItemArg> _parser = new pb::MessageParser<StallSellItemArg>(() => new StallSellItemArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<StallSellItemArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 14 must match this message's position in the stall descriptor.
    get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[14]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallSellItemArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallSellItemArg(StallSellItemArg other) : this() {
    // The list comes from Clone of the other list instead of sharing the same list object, so
    // adding or removing items in one instance leaves the other's list as it was.
    itemList_ = other.itemList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallSellItemArg Clone() {
    return new StallSellItemArg(this);
  }

  /// <summary>Field number for the "ItemList" field.</summary>
  public const int ItemListFieldNumber = 1;
  /// <summary>
  /// The codec uses tag 10, field 1 with length-delimited wire type ((1 &lt;&lt; 3) | 2); each item
  /// is written as its own tag followed by a length-prefixed message.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.StallItemPbInfo> _repeated_itemList_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.StallItemPbInfo.Parser);
  /// <summary>
  /// The list is readonly and ItemList has no setter, so callers change its contents through the
  /// returned list and never replace it.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.StallItemPbInfo> itemList_ = new pbc::RepeatedField<global::TALNEVEX.StallItemPbInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.StallItemPbInfo> ItemList {
    get { return itemList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as StallSellItemArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(StallSellItemArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // List equality compares the count and then each element in order, so the same items in
    // another order are unequal.
    if(!itemList_.Equals(other.itemList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The list's hash is mixed in even when the list is empty, which keeps it consistent with the
    // ordered Equals above.
    hash ^= itemList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes no bytes at all.
    itemList_.WriteTo(output, _repeated_itemList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Sums one tag, one length varint and the message body for every element.
    size += itemList_.CalculateSize(_repeated_itemList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(StallSellItemArg other) {
    if (other == null) {
      return;
    }
    // Merging appends the other list's items, so merging the same source twice leaves duplicate
    // entries.
    itemList_.Add(other.itemList_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each tag-10 record read adds one element to the end, keeping the order of the input.
          itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Reply carrying only an ErrorCode as field 1, with the same default and omission rules as the
/// other ErrorCode replies.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class StallSellItemRes : pb::IMessage<StallSellItemRes> {
  private static readonly pb::MessageParser<StallSellItemRes> _parser = new pb::MessageParser<StallSellItemRes>(() => new StallSellItemRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<StallSellItemRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 15 must match this message's position in the stall descriptor.
    get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallSellItemRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallSellItemRes(StallSellItemRes other) : this() {
    errorCode_ = other.errorCode_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallSellItemRes Clone() {
    return new StallSellItemRes(this);
  }

  /// <summary>Field number for the "ErrorCode" field.</summary>
  public const int ErrorCodeFieldNumber = 1;
  /// <summary>
  /// ErrSuccess is both the starting value and the value that is left off the wire.
  /// </summary>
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
    return Equals(other as StallSellItemRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(StallSellItemRes other) {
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
    // With only the default code, the hash stays 1.
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Tag 8 is field 1 as a varint; a successful reply serializes to zero bytes.
      output.WriteRawTag(8);
      output.WriteEnum((int) ErrorCode);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // One tag byte plus the enum varint; a negative enum value would take a ten-byte varint.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(StallSellItemRes other) {
    if (other == null) {
      return;
    }
    // A source still at ErrSuccess leaves this instance's code unchanged.
    if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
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
          // Stores the raw enum number without checking it against the named members.
          errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Request carrying a repeated list of PBint64 messages as field 1; each entry is a nested message
/// with its own length prefix, not a packed list of numbers.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class StallSellItemCancelArg : pb::IMessage<StallSellItemCancelArg> {
  private static readonly pb::MessageParser<StallSellItemCancelArg> _parser = new pb::MessageParser<StallSellItemCancelArg>(() => new StallSellItemCancelArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<StallSellItemCancelArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 16 must match this message's position in the stall descriptor.
    get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[16]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallSellItemCancelArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallSellItemCancelArg(StallSellItemCancelArg other) : this() {
    // The list is copied through Clone of the other's list instead of being shared.
    itemList_ = other.itemList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallSellItemCancelArg Clone() {
    return new StallSellItemCancelArg(this);
  }

  /// <summary>Field number for the "ItemList" field.</summary>
  public const int ItemListFieldNumber = 1;
  /// <summary>
  /// Tag 10 marks field 1 as length-delimited, one record per PBint64 element.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.PBint64> _repeated_itemList_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBint64.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.PBint64> itemList_ = new pbc::RepeatedField<global::TALNEVEX.PBint64>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.PBint64> ItemList {
    get { return itemList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as StallSellItemCancelArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(StallSellItemCancelArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equal only when both lists have the same elements in the same order.
    if(!itemList_.Equals(other.itemList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= itemList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // With no entries nothing is written, so an empty request serializes to zero bytes.
    itemList_.WriteTo(output, _repeated_itemList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    size += itemList_.CalculateSize(_repeated_itemList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(StallSellItemCancelArg other) {
    if (other == null) {
      return;
    }
    // Appends the other's entries to the end of this list; it does not replace the list.
    itemList_.Add(other.itemList_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each occurrence of tag 10 appends one parsed PBint64.
          itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Reply whose result is a nested ErrorInfo message in field 1 instead of an ErrorCode enum; null
/// means the field is absent.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class StallSellItemCancelRes : pb::IMessage<StallSellItemCancelRes> {
  private static readonly pb::MessageParser<StallSellItemCancelRes> _parser = new pb::MessageParser<StallSellItemCancelRes>(() => new StallSellItemCancelRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<StallSellItemCancelRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 17 must match this message's position in the stall descriptor.
    get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallSellItemCancelRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallSellItemCancelRes(StallSellItemCancelRes other) : this() {
    // A present ErrorInfo is copied through its own Clone instead of being shared by reference; a
    // null one stays null.
    Error = other.error_ != null ? other.Error.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallSellItemCancelRes Clone() {
    return new StallSellItemCancelRes(this);
  }

  /// <summary>Field number for the "Error" field.</summary>
  public const int ErrorFieldNumber = 1;
  /// <summary>
  /// Starts as null, and the setter accepts null, which drops the field from the output.
  /// </summary>
  private global::TALNEVEX.ErrorInfo error_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorInfo Error {
    get { return error_; }
    set {
      error_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as StallSellItemCancelRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(StallSellItemCancelRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals covers a null on either side and otherwise defers to ErrorInfo's own equality.
    if (!object.Equals(Error, other.Error)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // An absent error contributes nothing, so such an instance hashes to 1.
    if (error_ != null) hash ^= Error.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (error_ != null) {
      // Writes tag 10 and then the length-prefixed nested message whenever Error is non-null, even
      // if every field inside it is default.
      output.WriteRawTag(10);
      output.WriteMessage(Error);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (error_ != null) {
      // For an all-default ErrorInfo the body is empty: its length varint is 1 byte and the tag 1
      // more, so the size is 2, not 0.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(StallSellItemCancelRes other) {
    if (other == null) {
      return;
    }
    // A present source error is merged field by field into this instance's ErrorInfo, which is
    // created first if missing, instead of replacing it.
    if (other.error_ != null) {
      if (error_ == null) {
        error_ = new global::TALNEVEX.ErrorInfo();
      }
      Error.MergeFrom(other.Error);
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
        case 10: {
          // Repeated occurrences of field 1 in the input are all read into the same ErrorInfo
          // instance, so later records merge into earlier ones.
          if (error_ == null) {
            error_ = new global::TALNEVEX.ErrorInfo();
          }
          input.ReadMessage(error_);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Request carrying one long ItemUuid as field 1.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class StallDrawMoneyArg : pb::IMessage<StallDrawMoneyArg> {
  private static readonly pb::MessageParser<StallDrawMoneyArg> _parser = new pb::MessageParser<StallDrawMoneyArg>(() => new StallDrawMoneyArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<StallDrawMoneyArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 18 must match this message's position in the stall descriptor.
    get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[18]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallDrawMoneyArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallDrawMoneyArg(StallDrawMoneyArg other) : this() {
    itemUuid_ = other.itemUuid_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallDrawMoneyArg Clone() {
    return new StallDrawMoneyArg(this);
  }

  /// <summary>Field number for the "ItemUuid" field.</summary>
  public const int ItemUuidFieldNumber = 1;
  /// <summary>
  /// Zero is the default, so a request for ItemUuid 0 is indistinguishable from one with no id.
  /// </summary>
  private long itemUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long ItemUuid {
    get { return itemUuid_; }
    set {
      itemUuid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as StallDrawMoneyArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(StallDrawMoneyArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ItemUuid != other.ItemUuid) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only a non-zero id changes the starting hash of 1.
    if (ItemUuid != 0L) hash ^= ItemUuid.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ItemUuid != 0L) {
      // Tag 8 is field 1 as a varint; a zero id writes nothing.
      output.WriteRawTag(8);
      output.WriteInt64(ItemUuid);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ItemUuid != 0L) {
      // One tag byte plus the varint length; for example id 1 gives 1 + 1 = 2 bytes, and a
      // negative id takes a ten-byte varint, giving 11.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemUuid);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(StallDrawMoneyArg other) {
    if (other == null) {
      return;
    }
    // A zero source id never overwrites an id already set here.
    if (other.ItemUuid != 0L) {
      ItemUuid = other.ItemUuid;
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
          // A later tag-8 record overwrites an earlier one.
          ItemUuid = input.ReadInt64();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Reply to the draw-money request holding only an ErrorCode as field 1, left off the wire when it
/// is ErrSuccess.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class StallDrawMoneyRes : pb::IMessage<StallDrawMoneyRes> {
  private static readonly pb::MessageParser<StallDrawMoneyRes> _parser = new pb::MessageParser<StallDrawMoneyRes>(() => new StallDrawMoneyRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<StallDrawMoneyRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 19 must match this message's position in the stall descriptor.
    get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[19]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallDrawMoneyRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallDrawMoneyRes(StallDrawMoneyRes other) : this() {
    errorCode_ = other.errorCode_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallDrawMoneyRes Clone() {
    return new StallDrawMoneyRes(this);
  }

  /// <summary>Field number for the "ErrorCode" field.</summary>
  public const int ErrorCodeFieldNumber = 1;
  /// <summary>
  /// ErrSuccess is both the starting value and the omitted value.
  /// </summary>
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
    return Equals(other as StallDrawMoneyRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(StallDrawMoneyRes other) {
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
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Tag 8 is field 1 as a varint, written only for codes other than ErrSuccess.
      output.WriteRawTag(8);
      output.WriteEnum((int) ErrorCode);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Stays in step with WriteTo: zero bytes for success, else one tag byte plus the enum
      // varint.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(StallDrawMoneyRes other) {
    if (other == null) {
      return;
    }
    // Merging a successful reply keeps this instance's existing code.
    if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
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
          // The number is cast to the enum without checking that it names a member.
          errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Request with no fields: every non-null instance equals every other, hashes to 1 and serializes
/// to zero bytes.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class StallBuyStallCountArg : pb::IMessage<StallBuyStallCountArg> {
  private static readonly pb::MessageParser<StallBuyStallCountArg> _parser = new pb::MessageParser<StallBuyStallCountArg>(() => new StallBuyStallCountArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<StallBuyStallCountArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 20 must match this message's position in the stall descriptor.
    get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallBuyStallCountArg() {
  }

  /// <summary>
  /// There are no fields, so the copy is simply a new empty instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallBuyStallCountArg(StallBuyStallCountArg other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StallBuyStallCountArg Clone() {
    return new StallBuyStallCountArg(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as StallBuyStallCountArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(StallBuyStallCountArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // With nothing to compare, any non-null instance counts as equal.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes nothing, so sending this request sends an empty body.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  /// <summary>
  /// Merging has no effect apart from tolerating a null argument.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(StallBuyStallCountArg other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Every tag in the input is skipped, so any content sent with this message is ignored.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
