/*
 * Holds two int32 values, a scene object table id and a wall id, as a protobuf message that
 * Google.Protobuf's coded streams can write and read. Zero counts as unset for both fields, so
 * zero values are not written, sized, merged or hashed. WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream) must all use the same tags, 8 and 16, or encoded data will not
 * round-trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  #region Messages
  public sealed class MSceneTriggerResultSeatData : pb::IMessage<MSceneTriggerResultSeatData> {
    /// <summary>
    /// The parser builds an empty instance through this factory and then fills it from the input.
    /// </summary>
    private static readonly pb::MessageParser<MSceneTriggerResultSeatData> _parser = new pb::MessageParser<MSceneTriggerResultSeatData>(() => new MSceneTriggerResultSeatData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneTriggerResultSeatData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in that reflection descriptor.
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
      // Both fields are plain ints, so copying them gives a fully independent clone.
      sceneObjTableId_ = other.sceneObjTableId_;
      wallId_ = other.wallId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerResultSeatData Clone() {
      return new MSceneTriggerResultSeatData(this);
    }

    /// <summary>Field number for the "SceneObjTableId" field.</summary>
    public const int SceneObjTableIdFieldNumber = 1;
    private int sceneObjTableId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SceneObjTableId {
      get { return sceneObjTableId_; }
      set {
        sceneObjTableId_ = value;
      }
    }

    /// <summary>Field number for the "WallId" field.</summary>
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
      // Two distinct instances are equal only when both field values match.
      if (SceneObjTableId != other.SceneObjTableId) return false;
      if (WallId != other.WallId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 and skipping zero fields makes a default message hash to 1. For example,
      // SceneObjTableId 5 and WallId 0 give 1 ^ 5 = 4.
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
        // The tag is the field number shifted left by three, combined with wire type 0 for a
        // varint: 1 << 3 = 8 here and 2 << 3 = 16 below.
        output.WriteRawTag(8);
        output.WriteInt32(SceneObjTableId);
      }
      if (WallId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WallId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SceneObjTableId != 0) {
        // One byte for the tag plus the varint length of the value. For example, WallId 300 adds 1
        // + 2 = 3 bytes, and a negative value takes 10 bytes for the varint.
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
      // A zero in other is treated as unset, so merging can never reset a field back to zero.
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
      // ReadTag returns 0 at the end of input. If a tag appears more than once, the last value
      // read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with unknown tags are skipped and not kept, so they are lost if the message
            // is written out again.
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
