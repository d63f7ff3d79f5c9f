/*
 * Defines five protocol buffer message classes. The first holds an award argument with an enum and
 * three ints. The second holds its result: an error code, two unsigned longs and a string. The
 * others hold a list of int-pair entries, a start time with an int list, and two lists of items.
 * Each class keeps its values in private fields behind properties. WriteTo streams every
 * non-default scalar and every list entry under fixed tags, CalculateSize predicts the same byte
 * count, and MergeFrom(CodedInputStream) reads those tags back into the fields. The static Parser
 * creates an empty instance and merges input into it, so parsing depends on MergeFrom recognizing
 * each tag WriteTo emits.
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
/// Holds four scalar fields; default zero or None values count as unset everywhere: skipped on
/// write, ignored on merge and left out of the hash.
/// </summary>
public sealed class GetMonsterAwardArg : pb::IMessage<GetMonsterAwardArg> {
  /// <summary>
  /// The shared parser builds a fresh instance through the lambda and fills it via
  /// MergeFrom(CodedInputStream), so each parse call yields a new message.
  /// </summary>
  private static readonly pb::MessageParser<GetMonsterAwardArg> _parser = new pb::MessageParser<GetMonsterAwardArg>(() => new GetMonsterAwardArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetMonsterAwardArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 737 picks this type from the message list of the reflection descriptor and must match
    // its position there; the five classes here use 737 to 741 in order.
    get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[737]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  public const int OpTypeFieldNumber = 1;
  /// <summary>
  /// MonsterAwardNone is the value that WriteTo, CalculateSize, MergeFrom and GetHashCode treat as
  /// unset.
  /// </summary>
  private global::TALNEVEX.MonsterAwardType opType_ = global::TALNEVEX.MonsterAwardType.MonsterAwardNone;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MonsterAwardType OpType {
    get { return opType_; }
    set {
      opType_ = value;
    }
  }

  public const int Param1FieldNumber = 2;
  private int param1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Param1 {
    get { return param1_; }
    set {
      param1_ = value;
    }
  }

  public const int Param2FieldNumber = 3;
  private int param2_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Param2 {
    get { return param2_; }
    set {
      param2_ = value;
    }
  }

  public const int LevelFieldNumber = 4;
  private int level_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetMonsterAwardArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetMonsterAwardArg(GetMonsterAwardArg other) : this() {
    opType_ = other.opType_;
    param1_ = other.param1_;
    param2_ = other.param2_;
    level_ = other.level_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetMonsterAwardArg Clone() {
    return new GetMonsterAwardArg(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GetMonsterAwardArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GetMonsterAwardArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in declaration order, returning false at the first difference; zero and
    // unset are the same value, so Param1 = 0 equals a never-assigned Param1.
    if (OpType != other.OpType) return false;
    if (Param1 != other.Param1) return false;
    if (Param2 != other.Param2) return false;
    if (Level != other.Level) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-default field, so an all-default message hashes
    // to 1, and equal messages always hash alike.
    int hash = 1;
    if (OpType != global::TALNEVEX.MonsterAwardType.MonsterAwardNone) hash ^= OpType.GetHashCode();
    if (Param1 != 0) hash ^= Param1.GetHashCode();
    if (Param2 != 0) hash ^= Param2.GetHashCode();
    if (Level != 0) hash ^= Level.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each tag byte is the field number shifted left by 3 ORed with wire type 0 (varint): fields 1
    // to 4 give 8, 16, 24 and 32. An all-default message serializes to zero bytes.
    if (OpType != global::TALNEVEX.MonsterAwardType.MonsterAwardNone) {
      output.WriteRawTag(8);
      output.WriteEnum((int) OpType);
    }
    if (Param1 != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Param1);
    }
    if (Param2 != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Param2);
    }
    if (Level != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Level);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must mirror WriteTo: 1 byte per tag (field numbers below 16 fit one byte) plus the varint
    // length of the value; Level = 300 takes a 2-byte varint, adding 3, while a negative int32 is
    // sign-extended to 10 bytes, adding 11.
    int size = 0;
    if (OpType != global::TALNEVEX.MonsterAwardType.MonsterAwardNone) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OpType);
    }
    if (Param1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param1);
    }
    if (Param2 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param2);
    }
    if (Level != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GetMonsterAwardArg other) {
    // A null source is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite this instance, so a merge can never reset a field to zero
    // or MonsterAwardNone; assign the property directly for that.
    if (other.OpType != global::TALNEVEX.MonsterAwardType.MonsterAwardNone) {
      OpType = other.OpType;
    }
    if (other.Param1 != 0) {
      Param1 = other.Param1;
    }
    if (other.Param2 != 0) {
      Param2 = other.Param2;
    }
    if (other.Level != 0) {
      Level = other.Level;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input or of the current length limit, ending the loop; if a
    // tag repeats, the later value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags are skipped and discarded, so they are absent when this message is
          // written out again.
          input.SkipLastField();
          break;
        case 8: {
          // The raw integer is cast straight to the enum, so a number with no named member is
          // still stored and later written back unchanged.
          opType_ = (global::TALNEVEX.MonsterAwardType) input.ReadEnum();
          break;
        }
        case 16: {
          Param1 = input.ReadInt32();
          break;
        }
        case 24: {
          Param2 = input.ReadInt32();
          break;
        }
        case 32: {
          Level = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries an ErrorCode, two unsigned 64-bit values and a string; ErrSuccess, 0 and "" count as
/// unset.
/// </summary>
public sealed class GetMonsterAwardRes : pb::IMessage<GetMonsterAwardRes> {
  private static readonly pb::MessageParser<GetMonsterAwardRes> _parser = new pb::MessageParser<GetMonsterAwardRes>(() => new GetMonsterAwardRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetMonsterAwardRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[738]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  public const int ErrorCodeFieldNumber = 1;
  /// <summary>
  /// Because ErrSuccess is omitted on write, a successful result with no other data serializes to
  /// zero bytes and reads back as ErrSuccess.
  /// </summary>
  private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  public const int ResearchSignFieldNumber = 2;
  private ulong researchSign_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong ResearchSign {
    get { return researchSign_; }
    set {
      researchSign_ = value;
    }
  }

  public const int AwardSignFieldNumber = 3;
  private ulong awardSign_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong AwardSign {
    get { return awardSign_; }
    set {
      awardSign_ = value;
    }
  }

  public const int TotalResearchSignFieldNumber = 4;
  /// <summary>
  /// Starts as an empty string, not null, so the Length checks in GetHashCode, WriteTo,
  /// CalculateSize and MergeFrom never see null.
  /// </summary>
  private string totalResearchSign_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string TotalResearchSign {
    get { return totalResearchSign_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, keeping the non-null rule the Length
      // checks rely on; assign "" to clear the field.
      totalResearchSign_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetMonsterAwardRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetMonsterAwardRes(GetMonsterAwardRes other) : this() {
    errorCode_ = other.errorCode_;
    researchSign_ = other.researchSign_;
    awardSign_ = other.awardSign_;
    // .NET strings are immutable, so sharing the reference with the source acts as a copy.
    totalResearchSign_ = other.totalResearchSign_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetMonsterAwardRes Clone() {
    return new GetMonsterAwardRes(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GetMonsterAwardRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GetMonsterAwardRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ErrorCode != other.ErrorCode) return false;
    if (ResearchSign != other.ResearchSign) return false;
    if (AwardSign != other.AwardSign) return false;
    // String inequality here compares content ordinally, not references.
    if (TotalResearchSign != other.TotalResearchSign) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
    if (ResearchSign != 0UL) hash ^= ResearchSign.GetHashCode();
    if (AwardSign != 0UL) hash ^= AwardSign.GetHashCode();
    if (TotalResearchSign.Length != 0) hash ^= TotalResearchSign.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) ErrorCode);
    }
    if (ResearchSign != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(ResearchSign);
    }
    if (AwardSign != 0UL) {
      output.WriteRawTag(24);
      output.WriteUInt64(AwardSign);
    }
    if (TotalResearchSign.Length != 0) {
      // Tag 34 is field 4 with wire type 2 (length-delimited): the string goes out as a varint
      // byte length followed by its UTF-8 bytes.
      output.WriteRawTag(34);
      output.WriteString(TotalResearchSign);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
    }
    if (ResearchSign != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ResearchSign);
    }
    if (AwardSign != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(AwardSign);
    }
    if (TotalResearchSign.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes; "abc" costs 1 + 3 = 4, so
      // with its tag the field adds 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TotalResearchSign);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GetMonsterAwardRes other) {
    if (other == null) {
      return;
    }
    if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      ErrorCode = other.ErrorCode;
    }
    if (other.ResearchSign != 0UL) {
      ResearchSign = other.ResearchSign;
    }
    if (other.AwardSign != 0UL) {
      AwardSign = other.AwardSign;
    }
    if (other.TotalResearchSign.Length != 0) {
      // An empty source string never replaces a non-empty one.
      TotalResearchSign = other.TotalResearchSign;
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
          errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          ResearchSign = input.ReadUInt64();
          break;
        }
        case 24: {
          AwardSign = input.ReadUInt64();
          break;
        }
        case 34: {
          TotalResearchSign = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Wraps a single repeated list of MapInt32Int32 entries.
/// </summary>
public sealed class UpdateMonsterKilledNumData : pb::IMessage<UpdateMonsterKilledNumData> {
  private static readonly pb::MessageParser<UpdateMonsterKilledNumData> _parser = new pb::MessageParser<UpdateMonsterKilledNumData>(() => new UpdateMonsterKilledNumData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<UpdateMonsterKilledNumData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[739]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  public const int MonsterNumFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2: each entry is written as its own length-prefixed
  /// submessage, one tag per element.
  /// </summary>
  private static readonly pb::FieldCodec<MapInt32Int32> _repeated_monsterNum_codec
      = pb::FieldCodec.ForMessage(10, MapInt32Int32.Parser);
  /// <summary>
  /// Readonly and exposed through a getter only, so callers edit this list in place but cannot swap
  /// it; only the copy constructor assigns a new one.
  /// </summary>
  private readonly pbc::RepeatedField<MapInt32Int32> monsterNum_ = new pbc::RepeatedField<MapInt32Int32>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<MapInt32Int32> MonsterNum {
    get { return monsterNum_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UpdateMonsterKilledNumData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UpdateMonsterKilledNumData(UpdateMonsterKilledNumData other) : this() {
    // Clone gives the copy its own list, so adding to or removing from one message's list leaves
    // the other's unchanged.
    monsterNum_ = other.monsterNum_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UpdateMonsterKilledNumData Clone() {
    return new UpdateMonsterKilledNumData(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as UpdateMonsterKilledNumData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(UpdateMonsterKilledNumData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // List equality checks count and then each element in order, so the same entries in a
    // different order are unequal.
    if(!monsterNum_.Equals(other.monsterNum_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is mixed in even when empty, unlike the scalar fields of the classes above.
    hash ^= monsterNum_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes nothing; otherwise every entry is written in list order.
    monsterNum_.WriteTo(output, _repeated_monsterNum_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += monsterNum_.CalculateSize(_repeated_monsterNum_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(UpdateMonsterKilledNumData other) {
    if (other == null) {
      return;
    }
    // Appends rather than replaces: merging the same source twice doubles its entries, and nothing
    // removes duplicate keys.
    monsterNum_.Add(other.monsterNum_);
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
          // Each tag-10 occurrence adds one parsed entry, so entries spread across the stream are
          // gathered in arrival order.
          monsterNum_.AddEntriesFrom(input, _repeated_monsterNum_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Pairs an unsigned 64-bit start time with a repeated int32 list.
/// </summary>
public sealed class UpdateTeamProfessionsData : pb::IMessage<UpdateTeamProfessionsData> {
  private static readonly pb::MessageParser<UpdateTeamProfessionsData> _parser = new pb::MessageParser<UpdateTeamProfessionsData>(() => new UpdateTeamProfessionsData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<UpdateTeamProfessionsData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[740]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  public const int StartTimeFieldNumber = 1;
  private ulong startTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong StartTime {
    get { return startTime_; }
    set {
      startTime_ = value;
    }
  }

  public const int ProfessionsFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2, so the list is written packed: one tag, one length, then
  /// each value as a varint; [1, 2, 3] becomes 18, 3, 1, 2, 3, five bytes in all.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_professions_codec
      = pb::FieldCodec.ForInt32(18);
  private readonly pbc::RepeatedField<int> professions_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Professions {
    get { return professions_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UpdateTeamProfessionsData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UpdateTeamProfessionsData(UpdateTeamProfessionsData other) : this() {
    startTime_ = other.startTime_;
    // The start time is a value copy and the list is cloned, so the two messages share no list.
    professions_ = other.professions_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UpdateTeamProfessionsData Clone() {
    return new UpdateTeamProfessionsData(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as UpdateTeamProfessionsData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(UpdateTeamProfessionsData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (StartTime != other.StartTime) return false;
    if(!professions_.Equals(other.professions_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (StartTime != 0UL) hash ^= StartTime.GetHashCode();
    // The start time is hashed only when non-zero; the list hash is mixed in even when the list is
    // empty.
    hash ^= professions_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (StartTime != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(StartTime);
    }
    professions_.WriteTo(output, _repeated_professions_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (StartTime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(StartTime);
    }
    // An empty list adds 0 bytes, matching WriteTo, which writes nothing for it.
    size += professions_.CalculateSize(_repeated_professions_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(UpdateTeamProfessionsData other) {
    if (other == null) {
      return;
    }
    // A zero start time in the source keeps the current value, while the list below is appended in
    // full.
    if (other.StartTime != 0UL) {
      StartTime = other.StartTime;
    }
    professions_.Add(other.professions_);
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
          StartTime = input.ReadUInt64();
          break;
        }
        // Takes both the packed form under tag 18 and single unpacked values under tag 16 (field
        // 2, wire type 0); AddEntriesFrom reads either, so both encodings parse to the same list.
        case 18:
        case 16: {
          professions_.AddEntriesFrom(input, _repeated_professions_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds two separate lists of ReveItemPb, under field 1 and field 2.
/// </summary>
public sealed class ReveItemContainerPb : pb::IMessage<ReveItemContainerPb> {
  private static readonly pb::MessageParser<ReveItemContainerPb> _parser = new pb::MessageParser<ReveItemContainerPb>(() => new ReveItemContainerPb());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ReveItemContainerPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[741]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  public const int TypeCommonListFieldNumber = 1;
  /// <summary>
  /// Tags 10 and 18 are fields 1 and 2 as length-delimited submessages, one tag per item.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ReveItemPb> _repeated_typeCommonList_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ReveItemPb.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ReveItemPb> typeCommonList_ = new pbc::RepeatedField<global::TALNEVEX.ReveItemPb>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.ReveItemPb> TypeCommonList {
    get { return typeCommonList_; }
  }

  public const int TypeBlessListFieldNumber = 2;
  private static readonly pb::FieldCodec<global::TALNEVEX.ReveItemPb> _repeated_typeBlessList_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.ReveItemPb.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ReveItemPb> typeBlessList_ = new pbc::RepeatedField<global::TALNEVEX.ReveItemPb>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.ReveItemPb> TypeBlessList {
    get { return typeBlessList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ReveItemContainerPb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ReveItemContainerPb(ReveItemContainerPb other) : this() {
    // Both lists are cloned, so the copy's lists are separate from the source's.
    typeCommonList_ = other.typeCommonList_.Clone();
    typeBlessList_ = other.typeBlessList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ReveItemContainerPb Clone() {
    return new ReveItemContainerPb(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ReveItemContainerPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ReveItemContainerPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Each list is compared on its own and in order, so moving an item from one list to the other
    // makes the messages unequal even with the same items overall.
    if(!typeCommonList_.Equals(other.typeCommonList_)) return false;
    if(!typeBlessList_.Equals(other.typeBlessList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= typeCommonList_.GetHashCode();
    hash ^= typeBlessList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes every common item before any bless item; the reader routes each item by its own tag,
    // so the two lists stay apart whatever order the bytes come in.
    typeCommonList_.WriteTo(output, _repeated_typeCommonList_codec);
    typeBlessList_.WriteTo(output, _repeated_typeBlessList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += typeCommonList_.CalculateSize(_repeated_typeCommonList_codec);
    size += typeBlessList_.CalculateSize(_repeated_typeBlessList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ReveItemContainerPb other) {
    if (other == null) {
      return;
    }
    // Appends both source lists in order; nothing is deduplicated.
    typeCommonList_.Add(other.typeCommonList_);
    typeBlessList_.Add(other.typeBlessList_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any other tag is skipped and dropped.
          input.SkipLastField();
          break;
        case 10: {
          typeCommonList_.AddEntriesFrom(input, _repeated_typeCommonList_codec);
          break;
        }
        case 18: {
          typeBlessList_.AddEntriesFrom(input, _repeated_typeBlessList_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
