/*
 * Defines two protobuf message classes, MSceneMonsterBaseData and MSceneSpawnNpcData, that carry
 * per-spawn settings and convert between objects and the protobuf binary wire format. Each class
 * follows one pattern: the copy constructor and Clone make deep copies, Equals and GetHashCode
 * compare field by field, and WriteTo and CalculateSize walk the fields in ascending field-number
 * order. Both skip any field that holds its default value, so the two methods must stay in step
 * for the length prefix of an enclosing message to match the bytes written. MergeFrom either folds
 * another instance in or reads tagged fields from a CodedInputStream until the input ends. Each
 * class's static Descriptor reaches its schema through PblWaveReflection by position.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {
  #region Messages
  /// <summary>保存怪物配置</summary>
  public sealed partial class MSceneMonsterBaseData : pb::IMessage<MSceneMonsterBaseData> {
    /// <summary>
    /// Shared by all callers; the factory hands the parser a fresh, empty instance, which parsing
    /// then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MSceneMonsterBaseData> _parser = new pb::MessageParser<MSceneMonsterBaseData>(() => new MSceneMonsterBaseData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneMonsterBaseData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 binds this class to the first message type in the file descriptor, so reordering
      // messages in the schema without matching this index would pair the class with the wrong
      // descriptor.
      get { return global::PbLocal.PblWaveReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneMonsterBaseData() {
    }

    /// <summary>
    /// Deep copy: nested messages are cloned and the repeated field gets its own list, so changing
    /// the copy never changes the source; a null nested message stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneMonsterBaseData(MSceneMonsterBaseData other) : this() {
      EntityInfo = other.entityInfo_ != null ? other.EntityInfo.Clone() : null;
      AllianceInfo = other.allianceInfo_ != null ? other.AllianceInfo.Clone() : null;
      reset_ = other.reset_;
      fakeMonster_ = other.fakeMonster_;
      aiTreeChoose_ = other.aiTreeChoose_;
      PatrolData = other.patrolData_ != null ? other.PatrolData.Clone() : null;
      beControlByCenter_ = other.beControlByCenter_;
      beControlRange_ = other.beControlRange_;
      WaveCenter = other.waveCenter_ != null ? other.WaveCenter.Clone() : null;
      beAffectByWeather_ = other.beAffectByWeather_;
      // Cloning gives the copy a separate list holding the same ints, so adding to one list leaves
      // the other unchanged.
      weatherIDGroup_ = other.weatherIDGroup_.Clone();
      dungeonRandomMonsterAffix_ = other.dungeonRandomMonsterAffix_;
      randomFace_ = other.randomFace_;
      positionNoCheck_ = other.positionNoCheck_;
      AwayFightData = other.awayFightData_ != null ? other.AwayFightData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneMonsterBaseData Clone() {
      return new MSceneMonsterBaseData(this);
    }

    /// <summary>怪物id,强怪无,只需 entityId，posId </summary>
    public const int EntityInfoFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; WriteTo, CalculateSize, GetHashCode and MergeFrom all test
    /// this backing field rather than the property.
    /// </summary>
    private global::PbLocal.MSceneSpawnEntityData entityInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneSpawnEntityData EntityInfo {
      get { return entityInfo_; }
      // Accepts null with no check, which clears the field so it is no longer written.
      set {
        entityInfo_ = value;
      }
    }

    /// <summary>怪物团相关</summary>
    public const int AllianceInfoFieldNumber = 2;
    private global::PbLocal.MSceneMonsterAllianceData allianceInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneMonsterAllianceData AllianceInfo {
      get { return allianceInfo_; }
      set {
        allianceInfo_ = value;
      }
    }

    /// <summary>怪物重置</summary>
    public const int ResetFieldNumber = 3;
    /// <summary>
    /// Plain bool with default false; false is never written, so on the wire an unset value and an
    /// explicit false look the same.
    /// </summary>
    private bool reset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Reset {
      get { return reset_; }
      set {
        reset_ = value;
      }
    }

    /// <summary>假怪物假按键战斗模式</summary>
    public const int FakeMonsterFieldNumber = 4;
    private bool fakeMonster_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FakeMonster {
      get { return fakeMonster_; }
      set {
        fakeMonster_ = value;
      }
    }

    /// <summary>行为树选择</summary>
    public const int AiTreeChooseFieldNumber = 5;
    /// <summary>
    /// Default 0 is not serialised, so a reader cannot tell 0 from unset.
    /// </summary>
    private int aiTreeChoose_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AiTreeChoose {
      get { return aiTreeChoose_; }
      set {
        aiTreeChoose_ = value;
      }
    }

    /// <summary>巡逻路线</summary>
    public const int PatrolDataFieldNumber = 6;
    private global::PbLocal.MScenePatrolData patrolData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MScenePatrolData PatrolData {
      get { return patrolData_; }
      set {
        patrolData_ = value;
      }
    }

    /// <summary>是否受波次中心点控制</summary>
    public const int BeControlByCenterFieldNumber = 7;
    private bool beControlByCenter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BeControlByCenter {
      get { return beControlByCenter_; }
      set {
        beControlByCenter_ = value;
      }
    }

    /// <summary>受控半径</summary>
    public const int BeControlRangeFieldNumber = 8;
    /// <summary>
    /// Like the other int32 fields, 0 is skipped on write and a negative value encodes as ten
    /// bytes.
    /// </summary>
    private int beControlRange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BeControlRange {
      get { return beControlRange_; }
      set {
        beControlRange_ = value;
      }
    }

    /// <summary>波次中心点</summary>
    public const int WaveCenterFieldNumber = 9;
    /// <summary>
    /// Nested message of type f3; null means absent, and it is deep-cloned and merged like the
    /// other nested fields.
    /// </summary>
    private global::PbLocal.f3 waveCenter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.f3 WaveCenter {
      get { return waveCenter_; }
      set {
        waveCenter_ = value;
      }
    }

    /// <summary>是否跟随天气显示</summary>
    public const int BeAffectByWeatherFieldNumber = 10;
    private bool beAffectByWeather_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BeAffectByWeather {
      get { return beAffectByWeather_; }
      set {
        beAffectByWeather_ = value;
      }
    }

    /// <summary>Field number for the "WeatherIDGroup" field.</summary>
    public const int WeatherIDGroupFieldNumber = 11;
    /// <summary>
    /// Tag 90 is (11 &lt;&lt; 3) | 2, meaning field 11 as a length-delimited block, so this codec
    /// writes the list in packed form.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_weatherIDGroup_codec
        = pb::FieldCodec.ForInt32(90);
    /// <summary>
    /// Readonly and initialised here, so the list is never null; callers change it through the
    /// getter because the property has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<int> weatherIDGroup_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 强怪属性，天气ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> WeatherIDGroup {
      get { return weatherIDGroup_; }
    }

    /// <summary>Field number for the "DungeonRandomMonsterAffix" field.</summary>
    public const int DungeonRandomMonsterAffixFieldNumber = 12;
    private int dungeonRandomMonsterAffix_;
    /// <summary>
    /// 怪物词缀
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DungeonRandomMonsterAffix {
      get { return dungeonRandomMonsterAffix_; }
      set {
        dungeonRandomMonsterAffix_ = value;
      }
    }

    /// <summary>Field number for the "RandomFace" field.</summary>
    public const int RandomFaceFieldNumber = 13;
    private bool randomFace_;
    /// <summary>
    /// 随机朝向
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool RandomFace {
      get { return randomFace_; }
      set {
        randomFace_ = value;
      }
    }

    /// <summary>Field number for the "PositionNoCheck" field.</summary>
    public const int PositionNoCheckFieldNumber = 14;
    private bool positionNoCheck_;
    /// <summary>
    /// 强怪属性，位置草坪ID只做引导配表使用，不再属性网格上校验
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool PositionNoCheck {
      get { return positionNoCheck_; }
      set {
        positionNoCheck_ = value;
      }
    }

    /// <summary>Field number for the "AwayFightData" field.</summary>
    public const int AwayFightDataFieldNumber = 15;
    private global::PbLocal.MSceneMonsterAwayFightData awayFightData_;
    /// <summary>
    /// 离开战斗配置
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneMonsterAwayFightData AwayFightData {
      get { return awayFightData_; }
      set {
        awayFightData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any object of another type into null, and the typed Equals returns false
      // for null.
      return Equals(other as MSceneMonsterBaseData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneMonsterBaseData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference is equal to itself without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal; otherwise it calls the
      // nested message's own Equals.
      if (!object.Equals(EntityInfo, other.EntityInfo)) return false;
      if (!object.Equals(AllianceInfo, other.AllianceInfo)) return false;
      if (Reset != other.Reset) return false;
      if (FakeMonster != other.FakeMonster) return false;
      if (AiTreeChoose != other.AiTreeChoose) return false;
      if (!object.Equals(PatrolData, other.PatrolData)) return false;
      if (BeControlByCenter != other.BeControlByCenter) return false;
      if (BeControlRange != other.BeControlRange) return false;
      if (!object.Equals(WaveCenter, other.WaveCenter)) return false;
      if (BeAffectByWeather != other.BeAffectByWeather) return false;
      // RepeatedField equality compares count and elements in order, so [1,2] and [2,1] differ.
      if(!weatherIDGroup_.Equals(other.weatherIDGroup_)) return false;
      if (DungeonRandomMonsterAffix != other.DungeonRandomMonsterAffix) return false;
      if (RandomFace != other.RandomFace) return false;
      if (PositionNoCheck != other.PositionNoCheck) return false;
      if (!object.Equals(AwayFightData, other.AwayFightData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field; for example, with only
      // AiTreeChoose = 5 set, the int hash is the value itself and the result is 1 ^ 5 = 4.
      int hash = 1;
      if (entityInfo_ != null) hash ^= EntityInfo.GetHashCode();
      if (allianceInfo_ != null) hash ^= AllianceInfo.GetHashCode();
      if (Reset != false) hash ^= Reset.GetHashCode();
      if (FakeMonster != false) hash ^= FakeMonster.GetHashCode();
      if (AiTreeChoose != 0) hash ^= AiTreeChoose.GetHashCode();
      if (patrolData_ != null) hash ^= PatrolData.GetHashCode();
      if (BeControlByCenter != false) hash ^= BeControlByCenter.GetHashCode();
      if (BeControlRange != 0) hash ^= BeControlRange.GetHashCode();
      if (waveCenter_ != null) hash ^= WaveCenter.GetHashCode();
      if (BeAffectByWeather != false) hash ^= BeAffectByWeather.GetHashCode();
      // Always mixed in, even when empty, because the list is never null.
      hash ^= weatherIDGroup_.GetHashCode();
      if (DungeonRandomMonsterAffix != 0) hash ^= DungeonRandomMonsterAffix.GetHashCode();
      if (RandomFace != false) hash ^= RandomFace.GetHashCode();
      if (PositionNoCheck != false) hash ^= PositionNoCheck.GetHashCode();
      if (awayFightData_ != null) hash ^= AwayFightData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering of the message for logs and debugging, not for storage.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is (1 << 3) | 2, field 1 length-delimited; WriteMessage writes the nested size as a
      // varint followed by its bytes.
      if (entityInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(EntityInfo);
      }
      if (allianceInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(AllianceInfo);
      }
      // Tag 24 is (3 << 3) | 0, field 3 as a varint; false is skipped entirely.
      if (Reset != false) {
        output.WriteRawTag(24);
        output.WriteBool(Reset);
      }
      if (FakeMonster != false) {
        output.WriteRawTag(32);
        output.WriteBool(FakeMonster);
      }
      // Tag 40 is field 5 as a varint; WriteInt32 sign-extends negatives to ten bytes.
      if (AiTreeChoose != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(AiTreeChoose);
      }
      if (patrolData_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(PatrolData);
      }
      if (BeControlByCenter != false) {
        output.WriteRawTag(56);
        output.WriteBool(BeControlByCenter);
      }
      if (BeControlRange != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(BeControlRange);
      }
      if (waveCenter_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(WaveCenter);
      }
      if (BeAffectByWeather != false) {
        output.WriteRawTag(80);
        output.WriteBool(BeAffectByWeather);
      }
      // Writes nothing for an empty list; otherwise it writes tag 90, the packed byte length and
      // each int as a varint.
      weatherIDGroup_.WriteTo(output, _repeated_weatherIDGroup_codec);
      if (DungeonRandomMonsterAffix != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(DungeonRandomMonsterAffix);
      }
      if (RandomFace != false) {
        output.WriteRawTag(104);
        output.WriteBool(RandomFace);
      }
      if (PositionNoCheck != false) {
        output.WriteRawTag(112);
        output.WriteBool(PositionNoCheck);
      }
      // Tag 122 is (15 << 3) | 2; every tag in this class is below 128, so each one fits in one
      // varint byte.
      if (awayFightData_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(AwayFightData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up the same fields under the same default checks as WriteTo, because this result
      // becomes the length prefix when the message is nested.
      int size = 0;
      if (entityInfo_ != null) {
        // ComputeMessageSize includes the nested message's own length prefix, and the leading 1
        // counts the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityInfo);
      }
      if (allianceInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllianceInfo);
      }
      if (Reset != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (FakeMonster != false) {
        size += 1 + 1;
      }
      if (AiTreeChoose != 0) {
        // For example, AiTreeChoose = 300 needs two varint bytes, giving 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AiTreeChoose);
      }
      if (patrolData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PatrolData);
      }
      if (BeControlByCenter != false) {
        size += 1 + 1;
      }
      if (BeControlRange != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BeControlRange);
      }
      if (waveCenter_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WaveCenter);
      }
      if (BeAffectByWeather != false) {
        size += 1 + 1;
      }
      // The codec-based size covers tag, packed length and elements, and is 0 for an empty list.
      size += weatherIDGroup_.CalculateSize(_repeated_weatherIDGroup_codec);
      if (DungeonRandomMonsterAffix != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DungeonRandomMonsterAffix);
      }
      if (RandomFace != false) {
        size += 1 + 1;
      }
      if (PositionNoCheck != false) {
        size += 1 + 1;
      }
      if (awayFightData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AwayFightData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneMonsterBaseData other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // A nested message present in other is merged recursively into this one, creating an empty
      // instance first if needed, so subfields set only here survive.
      if (other.entityInfo_ != null) {
        if (entityInfo_ == null) {
          entityInfo_ = new global::PbLocal.MSceneSpawnEntityData();
        }
        EntityInfo.MergeFrom(other.EntityInfo);
      }
      if (other.allianceInfo_ != null) {
        if (allianceInfo_ == null) {
          allianceInfo_ = new global::PbLocal.MSceneMonsterAllianceData();
        }
        AllianceInfo.MergeFrom(other.AllianceInfo);
      }
      // Only non-default scalars overwrite, so a merge can turn a flag on but never back to false,
      // nor set a number back to 0.
      if (other.Reset != false) {
        Reset = other.Reset;
      }
      if (other.FakeMonster != false) {
        FakeMonster = other.FakeMonster;
      }
      if (other.AiTreeChoose != 0) {
        AiTreeChoose = other.AiTreeChoose;
      }
      if (other.patrolData_ != null) {
        if (patrolData_ == null) {
          patrolData_ = new global::PbLocal.MScenePatrolData();
        }
        PatrolData.MergeFrom(other.PatrolData);
      }
      if (other.BeControlByCenter != false) {
        BeControlByCenter = other.BeControlByCenter;
      }
      if (other.BeControlRange != 0) {
        BeControlRange = other.BeControlRange;
      }
      if (other.waveCenter_ != null) {
        if (waveCenter_ == null) {
          waveCenter_ = new global::PbLocal.f3();
        }
        WaveCenter.MergeFrom(other.WaveCenter);
      }
      if (other.BeAffectByWeather != false) {
        BeAffectByWeather = other.BeAffectByWeather;
      }
      // Appends rather than replaces, keeping duplicates; [1,2] merged with [2] gives [1,2,2].
      weatherIDGroup_.Add(other.weatherIDGroup_);
      if (other.DungeonRandomMonsterAffix != 0) {
        DungeonRandomMonsterAffix = other.DungeonRandomMonsterAffix;
      }
      if (other.RandomFace != false) {
        RandomFace = other.RandomFace;
      }
      if (other.PositionNoCheck != false) {
        PositionNoCheck = other.PositionNoCheck;
      }
      if (other.awayFightData_ != null) {
        if (awayFightData_ == null) {
          awayFightData_ = new global::PbLocal.MSceneMonsterAwayFightData();
        }
        AwayFightData.MergeFrom(other.AwayFightData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current nested message
      // when called through ReadMessage, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed below are skipped and not stored, so writing this message again
            // leaves them out.
            input.SkipLastField();
            break;
          case 10: {
            // Reusing an existing instance means that repeated occurrences of field 1 in the
            // stream merge together instead of the last one replacing the rest.
            if (entityInfo_ == null) {
              entityInfo_ = new global::PbLocal.MSceneSpawnEntityData();
            }
            input.ReadMessage(entityInfo_);
            break;
          }
          case 18: {
            if (allianceInfo_ == null) {
              allianceInfo_ = new global::PbLocal.MSceneMonsterAllianceData();
            }
            input.ReadMessage(allianceInfo_);
            break;
          }
          case 24: {
            // A scalar that appears more than once takes its last value.
            Reset = input.ReadBool();
            break;
          }
          case 32: {
            FakeMonster = input.ReadBool();
            break;
          }
          case 40: {
            AiTreeChoose = input.ReadInt32();
            break;
          }
          case 50: {
            if (patrolData_ == null) {
              patrolData_ = new global::PbLocal.MScenePatrolData();
            }
            input.ReadMessage(patrolData_);
            break;
          }
          case 56: {
            BeControlByCenter = input.ReadBool();
            break;
          }
          case 64: {
            BeControlRange = input.ReadInt32();
            break;
          }
          case 74: {
            if (waveCenter_ == null) {
              waveCenter_ = new global::PbLocal.f3();
            }
            input.ReadMessage(waveCenter_);
            break;
          }
          case 80: {
            BeAffectByWeather = input.ReadBool();
            break;
          }
          // Tag 90 is the packed form and 88 is (11 << 3) | 0, one unpacked varint; both are
          // accepted, and AddEntriesFrom appends to any existing entries.
          case 90:
          case 88: {
            weatherIDGroup_.AddEntriesFrom(input, _repeated_weatherIDGroup_codec);
            break;
          }
          case 96: {
            DungeonRandomMonsterAffix = input.ReadInt32();
            break;
          }
          case 104: {
            RandomFace = input.ReadBool();
            break;
          }
          case 112: {
            PositionNoCheck = input.ReadBool();
            break;
          }
          // Tag 122 is field 15 length-delimited; as with the other nested fields, ReadMessage
          // merges into the existing instance.
          case 122: {
            if (awayFightData_ == null) {
              awayFightData_ = new global::PbLocal.MSceneMonsterAwayFightData();
            }
            input.ReadMessage(awayFightData_);
            break;
          }
        }
      }
    }

  }

  /// <summary>保存NPC配置</summary>
  public sealed partial class MSceneSpawnNpcData : pb::IMessage<MSceneSpawnNpcData> {
    /// <summary>
    /// Follows the same parse, copy, compare and serialise pattern as MSceneMonsterBaseData, with
    /// field numbers 1 to 6.
    /// </summary>
    private static readonly pb::MessageParser<MSceneSpawnNpcData> _parser = new pb::MessageParser<MSceneSpawnNpcData>(() => new MSceneSpawnNpcData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneSpawnNpcData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 binds this class to the second message type in the file descriptor.
      get { return global::PbLocal.PblWaveReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSpawnNpcData() {
    }

    /// <summary>
    /// PositionInfo is deep-cloned; the NpcEvent string reference is shared, which does no harm
    /// because .NET strings are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSpawnNpcData(MSceneSpawnNpcData other) : this() {
      PositionInfo = other.positionInfo_ != null ? other.PositionInfo.Clone() : null;
      npcId_ = other.npcId_;
      aiTreeChoose_ = other.aiTreeChoose_;
      npcEvent_ = other.npcEvent_;
      positionNoCheck_ = other.positionNoCheck_;
      reset_ = other.reset_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSpawnNpcData Clone() {
      return new MSceneSpawnNpcData(this);
    }

    /// <summary>Field number for the "PositionInfo" field.</summary>
    public const int PositionInfoFieldNumber = 1;
    private global::PbLocal.MScenePositionData positionInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MScenePositionData PositionInfo {
      get { return positionInfo_; }
      set {
        positionInfo_ = value;
      }
    }

    /// <summary>Field number for the "NpcId" field.</summary>
    public const int NpcIdFieldNumber = 2;
    private int npcId_;
    /// <summary>
    /// npcId
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NpcId {
      get { return npcId_; }
      set {
        npcId_ = value;
      }
    }

    /// <summary>Field number for the "AiTreeChoose" field.</summary>
    public const int AiTreeChooseFieldNumber = 3;
    private int aiTreeChoose_;
    /// <summary>
    /// 行为树选择
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AiTreeChoose {
      get { return aiTreeChoose_; }
      set {
        aiTreeChoose_ = value;
      }
    }

    /// <summary>Field number for the "NpcEvent" field.</summary>
    public const int NpcEventFieldNumber = 4;
    /// <summary>
    /// Starts as the empty string and the setter rejects null, so the Length checks below never see
    /// null.
    /// </summary>
    private string npcEvent_ = "";
    /// <summary>
    /// 强怪属性，和平模式触发事件名称，脚本使用
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NpcEvent {
      get { return npcEvent_; }
      set {
        // CheckNotNull throws ArgumentNullException for a null value, so the field keeps its
        // previous value.
        npcEvent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PositionNoCheck" field.</summary>
    public const int PositionNoCheckFieldNumber = 5;
    private bool positionNoCheck_;
    /// <summary>
    /// 是否位置检查
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool PositionNoCheck {
      get { return positionNoCheck_; }
      set {
        positionNoCheck_ = value;
      }
    }

    /// <summary>Field number for the "Reset" field.</summary>
    public const int ResetFieldNumber = 6;
    private bool reset_;
    /// <summary>
    /// 是否重置
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Reset {
      get { return reset_; }
      set {
        reset_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneSpawnNpcData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneSpawnNpcData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(PositionInfo, other.PositionInfo)) return false;
      if (NpcId != other.NpcId) return false;
      if (AiTreeChoose != other.AiTreeChoose) return false;
      // C# string == compares contents ordinally, not references.
      if (NpcEvent != other.NpcEvent) return false;
      if (PositionNoCheck != other.PositionNoCheck) return false;
      if (Reset != other.Reset) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (positionInfo_ != null) hash ^= PositionInfo.GetHashCode();
      if (NpcId != 0) hash ^= NpcId.GetHashCode();
      if (AiTreeChoose != 0) hash ^= AiTreeChoose.GetHashCode();
      // The empty string counts as the default and adds nothing to the hash, which matches WriteTo
      // leaving it out.
      if (NpcEvent.Length != 0) hash ^= NpcEvent.GetHashCode();
      if (PositionNoCheck != false) hash ^= PositionNoCheck.GetHashCode();
      if (Reset != false) hash ^= Reset.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (positionInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(PositionInfo);
      }
      if (NpcId != 0) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(NpcId);
      }
      if (AiTreeChoose != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AiTreeChoose);
      }
      if (NpcEvent.Length != 0) {
        // Tag 34 is (4 << 3) | 2; WriteString writes the UTF-8 byte length and then the bytes.
        output.WriteRawTag(34);
        output.WriteString(NpcEvent);
      }
      if (PositionNoCheck != false) {
        output.WriteRawTag(40);
        output.WriteBool(PositionNoCheck);
      }
      if (Reset != false) {
        output.WriteRawTag(48);
        output.WriteBool(Reset);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (positionInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PositionInfo);
      }
      if (NpcId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NpcId);
      }
      if (AiTreeChoose != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AiTreeChoose);
      }
      if (NpcEvent.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "abc" gives 1 + 3 =
        // 4, and with the tag 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NpcEvent);
      }
      if (PositionNoCheck != false) {
        size += 1 + 1;
      }
      if (Reset != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneSpawnNpcData other) {
      if (other == null) {
        return;
      }
      // A present PositionInfo is merged into the existing one, creating it first if needed,
      // rather than replacing it.
      if (other.positionInfo_ != null) {
        if (positionInfo_ == null) {
          positionInfo_ = new global::PbLocal.MScenePositionData();
        }
        PositionInfo.MergeFrom(other.PositionInfo);
      }
      if (other.NpcId != 0) {
        NpcId = other.NpcId;
      }
      if (other.AiTreeChoose != 0) {
        AiTreeChoose = other.AiTreeChoose;
      }
      // An empty NpcEvent in other is treated as unset and does not clear this one.
      if (other.NpcEvent.Length != 0) {
        NpcEvent = other.NpcEvent;
      }
      if (other.PositionNoCheck != false) {
        PositionNoCheck = other.PositionNoCheck;
      }
      if (other.Reset != false) {
        Reset = other.Reset;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; each case matches a full tag, so the wire type is checked
      // together with the field number.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (positionInfo_ == null) {
              positionInfo_ = new global::PbLocal.MScenePositionData();
            }
            input.ReadMessage(positionInfo_);
            break;
          }
          case 16: {
            NpcId = input.ReadInt32();
            break;
          }
          case 24: {
            AiTreeChoose = input.ReadInt32();
            break;
          }
          case 34: {
            // ReadString decodes a length-prefixed UTF-8 value; a later occurrence replaces an
            // earlier one.
            NpcEvent = input.ReadString();
            break;
          }
          case 40: {
            PositionNoCheck = input.ReadBool();
            break;
          }
          case 48: {
            Reset = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
