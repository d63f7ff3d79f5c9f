/*
 * A five-field protobuf message holding a 64-bit RoleID, three 32-bit numbers and a bool, with
 * copy, equality, hashing, sizing, writing and parsing handled field by field in the same order.
 * Values of 0 and false are never written, so an all-default instance encodes to zero bytes and
 * reads back equal to a fresh one. There are no lists or nested messages, so the copy
 * constructor's plain field copy already gives an independent instance.
 */
namespace TALNEVEX {
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
public sealed class EnterSceneFromMsData : pb::IMessage<EnterSceneFromMsData> {
  private static readonly pb::MessageParser<EnterSceneFromMsData> _parser = new pb::MessageParser<EnterSceneFromMsData>(() => new EnterSceneFromMsData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<EnterSceneFromMsData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position of this type in the containing file's message list, which follows declaration order
    // there.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[76]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnterSceneFromMsData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnterSceneFromMsData(EnterSceneFromMsData other) : this() {
    roleID_ = other.roleID_;
    sceneID_ = other.sceneID_;
    gsLine_ = other.gsLine_;
    mapID_ = other.mapID_;
    isCross_ = other.isCross_;
  }

  public const int RoleIDFieldNumber = 1;
  /// <summary>
  /// Written as a varint, so RoleID takes from 1 to 10 bytes on the wire depending on its size.
  /// </summary>
  private ulong roleID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong RoleID {
    get { return roleID_; }
    set {
      roleID_ = value;
    }
  }

  public const int SceneIDFieldNumber = 2;
  private uint sceneID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SceneID {
    get { return sceneID_; }
    set {
      sceneID_ = value;
    }
  }

  public const int GsLineFieldNumber = 3;
  private uint gsLine_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GsLine {
    get { return gsLine_; }
    set {
      gsLine_ = value;
    }
  }

  public const int MapIDFieldNumber = 4;
  private uint mapID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MapID {
    get { return mapID_; }
    set {
      mapID_ = value;
    }
  }

  public const int IsCrossFieldNumber = 5;
  private bool isCross_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsCross {
    get { return isCross_; }
    set {
      isCross_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnterSceneFromMsData Clone() {
    return new EnterSceneFromMsData(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as EnterSceneFromMsData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(EnterSceneFromMsData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleID != other.RoleID) return false;
    if (SceneID != other.SceneID) return false;
    if (GsLine != other.GsLine) return false;
    if (MapID != other.MapID) return false;
    if (IsCross != other.IsCross) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (RoleID != 0UL) hash ^= RoleID.GetHashCode();
    if (SceneID != 0) hash ^= SceneID.GetHashCode();
    if (GsLine != 0) hash ^= GsLine.GetHashCode();
    if (MapID != 0) hash ^= MapID.GetHashCode();
    if (IsCross != false) hash ^= IsCross.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (RoleID != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(RoleID);
    }
    if (SceneID != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(SceneID);
    }
    if (GsLine != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(GsLine);
    }
    if (MapID != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(MapID);
    }
    if (IsCross != false) {
      output.WriteRawTag(40);
      output.WriteBool(IsCross);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (RoleID != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleID);
    }
    if (SceneID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneID);
    }
    if (GsLine != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GsLine);
    }
    if (MapID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MapID);
    }
    if (IsCross != false) {
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(EnterSceneFromMsData other) {
    if (other == null) {
      return;
    }
    if (other.RoleID != 0UL) {
      RoleID = other.RoleID;
    }
    if (other.SceneID != 0) {
      SceneID = other.SceneID;
    }
    if (other.GsLine != 0) {
      GsLine = other.GsLine;
    }
    if (other.MapID != 0) {
      MapID = other.MapID;
    }
    if (other.IsCross != false) {
      IsCross = other.IsCross;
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
          RoleID = input.ReadUInt64();
          break;
        }
        case 16: {
          SceneID = input.ReadUInt32();
          break;
        }
        case 24: {
          GsLine = input.ReadUInt32();
          break;
        }
        case 32: {
          MapID = input.ReadUInt32();
          break;
        }
        case 40: {
          IsCross = input.ReadBool();
          break;
        }
      }
    }
  }

}
}
