/*
 * Holds the static class that builds a file descriptor depending on the PblCommon and EnumlScene
 * descriptors, and registers four message types: MAllMonsterData, MMonsterData, MTrsDoorData and
 * MAllTrsDoorData. MAllMonsterData wraps a repeated list of MMonsterData, and each MMonsterData
 * carries two int32 fields, EntityId and SceneId. Both messages here follow one pattern: parsing
 * reads tags until input ends, writing skips zero scalars and emits list entries one by one, and
 * merging copies non-zero scalars and appends list entries. Each Descriptor property selects its
 * entry from MessageTypes by index, so the type-info order must not change.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

#region Messages

namespace PbLocal {

  /// <summary>
  /// Builds the descriptor once and serves it to every message type registered below.
  /// </summary>
  public static class PblMapinfoReflection {

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading the two dependency descriptors runs their own static constructors first, so they
    /// exist before this descriptor is built from the embedded bytes.
    /// </summary>
    static PblMapinfoReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFwYmxfbWFwaW5mby5wcm90bxIHUGJMb2NhbBoQcGJsX2NvbW1vbi5wcm90",
            "bxoRZW51bWxfc2NlbmUucHJvdG8iOgoPTUFsbE1vbnN0ZXJEYXRhEicKCG1v",
            "bnN0ZXJzGAEgAygLMhUuUGJMb2NhbC5NTW9uc3RlckRhdGEiMQoMTU1vbnN0",
            "ZXJEYXRhEhAKCGVudGl0eUlkGAEgASgFEg8KB3NjZW5lSWQYAiABKAUi+QEK",
            "DE1UcnNEb29yRGF0YRIRCgl0b1NjZW5lSWQYASABKAUSGwoGdG9fcG9zGAIg",
            "ASgLMgsuUGJMb2NhbC5mMxIOCgZzZWxmSWQYAyABKAUSDwoHc2NlbmVJZBgE",
            "IAEoBRIYCgNwb3MYBSABKAsyCy5QYkxvY2FsLmYzEhUKDXNob3dfbWFwX25h",
            "bWUYBiABKAgSDAoEZmFjZRgHIAEoAhIOCgZjYW1lcmEYCCABKAISSQoac2Vy",
            "dmVyX3RyaWdnZXJfcmVzdWx0X3R5cGUYCSABKA4yJS5QYkxvY2FsLlNlcnZl",
            "clNjZW5lVHJpZ2dlclJlc3VsdFR5cGUiNwoPTUFsbFRyc0Rvb3JEYXRhEiQK",
            "BWRhdGFzGAEgAygLMhUuUGJMb2NhbC5NVHJzRG9vckRhdGFCAkgDYgZwcm90",
            "bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PbLocal.PblCommonReflection.Descriptor, global::PbLocal.EnumlSceneReflection.Descriptor },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAllMonsterData), global::PbLocal.MAllMonsterData.Parser, new[]{ "Monsters" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MMonsterData), global::PbLocal.MMonsterData.Parser, new[]{ "EntityId", "SceneId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MTrsDoorData), global::PbLocal.MTrsDoorData.Parser, new[]{ "ToSceneId", "ToPos", "SelfId", "SceneId", "Pos", "ShowMapName", "Face", "Camera", "ServerTriggerResultType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MAllTrsDoorData), global::PbLocal.MAllTrsDoorData.Parser, new[]{ "Datas" }, null, null, null)
          }));
    }

  }

  public sealed class MAllMonsterData : pb::IMessage<MAllMonsterData> {
    /// <summary>
    /// Each parse begins with an empty Monsters list.
    /// </summary>
    private static readonly pb::MessageParser<MAllMonsterData> _parser = new pb::MessageParser<MAllMonsterData>(() => new MAllMonsterData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MAllMonsterData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match MAllMonsterData's position in the type-info array above.
      get { return global::PbLocal.PblMapinfoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAllMonsterData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAllMonsterData(MAllMonsterData other) : this() {
      // The copy receives its own list, so changing one message's Monsters leaves the other's
      // unchanged.
      monsters_ = other.monsters_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MAllMonsterData Clone() {
      return new MAllMonsterData(this);
    }

    public const int MonstersFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so each monster is written as a separate
    /// length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MMonsterData> _repeated_monsters_codec
        = pb::FieldCodec.ForMessage(10, global::PbLocal.MMonsterData.Parser);
    /// <summary>
    /// The field is readonly and Monsters has no setter, so entries are changed through the list
    /// itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MMonsterData> monsters_ = new pbc::RepeatedField<global::PbLocal.MMonsterData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::PbLocal.MMonsterData> Monsters {
      get { return monsters_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MAllMonsterData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MAllMonsterData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must have the same count and equal elements in the same order.
      if(!monsters_.Equals(other.monsters_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always XORed in, even when the list is empty.
      hash ^= monsters_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Example: one monster with EntityId 5 and SceneId 2 has a 4-byte body (8, 5, 16, 2),
      // written as tag 10, length 4 and the body, for 6 bytes.
      monsters_.WriteTo(output, _repeated_monsters_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Each entry adds one tag byte, its length varint and its body size from
      // MMonsterData.CalculateSize.
      size += monsters_.CalculateSize(_repeated_monsters_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MAllMonsterData other) {
      if (other == null) {
        return;
      }
      // Entries are appended, so duplicates from repeated merges are kept.
      monsters_.Add(other.monsters_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Each tag 10 block becomes one appended MMonsterData, in wire order.
          case 10: {
            monsters_.AddEntriesFrom(input, _repeated_monsters_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// <attribute name="desc">
  /// 怪物数据
  /// </attribute>
  /// </summary>
  public sealed class MMonsterData : pb::IMessage<MMonsterData> {
    /// <summary>
    /// The factory yields an instance with both ids at 0.
    /// </summary>
    private static readonly pb::MessageParser<MMonsterData> _parser = new pb::MessageParser<MMonsterData>(() => new MMonsterData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MMonsterData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must match MMonsterData's position in the type-info array of PblMapinfoReflection.
      get { return global::PbLocal.PblMapinfoReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MMonsterData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MMonsterData(MMonsterData other) : this() {
      // Both fields are ints, so this copy shares no state with the source.
      entityId_ = other.entityId_;
      sceneId_ = other.sceneId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MMonsterData Clone() {
      return new MMonsterData(this);
    }

    public const int EntityIdFieldNumber = 1;
    private int entityId_;
    /// <summary>
    /// <attribute name="desc">
    /// 配置表id
    /// </attribute>
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int EntityId {
      get { return entityId_; }
      set {
        entityId_ = value;
      }
    }

    public const int SceneIdFieldNumber = 2;
    private int sceneId_;
    /// <summary>
    /// <attribute name="desc">
    /// 场景id
    /// </attribute>
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SceneId {
      get { return sceneId_; }
      set {
        sceneId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MMonsterData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MMonsterData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both ids must match for two instances to be equal.
      if (EntityId != other.EntityId) return false;
      if (SceneId != other.SceneId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Example: EntityId 3 and SceneId 5 give 1 ^ 3 = 2, then 2 ^ 5 = 7.
      if (EntityId != 0) hash ^= EntityId.GetHashCode();
      if (SceneId != 0) hash ^= SceneId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EntityId != 0) {
        // Tag 8 is field 1 as a varint; a zero id is omitted and reads back as 0.
        output.WriteRawTag(8);
        output.WriteInt32(EntityId);
      }
      if (SceneId != 0) {
        // Tag 16 is field 2 shifted left by 3 with wire type 0.
        output.WriteRawTag(16);
        output.WriteInt32(SceneId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (EntityId != 0) {
        // A negative id takes a 10-byte varint, so the field costs 11 bytes; an id below 128 costs
        // 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EntityId);
      }
      if (SceneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MMonsterData other) {
      if (other == null) {
        return;
      }
      // Zero values in the other message are skipped, so a merge can set an id but never clear it.
      if (other.EntityId != 0) {
        EntityId = other.EntityId;
      }
      if (other.SceneId != 0) {
        SceneId = other.SceneId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // If a tag repeats, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8 and 16 are skipped and not kept.
            input.SkipLastField();
            break;
          case 8: {
            EntityId = input.ReadInt32();
            break;
          }
          case 16: {
            SceneId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}
#endregion Designer generated code
