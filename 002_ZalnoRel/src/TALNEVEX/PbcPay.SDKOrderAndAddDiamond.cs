/*
 * Holds five protobuf message types for a pay flow: an order result with error code, text and
 * order id; an order request of seven strings; an enum-keyed 64-bit value node; an add-diamond
 * request with a role id and a nested PayPresentInfo; and an add-diamond result code. In every
 * type, WriteTo, CalculateSize and both MergeFrom overloads agree on the same tag numbers, so a
 * change to one field must be made in all four. Default values (empty string, zero, ErrSuccess,
 * None, null) are skipped when writing, hashing and merging, so readers cannot tell a default
 * field from an absent one.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
/// <summary>
/// Result of an order request: an ErrorCode, a text message and an order id string. Because
/// ErrSuccess is never put on the wire, a success result with an empty message and no order id
/// serializes to zero bytes.
/// </summary>
public sealed class PaySDKOrderResultData : pb::IMessage<PaySDKOrderResultData>
{
  /// <summary>
  /// One parser is shared by all callers; Parser.ParseFrom builds a fresh instance with this lambda
  /// and fills it through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<PaySDKOrderResultData> _parser = new pb::MessageParser<PaySDKOrderResultData>(() => new PaySDKOrderResultData());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PaySDKOrderResultData> Parser { get { return _parser; } }

  /// <summary>
  /// Looks the schema up by position 55 in the reflection data's message list, so it depends on the
  /// order of messages there; the next four classes use positions 56 to 59 in the same way.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[55]; }
  }

  /// <summary>
  /// Lets code that holds only an IMessage reach the same static descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PaySDKOrderResultData() {
  }

  /// <summary>
  /// Copies the fields directly, bypassing the null checks in the setters; the source's strings are
  /// already non-null, and sharing string references is enough because strings are immutable.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PaySDKOrderResultData(PaySDKOrderResultData other) : this() {
    result_ = other.result_;
    message_ = other.message_;
    orderId_ = other.orderId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PaySDKOrderResultData Clone() {
    return new PaySDKOrderResultData(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// Defaults to ErrSuccess, which is also the value WriteTo skips, so success is sent as no bytes
  /// for this field.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>Field number for the "message" field.</summary>
  public const int MessageFieldNumber = 2;
  /// <summary>
  /// Starts empty rather than null, and the setter keeps it non-null, which lets WriteTo,
  /// CalculateSize and GetHashCode call Length without a null check.
  /// </summary>
  private string message_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Message {
    get { return message_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so clear the field by assigning an
      // empty string instead.
      message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "orderId" field.</summary>
  public const int OrderIdFieldNumber = 3;
  private string orderId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string OrderId {
    get { return orderId_; }
    set {
      orderId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as PaySDKOrderResultData);
  }

  /// <summary>
  /// Value equality field by field; string != compares ordinally, so texts that differ only in case
  /// are unequal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PaySDKOrderResultData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    if (Message != other.Message) return false;
    if (OrderId != other.OrderId) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in the hash of each non-default field, so an all-default instance hashes
  /// to 1; skipping defaults stays consistent with Equals because equal instances have the same
  /// non-default fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    if (Message.Length != 0) hash ^= Message.GetHashCode();
    if (OrderId.Length != 0) hash ^= OrderId.GetHashCode();
    return hash;
  }

  /// <summary>
  /// Renders the fields as JSON text through the library's diagnostic formatter.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Each tag byte is the field number shifted left three bits, or-ed with the wire type: 8 is
  /// field 1 as a varint (1&lt;&lt;3|0), and 18 and 26 are fields 2 and 3 as length-delimited data
  /// (2&lt;&lt;3|2, 3&lt;&lt;3|2). Fields go out in number order and only when non-default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      // The enum is written as its int value in varint form; a negative value would take ten
      // bytes.
      output.WriteEnum((int) Result);
    }
    if (Message.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Message);
    }
    if (OrderId.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(OrderId);
    }
  }

  /// <summary>
  /// Must return exactly the byte count WriteTo produces; the leading 1 is the single tag byte,
  /// which is correct because every tag here is below 128. Example: Result at ErrSuccess, Message
  /// "ok" and OrderId empty give 1 + (1 length byte + 2 UTF-8 bytes) = 4.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    if (Message.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
    }
    if (OrderId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(OrderId);
    }
    return size;
  }

  /// <summary>
  /// Copies only the non-default fields of other, so merging can never reset a field back to its
  /// default; a null other is ignored.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PaySDKOrderResultData other) {
    if (other == null) {
      return;
    }
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
    if (other.Message.Length != 0) {
      Message = other.Message;
    }
    if (other.OrderId.Length != 0) {
      OrderId = other.OrderId;
    }
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0 at the end of input. A field seen twice keeps its last
  /// value, and any unknown tag is skipped without being kept, so serializing again drops it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // The int from the stream is cast without a range check, so unknown numbers survive as
          // unnamed ErrorCode values.
          Result = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 18: {
          Message = input.ReadString();
          break;
        }
        case 26: {
          OrderId = input.ReadString();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Order-creation request made of seven independent strings, numbered 1 to 7, each optional with
/// empty as its default.
/// </summary>
public sealed class PaySDKCreateOrderData : pb::IMessage<PaySDKCreateOrderData>
{
  private static readonly pb::MessageParser<PaySDKCreateOrderData> _parser = new pb::MessageParser<PaySDKCreateOrderData>(() => new PaySDKCreateOrderData());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PaySDKCreateOrderData> Parser { get { return _parser; } }

  /// <summary>
  /// Position 56 in the reflection message list.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[56]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PaySDKCreateOrderData() {
  }

  /// <summary>
  /// All seven fields are strings, so copying their references gives a clone that changes to the
  /// source cannot affect.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PaySDKCreateOrderData(PaySDKCreateOrderData other) : this() {
    payType_ = other.payType_;
    productName_ = other.productName_;
    ext_ = other.ext_;
    packageCode_ = other.packageCode_;
    langCode_ = other.langCode_;
    gameCode_ = other.gameCode_;
    deviceId_ = other.deviceId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PaySDKCreateOrderData Clone() {
    return new PaySDKCreateOrderData(this);
  }

  /// <summary>Field number for the "payType" field.</summary>
  public const int PayTypeFieldNumber = 1;
  /// <summary>
  /// All seven string fields follow the same rule: they start empty, their setters reject null, and
  /// an empty value counts as absent on the wire.
  /// </summary>
  private string payType_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string PayType {
    get { return payType_; }
    set {
      payType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "productName" field.</summary>
  public const int ProductNameFieldNumber = 2;
  private string productName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ProductName {
    get { return productName_; }
    set {
      productName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ext" field.</summary>
  public const int ExtFieldNumber = 3;
  private string ext_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Ext {
    get { return ext_; }
    set {
      ext_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "packageCode" field.</summary>
  public const int PackageCodeFieldNumber = 4;
  private string packageCode_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string PackageCode {
    get { return packageCode_; }
    set {
      packageCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "langCode" field.</summary>
  public const int LangCodeFieldNumber = 5;
  private string langCode_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string LangCode {
    get { return langCode_; }
    set {
      langCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "gameCode" field.</summary>
  public const int GameCodeFieldNumber = 6;
  private string gameCode_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string GameCode {
    get { return gameCode_; }
    set {
      gameCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "deviceId" field.</summary>
  public const int DeviceIdFieldNumber = 7;
  private string deviceId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string DeviceId {
    get { return deviceId_; }
    set {
      deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as PaySDKCreateOrderData);
  }

  /// <summary>
  /// Checks the fields in field-number order and returns at the first one that differs.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PaySDKCreateOrderData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (PayType != other.PayType) return false;
    if (ProductName != other.ProductName) return false;
    if (Ext != other.Ext) return false;
    if (PackageCode != other.PackageCode) return false;
    if (LangCode != other.LangCode) return false;
    if (GameCode != other.GameCode) return false;
    if (DeviceId != other.DeviceId) return false;
    return true;
  }

  /// <summary>
  /// XOR does not depend on field order, so two instances that swap equal texts between fields, for
  /// example Ext and GameCode, hash the same while Equals still tells them apart.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (PayType.Length != 0) hash ^= PayType.GetHashCode();
    if (ProductName.Length != 0) hash ^= ProductName.GetHashCode();
    if (Ext.Length != 0) hash ^= Ext.GetHashCode();
    if (PackageCode.Length != 0) hash ^= PackageCode.GetHashCode();
    if (LangCode.Length != 0) hash ^= LangCode.GetHashCode();
    if (GameCode.Length != 0) hash ^= GameCode.GetHashCode();
    if (DeviceId.Length != 0) hash ^= DeviceId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tags 10, 18, 26, 34, 42, 50 and 58 are fields 1 to 7 with wire type 2: each tag is the field
  /// number times 8 plus 2, e.g. DeviceId is 7*8+2 = 58.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (PayType.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(PayType);
    }
    if (ProductName.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(ProductName);
    }
    if (Ext.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Ext);
    }
    if (PackageCode.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(PackageCode);
    }
    if (LangCode.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(LangCode);
    }
    if (GameCode.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(GameCode);
    }
    if (DeviceId.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(DeviceId);
    }
  }

  /// <summary>
  /// Each non-empty field adds one tag byte plus ComputeStringSize, which is the varint length
  /// prefix plus the UTF-8 byte count; e.g. a 200-byte Ext needs a two-byte length prefix, giving 1
  /// + 2 + 200 = 203.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (PayType.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PayType);
    }
    if (ProductName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductName);
    }
    if (Ext.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Ext);
    }
    if (PackageCode.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PackageCode);
    }
    if (LangCode.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LangCode);
    }
    if (GameCode.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(GameCode);
    }
    if (DeviceId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
    }
    return size;
  }

  /// <summary>
  /// An empty string in other never overwrites a value here; to clear a field, set it directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PaySDKCreateOrderData other) {
    if (other == null) {
      return;
    }
    if (other.PayType.Length != 0) {
      PayType = other.PayType;
    }
    if (other.ProductName.Length != 0) {
      ProductName = other.ProductName;
    }
    if (other.Ext.Length != 0) {
      Ext = other.Ext;
    }
    if (other.PackageCode.Length != 0) {
      PackageCode = other.PackageCode;
    }
    if (other.LangCode.Length != 0) {
      LangCode = other.LangCode;
    }
    if (other.GameCode.Length != 0) {
      GameCode = other.GameCode;
    }
    if (other.DeviceId.Length != 0) {
      DeviceId = other.DeviceId;
    }
  }

  /// <summary>
  /// The case labels must match the tags WriteTo emits; a field sent with another wire type gets a
  /// different tag, e.g. field 1 as a varint arrives as 8, falls to default and is skipped.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          PayType = input.ReadString();
          break;
        }
        case 18: {
          ProductName = input.ReadString();
          break;
        }
        case 26: {
          Ext = input.ReadString();
          break;
        }
        case 34: {
          PackageCode = input.ReadString();
          break;
        }
        case 42: {
          LangCode = input.ReadString();
          break;
        }
        case 50: {
          GameCode = input.ReadString();
          break;
        }
        case 58: {
          DeviceId = input.ReadString();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Pairs a PayParamIntKey with a signed 64-bit value; None and 0 are the defaults and are not sent.
/// </summary>
public sealed class PayParamIntNode : pb::IMessage<PayParamIntNode>
{
  private static readonly pb::MessageParser<PayParamIntNode> _parser = new pb::MessageParser<PayParamIntNode>(() => new PayParamIntNode());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PayParamIntNode> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[57]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PayParamIntNode() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PayParamIntNode(PayParamIntNode other) : this() {
    key_ = other.key_;
    value_ = other.value_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PayParamIntNode Clone() {
    return new PayParamIntNode(this);
  }

  /// <summary>Field number for the "key" field.</summary>
  public const int KeyFieldNumber = 1;
  /// <summary>
  /// A node whose key is None is written with no key field at all, and reads back as None.
  /// </summary>
  private global::TALNEVEX.PayParamIntKey key_ = global::TALNEVEX.PayParamIntKey.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.PayParamIntKey Key {
    get { return key_; }
    set {
      key_ = value;
    }
  }

  /// <summary>Field number for the "value" field.</summary>
  public const int ValueFieldNumber = 2;
  private long value_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long Value {
    get { return value_; }
    set {
      value_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as PayParamIntNode);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PayParamIntNode other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Key != other.Key) return false;
    if (Value != other.Value) return false;
    return true;
  }

  /// <summary>
  /// long.GetHashCode folds the high and low 32 bits together, so large values still vary the hash.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Key != global::TALNEVEX.PayParamIntKey.None) hash ^= Key.GetHashCode();
    if (Value != 0L) hash ^= Value.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tag 8 is field 1 and tag 16 is field 2 (2&lt;&lt;3|0), both written as varints.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Key != global::TALNEVEX.PayParamIntKey.None) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Key);
    }
    if (Value != 0L) {
      output.WriteRawTag(16);
      // WriteInt64 uses a plain varint, not zigzag, so any negative value costs ten bytes.
      output.WriteInt64(Value);
    }
  }

  /// <summary>
  /// Example: Value 300 encodes as two varint bytes, so its field adds 1 + 2 = 3 bytes, while Value
  /// -1 adds 1 + 10 = 11.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Key != global::TALNEVEX.PayParamIntKey.None) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Key);
    }
    if (Value != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Value);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PayParamIntNode other) {
    if (other == null) {
      return;
    }
    if (other.Key != global::TALNEVEX.PayParamIntKey.None) {
      Key = other.Key;
    }
    if (other.Value != 0L) {
      Value = other.Value;
    }
  }

  /// <summary>
  /// The key is cast from int without a range check, so unknown key numbers are kept as unnamed
  /// PayParamIntKey values.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Key = (global::TALNEVEX.PayParamIntKey) input.ReadEnum();
          break;
        }
        case 16: {
          Value = input.ReadInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Request to add diamonds for one role: an unsigned 64-bit role id and an optional nested
/// PayPresentInfo message, the only field in this group whose default is null rather than empty or
/// zero.
/// </summary>
public sealed class PayAddDiamondArg : pb::IMessage<PayAddDiamondArg>
{
  private static readonly pb::MessageParser<PayAddDiamondArg> _parser = new pb::MessageParser<PayAddDiamondArg>(() => new PayAddDiamondArg());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PayAddDiamondArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[58]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PayAddDiamondArg() {
  }

  /// <summary>
  /// Unlike the string fields, the nested message is mutable, so it is deep-cloned; sharing it
  /// would let changes made through the copy reach the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PayAddDiamondArg(PayAddDiamondArg other) : this() {
    roleUid_ = other.roleUid_;
    PresentInfo = other.presentInfo_ != null ? other.PresentInfo.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PayAddDiamondArg Clone() {
    return new PayAddDiamondArg(this);
  }

  /// <summary>Field number for the "roleUid" field.</summary>
  public const int RoleUidFieldNumber = 1;
  /// <summary>
  /// Zero is the default and is not written, so a role id of 0 cannot be told apart from a missing
  /// one.
  /// </summary>
  private ulong roleUid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RoleUid {
    get { return roleUid_; }
    set {
      roleUid_ = value;
    }
  }

  /// <summary>Field number for the "presentInfo" field.</summary>
  public const int PresentInfoFieldNumber = 2;
  /// <summary>
  /// Null means absent; the setter takes null without a check, which clears the field.
  /// </summary>
  private global::TALNEVEX.PayPresentInfo presentInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.PayPresentInfo PresentInfo {
    get { return presentInfo_; }
    set {
      presentInfo_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as PayAddDiamondArg);
  }

  /// <summary>
  /// object.Equals covers the null cases: two nulls are equal, a single null is not, and otherwise
  /// PayPresentInfo's own Equals decides.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PayAddDiamondArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleUid != other.RoleUid) return false;
    if (!object.Equals(PresentInfo, other.PresentInfo)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
    if (presentInfo_ != null) hash ^= PresentInfo.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tag 8 is field 1 as a varint; tag 18 is field 2 as length-delimited data, and WriteMessage
  /// writes the nested message's size before its bytes. A non-null but empty PresentInfo is still
  /// written, as tag 18 followed by length 0, so its presence survives a round trip.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (RoleUid != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(RoleUid);
    }
    if (presentInfo_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(PresentInfo);
    }
  }

  /// <summary>
  /// ComputeMessageSize counts the nested message's size plus its length prefix. Example: RoleUid 1
  /// and a null PresentInfo give 1 + 1 = 2 bytes, namely 08 01.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (RoleUid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
    }
    if (presentInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PresentInfo);
    }
    return size;
  }

  /// <summary>
  /// The nested message is merged field by field into the existing instance, which is created empty
  /// first when absent, rather than replaced, so fields that are set only here survive.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PayAddDiamondArg other) {
    if (other == null) {
      return;
    }
    if (other.RoleUid != 0UL) {
      RoleUid = other.RoleUid;
    }
    if (other.presentInfo_ != null) {
      if (presentInfo_ == null) {
        presentInfo_ = new global::TALNEVEX.PayPresentInfo();
      }
      PresentInfo.MergeFrom(other.PresentInfo);
    }
  }

  /// <summary>
  /// A second tag-18 occurrence merges into the same PresentInfo instead of replacing it, so
  /// repeated copies of the nested message on the wire combine.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          RoleUid = input.ReadUInt64();
          break;
        }
        case 18: {
          if (presentInfo_ == null) {
            presentInfo_ = new global::TALNEVEX.PayPresentInfo();
          }
          // ReadMessage reads the length prefix and limits parsing of the nested message to that
          // many bytes.
          input.ReadMessage(presentInfo_);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Result of an add-diamond request holding only an ErrorCode; success serializes to zero bytes, so
/// an empty payload parses back as ErrSuccess.
/// </summary>
public sealed class PayAddDiamondRes : pb::IMessage<PayAddDiamondRes>
{
  private static readonly pb::MessageParser<PayAddDiamondRes> _parser = new pb::MessageParser<PayAddDiamondRes>(() => new PayAddDiamondRes());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PayAddDiamondRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[59]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PayAddDiamondRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PayAddDiamondRes(PayAddDiamondRes other) : this() {
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PayAddDiamondRes Clone() {
    return new PayAddDiamondRes(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as PayAddDiamondRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PayAddDiamondRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    return true;
  }

  /// <summary>
  /// Hashes to 1 for a success result, since ErrSuccess is skipped.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PayAddDiamondRes other) {
    if (other == null) {
      return;
    }
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
  }

  /// <summary>
  /// With only tag 8 known, every other field is skipped, so this type accepts payloads that carry
  /// extra fields but does not keep them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Result = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
