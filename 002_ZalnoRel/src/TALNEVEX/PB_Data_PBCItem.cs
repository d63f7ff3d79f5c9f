/*
 * Defines seven protobuf message types: two messages that each pair an item uid with an enchant or
 * type value, two messages that each hold a single ErrorCode, an item id/count/float-size triple,
 * a reason plus a list of those triples, and a list of those awards plus an overall reason. Every
 * class follows the same cycle. CalculateSize and WriteTo emit only fields whose values differ
 * from their defaults. MergeFrom(CodedInputStream) reads tags until ReadTag yields 0 and skips any
 * tag it does not know. MergeFrom(other) overlays only the non-default values of another instance.
 * AwardItem nests ItemPair entries and ItemAwardNtfData nests AwardItem entries, through field
 * codecs built from each nested type's static Parser; each type's Descriptor is looked up in
 * PbcItemReflection by a fixed index.
 */
namespace TALNEVEX
{
    /// <summary>
    /// Message carrying an EnchantType as field 1 (varint enum) and an item uid as field 2 (varint
    /// uint64). Each field is left out of the encoding while it holds its default,
    /// EnchantCommonType or 0.
    /// </summary>
    public sealed class EquipEnchantArg : global::Google.Protobuf.IMessage<EquipEnchantArg> {
        /// <summary>Field number for the "enchantType" field.</summary>
        public const int EnchantTypeFieldNumber = 1;

        /// <summary>Field number for the "itemUid" field.</summary>
        public const int ItemUidFieldNumber = 2;
        /// <summary>
        /// Backing value for field 2. Zero is the default and is never written, so after a round
        /// trip a uid of 0 cannot be told apart from one that was never set.
        /// </summary>
        private ulong itemUid_;

