/*
 * Defines seven protobuf message classes for the Google.Protobuf runtime to parse, write, size,
 * clone, compare and merge. Two classes have no fields, two carry only an ErrorCode, and three
 * carry int32 and bool values. Each class has a static parser that builds a default instance and
 * fills it through MergeFrom(CodedInputStream). Each class takes its descriptor from consecutive
 * entries 28 to 34 of PbcActivityReflection.Descriptor.MessageTypes, so that list must stay in the
 * same order as these classes. In every class, WriteTo and CalculateSize skip the same
 * default-valued fields, so the computed size always matches the bytes written.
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
  /// Has no fields, so any two non-null instances are equal and the hash is always 1. WriteTo emits
  /// no bytes, CalculateSize returns 0, and parsing only discards whatever fields arrive.
  /// </summary>
  public sealed class ThirtySignActivityGetRewardArg : pb::IMessage<ThirtySignActivityGetRewardArg> {

    /// <summary>
    /// One parser is shared by all callers of this type; its factory returns a fresh default
    /// instance for each parse, so parsed messages share no state.
    /// </summary>
    private static readonly pb::MessageParser<ThirtySignActivityGetRewardArg> _parser = new pb::MessageParser<ThirtySignActivityGetRewardArg>(() => new ThirtySignActivityGetRewardArg());
    public static pb::MessageParser<ThirtySignActivityGetRewardArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 28 of the activity file's message list. Reflection and the JSON text that ToString
      // produces read field names and numbers from this entry, so it must describe this class.
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[28]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ThirtySignActivityGetRewardArg() {
    }

    /// <summary>
    /// There is nothing to copy, but Clone still goes through this constructor so every class
    /// follows the same path.
    /// </summary>
    public ThirtySignActivityGetRewardArg(ThirtySignActivityGetRewardArg other) : this() {
    }

    public ThirtySignActivityGetRewardArg Clone() {
      return new ThirtySignActivityGetRewardArg(this);
    }

    public override bool Equals(object other) {
      return Equals(other as ThirtySignActivityGetRewardArg);
    }

    public bool Equals(ThirtySignActivityGetRewardArg other) {
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(ThirtySignActivityGetRewardArg other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Every tag falls to
      // default, and SkipLastField consumes that field's value, so fields from a newer schema are
      // read past and not kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed class ThirtySignActivityGetRewardRes : pb::IMessage<ThirtySignActivityGetRewardRes> {

    /// <summary>
    /// Same parser pattern as above: each parse starts from a new instance whose ErrCode is
    /// ErrSuccess.
    /// </summary>
    private static readonly pb::MessageParser<ThirtySignActivityGetRewardRes> _parser = new pb::MessageParser<ThirtySignActivityGetRewardRes>(() => new ThirtySignActivityGetRewardRes());
    public static pb::MessageParser<ThirtySignActivityGetRewardRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 29 of the descriptor's message list.
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[29]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ThirtySignActivityGetRewardRes() {
    }

    public ThirtySignActivityGetRewardRes(ThirtySignActivityGetRewardRes other) : this() {
      // ErrCode is a value type, so this single assignment gives a complete, independent copy.
      errCode_ = other.errCode_;
    }

    public ThirtySignActivityGetRewardRes Clone() {
      return new ThirtySignActivityGetRewardRes(this);
    }

    public const int ErrCodeFieldNumber = 1;
    /// <summary>
    /// Starts at ErrSuccess, which is also the value the wire format treats as absent. A message
    /// holding ErrSuccess serializes to zero bytes and reads back as ErrSuccess.
    /// </summary>
    private ErrorCode errCode_ = ErrorCode.ErrSuccess;
    public ErrorCode ErrCode {
      get { return errCode_; }
      set {
        errCode_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ThirtySignActivityGetRewardRes);
    }

    public bool Equals(ThirtySignActivityGetRewardRes other) {
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the only field; ReferenceEquals above is just a shortcut for the same instance.
      if (ErrCode != other.ErrCode) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // XORs non-default fields into a seed of 1. With ErrSuccess nothing is mixed in, so the hash
      // matches that of an empty message.
      if (ErrCode != ErrorCode.ErrSuccess) hash ^= ErrCode.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ErrCode != ErrorCode.ErrSuccess) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrCode);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ErrCode != ErrorCode.ErrSuccess) {
        // One tag byte plus the varint length of the enum number. For example, a number of 5 adds
        // 1 + 1 = 2, while a negative number takes ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrCode);
      }
      return size;
    }

    public void MergeFrom(ThirtySignActivityGetRewardRes other) {
      if (other == null) {
        return;
      }
      // Copies only a non-default code, so merging a message that holds ErrSuccess never turns an
      // existing error back into success.
      if (other.ErrCode != ErrorCode.ErrSuccess) {
        ErrCode = other.ErrCode;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The raw number is cast without a range check, so a value with no ErrorCode name is
            // kept as an unnamed enum value. Writing the field directly matches the setter, which
            // only assigns.
            errCode_ = (ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///GetInfo
  /// </summary>
  public sealed class ThirtySignActivityGetInfoArg : pb::IMessage<ThirtySignActivityGetInfoArg> {

    /// <summary>
    /// Another field-free message, at entry 30. Equality, hashing, sizing and parsing behave
    /// exactly as in ThirtySignActivityGetRewardArg.
    /// </summary>
    private static readonly pb::MessageParser<ThirtySignActivityGetInfoArg> _parser = new pb::MessageParser<ThirtySignActivityGetInfoArg>(() => new ThirtySignActivityGetInfoArg());
    public static pb::MessageParser<ThirtySignActivityGetInfoArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[30]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ThirtySignActivityGetInfoArg() {
    }

    public ThirtySignActivityGetInfoArg(ThirtySignActivityGetInfoArg other) : this() {
    }

    public ThirtySignActivityGetInfoArg Clone() {
      return new ThirtySignActivityGetInfoArg(this);
    }

    public override bool Equals(object other) {
      return Equals(other as ThirtySignActivityGetInfoArg);
    }

    public bool Equals(ThirtySignActivityGetInfoArg other) {
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(ThirtySignActivityGetInfoArg other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every incoming field is skipped; an input of any length yields an instance equal to a new
      // one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Four fields, numbered 1 to 4: an ErrorCode, two int32 values and a bool. Each member below
  /// handles them in field-number order.
  /// </summary>
  public sealed class ThirtySignActivityGetInfoRes : pb::IMessage<ThirtySignActivityGetInfoRes> {

    private static readonly pb::MessageParser<ThirtySignActivityGetInfoRes> _parser = new pb::MessageParser<ThirtySignActivityGetInfoRes>(() => new ThirtySignActivityGetInfoRes());
    public static pb::MessageParser<ThirtySignActivityGetInfoRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 31 of the descriptor's message list.
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[31]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ThirtySignActivityGetInfoRes() {
    }

    public ThirtySignActivityGetInfoRes(ThirtySignActivityGetInfoRes other) : this() {
      // All four fields are value types, so the clone shares nothing with its source.
      errorCode_ = other.errorCode_;
      curReward_ = other.curReward_;
      maxRewardIndex_ = other.maxRewardIndex_;
      isEnd_ = other.isEnd_;
    }

    public ThirtySignActivityGetInfoRes Clone() {
      return new ThirtySignActivityGetInfoRes(this);
    }

    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// Defaults to ErrSuccess, so a reply with no field 1 on the wire reads as success.
    /// </summary>
    private ErrorCode errorCode_ = ErrorCode.ErrSuccess;
    public ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    public const int CurRewardFieldNumber = 2;
    /// <summary>
    /// Plain int32 with no range check here; negatives and zero are both accepted, and zero is not
    /// written.
    /// </summary>
    private int curReward_;
    public int CurReward {
      get { return curReward_; }
      set {
        curReward_ = value;
      }
    }

    public const int MaxRewardIndexFieldNumber = 3;
    private int maxRewardIndex_;
    public int MaxRewardIndex {
      get { return maxRewardIndex_; }
      set {
        maxRewardIndex_ = value;
      }
    }

    public const int IsEndFieldNumber = 4;
    private bool isEnd_;
    public bool IsEnd {
      get { return isEnd_; }
      set {
        isEnd_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ThirtySignActivityGetInfoRes);
    }

    public bool Equals(ThirtySignActivityGetInfoRes other) {
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field, so two replies differing only in IsEnd are unequal.
      if (ErrorCode != other.ErrorCode) return false;
      if (CurReward != other.CurReward) return false;
      if (MaxRewardIndex != other.MaxRewardIndex) return false;
      if (IsEnd != other.IsEnd) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A field at its default contributes nothing, so an all-default instance hashes to 1, the
      // same as the empty messages.
      if (ErrorCode != ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      if (CurReward != 0) hash ^= CurReward.GetHashCode();
      if (MaxRewardIndex != 0) hash ^= MaxRewardIndex.GetHashCode();
      if (IsEnd != false) hash ^= IsEnd.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ErrorCode != ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      if (CurReward != 0) {
        // Varint tags follow (field << 3) | 0: field 2 gives 16, field 3 gives 24, and field 4
        // gives 32.
        output.WriteRawTag(16);
        // WriteInt32 sign-extends negatives to 64 bits, so a negative CurReward takes ten bytes
        // after its tag.
        output.WriteInt32(CurReward);
      }
      if (MaxRewardIndex != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxRewardIndex);
      }
      if (IsEnd != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsEnd);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != ErrorCode.ErrSuccess) {
        // Each term is one tag byte plus the value's varint length, mirroring the conditions in
        // WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (CurReward != 0) {
        // Example: a CurReward of 200 needs a two-byte varint, so this adds 1 + 2 = 3; a value
        // from 1 to 127 adds 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurReward);
      }
      if (MaxRewardIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxRewardIndex);
      }
      if (IsEnd != false) {
        // One tag byte plus one byte for the bool, which is only counted when true.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(ThirtySignActivityGetInfoRes other) {
      if (other == null) {
        return;
      }
      // Only non-default fields of other overwrite this one. A false IsEnd or a zero counter in
      // other leaves the current value in place, so merge can never clear a field.
      if (other.ErrorCode != ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      if (other.CurReward != 0) {
        CurReward = other.CurReward;
      }
      if (other.MaxRewardIndex != 0) {
        MaxRewardIndex = other.MaxRewardIndex;
      }
      if (other.IsEnd != false) {
        IsEnd = other.IsEnd;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Case order is irrelevant: fields may arrive in any order, and a repeated tag overwrites
        // the earlier value, so the last occurrence wins.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            errorCode_ = (ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            CurReward = input.ReadInt32();
            break;
          }
          case 24: {
            MaxRewardIndex = input.ReadInt32();
            break;
          }
          case 32: {
            // ReadBool treats any nonzero varint as true.
            IsEnd = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///通知
  /// </summary>
  public sealed class ThirtySignActivityUpdateNotifyInfo : pb::IMessage<ThirtySignActivityUpdateNotifyInfo> {

    /// <summary>
    /// Holds the same three values as fields 2 to 4 of ThirtySignActivityGetInfoRes, but numbered 1
    /// to 3 and with no error code. Bytes of one type parsed as the other therefore land in the
    /// wrong fields.
    /// </summary>
    private static readonly pb::MessageParser<ThirtySignActivityUpdateNotifyInfo> _parser = new pb::MessageParser<ThirtySignActivityUpdateNotifyInfo>(() => new ThirtySignActivityUpdateNotifyInfo());
    public static pb::MessageParser<ThirtySignActivityUpdateNotifyInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 32 of the descriptor's message list.
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[32]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ThirtySignActivityUpdateNotifyInfo() {
    }

    public ThirtySignActivityUpdateNotifyInfo(ThirtySignActivityUpdateNotifyInfo other) : this() {
      // Three value-type fields, all copied, so the clone is fully independent.
      curReward_ = other.curReward_;
      maxRewardIndex_ = other.maxRewardIndex_;
      isEnd_ = other.isEnd_;
    }

    public ThirtySignActivityUpdateNotifyInfo Clone() {
      return new ThirtySignActivityUpdateNotifyInfo(this);
    }

    /// <summary>
    /// Numbering starts at 1 here, one lower than the matching field in
    /// ThirtySignActivityGetInfoRes, which shifts every tag below down by 8.
    /// </summary>
    public const int CurRewardFieldNumber = 1;
    private int curReward_;
    public int CurReward {
      get { return curReward_; }
      set {
        curReward_ = value;
      }
    }

    public const int MaxRewardIndexFieldNumber = 2;
    private int maxRewardIndex_;
    public int MaxRewardIndex {
      get { return maxRewardIndex_; }
      set {
        maxRewardIndex_ = value;
      }
    }

    public const int IsEndFieldNumber = 3;
    private bool isEnd_;
    public bool IsEnd {
      get { return isEnd_; }
      set {
        isEnd_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ThirtySignActivityUpdateNotifyInfo);
    }

    public bool Equals(ThirtySignActivityUpdateNotifyInfo other) {
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurReward != other.CurReward) return false;
      if (MaxRewardIndex != other.MaxRewardIndex) return false;
      if (IsEnd != other.IsEnd) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Same XOR scheme as the other classes: an all-default instance hashes to 1.
      if (CurReward != 0) hash ^= CurReward.GetHashCode();
      if (MaxRewardIndex != 0) hash ^= MaxRewardIndex.GetHashCode();
      if (IsEnd != false) hash ^= IsEnd.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CurReward != 0) {
        // Tag 8 here carries CurReward, whereas in ThirtySignActivityGetInfoRes tag 8 carries the
        // error code.
        output.WriteRawTag(8);
        output.WriteInt32(CurReward);
      }
      if (MaxRewardIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MaxRewardIndex);
      }
      if (IsEnd != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsEnd);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CurReward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurReward);
      }
      if (MaxRewardIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxRewardIndex);
      }
      if (IsEnd != false) {
        // Tag byte plus one payload byte, counted only when IsEnd is true, exactly as WriteTo
        // writes it.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(ThirtySignActivityUpdateNotifyInfo other) {
      if (other == null) {
        return;
      }
      if (other.CurReward != 0) {
        CurReward = other.CurReward;
      }
      if (other.MaxRewardIndex != 0) {
        MaxRewardIndex = other.MaxRewardIndex;
      }
      // Because false is the default, a merge can set IsEnd but never reset it to false; to clear
      // it, assign the property directly.
      if (other.IsEnd != false) {
        IsEnd = other.IsEnd;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Unrecognised tags, including a field 4 from a GetInfo reply, go to default and are
      // skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CurReward = input.ReadInt32();
            break;
          }
          case 16: {
            MaxRewardIndex = input.ReadInt32();
            break;
          }
          case 24: {
            IsEnd = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two int32 fields, GiftId as field 1 and Type as field 2. This class places no limits on either
  /// value, and zero is treated as unset on the wire.
  /// </summary>
  public sealed class ReceiveLevelGiftArg : pb::IMessage<ReceiveLevelGiftArg> {

    private static readonly pb::MessageParser<ReceiveLevelGiftArg> _parser = new pb::MessageParser<ReceiveLevelGiftArg>(() => new ReceiveLevelGiftArg());
    public static pb::MessageParser<ReceiveLevelGiftArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 33 of the descriptor's message list.
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[33]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReceiveLevelGiftArg() {
    }

    public ReceiveLevelGiftArg(ReceiveLevelGiftArg other) : this() {
      // Both fields are ints, so this copy is complete.
      giftId_ = other.giftId_;
      type_ = other.type_;
    }

    public ReceiveLevelGiftArg Clone() {
      return new ReceiveLevelGiftArg(this);
    }

    public const int GiftIdFieldNumber = 1;
    private int giftId_;
    public int GiftId {
      get { return giftId_; }
      set {
        giftId_ = value;
      }
    }

    public const int TypeFieldNumber = 2;
    /// <summary>
    /// A plain int, not an enum, so any number is accepted and round-trips unchanged.
    /// </summary>
    private int type_;
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ReceiveLevelGiftArg);
    }

    public bool Equals(ReceiveLevelGiftArg other) {
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match; the order of the checks does not affect the result.
      if (GiftId != other.GiftId) return false;
      if (Type != other.Type) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // XOR is symmetric, so GiftId 3 with Type 5 hashes like GiftId 5 with Type 3 (1 ^ 3 ^ 5 in
      // both cases). Equals still tells them apart.
      if (GiftId != 0) hash ^= GiftId.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Field 1 uses tag 8 and field 2 uses tag 16. A zero in either field is omitted, so an
      // all-zero message is zero bytes long.
      if (GiftId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GiftId);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (GiftId != 0) {
        // For example, GiftId 1 with Type 0 gives a size of 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftId);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    public void MergeFrom(ReceiveLevelGiftArg other) {
      if (other == null) {
        return;
      }
      // Merging cannot reset GiftId or Type to 0; a zero in other is treated as unset.
      if (other.GiftId != 0) {
        GiftId = other.GiftId;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The value goes through the setter, which only assigns, so the result is the same as
            // writing the field directly.
            GiftId = input.ReadInt32();
            break;
          }
          case 16: {
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same shape as ThirtySignActivityGetRewardRes: a single ErrorCode at field 1, here named
  /// Result.
  /// </summary>
  public sealed class ReceiveLevelGiftRes : pb::IMessage<ReceiveLevelGiftRes> {

    private static readonly pb::MessageParser<ReceiveLevelGiftRes> _parser = new pb::MessageParser<ReceiveLevelGiftRes>(() => new ReceiveLevelGiftRes());
    public static pb::MessageParser<ReceiveLevelGiftRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 34, the last of the consecutive entries these classes use.
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[34]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReceiveLevelGiftRes() {
    }

    public ReceiveLevelGiftRes(ReceiveLevelGiftRes other) : this() {
      result_ = other.result_;
    }

    public ReceiveLevelGiftRes Clone() {
      return new ReceiveLevelGiftRes(this);
    }

    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default, so an empty payload decodes as a successful result.
    /// </summary>
    private ErrorCode result_ = ErrorCode.ErrSuccess;
    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ReceiveLevelGiftRes);
    }

    public bool Equals(ReceiveLevelGiftRes other) {
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Result is only mixed in when it is not ErrSuccess, so a success reply hashes to 1.
      if (Result != ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Nothing is written for ErrSuccess; any other code becomes tag 8 followed by its enum
      // number as a varint.
      if (Result != ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != ErrorCode.ErrSuccess) {
        // Mirrors WriteTo: zero bytes for success, otherwise a tag byte plus the varint length of
        // the enum number.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    public void MergeFrom(ReceiveLevelGiftRes other) {
      if (other == null) {
        return;
      }
      // Copies only a non-success Result, so merging a success reply keeps an error already stored
      // here.
      if (other.Result != ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Cast without validation, so an enum number this build does not name is still stored
            // and written back unchanged.
            result_ = (ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
