/*
 * Carries a single ErrorCode result as a protobuf message, encoded as field 1. ErrSuccess is both
 * the initial value and the value treated as unset: WriteTo and CalculateSize skip it, MergeFrom
 * ignores it and GetHashCode leaves it out. A success response therefore encodes to zero bytes,
 * and decoding an empty payload yields ErrSuccess again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

    #region Messages
  public sealed class PayConsumeDiamondRes : pb::IMessage<PayConsumeDiamondRes> {
    private static readonly pb::MessageParser<PayConsumeDiamondRes> _parser = new pb::MessageParser<PayConsumeDiamondRes>(() => new PayConsumeDiamondRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PayConsumeDiamondRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 selects this message by its position among the message types in PbcPayReflection's
      // descriptor, right after the Arg message at index 4.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayConsumeDiamondRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayConsumeDiamondRes(PayConsumeDiamondRes other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayConsumeDiamondRes Clone() {
      return new PayConsumeDiamondRes(this);
    }

    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts as ErrSuccess, so a freshly made response, or one decoded from empty input, reads as
    /// success.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayConsumeDiamondRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayConsumeDiamondRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the enum values directly; this is the only field, so equal results mean equal
      // messages.
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With ErrSuccess the hash stays 1, the same as a new, empty response.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // The enum is written as its int value in a varint; a negative value takes ten bytes
        // because int32 varints are sign-extended.
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // One tag byte plus the varint size of the enum's int value, matching what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayConsumeDiamondRes other) {
      if (other == null) {
        return;
      }
      // Merging a success result never overwrites an error already held here, because ErrSuccess
      // counts as unset.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8 are skipped and discarded.
            input.SkipLastField();
            break;
          case 8: {
            // The cast keeps any number read, even one that ErrorCode does not name.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion


  #endregion Designer generated code
}
