/*
 * Defines four message classes for scene-spawn data (a collection, a wave table, an AI event and a
 * drop buff), each implementing the Google.Protobuf IMessage contract so the runtime can parse,
 * serialize, clone, compare and merge them. A class's static Parser makes an empty instance and
 * fills it through MergeFrom(CodedInputStream), whose tag switch must match the raw tags WriteTo
 * emits and the byte counts CalculateSize predicts. Scalars at their default (0, false, empty
 * string) and null sub-messages are skipped by writing, sizing, hashing and merging. Each
 * Descriptor is looked up by position in PblWaveReflection's file descriptor, so class order and
 * that index must agree.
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
  /// Message holding a collection's start and end AI event names, an optional entity sub-message,
  /// an integer id and a reset flag; fields 1 to 5 on the wire.
  /// </summary>
  public sealed class MSceneSpawnCollectionData : pb::IMessage<MSceneSpawnCollectionData> {
    /// <summary>
    /// The parser's factory lambda builds a fresh empty instance for every parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<MSceneSpawnCollectionData> _parser = new pb::MessageParser<MSceneSpawnCollectionData>(() => new MSceneSpawnCollectionData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneSpawnCollectionData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 ties this class to the third message type in PblWaveReflection's descriptor;
      // inserting or reordering messages there shifts this mapping and breaks reflection and JSON
      // formatting for the class.
      get { return global::PbLocal.PblWaveReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSpawnCollectionData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSpawnCollectionData(MSceneSpawnCollectionData other) : this() {
      collectEndAiEvent_ = other.collectEndAiEvent_;
      // A null sub-message stays null, so the copy keeps "absent" rather than gaining an empty
      // entity.
      EntityInfo = other.entityInfo_ != null ? other.EntityInfo.Clone() : null;
      collectionId_ = other.collectionId_;
      collectStartAiEvent_ = other.collectStartAiEvent_;
      needReset_ = other.needReset_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSpawnCollectionData Clone() {
      return new MSceneSpawnCollectionData(this);
    }

    /// <summary>Field number for the "collectEndAiEvent" field.</summary>
    public const int CollectEndAiEventFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, not null, so Length checks elsewhere never hit a null reference.
    /// </summary>
    private string collectEndAiEvent_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CollectEndAiEvent {
      get { return collectEndAiEvent_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, keeping the non-null rule the Length
        // checks rely on; use "" to clear the field.
        collectEndAiEvent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "entityInfo" field.</summary>
    public const int EntityInfoFieldNumber = 2;
    /// <summary>
    /// Null means the entity field is absent; unlike the string setters, this setter accepts null.
    /// </summary>
    private global::PbLocal.MSceneSpawnEntityData entityInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneSpawnEntityData EntityInfo {
      get { return entityInfo_; }
      set {
        entityInfo_ = value;
      }
    }

    /// <summary>Field number for the "collectionId" field.</summary>
    public const int CollectionIdFieldNumber = 3;
    private int collectionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CollectionId {
      get { return collectionId_; }
      set {
        collectionId_ = value;
      }
    }

    /// <summary>Field number for the "collectStartAiEvent" field.</summary>
    public const int CollectStartAiEventFieldNumber = 4;
    private string collectStartAiEvent_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CollectStartAiEvent {
      get { return collectStartAiEvent_; }
      set {
        collectStartAiEvent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "needReset" field.</summary>
    public const int NeedResetFieldNumber = 5;
    private bool needReset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedReset {
      get { return needReset_; }
      set {
        needReset_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any other type into null, which the typed overload reports as not equal.
      return Equals(other as MSceneSpawnCollectionData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneSpawnCollectionData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality compares content, so two separately parsed messages with the same text
      // count as equal.
      if (CollectEndAiEvent != other.CollectEndAiEvent) return false;
      // object.Equals treats two nulls as equal, one null as unequal, and otherwise defers to the
      // entity message's own Equals.
      if (!object.Equals(EntityInfo, other.EntityInfo)) return false;
      if (CollectionId != other.CollectionId) return false;
      if (CollectStartAiEvent != other.CollectStartAiEvent) return false;
      if (NeedReset != other.NeedReset) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so messages that Equals treats as equal,
      // including defaults, produce the same hash.
      int hash = 1;
      if (CollectEndAiEvent.Length != 0) hash ^= CollectEndAiEvent.GetHashCode();
      if (EntityInfo != null) hash ^= EntityInfo.GetHashCode();
      if (CollectionId != 0) hash ^= CollectionId.GetHashCode();
      if (CollectStartAiEvent.Length != 0) hash ^= CollectStartAiEvent.GetHashCode();
      if (NeedReset != false) hash ^= NeedReset.GetHashCode();
          return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logging and debugging through the library's diagnostic
      // formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CollectEndAiEvent.Length != 0) {
        // Tag 10 is (field 1 << 3) | wire type 2, a length-delimited string; it must equal case 10
        // in the stream MergeFrom.
        output.WriteRawTag(10);
        output.WriteString(CollectEndAiEvent);
      }
      if (entityInfo_ != null) {
        // Tag 18 is (2 << 3) | 2: the entity is written as a length-prefixed embedded message.
        output.WriteRawTag(18);
        output.WriteMessage(EntityInfo);
      }
      if (CollectionId != 0) {
        // Tag 24 is (3 << 3) | 0, a varint; a negative id still encodes, taking ten bytes as int32
        // varints do.
        output.WriteRawTag(24);
        output.WriteInt32(CollectionId);
      }
      if (CollectStartAiEvent.Length != 0) {
        // Tag 34 is (4 << 3) | 2 for the second string field.
        output.WriteRawTag(34);
        output.WriteString(CollectStartAiEvent);
      }
      if (NeedReset != false) {
        // Tag 40 is (5 << 3) | 0; only true is written, so false and absent look the same to a
        // reader.
        output.WriteRawTag(40);
        output.WriteBool(NeedReset);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field; each "1 +" is the single tag byte, which holds because
      // every field number here is below 16. Example: CollectionId 300 needs a two-byte varint,
      // adding 1 + 2 = 3 bytes.
      int size = 0;
      if (CollectEndAiEvent.Length != 0) {
        // String size covers the length prefix plus the UTF-8 bytes: "abc" gives 1 + 3, so 5 bytes
        // with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CollectEndAiEvent);
      }
      if (entityInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityInfo);
      }
      if (CollectionId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectionId);
      }
      if (CollectStartAiEvent.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CollectStartAiEvent);
      }
      if (NeedReset != false) {
        // A true bool takes one tag byte and one value byte.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneSpawnCollectionData other) {
      if (other == null) {
        return;
      }
      if (other.CollectEndAiEvent.Length != 0) {
        CollectEndAiEvent = other.CollectEndAiEvent;
      }
      if (other.entityInfo_ != null) {
        if (entityInfo_ == null) {
          // An empty target is made first so this message owns its entity instead of holding a
          // reference to the source's.
          entityInfo_ = new global::PbLocal.MSceneSpawnEntityData();
        }
        EntityInfo.MergeFrom(other.EntityInfo);
      }
      if (other.CollectionId != 0) {
        CollectionId = other.CollectionId;
      }
      if (other.CollectStartAiEvent.Length != 0) {
        CollectStartAiEvent = other.CollectStartAiEvent;
      }
      if (other.NeedReset != false) {
        NeedReset = other.NeedReset;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped rather than failing, so fields this class does not know are
            // dropped and lost on a parse-then-write round trip.
            input.SkipLastField();
            break;
          case 10: {
            CollectEndAiEvent = input.ReadString();
            break;
          }
          case 18: {
            // A repeated entity field merges into the instance already read, as the wire format
            // requires for embedded messages.
            if (entityInfo_ == null) {
              entityInfo_ = new global::PbLocal.MSceneSpawnEntityData();
            }
            input.ReadMessage(entityInfo_);
            break;
          }
          case 24: {
            CollectionId = input.ReadInt32();
            break;
          }
          case 34: {
            CollectStartAiEvent = input.ReadString();
            break;
          }
          case 40: {
            NeedReset = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message for a wave's table settings: a random monster table id, a dungeon random monster
  /// value, an optional monster base sub-message and a refresh flag.
  /// </summary>
  public sealed class MSceneSpawnWaveTableData : pb::IMessage<MSceneSpawnWaveTableData> {
    private static readonly pb::MessageParser<MSceneSpawnWaveTableData> _parser = new pb::MessageParser<MSceneSpawnWaveTableData>(() => new MSceneSpawnWaveTableData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneSpawnWaveTableData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 maps this class to the fourth message type in PblWaveReflection's descriptor.
      get { return global::PbLocal.PblWaveReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSpawnWaveTableData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSpawnWaveTableData(MSceneSpawnWaveTableData other) : this() {
      randomMonsterTableId_ = other.randomMonsterTableId_;
      dungeonRandomMonster_ = other.dungeonRandomMonster_;
      MonsterBaseData = other.monsterBaseData_ != null ? other.MonsterBaseData.Clone() : null;
      refreshDungeonRandomMonster_ = other.refreshDungeonRandomMonster_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSpawnWaveTableData Clone() {
      return new MSceneSpawnWaveTableData(this);
    }

    /// <summary>Field number for the "randomMonsterTableId" field.</summary>
    public const int RandomMonsterTableIdFieldNumber = 1;
    private int randomMonsterTableId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RandomMonsterTableId {
      get { return randomMonsterTableId_; }
      set {
        randomMonsterTableId_ = value;
      }
    }

    /// <summary>Field number for the "dungeonRandomMonster" field.</summary>
    public const int DungeonRandomMonsterFieldNumber = 2;
    private int dungeonRandomMonster_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DungeonRandomMonster {
      get { return dungeonRandomMonster_; }
      set {
        dungeonRandomMonster_ = value;
      }
    }

    /// <summary>Field number for the "monsterBaseData" field.</summary>
    public const int MonsterBaseDataFieldNumber = 3;
    /// <summary>
    /// Null means the monster base field is absent; WriteTo, CalculateSize and GetHashCode all skip
    /// it then.
    /// </summary>
    private global::PbLocal.MSceneMonsterBaseData monsterBaseData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneMonsterBaseData MonsterBaseData {
      get { return monsterBaseData_; }
      set {
        monsterBaseData_ = value;
      }
    }

    /// <summary>Field number for the "refreshDungeonRandomMonster" field.</summary>
    public const int RefreshDungeonRandomMonsterFieldNumber = 4;
    private bool refreshDungeonRandomMonster_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool RefreshDungeonRandomMonster {
      get { return refreshDungeonRandomMonster_; }
      set {
        refreshDungeonRandomMonster_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneSpawnWaveTableData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneSpawnWaveTableData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares scalars by value and the sub-message through its own Equals, with null equal only
      // to null.
      if (RandomMonsterTableId != other.RandomMonsterTableId) return false;
      if (DungeonRandomMonster != other.DungeonRandomMonster) return false;
      if (!object.Equals(MonsterBaseData, other.MonsterBaseData)) return false;
      if (RefreshDungeonRandomMonster != other.RefreshDungeonRandomMonster) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same scheme as the other classes: start at 1 and XOR only non-default fields.
      int hash = 1;
      if (RandomMonsterTableId != 0) hash ^= RandomMonsterTableId.GetHashCode();
      if (DungeonRandomMonster != 0) hash ^= DungeonRandomMonster.GetHashCode();
      if (MonsterBaseData != null) hash ^= MonsterBaseData.GetHashCode();
      if (RefreshDungeonRandomMonster != false) hash ^= RefreshDungeonRandomMonster.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RandomMonsterTableId != 0) {
        // Tag 8 is (1 << 3) | 0, a varint; 16 below is field 2 and 32 is field 4, both varints.
        output.WriteRawTag(8);
        output.WriteInt32(RandomMonsterTableId);
      }
      if (DungeonRandomMonster != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DungeonRandomMonster);
      }
      if (monsterBaseData_ != null) {
        // Tag 26 is (3 << 3) | 2, the length-prefixed monster base message.
        output.WriteRawTag(26);
        output.WriteMessage(MonsterBaseData);
      }
      if (RefreshDungeonRandomMonster != false) {
        output.WriteRawTag(32);
        output.WriteBool(RefreshDungeonRandomMonster);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Sums one tag byte plus the encoded value for each present field, matching what WriteTo
      // emits byte for byte. Example: RandomMonsterTableId 5 plus refresh true gives (1 + 1) + (1
      // + 1) = 4 bytes.
      int size = 0;
      if (RandomMonsterTableId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomMonsterTableId);
      }
      if (DungeonRandomMonster != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DungeonRandomMonster);
      }
      if (monsterBaseData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MonsterBaseData);
      }
      if (RefreshDungeonRandomMonster != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneSpawnWaveTableData other) {
      if (other == null) {
        return;
      }
      if (other.RandomMonsterTableId != 0) {
        RandomMonsterTableId = other.RandomMonsterTableId;
      }
      if (other.DungeonRandomMonster != 0) {
        DungeonRandomMonster = other.DungeonRandomMonster;
      }
      if (other.monsterBaseData_ != null) {
        if (monsterBaseData_ == null) {
          // Creates a local monster base before merging so later edits to the source never reach
          // this message.
          monsterBaseData_ = new global::PbLocal.MSceneMonsterBaseData();
        }
        MonsterBaseData.MergeFrom(other.MonsterBaseData);
      }
      if (other.RefreshDungeonRandomMonster != false) {
        RefreshDungeonRandomMonster = other.RefreshDungeonRandomMonster;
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
            RandomMonsterTableId = input.ReadInt32();
            break;
          }
          case 16: {
            DungeonRandomMonster = input.ReadInt32();
            break;
          }
          case 26: {
            // A second monster base occurrence merges into the first rather than replacing it.
            if (monsterBaseData_ == null) {
              monsterBaseData_ = new global::PbLocal.MSceneMonsterBaseData();
            }
            input.ReadMessage(monsterBaseData_);
            break;
          }
          case 32: {
            RefreshDungeonRandomMonster = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message carrying a single AI event name as field 1.
  /// </summary>
  public sealed class MSceneSpawnAIEventData : pb::IMessage<MSceneSpawnAIEventData> {
    private static readonly pb::MessageParser<MSceneSpawnAIEventData> _parser = new pb::MessageParser<MSceneSpawnAIEventData>(() => new MSceneSpawnAIEventData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneSpawnAIEventData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 maps this class to the fifth message type in PblWaveReflection's descriptor.
      get { return global::PbLocal.PblWaveReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSpawnAIEventData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSpawnAIEventData(MSceneSpawnAIEventData other) : this() {
      aiEvent_ = other.aiEvent_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSpawnAIEventData Clone() {
      return new MSceneSpawnAIEventData(this);
    }

    /// <summary>Field number for the "aiEvent" field.</summary>
    public const int AiEventFieldNumber = 1;
    /// <summary>
    /// Empty by default; the setter below rejects null, so an empty string stands for "no event".
    /// </summary>
    private string aiEvent_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AiEvent {
      get { return aiEvent_; }
      set {
        aiEvent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneSpawnAIEventData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneSpawnAIEventData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AiEvent != other.AiEvent) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty event leaves the hash at 1, equal to a fresh instance's hash, matching Equals.
      if (AiEvent.Length != 0) hash ^= AiEvent.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AiEvent.Length != 0) {
        // Tag 10 is (1 << 3) | 2; an empty name writes nothing, so a default message serializes to
        // zero bytes.
        output.WriteRawTag(10);
        output.WriteString(AiEvent);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AiEvent.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AiEvent);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneSpawnAIEventData other) {
      if (other == null) {
        return;
      }
      // Only a non-empty source name replaces the current one; merging an empty message changes
      // nothing.
      if (other.AiEvent.Length != 0) {
        AiEvent = other.AiEvent;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Only tag 10 is read; every other tag is skipped and dropped.
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            AiEvent = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message for a buff drop: an optional entity sub-message, a drop buff table id and a randomness
  /// flag.
  /// </summary>
  public sealed class MSceneSpawnDropBuffData : pb::IMessage<MSceneSpawnDropBuffData> {
    private static readonly pb::MessageParser<MSceneSpawnDropBuffData> _parser = new pb::MessageParser<MSceneSpawnDropBuffData>(() => new MSceneSpawnDropBuffData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneSpawnDropBuffData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 maps this class to the sixth message type in PblWaveReflection's descriptor.
      get { return global::PbLocal.PblWaveReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSpawnDropBuffData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSpawnDropBuffData(MSceneSpawnDropBuffData other) : this() {
      // Clones the entity when present so the copy owns it; the two scalars are copied by value.
      EntityInfo = other.entityInfo_ != null ? other.EntityInfo.Clone() : null;
      dropBuffTableId_ = other.dropBuffTableId_;
      isRandom_ = other.isRandom_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSpawnDropBuffData Clone() {
      return new MSceneSpawnDropBuffData(this);
    }

    /// <summary>Field number for the "entityInfo" field.</summary>
    public const int EntityInfoFieldNumber = 1;
    /// <summary>
    /// Here the entity is field 1, unlike the collection message where it is field 2, so its tag
    /// differs between the classes.
    /// </summary>
    private global::PbLocal.MSceneSpawnEntityData entityInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneSpawnEntityData EntityInfo {
      get { return entityInfo_; }
      set {
        entityInfo_ = value;
      }
    }

    /// <summary>Field number for the "dropBuffTableId" field.</summary>
    public const int DropBuffTableIdFieldNumber = 2;
    private int dropBuffTableId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DropBuffTableId {
      get { return dropBuffTableId_; }
      set {
        dropBuffTableId_ = value;
      }
    }

    /// <summary>Field number for the "isRandom" field.</summary>
    public const int IsRandomFieldNumber = 3;
    private bool isRandom_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRandom {
      get { return isRandom_; }
      set {
        isRandom_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneSpawnDropBuffData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneSpawnDropBuffData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Entity equality defers to the sub-message's Equals; two absent entities count as equal.
      if (!object.Equals(EntityInfo, other.EntityInfo)) return false;
      if (DropBuffTableId != other.DropBuffTableId) return false;
      if (IsRandom != other.IsRandom) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hashes only present or non-default fields, starting from 1, in step with Equals.
      if (entityInfo_ != null) hash ^= EntityInfo.GetHashCode();
      if (DropBuffTableId != 0) hash ^= DropBuffTableId.GetHashCode();
      if (IsRandom != false) hash ^= IsRandom.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (entityInfo_ != null) {
        // Tag 10 here is (1 << 3) | 2 for an embedded message; the same tag value as a string
        // field elsewhere, since both use wire type 2.
        output.WriteRawTag(10);
        output.WriteMessage(EntityInfo);
      }
      if (DropBuffTableId != 0) {
        // Tag 16 is (2 << 3) | 0 for the table id varint, and 24 below is (3 << 3) | 0 for the
        // flag.
        output.WriteRawTag(16);
        output.WriteInt32(DropBuffTableId);
      }
      if (IsRandom != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsRandom);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Counts the same fields WriteTo writes; the entity's size includes its own length prefix
      // via ComputeMessageSize.
      int size = 0;
      if (entityInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityInfo);
      }
      if (DropBuffTableId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DropBuffTableId);
      }
      if (IsRandom != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneSpawnDropBuffData other) {
      if (other == null) {
        return;
      }
      if (other.entityInfo_ != null) {
        if (entityInfo_ == null) {
          entityInfo_ = new global::PbLocal.MSceneSpawnEntityData();
        }
        EntityInfo.MergeFrom(other.EntityInfo);
      }
      if (other.DropBuffTableId != 0) {
        DropBuffTableId = other.DropBuffTableId;
      }
      if (other.IsRandom != false) {
        IsRandom = other.IsRandom;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0; each recognized tag feeds one field and anything else is
      // skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Ensures an entity exists before reading so repeated occurrences merge into one
            // instance.
            if (entityInfo_ == null) {
              entityInfo_ = new global::PbLocal.MSceneSpawnEntityData();
            }
            input.ReadMessage(entityInfo_);
            break;
          }
          case 16: {
            DropBuffTableId = input.ReadInt32();
            break;
          }
          case 24: {
            IsRandom = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
