/*
 * Five message classes for the dungeon tower-defense mode: monster counts, a summon with its
 * servants and command cooldowns, a servant, wave progress, and an argument message with no
 * fields. Each class serializes through WriteTo, which CalculateSize must match byte for byte, and
 * is rebuilt by its static Parser, which runs MergeFrom(CodedInputStream) over the wire tags.
 * SummonInfo holds ServantInfo and CommandSpellCD entries and hands each one to that type's own
 * parser and writer through a static FieldCodec. Each Descriptor property reads a fixed slot of
 * PbcDungeonReflection.Descriptor.MessageTypes, so the slots 71 to 75 must stay in the order of
 * the message types in that descriptor.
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
/// Carries two int32 counters; when both are 0 the message encodes to zero bytes and Equals treats
/// it as equal to a new instance.
/// </summary>
public sealed class TowerDefenseSyncMonsterData : pb::IMessage<TowerDefenseSyncMonsterData> {
  /// <summary>
  /// Shared parser whose factory makes an empty instance that MergeFrom(CodedInputStream) then
  /// fills; one static instance serves every parse of this type.
  /// </summary>
  private static readonly pb::MessageParser<TowerDefenseSyncMonsterData> _parser = new pb::MessageParser<TowerDefenseSyncMonsterData>(() => new TowerDefenseSyncMonsterData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TowerDefenseSyncMonsterData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 71 picks this message's descriptor from the dungeon file descriptor, and
    // reflection-based tools such as JsonFormatter in ToString depend on it being the matching
    // slot.
    get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[71]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TowerDefenseSyncMonsterData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TowerDefenseSyncMonsterData(TowerDefenseSyncMonsterData other) : this() {
    // Both fields are value types, so a plain field copy gives a fully independent clone.
    totalMonsterCount_ = other.totalMonsterCount_;
    deadMonsterCount_ = other.deadMonsterCount_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TowerDefenseSyncMonsterData Clone() {
    return new TowerDefenseSyncMonsterData(this);
  }

  /// <summary>
  /// The wire tag is the field number shifted left three bits, ORed with wire type 0 (varint): 1
  /// &lt;&lt; 3 = 8, which is the tag WriteTo emits and MergeFrom matches.
  /// </summary>
  public const int TotalMonsterCountFieldNumber = 1;
  private int totalMonsterCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int TotalMonsterCount {
    get { return totalMonsterCount_; }
    set {
      totalMonsterCount_ = value;
    }
  }

  public const int DeadMonsterCountFieldNumber = 2;
  private int deadMonsterCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int DeadMonsterCount {
    get { return deadMonsterCount_; }
    set {
      deadMonsterCount_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as TowerDefenseSyncMonsterData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TowerDefenseSyncMonsterData other) {
    // A null argument is never equal; the reference check next skips the field comparisons when
    // both sides are the same object.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TotalMonsterCount != other.TotalMonsterCount) return false;
    if (DeadMonsterCount != other.DeadMonsterCount) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-zero fields, so a default instance hashes to 1; equal
    // values cancel, e.g. Total 5 and Dead 5 give 1 ^ 5 ^ 5 = 1.
    int hash = 1;
    if (TotalMonsterCount != 0) hash ^= TotalMonsterCount.GetHashCode();
    if (DeadMonsterCount != 0) hash ^= DeadMonsterCount.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // A zero field is left off the wire entirely, and a reader restores 0 as its default, so zero
    // and absent cannot be told apart.
    if (TotalMonsterCount != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(TotalMonsterCount);
    }
    if (DeadMonsterCount != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(DeadMonsterCount);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (TotalMonsterCount != 0) {
      // One byte for the tag plus the varint length, e.g. 300 needs 2 varint bytes so this adds 3;
      // a negative int32 is written sign-extended and takes 10 varint bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalMonsterCount);
    }
    if (DeadMonsterCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeadMonsterCount);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TowerDefenseSyncMonsterData other) {
    // Merging from null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only non-zero values overwrite, so merging can never reset a field back to 0.
    if (other.TotalMonsterCount != 0) {
      TotalMonsterCount = other.TotalMonsterCount;
    }
    if (other.DeadMonsterCount != 0) {
      DeadMonsterCount = other.DeadMonsterCount;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or the current length limit, which ends the loop;
    // the same field read twice keeps the last value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags not listed below are skipped and dropped, so unknown fields do not survive a
          // parse and rewrite of this message.
          input.SkipLastField();
          break;
        case 8: {
          TotalMonsterCount = input.ReadInt32();
          break;
        }
        case 16: {
          DeadMonsterCount = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Describes one summon by id together with a list of servants and a list of command cooldown
/// entries; the list fields are what make its merge, hash and equality differ from the flat
/// messages.
/// </summary>
public sealed class SummonInfo : pb::IMessage<SummonInfo> {
  private static readonly pb::MessageParser<SummonInfo> _parser = new pb::MessageParser<SummonInfo>(() => new SummonInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SummonInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[72]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SummonInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SummonInfo(SummonInfo other) : this() {
    summonId_ = other.summonId_;
    // RepeatedField.Clone copies the list and clones its message elements, so the new SummonInfo
    // shares no list or entry with the source.
    servantList_ = other.servantList_.Clone();
    cmdCdList_ = other.cmdCdList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SummonInfo Clone() {
    return new SummonInfo(this);
  }

  public const int SummonIdFieldNumber = 1;
  private uint summonId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint SummonId {
    get { return summonId_; }
    set {
      summonId_ = value;
    }
  }

  public const int ServantListFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2 (length-delimited): 2 &lt;&lt; 3 | 2; each servant is
  /// written as its own length-prefixed sub-message and read back by ServantInfo.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ServantInfo> _repeated_servantList_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.ServantInfo.Parser);
  /// <summary>
  /// Readonly and created with the object, so ServantList is never null; callers change it only
  /// through Add, Clear and similar calls on the returned list.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.ServantInfo> servantList_ = new pbc::RepeatedField<global::TALNEVEX.ServantInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.ServantInfo> ServantList {
    get { return servantList_; }
  }

  public const int CmdCdListFieldNumber = 3;
  /// <summary>
  /// Tag 26 is field 3 with wire type 2: 3 &lt;&lt; 3 | 2, used for every command cooldown entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.CommandSpellCD> _repeated_cmdCdList_codec
      = pb::FieldCodec.ForMessage(26, global::TALNEVEX.CommandSpellCD.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.CommandSpellCD> cmdCdList_ = new pbc::RepeatedField<global::TALNEVEX.CommandSpellCD>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.CommandSpellCD> CmdCdList {
    get { return cmdCdList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SummonInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SummonInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (SummonId != other.SummonId) return false;
    // RepeatedField.Equals compares count and elements in order, so the same servants in a
    // different order make the messages unequal.
    if(!servantList_.Equals(other.servantList_)) return false;
    if(!cmdCdList_.Equals(other.cmdCdList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (SummonId != 0) hash ^= SummonId.GetHashCode();
    // Lists are folded in even when empty because an empty RepeatedField still has a stable hash,
    // keeping equal messages at equal hashes.
    hash ^= servantList_.GetHashCode();
    hash ^= cmdCdList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (SummonId != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(SummonId);
    }
    // Writes one tag-plus-length record per element; an empty list writes nothing, so a SummonInfo
    // with id 0 and no entries encodes to zero bytes.
    servantList_.WriteTo(output, _repeated_servantList_codec);
    cmdCdList_.WriteTo(output, _repeated_cmdCdList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (SummonId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SummonId);
    }
    // Each element costs its tag byte, its length prefix and its own CalculateSize, so this must
    // stay in step with the codec used in WriteTo.
    size += servantList_.CalculateSize(_repeated_servantList_codec);
    size += cmdCdList_.CalculateSize(_repeated_cmdCdList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SummonInfo other) {
    if (other == null) {
      return;
    }
    if (other.SummonId != 0) {
      SummonId = other.SummonId;
    }
    // Lists are appended to, not replaced: merging a summon with 2 servants into one with 3 leaves
    // 5, duplicates included.
    servantList_.Add(other.servantList_);
    cmdCdList_.Add(other.cmdCdList_);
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
          SummonId = input.ReadUInt32();
          break;
        }
        case 18: {
          // Each tag-18 record adds one parsed servant, so servants may arrive spread across the
          // stream and still collect into one list in arrival order.
          servantList_.AddEntriesFrom(input, _repeated_servantList_codec);
          break;
        }
        case 26: {
          cmdCdList_.AddEntriesFrom(input, _repeated_cmdCdList_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// A flat record of three uint32 values for one servant entry, held inside SummonInfo.ServantList.
/// </summary>
public sealed class ServantInfo : pb::IMessage<ServantInfo> {
  private static readonly pb::MessageParser<ServantInfo> _parser = new pb::MessageParser<ServantInfo>(() => new ServantInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ServantInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Slot 73, directly after SummonInfo's 72.
    get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[73]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServantInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServantInfo(ServantInfo other) : this() {
    // All three fields are uint, so the copy is complete without cloning anything.
    servantType_ = other.servantType_;
    servantNum_ = other.servantNum_;
    servantLevel_ = other.servantLevel_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServantInfo Clone() {
    return new ServantInfo(this);
  }

  public const int ServantTypeFieldNumber = 1;
  private uint servantType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint ServantType {
    get { return servantType_; }
    set {
      servantType_ = value;
    }
  }

  public const int ServantNumFieldNumber = 2;
  private uint servantNum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint ServantNum {
    get { return servantNum_; }
    set {
      servantNum_ = value;
    }
  }

  public const int ServantLevelFieldNumber = 3;
  private uint servantLevel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint ServantLevel {
    get { return servantLevel_; }
    set {
      servantLevel_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ServantInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ServantInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared one by one, so two servants match only when type, count and level are
    // all equal.
    if (ServantType != other.ServantType) return false;
    if (ServantNum != other.ServantNum) return false;
    if (ServantLevel != other.ServantLevel) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (ServantType != 0) hash ^= ServantType.GetHashCode();
    if (ServantNum != 0) hash ^= ServantNum.GetHashCode();
    if (ServantLevel != 0) hash ^= ServantLevel.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // uint32 varints never need the 10-byte sign extension that int32 negatives do; values below
    // 128 take one byte, so e.g. type 5 costs 2 bytes with its tag.
    if (ServantType != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(ServantType);
    }
    if (ServantNum != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(ServantNum);
    }
    if (ServantLevel != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(ServantLevel);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ServantType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServantType);
    }
    if (ServantNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServantNum);
    }
    if (ServantLevel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServantLevel);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ServantInfo other) {
    if (other == null) {
      return;
    }
    if (other.ServantType != 0) {
      ServantType = other.ServantType;
    }
    // A zero count in the source leaves the current count untouched, so a merge cannot set
    // ServantNum to 0.
    if (other.ServantNum != 0) {
      ServantNum = other.ServantNum;
    }
    if (other.ServantLevel != 0) {
      ServantLevel = other.ServantLevel;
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
          ServantType = input.ReadUInt32();
          break;
        }
        case 16: {
          ServantNum = input.ReadUInt32();
          break;
        }
        // Tag 24 is field 3 with wire type 0: 3 << 3 = 24.
        case 24: {
          ServantLevel = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Snapshot of wave progress: the current wave, countdown to the next, finished-wave figures, a
/// server timestamp and several flags; its mix of int32, int64, uint64 and bool fields each use a
/// different size and write call below.
/// </summary>
public sealed class TowerDefenseWaveBeginData : pb::IMessage<TowerDefenseWaveBeginData> {
  private static readonly pb::MessageParser<TowerDefenseWaveBeginData> _parser = new pb::MessageParser<TowerDefenseWaveBeginData>(() => new TowerDefenseWaveBeginData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TowerDefenseWaveBeginData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[74]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TowerDefenseWaveBeginData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TowerDefenseWaveBeginData(TowerDefenseWaveBeginData other) : this() {
    currentWave_ = other.currentWave_;
    canFastNextWave_ = other.canFastNextWave_;
    nextWaveLeftTime_ = other.nextWaveLeftTime_;
    finishedWave_ = other.finishedWave_;
    startOrEnd_ = other.startOrEnd_;
    nowTimeStamp_ = other.nowTimeStamp_;
    finishWaveCount_ = other.finishWaveCount_;
    endlessStatus_ = other.endlessStatus_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TowerDefenseWaveBeginData Clone() {
    return new TowerDefenseWaveBeginData(this);
  }

  public const int CurrentWaveFieldNumber = 1;
  private int currentWave_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CurrentWave {
    get { return currentWave_; }
    set {
      currentWave_ = value;
    }
  }

  public const int CanFastNextWaveFieldNumber = 2;
  private bool canFastNextWave_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool CanFastNextWave {
    get { return canFastNextWave_; }
    set {
      canFastNextWave_ = value;
    }
  }

  public const int NextWaveLeftTimeFieldNumber = 3;
  private int nextWaveLeftTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int NextWaveLeftTime {
    get { return nextWaveLeftTime_; }
    set {
      nextWaveLeftTime_ = value;
    }
  }

  public const int FinishedWaveFieldNumber = 4;
  /// <summary>
  /// Stored as int64 while FinishWaveCount is int32, so the two are written with different calls
  /// and tags 32 and 56.
  /// </summary>
  private long finishedWave_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long FinishedWave {
    get { return finishedWave_; }
    set {
      finishedWave_ = value;
    }
  }

  public const int StartOrEndFieldNumber = 5;
  private bool startOrEnd_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool StartOrEnd {
    get { return startOrEnd_; }
    set {
      startOrEnd_ = value;
    }
  }

  public const int NowTimeStampFieldNumber = 6;
  /// <summary>
  /// Written as an unsigned 64-bit varint, so large values up to ulong.MaxValue fit in at most 10
  /// bytes plus the tag.
  /// </summary>
  private ulong nowTimeStamp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong NowTimeStamp {
    get { return nowTimeStamp_; }
    set {
      nowTimeStamp_ = value;
    }
  }

  public const int FinishWaveCountFieldNumber = 7;
  private int finishWaveCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int FinishWaveCount {
    get { return finishWaveCount_; }
    set {
      finishWaveCount_ = value;
    }
  }

  public const int EndlessStatusFieldNumber = 8;
  private bool endlessStatus_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool EndlessStatus {
    get { return endlessStatus_; }
    set {
      endlessStatus_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as TowerDefenseWaveBeginData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TowerDefenseWaveBeginData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CurrentWave != other.CurrentWave) return false;
    if (CanFastNextWave != other.CanFastNextWave) return false;
    if (NextWaveLeftTime != other.NextWaveLeftTime) return false;
    if (FinishedWave != other.FinishedWave) return false;
    if (StartOrEnd != other.StartOrEnd) return false;
    if (NowTimeStamp != other.NowTimeStamp) return false;
    if (FinishWaveCount != other.FinishWaveCount) return false;
    if (EndlessStatus != other.EndlessStatus) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (CurrentWave != 0) hash ^= CurrentWave.GetHashCode();
    // Bool fields only enter the hash when true, matching the rule that false is the unset
    // default.
    if (CanFastNextWave != false) hash ^= CanFastNextWave.GetHashCode();
    if (NextWaveLeftTime != 0) hash ^= NextWaveLeftTime.GetHashCode();
    if (FinishedWave != 0L) hash ^= FinishedWave.GetHashCode();
    if (StartOrEnd != false) hash ^= StartOrEnd.GetHashCode();
    if (NowTimeStamp != 0UL) hash ^= NowTimeStamp.GetHashCode();
    if (FinishWaveCount != 0) hash ^= FinishWaveCount.GetHashCode();
    if (EndlessStatus != false) hash ^= EndlessStatus.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (CurrentWave != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(CurrentWave);
    }
    if (CanFastNextWave != false) {
      output.WriteRawTag(16);
      output.WriteBool(CanFastNextWave);
    }
    if (NextWaveLeftTime != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(NextWaveLeftTime);
    }
    // Tag 32 is field 4 with wire type 0: 4 << 3 = 32.
    if (FinishedWave != 0L) {
      output.WriteRawTag(32);
      output.WriteInt64(FinishedWave);
    }
    if (StartOrEnd != false) {
      output.WriteRawTag(40);
      output.WriteBool(StartOrEnd);
    }
    if (NowTimeStamp != 0UL) {
      // Tag 48 is field 6 with wire type 0: 6 << 3 = 48.
      output.WriteRawTag(48);
      output.WriteUInt64(NowTimeStamp);
    }
    if (FinishWaveCount != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(FinishWaveCount);
    }
    if (EndlessStatus != false) {
      output.WriteRawTag(64);
      output.WriteBool(EndlessStatus);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (CurrentWave != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentWave);
    }
    if (CanFastNextWave != false) {
      // A true bool always costs exactly two bytes: one tag byte and a single varint byte holding
      // 1.
      size += 1 + 1;
    }
    if (NextWaveLeftTime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextWaveLeftTime);
    }
    if (FinishedWave != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(FinishedWave);
    }
    if (StartOrEnd != false) {
      size += 1 + 1;
    }
    if (NowTimeStamp != 0UL) {
      // Size varies with the timestamp value, so this must use the same UInt64 size routine as the
      // WriteUInt64 call in WriteTo.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(NowTimeStamp);
    }
    if (FinishWaveCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FinishWaveCount);
    }
    if (EndlessStatus != false) {
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TowerDefenseWaveBeginData other) {
    if (other == null) {
      return;
    }
    if (other.CurrentWave != 0) {
      CurrentWave = other.CurrentWave;
    }
    // Only true is carried over, so merging cannot turn a flag off; a caller that needs false must
    // set the property directly.
    if (other.CanFastNextWave != false) {
      CanFastNextWave = other.CanFastNextWave;
    }
    if (other.NextWaveLeftTime != 0) {
      NextWaveLeftTime = other.NextWaveLeftTime;
    }
    if (other.FinishedWave != 0L) {
      FinishedWave = other.FinishedWave;
    }
    if (other.StartOrEnd != false) {
      StartOrEnd = other.StartOrEnd;
    }
    if (other.NowTimeStamp != 0UL) {
      NowTimeStamp = other.NowTimeStamp;
    }
    if (other.FinishWaveCount != 0) {
      FinishWaveCount = other.FinishWaveCount;
    }
    if (other.EndlessStatus != false) {
      EndlessStatus = other.EndlessStatus;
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
          CurrentWave = input.ReadInt32();
          break;
        }
        case 16: {
          CanFastNextWave = input.ReadBool();
          break;
        }
        case 24: {
          NextWaveLeftTime = input.ReadInt32();
          break;
        }
        case 32: {
          // Read as a signed 64-bit varint to mirror WriteInt64 above; reading it with a different
          // width would change negative or large values.
          FinishedWave = input.ReadInt64();
          break;
        }
        case 40: {
          StartOrEnd = input.ReadBool();
          break;
        }
        case 48: {
          NowTimeStamp = input.ReadUInt64();
          break;
        }
        case 56: {
          FinishWaveCount = input.ReadInt32();
          break;
        }
        case 64: {
          // Tag 64 is field 8 with wire type 0: 8 << 3 = 64, the last known field; any higher tag
          // falls to the skip branch.
          EndlessStatus = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
/// A message with no fields: it serializes to zero bytes, and every two non-null instances compare
/// equal and share hash 1.
/// </summary>
public sealed class TowerDefenseFastNextWaveArg : pb::IMessage<TowerDefenseFastNextWaveArg> {
  private static readonly pb::MessageParser<TowerDefenseFastNextWaveArg> _parser = new pb::MessageParser<TowerDefenseFastNextWaveArg>(() => new TowerDefenseFastNextWaveArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TowerDefenseFastNextWaveArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[75]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TowerDefenseFastNextWaveArg() {
  }

  /// <summary>
  /// There is no state to copy, so the copy constructor only chains to the empty constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TowerDefenseFastNextWaveArg(TowerDefenseFastNextWaveArg other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TowerDefenseFastNextWaveArg Clone() {
    return new TowerDefenseFastNextWaveArg(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as TowerDefenseFastNextWaveArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TowerDefenseFastNextWaveArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // With no fields to compare, any non-null instance equals any other.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes nothing, which matches the 0 returned by CalculateSize below.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Always 0, so a length-prefixed wrapper around this message holds only its zero-length
    // prefix.
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TowerDefenseFastNextWaveArg other) {
    // Kept for the IMessage contract; beyond the null check there is nothing to merge.
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Every incoming tag goes to SkipLastField, so any fields a sender includes are read past and
    // dropped, and parsing ends when ReadTag returns 0.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
