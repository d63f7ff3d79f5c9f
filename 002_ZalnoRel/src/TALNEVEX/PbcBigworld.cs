/*
 * Builds the protobuf file descriptor for pbc_bigwolrd.proto and defines the message classes
 * InfluenceGroup, MSInfluence, InfluenceArgs and SceneInfluenceSet. InfluenceGroup and MSInfluence
 * have identical layouts of three int32 fields with the same tags, InfluenceArgs has no fields,
 * and SceneInfluenceSet carries a repeated list of SceneInfluenceEvt. Each class's static
 * Descriptor property indexes PbcBigwolrdReflection.Descriptor.MessageTypes, so the first access
 * runs the reflection class's static constructor. Parsing goes through each static Parser into
 * MergeFrom(CodedInputStream), and output goes through WriteTo. CalculateSize must agree with
 * WriteTo byte for byte, and int32 fields left at zero are neither written nor counted.
 */
namespace TALNEVEX {

    /// <summary>Holder for reflection information generated from pbc_bigwolrd.proto</summary>
    public static class PbcBigwolrdReflection {
        #region Descriptor
        /// <summary>File descriptor for pbc_bigwolrd.proto</summary>
        public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
            get { return descriptor; }
        }
        /// <summary>
        /// Assigned once by the static constructor and read only through Descriptor.
        /// </summary>
        private static Google.Protobuf.Reflection.FileDescriptor descriptor;

