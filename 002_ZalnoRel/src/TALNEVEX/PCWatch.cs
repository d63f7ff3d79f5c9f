/*
 * Defines four protobuf message types for room watching and watch records, each built the same
 * way: a shared parser, a descriptor looked up by position in the PbcWatchReflection file
 * descriptor, a deep-copying Clone, value equality and hashing, and paired WriteTo/CalculateSize
 * and MergeFrom methods for serialization. Fields at their default value (zero, null, empty list,
 * or ErrSuccess for the enum) are never written and never copied by a merge, so an unset field and
 * a zero field look the same on the wire. GetRoleWatchRecordRes carries a RoleWatchRecord, which
 * in turn holds WatchUnitInfo entries. CalculateSize must count exactly the bytes WriteTo emits,
 * because callers size buffers and length prefixes from it.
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
///observer
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class UpdateRoomWatchInfoData : pb::IMessage<UpdateRoomWatchInfoData> {
  /// <summary>
  /// The factory creates an empty instance that the parser then fills through
  /// MergeFrom(CodedInputStream); the parser is static and shared by every caller.
  /// </summary>
  private static readonly pb::MessageParser<UpdateRoomWatchInfoData> _parser = new pb::MessageParser<UpdateRoomWatchInfoData>(() => new UpdateRoomWatchInfoData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<UpdateRoomWatchInfoData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 15 must match this message's position among the message types of the reflection
    // descriptor, or reflection-based code such as JSON formatting would describe the wrong type.
    get { return global::TALNEVEX.PbcWatchReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public UpdateRoomWatchInfoData() {
  }

  /// <summary>
  /// Builds a deep copy: scalars are copied by value, the repeated list is cloned element by
  /// element, and the nested message is cloned, so changing the copy never affects the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public UpdateRoomWatchInfoData(UpdateRoomWatchInfoData other) : this() {
    belikedTimes_ = other.belikedTimes_;
    spectatorsNum_ = other.spectatorsNum_;
    campFlower_ = other.campFlower_.Clone();
    roundId_ = other.roundId_;
    // A null source field stays null, which keeps the field absent in the copy as well.
    FightHistory = other.fightHistory_ != null ? other.FightHistory.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public UpdateRoomWatchInfoData Clone() {
    return new UpdateRoomWatchInfoData(this);
  }

  /// <summary>Field number for the "beliked_times" field.</summary>
  public const int BelikedTimesFieldNumber = 1;
  /// <summary>
  /// Serialized as an unsigned varint under tag 8; zero is the default and is left out of the
  /// output.
  /// </summary>
  private uint belikedTimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint BelikedTimes {
    get { return belikedTimes_; }
    set {
      belikedTimes_ = value;
    }
  }

  /// <summary>Field number for the "spectators_num" field.</summary>
  public const int SpectatorsNumFieldNumber = 2;
  private uint spectatorsNum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint SpectatorsNum {
    get { return spectatorsNum_; }
    set {
      spectatorsNum_ = value;
    }
  }

  /// <summary>Field number for the "campFlower" field.</summary>
  public const int CampFlowerFieldNumber = 3;
  /// <summary>
  /// Tag 26 is field 3 shifted left by three bits (24) plus wire type 2 for length-delimited data,
  /// so each list element is written as its own tagged, length-prefixed record.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.CampFlower> _repeated_campFlower_codec
      = pb::FieldCodec.ForMessage(26, global::TALNEVEX.CampFlower.Parser);
  /// <summary>
  /// Readonly and never null; callers change the list in place instead of replacing it, and an
  /// empty list writes nothing.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.CampFlower> campFlower_ = new pbc::RepeatedField<global::TALNEVEX.CampFlower>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.CampFlower> CampFlower {
    get { return campFlower_; }
  }

  /// <summary>Field number for the "round_id" field.</summary>
  public const int RoundIdFieldNumber = 4;
  /// <summary>
  /// Signed int32 varint under tag 32; a negative value is sign-extended and costs ten bytes plus
  /// the tag.
  /// </summary>
  private int roundId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int RoundId {
    get { return roundId_; }
    set {
      roundId_ = value;
    }
  }

  /// <summary>Field number for the "fight_history" field.</summary>
  public const int FightHistoryFieldNumber = 5;
  /// <summary>
  /// Null means the field is absent; assigning null through the setter removes it from the
  /// serialized form.
  /// </summary>
  private global::TALNEVEX.FightHistory fightHistory_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.FightHistory FightHistory {
    get { return fightHistory_; }
    set {
      fightHistory_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as UpdateRoomWatchInfoData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(UpdateRoomWatchInfoData other) {
    // A null argument, including one from a failed cast in Equals(object), is never equal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (BelikedTimes != other.BelikedTimes) return false;
    if (SpectatorsNum != other.SpectatorsNum) return false;
    // The repeated-field comparison requires the same count and equal elements in the same order.
    if(!campFlower_.Equals(other.campFlower_)) return false;
    if (RoundId != other.RoundId) return false;
    // object.Equals returns true when both sides are null and otherwise calls the nested message's
    // own Equals, so the comparison is recursive.
    if (!object.Equals(FightHistory, other.FightHistory)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Hashing starts at 1 and XORs in only non-default fields, so any two messages that Equals
    // calls equal give the same hash.
    int hash = 1;
    if (BelikedTimes != 0) hash ^= BelikedTimes.GetHashCode();
    if (SpectatorsNum != 0) hash ^= SpectatorsNum.GetHashCode();
    hash ^= campFlower_.GetHashCode();
    if (RoundId != 0) hash ^= RoundId.GetHashCode();
    if (fightHistory_ != null) hash ^= FightHistory.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message as JSON for logs and debugging; this string is not the wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in ascending field number; tag 8 is field 1 with wire type 0 (varint),
    // and tag 16 is field 2 with the same wire type.
    if (BelikedTimes != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(BelikedTimes);
    }
    if (SpectatorsNum != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(SpectatorsNum);
    }
    // Writes one tag-26 record per element in list order, and nothing at all for an empty list.
    campFlower_.WriteTo(output, _repeated_campFlower_codec);
    if (RoundId != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(RoundId);
    }
    if (fightHistory_ != null) {
      // Tag 42 is field 5, length-delimited; WriteMessage writes the nested size as a varint and
      // then the nested bytes.
      output.WriteRawTag(42);
      output.WriteMessage(FightHistory);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Each present scalar costs one tag byte, because every field number here is below 16, plus
    // its varint length. For example, BelikedTimes = 300 needs a two-byte varint, so that field
    // adds 3.
    int size = 0;
    if (BelikedTimes != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BelikedTimes);
    }
    if (SpectatorsNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SpectatorsNum);
    }
    size += campFlower_.CalculateSize(_repeated_campFlower_codec);
    if (RoundId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoundId);
    }
    if (fightHistory_ != null) {
      // ComputeMessageSize counts the nested message's length prefix as well as its body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(FightHistory);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(UpdateRoomWatchInfoData other) {
    // Merging from null is a no-op, not an error.
    if (other == null) {
      return;
    }
    // Only non-zero source values overwrite, so a merge can never reset a field back to zero.
    if (other.BelikedTimes != 0) {
      BelikedTimes = other.BelikedTimes;
    }
    if (other.SpectatorsNum != 0) {
      SpectatorsNum = other.SpectatorsNum;
    }
    // The list is appended, not replaced; merging the same source twice duplicates its entries.
    campFlower_.Add(other.campFlower_);
    if (other.RoundId != 0) {
      RoundId = other.RoundId;
    }
    if (other.fightHistory_ != null) {
      // A fresh instance is created and merged into, instead of storing other's reference, so
      // later changes to other do not leak into this message.
      if (fightHistory_ == null) {
        fightHistory_ = new global::TALNEVEX.FightHistory();
      }
      FightHistory.MergeFrom(other.FightHistory);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop; when a tag repeats, the later value wins for scalars.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags are skipped over and dropped, so they do not survive a
          // read-then-write round trip.
          input.SkipLastField();
          break;
        case 8: {
          BelikedTimes = input.ReadUInt32();
          break;
        }
        case 16: {
          SpectatorsNum = input.ReadUInt32();
          break;
        }
        case 26: {
          // Each tag-26 record is parsed as one CampFlower and appended to the existing list.
          campFlower_.AddEntriesFrom(input, _repeated_campFlower_codec);
          break;
        }
        case 32: {
          RoundId = input.ReadInt32();
          break;
        }
        case 42: {
          // If field 5 appears more than once, each occurrence is merged into the same instance
          // rather than replacing it.
          if (fightHistory_ == null) {
            fightHistory_ = new global::TALNEVEX.FightHistory();
          }
          input.ReadMessage(fightHistory_);
          break;
        }
      }
    }
  }

}

/// <summary>
///switch data
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class WatchSwitchData : pb::IMessage<WatchSwitchData> {
  /// <summary>
  /// The parser for the single-field switch message; parsing an empty input yields an instance
  /// whose SwitchPlayerUuid is zero.
  /// </summary>
  private static readonly pb::MessageParser<WatchSwitchData> _parser = new pb::MessageParser<WatchSwitchData>(() => new WatchSwitchData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<WatchSwitchData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 16 must line up with this type's position in the reflection descriptor.
    get { return global::TALNEVEX.PbcWatchReflection.Descriptor.MessageTypes[16]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public WatchSwitchData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public WatchSwitchData(WatchSwitchData other) : this() {
    switchPlayerUuid_ = other.switchPlayerUuid_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public WatchSwitchData Clone() {
    return new WatchSwitchData(this);
  }

  /// <summary>Field number for the "switch_player_uuid" field.</summary>
  public const int SwitchPlayerUuidFieldNumber = 1;
  /// <summary>
  /// Stored as an unsigned 64-bit varint under tag 8, which takes between one and ten bytes
  /// depending on magnitude.
  /// </summary>
  private ulong switchPlayerUuid_;
  /// <summary>
  /// 玩家uuid
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong SwitchPlayerUuid {
    get { return switchPlayerUuid_; }
    set {
      switchPlayerUuid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as WatchSwitchData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(WatchSwitchData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (SwitchPlayerUuid != other.SwitchPlayerUuid) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A zero uuid is treated as unset, so it adds nothing to the hash and, below, nothing to the
    // output.
    if (SwitchPlayerUuid != 0UL) hash ^= SwitchPlayerUuid.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // With the uuid at zero, the serialized message is empty, zero bytes long.
    if (SwitchPlayerUuid != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(SwitchPlayerUuid);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (SwitchPlayerUuid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SwitchPlayerUuid);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(WatchSwitchData other) {
    if (other == null) {
      return;
    }
    // Because zero is skipped, a merge cannot clear a uuid that is already set.
    if (other.SwitchPlayerUuid != 0UL) {
      SwitchPlayerUuid = other.SwitchPlayerUuid;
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
          // A later tag-8 value in the same input overwrites an earlier one.
          SwitchPlayerUuid = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

/// <summary>
///GS->CLIENT 同步观众主视角历史战绩统计数据
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class RoleWatchRecord : pb::IMessage<RoleWatchRecord> {
  private static readonly pb::MessageParser<RoleWatchRecord> _parser = new pb::MessageParser<RoleWatchRecord>(() => new RoleWatchRecord());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<RoleWatchRecord> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 17 must match this type's position in the reflection descriptor.
    get { return global::TALNEVEX.PbcWatchReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RoleWatchRecord() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RoleWatchRecord(RoleWatchRecord other) : this() {
    // The four counters are copied by value; the history list and both record messages are
    // deep-cloned so the copy stays independent.
    totalWatchedTimes_ = other.totalWatchedTimes_;
    totalLikedTimes_ = other.totalLikedTimes_;
    totalBewatchedTimes_ = other.totalBewatchedTimes_;
    totalBelikedTimes_ = other.totalBelikedTimes_;
    watchedHistory_ = other.watchedHistory_.Clone();
    MostBewatchedRecord = other.mostBewatchedRecord_ != null ? other.MostBewatchedRecord.Clone() : null;
    MostBelikedRecord = other.mostBelikedRecord_ != null ? other.MostBelikedRecord.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RoleWatchRecord Clone() {
    return new RoleWatchRecord(this);
  }

  /// <summary>Field number for the "total_watched_times" field.</summary>
  public const int TotalWatchedTimesFieldNumber = 1;
  /// <summary>
  /// The four totals are signed int32 varints under tags 8, 16, 24 and 32; zero is omitted and a
  /// negative value costs ten bytes.
  /// </summary>
  private int totalWatchedTimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int TotalWatchedTimes {
    get { return totalWatchedTimes_; }
    set {
      totalWatchedTimes_ = value;
    }
  }

  /// <summary>Field number for the "total_liked_times" field.</summary>
  public const int TotalLikedTimesFieldNumber = 2;
  private int totalLikedTimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int TotalLikedTimes {
    get { return totalLikedTimes_; }
    set {
      totalLikedTimes_ = value;
    }
  }

  /// <summary>Field number for the "total_bewatched_times" field.</summary>
  public const int TotalBewatchedTimesFieldNumber = 3;
  private int totalBewatchedTimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int TotalBewatchedTimes {
    get { return totalBewatchedTimes_; }
    set {
      totalBewatchedTimes_ = value;
    }
  }

  /// <summary>Field number for the "total_beliked_times" field.</summary>
  public const int TotalBelikedTimesFieldNumber = 4;
  private int totalBelikedTimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int TotalBelikedTimes {
    get { return totalBelikedTimes_; }
    set {
      totalBelikedTimes_ = value;
    }
  }

  /// <summary>Field number for the "watchedHistory" field.</summary>
  public const int WatchedHistoryFieldNumber = 5;
  /// <summary>
  /// Tag 42 is field 5 with wire type 2; each WatchUnitInfo in the history is written as its own
  /// length-prefixed record.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.WatchUnitInfo> _repeated_watchedHistory_codec
      = pb::FieldCodec.ForMessage(42, global::TALNEVEX.WatchUnitInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.WatchUnitInfo> watchedHistory_ = new pbc::RepeatedField<global::TALNEVEX.WatchUnitInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.WatchUnitInfo> WatchedHistory {
    get { return watchedHistory_; }
  }

  /// <summary>Field number for the "mostBewatchedRecord" field.</summary>
  public const int MostBewatchedRecordFieldNumber = 6;
  /// <summary>
  /// Optional nested record for field 6; null means absent.
  /// </summary>
  private global::TALNEVEX.WatchUnitInfo mostBewatchedRecord_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.WatchUnitInfo MostBewatchedRecord {
    get { return mostBewatchedRecord_; }
    set {
      mostBewatchedRecord_ = value;
    }
  }

  /// <summary>Field number for the "mostBelikedRecord" field.</summary>
  public const int MostBelikedRecordFieldNumber = 7;
  /// <summary>
  /// Optional nested record for field 7; null means absent.
  /// </summary>
  private global::TALNEVEX.WatchUnitInfo mostBelikedRecord_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.WatchUnitInfo MostBelikedRecord {
    get { return mostBelikedRecord_; }
    set {
      mostBelikedRecord_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as RoleWatchRecord);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(RoleWatchRecord other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TotalWatchedTimes != other.TotalWatchedTimes) return false;
    if (TotalLikedTimes != other.TotalLikedTimes) return false;
    if (TotalBewatchedTimes != other.TotalBewatchedTimes) return false;
    if (TotalBelikedTimes != other.TotalBelikedTimes) return false;
    // The history must match element by element and in the same order for two records to be equal.
    if(!watchedHistory_.Equals(other.watchedHistory_)) return false;
    if (!object.Equals(MostBewatchedRecord, other.MostBewatchedRecord)) return false;
    if (!object.Equals(MostBelikedRecord, other.MostBelikedRecord)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (TotalWatchedTimes != 0) hash ^= TotalWatchedTimes.GetHashCode();
    if (TotalLikedTimes != 0) hash ^= TotalLikedTimes.GetHashCode();
    if (TotalBewatchedTimes != 0) hash ^= TotalBewatchedTimes.GetHashCode();
    if (TotalBelikedTimes != 0) hash ^= TotalBelikedTimes.GetHashCode();
    hash ^= watchedHistory_.GetHashCode();
    if (mostBewatchedRecord_ != null) hash ^= MostBewatchedRecord.GetHashCode();
    if (mostBelikedRecord_ != null) hash ^= MostBelikedRecord.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (TotalWatchedTimes != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(TotalWatchedTimes);
    }
    if (TotalLikedTimes != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(TotalLikedTimes);
    }
    if (TotalBewatchedTimes != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(TotalBewatchedTimes);
    }
    if (TotalBelikedTimes != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(TotalBelikedTimes);
    }
    // The history is written after the four counters and before fields 6 and 7, keeping
    // field-number order; tag 50 is field 6 and tag 58 is field 7, both length-delimited.
    watchedHistory_.WriteTo(output, _repeated_watchedHistory_codec);
    if (mostBewatchedRecord_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(MostBewatchedRecord);
    }
    if (mostBelikedRecord_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(MostBelikedRecord);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (TotalWatchedTimes != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalWatchedTimes);
    }
    if (TotalLikedTimes != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalLikedTimes);
    }
    if (TotalBewatchedTimes != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalBewatchedTimes);
    }
    if (TotalBelikedTimes != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalBelikedTimes);
    }
    // Adds the tag byte and length prefix of every history entry; an empty list adds zero.
    size += watchedHistory_.CalculateSize(_repeated_watchedHistory_codec);
    if (mostBewatchedRecord_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MostBewatchedRecord);
    }
    if (mostBelikedRecord_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MostBelikedRecord);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(RoleWatchRecord other) {
    if (other == null) {
      return;
    }
    if (other.TotalWatchedTimes != 0) {
      TotalWatchedTimes = other.TotalWatchedTimes;
    }
    if (other.TotalLikedTimes != 0) {
      TotalLikedTimes = other.TotalLikedTimes;
    }
    if (other.TotalBewatchedTimes != 0) {
      TotalBewatchedTimes = other.TotalBewatchedTimes;
    }
    if (other.TotalBelikedTimes != 0) {
      TotalBelikedTimes = other.TotalBelikedTimes;
    }
    // History entries from other are appended after the existing ones, so repeated merges
    // accumulate entries.
    watchedHistory_.Add(other.watchedHistory_);
    if (other.mostBewatchedRecord_ != null) {
      // The nested WatchUnitInfo is created only when needed and is then merged into, so fields
      // already set on this side survive unless the source overrides them.
      if (mostBewatchedRecord_ == null) {
        mostBewatchedRecord_ = new global::TALNEVEX.WatchUnitInfo();
      }
      MostBewatchedRecord.MergeFrom(other.MostBewatchedRecord);
    }
    if (other.mostBelikedRecord_ != null) {
      if (mostBelikedRecord_ == null) {
        mostBelikedRecord_ = new global::TALNEVEX.WatchUnitInfo();
      }
      MostBelikedRecord.MergeFrom(other.MostBelikedRecord);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The same tag loop as the other types; each case consumes exactly one field before the next
    // ReadTag.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          TotalWatchedTimes = input.ReadInt32();
          break;
        }
        case 16: {
          TotalLikedTimes = input.ReadInt32();
          break;
        }
        case 24: {
          TotalBewatchedTimes = input.ReadInt32();
          break;
        }
        case 32: {
          TotalBelikedTimes = input.ReadInt32();
          break;
        }
        case 42: {
          watchedHistory_.AddEntriesFrom(input, _repeated_watchedHistory_codec);
          break;
        }
        // Field 6 is merged into any existing instance, so split occurrences of the field combine
        // their contents.
        case 50: {
          if (mostBewatchedRecord_ == null) {
            mostBewatchedRecord_ = new global::TALNEVEX.WatchUnitInfo();
          }
          input.ReadMessage(mostBewatchedRecord_);
          break;
        }
        case 58: {
          if (mostBelikedRecord_ == null) {
            mostBelikedRecord_ = new global::TALNEVEX.WatchUnitInfo();
          }
          input.ReadMessage(mostBelikedRecord_);
          break;
        }
      }
    }
  }

}

/// <summary>
///获取角色历史战绩
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GetRoleWatchRecordRes : pb::IMessage<GetRoleWatchRecordRes> {
  private static readonly pb::MessageParser<GetRoleWatchRecordRes> _parser = new pb::MessageParser<GetRoleWatchRecordRes>(() => new GetRoleWatchRecordRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetRoleWatchRecordRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 18 must match this type's position in the reflection descriptor.
    get { return global::TALNEVEX.PbcWatchReflection.Descriptor.MessageTypes[18]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetRoleWatchRecordRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetRoleWatchRecordRes(GetRoleWatchRecordRes other) : this() {
    // The record is deep-cloned, or left null if absent; the enum result is copied by value.
    Record = other.record_ != null ? other.Record.Clone() : null;
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetRoleWatchRecordRes Clone() {
    return new GetRoleWatchRecordRes(this);
  }

  /// <summary>Field number for the "record" field.</summary>
  public const int RecordFieldNumber = 1;
  private global::TALNEVEX.RoleWatchRecord record_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.RoleWatchRecord Record {
    get { return record_; }
    set {
      record_ = value;
    }
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 2;
  /// <summary>
  /// ErrSuccess is the initial value and counts as the default, so a response with ErrSuccess and
  /// no record serializes to zero bytes.
  /// </summary>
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
    return Equals(other as GetRoleWatchRecordRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetRoleWatchRecordRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Record, other.Record)) return false;
    if (Result != other.Result) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (record_ != null) hash ^= Record.GetHashCode();
    // The result changes the hash only when it differs from ErrSuccess, matching how WriteTo
    // treats it.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (record_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Record);
    }
    // Tag 16 is field 2 as a varint; WriteEnum writes the enum's underlying integer.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(16);
      output.WriteEnum((int) Result);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (record_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Record);
    }
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Sized from the same integer that WriteTo writes, so the two methods stay in step.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetRoleWatchRecordRes other) {
    if (other == null) {
      return;
    }
    if (other.record_ != null) {
      if (record_ == null) {
        record_ = new global::TALNEVEX.RoleWatchRecord();
      }
      Record.MergeFrom(other.Record);
    }
    // A merge can overwrite Result with an error code but can never set it back to ErrSuccess.
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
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
          if (record_ == null) {
            // The record is allocated lazily, and any further tag-10 occurrences merge into it.
            record_ = new global::TALNEVEX.RoleWatchRecord();
          }
          input.ReadMessage(record_);
          break;
        }
        case 16: {
          // The cast keeps numeric values that have no named ErrorCode member instead of rejecting
          // them, so callers should not assume Result is always a defined member.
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
