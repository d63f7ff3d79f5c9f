/*
 * Defines six protobuf message classes for bag operations. One is a move request with seven scalar
 * fields, three are replies that each carry a single ErrorCode, and two are requests with no
 * fields. Each class serializes itself to a CodedOutputStream, writing a one-byte tag and a varint
 * only for fields that differ from their default. CalculateSize reports the matching byte count,
 * and MergeFrom rebuilds the message from a CodedInputStream by looping over tags until the input
 * ends. Parsing goes through a static MessageParser that creates a fresh instance and fills it
 * through that MergeFrom. Hashing and merging from another instance skip default values (0,
 * BagType.Bag, ErrorCode.ErrSuccess), while Equals compares every field directly.
 */
using pb = global::Google.Protobuf;

namespace TALNEVEX
{
    /// <summary>
    /// Request carrying an item uid, a source and destination BagType, a count, a position, and
    /// source and destination page numbers, as fields 1 to 7. Every field is a ulong, int or enum
    /// with default 0 or BagType.Bag. A new instance is therefore complete without any setup, and
    /// no property can ever be null.
    /// </summary>
    public sealed class MoveItemArg : global::Google.Protobuf.IMessage<MoveItemArg> {

        /// <summary>
        /// One parser is shared by all callers, and its factory builds a new MoveItemArg for each
        /// parse, so parsed messages never share state with each other.
        /// </summary>
        private static readonly pb::MessageParser<MoveItemArg> _parser = new pb::MessageParser<MoveItemArg>(() => new MoveItemArg());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.MessageParser<MoveItemArg> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Returns the entry at index 8 of the message types listed by
            // PbcItemReflection.Descriptor; the JsonFormatter in ToString reads field names and
            // types through it.
            get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[8]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public MoveItemArg() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public MoveItemArg(MoveItemArg other) : this() {
            uid_ = other.uid_;
            fromType_ = other.fromType_;
            toType_ = other.toType_;
            count_ = other.count_;
            pos_ = other.pos_;
            fromPage_ = other.fromPage_;
            toPage_ = other.toPage_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public MoveItemArg Clone() {
            return new MoveItemArg(this);
        }

        /// <summary>Field number for the "uid" field.</summary>
        public const int UidFieldNumber = 1;
        /// <summary>
        /// Field 1, written as an unsigned varint of up to ten bytes; the value 0 counts as unset
        /// and is left off the wire entirely.
        /// </summary>
        private ulong uid_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public ulong Uid {
            get { return uid_; }
            set {
                uid_ = value;
            }
        }

        /// <summary>Field number for the "fromType" field.</summary>
        public const int FromTypeFieldNumber = 2;
        /// <summary>
        /// Defaults to BagType.Bag, the value that WriteTo, CalculateSize, GetHashCode and
        /// MergeFrom(MoveItemArg) all treat as unset. A move whose source is Bag therefore produces
        /// no bytes for this field, and the reader still sees Bag through the default.
        /// </summary>
        private global::TALNEVEX.BagType fromType_ = global::TALNEVEX.BagType.Bag;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.BagType FromType {
            get { return fromType_; }
            set {
                fromType_ = value;
            }
        }

        /// <summary>Field number for the "toType" field.</summary>
        public const int ToTypeFieldNumber = 3;
        /// <summary>
        /// Follows the same default and skip rule as FromType, but on field 3 with tag 24.
        /// </summary>
        private global::TALNEVEX.BagType toType_ = global::TALNEVEX.BagType.Bag;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.BagType ToType {
            get { return toType_; }
            set {
                toType_ = value;
            }
        }

        /// <summary>Field number for the "count" field.</summary>
        public const int CountFieldNumber = 4;
        /// <summary>
        /// Written as an int32 varint. A negative value is sign-extended to ten bytes on the wire,
        /// so a Count of -1 costs 11 bytes including its tag, while a Count of 5 costs 2.
        /// </summary>
        private int count_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int Count {
            get { return count_; }
            set {
                count_ = value;
            }
        }

        /// <summary>Field number for the "pos" field.</summary>
        public const int PosFieldNumber = 5;
        private int pos_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int Pos {
            get { return pos_; }
            set {
                pos_ = value;
            }
        }

        /// <summary>Field number for the "fromPage" field.</summary>
        public const int FromPageFieldNumber = 6;
        /// <summary>
        /// FromPage and ToPage follow the same rule as Count and Pos: 0 is the unset value. A
        /// message that moves from page 0 to page 2 writes only the ToPage field, and the receiver
        /// reads FromPage as 0 from the default.
        /// </summary>
        private int fromPage_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int FromPage {
            get { return fromPage_; }
            set {
                fromPage_ = value;
            }
        }

        /// <summary>Field number for the "toPage" field.</summary>
        public const int ToPageFieldNumber = 7;
        private int toPage_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int ToPage {
            get { return toPage_; }
            set {
                toPage_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            // The as cast yields null for any other type, so comparing with a MoveItemRes or a
            // string returns false instead of throwing.
            return Equals(other as MoveItemArg);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(MoveItemArg other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Uid != other.Uid) return false;
            if (FromType != other.FromType) return false;
            if (ToType != other.ToType) return false;
            if (Count != other.Count) return false;
            if (Pos != other.Pos) return false;
            if (FromPage != other.FromPage) return false;
            if (ToPage != other.ToPage) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            // Starts at 1 and XORs in the hash of each non-default field, so an all-default
            // message hashes to 1. Equal messages always hash alike because the same fields feed
            // both. Different messages can collide: Count 3 with Pos 3 cancel out to give 1, and
            // Equals still tells that message apart from an empty one.
            int hash = 1;
            if (Uid != 0UL) hash ^= Uid.GetHashCode();
            if (FromType != global::TALNEVEX.BagType.Bag) hash ^= FromType.GetHashCode();
            if (ToType != global::TALNEVEX.BagType.Bag) hash ^= ToType.GetHashCode();
            if (Count != 0) hash ^= Count.GetHashCode();
            if (Pos != 0) hash ^= Pos.GetHashCode();
            if (FromPage != 0) hash ^= FromPage.GetHashCode();
            if (ToPage != 0) hash ^= ToPage.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            // Produces JSON-style text through the descriptor for logs and debugging; this text is
            // not the wire format and is not read back by MergeFrom.
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
            if (Uid != 0UL) {
                output.WriteRawTag(8);
                output.WriteUInt64(Uid);
            }
            if (FromType != global::TALNEVEX.BagType.Bag) {
                output.WriteRawTag(16);
                // The enum goes out as its underlying int, so renumbering BagType members changes
                // the bytes sent for the same logical value.
                output.WriteEnum((int) FromType);
            }
            if (ToType != global::TALNEVEX.BagType.Bag) {
                output.WriteRawTag(24);
                output.WriteEnum((int) ToType);
            }
            if (Count != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(Count);
            }
            if (Pos != 0) {
                output.WriteRawTag(40);
                output.WriteInt32(Pos);
            }
            if (FromPage != 0) {
                output.WriteRawTag(48);
                output.WriteInt32(FromPage);
            }
            if (ToPage != 0) {
                output.WriteRawTag(56);
                output.WriteInt32(ToPage);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (Uid != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
            }
            if (FromType != global::TALNEVEX.BagType.Bag) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FromType);
            }
            if (ToType != global::TALNEVEX.BagType.Bag) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ToType);
            }
            if (Count != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
            }
            if (Pos != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos);
            }
            if (FromPage != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(FromPage);
            }
            if (ToPage != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ToPage);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(MoveItemArg other) {
            if (other == null) {
                return;
            }
            if (other.Uid != 0UL) {
                Uid = other.Uid;
            }
            if (other.FromType != global::TALNEVEX.BagType.Bag) {
                FromType = other.FromType;
            }
            if (other.ToType != global::TALNEVEX.BagType.Bag) {
                ToType = other.ToType;
            }
            if (other.Count != 0) {
                Count = other.Count;
            }
            if (other.Pos != 0) {
                Pos = other.Pos;
            }
            if (other.FromPage != 0) {
                FromPage = other.FromPage;
            }
            if (other.ToPage != 0) {
                ToPage = other.ToPage;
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
                        // Goes through the Uid setter, which only assigns the backing field, so
                        // this has the same effect as the direct field writes used for the enum
                        // cases.
                        Uid = input.ReadUInt64();
                        break;
                    }
                    case 16: {
                        // Casts the raw int without checking it against BagType's members, so a
                        // number with no named member is stored as it is. Unless it equals Bag's
                        // value, WriteTo sends it back unchanged.
                        fromType_ = (global::TALNEVEX.BagType) input.ReadEnum();
                        break;
                    }
                    case 24: {
                        toType_ = (global::TALNEVEX.BagType) input.ReadEnum();
                        break;
                    }
                    case 32: {
                        Count = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        Pos = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        FromPage = input.ReadInt32();
                        break;
                    }
                    case 56: {
                        ToPage = input.ReadInt32();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// 移动物品
    /// </summary>
    public sealed class MoveItemRes : global::Google.Protobuf.IMessage<MoveItemRes> {

        /// <summary>
        /// Reply to a move, holding only an ErrorCode in field 1. ErrSuccess is the default, so a
        /// success reply serializes to zero bytes, and parsing empty input yields ErrSuccess.
        /// </summary>
        private static readonly pb::MessageParser<MoveItemRes> _parser = new pb::MessageParser<MoveItemRes>(() => new MoveItemRes());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.MessageParser<MoveItemRes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Looks up index 9 in the same descriptor list, the entry right after MoveItemArg's
            // index 8.
            get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[9]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public MoveItemRes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public MoveItemRes(MoveItemRes other) : this() {
            error_ = other.error_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public MoveItemRes Clone() {
            return new MoveItemRes(this);
        }

        /// <summary>Field number for the "error" field.</summary>
        public const int ErrorFieldNumber = 1;
        /// <summary>
        /// Any value other than ErrSuccess is written with tag 8, the varint tag for field 1.
        /// </summary>
        private global::TALNEVEX.ErrorCode error_ = global::TALNEVEX.ErrorCode.ErrSuccess;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.ErrorCode Error {
            get { return error_; }
            set {
                error_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as MoveItemRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(MoveItemRes other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Error != other.Error) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // Only a non-success code changes the hash, so every success reply hashes to 1 and
            // equal codes always give equal hashes.
            if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Error.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
            if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Error);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
                // Adds one tag byte plus the varint size of the code's int value. A code whose
                // value is 5 gives 2 bytes in all, and a negative value would take ten bytes plus
                // the tag.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(MoveItemRes other) {
            if (other == null) {
                return;
            }
            // A success code in other never overwrites an error already set here, so merging a
            // success reply into a failed one keeps the failure.
            if (other.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
                Error = other.Error;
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
                        // Stores whatever int arrives, whether or not ErrorCode names it. Unlike
                        // MergeFrom(MoveItemRes), an explicit ErrSuccess read from the input does
                        // reset an earlier error held by this instance.
                        error_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Request with no fields. Any two instances are equal and hash to 1, each serializes to zero
    /// bytes, and parsing accepts any well-formed input by skipping all of it.
    /// </summary>
    public sealed class ClearTeamBagArg : global::Google.Protobuf.IMessage<ClearTeamBagArg> {

        private static readonly pb::MessageParser<ClearTeamBagArg> _parser = new pb::MessageParser<ClearTeamBagArg>(() => new ClearTeamBagArg());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.MessageParser<ClearTeamBagArg> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Looks up index 10 of the message types listed by PbcItemReflection.Descriptor.
            get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[10]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ClearTeamBagArg() {
        }

        /// <summary>
        /// There are no fields to copy, so Clone returns a fresh empty instance that equals the
        /// original.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public ClearTeamBagArg(ClearTeamBagArg other) : this() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ClearTeamBagArg Clone() {
            return new ClearTeamBagArg(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as ClearTeamBagArg);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(ClearTeamBagArg other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // With no fields to compare, any non-null ClearTeamBagArg is equal to this one.
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes nothing, which matches the 0 that CalculateSize returns; a length-prefixed
        /// wrapper around this message gets length 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(ClearTeamBagArg other) {
            if (other == null) {
                return;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            // Still walks the input tag by tag, so any fields the other side sends are consumed
            // and discarded instead of being left unread in the stream.
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

    }

    /// <summary>
    /// Reply holding one ErrorCode in field 1, with the same encoding, equality, hashing and merge
    /// rules as MoveItemRes, but bound to descriptor index 11.
    /// </summary>
    public sealed class ClearTeamBagRes : global::Google.Protobuf.IMessage<ClearTeamBagRes> {

        private static readonly pb::MessageParser<ClearTeamBagRes> _parser = new pb::MessageParser<ClearTeamBagRes>(() => new ClearTeamBagRes());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.MessageParser<ClearTeamBagRes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[11]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ClearTeamBagRes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ClearTeamBagRes(ClearTeamBagRes other) : this() {
            // Copies the single enum value, so the clone and the original can then change their
            // Error separately.
            error_ = other.error_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ClearTeamBagRes Clone() {
            return new ClearTeamBagRes(this);
        }

        /// <summary>Field number for the "error" field.</summary>
        public const int ErrorFieldNumber = 1;
        private global::TALNEVEX.ErrorCode error_ = global::TALNEVEX.ErrorCode.ErrSuccess;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.ErrorCode Error {
            get { return error_; }
            set {
                error_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as ClearTeamBagRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(ClearTeamBagRes other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Error != other.Error) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // Starts from 1 and XORs in the code's hash only when it differs from ErrSuccess.
            if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Error.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
            // A success result writes nothing, so an empty payload on the wire reads back as
            // ErrSuccess.
            if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Error);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(ClearTeamBagRes other) {
            if (other == null) {
                return;
            }
            // Merging keeps an existing error when other reports success, because ErrSuccess in
            // other is treated as unset.
            if (other.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
                Error = other.Error;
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
                        // A repeated field 1 in the input replaces the earlier value, so the last
                        // error code sent is the one kept.
                        error_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Second request with no fields. It behaves exactly like ClearTeamBagArg, but its Descriptor
    /// points to index 12, so the two types still describe different messages for reflection and
    /// JSON output.
    /// </summary>
    public sealed class FetchTempBagArg : global::Google.Protobuf.IMessage<FetchTempBagArg> {

        private static readonly pb::MessageParser<FetchTempBagArg> _parser = new pb::MessageParser<FetchTempBagArg>(() => new FetchTempBagArg());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.MessageParser<FetchTempBagArg> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Looks up index 12 of the message types in PbcItemReflection.Descriptor.
            get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[12]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public FetchTempBagArg() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public FetchTempBagArg(FetchTempBagArg other) : this() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public FetchTempBagArg Clone() {
            return new FetchTempBagArg(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as FetchTempBagArg);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(FetchTempBagArg other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Any non-null FetchTempBagArg equals this one, because the message holds no data to
            // compare.
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
        }

        /// <summary>
        /// Always returns 0, matching the empty WriteTo above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(FetchTempBagArg other) {
            if (other == null) {
                return;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Consumes and discards every field in the input until ReadTag returns 0.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

    }

    /// <summary>
    /// 拿取临时背包内容
    /// </summary>
    public sealed class FetchTempBagRes : global::Google.Protobuf.IMessage<FetchTempBagRes> {

        /// <summary>
        /// Reply to fetching the temporary bag, holding only an ErrorCode in field 1 and described
        /// by index 13. It follows the same rules as MoveItemRes: ErrSuccess is its default and is
        /// left off the wire.
        /// </summary>
        private static readonly pb::MessageParser<FetchTempBagRes> _parser = new pb::MessageParser<FetchTempBagRes>(() => new FetchTempBagRes());
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.MessageParser<FetchTempBagRes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[13]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public FetchTempBagRes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public FetchTempBagRes(FetchTempBagRes other) : this() {
            // Copies the single error code into the new instance.
            error_ = other.error_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public FetchTempBagRes Clone() {
            return new FetchTempBagRes(this);
        }

        /// <summary>Field number for the "error" field.</summary>
        public const int ErrorFieldNumber = 1;
        private global::TALNEVEX.ErrorCode error_ = global::TALNEVEX.ErrorCode.ErrSuccess;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.ErrorCode Error {
            get { return error_; }
            set {
                error_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as FetchTempBagRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(FetchTempBagRes other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Error != other.Error) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // An ErrSuccess reply hashes to 1, and any other code XORs its own hash into that
            // start value.
            if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Error.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
            // Tag 8 marks field 1 as a varint; it is written only for a non-success code, and
            // CalculateSize counts it under the same condition.
            if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Error);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(FetchTempBagRes other) {
            if (other == null) {
                return;
            }
            // A success value in other leaves the current Error in place, so this merge can only
            // ever set an error, not clear one.
            if (other.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
                Error = other.Error;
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
                        // Reading from the input assigns the backing field directly, even for
                        // ErrSuccess, so a parsed success replaces any error this instance held
                        // before.
                        error_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                        break;
                    }
                }
            }
        }

    }

}
