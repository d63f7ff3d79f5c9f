/*
 * Defines a protobuf message with a single ErrorCode field, and gives it copying, equality,
 * hashing and binary encoding and decoding on the Google.Protobuf runtime. Parser creates empty
 * instances, which MergeFrom(CodedInputStream) then fills. WriteTo and CalculateSize must stay in
 * step: both skip the field when it holds ErrSuccess, the proto3 default. Descriptor takes this
 * message's entry from the shared item reflection descriptor by position, so it relies on the
 * order of message types there.
 */
namespace TALNEVEX {
    public sealed class GetCommonAwardRes : global::Google.Protobuf.IMessage<global::TALNEVEX.GetCommonAwardRes>, global::Google.Protobuf.IMessage, global::System.IEquatable<global::TALNEVEX.GetCommonAwardRes>, global::Google.Protobuf.IDeepCloneable<global::TALNEVEX.GetCommonAwardRes> {
        private static readonly global::Google.Protobuf.MessageParser<GetCommonAwardRes> _parser = new global::Google.Protobuf.MessageParser<GetCommonAwardRes>(() => new GetCommonAwardRes());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.MessageParser<GetCommonAwardRes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          // Looks the message up by position in the item reflection descriptor's message list; the
          // index must match where this message sits in that file's descriptor.
          get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[204]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public GetCommonAwardRes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public GetCommonAwardRes(GetCommonAwardRes other) : this() {
          errorCode_ = other.errorCode_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public GetCommonAwardRes Clone() {
          return new GetCommonAwardRes(this);
        }

        /// <summary>Field number for the "ErrorCode" field.</summary>
        public const int ErrorCodeFieldNumber = 1;
        private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.ErrorCode ErrorCode {
          get { return errorCode_; }
          set {
            errorCode_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as GetCommonAwardRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(GetCommonAwardRes other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (ErrorCode != other.ErrorCode) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          // An ErrSuccess value leaves the hash at 1, so a fresh instance and one explicitly set
          // to ErrSuccess hash alike, in line with Equals.
          if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
          // Proto3 omits default values: an ErrSuccess result writes zero bytes, and a reader gets
          // ErrSuccess back from the field initializer.
          if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
            // Tag 8 is field number 1 shifted left by three, combined with wire type 0 (varint):
            // (1 << 3) | 0.
            output.WriteRawTag(8);
            output.WriteEnum((int) ErrorCode);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
            // One byte for the tag plus the varint length of the enum's int value; for example, a
            // value of 5 costs 1 + 1 = 2 bytes.
            size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) ErrorCode);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(GetCommonAwardRes other) {
          if (other == null) {
            return;
          }
          // Only a non-default source value overwrites the target, so merging a fresh instance
          // changes nothing.
          if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
            ErrorCode = other.ErrorCode;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at end of input, which ends the loop; unknown tags fall to the
          // default branch and are skipped, not kept.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                // The C# cast keeps any int, so enum numbers that ErrorCode does not define are
                // stored as they are.
                errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                break;
              }
            }
          }
        }
    }
}
