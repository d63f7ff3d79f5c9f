/*
 * Defines two protobuf message classes: RevenueChangeDataPb, which holds a repeated list of
 * RevenueItemPbInfo, a bool flag and an optional nested RevenueExpPbInfo, and RevenueExpPbInfo,
 * which holds two int64 counters. Bytes come in through each class's static Parser, which creates
 * an empty instance and fills it in MergeFrom(CodedInputStream). Bytes go out through WriteTo, and
 * CalculateSize must count exactly what WriteTo emits. Scalars left at their proto3 default (false
 * or 0) are neither written, counted nor hashed. The nested message is the only field whose
 * absence (null) can be told apart from an empty value.
 */
namespace TALNEVEX
{
    public sealed class RevenueChangeDataPb : Google.Protobuf.IMessage<RevenueChangeDataPb>, System.IEquatable<RevenueChangeDataPb>
    {
        /// <summary>
        /// The parser is shared by every caller. For each message it builds a fresh instance with
        /// the parameterless constructor and then fills it through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<RevenueChangeDataPb> _parser = new Google.Protobuf.MessageParser<RevenueChangeDataPb>(() => new RevenueChangeDataPb());
        /// <summary>
        /// Tag 10 is field number 1 shifted left three bits, OR'd with wire type 2
        /// (length-delimited). Each element is written as its own tag plus a length-prefixed
        /// RevenueItemPbInfo body.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<global::TALNEVEX.RevenueItemPbInfo> _repeated_items_codec
            = Google.Protobuf.FieldCodec.ForMessage(10, global::TALNEVEX.RevenueItemPbInfo.Parser);
        /// <summary>
        /// The reference is never null and has no setter, so callers change the list's contents
        /// through Items. The copy constructor may still replace it because constructors can assign
        /// readonly fields.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.RevenueItemPbInfo> items_ = new Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.RevenueItemPbInfo>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<RevenueChangeDataPb> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // The index picks this message out of PbcBattleReflection's message list, so it must
            // stay in step with the order in which that descriptor declares its messages.
            get { return global::TALNEVEX.PbcBattleReflection.Descriptor.MessageTypes[10]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RevenueChangeDataPb() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RevenueChangeDataPb(RevenueChangeDataPb other) : this() {
            // Cloning gives the copy its own list, so adding or removing entries in one instance's
            // Items does not change the other's.
            items_ = other.items_.Clone();
            isBless_ = other.isBless_;
            // The nested message is cloned rather than shared, and a null source stays null.
            ExpInfo = other.expInfo_ != null ? other.ExpInfo.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RevenueChangeDataPb Clone() {
            return new RevenueChangeDataPb(this);
        }

        /// <summary>Field number for the "items" field.</summary>
        public const int ItemsFieldNumber = 1;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.RevenueItemPbInfo> Items {
            get { return items_; }
        }

        /// <summary>Field number for the "is_bless" field.</summary>
        public const int IsBlessFieldNumber = 2;
        /// <summary>
        /// Proto3 default is false. Only true is written, hashed or copied by
        /// MergeFrom(RevenueChangeDataPb).
        /// </summary>
        private bool isBless_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsBless {
            get { return isBless_; }
            set {
                isBless_ = value;
            }
        }

        /// <summary>Field number for the "expInfo" field.</summary>
        public const int ExpInfoFieldNumber = 3;
        /// <summary>
        /// Null means absent. A non-null but empty RevenueExpPbInfo is still written, as a tag byte
        /// plus a zero length prefix (2 bytes).
        /// </summary>
        private global::TALNEVEX.RevenueExpPbInfo expInfo_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.RevenueExpPbInfo ExpInfo {
            get { return expInfo_; }
            set {
                expInfo_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as RevenueChangeDataPb);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(RevenueChangeDataPb other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // RepeatedField equality compares the two lists element by element, so the same items
            // in a different order are not equal.
            if(!items_.Equals(other.items_)) return false;
            if (IsBless != other.IsBless) return false;
            // object.Equals returns true when both are null and false when only one is; otherwise
            // it defers to RevenueExpPbInfo.Equals.
            if (!object.Equals(ExpInfo, other.ExpInfo)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // The hash starts at 1 and XORs in only non-default fields, so two all-default
            // instances, which Equals treats as equal, both hash to 1.
            int hash = 1;
            hash ^= items_.GetHashCode();
            if (IsBless != false) hash ^= IsBless.GetHashCode();
            if (expInfo_ != null) hash ^= ExpInfo.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            // An empty list writes nothing, and each element gets its own tag 10.
            items_.WriteTo(output, _repeated_items_codec);
            if (IsBless != false) {
                // 16 is field 2 with wire type 0 (varint).
                output.WriteRawTag(16);
                output.WriteBool(IsBless);
            }
            if (expInfo_ != null) {
                // 26 is field 3 with wire type 2; WriteMessage emits the body's length prefix
                // before the body.
                output.WriteRawTag(26);
                output.WriteMessage(ExpInfo);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            // Every branch here mirrors a branch in WriteTo, so a buffer sized from this result
            // fits the output exactly.
            size += items_.CalculateSize(_repeated_items_codec);
            if (IsBless != false) {
                // One tag byte plus one byte for the bool varint.
                size += 1 + 1;
            }
            if (expInfo_ != null) {
                // The tag byte plus the length prefix plus the body. Example: ExpInfo with only
                // BaseExp = 5 has a 2-byte body and a 1-byte prefix, giving 1 + 3 = 4.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(ExpInfo);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(RevenueChangeDataPb other) {
            if (other == null) {
                return;
            }
            // Items are appended, not replaced, so merging the same source twice duplicates its
            // items.
            items_.Add(other.items_);
            // A false in the source is indistinguishable from unset, so this merge can set IsBless
            // but never clear it.
            if (other.IsBless != false) {
                IsBless = other.IsBless;
            }
            if (other.expInfo_ != null) {
                // The nested message is created on demand and then merged field by field, so
                // non-zero values already held here survive wherever the source's fields are zero.
                if (expInfo_ == null) {
                    expInfo_ = new global::TALNEVEX.RevenueExpPbInfo();
                }
                ExpInfo.MergeFrom(other.ExpInfo);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input (for a nested read, at the end of its
            // length-limited section), which ends the loop.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Unrecognised fields are skipped and not kept, so they do not survive a
                    // parse-then-write round trip.
                    input.SkipLastField();
                    break;
                case 10: {
                    // Each occurrence of field 1 appends, so items split across several runs of
                    // the field all accumulate.
                    items_.AddEntriesFrom(input, _repeated_items_codec);
                    break;
                }
                case 16: {
                    // If the field occurs more than once in the input, the last value wins.
                    IsBless = input.ReadBool();
                    break;
                }
                case 26: {
                    // Repeated occurrences of field 3 merge into the same instance instead of
                    // replacing it.
                    if (expInfo_ == null) {
                        expInfo_ = new global::TALNEVEX.RevenueExpPbInfo();
                    }
                    input.ReadMessage(expInfo_);
                    break;
                }
            }
            }
        }

    }

    /// <summary>
    /// Two int64 values, field 1 and field 2, both encoded as plain varints.
    /// </summary>
    public sealed class RevenueExpPbInfo : Google.Protobuf.IMessage<RevenueExpPbInfo>, System.IEquatable<RevenueExpPbInfo>
    {
        private static readonly Google.Protobuf.MessageParser<RevenueExpPbInfo> _parser = new Google.Protobuf.MessageParser<RevenueExpPbInfo>(() => new RevenueExpPbInfo());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<RevenueExpPbInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcBattleReflection.Descriptor.MessageTypes[11]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RevenueExpPbInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RevenueExpPbInfo(RevenueExpPbInfo other) : this() {
            // Both fields are value types, so this copy is complete and shares nothing with the
            // source.
            baseExp_ = other.baseExp_;
            jobExp_ = other.jobExp_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RevenueExpPbInfo Clone() {
            return new RevenueExpPbInfo(this);
        }

        /// <summary>Field number for the "baseExp" field.</summary>
        public const int BaseExpFieldNumber = 1;
        /// <summary>
        /// Zero is the proto3 default and is never written.
        /// </summary>
        private long baseExp_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long BaseExp {
            get { return baseExp_; }
            set {
                baseExp_ = value;
            }
        }

        /// <summary>Field number for the "jobExp" field.</summary>
        public const int JobExpFieldNumber = 2;
        private long jobExp_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long JobExp {
            get { return jobExp_; }
            set {
                jobExp_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as RevenueExpPbInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(RevenueExpPbInfo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (BaseExp != other.BaseExp) return false;
            if (JobExp != other.JobExp) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // Same scheme as RevenueChangeDataPb: skipping zeros keeps the hash of an all-zero
            // instance at 1, matching Equals.
            if (BaseExp != 0L) hash ^= BaseExp.GetHashCode();
            if (JobExp != 0L) hash ^= JobExp.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            if (BaseExp != 0L) {
                // 8 is field 1 with wire type 0 (varint).
                output.WriteRawTag(8);
                output.WriteInt64(BaseExp);
            }
            if (JobExp != 0L) {
                // 16 is field 2 with wire type 0 (varint).
                output.WriteRawTag(16);
                output.WriteInt64(JobExp);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (BaseExp != 0L) {
                // The varint length grows with magnitude: 100 takes 1 + 1 = 2 bytes and 1000 takes
                // 1 + 2 = 3. A negative value always takes 10 bytes plus the tag, because int64
                // varints do not use zigzag encoding.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(BaseExp);
            }
            if (JobExp != 0L) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(JobExp);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(RevenueExpPbInfo other) {
            if (other == null) {
                return;
            }
            // A zero in the source counts as unset, so this merge can never reset a field back to
            // 0.
            if (other.BaseExp != 0L) {
                BaseExp = other.BaseExp;
            }
            if (other.JobExp != 0L) {
                JobExp = other.JobExp;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                // A repeated tag overwrites the earlier value rather than adding to it.
                case 8: {
                    BaseExp = input.ReadInt64();
                    break;
                }
                case 16: {
                    JobExp = input.ReadInt64();
                    break;
                }
            }
            }
        }
    }
}
