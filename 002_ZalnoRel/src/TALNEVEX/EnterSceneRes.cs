/*
 * A three-field protobuf reply holding an ErrorCode result and two 32-bit ids, with copy,
 * equality, hashing, sizing, writing and parsing covering the same fields. ErrSuccess is the
 * default Result and, like zero ids, is left off the wire. A success reply with both ids at 0
 * therefore encodes to zero bytes and reads back equal to a fresh instance.
 */
namespace TALNEVEX {
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
public sealed class EnterSceneRes : pb::IMessage<EnterSceneRes> {
  private static readonly pb::MessageParser<EnterSceneRes> _parser = new pb::MessageParser<EnterSceneRes>(() => new EnterSceneRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<EnterSceneRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position of this type in the containing file's message list, which follows declaration order
    // there.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[75]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnterSceneRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnterSceneRes(EnterSceneRes other) : this() {
    result_ = other.result_;
    mapid_ = other.mapid_;
    sceneid_ = other.sceneid_;
  }

  public const int ResultFieldNumber = 1;
  /// <summary>
  /// ErrSuccess serves as the unset value, so on the wire a success reply looks the same as one
  /// whose Result was never set.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  public const int MapidFieldNumber = 2;
  private uint mapid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Mapid {
    get { return mapid_; }
    set {
      mapid_ = value;
    }
  }

  public const int SceneidFieldNumber = 3;
  private uint sceneid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Sceneid {
    get { return sceneid_; }
    set {
      sceneid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnterSceneRes Clone() {
    return new EnterSceneRes(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as EnterSceneRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(EnterSceneRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    if (Mapid != other.Mapid) return false;
    if (Sceneid != other.Sceneid) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Only non-default fields are folded in, starting from 1, which keeps the hash in line with
    // Equals.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    if (Mapid != 0) hash ^= Mapid.GetHashCode();
    if (Sceneid != 0) hash ^= Sceneid.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 as a varint, and the enum goes out as its raw int; the ids use tags 16 and
    // 24.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
    if (Mapid != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Mapid);
    }
    if (Sceneid != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Sceneid);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    if (Mapid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mapid);
    }
    if (Sceneid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sceneid);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(EnterSceneRes other) {
    if (other == null) {
      return;
    }
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
    if (other.Mapid != 0) {
      Mapid = other.Mapid;
    }
    if (other.Sceneid != 0) {
      Sceneid = other.Sceneid;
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
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          Mapid = input.ReadUInt32();
          break;
        }
        case 24: {
          Sceneid = input.ReadUInt32();
          break;
        }
      }
    }
  }

}
}
