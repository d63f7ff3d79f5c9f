/*
 * Holds three protobuf messages for wave spawning: MSceneWaveBaseData, with a wave's settings, a
 * list of MScenePreWaveInfo entries and an optional MSceneIntervalRushData; MScenePreWaveInfo,
 * three ints per entry; and MScenePositionData, a count, an f3 position, a facing and a radius.
 * Each class reads bytes through Parser and MergeFrom(CodedInputStream), and writes them through
 * CalculateSize and WriteTo, which must agree on which fields are emitted. MergeFrom(other) lays
 * another instance's non-default values over this one. Clone gives a copy with its own nested
 * messages and lists. The only shared state is the static readonly parsers and the list codec.
 */
#pragma warning disable 1591, 0612, 0618, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {
  #region Messages

  /// <summary>
  /// 波次刷怪
  /// </summary>
  public sealed partial class MSceneWaveBaseData : pb::IMessage<MSceneWaveBaseData> {
    /// <summary>
    /// Parser.ParseFrom uses this factory to get an empty instance, then fills it from the stream,
    /// so a field missing from the bytes keeps the default set by its initializer.
    /// </summary>
    private static readonly pb::MessageParser<MSceneWaveBaseData> _parser = new pb::MessageParser<MSceneWaveBaseData>(() => new MSceneWaveBaseData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneWaveBaseData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 is this message's position among the message types in PblWaveReflection's file
      // descriptor, so it must stay in step with the order there; the two classes below use 7 and
      // 8.
      get { return global::PbLocal.PblWaveReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneWaveBaseData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneWaveBaseData(MSceneWaveBaseData other) : this() {
      spawnType_ = other.spawnType_;
      id_ = other.id_;
      preSceneAiEvent_ = other.preSceneAiEvent_;
      preWaveOption_ = other.preWaveOption_;
      preWaveList_ = other.preWaveList_.Clone();
      endSceneAiEvent_ = other.endSceneAiEvent_;
      elfId_ = other.elfId_;
      initInvisible_ = other.initInvisible_;
      delayCreateTime_ = other.delayCreateTime_;
      notActiveCreate_ = other.notActiveCreate_;
      IntervalRushData = other.intervalRushData_ != null ? other.IntervalRushData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneWaveBaseData Clone() {
      return new MSceneWaveBaseData(this);
    }

    /// <summary>Field number for the "SpawnType" field.</summary>
    public const int SpawnTypeFieldNumber = 1;
    /// <summary>
    /// WriteTo, CalculateSize and both MergeFrom overloads test this against 0, so whichever enum
    /// value equals 0 counts as unset and is never put on the wire.
    /// </summary>
    private SceneSpawnType spawnType_ = SceneSpawnType.SpawnSourceMonster;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneSpawnType SpawnType {
      get { return spawnType_; }
      set {
        spawnType_ = value;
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

    /// <summary>Field number for the "PreSceneAiEvent" field.</summary>
    public const int PreSceneAiEventFieldNumber = 3;
    /// <summary>
    /// Strings start as "" rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom need no null test; the setter keeps that rule by rejecting null
    /// through CheckNotNull.
    /// </summary>
    private string preSceneAiEvent_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PreSceneAiEvent {
      get { return preSceneAiEvent_; }
      set {
        preSceneAiEvent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PreWaveOption" field.</summary>
    public const int PreWaveOptionFieldNumber = 4;
    /// <summary>
    /// Only a non-zero value is written or merged, so a reader that finds field 4 missing sees the
    /// mode whose value is 0.
    /// </summary>
    private ScenePreWaveOptionType preWaveOption_ = ScenePreWaveOptionType.PreWaveOptionTypeNone;
    /// <summary>
    /// 是否前置对象死亡后再刷怪:0 绝对延迟 1 前置怪刷新 2 前置怪死亡
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScenePreWaveOptionType PreWaveOption {
      get { return preWaveOption_; }
      set {
        preWaveOption_ = value;
      }
    }

    /// <summary>Field number for the "PreWaveList" field.</summary>
    public const int PreWaveListFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2 = 42): each MScenePreWaveInfo goes on
    /// the wire as its own length-prefixed entry and is parsed back with MScenePreWaveInfo.Parser.
    /// The codec is static and holds no per-message state.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MScenePreWaveInfo> _repeated_preWaveList_codec
        = pb::FieldCodec.ForMessage(42, global::PbLocal.MScenePreWaveInfo.Parser);
    /// <summary>
    /// The list is readonly and has no setter, so callers change its contents in place, and
    /// MergeFrom appends to it instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MScenePreWaveInfo> preWaveList_ = new pbc::RepeatedField<global::PbLocal.MScenePreWaveInfo>();
    /// <summary>
    /// 前置对象
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MScenePreWaveInfo> PreWaveList {
      get { return preWaveList_; }
    }

    /// <summary>Field number for the "EndSceneAiEvent" field.</summary>
    public const int EndSceneAiEventFieldNumber = 6;
    /// <summary>
    /// Follows the same non-null rule as PreSceneAiEvent: an empty string counts as unset and is
    /// not written.
    /// </summary>
    private string endSceneAiEvent_ = "";
    /// <summary>
    /// 结束触发ai
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EndSceneAiEvent {
      get { return endSceneAiEvent_; }
      set {
        endSceneAiEvent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ElfId" field.</summary>
    public const int ElfIdFieldNumber = 7;
    private int elfId_;
    /// <summary>
    /// 精灵怪id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ElfId {
      get { return elfId_; }
      set {
        elfId_ = value;
      }
    }

    /// <summary>Field number for the "InitInvisible" field.</summary>
    public const int InitInvisibleFieldNumber = 8;
    private bool initInvisible_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InitInvisible {
      get { return initInvisible_; }
      set {
        initInvisible_ = value;
      }
    }

    /// <summary>Field number for the "DelayCreateTime" field.</summary>
    public const int DelayCreateTimeFieldNumber = 9;
    /// <summary>
    /// No range check is made, so a negative value is stored and sent like any other non-zero int.
    /// </summary>
    private int delayCreateTime_;
    /// <summary>
    /// 延迟创建（秒）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DelayCreateTime {
      get { return delayCreateTime_; }
      set {
        delayCreateTime_ = value;
      }
    }

    /// <summary>Field number for the "NotActiveCreate" field.</summary>
    public const int NotActiveCreateFieldNumber = 10;
    private bool notActiveCreate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NotActiveCreate {
      get { return notActiveCreate_; }
      set {
        notActiveCreate_ = value;
      }
    }

    /// <summary>Field number for the "IntervalRushData" field.</summary>
    public const int IntervalRushDataFieldNumber = 11;
    /// <summary>
    /// Null means absent: WriteTo, CalculateSize and GetHashCode skip it, and both MergeFrom
    /// overloads create an empty instance before merging into it.
    /// </summary>
    private global::PbLocal.MSceneIntervalRushData intervalRushData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneIntervalRushData IntervalRushData {
      get { return intervalRushData_; }
      set {
        intervalRushData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an object of another type into null, and the typed overload answers null
      // with false.
      return Equals(other as MSceneWaveBaseData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneWaveBaseData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one. The list is compared with RepeatedField.Equals, and the
      // nested message with object.Equals, so two nulls count as equal and null against non-null
      // does not.
      if (SpawnType != other.SpawnType) return false;
      if (Id != other.Id) return false;
      if (PreSceneAiEvent != other.PreSceneAiEvent) return false;
      if (PreWaveOption != other.PreWaveOption) return false;
      if(!preWaveList_.Equals(other.preWaveList_)) return false;
      if (EndSceneAiEvent != other.EndSceneAiEvent) return false;
      if (ElfId != other.ElfId) return false;
      if (InitInvisible != other.InitInvisible) return false;
      if (DelayCreateTime != other.DelayCreateTime) return false;
      if (NotActiveCreate != other.NotActiveCreate) return false;
      if (!object.Equals(IntervalRushData, other.IntervalRushData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that hold a non-default value, which keeps equal
      // messages on equal hashes; a worked example is in MScenePreWaveInfo.GetHashCode.
      int hash = 1;
      if (SpawnType != 0) hash ^= SpawnType.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (PreSceneAiEvent.Length != 0) hash ^= PreSceneAiEvent.GetHashCode();
      if (PreWaveOption != 0) hash ^= PreWaveOption.GetHashCode();
      // The list is XORed in with no emptiness test, unlike the scalar fields around it.
      hash ^= preWaveList_.GetHashCode();
      if (EndSceneAiEvent.Length != 0) hash ^= EndSceneAiEvent.GetHashCode();
      if (ElfId != 0) hash ^= ElfId.GetHashCode();
      if (InitInvisible != false) hash ^= InitInvisible.GetHashCode();
      if (DelayCreateTime != 0) hash ^= DelayCreateTime.GetHashCode();
      if (NotActiveCreate != false) hash ^= NotActiveCreate.GetHashCode();
      if (intervalRushData_ != null) hash ^= IntervalRushData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives JSON-style diagnostic text for logs and debugging; it is not the binary wire format
      // that WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each raw tag is the field number &lt;&lt; 3 | the wire type: 8 = 1 &lt;&lt; 3 | 0 for the
    /// varint enum in field 1, and 26 = 3 &lt;&lt; 3 | 2 for the length-delimited string in field
    /// 3. Fields holding their default are skipped, so an all-default message writes zero bytes.
    /// The tests here must match CalculateSize exactly, or the size a parent writes before this
    /// message won't match the bytes that follow.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SpawnType != 0) {
        output.WriteRawTag(8);
        // The enum goes on the wire as its int value; MergeFrom(CodedInputStream) casts it back.
        output.WriteEnum((int) SpawnType);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (PreSceneAiEvent.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(PreSceneAiEvent);
      }
      if (PreWaveOption != 0) {
        output.WriteRawTag(32);
        output.WriteEnum((int) PreWaveOption);
      }
      // The codec writes one tag-42 entry per element, so the list needs no guard like the scalar
      // fields.
      preWaveList_.WriteTo(output, _repeated_preWaveList_codec);
      if (EndSceneAiEvent.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(EndSceneAiEvent);
      }
      if (ElfId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(ElfId);
      }
      if (InitInvisible != false) {
        output.WriteRawTag(64);
        output.WriteBool(InitInvisible);
      }
      if (DelayCreateTime != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(DelayCreateTime);
      }
      if (NotActiveCreate != false) {
        output.WriteRawTag(80);
        output.WriteBool(NotActiveCreate);
      }
      if (intervalRushData_ != null) {
        // Tag 90 is field 11, length-delimited; WriteMessage puts the nested message's size before
        // its bytes.
        output.WriteRawTag(90);
        output.WriteMessage(IntervalRushData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The leading 1 in each term is the tag byte, because every field number here is at most 15,
      // so its tag fits in one varint byte. For example, Id = 300 adds 1 + 2 = 3 bytes, since 300
      // needs two 7-bit varint groups.
      int size = 0;
      if (SpawnType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SpawnType);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (PreSceneAiEvent.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PreSceneAiEvent);
      }
      if (PreWaveOption != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PreWaveOption);
      }
      // The codec's size covers each element's tag and length prefix as well as its body.
      size += preWaveList_.CalculateSize(_repeated_preWaveList_codec);
      if (EndSceneAiEvent.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EndSceneAiEvent);
      }
      if (ElfId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ElfId);
      }
      if (InitInvisible != false) {
        // A true bool is one tag byte plus one varint byte.
        size += 1 + 1;
      }
      if (DelayCreateTime != 0) {
        // A negative delay costs 1 + 10 bytes, because protobuf encodes negative int32 values as
        // 64-bit varints.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DelayCreateTime);
      }
      if (NotActiveCreate != false) {
        size += 1 + 1;
      }
      if (intervalRushData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IntervalRushData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneWaveBaseData other) {
      if (other == null) {
        return;
      }
      if (other.SpawnType != 0) {
        SpawnType = other.SpawnType;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.PreSceneAiEvent.Length != 0) {
        PreSceneAiEvent = other.PreSceneAiEvent;
      }
      if (other.PreWaveOption != 0) {
        PreWaveOption = other.PreWaveOption;
      }
      // Appends other's elements instead of replacing them, so merging the same message twice
      // leaves each entry in the list twice.
      preWaveList_.Add(other.preWaveList_);
      if (other.EndSceneAiEvent.Length != 0) {
        EndSceneAiEvent = other.EndSceneAiEvent;
      }
      if (other.ElfId != 0) {
        ElfId = other.ElfId;
      }
      if (other.InitInvisible != false) {
        InitInvisible = other.InitInvisible;
      }
      if (other.DelayCreateTime != 0) {
        DelayCreateTime = other.DelayCreateTime;
      }
      if (other.NotActiveCreate != false) {
        NotActiveCreate = other.NotActiveCreate;
      }
      // The nested message is merged field by field rather than replaced; an empty one is created
      // first when this side has none.
      if (other.intervalRushData_ != null) {
        if (intervalRushData_ == null) {
          intervalRushData_ = new global::PbLocal.MSceneIntervalRushData();
        }
        IntervalRushData.MergeFrom(other.IntervalRushData);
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
            // The enum is set on the backing field with a plain cast, so any int read from the
            // wire is kept, even one that matches no named SceneSpawnType member.
            spawnType_ = (global::PbLocal.SceneSpawnType) input.ReadEnum();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          case 26: {
            PreSceneAiEvent = input.ReadString();
            break;
          }
          case 32: {
            preWaveOption_ = (global::PbLocal.ScenePreWaveOptionType) input.ReadEnum();
            break;
          }
          case 42: {
            // Each tag-42 entry appends one element, so entries spread through the stream all end
            // up in the list in the order they were read.
            preWaveList_.AddEntriesFrom(input, _repeated_preWaveList_codec);
            break;
          }
          case 50: {
            EndSceneAiEvent = input.ReadString();
            break;
          }
          case 56: {
            ElfId = input.ReadInt32();
            break;
          }
          case 64: {
            InitInvisible = input.ReadBool();
            break;
          }
          case 72: {
            DelayCreateTime = input.ReadInt32();
            break;
          }
          case 80: {
            NotActiveCreate = input.ReadBool();
            break;
          }
          case 90: {
            // Repeated tag-90 entries merge into the same instance instead of replacing it, which
            // matches how MergeFrom(other) treats this field.
            if (intervalRushData_ == null) {
              intervalRushData_ = new global::PbLocal.MSceneIntervalRushData();
            }
            input.ReadMessage(intervalRushData_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 前置对象
  /// </summary>
  public sealed partial class MScenePreWaveInfo : pb::IMessage<MScenePreWaveInfo> {
    private static readonly pb::MessageParser<MScenePreWaveInfo> _parser = new pb::MessageParser<MScenePreWaveInfo>(() => new MScenePreWaveInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MScenePreWaveInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 must match this message's position in PblWaveReflection's message list, right
      // after MSceneWaveBaseData at 6.
      get { return global::PbLocal.PblWaveReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MScenePreWaveInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MScenePreWaveInfo(MScenePreWaveInfo other) : this() {
      preWaveId_ = other.preWaveId_;
      preWaveBlood_ = other.preWaveBlood_;
      preWaveNum_ = other.preWaveNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MScenePreWaveInfo Clone() {
      return new MScenePreWaveInfo(this);
    }

    /// <summary>Field number for the "PreWaveId" field.</summary>
    public const int PreWaveIdFieldNumber = 1;
    private int preWaveId_;
    /// <summary>
    /// 前置怪id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PreWaveId {
      get { return preWaveId_; }
      set {
        preWaveId_ = value;
      }
    }

    /// <summary>Field number for the "PreWaveBlood" field.</summary>
    public const int PreWaveBloodFieldNumber = 2;
    /// <summary>
    /// No range check is made here; any int is stored and sent as is.
    /// </summary>
    private int preWaveBlood_;
    /// <summary>
    /// 血量百分比
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PreWaveBlood {
      get { return preWaveBlood_; }
      set {
        preWaveBlood_ = value;
      }
    }

    /// <summary>Field number for the "PreWaveNum" field.</summary>
    public const int PreWaveNumFieldNumber = 3;
    private int preWaveNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PreWaveNum {
      get { return preWaveNum_; }
      set {
        preWaveNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MScenePreWaveInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MScenePreWaveInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PreWaveId != other.PreWaveId) return false;
      if (PreWaveBlood != other.PreWaveBlood) return false;
      if (PreWaveNum != other.PreWaveNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-zero fields are XORed in. With only PreWaveId = 5 set, the hash is 1 ^ 5 = 4,
      // since int.GetHashCode returns the value itself; an all-zero instance hashes to 1.
      int hash = 1;
      if (PreWaveId != 0) hash ^= PreWaveId.GetHashCode();
      if (PreWaveBlood != 0) hash ^= PreWaveBlood.GetHashCode();
      if (PreWaveNum != 0) hash ^= PreWaveNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 16 and 24 are fields 1 to 3 as varints (n &lt;&lt; 3 | 0). A default instance writes
    /// nothing, so as a list element it is sent with an empty body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PreWaveId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PreWaveId);
      }
      if (PreWaveBlood != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PreWaveBlood);
      }
      if (PreWaveNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PreWaveNum);
      }
    }

    /// <summary>
    /// For example, PreWaveId = 1, PreWaveBlood = 50 and PreWaveNum = 0 give (1 + 1) + (1 + 1) = 4
    /// bytes: one tag byte and one varint byte for each non-zero field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PreWaveId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PreWaveId);
      }
      if (PreWaveBlood != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PreWaveBlood);
      }
      if (PreWaveNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PreWaveNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MScenePreWaveInfo other) {
      if (other == null) {
        return;
      }
      if (other.PreWaveId != 0) {
        PreWaveId = other.PreWaveId;
      }
      if (other.PreWaveBlood != 0) {
        PreWaveBlood = other.PreWaveBlood;
      }
      if (other.PreWaveNum != 0) {
        PreWaveNum = other.PreWaveNum;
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
            PreWaveId = input.ReadInt32();
            break;
          }
          case 16: {
            PreWaveBlood = input.ReadInt32();
            break;
          }
          case 24: {
            PreWaveNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 场景波次刷怪
  /// </summary>
  public sealed partial class MScenePositionData : pb::IMessage<MScenePositionData> {
    private static readonly pb::MessageParser<MScenePositionData> _parser = new pb::MessageParser<MScenePositionData>(() => new MScenePositionData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MScenePositionData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 must match this message's position in PblWaveReflection's message list.
      get { return global::PbLocal.PblWaveReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MScenePositionData() {
    }

    /// <summary>
    /// Position is cloned only when present, so the copy never shares an f3 instance with the
    /// source, and null stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MScenePositionData(MScenePositionData other) : this() {
      count_ = other.count_;
      Position = other.position_ != null ? other.Position.Clone() : null;
      face_ = other.face_;
      bornRadius_ = other.bornRadius_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MScenePositionData Clone() {
      return new MScenePositionData(this);
    }

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 1;
    private int count_;
    /// <summary>
    /// 个数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "Position" field.</summary>
    public const int PositionFieldNumber = 2;
    /// <summary>
    /// Null means no position: nothing is written for field 2, and CalculateSize and GetHashCode
    /// skip it.
    /// </summary>
    private global::PbLocal.f3 position_;
    /// <summary>
    /// 位置
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.f3 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "Face" field.</summary>
    public const int FaceFieldNumber = 3;
    /// <summary>
    /// Compared against 0F with exact float equality, so a facing of exactly 0 counts as unset: it
    /// isn't written and reads back as 0.
    /// </summary>
    private float face_;
    /// <summary>
    /// 面向
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Face {
      get { return face_; }
      set {
        face_ = value;
      }
    }

    /// <summary>Field number for the "BornRadius" field.</summary>
    public const int BornRadiusFieldNumber = 4;
    private float bornRadius_;
    /// <summary>
    /// 出生点半径
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BornRadius {
      get { return bornRadius_; }
      set {
        bornRadius_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MScenePositionData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MScenePositionData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The floats are compared exactly, with no tolerance, so values that differ in the last bit
      // make the messages unequal.
      if (Count != other.Count) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (Face != other.Face) return false;
      if (BornRadius != other.BornRadius) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Count != 0) hash ^= Count.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (Face != 0F) hash ^= Face.GetHashCode();
      if (BornRadius != 0F) hash ^= BornRadius.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Count != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Count);
      }
      if (position_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Position);
      }
      if (Face != 0F) {
        // Tag 29 is 3 << 3 | 5, and wire type 5 is a fixed 32-bit value, so four bytes follow;
        // that is the 1 + 4 in CalculateSize.
        output.WriteRawTag(29);
        output.WriteFloat(Face);
      }
      if (BornRadius != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(BornRadius);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (Face != 0F) {
        // A float always costs the tag byte plus four fixed bytes, whatever its value, unlike the
        // varint Count.
        size += 1 + 4;
      }
      if (BornRadius != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MScenePositionData other) {
      if (other == null) {
        return;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      // The position is merged into the existing f3 rather than replaced, and an empty one is
      // created first if this side has none.
      if (other.position_ != null) {
        if (position_ == null) {
          position_ = new global::PbLocal.f3();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.Face != 0F) {
        Face = other.Face;
      }
      if (other.BornRadius != 0F) {
        BornRadius = other.BornRadius;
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
            Count = input.ReadInt32();
            break;
          }
          case 18: {
            // Repeated tag-18 entries merge into one f3 instance instead of replacing it.
            if (position_ == null) {
              position_ = new global::PbLocal.f3();
            }
            input.ReadMessage(position_);
            break;
          }
          case 29: {
            Face = input.ReadFloat();
            break;
          }
          case 37: {
            BornRadius = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
