/*
 * Defines a protobuf message that carries an ErrorCode and an integer TitleId, with copying,
 * equality, hashing, and reading and writing of the wire format. WriteTo and CalculateSize leave
 * out fields that hold their defaults (ErrSuccess and 0). MergeFrom(TitleStatusRes) copies only
 * nonzero fields from the source, so a default field in the source leaves the target's value as it
 * is. Parser creates empty instances and fills them through MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class TitleStatusRes : pb::IMessage<TitleStatusRes>, global::System.IEquatable<TitleStatusRes>, pb::IDeepCloneable<TitleStatusRes> {
  public const int ErrorCodeFieldNumber = 1;
  private int titleId_;
  public const int TitleIdFieldNumber = 2;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TitleStatusRes> Parser { get { return _parser; } }
  private static readonly pb::MessageParser<TitleStatusRes> _parser = new pb::MessageParser<TitleStatusRes>(() => new TitleStatusRes());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 picks the second message type listed in PbcTitleReflection's file descriptor.
    get { return global::TALNEVEX.PbcTitleReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TitleStatusRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TitleStatusRes(TitleStatusRes other) : this() {
    // Both fields are value types, so this field-by-field copy is already a full clone.
    errorCode_ = other.errorCode_;
    titleId_ = other.titleId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TitleStatusRes Clone() {
    return new TitleStatusRes(this);
  }

  private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int TitleId {
    get { return titleId_; }
    set {
      titleId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as TitleStatusRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TitleStatusRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ErrorCode != other.ErrorCode) return false;
    if (TitleId != other.TitleId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Fields at their default add nothing to the hash, so a fresh instance hashes to 1, and equal
    // instances still hash alike.
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
    if (TitleId != 0) hash ^= TitleId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Tag 8 is field number 1 shifted left by three bits, with wire type 0 (varint).
      output.WriteRawTag(8);
      output.WriteEnum((int) ErrorCode);
    }
    if (TitleId != 0) {
      // Tag 16 is field 2 with varint wire type. For TitleId 300 this writes byte 16 and then two
      // varint bytes, three bytes in all, which matches CalculateSize. A negative TitleId takes
      // ten varint bytes.
      output.WriteRawTag(16);
      output.WriteInt32(TitleId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // The leading 1 counts the single byte that tag 8, like tag 16, takes on the wire.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
    }
    if (TitleId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TitleId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TitleStatusRes other) {
    if (other == null) {
      return;
    }
    if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      ErrorCode = other.ErrorCode;
    }
    if (other.TitleId != 0) {
      TitleId = other.TitleId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears more
    // than once is overwritten each time, so its last value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Fields with any other tag are skipped and discarded, so they are not written back out
          // by WriteTo.
          input.SkipLastField();
          break;
        case 8: {
          errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          TitleId = input.ReadInt32();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
