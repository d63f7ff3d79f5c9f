/*
 * Holds two 64-bit amounts and two 32-bit day counts as a protobuf message, and converts them to
 * and from the protobuf binary format. The static Parser creates an empty instance and fills it
 * through MergeFrom(CodedInputStream). CalculateSize and WriteTo produce the encoded form, and
 * both must skip exactly the same zero-valued fields. A field left at zero is not encoded and
 * reads back as zero, so zero and "not sent" look the same.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
    public sealed class BlessExpNode : pb::IMessage<BlessExpNode> {
        private static readonly pb::MessageParser<BlessExpNode> _parser = new pb::MessageParser<BlessExpNode>(() => new BlessExpNode());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<BlessExpNode> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Finds this type by its position in the file descriptor's message list, so this index
          // must stay in step with the order of messages in that descriptor.
          get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[733]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BlessExpNode() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BlessExpNode(BlessExpNode other) : this() {
          // Fields are copied directly, without going through the setters. All four are value
          // types, so the copy shares nothing with the original.
          baseExp_ = other.baseExp_;
          jobExp_ = other.jobExp_;
          calcDay_ = other.calcDay_;
          exprireDay_ = other.exprireDay_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BlessExpNode Clone() {
          return new BlessExpNode(this);
        }

        public const int BaseExpFieldNumber = 1;
        private long baseExp_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public long BaseExp {
          get { return baseExp_; }
          set {
            baseExp_ = value;
          }
        }

        public const int JobExpFieldNumber = 2;
        private long jobExp_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public long JobExp {
          get { return jobExp_; }
          set {
            jobExp_ = value;
          }
        }

        public const int CalcDayFieldNumber = 3;
        private int calcDay_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalcDay {
          get { return calcDay_; }
          set {
            calcDay_ = value;
          }
        }

        public const int ExprireDayFieldNumber = 4;
        private int exprireDay_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ExprireDay {
          get { return exprireDay_; }
          set {
            exprireDay_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          // The as cast gives null for null or for another type, and the typed overload then
          // returns false.
          return Equals(other as BlessExpNode);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(BlessExpNode other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (BaseExp != other.BaseExp) return false;
          if (JobExp != other.JobExp) return false;
          if (CalcDay != other.CalcDay) return false;
          if (ExprireDay != other.ExprireDay) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          // Starts at 1 and XORs in each non-zero field. Equals requires every field to match, so
          // equal messages always hash alike.
          int hash = 1;
          if (BaseExp != 0L) hash ^= BaseExp.GetHashCode();
          if (JobExp != 0L) hash ^= JobExp.GetHashCode();
          if (CalcDay != 0) hash ^= CalcDay.GetHashCode();
          if (ExprireDay != 0) hash ^= ExprireDay.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          // Each tag is the field number shifted left three bits, with wire type 0 (varint) in the
          // low bits: field 1 gives 8, field 2 gives 16, field 3 gives 24 and field 4 gives 32.
          // Fields go out in field-number order.
          if (BaseExp != 0L) {
            output.WriteRawTag(8);
            output.WriteInt64(BaseExp);
          }
          if (JobExp != 0L) {
            output.WriteRawTag(16);
            output.WriteInt64(JobExp);
          }
          if (CalcDay != 0) {
            output.WriteRawTag(24);
            // A negative CalcDay is written as a ten-byte varint, because int32 values are
            // sign-extended to 64 bits on the wire.
            output.WriteInt32(CalcDay);
          }
          if (ExprireDay != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(ExprireDay);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          // Must mirror WriteTo field for field. Example: BaseExp = 300 needs a two-byte varint,
          // since 300 is at least 128 but below 16384. That gives 1 + 2 = 3 bytes, which is the
          // total when the other fields are zero.
          int size = 0;
          if (BaseExp != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(BaseExp);
          }
          if (JobExp != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(JobExp);
          }
          if (CalcDay != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CalcDay);
          }
          if (ExprireDay != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExprireDay);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(BlessExpNode other) {
          if (other == null) {
            return;
          }
          // Only non-zero values are copied, so a merge can set a field but never reset it. A
          // source with BaseExp 0 leaves this BaseExp as it was.
          if (other.BaseExp != 0L) {
            BaseExp = other.BaseExp;
          }
          if (other.JobExp != 0L) {
            JobExp = other.JobExp;
          }
          if (other.CalcDay != 0) {
            CalcDay = other.CalcDay;
          }
          if (other.ExprireDay != 0) {
            ExprireDay = other.ExprireDay;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of input, which ends the loop. If a tag appears more than
          // once, the last value read wins.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Unknown tags, and known fields sent with a different wire type, are read past
                // and dropped, so they are gone if this message is written out again.
                input.SkipLastField();
                break;
              case 8: {
                BaseExp = input.ReadInt64();
                break;
              }
              case 16: {
                JobExp = input.ReadInt64();
                break;
              }
              case 24: {
                CalcDay = input.ReadInt32();
                break;
              }
              case 32: {
                ExprireDay = input.ReadInt32();
                break;
              }
            }
          }
        }

    }

}
