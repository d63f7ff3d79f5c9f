/*
 * Holds five protocol-buffer message classes that move numbers, flags, a string, an enum, a nested
 * message and a repeated list between objects and the binary wire format. Each class follows the
 * same cycle: a static parser builds an empty instance, MergeFrom(CodedInputStream) fills it tag
 * by tag, and CalculateSize and WriteTo emit it again. Clone, Equals and GetHashCode work over the
 * same fields. A field holding its default value (zero, false, empty string, null or BagType.Bag)
 * is skipped when writing, hashing and merging, so an absent field and a default one look the
 * same. Descriptors are looked up by position in a shared reflection descriptor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
    /// <summary>
    /// Message with a repeated list of SpActivityOne entries (field 1), two uint values (fields 2
    /// and 4) and an optional nested ArgentaPreData (field 3). It is the only class here that nests
    /// other messages, so its copy, merge and read paths handle a list and a null that the other
    /// classes never meet.
    /// </summary>
    public sealed class SpActivity : pb::IMessage<SpActivity> {
        /// <summary>
        /// Shared parser whose factory makes an empty instance, which parsing then fills through
        /// MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<SpActivity> _parser = new pb::MessageParser<SpActivity>(() => new SpActivity());
        /// <summary>
        /// Readonly and created up front, so the list is never null; callers change its contents
        /// through SpActivity_ rather than replacing it, and only a constructor may assign it, as
        /// the copy constructor does.
        /// </summary>
        private readonly pbc::RepeatedField<global::TALNEVEX.SpActivityOne> spActivity_ = new pbc::RepeatedField<global::TALNEVEX.SpActivityOne>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<SpActivity> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            // Looks the descriptor up by its position in the shared file descriptor's message
            // list; if messages are reordered there, this index has to move with them or
            // reflection and JSON output describe a different type.
            get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[162]; }
        }

        /// <summary>
        /// Explicit interface member, so code holding only an IMessage reaches the same descriptor
        /// as the static property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// Fields keep their initializers: an empty list, zeros and a null nested message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public SpActivity() {
        }

        /// <summary>
        /// Copy constructor used by Clone. Scalars are copied by value, and the list is cloned, so
        /// a later Add or Remove on either copy leaves the other's list unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public SpActivity(SpActivity other) : this() {
            spActivity_ = other.spActivity_.Clone();
            lastBackFlowStartTime_ = other.lastBackFlowStartTime_;
            // Leaves the copy's field null when the source has none, so null stays distinct from
            // an empty nested message.
            ArgentaPreData = other.argentaPreData_ != null ? other.ArgentaPreData.Clone() : null;
            lastArgentaStartTime_ = other.lastArgentaStartTime_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public SpActivity Clone() {
            return new SpActivity(this);
        }

        /// <summary>
        /// Exposes the live list with no setter; to replace the contents, clear it and add. Each
        /// element goes on the wire as its own field-1 record.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<global::TALNEVEX.SpActivityOne> SpActivity_ {
            get { return spActivity_; }
        }

        public const int SpActivity_FieldNumber = 1;

        private uint lastBackFlowStartTime_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint LastBackFlowStartTime {
            get { return lastBackFlowStartTime_; }
            set {
                lastBackFlowStartTime_ = value;
            }
        }

        public const int LastBackFlowStartTimeFieldNumber = 2;

        /// <summary>
        /// Null means the field is absent: WriteTo, CalculateSize and GetHashCode skip it, and both
        /// MergeFrom overloads create an instance on demand before merging into it.
        /// </summary>
        private global::TALNEVEX.ArgentaPreData argentaPreData_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.ArgentaPreData ArgentaPreData {
            get { return argentaPreData_; }
            set {
                argentaPreData_ = value;
            }
        }

        public const int ArgentaPreDataFieldNumber = 3;

        private uint lastArgentaStartTime_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint LastArgentaStartTime {
            get { return lastArgentaStartTime_; }
            set {
                lastArgentaStartTime_ = value;
            }
        }

        public const int LastArgentaStartTimeFieldNumber = 4;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as SpActivity);
        }

        /// <summary>
        /// Compares the list element by element and the two uint values by value. The nested
        /// message goes through object.Equals, which treats two nulls as equal and null against
        /// non-null as different.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(SpActivity other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if(!spActivity_.Equals(other.spActivity_)) return false;
            if (LastBackFlowStartTime != other.LastBackFlowStartTime) return false;
            if (!object.Equals(ArgentaPreData, other.ArgentaPreData)) return false;
            if (LastArgentaStartTime != other.LastArgentaStartTime) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            // Starts from 1 and XORs in each field's hash. Fields at their default are left out,
            // so the result agrees with Equals, which treats a zero and an absent value alike.
            // Example: with LastBackFlowStartTime 0 and no nested message, only the list's hash
            // and, if nonzero, LastArgentaStartTime's hash are mixed in.
            int hash = 1;
            hash ^= spActivity_.GetHashCode();
            if (LastBackFlowStartTime != 0) hash ^= LastBackFlowStartTime.GetHashCode();
            if (argentaPreData_ != null) hash ^= ArgentaPreData.GetHashCode();
            if (LastArgentaStartTime != 0) hash ^= LastArgentaStartTime.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Renders the message as JSON text meant for logs and debugging.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes fields in field-number order, each as a tag byte followed by its value. The tag
        /// is (field number &lt;&lt; 3) | wire type, so 16 is field 2 as a varint, 26 is field 3
        /// length-delimited and 32 is field 4 as a varint. Zero and null values produce no bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            // Writes one tag-10 record per element, each carrying the element's length and then
            // its bytes; an empty list writes nothing.
            spActivity_.WriteTo(output, _repeated_spActivity_codec);
            if (LastBackFlowStartTime != 0) {
                output.WriteRawTag(16);
                output.WriteUInt32(LastBackFlowStartTime);
            }
            if (argentaPreData_ != null) {
                output.WriteRawTag(26);
                output.WriteMessage(ArgentaPreData);
            }
            if (LastArgentaStartTime != 0) {
                output.WriteRawTag(32);
                output.WriteUInt32(LastArgentaStartTime);
            }
        }

        /// <summary>
        /// Must agree byte for byte with WriteTo, because an enclosing message takes its length
        /// prefix from this value. Each tag costs one byte because every field number here is below
        /// 16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            size += spActivity_.CalculateSize(_repeated_spActivity_codec);
            if (LastBackFlowStartTime != 0) {
                // Example: a value of 300 needs two varint bytes (7 bits per byte, and 300 > 127),
                // so this adds 1 + 2 = 3; a value of 5 adds 1 + 1 = 2.
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastBackFlowStartTime);
            }
            // ComputeMessageSize counts the nested message's own length prefix as well as its
            // body.
            if (argentaPreData_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArgentaPreData);
            }
            if (LastArgentaStartTime != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastArgentaStartTime);
            }
            return size;
        }

        /// <summary>
        /// Merges another instance into this one in place. List entries are appended, nonzero
        /// scalars overwrite, and a present nested message is merged field by field instead of
        /// replacing this one's. A null argument changes nothing, and a zero in the other can never
        /// reset a nonzero value here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(SpActivity other) {
            if (other == null) {
                return;
            }
            // Appends rather than replaces, so merging the same source twice doubles its entries.
            // Example: 2 entries here merged with 3 there leaves 5.
            spActivity_.Add(other.spActivity_);
            if (other.LastBackFlowStartTime != 0) {
                LastBackFlowStartTime = other.LastBackFlowStartTime;
            }
            if (other.argentaPreData_ != null) {
                // Creates the target before merging, so a null field here still receives the
                // other's contents; the other's object itself is not stored here.
                if (argentaPreData_ == null) {
                    argentaPreData_ = new global::TALNEVEX.ArgentaPreData();
                }
                ArgentaPreData.MergeFrom(other.ArgentaPreData);
            }
            if (other.LastArgentaStartTime != 0) {
                LastArgentaStartTime = other.LastArgentaStartTime;
            }
        }

        /// <summary>
        /// Codec for field 1: tag 10 is field 1 with wire type 2 (length-delimited), and the parser
        /// builds each element as it is read. WriteTo, CalculateSize and
        /// MergeFrom(CodedInputStream) all use it, so the three agree on the encoding.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.SpActivityOne> _repeated_spActivity_codec
            = pb::FieldCodec.ForMessage(10, global::TALNEVEX.SpActivityOne.Parser);

        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of the input. Each tag is matched on its
        /// full value, so a known field number arriving with another wire type falls to default. A
        /// scalar seen twice keeps its last value, while list entries accumulate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    // Unknown tags are skipped and not kept, so writing the message out again
                    // drops them.
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        // Reads the element of this tag-10 record and appends it; existing entries
                        // stay.
                        spActivity_.AddEntriesFrom(input, _repeated_spActivity_codec);
                        break;
                    }
                    case 16: {
                        LastBackFlowStartTime = input.ReadUInt32();
                        break;
                    }
                    case 26: {
                        if (argentaPreData_ == null) {
                            argentaPreData_ = new global::TALNEVEX.ArgentaPreData();
                        }
                        // Reads into the existing nested instance, so several field-3 records
                        // merge together instead of the last one replacing the earlier ones.
                        input.ReadMessage(argentaPreData_);
                        break;
                    }
                    case 32: {
                        LastArgentaStartTime = input.ReadUInt32();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Message pairing a string ParamID (field 1) with a bool IsPay (field 2).
    /// </summary>
    public sealed class PayBaseInfo : pb::IMessage<PayBaseInfo> {
        private static readonly pb::MessageParser<PayBaseInfo> _parser = new pb::MessageParser<PayBaseInfo>(() => new PayBaseInfo());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<PayBaseInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[163]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public PayBaseInfo() {
        }

        /// <summary>
        /// Both fields hold immutable values, a string and a bool, so copying them is a full copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public PayBaseInfo(PayBaseInfo other) : this() {
            paramID_ = other.paramID_;
            isPay_ = other.isPay_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public PayBaseInfo Clone() {
            return new PayBaseInfo(this);
        }

        /// <summary>
        /// The tag bytes used in WriteTo and MergeFrom come from this number: (1 &lt;&lt; 3) | 2 =
        /// 10 for a length-delimited string.
        /// </summary>
        public const int ParamIDFieldNumber = 1;

        /// <summary>
        /// Starts as empty rather than null, and the setter rejects null, so the Length checks
        /// elsewhere never need a null guard.
        /// </summary>
        private string paramID_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string ParamID {
            get { return paramID_; }
            set {
                // CheckNotNull throws ArgumentNullException on null; the empty string is what
                // stands for unset.
                paramID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int IsPayFieldNumber = 2;

        private bool isPay_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool IsPay {
            get { return isPay_; }
            set {
                isPay_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as PayBaseInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(PayBaseInfo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Strings compare by content through the string operator, so two distinct string
            // objects with the same text are equal.
            if (ParamID != other.ParamID) return false;
            if (IsPay != other.IsPay) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // An empty ParamID and a false IsPay add nothing, so a new instance hashes to 1.
            if (ParamID.Length != 0) hash ^= ParamID.GetHashCode();
            if (IsPay != false) hash ^= IsPay.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            // Tag 10 is field 1 as a length-delimited string and tag 16 is field 2 as a varint; an
            // empty string or false writes nothing.
            if (ParamID.Length != 0) {
                output.WriteRawTag(10);
                output.WriteString(ParamID);
            }
            if (IsPay != false) {
                output.WriteRawTag(16);
                output.WriteBool(IsPay);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (ParamID.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ParamID);
            }
            if (IsPay != false) {
                // One tag byte plus one value byte, since true is written as the single varint
                // byte 1.
                size += 1 + 1;
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(PayBaseInfo other) {
            if (other == null) {
                return;
            }
            // Only a non-empty ParamID and a true IsPay carry over; a false in the other cannot
            // clear a true here.
            if (other.ParamID.Length != 0) {
                ParamID = other.ParamID;
            }
            if (other.IsPay != false) {
                IsPay = other.IsPay;
            }
        }

        /// <summary>
        /// Tags 10 and 16 fill the two fields; a later occurrence overwrites an earlier one, and
        /// unknown tags are skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        ParamID = input.ReadString();
                        break;
                    }
                    case 16: {
                        IsPay = input.ReadBool();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Message of an enum Type (field 1) and two uint values, Num and Count (fields 2 and 3), all
    /// written as varints.
    /// </summary>
    public sealed class BagExpandData : pb::IMessage<BagExpandData> {
        private static readonly pb::MessageParser<BagExpandData> _parser = new pb::MessageParser<BagExpandData>(() => new BagExpandData());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<BagExpandData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[164]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public BagExpandData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public BagExpandData(BagExpandData other) : this() {
            type_ = other.type_;
            num_ = other.num_;
            count_ = other.count_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public BagExpandData Clone() {
            return new BagExpandData(this);
        }

        public const int TypeFieldNumber = 1;

        /// <summary>
        /// BagType.Bag serves as the default: every method treats it as unset, so it is never
        /// written, never hashed and never copied over by MergeFrom.
        /// </summary>
        private global::TALNEVEX.BagType type_ = global::TALNEVEX.BagType.Bag;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.BagType Type {
            get { return type_; }
            set {
                type_ = value;
            }
        }

        public const int NumFieldNumber = 2;

        private uint num_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Num {
            get { return num_; }
            set {
                num_ = value;
            }
        }

        public const int CountFieldNumber = 3;

        private uint count_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Count {
            get { return count_; }
            set {
                count_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as BagExpandData);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(BagExpandData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Type != other.Type) return false;
            if (Num != other.Num) return false;
            if (Count != other.Count) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // Compares the enum against Bag rather than against 0, so hashing leaves out exactly
            // the value that WriteTo leaves out.
            if (Type != global::TALNEVEX.BagType.Bag) hash ^= Type.GetHashCode();
            if (Num != 0) hash ^= Num.GetHashCode();
            if (Count != 0) hash ^= Count.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            // Enums go on the wire as varint integers under tag 8 (field 1, varint), and the int
            // cast is what gets written.
            if (Type != global::TALNEVEX.BagType.Bag) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Type);
            }
            if (Num != 0) {
                output.WriteRawTag(16);
                output.WriteUInt32(Num);
            }
            if (Count != 0) {
                output.WriteRawTag(24);
                output.WriteUInt32(Count);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (Type != global::TALNEVEX.BagType.Bag) {
                // ComputeEnumSize sizes the enum's integer value as a varint. Example: a value of
                // 3 takes one byte, so this adds 2.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
            }
            if (Num != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Num);
            }
            if (Count != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Count);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(BagExpandData other) {
            if (other == null) {
                return;
            }
            // Only a type other than Bag copies over, so merging can never switch this Type back
            // to Bag.
            if (other.Type != global::TALNEVEX.BagType.Bag) {
                Type = other.Type;
            }
            if (other.Num != 0) {
                Num = other.Num;
            }
            if (other.Count != 0) {
                Count = other.Count;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        // Assigns the field directly instead of through the property, with the
                        // same effect since the setter only assigns. An integer with no named
                        // BagType member is still stored as that number.
                        type_ = (global::TALNEVEX.BagType) input.ReadEnum();
                        break;
                    }
                    case 16: {
                        Num = input.ReadUInt32();
                        break;
                    }
                    case 24: {
                        Count = input.ReadUInt32();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Message of a uint DesignationID (field 1), a bool IsNew (field 2) and a uint ReachTimestamp
    /// (field 3), all plain varints.
    /// </summary>
    public sealed class StcDesignationInfo : pb::IMessage<StcDesignationInfo> {
        private static readonly pb::MessageParser<StcDesignationInfo> _parser = new pb::MessageParser<StcDesignationInfo>(() => new StcDesignationInfo());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<StcDesignationInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[165]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public StcDesignationInfo() {
        }

        /// <summary>
        /// Copies the three value fields; there is nothing shared to clone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public StcDesignationInfo(StcDesignationInfo other) : this() {
            designationID_ = other.designationID_;
            isNew_ = other.isNew_;
            reachTimestamp_ = other.reachTimestamp_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public StcDesignationInfo Clone() {
            return new StcDesignationInfo(this);
        }

        public const int DesignationIDFieldNumber = 1;

        private uint designationID_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint DesignationID {
            get { return designationID_; }
            set {
                designationID_ = value;
            }
        }

        public const int IsNewFieldNumber = 2;

        private bool isNew_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool IsNew {
            get { return isNew_; }
            set {
                isNew_ = value;
            }
        }

        public const int ReachTimestampFieldNumber = 3;

        private uint reachTimestamp_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint ReachTimestamp {
            get { return reachTimestamp_; }
            set {
                reachTimestamp_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as StcDesignationInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(StcDesignationInfo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (DesignationID != other.DesignationID) return false;
            if (IsNew != other.IsNew) return false;
            if (ReachTimestamp != other.ReachTimestamp) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            if (DesignationID != 0) hash ^= DesignationID.GetHashCode();
            if (IsNew != false) hash ^= IsNew.GetHashCode();
            if (ReachTimestamp != 0) hash ^= ReachTimestamp.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            // Tags 8, 16 and 24 are fields 1 to 3, all with the varint wire type; zero and false
            // are left out.
            if (DesignationID != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(DesignationID);
            }
            if (IsNew != false) {
                output.WriteRawTag(16);
                output.WriteBool(IsNew);
            }
            if (ReachTimestamp != 0) {
                output.WriteRawTag(24);
                output.WriteUInt32(ReachTimestamp);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (DesignationID != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DesignationID);
            }
            if (IsNew != false) {
                // A true bool costs one tag byte and one value byte.
                size += 1 + 1;
            }
            if (ReachTimestamp != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ReachTimestamp);
            }
            return size;
        }

        /// <summary>
        /// A zero id or timestamp and a false IsNew in the other count as unset, so they never
        /// overwrite values here. Example: this has IsNew true; the other has IsNew false and
        /// ReachTimestamp 7. After merging, IsNew stays true and ReachTimestamp becomes 7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(StcDesignationInfo other) {
            if (other == null) {
                return;
            }
            if (other.DesignationID != 0) {
                DesignationID = other.DesignationID;
            }
            if (other.IsNew != false) {
                IsNew = other.IsNew;
            }
            if (other.ReachTimestamp != 0) {
                ReachTimestamp = other.ReachTimestamp;
            }
        }

        /// <summary>
        /// Reads tags 8, 16 and 24 into the three fields in whatever order they arrive; a later
        /// duplicate overwrites an earlier one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        DesignationID = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        IsNew = input.ReadBool();
                        break;
                    }
                    case 24: {
                        ReachTimestamp = input.ReadUInt32();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Message of three signed ints, MapID, GridType and SceneID (fields 1 to 3), plus a bool
    /// CanBuy (field 4).
    /// </summary>
    public sealed class RoleRiskInfo : pb::IMessage<RoleRiskInfo> {
        private static readonly pb::MessageParser<RoleRiskInfo> _parser = new pb::MessageParser<RoleRiskInfo>(() => new RoleRiskInfo());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<RoleRiskInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[166]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public RoleRiskInfo() {
        }

        /// <summary>
        /// All four fields are value types, so assigning them is a complete copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public RoleRiskInfo(RoleRiskInfo other) : this() {
            mapID_ = other.mapID_;
            gridType_ = other.gridType_;
            sceneID_ = other.sceneID_;
            canBuy_ = other.canBuy_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public RoleRiskInfo Clone() {
            return new RoleRiskInfo(this);
        }

        public const int MapIDFieldNumber = 1;

        private int mapID_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int MapID {
            get { return mapID_; }
            set {
                mapID_ = value;
            }
        }

        public const int GridTypeFieldNumber = 2;

        private int gridType_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int GridType {
            get { return gridType_; }
            set {
                gridType_ = value;
            }
        }

        public const int SceneIDFieldNumber = 3;

        private int sceneID_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int SceneID {
            get { return sceneID_; }
            set {
                sceneID_ = value;
            }
        }

        public const int CanBuyFieldNumber = 4;

        private bool canBuy_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool CanBuy {
            get { return canBuy_; }
            set {
                canBuy_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as RoleRiskInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(RoleRiskInfo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (MapID != other.MapID) return false;
            if (GridType != other.GridType) return false;
            if (SceneID != other.SceneID) return false;
            if (CanBuy != other.CanBuy) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            if (MapID != 0) hash ^= MapID.GetHashCode();
            if (GridType != 0) hash ^= GridType.GetHashCode();
            if (SceneID != 0) hash ^= SceneID.GetHashCode();
            if (CanBuy != false) hash ^= CanBuy.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            // WriteInt32 sign-extends a negative value to 64 bits and writes it as a ten-byte
            // varint; non-negative values take one to five bytes.
            if (MapID != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(MapID);
            }
            if (GridType != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(GridType);
            }
            if (SceneID != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(SceneID);
            }
            if (CanBuy != false) {
                output.WriteRawTag(32);
                output.WriteBool(CanBuy);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (MapID != 0) {
                // Must use the same int32 sizing as WriteInt32. Example: MapID = -1 gives 1 + 10 =
                // 11 bytes, and MapID = 200 gives 1 + 2 = 3.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
            }
            if (GridType != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(GridType);
            }
            if (SceneID != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneID);
            }
            if (CanBuy != false) {
                size += 1 + 1;
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(RoleRiskInfo other) {
            if (other == null) {
                return;
            }
            // A zero in the other counts as unset, so merging cannot move MapID, GridType or
            // SceneID back to 0, and a false CanBuy cannot clear a true one.
            if (other.MapID != 0) {
                MapID = other.MapID;
            }
            if (other.GridType != 0) {
                GridType = other.GridType;
            }
            if (other.SceneID != 0) {
                SceneID = other.SceneID;
            }
            if (other.CanBuy != false) {
                CanBuy = other.CanBuy;
            }
        }

        /// <summary>
        /// Reads tags 8, 16, 24 and 32 as varints. ReadInt32 keeps the low 32 bits, so a ten-byte
        /// negative value comes back as the same negative int.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        MapID = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        GridType = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        SceneID = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        CanBuy = input.ReadBool();
                        break;
                    }
                }
            }
        }
    }
}
