/*
 * Builds the file descriptor for the scene trigger result schema and defines its single message,
 * MSceneTriggerResultSeatData, which pairs a scene object table id with a wall id as two int32
 * fields. The reflection class creates the descriptor once, in its static constructor. The message
 * reads that descriptor by index 0 for reflection and JSON output, and otherwise writes, sizes,
 * merges and parses its two fields directly, skipping any field at 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information of the scene trigger result messages</summary>
  public static class PblSceneTriggerResultReflection {

    #region Descriptor
    /// <summary>File descriptor for the scene trigger result messages</summary>
    public static pbr::FileDescriptor Descriptor {
      // Assigned by the static constructor, which the runtime runs before this getter is first
      // used, so callers never see it unassigned.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded serialized descriptor and links it with an empty list of dependency
    /// descriptors. It then binds MSceneTriggerResultSeatData to its parser and to the property
    /// names SceneObjTableId and WallId. Those names must match the CLR properties, or reflection
    /// cannot resolve the fields.
    /// </summary>
    static PblSceneTriggerResultReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5wYmxfc2NlbmVfdHJpZ2dlcl9yZXN1bHQucHJvdG8SB1BiTG9jYWwiSgob",
            "TVNjZW5lVHJpZ2dlclJlc3VsdFNlYXREYXRhEhoKEnNjZW5lX29ial90YWJs",
            "ZV9pZBgBIAEoBRIPCgd3YWxsX2lkGAIgASgFQgJIA2IGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerResultSeatData), global::PbLocal.MSceneTriggerResultSeatData.Parser, new[]{ "SceneObjTableId", "WallId" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages

  /// <summary>
  ///机位对象表Id和可见墙Id列表
  /// </summary>
  public sealed partial class MSceneTriggerResultSeatData : pb::IMessage<MSceneTriggerResultSeatData> {private static readonly pb::MessageParser<MSceneTriggerResultSeatData> _parser = new pb::MessageParser<MSceneTriggerResultSeatData>(() => new MSceneTriggerResultSeatData());
    /// <summary>
    /// Message holding a scene object table id and a wall id. A value of 0 in either field means
    /// the field is unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneTriggerResultSeatData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0, since this message is the first and only one in the file descriptor built above.
      get { return global::PbLocal.PblSceneTriggerResultReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerResultSeatData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerResultSeatData(MSceneTriggerResultSeatData other) : this() {
      // Both fields are ints, so the copy is fully independent of its source.
      sceneObjTableId_ = other.sceneObjTableId_;
      wallId_ = other.wallId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerResultSeatData Clone() {
      return new MSceneTriggerResultSeatData(this);
    }

    /// <summary>Field number for the "scene_obj_table_id" field.</summary>
    public const int SceneObjTableIdFieldNumber = 1;
    private int sceneObjTableId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SceneObjTableId {
      get { return sceneObjTableId_; }
      set {
        sceneObjTableId_ = value;
      }
    }

    /// <summary>Field number for the "wall_id" field.</summary>
    public const int WallIdFieldNumber = 2;
    private int wallId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WallId {
      get { return wallId_; }
      set {
        wallId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneTriggerResultSeatData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneTriggerResultSeatData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SceneObjTableId != other.SceneObjTableId) return false;
      if (WallId != other.WallId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SceneObjTableId != 0) hash ^= SceneObjTableId.GetHashCode();
      if (WallId != 0) hash ^= WallId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SceneObjTableId != 0) {
        // Tag 8 is field 1 as a varint (1 << 3 | 0).
        output.WriteRawTag(8);
        output.WriteInt32(SceneObjTableId);
      }
      if (WallId != 0) {
        // Tag 16 is field 2 as a varint (2 << 3 | 0).
        output.WriteRawTag(16);
        output.WriteInt32(WallId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For example, SceneObjTableId 1000 with WallId 0 gives 1 + 2 = 3 bytes; a negative id costs
      // 11 bytes because it is sign-extended to 64 bits.
      int size = 0;
      if (SceneObjTableId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneObjTableId);
      }
      if (WallId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WallId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneTriggerResultSeatData other) {
      if (other == null) {
        return;
      }
      // Non-zero values from other overwrite the values here, and zeros leave them unchanged.
      if (other.SceneObjTableId != 0) {
        SceneObjTableId = other.SceneObjTableId;
      }
      if (other.WallId != 0) {
        WallId = other.WallId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Unrecognised tags are skipped, and a repeated field keeps
      // the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SceneObjTableId = input.ReadInt32();
            break;
          }
          case 16: {
            WallId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
