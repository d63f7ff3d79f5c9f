/*
 * Three protobuf message types for guild hunts, each able to copy, compare, hash, size, write and
 * read itself in the protobuf binary format. GuildHuntDungeonFinishRes holds an error code and
 * three lists of unsigned 64-bit numbers. GuildHuntGuildDbInfo holds guild-wide scalars and nests
 * a list of GuildHuntMemberDbInfo and a list of GuildHuntDungeonPbInfo. GuildHuntDungeonPbInfo is
 * read and written through its own Parser. In every type, WriteTo and CalculateSize skip the same
 * default-valued fields, so the two must be kept in step. Each type's MergeFrom(CodedInputStream)
 * reads back what WriteTo produced and skips any tag it does not recognise.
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
  /// Result message with an error code and three parallel-looking lists of ulong values; nothing in
  /// this class checks that the lists have equal lengths or relates their entries to one another.
  /// </summary>
  public sealed class GuildHuntDungeonFinishRes : pb::IMessage<GuildHuntDungeonFinishRes> {
    /// <summary>
    /// Shared parser that builds an empty instance through the lambda and then fills it from input,
    /// so callers parse with Parser.ParseFrom rather than by calling MergeFrom on an instance
    /// themselves.
    /// </summary>
    private static readonly pb::MessageParser<GuildHuntDungeonFinishRes> _parser = new pb::MessageParser<GuildHuntDungeonFinishRes>(() => new GuildHuntDungeonFinishRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildHuntDungeonFinishRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index 117 selects this message's descriptor from the reflection list; it has to stay
      // in line with the order of messages in that list, or reflection and JSON formatting will
      // describe the wrong type.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[117]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Codec tag 18 is field 2 with wire type 2, i.e. (2 &lt;&lt; 3) | 2, so the whole list is
    /// written as one packed length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_roleRewardList_codec
        = pb::FieldCodec.ForUInt64(18);
    /// <summary>
    /// The list reference is readonly and exposed without a setter; callers change the contents
    /// through RoleRewardList but cannot replace the list object.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> roleRewardList_ = new pbc::RepeatedField<ulong>();
    private static readonly pb::FieldCodec<ulong> _repeated_roleFullRewardList_codec
        = pb::FieldCodec.ForUInt64(26);
    private readonly pbc::RepeatedField<ulong> roleFullRewardList_ = new pbc::RepeatedField<ulong>();
    private static readonly pb::FieldCodec<ulong> _repeated_roleFullScoreList_codec
        = pb::FieldCodec.ForUInt64(34);
    private readonly pbc::RepeatedField<ulong> roleFullScoreList_ = new pbc::RepeatedField<ulong>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntDungeonFinishRes() {
    }

    /// <summary>
    /// Copies the enum by value and clones each list, so later changes to the copy's lists do not
    /// show up in the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntDungeonFinishRes(GuildHuntDungeonFinishRes other) : this() {
      errorCode_ = other.errorCode_;
      roleRewardList_ = other.roleRewardList_.Clone();
      roleFullRewardList_ = other.roleFullRewardList_.Clone();
      roleFullScoreList_ = other.roleFullScoreList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntDungeonFinishRes Clone() {
      return new GuildHuntDungeonFinishRes(this);
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default that WriteTo, CalculateSize, GetHashCode and MergeFrom treat as
    /// "not set".
    /// </summary>
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "roleRewardList" field.</summary>
    public const int RoleRewardListFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> RoleRewardList {
      get { return roleRewardList_; }
    }

    /// <summary>Field number for the "roleFullRewardList" field.</summary>
    public const int RoleFullRewardListFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> RoleFullRewardList {
      get { return roleFullRewardList_; }
    }

    /// <summary>Field number for the "roleFullScoreList" field.</summary>
    public const int RoleFullScoreListFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> RoleFullScoreList {
      get { return roleFullScoreList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-matching type or null becomes null through the 'as' cast, and the typed overload
      // returns false for it.
      return Equals(other as GuildHuntDungeonFinishRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildHuntDungeonFinishRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      // RepeatedField equality compares elements in order, so the same values in a different order
      // make the messages unequal.
      if(!roleRewardList_.Equals(other.roleRewardList_)) return false;
      if(!roleFullRewardList_.Equals(other.roleFullRewardList_)) return false;
      if(!roleFullScoreList_.Equals(other.roleFullScoreList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The error code is left out of the hash when it is ErrSuccess, matching WriteTo, which does
      // not write the default either; the lists are always hashed, including when empty.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      hash ^= roleRewardList_.GetHashCode();
      hash ^= roleFullRewardList_.GetHashCode();
      hash ^= roleFullScoreList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint. Nothing is written for ErrSuccess, so a reader that finds no
      // field 1 falls back to the same default.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      // Writes the list only when it has entries. An empty list adds no bytes.
      roleRewardList_.WriteTo(output, _repeated_roleRewardList_codec);
      roleFullRewardList_.WriteTo(output, _repeated_roleFullRewardList_codec);
      roleFullScoreList_.WriteTo(output, _repeated_roleFullScoreList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // One byte for tag 8 plus the varint length of the enum number; for example, a code of 5
        // gives 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      size += roleRewardList_.CalculateSize(_repeated_roleRewardList_codec);
      size += roleFullRewardList_.CalculateSize(_repeated_roleFullRewardList_codec);
      size += roleFullScoreList_.CalculateSize(_repeated_roleFullScoreList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildHuntDungeonFinishRes other) {
      if (other == null) {
        return;
      }
      // Only a non-default error code overwrites this one, so merging a message that holds
      // ErrSuccess cannot reset an existing error.
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      // Lists are appended to, not replaced. Merging [1,2] into [3] yields [3,1,2].
      roleRewardList_.Add(other.roleRewardList_);
      roleFullRewardList_.Add(other.roleFullRewardList_);
      roleFullScoreList_.Add(other.roleFullScoreList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and their data is dropped, so they do not survive a read and
          // write round trip.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The raw number is cast straight to ErrorCode, so a value with no named member is
            // still stored and later written back unchanged.
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          // Tag 18 is the packed form and tag 16 the one-value-per-tag varint form of field 2;
          // AddEntriesFrom handles both, so either encoding is read into the same list.
          case 18U:
          case 16U: {
            roleRewardList_.AddEntriesFrom(input, _repeated_roleRewardList_codec);
            break;
          }
          // Same packed-or-unpacked handling for field 3: 26 is (3 << 3) | 2 and 24 is (3 << 3) |
          // 0.
          case 26U:
          case 24U: {
            roleFullRewardList_.AddEntriesFrom(input, _repeated_roleFullRewardList_codec);
            break;
          }
          // Field 4 read in either packed (34) or unpacked (32) form.
          case 34U:
          case 32U: {
            roleFullScoreList_.AddEntriesFrom(input, _repeated_roleFullScoreList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Guild-level hunt record that combines scalar guild values with nested member and dungeon
  /// lists.
  /// </summary>
  public sealed class GuildHuntGuildDbInfo : pb::IMessage<GuildHuntGuildDbInfo> {
    private static readonly pb::MessageParser<GuildHuntGuildDbInfo> _parser = new pb::MessageParser<GuildHuntGuildDbInfo>(() => new GuildHuntGuildDbInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildHuntGuildDbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor slot 118, directly after the result message's slot 117.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[118]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    private readonly pbc::RepeatedField<global::TALNEVEX.GuildHuntMemberDbInfo> memberList_ = new pbc::RepeatedField<global::TALNEVEX.GuildHuntMemberDbInfo>();
    /// <summary>
    /// Tag 26 is field 3 as a length-delimited message; each member is written under its own tag 26
    /// followed by its byte length, so messages are not packed together the way the ulong lists
    /// are.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildHuntMemberDbInfo> _repeated_memberList_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.GuildHuntMemberDbInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildHuntDungeonPbInfo> dungeonList_ = new pbc::RepeatedField<global::TALNEVEX.GuildHuntDungeonPbInfo>();
    /// <summary>
    /// Tag 34 is field 4 as a length-delimited message, one per dungeon entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildHuntDungeonPbInfo> _repeated_dungeonList_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.GuildHuntDungeonPbInfo.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntGuildDbInfo() {
    }

    /// <summary>
    /// Scalars are copied by value and both nested lists are cloned, so adding or removing entries
    /// on the copy leaves the original's lists unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntGuildDbInfo(GuildHuntGuildDbInfo other) : this() {
      guildId_ = other.guildId_;
      closeTime_ = other.closeTime_;
      memberList_ = other.memberList_.Clone();
      dungeonList_ = other.dungeonList_.Clone();
      sealPieceUsedTimes_ = other.sealPieceUsedTimes_;
      guildScore_ = other.guildScore_;
      guildScoreSimple_ = other.guildScoreSimple_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntGuildDbInfo Clone() {
      return new GuildHuntGuildDbInfo(this);
    }

    /// <summary>Field number for the "guildId" field.</summary>
    public const int GuildIdFieldNumber = 1;
    /// <summary>
    /// Written as a signed varint under tag 8, so a negative id costs the full 10 varint bytes.
    /// </summary>
    private long guildId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GuildId {
      get { return guildId_; }
      set {
        guildId_ = value;
      }
    }

    /// <summary>Field number for the "closeTime" field.</summary>
    public const int CloseTimeFieldNumber = 2;
    private long closeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CloseTime {
      get { return closeTime_; }
      set {
        closeTime_ = value;
      }
    }

    /// <summary>Field number for the "memberList" field.</summary>
    public const int MemberListFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GuildHuntMemberDbInfo> MemberList {
      get { return memberList_; }
    }

    /// <summary>Field number for the "dungeonList" field.</summary>
    public const int DungeonListFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GuildHuntDungeonPbInfo> DungeonList {
      get { return dungeonList_; }
    }

    /// <summary>Field number for the "sealPieceUsedTimes" field.</summary>
    public const int SealPieceUsedTimesFieldNumber = 5;
    private int sealPieceUsedTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SealPieceUsedTimes {
      get { return sealPieceUsedTimes_; }
      set {
        sealPieceUsedTimes_ = value;
      }
    }

    /// <summary>Field number for the "guildScore" field.</summary>
    public const int GuildScoreFieldNumber = 6;
    private int guildScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuildScore {
      get { return guildScore_; }
      set {
        guildScore_ = value;
      }
    }

    /// <summary>Field number for the "guildScoreSimple" field.</summary>
    public const int GuildScoreSimpleFieldNumber = 7;
    private int guildScoreSimple_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuildScoreSimple {
      get { return guildScoreSimple_; }
      set {
        guildScoreSimple_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildHuntGuildDbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildHuntGuildDbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GuildId != other.GuildId) return false;
      if (CloseTime != other.CloseTime) return false;
      // Nested lists compare element by element through each element's own Equals, so two guilds
      // differ if any member field differs.
      if(!memberList_.Equals(other.memberList_)) return false;
      if(!dungeonList_.Equals(other.dungeonList_)) return false;
      if (SealPieceUsedTimes != other.SealPieceUsedTimes) return false;
      if (GuildScore != other.GuildScore) return false;
      if (GuildScoreSimple != other.GuildScoreSimple) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each scalar enters the hash only when non-zero, the same condition WriteTo uses to decide
      // whether to write it.
      if (GuildId != 0L) hash ^= GuildId.GetHashCode();
      if (CloseTime != 0L) hash ^= CloseTime.GetHashCode();
      hash ^= memberList_.GetHashCode();
      hash ^= dungeonList_.GetHashCode();
      if (SealPieceUsedTimes != 0) hash ^= SealPieceUsedTimes.GetHashCode();
      if (GuildScore != 0) hash ^= GuildScore.GetHashCode();
      if (GuildScoreSimple != 0) hash ^= GuildScoreSimple.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order: scalars 1 and 2, the two lists, then
      // scalars 5 to 7.
      if (GuildId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(GuildId);
      }
      if (CloseTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(CloseTime);
      }
      // Each member is written as its own nested message. An empty list writes nothing.
      memberList_.WriteTo(output, _repeated_memberList_codec);
      dungeonList_.WriteTo(output, _repeated_dungeonList_codec);
      if (SealPieceUsedTimes != 0) {
        // Tag 40 is (5 << 3) | 0, a varint for field 5.
        output.WriteRawTag(40);
        output.WriteInt32(SealPieceUsedTimes);
      }
      if (GuildScore != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(GuildScore);
      }
      if (GuildScoreSimple != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(GuildScoreSimple);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GuildId != 0L) {
        // For example, GuildId = 300 needs a 2-byte varint, so this adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GuildId);
      }
      if (CloseTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CloseTime);
      }
      // Adds, for each member, one tag byte, the length prefix and the member's own CalculateSize.
      size += memberList_.CalculateSize(_repeated_memberList_codec);
      size += dungeonList_.CalculateSize(_repeated_dungeonList_codec);
      if (SealPieceUsedTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SealPieceUsedTimes);
      }
      if (GuildScore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildScore);
      }
      if (GuildScoreSimple != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildScoreSimple);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildHuntGuildDbInfo other) {
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites a value here, so MergeFrom cannot clear GuildId,
      // CloseTime or the three int counters back to 0.
      if (other.GuildId != 0L) {
        GuildId = other.GuildId;
      }
      if (other.CloseTime != 0L) {
        CloseTime = other.CloseTime;
      }
      // Appends the source's members after the existing ones; entries with the same MemberId are
      // not combined, so duplicates can arise.
      memberList_.Add(other.memberList_);
      dungeonList_.Add(other.dungeonList_);
      if (other.SealPieceUsedTimes != 0) {
        SealPieceUsedTimes = other.SealPieceUsedTimes;
      }
      if (other.GuildScore != 0) {
        GuildScore = other.GuildScore;
      }
      if (other.GuildScoreSimple != 0) {
        GuildScoreSimple = other.GuildScoreSimple;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // For scalar fields, a later occurrence of the same tag overwrites an earlier one, so the
      // last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            GuildId = input.ReadInt64();
            break;
          }
          case 16: {
            CloseTime = input.ReadInt64();
            break;
          }
          // Each occurrence of tag 26 parses one member message and appends it.
          case 26: {
            memberList_.AddEntriesFrom(input, _repeated_memberList_codec);
            break;
          }
          // Each occurrence of tag 34 appends one dungeon entry parsed with that type's Parser.
          case 34: {
            dungeonList_.AddEntriesFrom(input, _repeated_dungeonList_codec);
            break;
          }
          case 40: {
            SealPieceUsedTimes = input.ReadInt32();
            break;
          }
          case 48: {
            GuildScore = input.ReadInt32();
            break;
          }
          case 56: {
            GuildScoreSimple = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Per-member hunt record of counters, a score and two flags, nested inside
  /// GuildHuntGuildDbInfo.MemberList.
  /// </summary>
  public sealed class GuildHuntMemberDbInfo : pb::IMessage<GuildHuntMemberDbInfo> {
    private static readonly pb::MessageParser<GuildHuntMemberDbInfo> _parser = new pb::MessageParser<GuildHuntMemberDbInfo>(() => new GuildHuntMemberDbInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildHuntMemberDbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor slot 119.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[119]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntMemberDbInfo() {
    }

    /// <summary>
    /// Every field is a value type, so copying them field by field gives a fully independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntMemberDbInfo(GuildHuntMemberDbInfo other) : this() {
      memberId_ = other.memberId_;
      rewardCount_ = other.rewardCount_;
      scoreCount_ = other.scoreCount_;
      score_ = other.score_;
      finalReward_ = other.finalReward_;
      isJoin_ = other.isJoin_;
      simpleCount_ = other.simpleCount_;
      commonCount_ = other.commonCount_;
      difficultCount_ = other.difficultCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntMemberDbInfo Clone() {
      return new GuildHuntMemberDbInfo(this);
    }

    /// <summary>Field number for the "memberId" field.</summary>
    public const int MemberIdFieldNumber = 1;
    /// <summary>
    /// Unsigned, written as a plain varint under tag 8, unlike GuildId, which is signed.
    /// </summary>
    private ulong memberId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong MemberId {
      get { return memberId_; }
      set {
        memberId_ = value;
      }
    }

    /// <summary>Field number for the "rewardCount" field.</summary>
    public const int RewardCountFieldNumber = 2;
    private int rewardCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardCount {
      get { return rewardCount_; }
      set {
        rewardCount_ = value;
      }
    }

    /// <summary>Field number for the "scoreCount" field.</summary>
    public const int ScoreCountFieldNumber = 3;
    private int scoreCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ScoreCount {
      get { return scoreCount_; }
      set {
        scoreCount_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 4;
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "finalReward" field.</summary>
    public const int FinalRewardFieldNumber = 5;
    private bool finalReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FinalReward {
      get { return finalReward_; }
      set {
        finalReward_ = value;
      }
    }

    /// <summary>Field number for the "isJoin" field.</summary>
    public const int IsJoinFieldNumber = 6;
    private bool isJoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsJoin {
      get { return isJoin_; }
      set {
        isJoin_ = value;
      }
    }

    /// <summary>Field number for the "simpleCount" field.</summary>
    public const int SimpleCountFieldNumber = 7;
    private int simpleCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SimpleCount {
      get { return simpleCount_; }
      set {
        simpleCount_ = value;
      }
    }

    /// <summary>Field number for the "commonCount" field.</summary>
    public const int CommonCountFieldNumber = 8;
    private int commonCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CommonCount {
      get { return commonCount_; }
      set {
        commonCount_ = value;
      }
    }

    /// <summary>Field number for the "difficultCount" field.</summary>
    public const int DifficultCountFieldNumber = 9;
    private int difficultCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DifficultCount {
      get { return difficultCount_; }
      set {
        difficultCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildHuntMemberDbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildHuntMemberDbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MemberId != other.MemberId) return false;
      if (RewardCount != other.RewardCount) return false;
      if (ScoreCount != other.ScoreCount) return false;
      if (Score != other.Score) return false;
      if (FinalReward != other.FinalReward) return false;
      if (IsJoin != other.IsJoin) return false;
      if (SimpleCount != other.SimpleCount) return false;
      if (CommonCount != other.CommonCount) return false;
      if (DifficultCount != other.DifficultCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields equal to 0 or false are left out of the hash, so an all-default member hashes to 1.
      if (MemberId != 0UL) hash ^= MemberId.GetHashCode();
      if (RewardCount != 0) hash ^= RewardCount.GetHashCode();
      if (ScoreCount != 0) hash ^= ScoreCount.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (FinalReward != false) hash ^= FinalReward.GetHashCode();
      if (IsJoin != false) hash ^= IsJoin.GetHashCode();
      if (SimpleCount != 0) hash ^= SimpleCount.GetHashCode();
      if (CommonCount != 0) hash ^= CommonCount.GetHashCode();
      if (DifficultCount != 0) hash ^= DifficultCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Field numbers 1 to 9 are written in order with tags (n << 3), all varints; any field equal
      // to 0 or false is omitted.
      if (MemberId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(MemberId);
      }
      if (RewardCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RewardCount);
      }
      if (ScoreCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ScoreCount);
      }
      if (Score != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Score);
      }
      // Only true is written, with tag 40 and a single byte 1.
      if (FinalReward != false) {
        output.WriteRawTag(40);
        output.WriteBool(FinalReward);
      }
      if (IsJoin != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsJoin);
      }
      if (SimpleCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(SimpleCount);
      }
      if (CommonCount != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(CommonCount);
      }
      if (DifficultCount != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(DifficultCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MemberId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MemberId);
      }
      if (RewardCount != 0) {
        // ComputeInt32Size gives 10 bytes for a negative value, so RewardCount = -1 adds 1 + 10 =
        // 11 bytes, while a value of 1 adds 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardCount);
      }
      if (ScoreCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ScoreCount);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (FinalReward != false) {
        // A bool is always one tag byte plus one value byte when it is written.
        size += 1 + 1;
      }
      if (IsJoin != false) {
        size += 1 + 1;
      }
      if (SimpleCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SimpleCount);
      }
      if (CommonCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommonCount);
      }
      if (DifficultCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DifficultCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildHuntMemberDbInfo other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when the source holds a non-default value, so merging cannot
      // reset a counter to 0.
      if (other.MemberId != 0UL) {
        MemberId = other.MemberId;
      }
      if (other.RewardCount != 0) {
        RewardCount = other.RewardCount;
      }
      if (other.ScoreCount != 0) {
        ScoreCount = other.ScoreCount;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.FinalReward != false) {
        // Because false is the default, merging can set FinalReward to true but never back to
        // false.
        FinalReward = other.FinalReward;
      }
      if (other.IsJoin != false) {
        IsJoin = other.IsJoin;
      }
      if (other.SimpleCount != 0) {
        SimpleCount = other.SimpleCount;
      }
      if (other.CommonCount != 0) {
        CommonCount = other.CommonCount;
      }
      if (other.DifficultCount != 0) {
        DifficultCount = other.DifficultCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags 8 through 72 map to fields 1 through 9, and anything else is skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MemberId = input.ReadUInt64();
            break;
          }
          case 16: {
            RewardCount = input.ReadInt32();
            break;
          }
          case 24: {
            ScoreCount = input.ReadInt32();
            break;
          }
          case 32: {
            Score = input.ReadInt32();
            break;
          }
          case 40: {
            // ReadBool treats any non-zero varint as true.
            FinalReward = input.ReadBool();
            break;
          }
          case 48: {
            IsJoin = input.ReadBool();
            break;
          }
          case 56: {
            SimpleCount = input.ReadInt32();
            break;
          }
          case 64: {
            CommonCount = input.ReadInt32();
            break;
          }
          case 72: {
            // Last case, field 9. A DifficultCount tag seen twice keeps the second value.
            DifficultCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
