/*
 * Defines five protobuf message classes that store numbers, flags, id lists and nested records,
 * and convert them to and from the protobuf wire format. Each class works the same way.
 * CalculateSize and WriteTo emit only fields that differ from their default, in field-number
 * order. MergeFrom(CodedInputStream) reads tags until ReadTag returns 0, and MergeFrom(message)
 * overlays another instance. MScenePatrolData owns an optional MScenePatrolFollowData child that
 * stays null until it is set, merged or read. Each Descriptor picks its entry by position (9 to
 * 13) from PblWaveReflection.Descriptor.MessageTypes, so those indices must follow the message
 * order in that descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {
#region Messages
/// <summary>
/// 怪物刷新
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class MSceneSpawnEntityData : pb::IMessage<MSceneSpawnEntityData> {
  /// <summary>
  /// The parser creates each instance with the parameterless constructor. A parsed message
  /// therefore starts from defaults (an empty list, 0, 0F, false) before the input is merged into
  /// it.
  /// </summary>
  private static readonly pb::MessageParser<MSceneSpawnEntityData> _parser = new pb::MessageParser<MSceneSpawnEntityData>(() => new MSceneSpawnEntityData());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MSceneSpawnEntityData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 9 binds this class to the tenth message type in the PblWave file descriptor. If that
    // order shifts, reflection and ToString's JSON output would describe the wrong message.
    get { return global::PbLocal.PblWaveReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneSpawnEntityData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneSpawnEntityData(MSceneSpawnEntityData other) : this() {
    // The repeated field is cloned rather than assigned, so the copy and the source do not share
    // one list instance. The other four fields are value types and copy directly.
    positionList_ = other.positionList_.Clone();
    realNum_ = other.realNum_;
    spawnMinTime_ = other.spawnMinTime_;
    spawnMaxTime_ = other.spawnMaxTime_;
    isFixedPosition_ = other.isFixedPosition_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneSpawnEntityData Clone() {
    return new MSceneSpawnEntityData(this);
  }

  /// <summary>Field number for the "position_list" field.</summary>
  public const int PositionListFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 &lt;&lt; 3 | wire type 2, the length-delimited form each MScenePositionData
  /// element is written in. The stream parser below matches on the same value.
  /// </summary>
  private static readonly pb::FieldCodec<global::PbLocal.MScenePositionData> _repeated_positionList_codec
      = pb::FieldCodec.ForMessage(10, global::PbLocal.MScenePositionData.Parser);
  private readonly pbc::RepeatedField<global::PbLocal.MScenePositionData> positionList_ = new pbc::RepeatedField<global::PbLocal.MScenePositionData>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PbLocal.MScenePositionData> PositionList {
    get { return positionList_; }
  }

  /// <summary>Field number for the "realNum" field.</summary>
  public const int RealNumFieldNumber = 2;
  private int realNum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RealNum {
    get { return realNum_; }
    set {
      realNum_ = value;
    }
  }

  /// <summary>Field number for the "spawnMinTime" field.</summary>
  public const int SpawnMinTimeFieldNumber = 3;
  private float spawnMinTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SpawnMinTime {
    get { return spawnMinTime_; }
    set {
      spawnMinTime_ = value;
    }
  }

  /// <summary>Field number for the "spawnMaxTime" field.</summary>
  public const int SpawnMaxTimeFieldNumber = 4;
  private float spawnMaxTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SpawnMaxTime {
    get { return spawnMaxTime_; }
    set {
      spawnMaxTime_ = value;
    }
  }

  /// <summary>Field number for the "isFixedPosition" field.</summary>
  public const int IsFixedPositionFieldNumber = 5;
  private bool isFixedPosition_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsFixedPosition {
    get { return isFixedPosition_; }
    set {
      isFixedPosition_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MSceneSpawnEntityData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MSceneSpawnEntityData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares elements pairwise in order. The same positions in a
    // different order make the two messages unequal.
    if(!positionList_.Equals(other.positionList_)) return false;
    if (RealNum != other.RealNum) return false;
    if (SpawnMinTime != other.SpawnMinTime) return false;
    if (SpawnMaxTime != other.SpawnMaxTime) return false;
    if (IsFixedPosition != other.IsFixedPosition) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starting at 1, only non-default fields are XORed in. Equal messages have the same set of
    // non-default values, so they produce equal hashes, as Equals requires.
    int hash = 1;
    hash ^= positionList_.GetHashCode();
    if (RealNum != 0) hash ^= RealNum.GetHashCode();
    if (SpawnMinTime != 0F) hash ^= SpawnMinTime.GetHashCode();
    if (SpawnMaxTime != 0F) hash ^= SpawnMaxTime.GetHashCode();
    if (IsFixedPosition != false) hash ^= IsFixedPosition.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // The list is written first because fields go out in field-number order. An empty list writes
    // no bytes at all.
    positionList_.WriteTo(output, _repeated_positionList_codec);
    // A zero RealNum is omitted, and a missing field reads back as 0. Zero and absent are
    // therefore the same state after a round trip.
    if (RealNum != 0) {
      // 16 = field 2 << 3 | wire type 0, a varint.
      output.WriteRawTag(16);
      output.WriteInt32(RealNum);
    }
    // Because -0F == 0F in C#, a negative-zero time is also omitted and reads back as +0F.
    if (SpawnMinTime != 0F) {
      // 29 = field 3 << 3 | 5, where wire type 5 is a fixed 4-byte value. SpawnMaxTime below uses
      // 37 = 4 << 3 | 5 in the same way.
      output.WriteRawTag(29);
      output.WriteFloat(SpawnMinTime);
    }
    if (SpawnMaxTime != 0F) {
      output.WriteRawTag(37);
      output.WriteFloat(SpawnMaxTime);
    }
    if (IsFixedPosition != false) {
      // 40 = field 5 << 3 | 0. A bool is a one-byte varint, and only true is ever written.
      output.WriteRawTag(40);
      output.WriteBool(IsFixedPosition);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // This total must match, byte for byte, what WriteTo emits. It becomes the length prefix when
    // this message is nested in another, and a mismatch would corrupt the enclosing data.
    int size = 0;
    size += positionList_.CalculateSize(_repeated_positionList_codec);
    if (RealNum != 0) {
      // Every tag here costs one byte, because field numbers up to 15 fit in a single tag byte.
      // For example, RealNum = 300 is a 2-byte varint and adds 3. A negative int32 is
      // sign-extended to a 10-byte varint and adds 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RealNum);
    }
    if (SpawnMinTime != 0F) {
      // A float always costs its 1-byte tag plus 4 bytes, whatever its value. Worked total: no
      // positions, RealNum 3, SpawnMinTime 1.5F and IsFixedPosition true give 2 + 5 + 2 = 9 bytes.
      size += 1 + 4;
    }
    if (SpawnMaxTime != 0F) {
      size += 1 + 4;
    }
    if (IsFixedPosition != false) {
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MSceneSpawnEntityData other) {
    if (other == null) {
      return;
    }
    // The other list's entries are appended, not substituted. Merging the same source twice
    // duplicates its positions.
    positionList_.Add(other.positionList_);
    // Scalars are copied only when the source holds a non-default value. MergeFrom can therefore
    // never reset a field to 0, 0F or false; assign the property directly to clear one.
    if (other.RealNum != 0) {
      RealNum = other.RealNum;
    }
    if (other.SpawnMinTime != 0F) {
      SpawnMinTime = other.SpawnMinTime;
    }
    if (other.SpawnMaxTime != 0F) {
      SpawnMaxTime = other.SpawnMaxTime;
    }
    if (other.IsFixedPosition != false) {
      IsFixedPosition = other.IsFixedPosition;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A field may occur several
    // times, and for scalars the last occurrence wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are skipped and not stored, so they are lost if the message is
          // written out again. This includes a known field number arriving with a different wire
          // type.
          input.SkipLastField();
          break;
        case 10: {
          // Each tag-10 occurrence reads one element and appends it after whatever the list
          // already holds.
          positionList_.AddEntriesFrom(input, _repeated_positionList_codec);
          break;
        }
        case 16: {
          RealNum = input.ReadInt32();
          break;
        }
        case 29: {
          SpawnMinTime = input.ReadFloat();
          break;
        }
        case 37: {
          SpawnMaxTime = input.ReadFloat();
          break;
        }
        case 40: {
          IsFixedPosition = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
/// 怪物同盟
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class MSceneMonsterAllianceData : pb::IMessage<MSceneMonsterAllianceData> {
  private static readonly pb::MessageParser<MSceneMonsterAllianceData> _parser = new pb::MessageParser<MSceneMonsterAllianceData>(() => new MSceneMonsterAllianceData());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MSceneMonsterAllianceData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 10 binds this class to the eleventh message type in the PblWave file descriptor.
    get { return global::PbLocal.PblWaveReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneMonsterAllianceData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneMonsterAllianceData(MSceneMonsterAllianceData other) : this() {
    allianceRange_ = other.allianceRange_;
    // The id list is cloned so the copy and the source do not share one list. AllianceRange is a
    // plain float and copies directly.
    waveIds_ = other.waveIds_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneMonsterAllianceData Clone() {
    return new MSceneMonsterAllianceData(this);
  }

  /// <summary>Field number for the "allianceRange" field.</summary>
  public const int AllianceRangeFieldNumber = 1;
  private float allianceRange_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float AllianceRange {
    get { return allianceRange_; }
    set {
      allianceRange_ = value;
    }
  }

  /// <summary>Field number for the "WaveIds" field.</summary>
  public const int WaveIdsFieldNumber = 2;
  private static readonly pb::FieldCodec<int> _repeated_waveIds_codec
      = pb::FieldCodec.ForInt32(18);
  private readonly pbc::RepeatedField<int> waveIds_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> WaveIds {
    get { return waveIds_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MSceneMonsterAllianceData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MSceneMonsterAllianceData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The float compares with !=, so -0F and 0F count as equal here, consistent with both being
    // omitted on write.
    if (AllianceRange != other.AllianceRange) return false;
    if(!waveIds_.Equals(other.waveIds_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Only a non-zero range is mixed into the hash, mirroring the omission rule in WriteTo.
    if (AllianceRange != 0F) hash ^= AllianceRange.GetHashCode();
    hash ^= waveIds_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (AllianceRange != 0F) {
      // 13 = field 1 << 3 | 5, a fixed 4-byte float.
      output.WriteRawTag(13);
      output.WriteFloat(AllianceRange);
    }
    // An empty id list writes nothing, not even the tag or a zero length.
    waveIds_.WriteTo(output, _repeated_waveIds_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (AllianceRange != 0F) {
      size += 1 + 4;
    }
    // For packed ints this covers the tag, the length prefix and every varint. For example, ids 1,
    // 2 and 300 give 1 + 1 + (1 + 1 + 2) = 6 bytes.
    size += waveIds_.CalculateSize(_repeated_waveIds_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MSceneMonsterAllianceData other) {
    if (other == null) {
      return;
    }
    if (other.AllianceRange != 0F) {
      AllianceRange = other.AllianceRange;
    }
    // Ids from the other message are appended after the existing ones. Duplicates are kept, not
    // merged away.
    waveIds_.Add(other.waveIds_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 13: {
          AllianceRange = input.ReadFloat();
          break;
        }
        // Both the packed form (18) and the one-value-per-tag varint form (16) of field 2 are
        // accepted. Input from writers that do not pack repeated ints still parses, and
        // AddEntriesFrom reads according to the tag it was given.
        case 18:
        case 16: {
          waveIds_.AddEntriesFrom(input, _repeated_waveIds_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// 怪物巡逻信息
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class MSceneMonsterPatrolData : pb::IMessage<MSceneMonsterPatrolData> {
  private static readonly pb::MessageParser<MSceneMonsterPatrolData> _parser = new pb::MessageParser<MSceneMonsterPatrolData>(() => new MSceneMonsterPatrolData());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MSceneMonsterPatrolData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 11 binds this class to the twelfth message type in the PblWave file descriptor.
    get { return global::PbLocal.PblWaveReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneMonsterPatrolData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneMonsterPatrolData(MSceneMonsterPatrolData other) : this() {
    // All three fields are value types, so a plain field copy yields a fully independent instance.
    patrolPathId_ = other.patrolPathId_;
    patrolType_ = other.patrolType_;
    followWaveId_ = other.followWaveId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneMonsterPatrolData Clone() {
    return new MSceneMonsterPatrolData(this);
  }

  /// <summary>Field number for the "PatrolPathId" field.</summary>
  public const int PatrolPathIdFieldNumber = 1;
  private int patrolPathId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int PatrolPathId {
    get { return patrolPathId_; }
    set {
      patrolPathId_ = value;
    }
  }

  /// <summary>Field number for the "PatrolType" field.</summary>
  public const int PatrolTypeFieldNumber = 2;
  /// <summary>
  /// ScenePatrolType.None is the default that every check below compares against. A None value is
  /// never written and is what a message without field 2 reads back as.
  /// </summary>
  private global::PbLocal.ScenePatrolType patrolType_ = global::PbLocal.ScenePatrolType.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.ScenePatrolType PatrolType {
    get { return patrolType_; }
    set {
      patrolType_ = value;
    }
  }

  /// <summary>Field number for the "FollowWaveId" field.</summary>
  public const int FollowWaveIdFieldNumber = 3;
  private int followWaveId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int FollowWaveId {
    get { return followWaveId_; }
    set {
      followWaveId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MSceneMonsterPatrolData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MSceneMonsterPatrolData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (PatrolPathId != other.PatrolPathId) return false;
    if (PatrolType != other.PatrolType) return false;
    if (FollowWaveId != other.FollowWaveId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (PatrolPathId != 0) hash ^= PatrolPathId.GetHashCode();
    // The enum joins the hash only when it is not None, so the hash stays consistent with the
    // default-omission rule.
    if (PatrolType != global::PbLocal.ScenePatrolType.None) hash ^= PatrolType.GetHashCode();
    if (FollowWaveId != 0) hash ^= FollowWaveId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (PatrolPathId != 0) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0, so all three values travel as
      // varints.
      output.WriteRawTag(8);
      output.WriteInt32(PatrolPathId);
    }
    if (PatrolType != global::PbLocal.ScenePatrolType.None) {
      output.WriteRawTag(16);
      // The enum is cast to its int value and written as a varint. Only the number is stored, not
      // the member name.
      output.WriteEnum((int) PatrolType);
    }
    if (FollowWaveId != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(FollowWaveId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (PatrolPathId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PatrolPathId);
    }
    if (PatrolType != global::PbLocal.ScenePatrolType.None) {
      // ComputeEnumSize gives the varint size of the enum's int value. For example, a value of 1
      // adds 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PatrolType);
    }
    if (FollowWaveId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FollowWaveId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MSceneMonsterPatrolData other) {
    if (other == null) {
      return;
    }
    // As in the other merges, a zero id in the source leaves this instance's id unchanged instead
    // of clearing it.
    if (other.PatrolPathId != 0) {
      PatrolPathId = other.PatrolPathId;
    }
    if (other.PatrolType != global::PbLocal.ScenePatrolType.None) {
      PatrolType = other.PatrolType;
    }
    if (other.FollowWaveId != 0) {
      FollowWaveId = other.FollowWaveId;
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
          PatrolPathId = input.ReadInt32();
          break;
        }
        case 16: {
          // The backing field is set directly through a cast. A number with no named
          // ScenePatrolType member is kept as that raw value rather than rejected.
          patrolType_ = (global::PbLocal.ScenePatrolType) input.ReadEnum();
          break;
        }
        case 24: {
          FollowWaveId = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// 场景中巡逻的postion数据
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class MScenePositionPatrolData : pb::IMessage<MScenePositionPatrolData> {
  private static readonly pb::MessageParser<MScenePositionPatrolData> _parser = new pb::MessageParser<MScenePositionPatrolData>(() => new MScenePositionPatrolData());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MScenePositionPatrolData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 12 binds this class to the thirteenth message type in the PblWave file descriptor.
    get { return global::PbLocal.PblWaveReflection.Descriptor.MessageTypes[12]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MScenePositionPatrolData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MScenePositionPatrolData(MScenePositionPatrolData other) : this() {
    // Two floats copied by value; no shared state remains between the copy and the source.
    shiftDegree_ = other.shiftDegree_;
    shiftDistance_ = other.shiftDistance_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MScenePositionPatrolData Clone() {
    return new MScenePositionPatrolData(this);
  }

  /// <summary>Field number for the "shiftDegree" field.</summary>
  public const int ShiftDegreeFieldNumber = 1;
  private float shiftDegree_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ShiftDegree {
    get { return shiftDegree_; }
    set {
      shiftDegree_ = value;
    }
  }

  /// <summary>Field number for the "shiftDistance" field.</summary>
  public const int ShiftDistanceFieldNumber = 2;
  private float shiftDistance_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ShiftDistance {
    get { return shiftDistance_; }
    set {
      shiftDistance_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MScenePositionPatrolData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MScenePositionPatrolData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Both floats compare with !=, so -0F equals 0F here, as it does on the wire where both are
    // omitted.
    if (ShiftDegree != other.ShiftDegree) return false;
    if (ShiftDistance != other.ShiftDistance) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (ShiftDegree != 0F) hash ^= ShiftDegree.GetHashCode();
    if (ShiftDistance != 0F) hash ^= ShiftDistance.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ShiftDegree != 0F) {
      // 13 and 21 are fields 1 and 2 with wire type 5. Each set field costs exactly 5 bytes, so
      // CalculateSize can return only 0, 5 or 10.
      output.WriteRawTag(13);
      output.WriteFloat(ShiftDegree);
    }
    if (ShiftDistance != 0F) {
      output.WriteRawTag(21);
      output.WriteFloat(ShiftDistance);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (ShiftDegree != 0F) {
      size += 1 + 4;
    }
    if (ShiftDistance != 0F) {
      size += 1 + 4;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MScenePositionPatrolData other) {
    if (other == null) {
      return;
    }
    // A zero shift in the source cannot overwrite a non-zero shift already held here.
    if (other.ShiftDegree != 0F) {
      ShiftDegree = other.ShiftDegree;
    }
    if (other.ShiftDistance != 0F) {
      ShiftDistance = other.ShiftDistance;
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
        // Only these two fixed-32 tags are read. Any other tag, including a varint encoding of
        // field 1, falls to SkipLastField and is dropped.
        case 13: {
          ShiftDegree = input.ReadFloat();
          break;
        }
        case 21: {
          ShiftDistance = input.ReadFloat();
          break;
        }
      }
    }
  }

}

/// <summary>
/// 巡逻数据
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class MScenePatrolData : pb::IMessage<MScenePatrolData> {
  private static readonly pb::MessageParser<MScenePatrolData> _parser = new pb::MessageParser<MScenePatrolData>(() => new MScenePatrolData());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MScenePatrolData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 13 binds this class to the fourteenth message type in the PblWave file descriptor.
    get { return global::PbLocal.PblWaveReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MScenePatrolData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MScenePatrolData(MScenePatrolData other) : this() {
    patrolPathId_ = other.patrolPathId_;
    patrolType_ = other.patrolType_;
    // A null child stays null in the copy. Otherwise the child's Clone is called, so the copy does
    // not hold the source's child reference.
    FollowData = other.followData_ != null ? other.FollowData.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MScenePatrolData Clone() {
    return new MScenePatrolData(this);
  }

  /// <summary>Field number for the "patrolPathId" field.</summary>
  public const int PatrolPathIdFieldNumber = 1;
  private int patrolPathId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int PatrolPathId {
    get { return patrolPathId_; }
    set {
      patrolPathId_ = value;
    }
  }

  /// <summary>Field number for the "patrolType" field.</summary>
  public const int PatrolTypeFieldNumber = 2;
  private global::PbLocal.ScenePatrolType patrolType_ = global::PbLocal.ScenePatrolType.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.ScenePatrolType PatrolType {
    get { return patrolType_; }
    set {
      patrolType_ = value;
    }
  }

  /// <summary>Field number for the "followData" field.</summary>
  public const int FollowDataFieldNumber = 3;
  /// <summary>
  /// Unlike the scalar fields, presence of field 3 is tracked by null rather than by a default
  /// value. An empty but non-null child is therefore still written and still counts in equality.
  /// </summary>
  private global::PbLocal.MScenePatrolFollowData followData_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.MScenePatrolFollowData FollowData {
    get { return followData_; }
    set {
      followData_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MScenePatrolData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MScenePatrolData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (PatrolPathId != other.PatrolPathId) return false;
    if (PatrolType != other.PatrolType) return false;
    // object.Equals treats two nulls as equal and one null as unequal; otherwise it falls through
    // to the child's own Equals.
    if (!object.Equals(FollowData, other.FollowData)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (PatrolPathId != 0) hash ^= PatrolPathId.GetHashCode();
    if (PatrolType != global::PbLocal.ScenePatrolType.None) hash ^= PatrolType.GetHashCode();
    // The child's hash is mixed in only when it exists, matching the null test in Equals.
    if (followData_ != null) hash ^= FollowData.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (PatrolPathId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(PatrolPathId);
    }
    if (PatrolType != global::PbLocal.ScenePatrolType.None) {
      output.WriteRawTag(16);
      output.WriteEnum((int) PatrolType);
    }
    if (followData_ != null) {
      // 26 = field 3 << 3 | 2. WriteMessage writes the child's size as a varint length, then the
      // child's bytes.
      output.WriteRawTag(26);
      output.WriteMessage(FollowData);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (PatrolPathId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PatrolPathId);
    }
    if (PatrolType != global::PbLocal.ScenePatrolType.None) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PatrolType);
    }
    if (followData_ != null) {
      // This adds the tag byte, the length prefix and the child body. For example, a 3-byte child
      // adds 1 + 1 + 3 = 5, and an empty non-null child still adds 2.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(FollowData);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MScenePatrolData other) {
    if (other == null) {
      return;
    }
    if (other.PatrolPathId != 0) {
      PatrolPathId = other.PatrolPathId;
    }
    if (other.PatrolType != global::PbLocal.ScenePatrolType.None) {
      PatrolType = other.PatrolType;
    }
    // The child is merged field by field into the existing instance, which is created first if
    // null. A merge never swaps out the child object, so references to it stay valid.
    if (other.followData_ != null) {
      if (followData_ == null) {
        followData_ = new global::PbLocal.MScenePatrolFollowData();
      }
      FollowData.MergeFrom(other.FollowData);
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
          PatrolPathId = input.ReadInt32();
          break;
        }
        case 16: {
          patrolType_ = (global::PbLocal.ScenePatrolType) input.ReadEnum();
          break;
        }
        case 26: {
          // If tag 26 occurs more than once, each occurrence merges into the same child rather
          // than replacing it, following protobuf's rule for embedded messages.
          if (followData_ == null) {
            followData_ = new global::PbLocal.MScenePatrolFollowData();
          }
          input.ReadMessage(followData_);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
