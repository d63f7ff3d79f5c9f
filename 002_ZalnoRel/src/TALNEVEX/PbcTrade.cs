/*
 * Defines three protocol-buffer message types for buying an item: a result with an optional nested
 * error, a price, a role id, a flag and a request time; a check request with ids, counts, a money
 * type and a flag; and a check result with an optional error and a buy limit. Each type writes a
 * one-byte tag and then the value, but only for fields that are not at their default. Each type
 * reads its bytes back by looping over tags until the input ends. The static parser builds an
 * empty instance and fills it through MergeFrom, and WriteTo and CalculateSize must agree byte for
 * byte.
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
/// Holds an optional nested ErrorInfo and four scalar fields, numbered 1 to 5 on the wire.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class TradeBuyItemRes : pb::IMessage<TradeBuyItemRes> {
  /// <summary>
  /// The shared parser's factory makes a fresh empty instance for each parse, which
  /// MergeFrom(CodedInputStream) then fills, so parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<TradeBuyItemRes> _parser = new pb::MessageParser<TradeBuyItemRes>(() => new TradeBuyItemRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TradeBuyItemRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 7 picks this type's descriptor from the file descriptor's message list. It must match
    // the order in which the messages are declared, or reflection and JSON output would describe
    // the wrong type.
    get { return global::TALNEVEX.PbcTradeReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TradeBuyItemRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TradeBuyItemRes(TradeBuyItemRes other) : this() {
    // The nested error is deep-copied with Clone, so changes to the copy's error don't reach the
    // source. The scalars are value types and are copied directly.
    Error = other.error_ != null ? other.Error.Clone() : null;
    price_ = other.price_;
    roleId_ = other.roleId_;
    isNotice_ = other.isNotice_;
    requestTime_ = other.requestTime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TradeBuyItemRes Clone() {
    return new TradeBuyItemRes(this);
  }

  /// <summary>Field number for the "error" field.</summary>
  public const int ErrorFieldNumber = 1;
  /// <summary>
  /// Null means the error field is absent: WriteTo, CalculateSize and GetHashCode skip it when
  /// null, and the setter accepts null to clear it.
  /// </summary>
  private global::TALNEVEX.ErrorInfo error_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorInfo Error {
    get { return error_; }
    set {
      error_ = value;
    }
  }

  /// <summary>Field number for the "price" field.</summary>
  public const int PriceFieldNumber = 2;
  /// <summary>
  /// Price is an int64 encoded as a plain varint, so a negative value such as -1 takes ten bytes on
  /// the wire rather than one.
  /// </summary>
  private long price_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long Price {
    get { return price_; }
    set {
      price_ = value;
    }
  }

  /// <summary>Field number for the "roleId" field.</summary>
  public const int RoleIdFieldNumber = 3;
  private ulong roleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RoleId {
    get { return roleId_; }
    set {
      roleId_ = value;
    }
  }

  /// <summary>Field number for the "isNotice" field.</summary>
  public const int IsNoticeFieldNumber = 4;
  private bool isNotice_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsNotice {
    get { return isNotice_; }
    set {
      isNotice_ = value;
    }
  }

  /// <summary>Field number for the "requestTime" field.</summary>
  public const int RequestTimeFieldNumber = 5;
  private ulong requestTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RequestTime {
    get { return requestTime_; }
    set {
      requestTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The as cast gives null for any other type, and the typed overload treats null as unequal.
    return Equals(other as TradeBuyItemRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TradeBuyItemRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two null errors as equal and otherwise defers to ErrorInfo's own
    // comparison.
    if (!object.Equals(Error, other.Error)) return false;
    if (Price != other.Price) return false;
    if (RoleId != other.RoleId) return false;
    if (IsNotice != other.IsNotice) return false;
    if (RequestTime != other.RequestTime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only the fields that differ from their defaults. A message with
    // every field at its default therefore hashes to 1, and equal messages always hash alike.
    int hash = 1;
    if (error_ != null) hash ^= Error.GetHashCode();
    if (Price != 0L) hash ^= Price.GetHashCode();
    if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
    if (IsNotice != false) hash ^= IsNotice.GetHashCode();
    if (RequestTime != 0UL) hash ^= RequestTime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message as JSON for logging and debugging, not as the wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in ascending field-number order and only when not at their default. A
    // zero price or a false flag produces no bytes, and the reader falls back to the same default.
    if (error_ != null) {
      // Tag 10 is the field number shifted left three bits plus wire type 2 (length-delimited):
      // (1<<3)|2 = 10. WriteMessage then emits the nested length followed by the nested bytes.
      output.WriteRawTag(10);
      output.WriteMessage(Error);
    }
    if (Price != 0L) {
      // Tag 16 = (2<<3)|0 marks field 2 as a varint. Likewise 24, 32 and 40 below are fields 3, 4
      // and 5 with wire type 0.
      output.WriteRawTag(16);
      output.WriteInt64(Price);
    }
    if (RoleId != 0UL) {
      output.WriteRawTag(24);
      output.WriteUInt64(RoleId);
    }
    if (IsNotice != false) {
      output.WriteRawTag(32);
      output.WriteBool(IsNotice);
    }
    if (RequestTime != 0UL) {
      output.WriteRawTag(40);
      output.WriteUInt64(RequestTime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Mirrors WriteTo exactly: each present field adds one byte for its tag plus its encoded
    // value. A field added to one method but not the other makes the length prefix wrong when this
    // message is nested in another.
    int size = 0;
    if (error_ != null) {
      // ComputeMessageSize counts the nested length prefix as well as the nested body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
    }
    if (Price != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Price);
    }
    if (RoleId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
    }
    if (IsNotice != false) {
      // A bool always encodes as one varint byte, so a true flag costs exactly 2 bytes: the tag
      // plus the value.
      size += 1 + 1;
    }
    if (RequestTime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RequestTime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TradeBuyItemRes other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // A present error in the other message is merged field by field into this one's error,
    // creating an empty error first if needed, rather than replacing it.
    if (other.error_ != null) {
      if (error_ == null) {
        error_ = new global::TALNEVEX.ErrorInfo();
      }
      Error.MergeFrom(other.Error);
    }
    // Only non-default values are taken, so a merge can never reset a field to 0 or false. For
    // example, merging Price 0 onto Price 50 leaves 50.
    if (other.Price != 0L) {
      Price = other.Price;
    }
    if (other.RoleId != 0UL) {
      RoleId = other.RoleId;
    }
    if (other.IsNotice != false) {
      IsNotice = other.IsNotice;
    }
    if (other.RequestTime != 0UL) {
      RequestTime = other.RequestTime;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. If a scalar tag occurs twice,
    // the last value read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // The switch matches the full tag, so an unknown field, or a known field number with a
          // different wire type, is skipped. No storage holds it, so it is lost on
          // re-serialization.
          input.SkipLastField();
          break;
        case 10: {
          if (error_ == null) {
            error_ = new global::TALNEVEX.ErrorInfo();
          }
          // ReadMessage reads the length prefix and merges into the existing error_, so two
          // occurrences of field 1 combine rather than the second replacing the first.
          input.ReadMessage(error_);
          break;
        }
        case 16: {
          Price = input.ReadInt64();
          break;
        }
        case 24: {
          RoleId = input.ReadUInt64();
          break;
        }
        case 32: {
          IsNotice = input.ReadBool();
          break;
        }
        case 40: {
          RequestTime = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries six scalar fields and no nested message, so copying, equality and merging involve only
/// value copies.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class TradeBuyItemCheckArg : pb::IMessage<TradeBuyItemCheckArg> {
  private static readonly pb::MessageParser<TradeBuyItemCheckArg> _parser = new pb::MessageParser<TradeBuyItemCheckArg>(() => new TradeBuyItemCheckArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TradeBuyItemCheckArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 8 must match this message's position among the file's declared messages.
    get { return global::TALNEVEX.PbcTradeReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TradeBuyItemCheckArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TradeBuyItemCheckArg(TradeBuyItemCheckArg other) : this() {
    // All fields are value types, so the copy is fully independent of the source.
    rpcid_ = other.rpcid_;
    itemId_ = other.itemId_;
    itemCount_ = other.itemCount_;
    moneyType_ = other.moneyType_;
    moneyCount_ = other.moneyCount_;
    isNotice_ = other.isNotice_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TradeBuyItemCheckArg Clone() {
    return new TradeBuyItemCheckArg(this);
  }

  /// <summary>Field number for the "rpcid" field.</summary>
  public const int RpcidFieldNumber = 1;
  private uint rpcid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Rpcid {
    get { return rpcid_; }
    set {
      rpcid_ = value;
    }
  }

  /// <summary>Field number for the "itemId" field.</summary>
  public const int ItemIdFieldNumber = 2;
  private uint itemId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint ItemId {
    get { return itemId_; }
    set {
      itemId_ = value;
    }
  }

  /// <summary>Field number for the "itemCount" field.</summary>
  public const int ItemCountFieldNumber = 3;
  /// <summary>
  /// The two counts are signed int64, while the id, money type and rpcid are uint32 and use the
  /// UInt32 write and size methods. For example, Rpcid 300 needs two varint bytes plus its tag,
  /// three bytes in all.
  /// </summary>
  private long itemCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long ItemCount {
    get { return itemCount_; }
    set {
      itemCount_ = value;
    }
  }

  /// <summary>Field number for the "moneyType" field.</summary>
  public const int MoneyTypeFieldNumber = 4;
  private uint moneyType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint MoneyType {
    get { return moneyType_; }
    set {
      moneyType_ = value;
    }
  }

  /// <summary>Field number for the "moneyCount" field.</summary>
  public const int MoneyCountFieldNumber = 5;
  private long moneyCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long MoneyCount {
    get { return moneyCount_; }
    set {
      moneyCount_ = value;
    }
  }

  /// <summary>Field number for the "isNotice" field.</summary>
  public const int IsNoticeFieldNumber = 6;
  private bool isNotice_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsNotice {
    get { return isNotice_; }
    set {
      isNotice_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as TradeBuyItemCheckArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TradeBuyItemCheckArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Rpcid != other.Rpcid) return false;
    if (ItemId != other.ItemId) return false;
    if (ItemCount != other.ItemCount) return false;
    if (MoneyType != other.MoneyType) return false;
    if (MoneyCount != other.MoneyCount) return false;
    if (IsNotice != other.IsNotice) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Rpcid != 0) hash ^= Rpcid.GetHashCode();
    if (ItemId != 0) hash ^= ItemId.GetHashCode();
    if (ItemCount != 0L) hash ^= ItemCount.GetHashCode();
    if (MoneyType != 0) hash ^= MoneyType.GetHashCode();
    if (MoneyCount != 0L) hash ^= MoneyCount.GetHashCode();
    if (IsNotice != false) hash ^= IsNotice.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Rpcid != 0) {
      // Tag 8 = (1<<3)|0 marks field 1 as a varint. The numbering runs up to tag 48 = (6<<3)|0 for
      // the flag.
      output.WriteRawTag(8);
      output.WriteUInt32(Rpcid);
    }
    if (ItemId != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(ItemId);
    }
    if (ItemCount != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(ItemCount);
    }
    if (MoneyType != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(MoneyType);
    }
    if (MoneyCount != 0L) {
      output.WriteRawTag(40);
      output.WriteInt64(MoneyCount);
    }
    if (IsNotice != false) {
      output.WriteRawTag(48);
      output.WriteBool(IsNotice);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Worked example: with only ItemId 5 and ItemCount 1 set, the size is (1+1)+(1+1) = 4 bytes.
    // With every field at its default the size is 0, and WriteTo writes nothing.
    if (Rpcid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rpcid);
    }
    if (ItemId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
    }
    if (ItemCount != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemCount);
    }
    if (MoneyType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MoneyType);
    }
    if (MoneyCount != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(MoneyCount);
    }
    if (IsNotice != false) {
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TradeBuyItemCheckArg other) {
    if (other == null) {
      return;
    }
    // As with the other types, zero values in the source never overwrite values already set here.
    if (other.Rpcid != 0) {
      Rpcid = other.Rpcid;
    }
    if (other.ItemId != 0) {
      ItemId = other.ItemId;
    }
    if (other.ItemCount != 0L) {
      ItemCount = other.ItemCount;
    }
    if (other.MoneyType != 0) {
      MoneyType = other.MoneyType;
    }
    if (other.MoneyCount != 0L) {
      MoneyCount = other.MoneyCount;
    }
    if (other.IsNotice != false) {
      IsNotice = other.IsNotice;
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
        // These case labels must equal the tags written in WriteTo. Renumbering or retyping a
        // field means changing both places, or the reader would skip the field silently.
        case 8: {
          Rpcid = input.ReadUInt32();
          break;
        }
        case 16: {
          ItemId = input.ReadUInt32();
          break;
        }
        case 24: {
          ItemCount = input.ReadInt64();
          break;
        }
        case 32: {
          MoneyType = input.ReadUInt32();
          break;
        }
        case 40: {
          MoneyCount = input.ReadInt64();
          break;
        }
        case 48: {
          IsNotice = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds an optional nested ErrorInfo and a signed buy limit as fields 1 and 2.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class TradeBuyItemCheckRes : pb::IMessage<TradeBuyItemCheckRes> {
  private static readonly pb::MessageParser<TradeBuyItemCheckRes> _parser = new pb::MessageParser<TradeBuyItemCheckRes>(() => new TradeBuyItemCheckRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TradeBuyItemCheckRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 9 must match this message's position among the file's declared messages.
    get { return global::TALNEVEX.PbcTradeReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TradeBuyItemCheckRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TradeBuyItemCheckRes(TradeBuyItemCheckRes other) : this() {
    // The error is cloned deeply, and the limit is copied by value.
    Error = other.error_ != null ? other.Error.Clone() : null;
    itemBuyLimit_ = other.itemBuyLimit_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TradeBuyItemCheckRes Clone() {
    return new TradeBuyItemCheckRes(this);
  }

  /// <summary>Field number for the "error" field.</summary>
  public const int ErrorFieldNumber = 1;
  private global::TALNEVEX.ErrorInfo error_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorInfo Error {
    get { return error_; }
    set {
      error_ = value;
    }
  }

  /// <summary>Field number for the "itemBuyLimit" field.</summary>
  public const int ItemBuyLimitFieldNumber = 2;
  /// <summary>
  /// A limit of 0 can't be told apart from an absent limit once serialized, because zero is never
  /// written and reading leaves the default of 0.
  /// </summary>
  private long itemBuyLimit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long ItemBuyLimit {
    get { return itemBuyLimit_; }
    set {
      itemBuyLimit_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as TradeBuyItemCheckRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TradeBuyItemCheckRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Two results are equal only if both errors are null or compare equal field by field, and the
    // limits match.
    if (!object.Equals(Error, other.Error)) return false;
    if (ItemBuyLimit != other.ItemBuyLimit) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (error_ != null) hash ^= Error.GetHashCode();
    if (ItemBuyLimit != 0L) hash ^= ItemBuyLimit.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (error_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Error);
    }
    if (ItemBuyLimit != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(ItemBuyLimit);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // For example, with a null error and ItemBuyLimit 1 the size is 1 + 1 = 2 bytes. A negative
    // limit takes the tag plus ten varint bytes.
    int size = 0;
    if (error_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
    }
    if (ItemBuyLimit != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemBuyLimit);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TradeBuyItemCheckRes other) {
    if (other == null) {
      return;
    }
    // The incoming error is merged into this message's error, which is created empty first if
    // absent.
    if (other.error_ != null) {
      if (error_ == null) {
        error_ = new global::TALNEVEX.ErrorInfo();
      }
      Error.MergeFrom(other.Error);
    }
    if (other.ItemBuyLimit != 0L) {
      ItemBuyLimit = other.ItemBuyLimit;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop runs until ReadTag returns 0, and unmatched tags fall to SkipLastField.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          if (error_ == null) {
            error_ = new global::TALNEVEX.ErrorInfo();
          }
          // A second field-1 occurrence merges into the same error object instead of replacing it.
          input.ReadMessage(error_);
          break;
        }
        case 16: {
          ItemBuyLimit = input.ReadInt64();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
