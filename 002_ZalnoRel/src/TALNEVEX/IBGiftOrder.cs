/*
 * Holds an Orderid string and a Time uint and converts them to and from the protobuf wire format.
 * WriteTo writes only fields that differ from their defaults, and CalculateSize counts the same
 * bytes. MergeFrom(CodedInputStream) reads those fields back, so an empty Orderid or a zero Time
 * never reaches the wire and comes back as the default. Parser creates an empty instance and fills
 * it through that stream MergeFrom. Equals, GetHashCode and Clone each work field by field over
 * the same two values.
 */
namespace TALNEVEX
{
    public sealed class IBGiftOrder : Google.Protobuf.IMessage<IBGiftOrder>, Google.Protobuf.IMessage, System.IEquatable<IBGiftOrder>, Google.Protobuf.IDeepCloneable<IBGiftOrder> {
        public const int OrderidFieldNumber = 1;

        public const int TimeFieldNumber = 2;
        private uint time_;

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<IBGiftOrder> Parser {
            get { return _parser; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // The index must match this message's position in the MessageTypes list of the
            // reflection descriptor, or reflection and JSON formatting will describe the wrong
            // message.
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[160]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }
        private string orderid_ = "";

        [System.Diagnostics.DebuggerNonUserCode]
        public IBGiftOrder() {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public IBGiftOrder(IBGiftOrder other) : this() {
            // A string is immutable and Time is a value type, so sharing orderid_ still gives a
            // fully independent copy, which is what Clone relies on.
            orderid_ = other.orderid_;
            time_ = other.time_;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public IBGiftOrder Clone() {
            return new IBGiftOrder(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string Orderid {
            get { return orderid_; }
            set {
                // CheckNotNull throws ArgumentNullException for null, so orderid_ is never null
                // and the Length checks in the other methods never meet a null.
                orderid_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public uint Time {
            get { return time_; }
            set {
                time_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as IBGiftOrder);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(IBGiftOrder other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Orderid != other.Orderid) return false;
            if (Time != other.Time) return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // Only non-default fields are mixed in, so a field left at its default hashes the same
            // as one that never arrived, which matches how WriteTo treats it.
            if (Orderid.Length != 0) hash ^= Orderid.GetHashCode();
            if (Time != 0) hash ^= Time.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            if (Orderid.Length != 0) {
                // Tag 10 is field 1 shifted left three bits, with wire type 2 for length-delimited
                // data: 1 << 3 | 2 = 10. Tag 16 below is 2 << 3 | 0, a varint.
                output.WriteRawTag(10);
                output.WriteString(Orderid);
            }
            if (Time != 0) {
                output.WriteRawTag(16);
                output.WriteUInt32(Time);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (Orderid.Length != 0) {
                // ComputeStringSize includes the length prefix. With Orderid "AB" and Time 300 the
                // total is (1 + 1 + 2) + (1 + 2) = 7 bytes, which must equal what WriteTo emits.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Orderid);
            }
            if (Time != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Time);
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(IBGiftOrder other) {
            if (other == null) {
                return;
            }
            // Only non-default values overwrite, so merging a source whose Orderid is empty or
            // whose Time is zero leaves this instance's value in place.
            if (other.Orderid.Length != 0) {
                Orderid = other.Orderid;
            }
            if (other.Time != 0) {
                Time = other.Time;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop. If a tag appears
            // twice, the later value replaces the earlier one.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Any tag other than 10 and 16 is skipped rather than rejected, so input
                        // that carries extra fields still parses.
                        input.SkipLastField();
                        break;
                    case 10: {
                        Orderid = input.ReadString();
                        break;
                    }
                    case 16: {
                        Time = input.ReadUInt32();
                        break;
                    }
                }
            }
        }

        #region Nested types
        #endregion
        private static readonly Google.Protobuf.MessageParser<IBGiftOrder> _parser = new Google.Protobuf.MessageParser<IBGiftOrder>(() => new IBGiftOrder());
    }
}
