/*
 * Defines four message types that are read from and written to the protobuf wire format: a reply
 * with an error code and a line number, a request carrying a single scene id, a request to create
 * a battle, and a reply with an error code. Each type pairs its fields with the same set of
 * members: copy constructor, value equality, hashing, size calculation, writing, and two merge
 * paths. Writing a message starts with CalculateSize, so the length can be reserved before WriteTo
 * emits the bytes. Reading starts from a new instance through Parser and fills it with
 * MergeFrom(CodedInputStream). Fields that still hold their default value are skipped when writing
 * and are never copied in a merge.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{

    /// <summary>
    /// Reply carrying an ErrorCode in field 1 and an unsigned line number in field 2. An instance
    /// whose fields are all at their defaults (ErrSuccess and 0) serializes to zero bytes.
    /// </summary>
    public sealed class RegisterGt2GsRes : pb::IMessage<RegisterGt2GsRes>
    {
        /// <summary>
        /// A single parser is shared by all callers; its factory lambda creates an empty instance
        /// for each parse, so parsing holds no state between calls.
        /// </summary>
        private static readonly pb::MessageParser<RegisterGt2GsRes> _parser = new pb::MessageParser<RegisterGt2GsRes>(() => new RegisterGt2GsRes());

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<RegisterGt2GsRes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 70 is this message's position among the message types in the reflection
            // descriptor; if the messages in the schema are reordered, the four indexes in this
            // file stop matching their types.
            get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[70]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

      
        public const int ErrorcodeFieldNumber = 1;
        /// <summary>
        /// ErrSuccess is the default here, and every member below compares against it to decide
        /// whether the field is "set"; a success reply therefore carries no error code on the wire.
        /// </summary>
        private global::TALNEVEX.ErrorCode errorcode_ = global::TALNEVEX.ErrorCode.ErrSuccess;

        public const int GslineFieldNumber = 2;
        private uint gsline_;


        [global::System.Diagnostics.DebuggerNonUserCode]
        public RegisterGt2GsRes() {}

        /// <summary>
        /// Both fields are value types, so a plain field copy makes the clone fully independent of
        /// the source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public RegisterGt2GsRes(RegisterGt2GsRes other) : this()
        {
            errorcode_ = other.errorcode_;
            gsline_ = other.gsline_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public RegisterGt2GsRes Clone()
        {
            return new RegisterGt2GsRes(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.ErrorCode Errorcode {
            get { return errorcode_; }
            set {
                errorcode_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Gsline {
            get { return gsline_; }
            set {
                gsline_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as RegisterGt2GsRes);
        }

        /// <summary>
        /// Checks null first, then reference identity as a shortcut, then each field in turn. Two
        /// instances compare equal when every field matches, whether or not it was ever assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(RegisterGt2GsRes other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Errorcode != other.Errorcode) return false;
            if (Gsline != other.Gsline) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            // Starts at 1 and XORs in only the non-default fields, so equal messages hash alike
            // and a fully default message hashes to 1. Because XOR is order-independent, two
            // fields holding the same value can cancel out; this affects how hashes spread, not
            // whether they are correct.
            int hash = 1;
            if (Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Errorcode.GetHashCode();
            if (Gsline != 0) hash ^= Gsline.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Fields are written in ascending field-number order, each as a one-byte tag followed by a
        /// varint. Example: Errorcode at default and Gsline = 3 give exactly the bytes 0x10 0x03.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            if (Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
                // Tag 8 is (field 1 << 3) | wire type 0 (varint).
                output.WriteRawTag(8);
                output.WriteEnum((int) Errorcode);
            }
            if (Gsline != 0) {
                // Tag 16 is (field 2 << 3) | wire type 0.
                output.WriteRawTag(16);
                output.WriteUInt32(Gsline);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            // Must count exactly what WriteTo emits. Each tag takes one byte because both field
            // numbers are below 16. Example: Gsline = 300 needs a two-byte varint, so it adds 1 +
            // 2 = 3.
            int size = 0;
            if (Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Errorcode);
            }
            if (Gsline != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Gsline);
            }
            return size;
        }

        /// <summary>
        /// Non-default values in other overwrite this instance's values, and default values leave
        /// them unchanged. So a merge can never reset Errorcode to ErrSuccess or Gsline to 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(RegisterGt2GsRes other) {
            if (other == null) {
                return;
            }
            if (other.Errorcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
                Errorcode = other.Errorcode;
            }
            if (other.Gsline != 0) {
                Gsline = other.Gsline;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears
            // more than once is assigned each time, so its last occurrence wins.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unknown tags are skipped and their data is not kept anywhere.
                        // Re-serializing a parsed message therefore drops fields this type does
                        // not declare.
                        input.SkipLastField();
                        break;
                    case 8: {
                        // The cast is a plain C# enum conversion, so an integer with no named
                        // ErrorCode member is still stored as-is rather than rejected.
                        Errorcode = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                        break;
                    }
                    case 16: {
                        Gsline = input.ReadUInt32();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Request with a single unsigned scene id in field 1. A zero id is indistinguishable from an
    /// unset one and produces an empty message.
    /// </summary>
    public sealed class MSDestoryScene : pb::IMessage<MSDestoryScene>
    {
        private static readonly pb::MessageParser<MSDestoryScene> _parser = new pb::MessageParser<MSDestoryScene>(() => new MSDestoryScene());

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<MSDestoryScene> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 71 in the same descriptor list; it must stay one past RegisterGt2GsRes's
            // index.
            get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[71]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

      
        public const int SceneuidFieldNumber = 1;
        private uint sceneuid_;


        [global::System.Diagnostics.DebuggerNonUserCode]
        public MSDestoryScene() {}

        [global::System.Diagnostics.DebuggerNonUserCode]
        public MSDestoryScene(MSDestoryScene other) : this()
        {
            sceneuid_ = other.sceneuid_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public MSDestoryScene Clone()
        {
            return new MSDestoryScene(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Sceneuid {
            get { return sceneuid_; }
            set {
                sceneuid_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as MSDestoryScene);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(MSDestoryScene other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Sceneuid != other.Sceneuid) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // With one field, the hash is 1 when Sceneuid is 0, and otherwise 1 XOR the value's
            // hash. For example, Sceneuid = 6 gives 1 ^ 6 = 7.
            if (Sceneuid != 0) hash ^= Sceneuid.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            // Example: Sceneuid = 200 writes 0x08 followed by the two-byte varint 0xC8 0x01.
            if (Sceneuid != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(Sceneuid);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (Sceneuid != 0) {
                // A uint varint takes one to five bytes, so this message is at most 6 bytes.
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sceneuid);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(MSDestoryScene other) {
            if (other == null) {
                return;
            }
            // A zero Sceneuid in other is treated as absent and keeps the current value.
            if (other.Sceneuid != 0) {
                Sceneuid = other.Sceneuid;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Tag 8 (field 1, varint) is the only recognised tag; anything else is skipped.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        Sceneuid = input.ReadUInt32();
                        break;
                    }
                }
            }
        }

    }


    /// <summary>
    /// Battle creation request with five unsigned scalars and one nested CreateBattleParam. Only
    /// the nested field can be null; it is the only member needing null checks, deep copying and
    /// recursive merging.
    /// </summary>
    public sealed class CreateBattleArg : pb::IMessage<CreateBattleArg>
    {
        private static readonly pb::MessageParser<CreateBattleArg> _parser = new pb::MessageParser<CreateBattleArg>(() => new CreateBattleArg());

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<CreateBattleArg> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 72 in the shared descriptor list.
            get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[72]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

      
        public const int RpcidFieldNumber = 1;
        private uint rpcid_;

        public const int MapIDFieldNumber = 2;
        private uint mapID_;

        public const int SceneIDFieldNumber = 3;
        private uint sceneID_;

        public const int ParamFieldNumber = 4;
        /// <summary>
        /// Null means "absent". It stays null until assigned, merged from a message with a param,
        /// or read from tag 34.
        /// </summary>
        private global::TALNEVEX.CreateBattleParam param_;

        public const int LineFieldNumber = 5;
        private uint line_;

        public const int UidFieldNumber = 6;
        private ulong uid_;


        [global::System.Diagnostics.DebuggerNonUserCode]
        public CreateBattleArg() {}

        [global::System.Diagnostics.DebuggerNonUserCode]
        public CreateBattleArg(CreateBattleArg other) : this()
        {
            rpcid_ = other.rpcid_;
            mapID_ = other.mapID_;
            sceneID_ = other.sceneID_;
            // The nested message is cloned so that changes to the copy's Param do not reach the
            // source. Every other field is a value type and is copied directly.
            Param = other.param_ != null ? other.Param.Clone() : null;
            line_ = other.line_;
            uid_ = other.uid_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public CreateBattleArg Clone()
        {
            return new CreateBattleArg(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Rpcid {
            get { return rpcid_; }
            set {
                rpcid_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint MapID {
            get { return mapID_; }
            set {
                mapID_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SceneID {
            get { return sceneID_; }
            set {
                sceneID_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.CreateBattleParam Param {
            get { return param_; }
            set {
                param_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Line {
            get { return line_; }
            set {
                line_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ulong Uid {
            get { return uid_; }
            set {
                uid_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as CreateBattleArg);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(CreateBattleArg other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Rpcid != other.Rpcid) return false;
            if (MapID != other.MapID) return false;
            if (SceneID != other.SceneID) return false;
            // object.Equals treats two null Params as equal, treats null against non-null as
            // unequal, and otherwise defers to CreateBattleParam's own Equals.
            if (!object.Equals(Param, other.Param)) return false;
            if (Line != other.Line) return false;
            if (Uid != other.Uid) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            if (Rpcid != 0) hash ^= Rpcid.GetHashCode();
            if (MapID != 0) hash ^= MapID.GetHashCode();
            if (SceneID != 0) hash ^= SceneID.GetHashCode();
            // Param is only consulted when present, so a message without a param hashes as if the
            // field did not exist.
            if (param_ != null) hash ^= Param.GetHashCode();
            if (Line != 0) hash ^= Line.GetHashCode();
            // Uid is a ulong, hence the 0UL comparison; its GetHashCode folds the 64-bit value
            // into an int.
            if (Uid != 0UL) hash ^= Uid.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Example: Rpcid = 5, Uid = 1, everything else default writes 0x08 0x05 0x30 0x01, four
        /// bytes in total, matching CalculateSize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            if (Rpcid != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(Rpcid);
            }
            if (MapID != 0) {
                output.WriteRawTag(16);
                output.WriteUInt32(MapID);
            }
            if (SceneID != 0) {
                output.WriteRawTag(24);
                output.WriteUInt32(SceneID);
            }
            if (param_ != null) {
                // Tag 34 is (field 4 << 3) | wire type 2 (length-delimited). WriteMessage emits
                // the nested message's length before its bytes.
                output.WriteRawTag(34);
                output.WriteMessage(Param);
            }
            if (Line != 0) {
                output.WriteRawTag(40);
                output.WriteUInt32(Line);
            }
            if (Uid != 0UL) {
                // Tag 48 is (field 6 << 3) | wire type 0; the 64-bit Uid can take up to ten varint
                // bytes.
                output.WriteRawTag(48);
                output.WriteUInt64(Uid);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (Rpcid != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rpcid);
            }
            if (MapID != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MapID);
            }
            if (SceneID != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneID);
            }
            if (param_ != null) {
                // ComputeMessageSize includes the length prefix as well as the nested body. An
                // empty but non-null Param still costs 2 bytes: the tag and a zero length.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Param);
            }
            if (Line != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Line);
            }
            if (Uid != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(CreateBattleArg other) {
            if (other == null) {
                return;
            }
            if (other.Rpcid != 0) {
                Rpcid = other.Rpcid;
            }
            if (other.MapID != 0) {
                MapID = other.MapID;
            }
            if (other.SceneID != 0) {
                SceneID = other.SceneID;
            }
            // Unlike the scalars, Param is merged recursively rather than replaced. A missing
            // local Param is created first, and then other's set fields are layered onto it.
            if (other.param_ != null) {
                if (param_ == null) {
                    param_ = new global::TALNEVEX.CreateBattleParam();
                }
                Param.MergeFrom(other.Param);
            }
            if (other.Line != 0) {
                Line = other.Line;
            }
            if (other.Uid != 0UL) {
                Uid = other.Uid;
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
                    // Tags 8, 16, 24, 40 and 48 are varint fields 1, 2, 3, 5 and 6, and each one
                    // assigns its property directly.
                    case 8: {
                        Rpcid = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        MapID = input.ReadUInt32();
                        break;
                    }
                    case 24: {
                        SceneID = input.ReadUInt32();
                        break;
                    }
                    // If field 4 appears several times, each occurrence is merged into the same
                    // Param instead of replacing it, so nested fields from earlier occurrences
                    // survive unless later ones overwrite them.
                    case 34: {
                        if (param_ == null) {
                            param_ = new global::TALNEVEX.CreateBattleParam();
                        }
                        input.ReadMessage(param_);
                        break;
                    }
                    case 40: {
                        Line = input.ReadUInt32();
                        break;
                    }
                    // ReadUInt64 accepts the full 64-bit range written by WriteUInt64.
                    case 48: {
                        Uid = input.ReadUInt64();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Reply carrying a single ErrorCode result in field 1. A successful result produces an empty
    /// message.
    /// </summary>
    public sealed class CreateBattleRes : pb::IMessage<CreateBattleRes>
    {
        private static readonly pb::MessageParser<CreateBattleRes> _parser = new pb::MessageParser<CreateBattleRes>(() => new CreateBattleRes());

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<CreateBattleRes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 73 in the shared descriptor list, directly after CreateBattleArg.
            get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[73]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

      
        public const int ResultFieldNumber = 1;
        /// <summary>
        /// ErrSuccess is both the default and the "not set" marker, so a reader that finds no field
        /// 1 sees success.
        /// </summary>
        private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;


        [global::System.Diagnostics.DebuggerNonUserCode]
        public CreateBattleRes() {}

        [global::System.Diagnostics.DebuggerNonUserCode]
        public CreateBattleRes(CreateBattleRes other) : this()
        {
            result_ = other.result_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public CreateBattleRes Clone()
        {
            return new CreateBattleRes(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.ErrorCode Result {
            get { return result_; }
            set {
                result_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as CreateBattleRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(CreateBattleRes other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Result != other.Result) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // A result of ErrSuccess leaves the hash at 1.
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            // Tag 8 is field 1 as a varint. Only non-success results reach the wire.
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Result);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(CreateBattleRes other) {
            if (other == null) {
                return;
            }
            // A source holding ErrSuccess cannot clear an existing error result in this instance.
            if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                Result = other.Result;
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
                        // An integer with no named ErrorCode member is stored unchanged by the
                        // cast, and writing it back reproduces the same number.
                        Result = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                        break;
                    }
                }
            }
        }

    }

}
