/*
 * Holds the data for one wave as fourteen optional sub-messages, numbered 1 to 14, and implements
 * the Google.Protobuf message contract so the data can be parsed, serialized, merged, compared and
 * cloned. Reading goes through Parser or MergeFrom(CodedInputStream), which dispatch on wire tags
 * and create each sub-message only when its tag first appears. Writing goes through CalculateSize
 * and WriteTo, which emit only the fields that are present, in field-number order. The only state
 * is the fourteen private backing fields, and a null field means that field is absent. Clone
 * deep-copies every present sub-message, while MergeFrom(MSceneWaveData) folds the other message
 * into the existing sub-messages instead of replacing them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {
#region Messages

/// <summary>
/// 波次数据
/// </summary>
public sealed class MSceneWaveData : pb::IMessage<MSceneWaveData>
    , pb::IDeepCloneable<MSceneWaveData>
{
  /// <summary>
  /// One shared parser for the type; its factory builds an empty instance that the parse methods
  /// then fill, so parsing never starts from leftover state.
  /// </summary>
  private static readonly pb::MessageParser<MSceneWaveData> _parser = new pb::MessageParser<MSceneWaveData>(() => new MSceneWaveData());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MSceneWaveData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 is this message's position in the owning file descriptor's message list, so it has
    // to match the declaration order in that schema file; if messages are reordered there, this
    // lookup returns a different type.
    get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneWaveData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneWaveData(MSceneWaveData other) : this() {
    BaseInfo = other.baseInfo_ != null ? other.BaseInfo.Clone() : null;
    MonsterInfo = other.monsterInfo_ != null ? other.MonsterInfo.Clone() : null;
    NpcInfo = other.npcInfo_ != null ? other.NpcInfo.Clone() : null;
    CollectionInfo = other.collectionInfo_ != null ? other.CollectionInfo.Clone() : null;
    WaveTableInfo = other.waveTableInfo_ != null ? other.WaveTableInfo.Clone() : null;
    WaveEntityInfo = other.waveEntityInfo_ != null ? other.WaveEntityInfo.Clone() : null;
    AiEventInfo = other.aiEventInfo_ != null ? other.AiEventInfo.Clone() : null;
    DropBuffInfo = other.dropBuffInfo_ != null ? other.DropBuffInfo.Clone() : null;
    WaveBeginInfo = other.waveBeginInfo_ != null ? other.WaveBeginInfo.Clone() : null;
    WallInfo = other.wallInfo_ != null ? other.WallInfo.Clone() : null;
    TriggerObjectInfo = other.triggerObjectInfo_ != null ? other.TriggerObjectInfo.Clone() : null;
    TriggerGroupEventInfo = other.triggerGroupEventInfo_ != null ? other.TriggerGroupEventInfo.Clone() : null;
    RandomNpcInfo = other.randomNpcInfo_ != null ? other.RandomNpcInfo.Clone() : null;
    RelatedToTriggerInfo = other.relatedToTriggerInfo_ != null ? other.RelatedToTriggerInfo.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneWaveData Clone() {
    // Delegates to the copy constructor, so the result is a full deep copy, not a shallow one.
    return new MSceneWaveData(this);
  }

  /// <summary>Field number for the "BaseInfo" field.</summary>
  public const int BaseInfoFieldNumber = 1;
  /// <summary>
  /// Null means field 1 is not set. The setter accepts null, which clears the field so WriteTo and
  /// CalculateSize skip it; the same pattern holds for every sub-message field below.
  /// </summary>
  private MSceneWaveBaseData baseInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneWaveBaseData BaseInfo {
    get { return baseInfo_; }
    set {
      // The setter stores the reference without copying it, so later changes to the assigned
      // object show through this message.
      baseInfo_ = value;
    }
  }

  /// <summary>Field number for the "MonsterInfo" field.</summary>
  public const int MonsterInfoFieldNumber = 2;
  private MSceneSpawnMonsterData monsterInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneSpawnMonsterData MonsterInfo {
    get { return monsterInfo_; }
    set {
      monsterInfo_ = value;
    }
  }

  /// <summary>Field number for the "NpcInfo" field.</summary>
  public const int NpcInfoFieldNumber = 3;
  private MSceneSpawnNpcData npcInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneSpawnNpcData NpcInfo {
    get { return npcInfo_; }
    set {
      npcInfo_ = value;
    }
  }

  /// <summary>Field number for the "CollectionInfo" field.</summary>
  public const int CollectionInfoFieldNumber = 4;
  private MSceneSpawnCollectionData collectionInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneSpawnCollectionData CollectionInfo {
    get { return collectionInfo_; }
    set {
      collectionInfo_ = value;
    }
  }

  /// <summary>Field number for the "WaveTableInfo" field.</summary>
  public const int WaveTableInfoFieldNumber = 5;
  private MSceneSpawnWaveTableData waveTableInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneSpawnWaveTableData WaveTableInfo {
    get { return waveTableInfo_; }
    set {
      waveTableInfo_ = value;
    }
  }

  /// <summary>Field number for the "WaveEntityInfo" field.</summary>
  public const int WaveEntityInfoFieldNumber = 6;
  /// <summary>
  /// Field 6 holds an MSceneMonsterBaseData, a type distinct from the MSceneSpawn... types used by
  /// the neighbouring fields; MergeFrom and the parse path create that same type when the field is
  /// missing.
  /// </summary>
  private MSceneMonsterBaseData waveEntityInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneMonsterBaseData WaveEntityInfo {
    get { return waveEntityInfo_; }
    set {
      waveEntityInfo_ = value;
    }
  }

  /// <summary>Field number for the "AiEventInfo" field.</summary>
  public const int AiEventInfoFieldNumber = 7;
  private MSceneSpawnAIEventData aiEventInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneSpawnAIEventData AiEventInfo {
    get { return aiEventInfo_; }
    set {
      aiEventInfo_ = value;
    }
  }

  /// <summary>Field number for the "DropBuffInfo" field.</summary>
  public const int DropBuffInfoFieldNumber = 8;
  private MSceneSpawnDropBuffData dropBuffInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneSpawnDropBuffData DropBuffInfo {
    get { return dropBuffInfo_; }
    set {
      dropBuffInfo_ = value;
    }
  }

  /// <summary>Field number for the "WaveBeginInfo" field.</summary>
  public const int WaveBeginInfoFieldNumber = 9;
  private MSceneSpawnWaveBeginData waveBeginInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneSpawnWaveBeginData WaveBeginInfo {
    get { return waveBeginInfo_; }
    set {
      waveBeginInfo_ = value;
    }
  }

  /// <summary>Field number for the "WallInfo" field.</summary>
  public const int WallInfoFieldNumber = 10;
  private MSceneSpawnWallData wallInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneSpawnWallData WallInfo {
    get { return wallInfo_; }
    set {
      wallInfo_ = value;
    }
  }

  /// <summary>Field number for the "TriggerObjectInfo" field.</summary>
  public const int TriggerObjectInfoFieldNumber = 11;
  private MSceneSpawnTriggerObjectData triggerObjectInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneSpawnTriggerObjectData TriggerObjectInfo {
    get { return triggerObjectInfo_; }
    set {
      triggerObjectInfo_ = value;
    }
  }

  /// <summary>Field number for the "TriggerGroupEventInfo" field.</summary>
  public const int TriggerGroupEventInfoFieldNumber = 12;
  private MSceneSpawnTriggerGroupEvent triggerGroupEventInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneSpawnTriggerGroupEvent TriggerGroupEventInfo {
    get { return triggerGroupEventInfo_; }
    set {
      triggerGroupEventInfo_ = value;
    }
  }

  /// <summary>Field number for the "RandomNpcInfo" field.</summary>
  public const int RandomNpcInfoFieldNumber = 13;
  private MSceneSpawnRandomNpcData randomNpcInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneSpawnRandomNpcData RandomNpcInfo {
    get { return randomNpcInfo_; }
    set {
      randomNpcInfo_ = value;
    }
  }

  /// <summary>Field number for the "RelatedToTriggerInfo" field.</summary>
  public const int RelatedToTriggerInfoFieldNumber = 14;
  private MSceneWaveRelatedToTrigger relatedToTriggerInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSceneWaveRelatedToTrigger RelatedToTriggerInfo {
    get { return relatedToTriggerInfo_; }
    set {
      relatedToTriggerInfo_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A value of a different type, or null, becomes null through the cast and so compares unequal.
    return Equals(other as MSceneWaveData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MSceneWaveData other) {
    // The reference checks settle null and identity before any field is visited; after that the
    // fields are compared in field order and the method stops at the first difference.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and null against an instance as unequal, so a field
    // that is absent on one side and present on the other makes the messages differ. Two instances
    // are compared by their own Equals.
    if (!object.Equals(BaseInfo, other.BaseInfo)) return false;
    if (!object.Equals(MonsterInfo, other.MonsterInfo)) return false;
    if (!object.Equals(NpcInfo, other.NpcInfo)) return false;
    if (!object.Equals(CollectionInfo, other.CollectionInfo)) return false;
    if (!object.Equals(WaveTableInfo, other.WaveTableInfo)) return false;
    if (!object.Equals(WaveEntityInfo, other.WaveEntityInfo)) return false;
    if (!object.Equals(AiEventInfo, other.AiEventInfo)) return false;
    if (!object.Equals(DropBuffInfo, other.DropBuffInfo)) return false;
    if (!object.Equals(WaveBeginInfo, other.WaveBeginInfo)) return false;
    if (!object.Equals(WallInfo, other.WallInfo)) return false;
    if (!object.Equals(TriggerObjectInfo, other.TriggerObjectInfo)) return false;
    if (!object.Equals(TriggerGroupEventInfo, other.TriggerGroupEventInfo)) return false;
    if (!object.Equals(RandomNpcInfo, other.RandomNpcInfo)) return false;
    if (!object.Equals(RelatedToTriggerInfo, other.RelatedToTriggerInfo)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // The hash starts at 1, and the hash of each present sub-message is XORed in. Absent fields
    // add nothing, so an empty message hashes to 1. Equal messages have equal sub-message hashes,
    // so this stays consistent with Equals.
    int hash = 1;
    if (baseInfo_ != null) hash ^= BaseInfo.GetHashCode();
    if (monsterInfo_ != null) hash ^= MonsterInfo.GetHashCode();
    if (npcInfo_ != null) hash ^= NpcInfo.GetHashCode();
    if (collectionInfo_ != null) hash ^= CollectionInfo.GetHashCode();
    if (waveTableInfo_ != null) hash ^= WaveTableInfo.GetHashCode();
    if (waveEntityInfo_ != null) hash ^= WaveEntityInfo.GetHashCode();
    if (aiEventInfo_ != null) hash ^= AiEventInfo.GetHashCode();
    if (dropBuffInfo_ != null) hash ^= DropBuffInfo.GetHashCode();
    if (waveBeginInfo_ != null) hash ^= WaveBeginInfo.GetHashCode();
    if (wallInfo_ != null) hash ^= WallInfo.GetHashCode();
    if (triggerObjectInfo_ != null) hash ^= TriggerObjectInfo.GetHashCode();
    if (triggerGroupEventInfo_ != null) hash ^= TriggerGroupEventInfo.GetHashCode();
    if (randomNpcInfo_ != null) hash ^= RandomNpcInfo.GetHashCode();
    if (relatedToTriggerInfo_ != null) hash ^= RelatedToTriggerInfo.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Gives the JSON diagnostic form of the message. It is meant for logs and debugging, not for
    // exchanging data.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each tag is (field number << 3) | 2, where 2 is the length-delimited wire type used for
    // embedded messages. For field 1 that is (1 << 3) | 2 = 10, and for field 14 it is (14 << 3) |
    // 2 = 114. WriteMessage then writes the sub-message's length followed by its bytes.
    if (baseInfo_ != null) {
      output.WriteRawTag(10);
      // The sub-message's size is written before its bytes, so the size it reports has to match
      // the bytes it actually writes.
      output.WriteMessage(BaseInfo);
    }
    if (monsterInfo_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(MonsterInfo);
    }
    if (npcInfo_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(NpcInfo);
    }
    if (collectionInfo_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(CollectionInfo);
    }
    if (waveTableInfo_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(WaveTableInfo);
    }
    if (waveEntityInfo_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(WaveEntityInfo);
    }
    if (aiEventInfo_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(AiEventInfo);
    }
    if (dropBuffInfo_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(DropBuffInfo);
    }
    if (waveBeginInfo_ != null) {
      output.WriteRawTag(74);
      output.WriteMessage(WaveBeginInfo);
    }
    if (wallInfo_ != null) {
      output.WriteRawTag(82);
      output.WriteMessage(WallInfo);
    }
    if (triggerObjectInfo_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(TriggerObjectInfo);
    }
    if (triggerGroupEventInfo_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(TriggerGroupEventInfo);
    }
    if (randomNpcInfo_ != null) {
      output.WriteRawTag(106);
      output.WriteMessage(RandomNpcInfo);
    }
    if (relatedToTriggerInfo_ != null) {
      // Field 14 is last, so fields go out in ascending number order; the reader in MergeFrom
      // accepts them in any order.
      output.WriteRawTag(114);
      output.WriteMessage(RelatedToTriggerInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must produce exactly the number of bytes WriteTo emits, since callers size their buffers
    // from it. Each present field adds 1 byte for the tag plus ComputeMessageSize, which covers
    // the length prefix and the body.
    int size = 0;
    if (baseInfo_ != null) {
      // The tag costs 1 byte because every tag here, 10 through 114, is below 128 and so fits in
      // one varint byte. A field number of 16 or more would give a tag of 130 or more, which takes
      // 2 bytes, so this constant would have to change.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseInfo);
    }
    if (monsterInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MonsterInfo);
    }
    if (npcInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(NpcInfo);
    }
    if (collectionInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CollectionInfo);
    }
    if (waveTableInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(WaveTableInfo);
    }
    if (waveEntityInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(WaveEntityInfo);
    }
    if (aiEventInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AiEventInfo);
    }
    if (dropBuffInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DropBuffInfo);
    }
    if (waveBeginInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(WaveBeginInfo);
    }
    if (wallInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(WallInfo);
    }
    if (triggerObjectInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TriggerObjectInfo);
    }
    if (triggerGroupEventInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TriggerGroupEventInfo);
    }
    if (randomNpcInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RandomNpcInfo);
    }
    if (relatedToTriggerInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RelatedToTriggerInfo);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MSceneWaveData other) {
    // A null source merges nothing and leaves this message as it is.
    if (other == null) {
      return;
    }
    if (other.baseInfo_ != null) {
      // If this side lacks the field, an empty sub-message is created and the other's data is
      // merged into it. The other's instance is never adopted, so the two messages share no object
      // afterwards. Fields already set here keep their values wherever the other message leaves
      // them unset.
      if (baseInfo_ == null) {
        baseInfo_ = new MSceneWaveBaseData();
      }
      // The merge goes into the sub-message rather than replacing it, so merging nested data
      // follows the sub-message type's own MergeFrom rules.
      BaseInfo.MergeFrom(other.BaseInfo);
    }
    if (other.monsterInfo_ != null) {
      if (monsterInfo_ == null) {
        monsterInfo_ = new MSceneSpawnMonsterData();
      }
      MonsterInfo.MergeFrom(other.MonsterInfo);
    }
    if (other.npcInfo_ != null) {
      if (npcInfo_ == null) {
        npcInfo_ = new MSceneSpawnNpcData();
      }
      NpcInfo.MergeFrom(other.NpcInfo);
    }
    if (other.collectionInfo_ != null) {
      if (collectionInfo_ == null) {
        collectionInfo_ = new MSceneSpawnCollectionData();
      }
      CollectionInfo.MergeFrom(other.CollectionInfo);
    }
    if (other.waveTableInfo_ != null) {
      if (waveTableInfo_ == null) {
        waveTableInfo_ = new MSceneSpawnWaveTableData();
      }
      WaveTableInfo.MergeFrom(other.WaveTableInfo);
    }
    if (other.waveEntityInfo_ != null) {
      if (waveEntityInfo_ == null) {
        waveEntityInfo_ = new MSceneMonsterBaseData();
      }
      WaveEntityInfo.MergeFrom(other.WaveEntityInfo);
    }
    if (other.aiEventInfo_ != null) {
      if (aiEventInfo_ == null) {
        aiEventInfo_ = new MSceneSpawnAIEventData();
      }
      AiEventInfo.MergeFrom(other.AiEventInfo);
    }
    if (other.dropBuffInfo_ != null) {
      if (dropBuffInfo_ == null) {
        dropBuffInfo_ = new MSceneSpawnDropBuffData();
      }
      DropBuffInfo.MergeFrom(other.DropBuffInfo);
    }
    if (other.waveBeginInfo_ != null) {
      if (waveBeginInfo_ == null) {
        waveBeginInfo_ = new MSceneSpawnWaveBeginData();
      }
      WaveBeginInfo.MergeFrom(other.WaveBeginInfo);
    }
    if (other.wallInfo_ != null) {
      if (wallInfo_ == null) {
        wallInfo_ = new MSceneSpawnWallData();
      }
      WallInfo.MergeFrom(other.WallInfo);
    }
    if (other.triggerObjectInfo_ != null) {
      if (triggerObjectInfo_ == null) {
        triggerObjectInfo_ = new MSceneSpawnTriggerObjectData();
      }
      TriggerObjectInfo.MergeFrom(other.TriggerObjectInfo);
    }
    if (other.triggerGroupEventInfo_ != null) {
      if (triggerGroupEventInfo_ == null) {
        triggerGroupEventInfo_ = new MSceneSpawnTriggerGroupEvent();
      }
      TriggerGroupEventInfo.MergeFrom(other.TriggerGroupEventInfo);
    }
    if (other.randomNpcInfo_ != null) {
      if (randomNpcInfo_ == null) {
        randomNpcInfo_ = new MSceneSpawnRandomNpcData();
      }
      RandomNpcInfo.MergeFrom(other.RandomNpcInfo);
    }
    if (other.relatedToTriggerInfo_ != null) {
      if (relatedToTriggerInfo_ == null) {
        relatedToTriggerInfo_ = new MSceneWaveRelatedToTrigger();
      }
      // Field 14 is merged last, but since every field is independent, the order of these blocks
      // does not change the result.
      RelatedToTriggerInfo.MergeFrom(other.RelatedToTriggerInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads tag after tag until ReadTag returns 0, which marks the end of the input or of the
    // current length-limited message.
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // An unknown tag has its value skipped and discarded, so input that carries fields this
          // type does not know still parses, but those fields are lost on re-serialization.
          input.SkipLastField();
          break;
        case 10: {
          // The sub-message is created only the first time its tag appears. If field 1 occurs
          // twice, the second occurrence is read into the same instance and merges with the first
          // instead of replacing it.
          if (baseInfo_ == null) {
            baseInfo_ = new MSceneWaveBaseData();
          }
          // ReadMessage reads the length prefix and then limits parsing to that many bytes, so the
          // nested message cannot read past its own data.
          input.ReadMessage(baseInfo_);
          break;
        }
        case 18: {
          if (monsterInfo_ == null) {
            monsterInfo_ = new MSceneSpawnMonsterData();
          }
          input.ReadMessage(monsterInfo_);
          break;
        }
        case 26: {
          if (npcInfo_ == null) {
            npcInfo_ = new MSceneSpawnNpcData();
          }
          input.ReadMessage(npcInfo_);
          break;
        }
        // Tag 34 is (4 << 3) | 2, matching the tag written for field 4 in WriteTo; every case
        // label here must equal its counterpart there.
        case 34: {
          if (collectionInfo_ == null) {
            collectionInfo_ = new MSceneSpawnCollectionData();
          }
          input.ReadMessage(collectionInfo_);
          break;
        }
        case 42: {
          if (waveTableInfo_ == null) {
            waveTableInfo_ = new MSceneSpawnWaveTableData();
          }
          input.ReadMessage(waveTableInfo_);
          break;
        }
        case 50: {
          if (waveEntityInfo_ == null) {
            waveEntityInfo_ = new MSceneMonsterBaseData();
          }
          input.ReadMessage(waveEntityInfo_);
          break;
        }
        case 58: {
          if (aiEventInfo_ == null) {
            aiEventInfo_ = new MSceneSpawnAIEventData();
          }
          input.ReadMessage(aiEventInfo_);
          break;
        }
        case 66: {
          if (dropBuffInfo_ == null) {
            dropBuffInfo_ = new MSceneSpawnDropBuffData();
          }
          input.ReadMessage(dropBuffInfo_);
          break;
        }
        case 74: {
          if (waveBeginInfo_ == null) {
            waveBeginInfo_ = new MSceneSpawnWaveBeginData();
          }
          input.ReadMessage(waveBeginInfo_);
          break;
        }
        case 82: {
          if (wallInfo_ == null) {
            wallInfo_ = new MSceneSpawnWallData();
          }
          input.ReadMessage(wallInfo_);
          break;
        }
        case 90: {
          if (triggerObjectInfo_ == null) {
            triggerObjectInfo_ = new MSceneSpawnTriggerObjectData();
          }
          input.ReadMessage(triggerObjectInfo_);
          break;
        }
        case 98: {
          if (triggerGroupEventInfo_ == null) {
            triggerGroupEventInfo_ = new MSceneSpawnTriggerGroupEvent();
          }
          input.ReadMessage(triggerGroupEventInfo_);
          break;
        }
        case 106: {
          if (randomNpcInfo_ == null) {
            randomNpcInfo_ = new MSceneSpawnRandomNpcData();
          }
          input.ReadMessage(randomNpcInfo_);
          break;
        }
        // Tag 114 is (14 << 3) | 2 for field 14, the highest field number. A tag with the same
        // field number but another wire type falls through to the default branch and is skipped.
        case 114: {
          if (relatedToTriggerInfo_ == null) {
            relatedToTriggerInfo_ = new MSceneWaveRelatedToTrigger();
          }
          // Any data already held in relatedToTriggerInfo_, whether from an earlier occurrence in
          // this input or from before the call, is kept and merged with the new data.
          input.ReadMessage(relatedToTriggerInfo_);
          break;
        }
      }
    }
  }

}
#endregion
#endregion
} // namespace PbLocal
