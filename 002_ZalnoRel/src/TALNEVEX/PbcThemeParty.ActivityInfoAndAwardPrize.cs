#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
/// <summary>
/// Response message whose six fields are all enums or numeric scalars, so every field has a single
/// default value that is left off the wire.
/// </summary>
public sealed class GetThemePartyActivityInfoRes : pb::IMessage<GetThemePartyActivityInfoRes> {
  /// <summary>
  /// One parser is built per type and shared; its factory makes an empty instance that MergeFrom
  /// then fills from the input.
  /// </summary>
  private static readonly pb::MessageParser<GetThemePartyActivityInfoRes> _parser = new pb::MessageParser<GetThemePartyActivityInfoRes>(() => new GetThemePartyActivityInfoRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetThemePartyActivityInfoRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
    // Index 17 picks this message out of the schema's message list, and the four classes below use
    // 18 to 21. MessageTypes follows the declaration order in the schema, so these indices must
    // change together if that order changes.
    get { return PbcThemePartyReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetThemePartyActivityInfoRes() {
  }

  /// <summary>
  /// All six fields are value types, so plain assignment gives a copy that shares nothing with the
  /// source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetThemePartyActivityInfoRes(GetThemePartyActivityInfoRes other) : this() {
    currentState_ = other.currentState_;
    time_ = other.time_;
    remainTime_ = other.remainTime_;
    luckyNo_ = other.luckyNo_;
    loveNum_ = other.loveNum_;
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetThemePartyActivityInfoRes Clone() {
    return new GetThemePartyActivityInfoRes(this);
  }

  /// <summary>Field number for the "current_state" field.</summary>
  public const int CurrentStateFieldNumber = 1;
  /// <summary>
  /// KPartyStateNone serves as the "absent" value: WriteTo, CalculateSize, GetHashCode and
  /// MergeFrom all skip the field when it holds this member.
  /// </summary>
  private global::TALNEVEX.ThemePartyClientState currentState_ = global::TALNEVEX.ThemePartyClientState.KPartyStateNone;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ThemePartyClientState CurrentState {
    get { return currentState_; }
    set {
      currentState_ = value;
    }
  }

  /// <summary>Field number for the "time" field.</summary>
  public const int TimeFieldNumber = 2;
  /// <summary>
  /// Declared int, so it is written as a signed varint; a negative value such as -1 is
  /// sign-extended and takes ten bytes after the tag.
  /// </summary>
  private int time_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Time {
    get { return time_; }
    set {
      time_ = value;
    }
  }

  /// <summary>Field number for the "remain_time" field.</summary>
  public const int RemainTimeFieldNumber = 3;
  private int remainTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RemainTime {
    get { return remainTime_; }
    set {
      remainTime_ = value;
    }
  }

  /// <summary>Field number for the "lucky_no" field.</summary>
  public const int LuckyNoFieldNumber = 4;
  /// <summary>
  /// Only unsigned field in the class, so it uses the UInt32 write, size and read calls rather than
  /// the Int32 ones.
  /// </summary>
  private uint luckyNo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint LuckyNo {
    get { return luckyNo_; }
    set {
      luckyNo_ = value;
    }
  }

  /// <summary>Field number for the "love_num" field.</summary>
  public const int LoveNumFieldNumber = 5;
  private int loveNum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int LoveNum {
    get { return loveNum_; }
    set {
      loveNum_ = value;
    }
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 6;
  /// <summary>
  /// ErrSuccess is the default, so a successful response carries no bytes for Result, and a reader
  /// that finds no field 6 reports success.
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
    return Equals(other as GetThemePartyActivityInfoRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GetThemePartyActivityInfoRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CurrentState != other.CurrentState) return false;
    if (Time != other.Time) return false;
    if (RemainTime != other.RemainTime) return false;
    if (LuckyNo != other.LuckyNo) return false;
    if (LoveNum != other.LoveNum) return false;
    if (Result != other.Result) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts from 1 and XORs in only the non-default fields, so an all-default message hashes to
    // 1. Equal messages skip the same fields, so they always get the same hash.
    int hash = 1;
    if (CurrentState != global::TALNEVEX.ThemePartyClientState.KPartyStateNone) hash ^= CurrentState.GetHashCode();
    if (Time != 0) hash ^= Time.GetHashCode();
    if (RemainTime != 0) hash ^= RemainTime.GetHashCode();
    if (LuckyNo != 0) hash ^= LuckyNo.GetHashCode();
    if (LoveNum != 0) hash ^= LoveNum.GetHashCode();
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON for logs and debugging and does not serialize it.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (CurrentState != global::TALNEVEX.ThemePartyClientState.KPartyStateNone) {
      output.WriteRawTag(8);
      output.WriteEnum((int) CurrentState);
    }
    if (Time != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Time);
    }
    if (RemainTime != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(RemainTime);
    }
    if (LuckyNo != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(LuckyNo);
    }
    if (LoveNum != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(LoveNum);
    }
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(48);
      output.WriteEnum((int) Result);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (CurrentState != global::TALNEVEX.ThemePartyClientState.KPartyStateNone) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CurrentState);
    }
    if (Time != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
    }
    if (RemainTime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainTime);
    }
    if (LuckyNo != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LuckyNo);
    }
    if (LoveNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoveNum);
    }
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GetThemePartyActivityInfoRes other) {
    if (other == null) {
      return;
    }
    if (other.CurrentState != global::TALNEVEX.ThemePartyClientState.KPartyStateNone) {
      CurrentState = other.CurrentState;
    }
    if (other.Time != 0) {
      Time = other.Time;
    }
    if (other.RemainTime != 0) {
      RemainTime = other.RemainTime;
    }
    if (other.LuckyNo != 0) {
      LuckyNo = other.LuckyNo;
    }
    if (other.LoveNum != 0) {
      LoveNum = other.LoveNum;
    }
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
          // The cast accepts any integer, including one that matches no named member, and stores
          // it straight into the backing field without going through the setter.
          currentState_ = (global::TALNEVEX.ThemePartyClientState) input.ReadEnum();
          break;
        }
        case 16: {
          Time = input.ReadInt32();
          break;
        }
        case 24: {
          RemainTime = input.ReadInt32();
          break;
        }
        case 32: {
          LuckyNo = input.ReadUInt32();
          break;
        }
        case 40: {
          LoveNum = input.ReadInt32();
          break;
        }
        case 48: {
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Notice message holding an unsigned 64-bit sender id, a sender name and a signed count.
/// </summary>
public sealed class ThemePartyLoveNtfData : pb::IMessage<ThemePartyLoveNtfData> {
  private static readonly pb::MessageParser<ThemePartyLoveNtfData> _parser = new pb::MessageParser<ThemePartyLoveNtfData>(() => new ThemePartyLoveNtfData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ThemePartyLoveNtfData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
    get { return PbcThemePartyReflection.Descriptor.MessageTypes[18]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ThemePartyLoveNtfData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ThemePartyLoveNtfData(ThemePartyLoveNtfData other) : this() {
    fromUid_ = other.fromUid_;
    // Strings are immutable, so sharing the reference between source and copy is enough to keep
    // them independent.
    fromName_ = other.fromName_;
    loveNum_ = other.loveNum_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ThemePartyLoveNtfData Clone() {
    return new ThemePartyLoveNtfData(this);
  }

  /// <summary>Field number for the "from_uid" field.</summary>
  public const int FromUidFieldNumber = 1;
  private ulong fromUid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong FromUid {
    get { return fromUid_; }
    set {
      fromUid_ = value;
    }
  }

  /// <summary>Field number for the "from_name" field.</summary>
  public const int FromNameFieldNumber = 2;
  /// <summary>
  /// Starts as an empty string rather than null, so the Length checks below never dereference null.
  /// The setter turns a null assignment into an ArgumentNullException through CheckNotNull.
  /// </summary>
  private string fromName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string FromName {
    get { return fromName_; }
    set {
      fromName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "love_num" field.</summary>
  public const int LoveNumFieldNumber = 3;
  private int loveNum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int LoveNum {
    get { return loveNum_; }
    set {
      loveNum_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ThemePartyLoveNtfData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ThemePartyLoveNtfData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (FromUid != other.FromUid) return false;
    // The string inequality operator compares content, so two names built separately but spelled
    // the same count as equal.
    if (FromName != other.FromName) return false;
    if (LoveNum != other.LoveNum) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (FromUid != 0UL) hash ^= FromUid.GetHashCode();
    // An empty name is the default and adds nothing to the hash, in the same way WriteTo and
    // CalculateSize skip it.
    if (FromName.Length != 0) hash ^= FromName.GetHashCode();
    if (LoveNum != 0) hash ^= LoveNum.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (FromUid != 0UL) {
      output.WriteRawTag(8);
      // A ulong id is written as a varint of up to ten bytes; small ids take a single byte.
      output.WriteUInt64(FromUid);
    }
    if (FromName.Length != 0) {
      // Tag 18 is field 2 with wire type 2 (length-delimited): a length prefix followed by the
      // UTF-8 bytes.
      output.WriteRawTag(18);
      output.WriteString(FromName);
    }
    if (LoveNum != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(LoveNum);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (FromUid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(FromUid);
    }
    if (FromName.Length != 0) {
      // Counts the length prefix and the UTF-8 bytes. Example: FromName = "ab" gives 1 tag + 1
      // length + 2 bytes = 4.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FromName);
    }
    if (LoveNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoveNum);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ThemePartyLoveNtfData other) {
    if (other == null) {
      return;
    }
    if (other.FromUid != 0UL) {
      FromUid = other.FromUid;
    }
    // An empty name in other leaves the current name in place, so merge cannot clear a name.
    if (other.FromName.Length != 0) {
      FromName = other.FromName;
    }
    if (other.LoveNum != 0) {
      LoveNum = other.LoveNum;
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
          FromUid = input.ReadUInt64();
          break;
        }
        case 18: {
          // Assigns through the property, so the setter's null check also runs on parsed values.
          FromName = input.ReadString();
          break;
        }
        case 24: {
          LoveNum = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Draw message with one enum field and two repeated message fields; the lists are the only fields
/// here that are not replaced when a new value arrives.
/// </summary>
public sealed class ThemePartyLotteryDrawData : pb::IMessage<ThemePartyLotteryDrawData> {
  private static readonly pb::MessageParser<ThemePartyLotteryDrawData> _parser = new pb::MessageParser<ThemePartyLotteryDrawData>(() => new ThemePartyLotteryDrawData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ThemePartyLotteryDrawData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
    get { return PbcThemePartyReflection.Descriptor.MessageTypes[19]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ThemePartyLotteryDrawData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ThemePartyLotteryDrawData(ThemePartyLotteryDrawData other) : this() {
    lotteryType_ = other.lotteryType_;
    // The copy gets its own list objects, so adding to or removing from the copy's lists leaves
    // the source's lists unchanged.
    luckyNumbers_ = other.luckyNumbers_.Clone();
    groupMembers_ = other.groupMembers_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ThemePartyLotteryDrawData Clone() {
    return new ThemePartyLotteryDrawData(this);
  }

  /// <summary>Field number for the "lottery_type" field.</summary>
  public const int LotteryTypeFieldNumber = 1;
  /// <summary>
  /// KLotteryTypeThirdPrize is treated as the default. It is never written, hashed or merged, so a
  /// reader that finds no field 1 gets this member back.
  /// </summary>
  private global::TALNEVEX.ThemePartyLotteryType lotteryType_ = global::TALNEVEX.ThemePartyLotteryType.KLotteryTypeThirdPrize;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ThemePartyLotteryType LotteryType {
    get { return lotteryType_; }
    set {
      lotteryType_ = value;
    }
  }

  /// <summary>Field number for the "lucky_numbers" field.</summary>
  public const int LuckyNumbersFieldNumber = 2;
  /// <summary>
  /// Built with tag 18 (field 2, length-delimited). Each element is framed by its own tag and
  /// length, and the same codec drives writing, sizing and reading, so the three stay consistent.
  /// </summary>
  private static readonly pb::FieldCodec<PBuint32> _repeated_luckyNumbers_codec
      = pb::FieldCodec.ForMessage(18, PBuint32.Parser);
  /// <summary>
  /// Readonly, with a getter-only property: callers change the contents in place but can never swap
  /// in another list or set it to null.
  /// </summary>
  private readonly pbc::RepeatedField<PBuint32> luckyNumbers_ = new pbc::RepeatedField<PBuint32>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<PBuint32> LuckyNumbers {
    get { return luckyNumbers_; }
  }

  /// <summary>Field number for the "group_members" field.</summary>
  public const int GroupMembersFieldNumber = 3;
  private static readonly pb::FieldCodec<global::TALNEVEX.ThemePartyPrizeMember> _repeated_groupMembers_codec
      = pb::FieldCodec.ForMessage(26, global::TALNEVEX.ThemePartyPrizeMember.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ThemePartyPrizeMember> groupMembers_ = new pbc::RepeatedField<global::TALNEVEX.ThemePartyPrizeMember>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.ThemePartyPrizeMember> GroupMembers {
    get { return groupMembers_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ThemePartyLotteryDrawData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ThemePartyLotteryDrawData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (LotteryType != other.LotteryType) return false;
    // RepeatedField equality compares the count and then each element in order, so the same
    // entries in a different order are not equal.
    if(!luckyNumbers_.Equals(other.luckyNumbers_)) return false;
    if(!groupMembers_.Equals(other.groupMembers_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (LotteryType != global::TALNEVEX.ThemePartyLotteryType.KLotteryTypeThirdPrize) hash ^= LotteryType.GetHashCode();
    // Both lists are hashed every time, with no default check; the hash of the list reflects its
    // contents, so an empty list and a filled one usually differ.
    hash ^= luckyNumbers_.GetHashCode();
    hash ^= groupMembers_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (LotteryType != global::TALNEVEX.ThemePartyLotteryType.KLotteryTypeThirdPrize) {
      output.WriteRawTag(8);
      output.WriteEnum((int) LotteryType);
    }
    // An empty list writes nothing. Otherwise each element is written as tag 18, a length and the
    // element's bytes, in list order.
    luckyNumbers_.WriteTo(output, _repeated_luckyNumbers_codec);
    groupMembers_.WriteTo(output, _repeated_groupMembers_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (LotteryType != global::TALNEVEX.ThemePartyLotteryType.KLotteryTypeThirdPrize) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LotteryType);
    }
    // Each list adds its tag, length prefix and element bytes for every entry, matching what
    // WriteTo emits.
    size += luckyNumbers_.CalculateSize(_repeated_luckyNumbers_codec);
    size += groupMembers_.CalculateSize(_repeated_groupMembers_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ThemePartyLotteryDrawData other) {
    if (other == null) {
      return;
    }
    if (other.LotteryType != global::TALNEVEX.ThemePartyLotteryType.KLotteryTypeThirdPrize) {
      LotteryType = other.LotteryType;
    }
    // Appends rather than replaces, so merging the same source twice leaves every entry in the
    // lists twice.
    luckyNumbers_.Add(other.luckyNumbers_);
    groupMembers_.Add(other.groupMembers_);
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
          lotteryType_ = (global::TALNEVEX.ThemePartyLotteryType) input.ReadEnum();
          break;
        }
        case 18: {
          // Each tag-18 occurrence adds one element. Entries of the two lists may arrive
          // interleaved with each other and with field 1, and their order within each list is
          // kept.
          luckyNumbers_.AddEntriesFrom(input, _repeated_luckyNumbers_codec);
          break;
        }
        case 26: {
          groupMembers_.AddEntriesFrom(input, _repeated_groupMembers_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Award request carrying a recipient id, an unsigned index and a list of item entries.
/// </summary>
public sealed class ThemePartyAwardPrizeArg : pb::IMessage<ThemePartyAwardPrizeArg> {
  private static readonly pb::MessageParser<ThemePartyAwardPrizeArg> _parser = new pb::MessageParser<ThemePartyAwardPrizeArg>(() => new ThemePartyAwardPrizeArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ThemePartyAwardPrizeArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
    get { return PbcThemePartyReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ThemePartyAwardPrizeArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ThemePartyAwardPrizeArg(ThemePartyAwardPrizeArg other) : this() {
    awardUid_ = other.awardUid_;
    lotteryIndex_ = other.lotteryIndex_;
    // The item list is cloned, so the copy and the source can be changed independently at list
    // level.
    awardItems_ = other.awardItems_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ThemePartyAwardPrizeArg Clone() {
    return new ThemePartyAwardPrizeArg(this);
  }

  /// <summary>Field number for the "awardUid" field.</summary>
  public const int AwardUidFieldNumber = 1;
  private ulong awardUid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong AwardUid {
    get { return awardUid_; }
    set {
      awardUid_ = value;
    }
  }

  /// <summary>Field number for the "lotteryIndex" field.</summary>
  public const int LotteryIndexFieldNumber = 2;
  /// <summary>
  /// Zero is the default and is never sent, so a reader cannot tell an explicit index 0 from an
  /// index left unset.
  /// </summary>
  private uint lotteryIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint LotteryIndex {
    get { return lotteryIndex_; }
    set {
      lotteryIndex_ = value;
    }
  }

  /// <summary>Field number for the "awardItems" field.</summary>
  public const int AwardItemsFieldNumber = 3;
  /// <summary>
  /// Tag 26 is field 3 with wire type 2: each ItemBrief is written as its own length-delimited
  /// entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ItemBrief> _repeated_awardItems_codec
      = pb::FieldCodec.ForMessage(26, global::TALNEVEX.ItemBrief.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ItemBrief> awardItems_ = new pbc::RepeatedField<global::TALNEVEX.ItemBrief>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.ItemBrief> AwardItems {
    get { return awardItems_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ThemePartyAwardPrizeArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ThemePartyAwardPrizeArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (AwardUid != other.AwardUid) return false;
    if (LotteryIndex != other.LotteryIndex) return false;
    // The item lists must match in count and order, besides the two scalars, for the requests to
    // be equal.
    if(!awardItems_.Equals(other.awardItems_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (AwardUid != 0UL) hash ^= AwardUid.GetHashCode();
    if (LotteryIndex != 0) hash ^= LotteryIndex.GetHashCode();
    // The item list is hashed even when empty, while the two scalars contribute only when
    // non-zero.
    hash ^= awardItems_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (AwardUid != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(AwardUid);
    }
    if (LotteryIndex != 0) {
      output.WriteRawTag(16);
      // Tag 16 is field 2 as a varint; values of 128 and above take two or more bytes.
      output.WriteUInt32(LotteryIndex);
    }
    awardItems_.WriteTo(output, _repeated_awardItems_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (AwardUid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(AwardUid);
    }
    if (LotteryIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LotteryIndex);
    }
    size += awardItems_.CalculateSize(_repeated_awardItems_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ThemePartyAwardPrizeArg other) {
    if (other == null) {
      return;
    }
    if (other.AwardUid != 0UL) {
      AwardUid = other.AwardUid;
    }
    if (other.LotteryIndex != 0) {
      LotteryIndex = other.LotteryIndex;
    }
    // Items from other are appended after the existing ones, while non-zero scalars of other
    // replace the current values.
    awardItems_.Add(other.awardItems_);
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
          AwardUid = input.ReadUInt64();
          break;
        }
        case 16: {
          LotteryIndex = input.ReadUInt32();
          break;
        }
        case 26: {
          // Each tag-26 occurrence parses one ItemBrief and adds it to the end of the list.
          awardItems_.AddEntriesFrom(input, _repeated_awardItems_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Award reply holding only an error code.
/// </summary>
public sealed class ThemePartyAwardPrizeRes : pb::IMessage<ThemePartyAwardPrizeRes> {
  private static readonly pb::MessageParser<ThemePartyAwardPrizeRes> _parser = new pb::MessageParser<ThemePartyAwardPrizeRes>(() => new ThemePartyAwardPrizeRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ThemePartyAwardPrizeRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
    get { return PbcThemePartyReflection.Descriptor.MessageTypes[21]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ThemePartyAwardPrizeRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ThemePartyAwardPrizeRes(ThemePartyAwardPrizeRes other) : this() {
    // Only one enum field, so copying it is the whole clone.
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ThemePartyAwardPrizeRes Clone() {
    return new ThemePartyAwardPrizeRes(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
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
    return Equals(other as ThemePartyAwardPrizeRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ThemePartyAwardPrizeRes other) {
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
    // A successful reply hashes to 1, the same as a freshly constructed instance.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // A successful reply serializes to zero bytes, and CalculateSize returns 0 for it; parsing an
    // empty buffer gives back ErrSuccess.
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
  public void MergeFrom(ThemePartyAwardPrizeRes other) {
    if (other == null) {
      return;
    }
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // A successful result in other never overwrites an error already stored here.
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
          // Like the other enum reads, the cast stores any integer, named member or not, straight
          // into the backing field.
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
