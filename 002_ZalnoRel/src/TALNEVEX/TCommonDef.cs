/*
 * Defines five protobuf message classes for mail data, each pairing typed properties with explicit
 * wire encoding. WriteTo emits fields in field-number order, CalculateSize returns exactly the
 * number of bytes WriteTo will produce, and MergeFrom(CodedInputStream) reads fields back by tag.
 * Zero scalars, a None enum, null sub-messages and empty lists are never written, and a zero or
 * absent value merged from another instance never overwrites a set one. GiveMailPrizeArg and
 * GiveMailPrizeRes both carry lists of MailItemData, which nests Item entries and an optional
 * IdipItemExtraInfoPb. RoleMailPbInfo holds two lists of SMailInfo, and each class looks up its
 * Descriptor by position in PbcMailReflection's message list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
    /// <summary>
    /// Request-style message holding a batch of MailItemData (field 1), a RoleUid (field 2) and a
    /// DelayId (field 3); the wire tags used below follow from these numbers.
    /// </summary>
    public sealed class GiveMailPrizeArg : pb::IMessage<GiveMailPrizeArg>
    {
        /// <summary>
        /// Shared static parser; it builds an empty instance through the factory in _parser and
        /// then fills it by calling MergeFrom on the input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<GiveMailPrizeArg> Parser { get { return _parser; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Picks the descriptor by position, so index 16 must point at this message's entry in
            // PbcMailReflection's message list.
            get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[16]; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        /// <summary>
        /// Field numbers as declared for the message; the tag constants in WriteTo and MergeFrom
        /// are derived from them as (number &lt;&lt; 3) | wire type.
        /// </summary>
        public const int MailItemsFieldNumber = 1;
        /// <summary>
        /// Readonly and created eagerly, so MailItems is never null; callers add to or clear this
        /// list instead of replacing it.
        /// </summary>
        private readonly pbc::RepeatedField<global::TALNEVEX.MailItemData> mailItems_ = new pbc::RepeatedField<global::TALNEVEX.MailItemData>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public GiveMailPrizeArg() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public GiveMailPrizeArg(GiveMailPrizeArg other) : this() {
            // RepeatedField.Clone copies the list and clones message elements, so changing an item
            // in the copy does not touch the source.
            mailItems_ = other.mailItems_.Clone();
            // Scalars are plain value copies; the copy has no link to other after construction.
            roleUid_ = other.roleUid_;
            delayId_ = other.delayId_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public GiveMailPrizeArg Clone() {
            return new GiveMailPrizeArg(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::TALNEVEX.MailItemData> MailItems {
            get { return mailItems_; }
        }

        public const int RoleUidFieldNumber = 2;
        private ulong roleUid_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong RoleUid {
            get { return roleUid_; }
            set {
                roleUid_ = value;
            }
        }

        public const int DelayIdFieldNumber = 3;
        private uint delayId_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint DelayId {
            get { return delayId_; }
            set {
                delayId_ = value;
            }
        }

        /// <summary>
        /// Factory used by Parser; each parse starts from a fresh instance with all fields at their
        /// defaults.
        /// </summary>
        private static readonly pb::MessageParser<GiveMailPrizeArg> _parser = new pb::MessageParser<GiveMailPrizeArg>(() => new GiveMailPrizeArg());
        /// <summary>
        /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), so every MailItemData is written
        /// as its own length-prefixed record under that tag.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.MailItemData> _repeated_mailItems_codec
            = pb::FieldCodec.ForMessage(10, global::TALNEVEX.MailItemData.Parser);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            // The "as" cast yields null for any other type, and the typed Equals returns false for
            // null.
            return Equals(other as GiveMailPrizeArg);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(GiveMailPrizeArg other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // RepeatedField equality compares counts and then elements in order, so the same items
            // in a different order make the messages unequal.
            if(!mailItems_.Equals(other.mailItems_)) return false;
            if (RoleUid != other.RoleUid) return false;
            if (DelayId != other.DelayId) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Starts at 1 and XORs in each field; default scalars are skipped, so they add nothing
            // to the hash, just as they add nothing to the output.
            int hash = 1;
            hash ^= mailItems_.GetHashCode();
            if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
            if (DelayId != 0U) hash ^= DelayId.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // Produces JSON text of the current field values for logs and debugging, not for the
            // wire.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // An empty list writes nothing; otherwise each item goes out as tag 10, its length,
            // then its bytes.
            mailItems_.WriteTo(output, _repeated_mailItems_codec);
            if (RoleUid != 0UL) {
                // Tag 16 is field 2 with wire type 0 (varint); a zero RoleUid is skipped entirely
                // and reads back as 0 anyway.
                output.WriteRawTag(16);
                output.WriteUInt64(RoleUid);
            }
            if (DelayId != 0U) {
                // Tag 24 is field 3 as a varint.
                output.WriteRawTag(24);
                output.WriteUInt32(DelayId);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // Must agree byte for byte with WriteTo, because an enclosing message writes this
            // value as the length prefix before calling WriteTo.
            int size = 0;
            size += mailItems_.CalculateSize(_repeated_mailItems_codec);
            if (RoleUid != 0UL) {
                // One byte for the tag plus the varint; for example RoleUid 300 needs two varint
                // bytes, giving 3 in total.
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
            }
            if (DelayId != 0U) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DelayId);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(GiveMailPrizeArg other) {
            // Merging from null leaves this instance unchanged.
            if (other == null) {
                return;
            }
            // Appends rather than replaces, so merging the same source twice leaves each of its
            // items in the list twice.
            mailItems_.Add(other.mailItems_);
            // A zero in other counts as unset, so a merge can never reset RoleUid back to 0.
            if (other.RoleUid != 0UL) {
                RoleUid = other.RoleUid;
            }
            if (other.DelayId != 0U) {
                DelayId = other.DelayId;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, or at the end of the current length limit
            // when this message is nested, which ends the loop.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unrecognised tags are skipped and not stored, so re-serialising this
                        // message drops them.
                        input.SkipLastField();
                        break;
                    case 10: {
                        // Each tag-10 record adds one MailItemData; records may be spread across
                        // the input and all are kept in arrival order.
                        mailItems_.AddEntriesFrom(input, _repeated_mailItems_codec);
                        break;
                    }
                    case 16: {
                        // If field 2 appears more than once, the last value read wins.
                        RoleUid = input.ReadUInt64();
                        break;
                    }
                    case 24: {
                        DelayId = input.ReadUInt32();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Response-style message holding a list of MailItemData, a list of bool flags and an optional
    /// ErrorInfo; this class does not tie the flags to the items or require the counts to match.
    /// </summary>
    public sealed class GiveMailPrizeRes : pb::IMessage<GiveMailPrizeRes>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<GiveMailPrizeRes> Parser { get { return _parser; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 17 must match this message's position in PbcMailReflection's message list.
            get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[17]; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        public const int MailItemsFieldNumber = 1;
        private readonly pbc::RepeatedField<global::TALNEVEX.MailItemData> mailItems_ = new pbc::RepeatedField<global::TALNEVEX.MailItemData>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public GiveMailPrizeRes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public GiveMailPrizeRes(GiveMailPrizeRes other) : this() {
            mailItems_ = other.mailItems_.Clone();
            // Copies the bool list so the two instances never share it.
            isSuccess_ = other.isSuccess_.Clone();
            // A null Error stays null; otherwise the ErrorInfo is cloned so the copy and source
            // hold separate instances.
            Error = other.error_ != null ? other.Error.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public GiveMailPrizeRes Clone() {
            return new GiveMailPrizeRes(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::TALNEVEX.MailItemData> MailItems {
            get { return mailItems_; }
        }

        public const int IsSuccessFieldNumber = 2;
        /// <summary>
        /// Readonly and never null; callers fill it through IsSuccess.
        /// </summary>
        private readonly pbc::RepeatedField<bool> isSuccess_ = new pbc::RepeatedField<bool>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<bool> IsSuccess {
            get { return isSuccess_; }
        }

        public const int ErrorFieldNumber = 3;
        /// <summary>
        /// Null means the error field is absent; it is then neither written, hashed nor merged.
        /// </summary>
        private global::TALNEVEX.ErrorInfo error_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.ErrorInfo Error {
            get { return error_; }
            set {
                error_ = value;
            }
        }

        private static readonly pb::MessageParser<GiveMailPrizeRes> _parser = new pb::MessageParser<GiveMailPrizeRes>(() => new GiveMailPrizeRes());
        private static readonly pb::FieldCodec<global::TALNEVEX.MailItemData> _repeated_mailItems_codec
            = pb::FieldCodec.ForMessage(10, global::TALNEVEX.MailItemData.Parser);
        /// <summary>
        /// Tag 18 is field 2 with wire type 2, so the bools are written packed, for example [true,
        /// false, true] becomes 18, 3, 1, 0, 1: five bytes in total.
        /// </summary>
        private static readonly pb::FieldCodec<bool> _repeated_isSuccess_codec
            = pb::FieldCodec.ForBool(18);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as GiveMailPrizeRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(GiveMailPrizeRes other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if(!mailItems_.Equals(other.mailItems_)) return false;
            if(!isSuccess_.Equals(other.isSuccess_)) return false;
            // object.Equals treats two nulls as equal and one null as unequal; otherwise it defers
            // to ErrorInfo's own Equals.
            if (!object.Equals(Error, other.Error)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            hash ^= mailItems_.GetHashCode();
            hash ^= isSuccess_.GetHashCode();
            // Error only contributes to the hash when present, matching the null check in Equals.
            if (error_ != null) hash ^= Error.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            mailItems_.WriteTo(output, _repeated_mailItems_codec);
            // Writes one packed block for all the flags, or nothing when the list is empty.
            isSuccess_.WriteTo(output, _repeated_isSuccess_codec);
            if (error_ != null) {
                // Tag 26 is field 3 with wire type 2; WriteMessage writes the sub-message's length
                // and then its bytes.
                output.WriteRawTag(26);
                output.WriteMessage(Error);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            size += mailItems_.CalculateSize(_repeated_mailItems_codec);
            size += isSuccess_.CalculateSize(_repeated_isSuccess_codec);
            if (error_ != null) {
                // ComputeMessageSize counts the length prefix as well as the body, so only the one
                // tag byte is added here.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(GiveMailPrizeRes other) {
            if (other == null) {
                return;
            }
            mailItems_.Add(other.mailItems_);
            // Flags are appended after the existing ones, keeping the order of each side.
            isSuccess_.Add(other.isSuccess_);
            // An incoming error is merged field by field into the current one, creating it first
            // if absent, instead of replacing the reference.
            if (other.error_ != null) {
                if (error_ == null) {
                    error_ = new global::TALNEVEX.ErrorInfo();
                }
                Error.MergeFrom(other.Error);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        mailItems_.AddEntriesFrom(input, _repeated_mailItems_codec);
                        break;
                    }
                    // Accepts both the packed form (18) and one unpacked varint per flag (16);
                    // AddEntriesFrom reads according to the wire type in the tag, so either
                    // encoding from a sender is parsed.
                    case 18:
                    case 16: {
                        isSuccess_.AddEntriesFrom(input, _repeated_isSuccess_codec);
                        break;
                    }
                    case 26: {
                        // Created on first sight, then ReadMessage merges into it, so several
                        // field-3 records in one input combine into a single ErrorInfo.
                        if (error_ == null) {
                            error_ = new global::TALNEVEX.ErrorInfo();
                        }
                        input.ReadMessage(error_);
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// One mail entry: MailUid (field 1), a list of Item (field 2), a MailReason (field 3) and an
    /// optional IdipItemExtraInfoPb (field 4).
    /// </summary>
    public sealed class MailItemData : pb::IMessage<MailItemData>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<MailItemData> Parser { get { return _parser; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 18 must match this message's position in PbcMailReflection's message list.
            get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[18]; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MailItemData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MailItemData(MailItemData other) : this() {
            mailUid_ = other.mailUid_;
            items_ = other.items_.Clone();
            reason_ = other.reason_;
            // Null stays null; a present IdipItemExtraInfo is cloned so the copy does not share it
            // with the source.
            IdipItemExtraInfo = other.idipItemExtraInfo_ != null ? other.IdipItemExtraInfo.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MailItemData Clone() {
            return new MailItemData(this);
        }

        public const int MailUidFieldNumber = 1;
        private ulong mailUid_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong MailUid {
            get { return mailUid_; }
            set {
                mailUid_ = value;
            }
        }

        public const int ItemsFieldNumber = 2;
        private readonly pbc::RepeatedField<global::TALNEVEX.Item> items_ = new pbc::RepeatedField<global::TALNEVEX.Item>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::TALNEVEX.Item> Items {
            get { return items_; }
        }

        public const int ReasonFieldNumber = 3;
        /// <summary>
        /// Starts at MailReason.None, which this class treats as unset: it is not written, not
        /// hashed and does not override on merge.
        /// </summary>
        private global::TALNEVEX.MailReason reason_ = global::TALNEVEX.MailReason.None;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.MailReason Reason {
            get { return reason_; }
            set {
                reason_ = value;
            }
        }

        public const int IdipItemExtraInfoFieldNumber = 4;
        /// <summary>
        /// Null means absent; only a non-null value is written under tag 34.
        /// </summary>
        private global::TALNEVEX.IdipItemExtraInfoPb idipItemExtraInfo_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.IdipItemExtraInfoPb IdipItemExtraInfo {
            get { return idipItemExtraInfo_; }
            set {
                idipItemExtraInfo_ = value;
            }
        }

        private static readonly pb::MessageParser<MailItemData> _parser = new pb::MessageParser<MailItemData>(() => new MailItemData());
        /// <summary>
        /// Tag 18 is field 2 as length-delimited records, one per Item.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_items_codec
            = pb::FieldCodec.ForMessage(18, global::TALNEVEX.Item.Parser);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as MailItemData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(MailItemData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (MailUid != other.MailUid) return false;
            if(!items_.Equals(other.items_)) return false;
            // Enums compare by value, so two unnamed numeric reasons with the same number are
            // equal.
            if (Reason != other.Reason) return false;
            if (!object.Equals(IdipItemExtraInfo, other.IdipItemExtraInfo)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            if (MailUid != 0UL) hash ^= MailUid.GetHashCode();
            hash ^= items_.GetHashCode();
            // A None reason adds nothing to the hash, so it hashes like an unset field.
            if (Reason != global::TALNEVEX.MailReason.None) hash ^= Reason.GetHashCode();
            if (idipItemExtraInfo_ != null) hash ^= IdipItemExtraInfo.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            if (MailUid != 0UL) {
                output.WriteRawTag(8);
                output.WriteUInt64(MailUid);
            }
            items_.WriteTo(output, _repeated_items_codec);
            if (Reason != global::TALNEVEX.MailReason.None) {
                output.WriteRawTag(24);
                // Tag 24 is field 3 as a varint; the enum goes out as its underlying int value.
                output.WriteEnum((int) Reason);
            }
            if (idipItemExtraInfo_ != null) {
                output.WriteRawTag(34);
                output.WriteMessage(IdipItemExtraInfo);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (MailUid != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MailUid);
            }
            size += items_.CalculateSize(_repeated_items_codec);
            if (Reason != global::TALNEVEX.MailReason.None) {
                // Sized from the same int value that WriteTo writes, so both stay in step for any
                // Reason.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Reason);
            }
            if (idipItemExtraInfo_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(IdipItemExtraInfo);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(MailItemData other) {
            if (other == null) {
                return;
            }
            if (other.MailUid != 0UL) {
                MailUid = other.MailUid;
            }
            items_.Add(other.items_);
            // A None reason in other is treated as unset and leaves the current Reason in place.
            if (other.Reason != global::TALNEVEX.MailReason.None) {
                Reason = other.Reason;
            }
            if (other.idipItemExtraInfo_ != null) {
                if (idipItemExtraInfo_ == null) {
                    idipItemExtraInfo_ = new global::TALNEVEX.IdipItemExtraInfoPb();
                }
                IdipItemExtraInfo.MergeFrom(other.IdipItemExtraInfo);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        MailUid = input.ReadUInt64();
                        break;
                    }
                    case 18: {
                        items_.AddEntriesFrom(input, _repeated_items_codec);
                        break;
                    }
                    case 24: {
                        // Casts the raw number straight into the field, so a number with no named
                        // MailReason member is kept as that int value.
                        reason_ = (global::TALNEVEX.MailReason) input.ReadEnum();
                        break;
                    }
                    case 34: {
                        if (idipItemExtraInfo_ == null) {
                            idipItemExtraInfo_ = new global::TALNEVEX.IdipItemExtraInfoPb();
                        }
                        // Merges into any instance already present, so repeated field-4 records
                        // combine instead of the last one replacing the rest.
                        input.ReadMessage(idipItemExtraInfo_);
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Per-role mail state: a MaxGlobalMailUid (field 1) and two SMailInfo lists, Mails (field 2)
    /// and GlobalMails (field 3); this class enforces no relation between the number and the lists.
    /// </summary>
    public sealed class RoleMailPbInfo : pb::IMessage<RoleMailPbInfo>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<RoleMailPbInfo> Parser { get { return _parser; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 19 must match this message's position in PbcMailReflection's message list.
            get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[19]; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RoleMailPbInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RoleMailPbInfo(RoleMailPbInfo other) : this() {
            maxGlobalMailUid_ = other.maxGlobalMailUid_;
            // Both lists are cloned, message elements included, so the copy can be edited
            // independently of the source.
            mails_ = other.mails_.Clone();
            globalMails_ = other.globalMails_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RoleMailPbInfo Clone() {
            return new RoleMailPbInfo(this);
        }

        public const int MaxGlobalMailUidFieldNumber = 1;
        /// <summary>
        /// Zero counts as unset: it is not written and does not override on merge.
        /// </summary>
        private ulong maxGlobalMailUid_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong MaxGlobalMailUid {
            get { return maxGlobalMailUid_; }
            set {
                maxGlobalMailUid_ = value;
            }
        }

        public const int MailsFieldNumber = 2;
        /// <summary>
        /// Readonly and never null; it shares the SMailInfo element type with globalMails_ and is
        /// told apart on the wire only by its field number.
        /// </summary>
        private readonly pbc::RepeatedField<global::TALNEVEX.SMailInfo> mails_ = new pbc::RepeatedField<global::TALNEVEX.SMailInfo>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::TALNEVEX.SMailInfo> Mails {
            get { return mails_; }
        }

        public const int GlobalMailsFieldNumber = 3;
        private readonly pbc::RepeatedField<global::TALNEVEX.SMailInfo> globalMails_ = new pbc::RepeatedField<global::TALNEVEX.SMailInfo>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::TALNEVEX.SMailInfo> GlobalMails {
            get { return globalMails_; }
        }

        private static readonly pb::MessageParser<RoleMailPbInfo> _parser = new pb::MessageParser<RoleMailPbInfo>(() => new RoleMailPbInfo());
        /// <summary>
        /// Tag 18 is field 2 with wire type 2, one record per SMailInfo in Mails.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.SMailInfo> _repeated_mails_codec
            = pb::FieldCodec.ForMessage(18, global::TALNEVEX.SMailInfo.Parser);
        /// <summary>
        /// Tag 26 is field 3 with wire type 2; this differs from the Mails codec only in the tag,
        /// which is how the parser routes records to the right list.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.SMailInfo> _repeated_globalMails_codec
            = pb::FieldCodec.ForMessage(26, global::TALNEVEX.SMailInfo.Parser);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as RoleMailPbInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(RoleMailPbInfo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (MaxGlobalMailUid != other.MaxGlobalMailUid) return false;
            // Both lists are compared element by element in order; the same mails in another order
            // count as unequal.
            if(!mails_.Equals(other.mails_)) return false;
            if(!globalMails_.Equals(other.globalMails_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            if (MaxGlobalMailUid != 0UL) hash ^= MaxGlobalMailUid.GetHashCode();
            hash ^= mails_.GetHashCode();
            hash ^= globalMails_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Tag 8 is field 1 as a varint.
            if (MaxGlobalMailUid != 0UL) {
                output.WriteRawTag(8);
                output.WriteUInt64(MaxGlobalMailUid);
            }
            // Mails are written before GlobalMails to follow field-number order; MergeFrom routes
            // records by tag and does not depend on this order.
            mails_.WriteTo(output, _repeated_mails_codec);
            globalMails_.WriteTo(output, _repeated_globalMails_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            // One tag byte plus the varint, for example a value of 1 costs 2 bytes and the largest
            // ulong costs 11.
            if (MaxGlobalMailUid != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MaxGlobalMailUid);
            }
            size += mails_.CalculateSize(_repeated_mails_codec);
            size += globalMails_.CalculateSize(_repeated_globalMails_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(RoleMailPbInfo other) {
            if (other == null) {
                return;
            }
            if (other.MaxGlobalMailUid != 0UL) {
                // A zero in other does not override the current value.
                MaxGlobalMailUid = other.MaxGlobalMailUid;
            }
            // Both lists are appended with no check on MailUid, so merging overlapping sources
            // yields duplicate entries.
            mails_.Add(other.mails_);
            globalMails_.Add(other.globalMails_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        MaxGlobalMailUid = input.ReadUInt64();
                        break;
                    }
                    case 18: {
                        // Each tag-18 record becomes one SMailInfo appended to Mails.
                        mails_.AddEntriesFrom(input, _repeated_mails_codec);
                        break;
                    }
                    case 26: {
                        // Each tag-26 record becomes one SMailInfo appended to GlobalMails.
                        globalMails_.AddEntriesFrom(input, _repeated_globalMails_codec);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Flat message of three ulong fields, RoleUid (1), MailUid (2) and Mtime (3), all sent as
    /// varints with tags 8, 16 and 24.
    /// </summary>
    public sealed class UpdateRoleGlobalMailData : pb::IMessage<UpdateRoleGlobalMailData>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<UpdateRoleGlobalMailData> Parser { get { return _parser; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 20 must match this message's position in PbcMailReflection's message list.
            get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[20]; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UpdateRoleGlobalMailData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UpdateRoleGlobalMailData(UpdateRoleGlobalMailData other) : this() {
            // All fields are value types, so copying them gives a fully independent instance.
            roleUid_ = other.roleUid_;
            mailUid_ = other.mailUid_;
            mtime_ = other.mtime_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UpdateRoleGlobalMailData Clone() {
            return new UpdateRoleGlobalMailData(this);
        }

        public const int RoleUidFieldNumber = 1;
        private ulong roleUid_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong RoleUid {
            get { return roleUid_; }
            set {
                roleUid_ = value;
            }
        }

        public const int MailUidFieldNumber = 2;
        private ulong mailUid_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong MailUid {
            get { return mailUid_; }
            set {
                mailUid_ = value;
            }
        }

        public const int MtimeFieldNumber = 3;
        private ulong mtime_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong Mtime {
            get { return mtime_; }
            set {
                mtime_ = value;
            }
        }

        /// <summary>
        /// Factory used by Parser; parsing starts from an all-zero instance.
        /// </summary>
        private static readonly pb::MessageParser<UpdateRoleGlobalMailData> _parser = new pb::MessageParser<UpdateRoleGlobalMailData>(() => new UpdateRoleGlobalMailData());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as UpdateRoleGlobalMailData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(UpdateRoleGlobalMailData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Fields are compared directly by value; there is no nested state to compare.
            if (RoleUid != other.RoleUid) return false;
            if (MailUid != other.MailUid) return false;
            if (Mtime != other.Mtime) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // An all-zero instance hashes to 1 and serialises to zero bytes.
            if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
            if (MailUid != 0UL) hash ^= MailUid.GetHashCode();
            if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Each non-zero field writes one tag byte followed by its varint.
            if (RoleUid != 0UL) {
                output.WriteRawTag(8);
                output.WriteUInt64(RoleUid);
            }
            if (MailUid != 0UL) {
                output.WriteRawTag(16);
                output.WriteUInt64(MailUid);
            }
            if (Mtime != 0UL) {
                output.WriteRawTag(24);
                output.WriteUInt64(Mtime);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            // Example: RoleUid 5, MailUid 0 and Mtime 200 give 2 + 0 + 3 = 5 bytes, because 200
            // needs two varint bytes.
            if (RoleUid != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
            }
            if (MailUid != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MailUid);
            }
            if (Mtime != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(UpdateRoleGlobalMailData other) {
            if (other == null) {
                return;
            }
            // Each field is copied only when non-zero in other, so a partial update keeps the
            // receiver's other values.
            if (other.RoleUid != 0UL) {
                RoleUid = other.RoleUid;
            }
            if (other.MailUid != 0UL) {
                MailUid = other.MailUid;
            }
            if (other.Mtime != 0UL) {
                Mtime = other.Mtime;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                // Tags 8, 16 and 24 map to fields 1 to 3; any other tag is skipped and dropped,
                // and a repeated field keeps its last value.
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        RoleUid = input.ReadUInt64();
                        break;
                    }
                    case 16: {
                        MailUid = input.ReadUInt64();
                        break;
                    }
                    case 24: {
                        Mtime = input.ReadUInt64();
                        break;
                    }
                }
            }
        }
    }
}
