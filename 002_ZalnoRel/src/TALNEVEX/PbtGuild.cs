/*
 * Defines two Protocol Buffers message classes for a guild hunt info reply. GuildHuntGetInfoRes
 * carries an error code, nine int or bool counters and timers, a list of GuildHuntDungeonPbInfo
 * entries, a list of GuildHuntScorePbInfo entries, one SelfScore entry and a further int count.
 * Each class reads itself from a CodedInputStream by switching on wire tags, writes itself in
 * field-number order, and computes its encoded size with the same skip rules as the writer, so the
 * length prefixes an outer message writes agree with the bytes. Scalar fields left at 0 or false,
 * and a null SelfScore, are skipped when writing, sizing, hashing and merging. Parsers and
 * descriptors are static and shared by all instances.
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
  /// Reply message for a guild hunt info query; repeated fields are owned, never-null lists, and
  /// SelfScore is the only field that can be absent (null).
  /// </summary>
  public sealed class GuildHuntGetInfoRes : pb::IMessage<GuildHuntGetInfoRes> {
    /// <summary>
    /// The parser builds an empty instance through this factory and then fills it via
    /// MergeFrom(CodedInputStream), so the parameterless constructor must leave every field at its
    /// default.
    /// </summary>
    private static readonly pb::MessageParser<GuildHuntGetInfoRes> _parser = new pb::MessageParser<GuildHuntGetInfoRes>(() => new GuildHuntGetInfoRes());
    /// <summary>
    /// Tag 90 is (11 &lt;&lt; 3) | 2: field 11, length-delimited, so each dungeon entry is written
    /// and read as its own tagged, length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildHuntDungeonPbInfo> _repeated_dungeonList_codec
        = pb::FieldCodec.ForMessage(90, global::TALNEVEX.GuildHuntDungeonPbInfo.Parser);
    /// <summary>
    /// Tag 98 is (12 &lt;&lt; 3) | 2: field 12, length-delimited, one record per score entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildHuntScorePbInfo> _repeated_scoreList_codec
        = pb::FieldCodec.ForMessage(98, global::TALNEVEX.GuildHuntScorePbInfo.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildHuntGetInfoRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolved by position in the file descriptor's message list, so the index 104 must stay in
      // step with the order of messages that PbcGuildReflection registers.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[104]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntGetInfoRes() {
    }

    /// <summary>
    /// Copy constructor behind Clone: scalars are assigned, both lists are cloned into new
    /// RepeatedField instances, and SelfScore is cloned only when present so a null source stays
    /// null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntGetInfoRes(GuildHuntGetInfoRes other) : this() {
      errorCode_ = other.errorCode_;
      state_ = other.state_;
      openCd_ = other.openCd_;
      leftTime_ = other.leftTime_;
      openUsedCount_ = other.openUsedCount_;
      openMaxCount_ = other.openMaxCount_;
      rewardUsedCount_ = other.rewardUsedCount_;
      rewardMaxCount_ = other.rewardMaxCount_;
      sealPieceUsedTimes_ = other.sealPieceUsedTimes_;
      isGetFinalReward_ = other.isGetFinalReward_;
      dungeonList_ = other.dungeonList_.Clone();
      scoreList_ = other.scoreList_.Clone();
      // Checks the backing field rather than the property, then clones through the property,
      // giving the copy its own SelfScore instance.
      SelfScore = other.selfScore_ != null ? other.SelfScore.Clone() : null;
      hasAdditionalHuntCount_ = other.hasAdditionalHuntCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntGetInfoRes Clone() {
      return new GuildHuntGetInfoRes(this);
    }

    /// <summary>Field number for the "ErrorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// Starts at ErrSuccess; WriteTo, CalculateSize and MergeFrom test this field against 0 rather
    /// than against ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 2;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "OpenCd" field.</summary>
    public const int OpenCdFieldNumber = 3;
    private int openCd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OpenCd {
      get { return openCd_; }
      set {
        openCd_ = value;
      }
    }

    /// <summary>Field number for the "LeftTime" field.</summary>
    public const int LeftTimeFieldNumber = 4;
    private int leftTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LeftTime {
      get { return leftTime_; }
      set {
        leftTime_ = value;
      }
    }

    /// <summary>Field number for the "OpenUsedCount" field.</summary>
    public const int OpenUsedCountFieldNumber = 5;
    private int openUsedCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OpenUsedCount {
      get { return openUsedCount_; }
      set {
        openUsedCount_ = value;
      }
    }

    /// <summary>Field number for the "OpenMaxCount" field.</summary>
    public const int OpenMaxCountFieldNumber = 6;
    private int openMaxCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OpenMaxCount {
      get { return openMaxCount_; }
      set {
        openMaxCount_ = value;
      }
    }

    /// <summary>Field number for the "RewardUsedCount" field.</summary>
    public const int RewardUsedCountFieldNumber = 7;
    private int rewardUsedCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardUsedCount {
      get { return rewardUsedCount_; }
      set {
        rewardUsedCount_ = value;
      }
    }

    /// <summary>Field number for the "RewardMaxCount" field.</summary>
    public const int RewardMaxCountFieldNumber = 8;
    private int rewardMaxCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardMaxCount {
      get { return rewardMaxCount_; }
      set {
        rewardMaxCount_ = value;
      }
    }

    /// <summary>Field number for the "SealPieceUsedTimes" field.</summary>
    public const int SealPieceUsedTimesFieldNumber = 9;
    private int sealPieceUsedTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SealPieceUsedTimes {
      get { return sealPieceUsedTimes_; }
      set {
        sealPieceUsedTimes_ = value;
      }
    }

    /// <summary>Field number for the "IsGetFinalReward" field.</summary>
    public const int IsGetFinalRewardFieldNumber = 10;
    private bool isGetFinalReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsGetFinalReward {
      get { return isGetFinalReward_; }
      set {
        isGetFinalReward_ = value;
      }
    }

    /// <summary>Field number for the "dungeonList" field.</summary>
    public const int DungeonListFieldNumber = 11;
    /// <summary>
    /// Readonly and created with the instance, so it is never null; DungeonList has no setter, so
    /// callers add or remove entries in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildHuntDungeonPbInfo> dungeonList_ = new pbc::RepeatedField<global::TALNEVEX.GuildHuntDungeonPbInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GuildHuntDungeonPbInfo> DungeonList {
      get { return dungeonList_; }
    }

    /// <summary>Field number for the "scoreList" field.</summary>
    public const int ScoreListFieldNumber = 12;
    /// <summary>
    /// Same ownership as dungeonList_: readonly, never null, edited in place through ScoreList.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildHuntScorePbInfo> scoreList_ = new pbc::RepeatedField<global::TALNEVEX.GuildHuntScorePbInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GuildHuntScorePbInfo> ScoreList {
      get { return scoreList_; }
    }

    /// <summary>Field number for the "SelfScore" field.</summary>
    public const int SelfScoreFieldNumber = 13;
    /// <summary>
    /// Null means the field was not received or not set; it is then left out of the encoding, the
    /// size and the hash.
    /// </summary>
    private global::TALNEVEX.GuildHuntScorePbInfo selfScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildHuntScorePbInfo SelfScore {
      get { return selfScore_; }
      set {
        selfScore_ = value;
      }
    }

    /// <summary>Field number for the "HasAdditionalHuntCount" field.</summary>
    public const int HasAdditionalHuntCountFieldNumber = 14;
    /// <summary>
    /// Plain int despite its name; encoded as a varint under tag 112, which is (14 &lt;&lt; 3) | 0.
    /// </summary>
    private int hasAdditionalHuntCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HasAdditionalHuntCount {
      get { return hasAdditionalHuntCount_; }
      set {
        hasAdditionalHuntCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildHuntGetInfoRes);
    }

    /// <summary>
    /// Value equality: after the null and same-reference shortcuts, every field is compared in
    /// declaration order, the lists element by element in order, and SelfScore through
    /// object.Equals, so two null SelfScores count as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildHuntGetInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      if (State != other.State) return false;
      if (OpenCd != other.OpenCd) return false;
      if (LeftTime != other.LeftTime) return false;
      if (OpenUsedCount != other.OpenUsedCount) return false;
      if (OpenMaxCount != other.OpenMaxCount) return false;
      if (RewardUsedCount != other.RewardUsedCount) return false;
      if (RewardMaxCount != other.RewardMaxCount) return false;
      if (SealPieceUsedTimes != other.SealPieceUsedTimes) return false;
      if (IsGetFinalReward != other.IsGetFinalReward) return false;
      if(!dungeonList_.Equals(other.dungeonList_)) return false;
      if(!scoreList_.Equals(other.scoreList_)) return false;
      if (!object.Equals(SelfScore, other.SelfScore)) return false;
      if (HasAdditionalHuntCount != other.HasAdditionalHuntCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so default fields leave the
      // result unchanged; equal values in two fields cancel, e.g. State 5 and OpenCd 5 give 1 ^ 5
      // ^ 5 = 1, the same as an empty message, while Equals still tells the two apart.
      int hash = 1;
      if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (OpenCd != 0) hash ^= OpenCd.GetHashCode();
      if (LeftTime != 0) hash ^= LeftTime.GetHashCode();
      if (OpenUsedCount != 0) hash ^= OpenUsedCount.GetHashCode();
      if (OpenMaxCount != 0) hash ^= OpenMaxCount.GetHashCode();
      if (RewardUsedCount != 0) hash ^= RewardUsedCount.GetHashCode();
      if (RewardMaxCount != 0) hash ^= RewardMaxCount.GetHashCode();
      if (SealPieceUsedTimes != 0) hash ^= SealPieceUsedTimes.GetHashCode();
      if (IsGetFinalReward != false) hash ^= IsGetFinalReward.GetHashCode();
      // The lists are hashed even when empty, so they contribute whatever hash an empty
      // RepeatedField yields.
      hash ^= dungeonList_.GetHashCode();
      hash ^= scoreList_.GetHashCode();
      if (selfScore_ != null) hash ^= SelfScore.GetHashCode();
      if (HasAdditionalHuntCount != 0) hash ^= HasAdditionalHuntCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a one-byte tag followed by its value;
    /// it must stay in step with CalculateSize, which predicts exactly these bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ErrorCode != 0) {
        // Tag 8 is (1 << 3) | 0: field 1 as a varint; the enum is written as its int value.
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      if (State != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(State);
      }
      if (OpenCd != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(OpenCd);
      }
      if (LeftTime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(LeftTime);
      }
      if (OpenUsedCount != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(OpenUsedCount);
      }
      if (OpenMaxCount != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(OpenMaxCount);
      }
      if (RewardUsedCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(RewardUsedCount);
      }
      if (RewardMaxCount != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(RewardMaxCount);
      }
      if (SealPieceUsedTimes != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(SealPieceUsedTimes);
      }
      // Bools are written only when true, as tag 80 ((10 << 3) | 0) followed by a single byte.
      if (IsGetFinalReward != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsGetFinalReward);
      }
      // Each list element is written with its own tag and length prefix through the matching
      // codec; an empty list writes nothing.
      dungeonList_.WriteTo(output, _repeated_dungeonList_codec);
      scoreList_.WriteTo(output, _repeated_scoreList_codec);
      if (selfScore_ != null) {
        // Tag 106 is (13 << 3) | 2; WriteMessage writes SelfScore's length and then its bytes.
        output.WriteRawTag(106);
        output.WriteMessage(SelfScore);
      }
      if (HasAdditionalHuntCount != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(HasAdditionalHuntCount);
      }
    }

    /// <summary>
    /// Mirrors WriteTo: each present field costs one tag byte, because every field number here is
    /// at most 15, plus the size of its varint; a negative int32 such as -1 always takes 10 bytes,
    /// so State = -1 adds 1 + 10 = 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      if (OpenCd != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OpenCd);
      }
      if (LeftTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeftTime);
      }
      if (OpenUsedCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OpenUsedCount);
      }
      if (OpenMaxCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OpenMaxCount);
      }
      if (RewardUsedCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardUsedCount);
      }
      if (RewardMaxCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardMaxCount);
      }
      if (SealPieceUsedTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SealPieceUsedTimes);
      }
      if (IsGetFinalReward != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      // The codec counts each element's tag, length prefix and body, so an empty list adds 0.
      size += dungeonList_.CalculateSize(_repeated_dungeonList_codec);
      size += scoreList_.CalculateSize(_repeated_scoreList_codec);
      if (selfScore_ != null) {
        // ComputeMessageSize covers SelfScore's length prefix plus its body, both computed from
        // SelfScore's own CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfScore);
      }
      if (HasAdditionalHuntCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HasAdditionalHuntCount);
      }
      return size;
    }

    /// <summary>
    /// Merges another instance into this one: a null argument is ignored, scalars are overwritten
    /// only when the other side is non-zero or true, so merging cannot reset a field to 0 or false;
    /// lists are appended; and SelfScore is merged recursively.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildHuntGetInfoRes other) {
      if (other == null) {
        return;
      }
      if (other.ErrorCode != 0) {
        ErrorCode = other.ErrorCode;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.OpenCd != 0) {
        OpenCd = other.OpenCd;
      }
      if (other.LeftTime != 0) {
        LeftTime = other.LeftTime;
      }
      if (other.OpenUsedCount != 0) {
        OpenUsedCount = other.OpenUsedCount;
      }
      if (other.OpenMaxCount != 0) {
        OpenMaxCount = other.OpenMaxCount;
      }
      if (other.RewardUsedCount != 0) {
        RewardUsedCount = other.RewardUsedCount;
      }
      if (other.RewardMaxCount != 0) {
        RewardMaxCount = other.RewardMaxCount;
      }
      if (other.SealPieceUsedTimes != 0) {
        SealPieceUsedTimes = other.SealPieceUsedTimes;
      }
      if (other.IsGetFinalReward != false) {
        IsGetFinalReward = other.IsGetFinalReward;
      }
      // Appends rather than replaces, so merging the same source twice doubles the entries in both
      // lists.
      dungeonList_.Add(other.dungeonList_);
      scoreList_.Add(other.scoreList_);
      if (other.selfScore_ != null) {
        // Creates an empty SelfScore before merging so that a present source is merged into this
        // object rather than assigned to it.
        if (selfScore_ == null) {
          selfScore_ = new global::TALNEVEX.GuildHuntScorePbInfo();
        }
        SelfScore.MergeFrom(other.SelfScore);
      }
      if (other.HasAdditionalHuntCount != 0) {
        HasAdditionalHuntCount = other.HasAdditionalHuntCount;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input or of the current length limit;
    /// for a scalar seen more than once, the last value wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this switch does not know, including known field numbers arriving with another
            // wire type, are skipped rather than rejected, and their data is not kept.
            input.SkipLastField();
            break;
          case 8: {
            // Any int read here is cast straight to ErrorCode, so numbers with no named enum
            // member are kept as they are.
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            State = input.ReadInt32();
            break;
          }
          case 24: {
            OpenCd = input.ReadInt32();
            break;
          }
          case 32: {
            LeftTime = input.ReadInt32();
            break;
          }
          case 40: {
            OpenUsedCount = input.ReadInt32();
            break;
          }
          case 48: {
            OpenMaxCount = input.ReadInt32();
            break;
          }
          case 56: {
            RewardUsedCount = input.ReadInt32();
            break;
          }
          case 64: {
            RewardMaxCount = input.ReadInt32();
            break;
          }
          case 72: {
            SealPieceUsedTimes = input.ReadInt32();
            break;
          }
          case 80: {
            // Tag 80 is (10 << 3) | 0; ReadBool reads a varint and treats any non-zero value as
            // true.
            IsGetFinalReward = input.ReadBool();
            break;
          }
          case 90: {
            // Each occurrence of tag 90 appends one parsed entry, so entries keep their order on
            // the wire.
            dungeonList_.AddEntriesFrom(input, _repeated_dungeonList_codec);
            break;
          }
          case 98: {
            scoreList_.AddEntriesFrom(input, _repeated_scoreList_codec);
            break;
          }
          case 106: {
            // If SelfScore occurs more than once, later occurrences merge into the existing object
            // instead of replacing it.
            if (selfScore_ == null) {
              selfScore_ = new global::TALNEVEX.GuildHuntScorePbInfo();
            }
            input.ReadMessage(selfScore_);
            break;
          }
          case 112: {
            // Tag 112 is (14 << 3) | 0, the last field of this message.
            HasAdditionalHuntCount = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// One dungeon row of the reply, holding four int fields read and written as varints under tags
  /// 8, 16, 24 and 32, which are the field numbers 1 to 4 shifted left by three with wire type 0.
  /// </summary>
  public sealed class GuildHuntDungeonPbInfo : pb::IMessage<GuildHuntDungeonPbInfo> {
    private static readonly pb::MessageParser<GuildHuntDungeonPbInfo> _parser = new pb::MessageParser<GuildHuntDungeonPbInfo>(() => new GuildHuntDungeonPbInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildHuntDungeonPbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 105 picks the entry just after GuildHuntGetInfoRes in the same descriptor list, so
      // it shifts if that list is reordered.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[105]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntDungeonPbInfo() {
    }

    /// <summary>
    /// Copies all four ints; this class has no reference fields, so the copy shares nothing with
    /// the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntDungeonPbInfo(GuildHuntDungeonPbInfo other) : this() {
      type_ = other.type_;
      id_ = other.id_;
      curCount_ = other.curCount_;
      maxCount_ = other.maxCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntDungeonPbInfo Clone() {
      return new GuildHuntDungeonPbInfo(this);
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 2;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "CurCount" field.</summary>
    public const int CurCountFieldNumber = 3;
    private int curCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurCount {
      get { return curCount_; }
      set {
        curCount_ = value;
      }
    }

    /// <summary>Field number for the "MaxCount" field.</summary>
    public const int MaxCountFieldNumber = 4;
    private int maxCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxCount {
      get { return maxCount_; }
      set {
        maxCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildHuntDungeonPbInfo);
    }

    /// <summary>
    /// Equal when all four ints match; the null and same-reference checks come first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildHuntDungeonPbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if (CurCount != other.CurCount) return false;
      if (MaxCount != other.MaxCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same scheme as the reply: start at 1 and XOR in the hash of each non-zero field, so an
      // all-zero row hashes to 1.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (CurCount != 0) hash ^= CurCount.GetHashCode();
      if (MaxCount != 0) hash ^= MaxCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only the non-zero fields, in field order; an all-zero row encodes to zero bytes,
    /// which the parent still wraps in a tag and a zero length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (CurCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CurCount);
      }
      if (MaxCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MaxCount);
      }
    }

    /// <summary>
    /// Example: Type 3 and Id -1 with the other two fields zero gives (1 + 1) + (1 + 10) = 13
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (CurCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurCount);
      }
      if (MaxCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxCount);
      }
      return size;
    }

    /// <summary>
    /// Field-wise overwrite for non-zero values only, so a zero in the source never clears a value
    /// already set here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildHuntDungeonPbInfo other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.CurCount != 0) {
        CurCount = other.CurCount;
      }
      if (other.MaxCount != 0) {
        MaxCount = other.MaxCount;
      }
    }

    /// <summary>
    /// Same loop as the reply: read tags until 0, set the matching field, and skip anything else.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          case 24: {
            CurCount = input.ReadInt32();
            break;
          }
          case 32: {
            MaxCount = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
