/*
 * Carries two signed 32-bit ids and converts them to and from the protobuf binary wire format,
 * with equality, hashing, cloning and merging all built on the same two fields. A zero id counts
 * as absent, so it is skipped when writing, sizing, hashing and merging, and a reader sees it as
 * zero again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 角色眼睛信息
  /// </summary>
  public sealed class EyeInfo : pb::IMessage<EyeInfo> {
    /// <summary>
    /// One parser is shared by all callers; its factory lambda gives each parse a new empty
    /// instance.
    /// </summary>
    private static readonly pb::MessageParser<EyeInfo> _parser = new pb::MessageParser<EyeInfo>(() => new EyeInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EyeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EyeInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EyeInfo(EyeInfo other) : this() {
      // Both fields are plain ints, so this copy shares no state with the source.
      eyeId_ = other.eyeId_;
      eyeStyleId_ = other.eyeStyleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EyeInfo Clone() {
      return new EyeInfo(this);
    }

    /// <summary>Field number for the "eyeId" field.</summary>
    public const int EyeIdFieldNumber = 1;
    private int eyeId_;
    /// <summary>
    ///结构体字段
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EyeId {
      get { return eyeId_; }
      set {
        eyeId_ = value;
      }
    }

    /// <summary>Field number for the "eyeStyleId" field.</summary>
    public const int EyeStyleIdFieldNumber = 2;
    private int eyeStyleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EyeStyleId {
      get { return eyeStyleId_; }
      set {
        eyeStyleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EyeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EyeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EyeId != other.EyeId) return false;
      if (EyeStyleId != other.EyeStyleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // An instance with both ids zero hashes to 1. Non-zero ids are XORed in, and an int hashes
      // to itself, so EyeId = 3 with EyeStyleId = 3 cancels back to 1.
      int hash = 1;
      if (EyeId != 0) hash ^= EyeId.GetHashCode();
      if (EyeStyleId != 0) hash ^= EyeStyleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 and tag 16 is field 2, both varints. An int32 is written without zigzag
      // encoding, so a negative id is sign-extended and takes ten bytes.
      if (EyeId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(EyeId);
      }
      if (EyeStyleId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EyeStyleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EyeId != 0) {
        // For example EyeId = 5 adds 1 + 1 = 2 bytes, while EyeId = -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EyeId);
      }
      if (EyeStyleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EyeStyleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EyeInfo other) {
      if (other == null) {
        return;
      }
      // A zero in other leaves the current id in place, so a merge can never reset an id to zero.
      if (other.EyeId != 0) {
        EyeId = other.EyeId;
      }
      if (other.EyeStyleId != 0) {
        EyeStyleId = other.EyeStyleId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag reports the end of input with 0. Tags other than 8 and 16 are skipped
      // and not kept, and a repeated field takes its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            EyeId = input.ReadInt32();
            break;
          }
          case 16: {
            EyeStyleId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
