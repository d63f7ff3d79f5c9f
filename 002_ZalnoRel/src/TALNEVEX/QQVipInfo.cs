/*
 * Carries twelve values, six bools and six uints numbered 1 to 12, and converts them to and from
 * the protobuf wire format. WriteTo emits each field that is not false or zero, in field-number
 * order and behind a one-byte tag. CalculateSize predicts that byte count, and
 * MergeFrom(CodedInputStream) decodes the same tags back into the properties. A false bool or a
 * zero uint is never written, so after a round trip it cannot be told apart from an absent field.
 * Parser creates an empty instance and fills it through the stream MergeFrom. Equals, GetHashCode,
 * Clone and MergeFrom(QQVipInfo) all walk the twelve fields one by one.
 */
namespace TALNEVEX
{
    public sealed class QQVipInfo : Google.Protobuf.IMessage<QQVipInfo>, Google.Protobuf.IMessage, System.IEquatable<QQVipInfo>, Google.Protobuf.IDeepCloneable<QQVipInfo> {
        public const int IsVipFieldNumber = 1;
        private bool isVip_;

        public const int IsSvipFieldNumber = 2;
        private bool isSvip_;

        public const int IsYearVipFieldNumber = 3;
        private bool isYearVip_;

        /// <summary>
        /// The six uint fields 4 to 9 come in Start/End pairs. The class keeps no ordering between
        /// a Start and its End, and each value is stored, compared and serialized on its own.
        /// </summary>
        public const int QqVipStartFieldNumber = 4;
        private uint qqVipStart_;

        public const int QqVipEndFieldNumber = 5;
        private uint qqVipEnd_;

        public const int QqSvipStartFieldNumber = 6;
        private uint qqSvipStart_;

        public const int QqSvipEndFieldNumber = 7;
        private uint qqSvipEnd_;

        public const int QqYearVipStartFieldNumber = 8;
        private uint qqYearVipStart_;

        public const int QqYearVipEndFieldNumber = 9;
        private uint qqYearVipEnd_;

        public const int VipNewbieRewardedFieldNumber = 10;
        private bool vipNewbieRewarded_;

        public const int SvipNewbieRewardedFieldNumber = 11;
        private bool svipNewbieRewarded_;