        /// <summary>
        /// Shared parser whose factory builds a fresh empty instance for every parse; ParseFrom
        /// calls and other messages' field codecs go through it, so the factory must keep returning
        /// a new object, since parsing merges into whatever it is given.
        /// </summary>
        private static readonly global::Google.Protobuf.MessageParser<EquipEnchantArg> _parser = new global::Google.Protobuf.MessageParser<EquipEnchantArg>(() => new EquipEnchantArg());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.MessageParser<EquipEnchantArg> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Takes entry 46 of the MessageTypes list in the PbcItemReflection file descriptor.
            // The index must match this message's position there, or reflection and the JSON
            // diagnostic output would describe another message's fields.
            get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[46]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// Starts at EnchantCommonType, the value that WriteTo, CalculateSize, GetHashCode and
        /// MergeFrom(other) all compare against to decide that the field is absent.
        /// </summary>
        private global::TALNEVEX.EnchantType enchantType_ = global::TALNEVEX.EnchantType.EnchantCommonType;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EquipEnchantArg() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EquipEnchantArg(EquipEnchantArg other) : this() {
            // Copies both scalar fields by value. Clone relies on this constructor, so any field
            // added to the class must also be copied here or clones will silently drop it.
            enchantType_ = other.enchantType_;
            itemUid_ = other.itemUid_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EquipEnchantArg Clone() {
            return new EquipEnchantArg(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.EnchantType EnchantType {
            get { return enchantType_; }
            set {
                enchantType_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong ItemUid {
            get { return itemUid_; }
            set {
                itemUid_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            // The as cast turns null, or an object of any other type, into null, which the typed
            // overload then rejects.
            return Equals(other as EquipEnchantArg);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(EquipEnchantArg other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares every field, defaults included, so two instances are equal exactly when
            // both values match, whatever would or would not be written.
            if (EnchantType != other.EnchantType) return false;
            if (ItemUid != other.ItemUid) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Starts at 1 and XORs in the hash of each non-default field. An all-default message
            // therefore hashes to 1, and equal messages hash alike because default fields
            // contribute nothing on either side.
            int hash = 1;
            if (EnchantType != global::TALNEVEX.EnchantType.EnchantCommonType) hash ^= EnchantType.GetHashCode();
            if (ItemUid != 0UL) hash ^= ItemUid.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // Builds a JSON-style string from the descriptor's field list, so the output names the
            // right fields only while the descriptor index above is correct.
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
            if (EnchantType != global::TALNEVEX.EnchantType.EnchantCommonType) {
                // Tag 8 is field 1 with wire type 0 (1 << 3 | 0). The enum goes out as an int32
                // varint, so a negative enum value would take 10 bytes.
                output.WriteRawTag(8);
                output.WriteEnum((int) EnchantType);
            }
            if (ItemUid != 0UL) {
                // Tag 16 is field 2 with wire type 0 (2 << 3 | 0). Example: ItemUid 300 is written
                // as 0x10 followed by the two varint bytes 0xAC 0x02.
                output.WriteRawTag(16);
                output.WriteUInt64(ItemUid);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // Must agree byte for byte with WriteTo, because callers size their buffers from this
            // result. Each present field costs one tag byte, since tags below 128 fit in one
            // varint byte, plus the varint length of its value. With ItemUid 300 and the default
            // enchant type the total is 1 + 2 = 3.
            int size = 0;
            if (EnchantType != global::TALNEVEX.EnchantType.EnchantCommonType) {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) EnchantType);
            }
            if (ItemUid != 0UL) {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(ItemUid);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(EquipEnchantArg other) {
            // A null source returns at once and leaves this instance unchanged.
            if (other == null) {
                return;
            }
            // Only non-default values overwrite, so a merge can never reset a field back to
            // EnchantCommonType or 0; assign the property directly to do that.
            if (other.EnchantType != global::TALNEVEX.EnchantType.EnchantCommonType) {
                EnchantType = other.EnchantType;
            }
            if (other.ItemUid != 0UL) {
                ItemUid = other.ItemUid;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, or at the end of the current length limit
            // when this message is nested, and that ends the loop. Fields may arrive in any order,
            // and a repeated tag overwrites the earlier value.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Unrecognized tags are skipped and their data dropped, so nothing unknown
                    // survives to a later WriteTo. This includes a known field number sent with a
                    // different wire type, such as tag 10 for field 1.
                    input.SkipLastField();
                    break;
                case 8: {
                    // The raw int is cast with no range check, so a value not declared in
                    // EnchantType is stored as it arrives and written back unchanged.
                    enchantType_ = (global::TALNEVEX.EnchantType) input.ReadEnum();
                    break;
                }
                case 16: {
                    ItemUid = input.ReadUInt64();
                    break;
                }
            }
            }
        }

    }

    /// <summary>
    /// Message holding only an ErrorCode in field 1. ErrSuccess is the default, so a successful
    /// result encodes to zero bytes.
    /// </summary>
    public sealed class EquipEnchantRes : global::Google.Protobuf.IMessage<EquipEnchantRes> {
        /// <summary>Field number for the "result" field.</summary>
        public const int ResultFieldNumber = 1;

        private static readonly global::Google.Protobuf.MessageParser<EquipEnchantRes> _parser = new global::Google.Protobuf.MessageParser<EquipEnchantRes>(() => new EquipEnchantRes());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.MessageParser<EquipEnchantRes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Entry 47 of the same descriptor list; it must stay aligned with this message's
            // position there.
            get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[47]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// ErrSuccess doubles as the absent value for encoding, hashing and merging.
        /// </summary>
        private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EquipEnchantRes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EquipEnchantRes(EquipEnchantRes other) : this() {
            // Copies the single result field. Clone depends on this constructor.
            result_ = other.result_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EquipEnchantRes Clone() {
            return new EquipEnchantRes(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.ErrorCode Result {
            get { return result_; }
            set {
                result_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as EquipEnchantRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(EquipEnchantRes other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares the result code directly, so two default instances are equal.
            if (Result != other.Result) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // An ErrSuccess result leaves the hash at 1.
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
            // When Result is ErrSuccess nothing is written, and a reader parses the empty payload
            // back to ErrSuccess.
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Result);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                // Mirrors WriteTo: 0 bytes for ErrSuccess, otherwise one tag byte plus the enum's
                // varint length, for example 1 + 1 = 2 for a code between 1 and 127.
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) Result);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(EquipEnchantRes other) {
            if (other == null) {
                return;
            }
            // A source holding ErrSuccess cannot overwrite an error code already stored here.
            if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                Result = other.Result;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
            uint tag;
            // Same tag loop as the other messages: it stops on tag 0 and skips anything but tag 8.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    // Codes not declared in ErrorCode are kept as raw integers through the cast.
                    result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                    break;
                }
            }
            }
        }

    }

    /// <summary>
    /// Message with the item uid as field 1 and a plain int32 Type as field 2. The field order is
    /// the reverse of EquipEnchantArg, where the uid is field 2, so bytes of one type must not be
    /// parsed as the other.
    /// </summary>
    public sealed class EquipEnchantConfirmArg : global::Google.Protobuf.IMessage<EquipEnchantConfirmArg> {
        /// <summary>Field number for the "itemUid" field.</summary>
        public const int ItemUidFieldNumber = 1;
        /// <summary>
        /// Field 1, unsigned varint. Zero is the unwritten default.
        /// </summary>
        private ulong itemUid_;

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 2;
        /// <summary>
        /// Plain int with no enum mapping. Zero is the default and is not written; negative values
        /// are legal and allowed.
        /// </summary>
        private int type_;

        private static readonly global::Google.Protobuf.MessageParser<EquipEnchantConfirmArg> _parser = new global::Google.Protobuf.MessageParser<EquipEnchantConfirmArg>(() => new EquipEnchantConfirmArg());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.MessageParser<EquipEnchantConfirmArg> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Entry 48 in the PbcItemReflection message list.
            get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[48]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EquipEnchantConfirmArg() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EquipEnchantConfirmArg(EquipEnchantConfirmArg other) : this() {
            // Copies both scalar fields for Clone.
            itemUid_ = other.itemUid_;
            type_ = other.type_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EquipEnchantConfirmArg Clone() {
            return new EquipEnchantConfirmArg(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong ItemUid {
            get { return itemUid_; }
            set {
                itemUid_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Type {
            get { return type_; }
            set {
                type_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as EquipEnchantConfirmArg);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(EquipEnchantConfirmArg other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares both fields, defaults included.
            if (ItemUid != other.ItemUid) return false;
            if (Type != other.Type) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // Only non-zero fields are folded into the starting value of 1.
            if (ItemUid != 0UL) hash ^= ItemUid.GetHashCode();
            if (Type != 0) hash ^= Type.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
            if (ItemUid != 0UL) {
                // Tag 8 here carries the uid and not an enum as in EquipEnchantArg; field numbers,
                // not names, decide what each value means on the wire.
                output.WriteRawTag(8);
                output.WriteUInt64(ItemUid);
            }
            if (Type != 0) {
                output.WriteRawTag(16);
                // WriteInt32 sign-extends negative values, so a Type of -1 takes 10 varint bytes
                // after the tag.
                output.WriteInt32(Type);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (ItemUid != 0UL) {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(ItemUid);
            }
            if (Type != 0) {
                // Must agree with WriteTo: a Type of -1 adds 1 + 10 = 11 bytes, and a Type of 5
                // adds 1 + 1 = 2.
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(EquipEnchantConfirmArg other) {
            if (other == null) {
                return;
            }
            // Zero values in the source are ignored, so merging cannot clear the uid or the type.
            if (other.ItemUid != 0UL) {
                ItemUid = other.ItemUid;
            }
            if (other.Type != 0) {
                Type = other.Type;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
            uint tag;
            // Reads until tag 0; unknown tags are skipped.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    ItemUid = input.ReadUInt64();
                    break;
                }
                case 16: {
                    // Reads an int32 varint; a 10-byte negative encoding decodes back to the same
                    // negative value.
                    Type = input.ReadInt32();
                    break;
                }
            }
            }
        }

    }

    /// <summary>
    /// Same layout as EquipEnchantRes, a single ErrorCode in field 1 with ErrSuccess as the
    /// unwritten default, but a separate descriptor entry.
    /// </summary>
    public sealed class EquipEnchantConfirmRes : global::Google.Protobuf.IMessage<EquipEnchantConfirmRes> {
        /// <summary>Field number for the "result" field.</summary>
        public const int ResultFieldNumber = 1;

        private static readonly global::Google.Protobuf.MessageParser<EquipEnchantConfirmRes> _parser = new global::Google.Protobuf.MessageParser<EquipEnchantConfirmRes>(() => new EquipEnchantConfirmRes());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.MessageParser<EquipEnchantConfirmRes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Entry 49 in the PbcItemReflection message list.
            get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[49]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// ErrSuccess marks the field as absent throughout this class.
        /// </summary>
        private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EquipEnchantConfirmRes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EquipEnchantConfirmRes(EquipEnchantConfirmRes other) : this() {
            // Copies the result for Clone.
            result_ = other.result_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EquipEnchantConfirmRes Clone() {
            return new EquipEnchantConfirmRes(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.ErrorCode Result {
            get { return result_; }
            set {
                result_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as EquipEnchantConfirmRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(EquipEnchantConfirmRes other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Equality depends only on the result code.
            if (Result != other.Result) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // An ErrSuccess result leaves the hash at 1.
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
            // ErrSuccess produces an empty encoding.
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Result);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            // Zero bytes for ErrSuccess, otherwise one tag byte plus the enum varint.
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) Result);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(EquipEnchantConfirmRes other) {
            if (other == null) {
                return;
            }
            // A source holding ErrSuccess leaves an existing error code in place.
            if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                Result = other.Result;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
            uint tag;
            // Stops on tag 0; any tag other than 8 is skipped.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    // Undeclared codes survive the cast as raw integers.
                    result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                    break;
                }
            }
            }
        }

    }

    /// <summary>
    /// 消息
    /// </summary>
    public sealed class ItemPair : global::Google.Protobuf.IMessage<ItemPair> {
        /// <summary>Field number for the "itemId" field.</summary>
        public const int ItemIdFieldNumber = 1;
        /// <summary>
        /// Field 1, unsigned varint. Together with count_ (field 2) and fishSize_ (field 3) it
        /// makes up the whole message, and each of the three is left off the wire while it is 0.
        /// </summary>
        private uint itemId_;

        /// <summary>Field number for the "count" field.</summary>
        public const int CountFieldNumber = 2;
        /// <summary>
        /// Signed int32. A negative count is accepted and costs 10 varint bytes, because WriteInt32
        /// sign-extends it.
        /// </summary>
        private int count_;

        /// <summary>Field number for the "fishSize" field.</summary>
        public const int FishSizeFieldNumber = 3;
        /// <summary>
        /// Float sent as field 3 with wire type 5 (fixed 32-bit). When present it always takes
        /// exactly 4 bytes plus one tag byte, whatever its value.
        /// </summary>
        private float fishSize_;

        private static readonly global::Google.Protobuf.MessageParser<ItemPair> _parser = new global::Google.Protobuf.MessageParser<ItemPair>(() => new ItemPair());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.MessageParser<ItemPair> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Entry 50 in the PbcItemReflection message list.
            get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[50]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ItemPair() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ItemPair(ItemPair other) : this() {
            // Copies all three scalar fields for Clone; AwardItem's list cloning also produces
            // ItemPair copies.
            itemId_ = other.itemId_;
            count_ = other.count_;
            fishSize_ = other.fishSize_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ItemPair Clone() {
            return new ItemPair(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint ItemId {
            get { return itemId_; }
            set {
                itemId_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Count {
            get { return count_; }
            set {
                count_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float FishSize {
            get { return fishSize_; }
            set {
                fishSize_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as ItemPair);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ItemPair other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (ItemId != other.ItemId) return false;
            if (Count != other.Count) return false;
            // FishSize is compared with the float inequality operator, so sizes must match
            // exactly; no tolerance is applied.
            if (FishSize != other.FishSize) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // Each non-zero field XORs its own hash into the starting value of 1.
            if (ItemId != 0) hash ^= ItemId.GetHashCode();
            if (Count != 0) hash ^= Count.GetHashCode();
            if (FishSize != 0F) hash ^= FishSize.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
            if (ItemId != 0) {
                // Writes fields in number order: 1 as a uint32 varint, 2 as an int32 varint, 3 as
                // a fixed32.
                output.WriteRawTag(8);
                output.WriteUInt32(ItemId);
            }
            if (Count != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(Count);
            }
            if (FishSize != 0F) {
                // Tag 29 is 3 << 3 | 5, field 3 with the fixed32 wire type, followed by the
                // float's four little-endian bytes.
                output.WriteRawTag(29);
                output.WriteFloat(FishSize);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (ItemId != 0) {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(ItemId);
            }
            if (Count != 0) {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(Count);
            }
            if (FishSize != 0F) {
                // Fixed payload of 4 bytes plus the one-byte tag. Example: ItemId 1001, Count 3
                // and FishSize 1.5F give (1 + 2) + (1 + 1) + (1 + 4) = 10 bytes.
                size += 1 + 4;
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ItemPair other) {
            if (other == null) {
                return;
            }
            // Each non-zero field of the source overwrites this one independently, so a source
            // with only Count set leaves ItemId and FishSize untouched.
            if (other.ItemId != 0) {
                ItemId = other.ItemId;
            }
            if (other.Count != 0) {
                Count = other.Count;
            }
            if (other.FishSize != 0F) {
                FishSize = other.FishSize;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
            uint tag;
            // Reads until tag 0, the end of this element's length-delimited slice when it is
            // parsed through AwardItem's codec.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    ItemId = input.ReadUInt32();
                    break;
                }
                case 16: {
                    // Reads a signed varint, so negative counts written by WriteTo come back
                    // intact.
                    Count = input.ReadInt32();
                    break;
                }
                // Only tag 29 is accepted for FishSize; the same field number sent with another
                // wire type goes to the default branch and is skipped.
                case 29: {
                    FishSize = input.ReadFloat();
                    break;
                }
            }
            }
        }

    }

    /// <summary>
    /// 道具奖励数据
    /// </summary>
    public sealed class AwardItem : global::Google.Protobuf.IMessage<AwardItem> {
        /// <summary>Field number for the "reason" field.</summary>
        public const int ReasonFieldNumber = 1;

        /// <summary>Field number for the "items" field.</summary>
        public const int ItemsFieldNumber = 2;
        /// <summary>
        /// Codec for the repeated items field. Tag 18 is field 2 with wire type 2
        /// (length-delimited), and each element is decoded with ItemPair.Parser.
        /// </summary>
        private static readonly global::Google.Protobuf.FieldCodec<global::TALNEVEX.ItemPair> _repeated_items_codec
            = global::Google.Protobuf.FieldCodec.ForMessage(18, global::TALNEVEX.ItemPair.Parser);
        /// <summary>
        /// Readonly list exposed through Items. Callers add and remove entries in place, and only
        /// the copy constructor assigns a different list.
        /// </summary>
        private readonly global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.ItemPair> items_ = new global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.ItemPair>();

        private static readonly global::Google.Protobuf.MessageParser<AwardItem> _parser = new global::Google.Protobuf.MessageParser<AwardItem>(() => new AwardItem());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.MessageParser<AwardItem> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Entry 51 in the PbcItemReflection message list.
            get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[51]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// ItemReasonNone is the default, and that value is never written.
        /// </summary>
        private global::TALNEVEX.ItemChangeReason reason_ = global::TALNEVEX.ItemChangeReason.ItemReasonNone;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public AwardItem() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public AwardItem(AwardItem other) : this() {
            reason_ = other.reason_;
            // Clone gives the copy its own list, so adding to or removing from one instance's
            // Items does not change the other's.
            items_ = other.items_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public AwardItem Clone() {
            return new AwardItem(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.ItemChangeReason Reason {
            get { return reason_; }
            set {
                reason_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.ItemPair> Items {
            get { return items_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as AwardItem);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(AwardItem other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Reason != other.Reason) return false;
            // The list equality compares counts, then elements pairwise in order with
            // ItemPair.Equals, so the same items in another order are unequal.
            if(!items_.Equals(other.items_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            if (Reason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) hash ^= Reason.GetHashCode();
            // The list hash is folded in even when the list is empty, so two equal instances
            // receive the same contribution.
            hash ^= items_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
            if (Reason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Reason);
            }
            // Each ItemPair is written as tag 18, its length, then its own bytes; an empty list
            // writes nothing.
            items_.WriteTo(output, _repeated_items_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (Reason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) Reason);
            }
            // For each element the list adds one tag byte, a length varint and that element's
            // CalculateSize. Example: one 10-byte ItemPair adds 1 + 1 + 10 = 12.
            size += items_.CalculateSize(_repeated_items_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(AwardItem other) {
            if (other == null) {
                return;
            }
            // A source reason of ItemReasonNone leaves the current reason as it is.
            if (other.Reason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
                Reason = other.Reason;
            }
            // Entries from the source are appended after the existing ones and never matched or
            // replaced, so merging the same AwardItem twice doubles its items.
            items_.Add(other.items_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    reason_ = (global::TALNEVEX.ItemChangeReason) input.ReadEnum();
                    break;
                }
                case 18: {
                    // Each occurrence of tag 18 decodes one ItemPair and appends it, so entries
                    // arriving in separate or interleaved runs accumulate in arrival order.
                    items_.AddEntriesFrom(input, _repeated_items_codec);
                    break;
                }
            }
            }
        }

    }

    /// <summary>
    /// Message with a list of AwardItem entries as field 1 and an overall ItemChangeReason as field
    /// 2. Its field order is the opposite of AwardItem, where the reason is field 1 and the list is
    /// field 2.
    /// </summary>
    public sealed class ItemAwardNtfData : global::Google.Protobuf.IMessage<ItemAwardNtfData> {
        /// <summary>Field number for the "awards" field.</summary>
        public const int AwardsFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with wire type 2. Each AwardItem is length-prefixed and decoded with
        /// AwardItem.Parser, which in turn decodes its own ItemPair list.
        /// </summary>
        private static readonly global::Google.Protobuf.FieldCodec<global::TALNEVEX.AwardItem> _repeated_awards_codec
            = global::Google.Protobuf.FieldCodec.ForMessage(10, global::TALNEVEX.AwardItem.Parser);
        /// <summary>
        /// Readonly list exposed through Awards; only the copy constructor assigns a different
        /// list.
        /// </summary>
        private readonly global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.AwardItem> awards_ = new global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.AwardItem>();

        /// <summary>Field number for the "totalReason" field.</summary>
        public const int TotalReasonFieldNumber = 2;

        private static readonly global::Google.Protobuf.MessageParser<ItemAwardNtfData> _parser = new global::Google.Protobuf.MessageParser<ItemAwardNtfData>(() => new ItemAwardNtfData());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.MessageParser<ItemAwardNtfData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Entry 52 in the PbcItemReflection message list.
            get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[52]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// ItemReasonNone is the default and is not written.
        /// </summary>
        private global::TALNEVEX.ItemChangeReason totalReason_ = global::TALNEVEX.ItemChangeReason.ItemReasonNone;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ItemAwardNtfData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ItemAwardNtfData(ItemAwardNtfData other) : this() {
            // The clone receives its own awards list, so changing the list of one instance does
            // not affect the other.
            awards_ = other.awards_.Clone();
            totalReason_ = other.totalReason_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ItemAwardNtfData Clone() {
            return new ItemAwardNtfData(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.AwardItem> Awards {
            get { return awards_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.ItemChangeReason TotalReason {
            get { return totalReason_; }
            set {
                totalReason_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as ItemAwardNtfData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ItemAwardNtfData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Awards must match in count and in order before TotalReason is compared.
            if(!awards_.Equals(other.awards_)) return false;
            if (TotalReason != other.TotalReason) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // The list hash is always included; TotalReason contributes only when it is not
            // ItemReasonNone.
            hash ^= awards_.GetHashCode();
            if (TotalReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) hash ^= TotalReason.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
            // The awards list goes out first because it is field 1; readers accept any order, but
            // this keeps the output sorted by field number.
            awards_.WriteTo(output, _repeated_awards_codec);
            if (TotalReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
                output.WriteRawTag(16);
                output.WriteEnum((int) TotalReason);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            // Each AwardItem adds its tag byte, a length varint and its own CalculateSize, which
            // already counts its ItemPair list, so sizes build up from the innermost message
            // outward.
            size += awards_.CalculateSize(_repeated_awards_codec);
            if (TotalReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) TotalReason);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ItemAwardNtfData other) {
            if (other == null) {
                return;
            }
            // Source awards are appended, and TotalReason changes only when the source value is
            // not ItemReasonNone.
            awards_.Add(other.awards_);
            if (other.TotalReason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
                TotalReason = other.TotalReason;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 10: {
                    // Each tag 10 decodes one AwardItem, together with its nested items, and
                    // appends it to awards_.
                    awards_.AddEntriesFrom(input, _repeated_awards_codec);
                    break;
                }
                case 16: {
                    // The cast keeps undeclared reason values as raw integers.
                    totalReason_ = (global::TALNEVEX.ItemChangeReason) input.ReadEnum();
                    break;
                }
            }
            }
        }

    }

}
