/*
 * Carries a scene-destroyed notice as a protobuf message made of a scene id and a result status,
 * both unsigned 32-bit values. WriteTo and CalculateSize both skip a field that is 0. Equals,
 * GetHashCode and MergeFrom(other) compare, hash or copy the two values.
 * MergeFrom(CodedInputStream) reads tag 8 into SceneID and tag 16 into ResultStatus and skips
 * anything else.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  #region Messages
  /// <summary>
  /// GS->MS，场景销毁时放置数据到MS
  /// </summary>
  public sealed class SceneDestroyedData : pb::IMessage<SceneDestroyedData> {
    /// <summary>
    /// The shared parser builds an empty instance and fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SceneDestroyedData> _parser = new pb::MessageParser<SceneDestroyedData>(() => new SceneDestroyedData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SceneDestroyedData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneDestroyedData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneDestroyedData(SceneDestroyedData other) : this() {
      sceneID_ = other.sceneID_;
      resultStatus_ = other.resultStatus_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneDestroyedData Clone() {
      return new SceneDestroyedData(this);
    }

    /// <summary>Field number for the "sceneID" field.</summary>
    public const int SceneIDFieldNumber = 1;
    private uint sceneID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SceneID {
      get { return sceneID_; }
      set {
        sceneID_ = value;
      }
    }

    /// <summary>Field number for the "resultStatus" field.</summary>
    public const int ResultStatusFieldNumber = 2;
    private uint resultStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ResultStatus {
      get { return resultStatus_; }
      set {
        resultStatus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SceneDestroyedData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SceneDestroyedData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SceneID != other.SceneID) return false;
      if (ResultStatus != other.ResultStatus) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SceneID != 0) hash ^= SceneID.GetHashCode();
      // Zero fields are left out of the XOR, so an instance with both fields at 0 hashes to 1.
      if (ResultStatus != 0) hash ^= ResultStatus.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 and tag 16 is field 2, both as varints; a 0 value is not written, so the
      // receiver reads it back as 0.
      if (SceneID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SceneID);
      }
      if (ResultStatus != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ResultStatus);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each non-zero field costs one tag byte plus its varint length. For example, SceneID 200
      // takes 1 + 2 = 3 bytes and ResultStatus 1 takes 2, for 5 in total.
      if (SceneID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneID);
      }
      if (ResultStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ResultStatus);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SceneDestroyedData other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging cannot reset SceneID or ResultStatus back to 0.
      if (other.SceneID != 0) {
        SceneID = other.SceneID;
      }
      if (other.ResultStatus != 0) {
        ResultStatus = other.ResultStatus;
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
            SceneID = input.ReadUInt32();
            break;
          }
          // If the same field number appears more than once, the last value read wins because each
          // read overwrites the property.
          case 16: {
            ResultStatus = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }
  #endregion
}
