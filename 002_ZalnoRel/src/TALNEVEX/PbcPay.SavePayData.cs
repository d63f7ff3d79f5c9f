/*
 * Defines three protobuf message classes for pay data: a save request holding a role id, two int
 * amounts, three strings and an int op; a response holding one ErrorCode; and a subscription
 * record with a nested PayCallBackParam. Each class writes itself with WriteTo, predicts its byte
 * length with CalculateSize, and is read back through its static Parser, which builds an empty
 * instance and fills it with MergeFrom(CodedInputStream). Any field equal to its default (0, empty
 * string, ErrSuccess or null) is left out of the bytes, the hash and merges. Descriptors come from
 * PbcPayReflection by position, at indexes 13, 14 and 15.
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
/// Request message whose seven scalar and string fields map to protobuf field numbers 1 to 7.
/// Strings are immutable, so the copy constructor's plain field copy already gives an independent
/// clone.
/// </summary>
public sealed class SavePayDataArg : pb::IMessage<SavePayDataArg> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SavePayDataArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The index 13 must match this message's position among the messages in PbcPayReflection's
    // file descriptor; reordering messages there without updating this index returns another
    // message's descriptor.
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SavePayDataArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SavePayDataArg(SavePayDataArg other) : this() {
    roleUid_ = other.roleUid_;
    saveAmt_ = other.saveAmt_;
    noSaveAmt_ = other.noSaveAmt_;
    subscribe_ = other.subscribe_;
    consume_ = other.consume_;
    present_ = other.present_;
    op_ = other.op_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SavePayDataArg Clone() {
    return new SavePayDataArg(this);
  }

  /// <summary>Field number for the "RoleUid" field.</summary>
  public const int RoleUidFieldNumber = 1;
  /// <summary>
  /// A RoleUid of 0 is indistinguishable from an unset one, because zero is never written to the
  /// wire.
  /// </summary>
  private ulong roleUid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong RoleUid {
    get { return roleUid_; }
    set {
      roleUid_ = value;
    }
  }

  /// <summary>Field number for the "SaveAmt" field.</summary>
  public const int SaveAmtFieldNumber = 2;
  private int saveAmt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SaveAmt {
    get { return saveAmt_; }
    set {
      saveAmt_ = value;
    }
  }

  /// <summary>Field number for the "NoSaveAmt" field.</summary>
  public const int NoSaveAmtFieldNumber = 3;
  private int noSaveAmt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NoSaveAmt {
    get { return noSaveAmt_; }
    set {
      noSaveAmt_ = value;
    }
  }

  /// <summary>Field number for the "Subscribe" field.</summary>
  public const int SubscribeFieldNumber = 4;
  private string subscribe_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Subscribe {
    get { return subscribe_; }
    set {
      // CheckNotNull throws on null, so each string field is always non-null. That lets Equals,
      // GetHashCode, WriteTo and CalculateSize read Length without a null check.
      subscribe_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Consume" field.</summary>
  public const int ConsumeFieldNumber = 5;
  private string consume_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Consume {
    get { return consume_; }
    set {
      consume_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Present" field.</summary>
  public const int PresentFieldNumber = 6;
  private string present_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Present {
    get { return present_; }
    set {
      present_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Op" field.</summary>
  public const int OpFieldNumber = 7;
  private int op_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Op {
    get { return op_; }
    set {
      op_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A null argument or an object of another type becomes null through the cast and compares
    // unequal.
    return Equals(other as SavePayDataArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SavePayDataArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleUid != other.RoleUid) return false;
    if (SaveAmt != other.SaveAmt) return false;
    if (NoSaveAmt != other.NoSaveAmt) return false;
    // String != in C# compares contents ordinally, so two messages with equal text in separate
    // string instances are equal.
    if (Subscribe != other.Subscribe) return false;
    if (Consume != other.Consume) return false;
    if (Present != other.Present) return false;
    if (Op != other.Op) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so equal messages give equal hashes. A
    // message with every field at its default hashes to 1.
    int hash = 1;
    if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
    if (SaveAmt != 0) hash ^= SaveAmt.GetHashCode();
    if (NoSaveAmt != 0) hash ^= NoSaveAmt.GetHashCode();
    if (Subscribe.Length != 0) hash ^= Subscribe.GetHashCode();
    if (Consume.Length != 0) hash ^= Consume.GetHashCode();
    if (Present.Length != 0) hash ^= Present.GetHashCode();
    if (Op != 0) hash ^= Op.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces the JSON diagnostic form of the message, for logging rather than for exchange with
    // other systems.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Field order and tags here must agree with the cases in MergeFrom(CodedInputStream) and with
    // CalculateSize. Otherwise readers misparse the bytes, or a buffer sized from CalculateSize is
    // too small.
    if (RoleUid != 0UL) {
      // The tag is field number shifted left by 3, OR the wire type. Here 1 << 3 | 0 (varint)
      // gives 8.
      output.WriteRawTag(8);
      output.WriteUInt64(RoleUid);
    }
    if (SaveAmt != 0) {
      // 2 << 3 | 0 gives 16. WriteInt32 sign-extends negatives, so a negative SaveAmt takes 10
      // varint bytes plus this tag.
      output.WriteRawTag(16);
      output.WriteInt32(SaveAmt);
    }
    if (NoSaveAmt != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(NoSaveAmt);
    }
    if (Subscribe.Length != 0) {
      // 4 << 3 | 2 (length-delimited) gives 34; the string is written as a length prefix followed
      // by its UTF-8 bytes.
      output.WriteRawTag(34);
      output.WriteString(Subscribe);
    }
    if (Consume.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(Consume);
    }
    if (Present.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Present);
    }
    if (Op != 0) {
      // 7 << 3 | 0 gives 56 for the varint Op field.
      output.WriteRawTag(56);
      output.WriteInt32(Op);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Each tag costs exactly 1 byte because every field number here is at most 15. That keeps the
    // tag below 128, which fits in a single varint byte.
    int size = 0;
    if (RoleUid != 0UL) {
      // Example: RoleUid 300 takes a 2-byte varint, so this adds 3 to the size.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
    }
    if (SaveAmt != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SaveAmt);
    }
    if (NoSaveAmt != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NoSaveAmt);
    }
    if (Subscribe.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Subscribe);
    }
    if (Consume.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Consume);
    }
    if (Present.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Present);
    }
    if (Op != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Op);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SavePayDataArg other) {
    // Merging null leaves this message unchanged instead of throwing.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge can set a field but can never reset one back
    // to 0 or "".
    if (other.RoleUid != 0UL) {
      RoleUid = other.RoleUid;
    }
    if (other.SaveAmt != 0) {
      SaveAmt = other.SaveAmt;
    }
    if (other.NoSaveAmt != 0) {
      NoSaveAmt = other.NoSaveAmt;
    }
    if (other.Subscribe.Length != 0) {
      Subscribe = other.Subscribe;
    }
    if (other.Consume.Length != 0) {
      Consume = other.Consume;
    }
    if (other.Present.Length != 0) {
      Present = other.Present;
    }
    if (other.Op != 0) {
      Op = other.Op;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
    // keeps the last value read.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unknown tags, including a known field number sent with an unexpected wire type, are
        // skipped and discarded. They are not kept for re-serialization.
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
        // Tag 34 is field 4 with length-delimited wire type; the setter is used, so the read value
        // also goes through the null check.
        case 34: {
          Subscribe = input.ReadString();
          break;
        }
        case 42: {
          Consume = input.ReadString();
          break;
        }
        case 50: {
          Present = input.ReadString();
          break;
        }
        case 56: {
          Op = input.ReadInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// The factory gives the parser a fresh default instance to merge parsed bytes into; Parser
  /// exposes this shared instance.
  /// </summary>
  private static readonly pb::MessageParser<SavePayDataArg> _parser = new pb::MessageParser<SavePayDataArg>(() => new SavePayDataArg());
}

/// <summary>
/// Response message carrying a single ErrorCode result as protobuf field 1.
/// </summary>
public sealed class SavePayDataRes : pb::IMessage<SavePayDataRes> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SavePayDataRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 14 ties this type to the next message in PbcPayReflection's descriptor after
    // SavePayDataArg's 13.
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[14]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SavePayDataRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SavePayDataRes(SavePayDataRes other) : this() {
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SavePayDataRes Clone() {
    return new SavePayDataRes(this);
  }

  /// <summary>Field number for the "Result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// Defaults to ErrSuccess, so a success response serializes to zero bytes and a reader of empty
  /// input sees success.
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
    return Equals(other as SavePayDataRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SavePayDataRes other) {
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
    // ErrSuccess is the enum default here, so it is treated like 0 and left out of the hash,
    // matching WriteTo.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 as a varint; the enum is written as its int value.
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
  public void MergeFrom(SavePayDataRes other) {
    if (other == null) {
      return;
    }
    // A source reporting ErrSuccess never overwrites an error code already set on this message.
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
          // The int read is cast to ErrorCode without checking that it is a defined member. A
          // number the enum does not name is kept as that raw value.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

  private static readonly pb::MessageParser<SavePayDataRes> _parser = new pb::MessageParser<SavePayDataRes>(() => new SavePayDataRes());
}

/// <summary>
/// Subscription record with a uint timestamp-like Ts, a string ParamId, an int Amount and a nested
/// PayCallBackParam message as field 4.
/// </summary>
public sealed class PaySubscribeInfo : pb::IMessage<PaySubscribeInfo> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PaySubscribeInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PaySubscribeInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PaySubscribeInfo(PaySubscribeInfo other) : this() {
    ts_ = other.ts_;
    paramId_ = other.paramId_;
    amount_ = other.amount_;
    // The nested message is cloned, not shared, so changing a clone's CallBackParam does not
    // affect the source. A null reference stays null.
    CallBackParam = other.callBackParam_ != null ? other.CallBackParam.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PaySubscribeInfo Clone() {
    return new PaySubscribeInfo(this);
  }

  /// <summary>Field number for the "ts" field.</summary>
  public const int TsFieldNumber = 1;
  private uint ts_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Ts {
    get { return ts_; }
    set {
      ts_ = value;
    }
  }

  /// <summary>Field number for the "ParamId" field.</summary>
  public const int ParamIdFieldNumber = 2;
  private string paramId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ParamId {
    get { return paramId_; }
    set {
      paramId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "amount" field.</summary>
  public const int AmountFieldNumber = 3;
  private int amount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Amount {
    get { return amount_; }
    set {
      amount_ = value;
    }
  }

  /// <summary>Field number for the "CallBackParam" field.</summary>
  public const int CallBackParamFieldNumber = 4;
  /// <summary>
  /// Unlike the strings, this field may be null, and null means absent. Every method below tests
  /// for null before using it.
  /// </summary>
  private global::TALNEVEX.PayCallBackParam callBackParam_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.PayCallBackParam CallBackParam {
    get { return callBackParam_; }
    set {
      callBackParam_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as PaySubscribeInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PaySubscribeInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Ts != other.Ts) return false;
    if (ParamId != other.ParamId) return false;
    if (Amount != other.Amount) return false;
    // object.Equals handles both-null as equal and one-null as unequal, then defers to
    // PayCallBackParam's own Equals.
    if (!object.Equals(CallBackParam, other.CallBackParam)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Ts != 0) hash ^= Ts.GetHashCode();
    if (ParamId.Length != 0) hash ^= ParamId.GetHashCode();
    if (Amount != 0) hash ^= Amount.GetHashCode();
    // Only a present nested message adds to the hash, which keeps null and absent consistent with
    // Equals.
    if (callBackParam_ != null) hash ^= CallBackParam.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Ts != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Ts);
    }
    if (ParamId.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(ParamId);
    }
    if (Amount != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Amount);
    }
    // 4 << 3 | 2 gives 34. WriteMessage writes the nested message's length and then its bytes, so
    // its size is computed here as well.
    if (callBackParam_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(CallBackParam);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Ts != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Ts);
    }
    if (ParamId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ParamId);
    }
    if (Amount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Amount);
    }
    if (callBackParam_ != null) {
      // ComputeMessageSize includes the nested message's length prefix; the extra 1 is this
      // field's tag.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CallBackParam);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PaySubscribeInfo other) {
    if (other == null) {
      return;
    }
    if (other.Ts != 0) {
      Ts = other.Ts;
    }
    if (other.ParamId.Length != 0) {
      ParamId = other.ParamId;
    }
    if (other.Amount != 0) {
      Amount = other.Amount;
    }
    // The nested message is merged field by field rather than replaced. Fields set here but
    // default in the source survive.
    if (other.callBackParam_ != null) {
      if (callBackParam_ == null) {
        callBackParam_ = new global::TALNEVEX.PayCallBackParam();
      }
      // An empty target is created first so the merge has an instance to fill. The source's
      // CallBackParam is read, never stored, so the two stay separate.
      CallBackParam.MergeFrom(other.CallBackParam);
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
          Ts = input.ReadUInt32();
          break;
        }
        case 18: {
          ParamId = input.ReadString();
          break;
        }
        case 24: {
          Amount = input.ReadInt32();
          break;
        }
        case 34: {
          // Several occurrences of field 4 in one input are merged into the same nested instance,
          // not replaced by the last one.
          if (callBackParam_ == null) {
            callBackParam_ = new global::TALNEVEX.PayCallBackParam();
          }
          input.ReadMessage(callBackParam_);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Same factory pattern as the other two messages; parsing starts from a message whose
  /// CallBackParam is null.
  /// </summary>
  private static readonly pb::MessageParser<PaySubscribeInfo> _parser = new pb::MessageParser<PaySubscribeInfo>(() => new PaySubscribeInfo());
}

#endregion

}

#endregion Designer generated code
