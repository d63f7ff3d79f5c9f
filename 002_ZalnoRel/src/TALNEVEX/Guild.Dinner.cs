/*
 * Defines two protobuf message types for guild dinner events. The first carries a cooking run's
 * outcome: guild id, participant role ids, dish count, elapsed time, score and several trigger
 * counters. The second carries eating progress: guild id, scene id, start, end and eat times,
 * index, dish count, makers and elapsed time. Each class keeps its data in private backing fields
 * behind plain properties; WriteTo and CalculateSize walk those fields in field-number order and
 * skip zero scalars, MergeFrom(CodedInputStream) rebuilds them from wire tags, and
 * MergeFrom(other), Equals, GetHashCode and Clone combine, compare or copy two instances. Repeated
 * fields are readonly list objects owned by the instance, so callers add or clear entries rather
 * than replacing the list.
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
  ///烹饪结果同步
  /// </summary>
  public sealed class GuildDinnerCookDungeonResultNotifyInfo : pb::IMessage<GuildDinnerCookDungeonResultNotifyInfo> {
    /// <summary>
    /// Shared parser whose factory makes a fresh empty message and then merges the input into it,
    /// so a parsed message starts with every scalar at zero and an empty role list.
    /// </summary>
    private static readonly pb::MessageParser<GuildDinnerCookDungeonResultNotifyInfo> _parser = new pb::MessageParser<GuildDinnerCookDungeonResultNotifyInfo>(() => new GuildDinnerCookDungeonResultNotifyInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildDinnerCookDungeonResultNotifyInfo> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 picks this message's entry from the descriptor's message list; it has to stay in
      // step with the order of messages there, or reflection would describe a different type.
      get { return global::TALNEVEX.PbcGuildDinnerReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildDinnerCookDungeonResultNotifyInfo() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildDinnerCookDungeonResultNotifyInfo(GuildDinnerCookDungeonResultNotifyInfo other) : this() {
      // Scalars are copied by value, while the role list is cloned so the copy and the source do
      // not share one list and later Add calls on either stay separate.
      guildId_ = other.guildId_;
      roleList_ = other.roleList_.Clone();
      dishCount_ = other.dishCount_;
      costTime_ = other.costTime_;
      score_ = other.score_;
      timeBuffTriggerCount_ = other.timeBuffTriggerCount_;
      immeadiateCount_ = other.immeadiateCount_;
      urgentMenuTriggerCount_ = other.urgentMenuTriggerCount_;
      urgentMenuFinishCount_ = other.urgentMenuFinishCount_;
      perfectPotCount_ = other.perfectPotCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildDinnerCookDungeonResultNotifyInfo Clone() {
      return new GuildDinnerCookDungeonResultNotifyInfo(this);
    }

    /// <summary>Field number for the "guildId" field.</summary>
    public const int GuildIdFieldNumber = 1;
    private long guildId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GuildId {
      get { return guildId_; }
      set {
        guildId_ = value;
      }
    }

    /// <summary>Field number for the "roleList" field.</summary>
    public const int RoleListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field number 2 with the length-delimited wire type (2*8+2), so role ids are
    /// written packed: one tag, one byte length, then all ids as varints, not one tag per id.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_roleList_codec
        = pb::FieldCodec.ForUInt64(18);
    /// <summary>
    /// Readonly and created up front, so RoleList is never null; an empty list writes nothing and
    /// adds nothing to the size.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> roleList_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> RoleList {
      get { return roleList_; }
    }

    /// <summary>Field number for the "dishCount" field.</summary>
    public const int DishCountFieldNumber = 3;
    private int dishCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DishCount {
      get { return dishCount_; }
      set {
        dishCount_ = value;
      }
    }

    /// <summary>Field number for the "costTime" field.</summary>
    public const int CostTimeFieldNumber = 4;
    private long costTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CostTime {
      get { return costTime_; }
      set {
        costTime_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 5;
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "timeBuffTriggerCount" field.</summary>
    public const int TimeBuffTriggerCountFieldNumber = 6;
    private int timeBuffTriggerCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimeBuffTriggerCount {
      get { return timeBuffTriggerCount_; }
      set {
        timeBuffTriggerCount_ = value;
      }
    }

    /// <summary>Field number for the "immeadiateCount" field.</summary>
    public const int ImmeadiateCountFieldNumber = 7;
    private int immeadiateCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ImmeadiateCount {
      get { return immeadiateCount_; }
      set {
        immeadiateCount_ = value;
      }
    }

    /// <summary>Field number for the "urgentMenuTriggerCount" field.</summary>
    public const int UrgentMenuTriggerCountFieldNumber = 8;
    private int urgentMenuTriggerCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UrgentMenuTriggerCount {
      get { return urgentMenuTriggerCount_; }
      set {
        urgentMenuTriggerCount_ = value;
      }
    }

    /// <summary>Field number for the "urgentMenuFinishCount" field.</summary>
    public const int UrgentMenuFinishCountFieldNumber = 9;
    private int urgentMenuFinishCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UrgentMenuFinishCount {
      get { return urgentMenuFinishCount_; }
      set {
        urgentMenuFinishCount_ = value;
      }
    }

    /// <summary>Field number for the "perfectPotCount" field.</summary>
    public const int PerfectPotCountFieldNumber = 10;
    private int perfectPotCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PerfectPotCount {
      get { return perfectPotCount_; }
      set {
        perfectPotCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or any other type into null, which the typed overload below answers
      // with false.
      return Equals(other as GuildDinnerCookDungeonResultNotifyInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildDinnerCookDungeonResultNotifyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same-reference shortcut that skips the field-by-field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GuildId != other.GuildId) return false;
      // List equality compares count and elements in order, so the same role ids in a different
      // order make the messages unequal.
      if(!roleList_.Equals(other.roleList_)) return false;
      if (DishCount != other.DishCount) return false;
      if (CostTime != other.CostTime) return false;
      if (Score != other.Score) return false;
      if (TimeBuffTriggerCount != other.TimeBuffTriggerCount) return false;
      if (ImmeadiateCount != other.ImmeadiateCount) return false;
      if (UrgentMenuTriggerCount != other.UrgentMenuTriggerCount) return false;
      if (UrgentMenuFinishCount != other.UrgentMenuFinishCount) return false;
      if (PerfectPotCount != other.PerfectPotCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero scalars contribute nothing to the hash, and XOR lets different field values collide;
      // Equals settles those cases, the hash only has to agree for equal messages.
      int hash = 1;
      if (GuildId != 0L) hash ^= GuildId.GetHashCode();
      hash ^= roleList_.GetHashCode();
      if (DishCount != 0) hash ^= DishCount.GetHashCode();
      if (CostTime != 0L) hash ^= CostTime.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (TimeBuffTriggerCount != 0) hash ^= TimeBuffTriggerCount.GetHashCode();
      if (ImmeadiateCount != 0) hash ^= ImmeadiateCount.GetHashCode();
      if (UrgentMenuTriggerCount != 0) hash ^= UrgentMenuTriggerCount.GetHashCode();
      if (UrgentMenuFinishCount != 0) hash ^= UrgentMenuFinishCount.GetHashCode();
      if (PerfectPotCount != 0) hash ^= PerfectPotCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic text for logs and debugging; it is not the binary wire format
      // written by WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each raw tag is (field number &lt;&lt; 3) | wire type, e.g. field 1 varint is 1*8+0 = 8 and
    /// field 5 is 5*8 = 40. A zero scalar is skipped entirely, and a reader then keeps its default
    /// of zero, so the round trip gives the same value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GuildId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(GuildId);
      }
      // The packed codec writes nothing for an empty list; otherwise it emits tag 18, the byte
      // length and the ids.
      roleList_.WriteTo(output, _repeated_roleList_codec);
      if (DishCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DishCount);
      }
      if (CostTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(CostTime);
      }
      if (Score != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Score);
      }
      if (TimeBuffTriggerCount != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TimeBuffTriggerCount);
      }
      if (ImmeadiateCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(ImmeadiateCount);
      }
      if (UrgentMenuTriggerCount != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(UrgentMenuTriggerCount);
      }
      if (UrgentMenuFinishCount != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(UrgentMenuFinishCount);
      }
      if (PerfectPotCount != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(PerfectPotCount);
      }
    }

    /// <summary>
    /// Must count exactly the bytes WriteTo emits. Every field number here is at most 15, so each
    /// tag is one byte, hence the 1 +. For example Score = 300 is a two-byte varint and adds 1 + 2
    /// = 3, while a negative int32 is sign-extended and takes ten varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GuildId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GuildId);
      }
      size += roleList_.CalculateSize(_repeated_roleList_codec);
      if (DishCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DishCount);
      }
      if (CostTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CostTime);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (TimeBuffTriggerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeBuffTriggerCount);
      }
      if (ImmeadiateCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ImmeadiateCount);
      }
      if (UrgentMenuTriggerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UrgentMenuTriggerCount);
      }
      if (UrgentMenuFinishCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UrgentMenuFinishCount);
      }
      if (PerfectPotCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PerfectPotCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildDinnerCookDungeonResultNotifyInfo other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Scalars overwrite only when the source value is non-zero, so a zero in other never clears
      // a value here: with Score 5 here and 0 in other, Score stays 5.
      if (other.GuildId != 0L) {
        GuildId = other.GuildId;
      }
      // Role ids are appended, not replaced, so merging two messages that each hold two ids leaves
      // four, duplicates included.
      roleList_.Add(other.roleList_);
      if (other.DishCount != 0) {
        DishCount = other.DishCount;
      }
      if (other.CostTime != 0L) {
        CostTime = other.CostTime;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.TimeBuffTriggerCount != 0) {
        TimeBuffTriggerCount = other.TimeBuffTriggerCount;
      }
      if (other.ImmeadiateCount != 0) {
        ImmeadiateCount = other.ImmeadiateCount;
      }
      if (other.UrgentMenuTriggerCount != 0) {
        UrgentMenuTriggerCount = other.UrgentMenuTriggerCount;
      }
      if (other.UrgentMenuFinishCount != 0) {
        UrgentMenuFinishCount = other.UrgentMenuFinishCount;
      }
      if (other.PerfectPotCount != 0) {
        PerfectPotCount = other.PerfectPotCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, including a known field number arriving with an unexpected wire type,
            // are skipped and not stored, so re-serializing the message drops them.
            input.SkipLastField();
            break;
          case 8: {
            // If the same scalar tag appears more than once, the last value read wins, since each
            // case only assigns.
            GuildId = input.ReadInt64();
            break;
          }
          // Both the packed form (tag 18) and the one-id-per-tag varint form (tag 16) are
          // accepted; AddEntriesFrom appends, so ids from several occurrences accumulate in
          // arrival order.
          case 18:
          case 16: {
            roleList_.AddEntriesFrom(input, _repeated_roleList_codec);
            break;
          }
          case 24: {
            DishCount = input.ReadInt32();
            break;
          }
          case 32: {
            CostTime = input.ReadInt64();
            break;
          }
          case 40: {
            Score = input.ReadInt32();
            break;
          }
          case 48: {
            TimeBuffTriggerCount = input.ReadInt32();
            break;
          }
          case 56: {
            ImmeadiateCount = input.ReadInt32();
            break;
          }
          case 64: {
            UrgentMenuTriggerCount = input.ReadInt32();
            break;
          }
          case 72: {
            UrgentMenuFinishCount = input.ReadInt32();
            break;
          }
          case 80: {
            PerfectPotCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///进餐进度同步
  /// </summary>
  public sealed class GuildDinnerEatDishNotifyInfo : pb::IMessage<GuildDinnerEatDishNotifyInfo> {
    /// <summary>
    /// Parser for the eating-progress message; as in the first class, a parse starts from a blank
    /// instance and merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<GuildDinnerEatDishNotifyInfo> _parser = new pb::MessageParser<GuildDinnerEatDishNotifyInfo>(() => new GuildDinnerEatDishNotifyInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildDinnerEatDishNotifyInfo> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 is the entry right after the cooking result message in the descriptor's message
      // list; reordering messages there would break this lookup.
      get { return global::TALNEVEX.PbcGuildDinnerReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildDinnerEatDishNotifyInfo() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildDinnerEatDishNotifyInfo(GuildDinnerEatDishNotifyInfo other) : this() {
      guildId_ = other.guildId_;
      sceneUuid_ = other.sceneUuid_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      eatTime_ = other.eatTime_;
      eatIndex_ = other.eatIndex_;
      dishCount_ = other.dishCount_;
      // The makers list is cloned so the copy owns its own list; Clone relies on this constructor
      // for that separation.
      makers_ = other.makers_.Clone();
      costTime_ = other.costTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildDinnerEatDishNotifyInfo Clone() {
      return new GuildDinnerEatDishNotifyInfo(this);
    }

    /// <summary>Field number for the "guildId" field.</summary>
    public const int GuildIdFieldNumber = 1;
    private long guildId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GuildId {
      get { return guildId_; }
      set {
        guildId_ = value;
      }
    }

    /// <summary>Field number for the "sceneUuid" field.</summary>
    public const int SceneUuidFieldNumber = 2;
    private uint sceneUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SceneUuid {
      get { return sceneUuid_; }
      set {
        sceneUuid_ = value;
      }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 3;
    private long startTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 4;
    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "eatTime" field.</summary>
    public const int EatTimeFieldNumber = 5;
    private long eatTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EatTime {
      get { return eatTime_; }
      set {
        eatTime_ = value;
      }
    }

    /// <summary>Field number for the "eatIndex" field.</summary>
    public const int EatIndexFieldNumber = 6;
    private int eatIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EatIndex {
      get { return eatIndex_; }
      set {
        eatIndex_ = value;
      }
    }

    /// <summary>Field number for the "dishCount" field.</summary>
    public const int DishCountFieldNumber = 7;
    private int dishCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DishCount {
      get { return dishCount_; }
      set {
        dishCount_ = value;
      }
    }

    /// <summary>Field number for the "makers" field.</summary>
    public const int MakersFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 with the length-delimited wire type (8*8+2); each NamePair is written as
    /// its own tag, length and body, and read back with NamePair's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.NamePair> _repeated_makers_codec
        = pb::FieldCodec.ForMessage(66, global::TALNEVEX.NamePair.Parser);
    /// <summary>
    /// Like RoleList in the other class, Makers is a never-null readonly list: callers change its
    /// contents, not the reference.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.NamePair> makers_ = new pbc::RepeatedField<global::TALNEVEX.NamePair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.NamePair> Makers {
      get { return makers_; }
    }

    /// <summary>Field number for the "costTime" field.</summary>
    public const int CostTimeFieldNumber = 9;
    private long costTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CostTime {
      get { return costTime_; }
      set {
        costTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildDinnerEatDishNotifyInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildDinnerEatDishNotifyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GuildId != other.GuildId) return false;
      if (SceneUuid != other.SceneUuid) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (EatTime != other.EatTime) return false;
      if (EatIndex != other.EatIndex) return false;
      if (DishCount != other.DishCount) return false;
      // Makers compare element by element in order, using each NamePair's own equality.
      if(!makers_.Equals(other.makers_)) return false;
      if (CostTime != other.CostTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GuildId != 0L) hash ^= GuildId.GetHashCode();
      if (SceneUuid != 0) hash ^= SceneUuid.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (EatTime != 0L) hash ^= EatTime.GetHashCode();
      if (EatIndex != 0) hash ^= EatIndex.GetHashCode();
      if (DishCount != 0) hash ^= DishCount.GetHashCode();
      // The makers list is always folded into the hash, even when empty, the same way the role
      // list is in the cooking result message.
      hash ^= makers_.GetHashCode();
      if (CostTime != 0L) hash ^= CostTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GuildId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(GuildId);
      }
      // Fields are written in ascending field-number order; makers (field 8) sit between DishCount
      // (7) and CostTime (9) to keep that order, and CalculateSize follows the same sequence.
      if (SceneUuid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(SceneUuid);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(EndTime);
      }
      if (EatTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(EatTime);
      }
      if (EatIndex != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(EatIndex);
      }
      if (DishCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(DishCount);
      }
      // Each maker gets its own tag 66 plus length prefix; an empty list writes nothing.
      makers_.WriteTo(output, _repeated_makers_codec);
      if (CostTime != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(CostTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GuildId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GuildId);
      }
      if (SceneUuid != 0) {
        // SceneUuid is unsigned, so it is sized and written as a plain varint with no sign
        // extension, unlike the int32 fields whose negative values cost ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneUuid);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (EatTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EatTime);
      }
      if (EatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EatIndex);
      }
      if (DishCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DishCount);
      }
      // Counts each maker's tag, length prefix and body, and must match what WriteTo emits for the
      // list or the output buffer size would be wrong.
      size += makers_.CalculateSize(_repeated_makers_codec);
      if (CostTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CostTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildDinnerEatDishNotifyInfo other) {
      if (other == null) {
        return;
      }
      if (other.GuildId != 0L) {
        GuildId = other.GuildId;
      }
      if (other.SceneUuid != 0) {
        SceneUuid = other.SceneUuid;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.EatTime != 0L) {
        EatTime = other.EatTime;
      }
      if (other.EatIndex != 0) {
        EatIndex = other.EatIndex;
      }
      if (other.DishCount != 0) {
        DishCount = other.DishCount;
      }
      // Makers are appended, not replaced, so repeated merges grow the list, while the scalars
      // around it still follow the non-zero overwrite rule.
      makers_.Add(other.makers_);
      if (other.CostTime != 0L) {
        CostTime = other.CostTime;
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
            GuildId = input.ReadInt64();
            break;
          }
          // Tag 16 here is field 2 as a single varint read into a uint32; in this message field 2
          // is one scene id, not a list as in the cooking result message.
          case 16: {
            SceneUuid = input.ReadUInt32();
            break;
          }
          case 24: {
            StartTime = input.ReadInt64();
            break;
          }
          case 32: {
            EndTime = input.ReadInt64();
            break;
          }
          case 40: {
            EatTime = input.ReadInt64();
            break;
          }
          case 48: {
            EatIndex = input.ReadInt32();
            break;
          }
          case 56: {
            DishCount = input.ReadInt32();
            break;
          }
          // Each tag-66 entry parses one NamePair and appends it; there is no second case as for
          // role ids, since message elements have no packed form.
          case 66: {
            makers_.AddEntriesFrom(input, _repeated_makers_codec);
            break;
          }
          case 72: {
            CostTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

#endregion

}

#endregion Designer generated code
