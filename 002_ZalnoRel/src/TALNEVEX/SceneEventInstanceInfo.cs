/*
 * Defines two protobuf message classes for scene event instances: a record of four scalar values
 * and a sync notice holding add and remove lists of those records plus a flag. Both follow the
 * same cycle: Parser creates an empty instance and MergeFrom(CodedInputStream) fills it tag by
 * tag. CalculateSize and WriteTo cover only fields that differ from their defaults, in
 * field-number order. The sync message embeds the record through field codecs built on
 * SceneEventInstanceInfo.Parser. Both Descriptor properties index into the file descriptor built
 * by PbcSceneEventReflection.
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
/// Proto3 message with four scalar fields. A field holding 0 counts as unset, so it is not written,
/// hashed or merged.
/// </summary>
public sealed class SceneEventInstanceInfo : pb::IMessage<SceneEventInstanceInfo> {
  /// <summary>
  /// Shared by all parses. The factory lambda gives each parse a fresh empty instance, which
  /// MergeFrom then fills.
  /// </summary>
  private static readonly pb::MessageParser<SceneEventInstanceInfo> _parser = new pb::MessageParser<SceneEventInstanceInfo>(() => new SceneEventInstanceInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SceneEventInstanceInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 matches the first message in the serialized descriptor and the first
    // GeneratedClrTypeInfo entry. Reordering either one breaks this lookup.
    get { return global::TALNEVEX.PbcSceneEventReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SceneEventInstanceInfo() {
  }

  /// <summary>
  /// All four fields are value types, so these assignments make a fully independent copy, which
  /// Clone relies on.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SceneEventInstanceInfo(SceneEventInstanceInfo other) : this() {
    eventId_ = other.eventId_;
    instanceId_ = other.instanceId_;
    sceneUuid_ = other.sceneUuid_;
    killTime_ = other.killTime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SceneEventInstanceInfo Clone() {
    return new SceneEventInstanceInfo(this);
  }

  public const int EventIdFieldNumber = 1;
  private int eventId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int EventId {
    get { return eventId_; }
    set {
      eventId_ = value;
    }
  }

  public const int InstanceIdFieldNumber = 2;
  private ulong instanceId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong InstanceId {
    get { return instanceId_; }
    set {
      instanceId_ = value;
    }
  }

  public const int SceneUuidFieldNumber = 3;
  private uint sceneUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SceneUuid {
    get { return sceneUuid_; }
    set {
      sceneUuid_ = value;
    }
  }

  public const int KillTimeFieldNumber = 4;
  private ulong killTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong KillTime {
    get { return killTime_; }
    set {
      killTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SceneEventInstanceInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SceneEventInstanceInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (EventId != other.EventId) return false;
    if (InstanceId != other.InstanceId) return false;
    if (SceneUuid != other.SceneUuid) return false;
    if (KillTime != other.KillTime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each nonzero field. Zero fields contribute nothing, so
    // messages that Equals treats as equal always hash alike.
    int hash = 1;
    if (EventId != 0) hash ^= EventId.GetHashCode();
    if (InstanceId != 0UL) hash ^= InstanceId.GetHashCode();
    if (SceneUuid != 0) hash ^= SceneUuid.GetHashCode();
    if (KillTime != 0UL) hash ^= KillTime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Each tag byte is (field number &lt;&lt; 3) | wire type 0 for varint: field 1 gives 8, field 2
  /// gives 16, field 3 gives 24 and field 4 gives 32. Zero-valued fields are skipped, so an
  /// all-default message writes no bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (EventId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(EventId);
    }
    if (InstanceId != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(InstanceId);
    }
    if (SceneUuid != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(SceneUuid);
    }
    if (KillTime != 0UL) {
      output.WriteRawTag(32);
      output.WriteUInt64(KillTime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (EventId != 0) {
      // One byte for the tag plus the varint length. For example, EventId 300 needs 2 varint
      // bytes, so 3 in total. A negative EventId is sign-extended to 10 varint bytes, making 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventId);
    }
    if (InstanceId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(InstanceId);
    }
    if (SceneUuid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneUuid);
    }
    if (KillTime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(KillTime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SceneEventInstanceInfo other) {
    if (other == null) {
      return;
    }
    if (other.EventId != 0) {
      EventId = other.EventId;
    }
    if (other.InstanceId != 0UL) {
      InstanceId = other.InstanceId;
    }
    if (other.SceneUuid != 0) {
      SceneUuid = other.SceneUuid;
    }
    if (other.KillTime != 0UL) {
      KillTime = other.KillTime;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at end of input, which ends the loop. A scalar tag seen twice overwrites
    // the earlier value, so the last occurrence wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unknown tags are skipped rather than rejected, so input carrying extra fields still
        // decodes. This includes a known field number sent with another wire type, which yields a
        // different tag.
        default:
          input.SkipLastField();
          break;
        case 8: {
          EventId = input.ReadInt32();
          break;
        }
        case 16: {
          InstanceId = input.ReadUInt64();
          break;
        }
        case 24: {
          SceneUuid = input.ReadUInt32();
          break;
        }
        case 32: {
          KillTime = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds two lists of SceneEventInstanceInfo and a flag. The lists are exposed only through
/// getters, so callers add and remove entries on them directly rather than assigning new lists.
/// </summary>
public sealed class SceneEventInstanceSyncNotifyInfo : pb::IMessage<SceneEventInstanceSyncNotifyInfo> {
  private static readonly pb::MessageParser<SceneEventInstanceSyncNotifyInfo> _parser = new pb::MessageParser<SceneEventInstanceSyncNotifyInfo>(() => new SceneEventInstanceSyncNotifyInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SceneEventInstanceSyncNotifyInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 is the second message in the descriptor, matching the second type-info entry.
    get { return global::TALNEVEX.PbcSceneEventReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SceneEventInstanceSyncNotifyInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SceneEventInstanceSyncNotifyInfo(SceneEventInstanceSyncNotifyInfo other) : this() {
    // Clone gives the copy its own list objects, so adding or removing entries on the copy leaves
    // this instance's lists unchanged.
    addInstanceList_ = other.addInstanceList_.Clone();
    removeInstanceList_ = other.removeInstanceList_.Clone();
    allSync_ = other.allSync_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SceneEventInstanceSyncNotifyInfo Clone() {
    return new SceneEventInstanceSyncNotifyInfo(this);
  }

  public const int AddInstanceListFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2 (length-delimited). Each list element is written as its own
  /// tag, length and message bytes.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.SceneEventInstanceInfo> _repeated_addInstanceList_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.SceneEventInstanceInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.SceneEventInstanceInfo> addInstanceList_ = new pbc::RepeatedField<global::TALNEVEX.SceneEventInstanceInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.SceneEventInstanceInfo> AddInstanceList {
    get { return addInstanceList_; }
  }

  public const int RemoveInstanceListFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2, giving the remove list the same per-element encoding as
  /// the add list.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.SceneEventInstanceInfo> _repeated_removeInstanceList_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.SceneEventInstanceInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.SceneEventInstanceInfo> removeInstanceList_ = new pbc::RepeatedField<global::TALNEVEX.SceneEventInstanceInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.SceneEventInstanceInfo> RemoveInstanceList {
    get { return removeInstanceList_; }
  }

  public const int AllSyncFieldNumber = 3;
  private bool allSync_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool AllSync {
    get { return allSync_; }
    set {
      allSync_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SceneEventInstanceSyncNotifyInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SceneEventInstanceSyncNotifyInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares counts and then elements in order, so the same entries in a
    // different order are not equal.
    if(!addInstanceList_.Equals(other.addInstanceList_)) return false;
    if(!removeInstanceList_.Equals(other.removeInstanceList_)) return false;
    if (AllSync != other.AllSync) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // List hashes are always mixed in, even when a list is empty, matching Equals, which always
    // compares both lists.
    hash ^= addInstanceList_.GetHashCode();
    hash ^= removeInstanceList_.GetHashCode();
    if (AllSync != false) hash ^= AllSync.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Empty lists write nothing. Fields go out in the order 1, 2, 3, so the same content always
    // produces the same bytes.
    addInstanceList_.WriteTo(output, _repeated_addInstanceList_codec);
    removeInstanceList_.WriteTo(output, _repeated_removeInstanceList_codec);
    if (AllSync != false) {
      output.WriteRawTag(24);
      output.WriteBool(AllSync);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += addInstanceList_.CalculateSize(_repeated_addInstanceList_codec);
    size += removeInstanceList_.CalculateSize(_repeated_removeInstanceList_codec);
    if (AllSync != false) {
      // One tag byte (24 = field 3, varint) plus one byte for the encoded true.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SceneEventInstanceSyncNotifyInfo other) {
    if (other == null) {
      return;
    }
    // Appends the other message's entries after the existing ones instead of replacing them. A
    // merge can turn AllSync on but never back to false.
    addInstanceList_.Add(other.addInstanceList_);
    removeInstanceList_.Add(other.removeInstanceList_);
    if (other.AllSync != false) {
      AllSync = other.AllSync;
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
        case 10: {
          // Called once per occurrence of tag 10. Each call reads one length-prefixed
          // SceneEventInstanceInfo and appends it, so list entries keep their wire order.
          addInstanceList_.AddEntriesFrom(input, _repeated_addInstanceList_codec);
          break;
        }
        case 18: {
          removeInstanceList_.AddEntriesFrom(input, _repeated_removeInstanceList_codec);
          break;
        }
        case 24: {
          // Any nonzero varint decodes as true. If the tag repeats, the last value wins.
          AllSync = input.ReadBool();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