        /// <summary>
        /// The runtime runs this once, before Descriptor is first read, so every message class's
        /// Descriptor property sees a fully built descriptor.
        /// </summary>
        static PbcBigwolrdReflection() {
            // The descriptor arrives as an embedded base64 string split into pieces and joined
            // before decoding. Its contents must describe exactly the messages and fields
            // registered below.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "ChJwYmNfYmlnd29scmQucHJvdG8SBEtLU0ciRwoOSW5mbHVlbmNlR3JvdXAS",
                  "CgoCaWQYASABKAUSEgoKY3ljbGVfdHlwZRgCIAEoBRIVCg10cmlnZ2VyX2Nv",
                  "dW50GAMgASgFIkQKC01TSW5mbHVlbmNlEgoKAmlkGAEgASgFEhIKCmN5Y2xl",
                  "X3R5cGUYAiABKAUSFQoNdHJpZ2dlcl9jb3VudBgDIAEoBSIPCg1JbmZsdWVu",
                  "Y2VBcmdzIjoKEVNjZW5lSW5mbHVlbmNlU2V0EiUKBGV2dHMYASADKAsyFy5L",
                  "S1NHLlNjZW5lSW5mbHVlbmNlRXZ0Ik0KEVNjZW5lSW5mbHVlbmNlRXZ0EhAK",
                  "CHNjZW5lX2lkGAEgASgFEhQKDGluZmx1ZW5jZV9pZBgCIAEoBRIQCghlbmRf",
                  "dGltZRgDIAEoDUICSANiBnByb3RvMw=="));
            // The descriptor is built with no dependency files. The type list registers each CLR
            // type with its parser and property names. That list must keep the descriptor's
            // message order, because the classes below read MessageTypes by position (0 to 3
            // here), and each name array must list the message's properties in field order.
            descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
                new Google.Protobuf.Reflection.FileDescriptor[] { },
                new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.InfluenceGroup), global::TALNEVEX.InfluenceGroup.Parser, new[]{ "Id", "CycleType", "TriggerCount" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.MSInfluence), global::TALNEVEX.MSInfluence.Parser, new[]{ "Id", "CycleType", "TriggerCount" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.InfluenceArgs), global::TALNEVEX.InfluenceArgs.Parser, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.SceneInfluenceSet), global::TALNEVEX.SceneInfluenceSet.Parser, new[]{ "Evts" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TALNEVEX.SceneInfluenceEvt), global::TALNEVEX.SceneInfluenceEvt.Parser, new[]{ "SceneId", "InfluenceId", "EndTime" }, null, null, null)
                }));
        }
        #endregion

    }
    #region Messages
    /// <summary>
    /// Three int32 fields: Id (1), CycleType (2) and TriggerCount (3), all varint-encoded.
    /// </summary>
    public sealed class InfluenceGroup : Google.Protobuf.IMessage<InfluenceGroup> {
        /// <summary>
        /// Creates a blank InfluenceGroup for each parse, then fills it through
        /// MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<InfluenceGroup> _parser = new Google.Protobuf.MessageParser<InfluenceGroup>(() => new InfluenceGroup());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<InfluenceGroup> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Position 0 is the first entry in the type list the static constructor registers.
            get { return global::TALNEVEX.PbcBigwolrdReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public InfluenceGroup() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public InfluenceGroup(InfluenceGroup other) : this() {
            // All three fields are ints, so this field-by-field copy is complete.
            id_ = other.id_;
            cycleType_ = other.cycleType_;
            triggerCount_ = other.triggerCount_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public InfluenceGroup Clone() {
            return new InfluenceGroup(this);
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 1;
        /// <summary>
        /// Zero is both the default and "absent": a message with Id 0 writes no bytes for it.
        /// </summary>
        private int id_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
            get { return id_; }
            set {
                id_ = value;
            }
        }

        /// <summary>Field number for the "cycle_type" field.</summary>
        public const int CycleTypeFieldNumber = 2;
        /// <summary>
        /// Same zero-means-absent rule as Id.
        /// </summary>
        private int cycleType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CycleType {
            get { return cycleType_; }
            set {
                cycleType_ = value;
            }
        }

        /// <summary>Field number for the "trigger_count" field.</summary>
        public const int TriggerCountFieldNumber = 3;
        /// <summary>
        /// Same zero-means-absent rule. A negative count is still written, at the full 10-byte
        /// varint width.
        /// </summary>
        private int triggerCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TriggerCount {
            get { return triggerCount_; }
            set {
                triggerCount_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as InfluenceGroup);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(InfluenceGroup other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Plain field-by-field value comparison; two instances with the same three ints are
            // equal whatever their identity.
            if (Id != other.Id) return false;
            if (CycleType != other.CycleType) return false;
            if (TriggerCount != other.TriggerCount) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Starts at 1 and XORs only non-zero fields, so a default instance hashes to 1. XOR
            // ignores order, so swapping equal values between fields gives the same hash.
            int hash = 1;
            if (Id != 0) hash ^= Id.GetHashCode();
            if (CycleType != 0) hash ^= CycleType.GetHashCode();
            if (TriggerCount != 0) hash ^= TriggerCount.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            // Each write is a single-byte tag followed by a varint. For Id = 7, CycleType = 0 and
            // TriggerCount = 3 the output is tag 8, value 7, then tag 24, value 3: 4 bytes in all.
            if (Id != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(Id);
            }
            if (CycleType != 0) {
                // 16 is field 2 with wire type 0.
                output.WriteRawTag(16);
                output.WriteInt32(CycleType);
            }
            if (TriggerCount != 0) {
                // 24 is field 3 with wire type 0.
                output.WriteRawTag(24);
                output.WriteInt32(TriggerCount);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (Id != 0) {
                // Each present field costs one tag byte plus its varint length. For Id = 300 that
                // is 1 + 2 = 3 bytes; for a negative Id it is 1 + 10 = 11.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Id);
            }
            if (CycleType != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(CycleType);
            }
            if (TriggerCount != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(TriggerCount);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(InfluenceGroup other) {
            if (other == null) {
                return;
            }
            // Only non-zero source values are copied, so merging a default InfluenceGroup changes
            // nothing and no field can be reset to zero this way.
            if (other.Id != 0) {
                Id = other.Id;
            }
            if (other.CycleType != 0) {
                CycleType = other.CycleType;
            }
            if (other.TriggerCount != 0) {
                TriggerCount = other.TriggerCount;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            // The loop ends when ReadTag returns 0 at the end of the input.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Unrecognised fields are skipped and dropped; nothing is kept for writing
                    // them back out.
                    input.SkipLastField();
                    break;
                case 8: {
                    // When a field repeats, the last value read wins.
                    Id = input.ReadInt32();
                    break;
                }
                case 16: {
                    CycleType = input.ReadInt32();
                    break;
                }
                case 24: {
                    // Values that exceed int32 on the wire are narrowed by ReadInt32 rather than
                    // rejected here.
                    TriggerCount = input.ReadInt32();
                    break;
                }
            }
            }
        }
    }

    /// <summary>
    /// Same three int32 fields, numbers and tags as InfluenceGroup, but registered as its own
    /// message type.
    /// </summary>
    public sealed class MSInfluence : Google.Protobuf.IMessage<MSInfluence> {
        private static readonly Google.Protobuf.MessageParser<MSInfluence> _parser = new Google.Protobuf.MessageParser<MSInfluence>(() => new MSInfluence());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<MSInfluence> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Position 1 in the registered type list, directly after InfluenceGroup.
            get { return global::TALNEVEX.PbcBigwolrdReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MSInfluence() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MSInfluence(MSInfluence other) : this() {
            // Value-only copy, as in InfluenceGroup.
            id_ = other.id_;
            cycleType_ = other.cycleType_;
            triggerCount_ = other.triggerCount_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MSInfluence Clone() {
            return new MSInfluence(this);
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 1;
        private int id_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
            get { return id_; }
            set {
                id_ = value;
            }
        }

        /// <summary>Field number for the "cycle_type" field.</summary>
        public const int CycleTypeFieldNumber = 2;
        private int cycleType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CycleType {
            get { return cycleType_; }
            set {
                cycleType_ = value;
            }
        }

        /// <summary>Field number for the "trigger_count" field.</summary>
        public const int TriggerCountFieldNumber = 3;
        private int triggerCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TriggerCount {
            get { return triggerCount_; }
            set {
                triggerCount_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as MSInfluence);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(MSInfluence other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Comparison is limited to MSInfluence, so an InfluenceGroup with the same values is
            // not equal to it, since the as-cast in Equals(object) yields null.
            if (Id != other.Id) return false;
            if (CycleType != other.CycleType) return false;
            if (TriggerCount != other.TriggerCount) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // Same XOR scheme as InfluenceGroup, so a default instance hashes to 1.
            if (Id != 0) hash ^= Id.GetHashCode();
            if (CycleType != 0) hash ^= CycleType.GetHashCode();
            if (TriggerCount != 0) hash ^= TriggerCount.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            // 8, 16 and 24 are fields 1, 2 and 3 with varint wire type, matching the cases in
            // MergeFrom(CodedInputStream).
            if (Id != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(Id);
            }
            if (CycleType != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(CycleType);
            }
            if (TriggerCount != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(TriggerCount);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (Id != 0) {
                // Must stay in step with WriteTo: one tag byte plus the varint length for each
                // non-zero field.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Id);
            }
            if (CycleType != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(CycleType);
            }
            if (TriggerCount != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(TriggerCount);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(MSInfluence other) {
            if (other == null) {
                return;
            }
            // A zero in the source counts as unset and leaves this instance's value alone.
            if (other.Id != 0) {
                Id = other.Id;
            }
            if (other.CycleType != 0) {
                CycleType = other.CycleType;
            }
            if (other.TriggerCount != 0) {
                TriggerCount = other.TriggerCount;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            // ReadTag returning 0 marks the end of input.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Unknown tags are consumed and discarded.
                    input.SkipLastField();
                    break;
                case 8: {
                    Id = input.ReadInt32();
                    break;
                }
                case 16: {
                    CycleType = input.ReadInt32();
                    break;
                }
                case 24: {
                    TriggerCount = input.ReadInt32();
                    break;
                }
            }
            }
        }
    }

    /// <summary>
    /// Holds no fields: any two instances are equal, every instance serialises to zero bytes, and
    /// parsing only skips whatever it reads.
    /// </summary>
    public sealed class InfluenceArgs : Google.Protobuf.IMessage<InfluenceArgs> {
        private static readonly Google.Protobuf.MessageParser<InfluenceArgs> _parser = new Google.Protobuf.MessageParser<InfluenceArgs>(() => new InfluenceArgs());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<InfluenceArgs> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcBigwolrdReflection.Descriptor.MessageTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public InfluenceArgs() {
        }

        /// <summary>
        /// Nothing to copy; the copy is simply a new empty instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public InfluenceArgs(InfluenceArgs other) : this() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public InfluenceArgs Clone() {
            return new InfluenceArgs(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as InfluenceArgs);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(InfluenceArgs other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // With no fields, any non-null InfluenceArgs equals any other.
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Constant hash of 1 for every instance, consistent with Equals treating all instances
            // as equal.
            int hash = 1;
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes nothing, so an InfluenceArgs nested in another message is encoded as a tag with a
        /// zero length prefix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // Always 0, matching the empty WriteTo.
            int size = 0;
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(InfluenceArgs other) {
            // Only the null check remains, because there are no fields to merge.
            if (other == null) {
                return;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            // Reads until ReadTag returns 0 at the end of input.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Every field is unknown to this message, so all input is skipped and the
                    // instance stays empty.
                    input.SkipLastField();
                    break;
            }
            }
        }
    }

    /// <summary>
    /// A single repeated field of SceneInfluenceEvt messages.
    /// </summary>
    public sealed class SceneInfluenceSet : Google.Protobuf.IMessage<SceneInfluenceSet> {
        private static readonly Google.Protobuf.MessageParser<SceneInfluenceSet> _parser = new Google.Protobuf.MessageParser<SceneInfluenceSet>(() => new SceneInfluenceSet());
        /// <summary>
        /// Tag 10 is field 1 with wire type 2; each event is written as its own length-prefixed
        /// message.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<global::TALNEVEX.SceneInfluenceEvt> _repeated_evts_codec
            = Google.Protobuf.FieldCodec.ForMessage(10, global::TALNEVEX.SceneInfluenceEvt.Parser);
        /// <summary>
        /// Never null, and read-only as a reference, so callers change the events through Evts
        /// instead of replacing the list.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.SceneInfluenceEvt> evts_ = new Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.SceneInfluenceEvt>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<SceneInfluenceSet> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Position 3 in the registered type list, after InfluenceArgs.
            get { return global::TALNEVEX.PbcBigwolrdReflection.Descriptor.MessageTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SceneInfluenceSet() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SceneInfluenceSet(SceneInfluenceSet other) : this() {
            // The copy gets its own list, so adding or removing events in one instance does not
            // affect the other.
            evts_ = other.evts_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SceneInfluenceSet Clone() {
            return new SceneInfluenceSet(this);
        }

        /// <summary>Field number for the "evts" field.</summary>
        public const int EvtsFieldNumber = 1;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.SceneInfluenceEvt> Evts {
            get { return evts_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as SceneInfluenceSet);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SceneInfluenceSet other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Lists are compared element by element in order, so the same events in a different
            // order make the sets unequal.
            if(!evts_.Equals(other.evts_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // The list's own hash is XORed into the starting value 1.
            hash ^= evts_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            // An empty list writes no bytes; each event is emitted with its own tag 10.
            evts_.WriteTo(output, _repeated_evts_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            // Sums the tag, length prefix and body of each event, mirroring WriteTo.
            size += evts_.CalculateSize(_repeated_evts_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SceneInfluenceSet other) {
            if (other == null) {
                return;
            }
            // Events are appended, so merging the same source twice repeats its events.
            evts_.Add(other.evts_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            // The loop runs until ReadTag returns 0 at the end of input.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 10: {
                    // Each occurrence of field 1 appends, so events split across the input all
                    // accumulate in arrival order.
                    evts_.AddEntriesFrom(input, _repeated_evts_codec);
                    break;
                }
            }
            }
        }
    }

    #endregion
}
