/*
 * Defines four message types of a protocol-buffers schema, with the binary encoding, decoding,
 * copying, merging and equality code for each. WearFashionRes and CreateStaticSceneRes carry only
 * scalar fields. SyncSkill holds a list of SkillInfo messages plus a role id, and SyncUnit nests a
 * SyncSkill alongside nine other optional sub-messages. Each class writes itself with WriteTo,
 * sizes itself with CalculateSize, and is parsed through its static Parser, which builds an empty
 * instance and feeds the stream to MergeFrom. Scalar fields that hold their default value are
 * never written and never merged, so a decoded message cannot tell an explicit default from an
 * absent field.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
    /// <summary>
    /// Message with three scalar fields: an ErrorCode result, a 64-bit uid and a boolean flag. None
    /// of them holds a reference, so a copy is a plain field-by-field assignment.
    /// </summary>
    public sealed class WearFashionRes : pb::IMessage<WearFashionRes>
    {
        /// <summary>
        /// The parser is shared by all callers and holds no message state; its factory makes a
        /// fresh empty WearFashionRes for each parse, which MergeFrom then fills from the stream.
        /// </summary>
        private static readonly pb::MessageParser<WearFashionRes> _parser = new pb::MessageParser<WearFashionRes>(() => new WearFashionRes());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<WearFashionRes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Looks the descriptor up by its position, 431, in the message list of the file
            // descriptor that PbcUnclassifiedReflection exposes. That position is what ties this
            // class to its schema entry for reflection and JSON formatting.
            get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[431]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WearFashionRes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WearFashionRes(WearFashionRes other) : this() {
            result_ = other.result_;
            uid_ = other.uid_;
            isPutOn_ = other.isPutOn_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WearFashionRes Clone() {
            // Clone runs the copy constructor, so the new message starts with the same three
            // values and is equal to this one.
            return new WearFashionRes(this);
        }

        /// <summary>Field number for the "result" field.</summary>
        public const int ResultFieldNumber = 1;
        /// <summary>
        /// ErrSuccess is both the starting value and the value that WriteTo, CalculateSize,
        /// GetHashCode and MergeFrom treat as unset. A result of ErrSuccess is therefore never put
        /// on the wire and never overwrites a target during a merge.
        /// </summary>
        private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.ErrorCode Result {
            get { return result_; }
            set {
                result_ = value;
            }
        }

        /// <summary>Field number for the "uid" field.</summary>
        public const int UidFieldNumber = 2;
        private ulong uid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong Uid {
            get { return uid_; }
            set {
                uid_ = value;
            }
        }

        /// <summary>Field number for the "isPutOn" field.</summary>
        public const int IsPutOnFieldNumber = 3;
        private bool isPutOn_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsPutOn {
            get { return isPutOn_; }
            set {
                isPutOn_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as WearFashionRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(WearFashionRes other) {
            // The object overload reaches this point with null when its argument is not a
            // WearFashionRes, because the `as` cast yields null. Such a call, like a real null,
            // compares unequal. The reference check only skips the field comparisons.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Result != other.Result) return false;
            if (Uid != other.Uid) return false;
            if (IsPutOn != other.IsPutOn) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // The hash starts at 1 and XORs in the hash of each field that differs from its
            // default. Equal messages have the same non-default fields, so they always get equal
            // hashes. An all-default message hashes to 1.
            int hash = 1;
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
            if (Uid != 0UL) hash ^= Uid.GetHashCode();
            if (IsPutOn != false) hash ^= IsPutOn.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // The output is a JSON rendering meant for logs and debugging, not the binary form
            // that WriteTo produces.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // A wire tag is the field number shifted left by three bits, ORed with the wire type.
            // Here 8 = (1 << 3) | 0, which means field 1 encoded as a varint. The enum goes out as
            // its integer value.
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Result);
            }
            if (Uid != 0UL) {
                // Tag 16 = (2 << 3) | 0, field 2 as a varint. A uid of 300 is written as two
                // varint bytes after the tag byte.
                output.WriteRawTag(16);
                output.WriteUInt64(Uid);
            }
            if (IsPutOn != false) {
                // Tag 24 = (3 << 3) | 0, field 3 as a varint. Only true is ever written, and it
                // occupies one byte.
                output.WriteRawTag(24);
                output.WriteBool(IsPutOn);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // The sum must match what WriteTo emits byte for byte, because an enclosing message
            // writes this number as the length prefix of this one. Each leading 1 counts the tag
            // byte; field numbers 1 to 15 always need only one tag byte.
            int size = 0;
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                // The enum is sized as an int32 varint. A negative value is sign-extended and
                // takes ten bytes, not four.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
            }
            if (Uid != 0UL) {
                // Example: a Uid of 300 needs two varint bytes, so this field adds 1 + 2 = 3
                // bytes.
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
            }
            if (IsPutOn != false) {
                // The value is constant here because a bool varint is always one byte, and only
                // true reaches this branch.
                size += 1 + 1;
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(WearFashionRes other) {
            // Merging from null does nothing. Beyond that, only values in other that differ from
            // their defaults overwrite this message. Example: this.Uid = 5 and other.Uid = 0 leave
            // Uid at 5, so a merge cannot reset a field to its default.
            if (other == null) {
                return;
            }
            if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                Result = other.Result;
            }
            if (other.Uid != 0UL) {
                Uid = other.Uid;
            }
            if (other.IsPutOn != false) {
                IsPutOn = other.IsPutOn;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, or at the end of the length-limited
            // region when this message is nested, and that ends the loop.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Any tag that matches no case is skipped and dropped, because this class
                        // keeps no store of unknown fields. That includes a known field number
                        // that arrives with a different wire type, since its tag value then
                        // differs from the one in the case.
                        input.SkipLastField();
                        break;
                    case 8: {
                        // The cast does not check the number against ErrorCode's defined members,
                        // so an unrecognised value is kept as its raw integer.
                        result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                        break;
                    }
                    case 16: {
                        // When a field occurs more than once in the stream, each read overwrites
                        // the last, so the final occurrence wins.
                        Uid = input.ReadUInt64();
                        break;
                    }
                    case 24: {
                        IsPutOn = input.ReadBool();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Message with one ErrorCode field, err. Like WearFashionRes, it treats ErrSuccess as the
    /// unset value.
    /// </summary>
    public sealed class CreateStaticSceneRes : pb::IMessage<CreateStaticSceneRes>
    {
        private static readonly pb::MessageParser<CreateStaticSceneRes> _parser = new pb::MessageParser<CreateStaticSceneRes>(() => new CreateStaticSceneRes());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CreateStaticSceneRes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // The position used here, 432, must match this message's place in the file
            // descriptor's message list.
            get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[432]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CreateStaticSceneRes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CreateStaticSceneRes(CreateStaticSceneRes other) : this() {
            // err_ is the only field, and an enum copies by value.
            err_ = other.err_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CreateStaticSceneRes Clone() {
            return new CreateStaticSceneRes(this);
        }

        /// <summary>Field number for the "err" field.</summary>
        public const int ErrFieldNumber = 1;
        /// <summary>
        /// Because ErrSuccess counts as unset, a message whose err is ErrSuccess encodes to zero
        /// bytes, and CalculateSize returns 0 for it.
        /// </summary>
        private global::TALNEVEX.ErrorCode err_ = global::TALNEVEX.ErrorCode.ErrSuccess;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.ErrorCode Err {
            get { return err_; }
            set {
                err_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as CreateStaticSceneRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CreateStaticSceneRes other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Err != other.Err) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // For an ErrSuccess err, the hash stays at 1.
            if (Err != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Err.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Tag 8 marks field 1 as a varint, using the same encoding as WearFashionRes.Result.
            if (Err != global::TALNEVEX.ErrorCode.ErrSuccess) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Err);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (Err != global::TALNEVEX.ErrorCode.ErrSuccess) {
                // Example: an err whose integer value is 3 takes 1 tag byte plus 1 value byte, 2
                // bytes in all.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Err);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CreateStaticSceneRes other) {
            if (other == null) {
                return;
            }
            // An ErrSuccess in other leaves this message's err untouched, so a merge can set an
            // error code but cannot clear one.
            if (other.Err != global::TALNEVEX.ErrorCode.ErrSuccess) {
                Err = other.Err;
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
                        // The field is assigned directly; the property would store the same value.
                        err_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Message with a repeated list of SkillInfo messages and a 64-bit role id. The list is the
    /// only field that is merged by appending rather than by overwriting.
    /// </summary>
    public sealed class SyncSkill : pb::IMessage<SyncSkill>
    {
        private static readonly pb::MessageParser<SyncSkill> _parser = new pb::MessageParser<SyncSkill>(() => new SyncSkill());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SyncSkill> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[433]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SyncSkill() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SyncSkill(SyncSkill other) : this() {
            // Cloning the list gives the copy its own RepeatedField, so adding or removing entries
            // in one message does not change the other.
            skills_ = other.skills_.Clone();
            roleId_ = other.roleId_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SyncSkill Clone() {
            return new SyncSkill(this);
        }

        /// <summary>Field number for the "skills" field.</summary>
        public const int SkillsFieldNumber = 1;
        /// <summary>
        /// The codec pairs tag 10 = (1 &lt;&lt; 3) | 2, field 1 as a length-delimited value, with
        /// SkillInfo's parser. It is used for writing, sizing and reading, so all three stay
        /// consistent. Each entry is encoded as its own tag, length and bytes.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.SkillInfo> _repeated_skills_codec
            = pb::FieldCodec.ForMessage(10, global::TALNEVEX.SkillInfo.Parser);
        /// <summary>
        /// The list is readonly and has no setter, so Skills is never null and callers change its
        /// contents in place.
        /// </summary>
        private readonly pbc::RepeatedField<global::TALNEVEX.SkillInfo> skills_ = new pbc::RepeatedField<global::TALNEVEX.SkillInfo>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::TALNEVEX.SkillInfo> Skills {
            get { return skills_; }
        }

        /// <summary>Field number for the "roleId" field.</summary>
        public const int RoleIdFieldNumber = 2;
        private ulong roleId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong RoleId {
            get { return roleId_; }
            set {
                roleId_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as SyncSkill);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SyncSkill other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // List equality is element by element and depends on order, so the same skills in a
            // different order make the messages unequal.
            if(!skills_.Equals(other.skills_)) return false;
            if (RoleId != other.RoleId) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // Unlike the scalar fields, the list's hash is always mixed in, even when the list is
            // empty.
            hash ^= skills_.GetHashCode();
            if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Each element is written with its own tag 10 and a length prefix; an empty list
            // writes nothing.
            skills_.WriteTo(output, _repeated_skills_codec);
            if (RoleId != 0UL) {
                output.WriteRawTag(16);
                output.WriteUInt64(RoleId);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            // The list size adds up, for every element, one tag byte, the length prefix and the
            // element's own size.
            size += skills_.CalculateSize(_repeated_skills_codec);
            if (RoleId != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SyncSkill other) {
            if (other == null) {
                return;
            }
            // Entries are appended, not replaced. Example: merging a message with 3 skills into
            // one with 2 leaves 5, and merging the same source twice duplicates its entries.
            skills_.Add(other.skills_);
            if (other.RoleId != 0UL) {
                RoleId = other.RoleId;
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
                        // Each occurrence of tag 10 decodes one SkillInfo and adds it. Entries
                        // spread across the stream therefore build up in the order they arrive,
                        // even when other fields are interleaved.
                        skills_.AddEntriesFrom(input, _repeated_skills_codec);
                        break;
                    }
                    case 16: {
                        // Tag 16 is field 2 as a varint; the last occurrence wins.
                        RoleId = input.ReadUInt64();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Message with a 64-bit role id and ten optional sub-message fields, numbered 2 to 11. A null
    /// sub-message means the field is absent, so unlike the scalar fields, each sub-message field
    /// tracks whether it is present.
    /// </summary>
    public sealed class SyncUnit : pb::IMessage<SyncUnit>
    {
        private static readonly pb::MessageParser<SyncUnit> _parser = new pb::MessageParser<SyncUnit>(() => new SyncUnit());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SyncUnit> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[434]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SyncUnit() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SyncUnit(SyncUnit other) : this() {
            roleId_ = other.roleId_;
            // Each present sub-message is cloned, so the copy shares no top-level nested object
            // with the source. An absent field stays null. The null test reads the field and the
            // clone goes through the property, but both refer to the same object.
            Skill = other.skill_ != null ? other.Skill.Clone() : null;
            Outlook = other.outlook_ != null ? other.Outlook.Clone() : null;
            Role = other.role_ != null ? other.Role.Clone() : null;
            TransFigure = other.transFigure_ != null ? other.TransFigure.Clone() : null;
            Vehicle = other.vehicle_ != null ? other.Vehicle.Clone() : null;
            EquipData = other.equipData_ != null ? other.EquipData.Clone() : null;
            CommonVehicle = other.commonVehicle_ != null ? other.CommonVehicle.Clone() : null;
            Outward = other.outward_ != null ? other.Outward.Clone() : null;
            Platform = other.platform_ != null ? other.Platform.Clone() : null;
            BattleVehicle = other.battleVehicle_ != null ? other.BattleVehicle.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SyncUnit Clone() {
            return new SyncUnit(this);
        }

        /// <summary>Field number for the "roleId" field.</summary>
        public const int RoleIdFieldNumber = 1;
        /// <summary>
        /// roleId_ is the only scalar here; 0 counts as unset for writing, hashing and merging.
        /// </summary>
        private ulong roleId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong RoleId {
            get { return roleId_; }
            set {
                roleId_ = value;
            }
        }

        /// <summary>Field number for the "skill" field.</summary>
        public const int SkillFieldNumber = 2;
        /// <summary>
        /// An empty SyncSkill that is not null is still present: WriteTo emits it as tag 18
        /// followed by a zero length, 2 bytes in all, while a null skill_ writes nothing.
        /// </summary>
        private global::TALNEVEX.SyncSkill skill_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.SyncSkill Skill {
            get { return skill_; }
            set {
                skill_ = value;
            }
        }

        /// <summary>Field number for the "outlook" field.</summary>
        public const int OutlookFieldNumber = 3;
        private global::TALNEVEX.OutLook outlook_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.OutLook Outlook {
            get { return outlook_; }
            set {
                outlook_ = value;
            }
        }

        /// <summary>Field number for the "role" field.</summary>
        public const int RoleFieldNumber = 4;
        private global::TALNEVEX.SyncRole role_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.SyncRole Role {
            get { return role_; }
            set {
                role_ = value;
            }
        }

        /// <summary>Field number for the "transFigure" field.</summary>
        public const int TransFigureFieldNumber = 5;
        private global::TALNEVEX.TransFigureInfo transFigure_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.TransFigureInfo TransFigure {
            get { return transFigure_; }
            set {
                transFigure_ = value;
            }
        }

        /// <summary>Field number for the "vehicle" field.</summary>
        public const int VehicleFieldNumber = 6;
        private global::TALNEVEX.TakeVehicleInfo vehicle_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.TakeVehicleInfo Vehicle {
            get { return vehicle_; }
            set {
                vehicle_ = value;
            }
        }

        /// <summary>Field number for the "equipData" field.</summary>
        public const int EquipDataFieldNumber = 7;
        private global::TALNEVEX.EquipData equipData_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.EquipData EquipData {
            get { return equipData_; }
            set {
                equipData_ = value;
            }
        }

        /// <summary>Field number for the "commonVehicle" field.</summary>
        public const int CommonVehicleFieldNumber = 8;
        private global::TALNEVEX.CommonVehicleInfo commonVehicle_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.CommonVehicleInfo CommonVehicle {
            get { return commonVehicle_; }
            set {
                commonVehicle_ = value;
            }
        }

        /// <summary>Field number for the "outward" field.</summary>
        public const int OutwardFieldNumber = 9;
        private global::TALNEVEX.OutwardInfo outward_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.OutwardInfo Outward {
            get { return outward_; }
            set {
                outward_ = value;
            }
        }

        /// <summary>Field number for the "platform" field.</summary>
        public const int PlatformFieldNumber = 10;
        private global::TALNEVEX.PlatformUnit platform_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.PlatformUnit Platform {
            get { return platform_; }
            set {
                platform_ = value;
            }
        }

        /// <summary>Field number for the "battleVehicle" field.</summary>
        public const int BattleVehicleFieldNumber = 11;
        private global::TALNEVEX.BattleVehicleInfo battleVehicle_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.BattleVehicleInfo BattleVehicle {
            get { return battleVehicle_; }
            set {
                battleVehicle_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as SyncUnit);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SyncUnit other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (RoleId != other.RoleId) return false;
            // object.Equals handles nulls: two nulls are equal, one null against a value is
            // unequal, and otherwise the call goes to the sub-message's own Equals, which compares
            // its fields.
            if (!object.Equals(Skill, other.Skill)) return false;
            if (!object.Equals(Outlook, other.Outlook)) return false;
            if (!object.Equals(Role, other.Role)) return false;
            if (!object.Equals(TransFigure, other.TransFigure)) return false;
            if (!object.Equals(Vehicle, other.Vehicle)) return false;
            if (!object.Equals(EquipData, other.EquipData)) return false;
            if (!object.Equals(CommonVehicle, other.CommonVehicle)) return false;
            if (!object.Equals(Outward, other.Outward)) return false;
            if (!object.Equals(Platform, other.Platform)) return false;
            if (!object.Equals(BattleVehicle, other.BattleVehicle)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
            // A null sub-message adds nothing to the hash. A present one adds its own hash, even
            // if all of its fields are defaults.
            if (skill_ != null) hash ^= Skill.GetHashCode();
            if (outlook_ != null) hash ^= Outlook.GetHashCode();
            if (role_ != null) hash ^= Role.GetHashCode();
            if (transFigure_ != null) hash ^= TransFigure.GetHashCode();
            if (vehicle_ != null) hash ^= Vehicle.GetHashCode();
            if (equipData_ != null) hash ^= EquipData.GetHashCode();
            if (commonVehicle_ != null) hash ^= CommonVehicle.GetHashCode();
            if (outward_ != null) hash ^= Outward.GetHashCode();
            if (platform_ != null) hash ^= Platform.GetHashCode();
            if (battleVehicle_ != null) hash ^= BattleVehicle.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            if (RoleId != 0UL) {
                // Tag 8 is field 1 as a varint, the only non-message field in this type.
                output.WriteRawTag(8);
                output.WriteUInt64(RoleId);
            }
            if (skill_ != null) {
                // Tag 18 = (2 << 3) | 2, field 2 as a length-delimited value. WriteMessage writes
                // the sub-message's size as a varint, then its bytes.
                output.WriteRawTag(18);
                output.WriteMessage(Skill);
            }
            if (outlook_ != null) {
                // The tags that follow use the same rule, field number times 8 plus 2: outlook is
                // 3 * 8 + 2 = 26, and battleVehicle is 11 * 8 + 2 = 90.
                output.WriteRawTag(26);
                output.WriteMessage(Outlook);
            }
            if (role_ != null) {
                output.WriteRawTag(34);
                output.WriteMessage(Role);
            }
            if (transFigure_ != null) {
                output.WriteRawTag(42);
                output.WriteMessage(TransFigure);
            }
            if (vehicle_ != null) {
                output.WriteRawTag(50);
                output.WriteMessage(Vehicle);
            }
            if (equipData_ != null) {
                output.WriteRawTag(58);
                output.WriteMessage(EquipData);
            }
            if (commonVehicle_ != null) {
                output.WriteRawTag(66);
                output.WriteMessage(CommonVehicle);
            }
            if (outward_ != null) {
                output.WriteRawTag(74);
                output.WriteMessage(Outward);
            }
            if (platform_ != null) {
                output.WriteRawTag(82);
                output.WriteMessage(Platform);
            }
            if (battleVehicle_ != null) {
                output.WriteRawTag(90);
                output.WriteMessage(BattleVehicle);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // ComputeMessageSize includes the length prefix as well as the content. Example: a
            // present but empty Skill adds 1 tag byte + 1 length byte + 0 = 2.
            int size = 0;
            if (RoleId != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
            }
            if (skill_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Skill);
            }
            if (outlook_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Outlook);
            }
            if (role_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Role);
            }
            if (transFigure_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(TransFigure);
            }
            if (vehicle_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Vehicle);
            }
            if (equipData_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(EquipData);
            }
            if (commonVehicle_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommonVehicle);
            }
            if (outward_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Outward);
            }
            if (platform_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Platform);
            }
            if (battleVehicle_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(BattleVehicle);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SyncUnit other) {
            if (other == null) {
                return;
            }
            // A role id of 0 in other leaves this one unchanged.
            if (other.RoleId != 0UL) {
                RoleId = other.RoleId;
            }
            // When other has a skill and this one does not, a new empty SyncSkill is created
            // first, so this message gets its own instance instead of other's.
            if (other.skill_ != null) {
                if (skill_ == null) {
                    skill_ = new global::TALNEVEX.SyncSkill();
                }
                // The merge recurses: other's non-zero RoleId overwrites, and other's skills are
                // appended to this Skill's list. The same create-then-merge step is repeated for
                // each sub-message below.
                Skill.MergeFrom(other.Skill);
            }
            if (other.outlook_ != null) {
                if (outlook_ == null) {
                    outlook_ = new global::TALNEVEX.OutLook();
                }
                Outlook.MergeFrom(other.Outlook);
            }
            if (other.role_ != null) {
                if (role_ == null) {
                    role_ = new global::TALNEVEX.SyncRole();
                }
                Role.MergeFrom(other.Role);
            }
            if (other.transFigure_ != null) {
                if (transFigure_ == null) {
                    transFigure_ = new global::TALNEVEX.TransFigureInfo();
                }
                TransFigure.MergeFrom(other.TransFigure);
            }
            if (other.vehicle_ != null) {
                if (vehicle_ == null) {
                    vehicle_ = new global::TALNEVEX.TakeVehicleInfo();
                }
                Vehicle.MergeFrom(other.Vehicle);
            }
            if (other.equipData_ != null) {
                if (equipData_ == null) {
                    equipData_ = new global::TALNEVEX.EquipData();
                }
                EquipData.MergeFrom(other.EquipData);
            }
            if (other.commonVehicle_ != null) {
                if (commonVehicle_ == null) {
                    commonVehicle_ = new global::TALNEVEX.CommonVehicleInfo();
                }
                CommonVehicle.MergeFrom(other.CommonVehicle);
            }
            if (other.outward_ != null) {
                if (outward_ == null) {
                    outward_ = new global::TALNEVEX.OutwardInfo();
                }
                Outward.MergeFrom(other.Outward);
            }
            if (other.platform_ != null) {
                if (platform_ == null) {
                    platform_ = new global::TALNEVEX.PlatformUnit();
                }
                Platform.MergeFrom(other.Platform);
            }
            if (other.battleVehicle_ != null) {
                if (battleVehicle_ == null) {
                    battleVehicle_ = new global::TALNEVEX.BattleVehicleInfo();
                }
                BattleVehicle.MergeFrom(other.BattleVehicle);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // The loop ends when ReadTag returns 0, at the end of the input or at the end of this
            // message's length-limited region.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        RoleId = input.ReadUInt64();
                        break;
                    }
                    case 18: {
                        // A second occurrence of field 2 merges into the SyncSkill that already
                        // exists instead of replacing it, which matches what MergeFrom(SyncUnit)
                        // does.
                        if (skill_ == null) {
                            skill_ = new global::TALNEVEX.SyncSkill();
                        }
                        // ReadMessage reads the length prefix, limits the stream to that many
                        // bytes, and runs the sub-message's MergeFrom. That nested loop stops at
                        // the limit, and reading then resumes here.
                        input.ReadMessage(skill_);
                        break;
                    }
                    case 26: {
                        if (outlook_ == null) {
                            outlook_ = new global::TALNEVEX.OutLook();
                        }
                        input.ReadMessage(outlook_);
                        break;
                    }
                    case 34: {
                        if (role_ == null) {
                            role_ = new global::TALNEVEX.SyncRole();
                        }
                        input.ReadMessage(role_);
                        break;
                    }
                    case 42: {
                        if (transFigure_ == null) {
                            transFigure_ = new global::TALNEVEX.TransFigureInfo();
                        }
                        input.ReadMessage(transFigure_);
                        break;
                    }
                    case 50: {
                        if (vehicle_ == null) {
                            vehicle_ = new global::TALNEVEX.TakeVehicleInfo();
                        }
                        input.ReadMessage(vehicle_);
                        break;
                    }
                    case 58: {
                        if (equipData_ == null) {
                            equipData_ = new global::TALNEVEX.EquipData();
                        }
                        input.ReadMessage(equipData_);
                        break;
                    }
                    case 66: {
                        if (commonVehicle_ == null) {
                            commonVehicle_ = new global::TALNEVEX.CommonVehicleInfo();
                        }
                        input.ReadMessage(commonVehicle_);
                        break;
                    }
                    case 74: {
                        if (outward_ == null) {
                            outward_ = new global::TALNEVEX.OutwardInfo();
                        }
                        input.ReadMessage(outward_);
                        break;
                    }
                    case 82: {
                        if (platform_ == null) {
                            platform_ = new global::TALNEVEX.PlatformUnit();
                        }
                        input.ReadMessage(platform_);
                        break;
                    }
                    // Tag 90 is field 11, the highest field number this type knows; any larger
                    // field number falls into the default branch and is skipped.
                    case 90: {
                        if (battleVehicle_ == null) {
                            battleVehicle_ = new global::TALNEVEX.BattleVehicleInfo();
                        }
                        input.ReadMessage(battleVehicle_);
                        break;
                    }
                }
            }
        }
    }
}
