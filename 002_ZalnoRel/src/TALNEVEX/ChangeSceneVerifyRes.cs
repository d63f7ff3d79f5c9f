/*
 * Holds the reply to a scene-change verification: an ErrorCode result and a destination line.
 * Every method applies one rule. A value equal to its default (ErrSuccess for Result, 0 for
 * DestLine) is left out by WriteTo, CalculateSize and GetHashCode, and it cannot overwrite a field
 * in MergeFrom(other). MergeFrom(CodedInputStream) decodes tags 8 and 16 and skips all others.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  #region Messages
  /// <summary>
  /// MS->GS的转移地图的验证回复 
  /// </summary>
  public sealed class ChangeSceneVerifyRes : pb::IMessage<ChangeSceneVerifyRes> {
    /// <summary>
    /// The shared parser builds an empty reply and fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ChangeSceneVerifyRes> _parser = new pb::MessageParser<ChangeSceneVerifyRes>(() => new ChangeSceneVerifyRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeSceneVerifyRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeSceneVerifyRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeSceneVerifyRes(ChangeSceneVerifyRes other) : this() {
      result_ = other.result_;
      destLine_ = other.destLine_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeSceneVerifyRes Clone() {
      return new ChangeSceneVerifyRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts at ErrSuccess, so a reply whose bytes carry no field 1 decodes as ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "destLine" field.</summary>
    public const int DestLineFieldNumber = 2;
    private uint destLine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DestLine {
      get { return destLine_; }
      set {
        destLine_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeSceneVerifyRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeSceneVerifyRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (DestLine != other.DestLine) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A Result of ErrSuccess leaves the hash unchanged, in line with WriteTo omitting it.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (DestLine != 0) hash ^= DestLine.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A successful result produces no bytes, so a reply with ErrSuccess and DestLine 0
      // serialises to an empty message.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (DestLine != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(DestLine);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Example: DestLine 5 adds 1 + 1 = 2 bytes, the same count WriteTo produces under tag 16.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (DestLine != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DestLine);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeSceneVerifyRes other) {
      if (other == null) {
        return;
      }
      // If the source's Result is ErrSuccess, the current Result is kept, so a merge cannot turn a
      // stored error back into success.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.DestLine != 0) {
        DestLine = other.DestLine;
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
            // The int from ReadEnum is cast as it is, so a number with no named ErrorCode member
            // is kept rather than rejected.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            DestLine = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }
  #endregion
}