        public const int IsXinyueVipFieldNumber = 12;
        private bool isXinyueVip_;

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<QQVipInfo> Parser {
            get { return _parser; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 161 must match this message's position in the descriptor's MessageTypes list,
            // or reflection-based tools will describe a different message.
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[161]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public QQVipInfo() {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public QQVipInfo(QQVipInfo other) : this() {
            // Every field is a bool or a uint, so copying them one by one gives a fully
            // independent copy. Any field added to the class must also be copied here, or Clone
            // will lose it.
            isVip_ = other.isVip_;
            isSvip_ = other.isSvip_;
            isYearVip_ = other.isYearVip_;
            qqVipStart_ = other.qqVipStart_;
            qqVipEnd_ = other.qqVipEnd_;
            qqSvipStart_ = other.qqSvipStart_;
            qqSvipEnd_ = other.qqSvipEnd_;
            qqYearVipStart_ = other.qqYearVipStart_;
            qqYearVipEnd_ = other.qqYearVipEnd_;
            vipNewbieRewarded_ = other.vipNewbieRewarded_;
            svipNewbieRewarded_ = other.svipNewbieRewarded_;
            isXinyueVip_ = other.isXinyueVip_;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public QQVipInfo Clone() {
            return new QQVipInfo(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsVip {
            get { return isVip_; }
            set {
                isVip_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsSvip {
            get { return isSvip_; }
            set {
                isSvip_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsYearVip {
            get { return isYearVip_; }
            set {
                isYearVip_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public uint QqVipStart {
            get { return qqVipStart_; }
            set {
                qqVipStart_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public uint QqVipEnd {
            get { return qqVipEnd_; }
            set {
                qqVipEnd_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public uint QqSvipStart {
            get { return qqSvipStart_; }
            set {
                qqSvipStart_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public uint QqSvipEnd {
            get { return qqSvipEnd_; }
            set {
                qqSvipEnd_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public uint QqYearVipStart {
            get { return qqYearVipStart_; }
            set {
                qqYearVipStart_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public uint QqYearVipEnd {
            get { return qqYearVipEnd_; }
            set {
                qqYearVipEnd_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool VipNewbieRewarded {
            get { return vipNewbieRewarded_; }
            set {
                vipNewbieRewarded_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool SvipNewbieRewarded {
            get { return svipNewbieRewarded_; }
            set {
                svipNewbieRewarded_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsXinyueVip {
            get { return isXinyueVip_; }
            set {
                isXinyueVip_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as QQVipInfo);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(QQVipInfo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Checks all twelve fields and returns false at the first difference. The order of the
            // checks affects only how soon a mismatch is found, not the result.
            if (IsVip != other.IsVip) return false;
            if (IsSvip != other.IsSvip) return false;
            if (IsYearVip != other.IsYearVip) return false;
            if (QqVipStart != other.QqVipStart) return false;
            if (QqVipEnd != other.QqVipEnd) return false;
            if (QqSvipStart != other.QqSvipStart) return false;
            if (QqSvipEnd != other.QqSvipEnd) return false;
            if (QqYearVipStart != other.QqYearVipStart) return false;
            if (QqYearVipEnd != other.QqYearVipEnd) return false;
            if (VipNewbieRewarded != other.VipNewbieRewarded) return false;
            if (SvipNewbieRewarded != other.SvipNewbieRewarded) return false;
            if (IsXinyueVip != other.IsXinyueVip) return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // true.GetHashCode() is 1. A message with only IsVip set hashes to 1 ^ 1 = 0, and one
            // with IsVip and IsSvip set hashes to 1 ^ 1 ^ 1 = 1, the same as an empty message.
            // Equal hashes prove nothing on their own; Equals decides.
            if (IsVip != false) hash ^= IsVip.GetHashCode();
            if (IsSvip != false) hash ^= IsSvip.GetHashCode();
            if (IsYearVip != false) hash ^= IsYearVip.GetHashCode();
            if (QqVipStart != 0) hash ^= QqVipStart.GetHashCode();
            if (QqVipEnd != 0) hash ^= QqVipEnd.GetHashCode();
            if (QqSvipStart != 0) hash ^= QqSvipStart.GetHashCode();
            if (QqSvipEnd != 0) hash ^= QqSvipEnd.GetHashCode();
            if (QqYearVipStart != 0) hash ^= QqYearVipStart.GetHashCode();
            if (QqYearVipEnd != 0) hash ^= QqYearVipEnd.GetHashCode();
            if (VipNewbieRewarded != false) hash ^= VipNewbieRewarded.GetHashCode();
            if (SvipNewbieRewarded != false) hash ^= SvipNewbieRewarded.GetHashCode();
            if (IsXinyueVip != false) hash ^= IsXinyueVip.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            if (IsVip != false) {
                // Tag 8 is field 1 with varint wire type 0 (1 << 3 | 0). Each later tag steps up
                // by 8 per field number, reaching 96 for field 12 (12 << 3). The case labels in
                // the stream MergeFrom must use the same numbers.
                output.WriteRawTag(8);
                output.WriteBool(IsVip);
            }
            if (IsSvip != false) {
                output.WriteRawTag(16);
                output.WriteBool(IsSvip);
            }
            if (IsYearVip != false) {
                output.WriteRawTag(24);
                output.WriteBool(IsYearVip);
            }
            if (QqVipStart != 0) {
                output.WriteRawTag(32);
                output.WriteUInt32(QqVipStart);
            }
            if (QqVipEnd != 0) {
                output.WriteRawTag(40);
                output.WriteUInt32(QqVipEnd);
            }
            if (QqSvipStart != 0) {
                output.WriteRawTag(48);
                output.WriteUInt32(QqSvipStart);
            }
            if (QqSvipEnd != 0) {
                output.WriteRawTag(56);
                output.WriteUInt32(QqSvipEnd);
            }
            if (QqYearVipStart != 0) {
                output.WriteRawTag(64);
                output.WriteUInt32(QqYearVipStart);
            }
            if (QqYearVipEnd != 0) {
                output.WriteRawTag(72);
                output.WriteUInt32(QqYearVipEnd);
            }
            if (VipNewbieRewarded != false) {
                output.WriteRawTag(80);
                output.WriteBool(VipNewbieRewarded);
            }
            if (SvipNewbieRewarded != false) {
                output.WriteRawTag(88);
                output.WriteBool(SvipNewbieRewarded);
            }
            if (IsXinyueVip != false) {
                output.WriteRawTag(96);
                output.WriteBool(IsXinyueVip);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (IsVip != false) {
                // A bool is written as a single varint byte, 0 or 1. Every field number here is
                // below 16, so each tag also fits in one byte, hence 1 + 1.
                size += 1 + 1;
            }
            if (IsSvip != false) {
                size += 1 + 1;
            }
            if (IsYearVip != false) {
                size += 1 + 1;
            }
            if (QqVipStart != 0) {
                // A uint varint takes 1 byte below 128, 2 bytes below 16384 and up to 5 bytes at
                // the top of the range. For example, QqVipStart 200 adds 1 + 2 = 3 bytes.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(QqVipStart);
            }
            if (QqVipEnd != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(QqVipEnd);
            }
            if (QqSvipStart != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(QqSvipStart);
            }
            if (QqSvipEnd != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(QqSvipEnd);
            }
            if (QqYearVipStart != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(QqYearVipStart);
            }
            if (QqYearVipEnd != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(QqYearVipEnd);
            }
            if (VipNewbieRewarded != false) {
                size += 1 + 1;
            }
            if (SvipNewbieRewarded != false) {
                size += 1 + 1;
            }
            if (IsXinyueVip != false) {
                size += 1 + 1;
            }
            // The total must equal what WriteTo produces. With only IsVip true and QqVipEnd 100 it
            // is (1 + 1) + (1 + 1) = 4 bytes.
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(QQVipInfo other) {
            // A null source is treated as a no-op, not an error.
            if (other == null) {
                return;
            }
            // Only true bools and non-zero uints are copied, so this merge can turn a flag on or
            // set a value but can never reset a field to false or zero.
            if (other.IsVip != false) {
                IsVip = other.IsVip;
            }
            if (other.IsSvip != false) {
                IsSvip = other.IsSvip;
            }
            if (other.IsYearVip != false) {
                IsYearVip = other.IsYearVip;
            }
            if (other.QqVipStart != 0) {
                QqVipStart = other.QqVipStart;
            }
            if (other.QqVipEnd != 0) {
                QqVipEnd = other.QqVipEnd;
            }
            if (other.QqSvipStart != 0) {
                QqSvipStart = other.QqSvipStart;
            }
            if (other.QqSvipEnd != 0) {
                QqSvipEnd = other.QqSvipEnd;
            }
            if (other.QqYearVipStart != 0) {
                QqYearVipStart = other.QqYearVipStart;
            }
            if (other.QqYearVipEnd != 0) {
                QqYearVipEnd = other.QqYearVipEnd;
            }
            if (other.VipNewbieRewarded != false) {
                VipNewbieRewarded = other.VipNewbieRewarded;
            }
            if (other.SvipNewbieRewarded != false) {
                SvipNewbieRewarded = other.SvipNewbieRewarded;
            }
            if (other.IsXinyueVip != false) {
                IsXinyueVip = other.IsXinyueVip;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            // Reads until ReadTag returns 0 at the end of the input. A field seen twice keeps its
            // last value, just as the object MergeFrom lets later non-default values win.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unrecognised tags are skipped so the rest of the message still decodes.
                        // This includes a known field number arriving with another wire type, such
                        // as tag 10 for field 1.
                        input.SkipLastField();
                        break;
                    case 8: {
                        IsVip = input.ReadBool();
                        break;
                    }
                    case 16: {
                        IsSvip = input.ReadBool();
                        break;
                    }
                    case 24: {
                        IsYearVip = input.ReadBool();
                        break;
                    }
                    case 32: {
                        QqVipStart = input.ReadUInt32();
                        break;
                    }
                    case 40: {
                        QqVipEnd = input.ReadUInt32();
                        break;
                    }
                    case 48: {
                        QqSvipStart = input.ReadUInt32();
                        break;
                    }
                    case 56: {
                        QqSvipEnd = input.ReadUInt32();
                        break;
                    }
                    case 64: {
                        QqYearVipStart = input.ReadUInt32();
                        break;
                    }
                    case 72: {
                        QqYearVipEnd = input.ReadUInt32();
                        break;
                    }
                    case 80: {
                        VipNewbieRewarded = input.ReadBool();
                        break;
                    }
                    case 88: {
                        SvipNewbieRewarded = input.ReadBool();
                        break;
                    }
                    case 96: {
                        IsXinyueVip = input.ReadBool();
                        break;
                    }
                }
            }
        }

        #region Nested types
        #endregion
        /// <summary>
        /// Created once. Its factory gives Parser a fresh, empty QQVipInfo for each parse, and the
        /// stream MergeFrom then fills that instance.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<QQVipInfo> _parser = new Google.Protobuf.MessageParser<QQVipInfo>(() => new QQVipInfo());
    }
}
