/*
 * Defines four protobuf message types: a navigation request and its reply, and a wall-entry
 * request and its reply. Each type can copy, compare, hash, size, write and parse itself in
 * protobuf wire format. Serializing takes two passes. CalculateSize adds up the bytes each
 * non-default field will need, then WriteTo emits those fields in field-number order under the
 * same skip rules, so the two methods must stay in step. Parsing goes through the static Parser,
 * which makes an empty instance and fills it with MergeFrom(CodedInputStream), while nested Vec3
 * positions are created lazily and merged in place.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
    public sealed class EasyNavigateArg : pb::IMessage<EasyNavigateArg>
    {
        /// <summary>
        /// One parser is shared by all callers, and its factory lambda hands each parse a new empty
        /// EasyNavigateArg, so parsed messages never share an instance.
        /// </summary>
        private static readonly pb::MessageParser<EasyNavigateArg> _parser = new pb::MessageParser<EasyNavigateArg>(() => new EasyNavigateArg());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<EasyNavigateArg> Parser {
        get {
            return _parser;
        }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
        get {
            // Index 13 must match this message's position in PbcSceneReflection's message list,
            // because reflection and JSON formatting read the field layout from the descriptor
            // returned here.
            return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[13];
        }
        }

        /// <summary>
        /// Explicit interface implementation, so code holding only an IMessage reaches the same
        /// static descriptor through an instance.
        /// </summary>
        pbr::MessageDescriptor pb::IMessage.Descriptor {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
            return Descriptor;
        }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EasyNavigateArg() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EasyNavigateArg(EasyNavigateArg other) : this() {
            sceneMapId_ = other.sceneMapId_;
            // Position is the only reference-typed field, so it alone is deep-copied through
            // Clone, and a null source position stays null; every other field is copied by value.
            Position = other.position_ != null ? other.Position.Clone() : null;
            destFace_ = other.destFace_;
            destType_ = other.destType_;
            naviMethod_ = other.naviMethod_;
            bigType_ = other.bigType_;
            sequence_ = other.sequence_;
            range_ = other.range_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EasyNavigateArg Clone() {
            // Returns an independent copy through the copy constructor, so changing the clone's
            // Position does not touch this instance's Vec3.
            return new EasyNavigateArg(this);
        }

        /// <summary>
        /// Field number 1 combined with wire type 0 (varint) gives the tag (1 &lt;&lt; 3) | 0 = 8
        /// that WriteTo writes and MergeFrom matches.
        /// </summary>
        public const int SceneMapIdFieldNumber = 1;
        private uint sceneMapId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public uint SceneMapId {
            get { return sceneMapId_; }
            set {
                sceneMapId_ = value;
            }
        }

        public const int PositionFieldNumber = 2;
        /// <summary>
        /// Null means no position: it is then skipped on write, left out of the hash, and equal
        /// only to another null position in Equals.
        /// </summary>
        private global::TALNEVEX.Vec3 position_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TALNEVEX.Vec3 Position {
            get { return position_; }
            set {
                position_ = value;
            }
        }

        public const int DestFaceFieldNumber = 3;
        private float destFace_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float DestFace {
            get { return destFace_; }
            set {
                destFace_ = value;
            }
        }

        public const int DestTypeFieldNumber = 4;
        /// <summary>
        /// Starts at None, which counts as unset, so None is never written or hashed, and merging
        /// from another message never copies a None over an existing value.
        /// </summary>
        private global::TALNEVEX.NavigationDestType destType_ = global::TALNEVEX.NavigationDestType.None;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TALNEVEX.NavigationDestType DestType {
            get { return destType_; }
            set {
                destType_ = value;
            }
        }

        public const int NaviMethodFieldNumber = 5;
        private global::TALNEVEX.NavigationMethodType naviMethod_ = global::TALNEVEX.NavigationMethodType.None;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TALNEVEX.NavigationMethodType NaviMethod {
            get { return naviMethod_; }
            set {
                naviMethod_ = value;
            }
        }

        public const int BigTypeFieldNumber = 6;
        private global::TALNEVEX.NavBigType bigType_ = global::TALNEVEX.NavBigType.None;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TALNEVEX.NavBigType BigType {
            get { return bigType_; }
            set {
                bigType_ = value;
            }
        }

        public const int SequenceFieldNumber = 7;
        private int sequence_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Sequence {
            get { return sequence_; }
            set {
                sequence_ = value;
            }
        }

        public const int RangeFieldNumber = 8;
        private float range_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float Range {
            get { return range_; }
            set {
                range_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as EasyNavigateArg);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(EasyNavigateArg other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (SceneMapId != other.SceneMapId) return false;
            // object.Equals treats two null positions as equal, treats one null as unequal, and
            // otherwise calls the first position's Equals(object).
            if (!object.Equals(Position, other.Position)) return false;
            if (DestFace != other.DestFace) return false;
            if (DestType != other.DestType) return false;
            if (NaviMethod != other.NaviMethod) return false;
            if (BigType != other.BigType) return false;
            if (Sequence != other.Sequence) return false;
            if (Range != other.Range) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            // Starts at 1 and XORs in the hash of each field that differs from its default, so a
            // message with every field at default hashes to 1.
            int hash = 1;
            if (SceneMapId != 0) hash ^= SceneMapId.GetHashCode();
            if (position_ != null) hash ^= Position.GetHashCode();
            if (DestFace != 0F) hash ^= DestFace.GetHashCode();
            if (DestType != global::TALNEVEX.NavigationDestType.None) hash ^= DestType.GetHashCode();
            if (NaviMethod != global::TALNEVEX.NavigationMethodType.None) hash ^= NaviMethod.GetHashCode();
            if (BigType != global::TALNEVEX.NavBigType.None) hash ^= BigType.GetHashCode();
            if (Sequence != 0) hash ^= Sequence.GetHashCode();
            if (Range != 0F) hash ^= Range.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            // Renders the message as JSON through its descriptor, for logs and the debugger.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // Each field is written only when it differs from its default, so an all-default
            // message writes zero bytes and parses back to an equal message.
            if (SceneMapId != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(SceneMapId);
            }
            if (position_ != null) {
                // Tag 18 is (2 << 3) | 2, field 2 with the length-delimited wire type, and
                // WriteMessage writes the Vec3's size before its bytes.
                output.WriteRawTag(18);
                output.WriteMessage(Position);
            }
            if (DestFace != 0F) {
                // Tag 29 is (3 << 3) | 5, the fixed 32-bit wire type, so the float always takes
                // four bytes after the tag.
                output.WriteRawTag(29);
                output.WriteFloat(DestFace);
            }
            if (DestType != global::TALNEVEX.NavigationDestType.None) {
                // Tags 32, 40 and 48 are fields 4, 5 and 6 with the varint wire type, and each
                // enum goes out as its int value.
                output.WriteRawTag(32);
                output.WriteEnum((int) DestType);
            }
            if (NaviMethod != global::TALNEVEX.NavigationMethodType.None) {
                output.WriteRawTag(40);
                output.WriteEnum((int) NaviMethod);
            }
            if (BigType != global::TALNEVEX.NavBigType.None) {
                output.WriteRawTag(48);
                output.WriteEnum((int) BigType);
            }
            if (Sequence != 0) {
                // Tag 56 is (7 << 3) | 0, a plain int32 varint.
                output.WriteRawTag(56);
                output.WriteInt32(Sequence);
            }
            if (Range != 0F) {
                // Tag 69 is (8 << 3) | 5, fixed 32-bit again for the second float.
                output.WriteRawTag(69);
                output.WriteFloat(Range);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            // Must mirror WriteTo exactly, with the same skip conditions and one tag byte per
            // field; every tag here is below 128, so each fits in a single varint byte.
            int size = 0;
            if (SceneMapId != 0) {
                // Example: SceneMapId 300 needs nine bits, so it is a two-byte varint and adds 1 +
                // 2 = 3 bytes.
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneMapId);
            }
            if (position_ != null) {
                // ComputeMessageSize counts the Vec3's length prefix plus its body.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
            }
            if (DestFace != 0F) {
                // Floats have a fixed width: one tag byte plus four data bytes, whatever the
                // value.
                size += 1 + 4;
            }
            if (DestType != global::TALNEVEX.NavigationDestType.None) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DestType);
            }
            if (NaviMethod != global::TALNEVEX.NavigationMethodType.None) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NaviMethod);
            }
            if (BigType != global::TALNEVEX.NavBigType.None) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BigType);
            }
            if (Sequence != 0) {
                // A negative Sequence is sign-extended to 64 bits as an int32 varint and takes ten
                // bytes, so -1 adds 1 + 10 = 11.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sequence);
            }
            if (Range != 0F) {
                size += 1 + 4;
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(EasyNavigateArg other) {
            // A null source returns early instead of throwing.
            if (other == null) {
                return;
            }
            // Only non-default values overwrite, so a merge can never reset a field back to 0 or
            // None; to clear a field, set its property directly.
            if (other.SceneMapId != 0) {
                SceneMapId = other.SceneMapId;
            }
            if (other.position_ != null) {
                // The other Position is merged field by field into this message's own Vec3, which
                // is created first if missing, so the other message's Vec3 reference is never
                // stored here.
                if (position_ == null) {
                    position_ = new global::TALNEVEX.Vec3();
                }
                Position.MergeFrom(other.Position);
            }
            if (other.DestFace != 0F) {
                DestFace = other.DestFace;
            }
            if (other.DestType != global::TALNEVEX.NavigationDestType.None) {
                DestType = other.DestType;
            }
            if (other.NaviMethod != global::TALNEVEX.NavigationMethodType.None) {
                NaviMethod = other.NaviMethod;
            }
            if (other.BigType != global::TALNEVEX.NavBigType.None) {
                BigType = other.BigType;
            }
            if (other.Sequence != 0) {
                Sequence = other.Sequence;
            }
            if (other.Range != 0F) {
                Range = other.Range;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input or at the current length limit, which ends
            // the loop; in a nested read, that limit is the nested message's length.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Tags for unknown fields, or a known field with another wire type (field
                        // 1 sent length-delimited arrives as tag 10, not 8), are skipped and not
                        // kept for re-serialization.
                        input.SkipLastField();
                        break;
                    case 8: {
                        SceneMapId = input.ReadUInt32();
                        break;
                    }
                    case 18: {
                        // Repeated occurrences of field 2 merge into the same Vec3 rather than
                        // replacing it, as protobuf requires for embedded messages.
                        if (position_ == null) {
                            position_ = new global::TALNEVEX.Vec3();
                        }
                        input.ReadMessage(position_);
                        break;
                    }
                    case 29: {
                        DestFace = input.ReadFloat();
                        break;
                    }
                    case 32: {
                        // Enum numbers are cast without a range check, so a value this enum does
                        // not name is kept as-is and written back unchanged, unless it equals
                        // None.
                        destType_ = (global::TALNEVEX.NavigationDestType) input.ReadEnum();
                        break;
                    }
                    case 40: {
                        naviMethod_ = (global::TALNEVEX.NavigationMethodType) input.ReadEnum();
                        break;
                    }
                    case 48: {
                        bigType_ = (global::TALNEVEX.NavBigType) input.ReadEnum();
                        break;
                    }
                    case 56: {
                        // For scalar fields, a later occurrence simply overwrites an earlier one.
                        Sequence = input.ReadInt32();
                        break;
                    }
                    case 69: {
                        Range = input.ReadFloat();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Carries a single ErrorCode, and an instance whose Result is ErrSuccess serializes to zero
    /// bytes.
    /// </summary>
    public sealed class EasyNavigateRes : pb::IMessage<EasyNavigateRes>
    {
        private static readonly pb::MessageParser<EasyNavigateRes> _parser = new pb::MessageParser<EasyNavigateRes>(() => new EasyNavigateRes());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<EasyNavigateRes> Parser {
        get {
            return _parser;
        }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
        get {
            // Index 14 must follow the descriptor's message order, just like the other three types
            // here.
            return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[14];
        }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
            return Descriptor;
        }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EasyNavigateRes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EasyNavigateRes(EasyNavigateRes other) : this() {
            result_ = other.result_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EasyNavigateRes Clone() {
            return new EasyNavigateRes(this);
        }

        public const int ResultFieldNumber = 1;
        /// <summary>
        /// ErrSuccess is the default, so a fresh reply or one parsed from empty input reports it,
        /// and it is never written, which makes a missing result and an explicit success look the
        /// same on the wire.
        /// </summary>
        private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TALNEVEX.ErrorCode Result {
            get { return result_; }
            set {
                result_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as EasyNavigateRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(EasyNavigateRes other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Result != other.Result) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // The hash stays 1 while Result is ErrSuccess.
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                output.WriteRawTag(8);
                // Tag 8 is field 1 with the varint wire type.
                output.WriteEnum((int) Result);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                // Enum values are sized as int32 varints, so a small non-negative code takes one
                // byte and a negative one takes ten.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(EasyNavigateRes other) {
            if (other == null) {
                return;
            }
            // A success value in the source cannot overwrite a failure already stored here,
            // because ErrSuccess counts as unset.
            if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                Result = other.Result;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        // Assigns the backing field directly, which matches the setter here
                        // because the setter does no checks.
                        result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Request holding two 64-bit ids, an optional current position, a box id and a flag, with the
    /// same copy, size, write and parse scheme as EasyNavigateArg.
    /// </summary>
    public sealed class EnterSceneWallArg : pb::IMessage<EnterSceneWallArg>
    {
        private static readonly pb::MessageParser<EnterSceneWallArg> _parser = new pb::MessageParser<EnterSceneWallArg>(() => new EnterSceneWallArg());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<EnterSceneWallArg> Parser {
        get {
            return _parser;
        }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
        get {
            // Index 15 in the same descriptor list.
            return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[15];
        }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
            return Descriptor;
        }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EnterSceneWallArg() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EnterSceneWallArg(EnterSceneWallArg other) : this() {
            playerUuid_ = other.playerUuid_;
            wallUuid_ = other.wallUuid_;
            // NowPosition is the only reference field and is deep-copied, while both ids, BoxId
            // and the flag are copied by value.
            NowPosition = other.nowPosition_ != null ? other.NowPosition.Clone() : null;
            boxId_ = other.boxId_;
            isCheckInOneBoxRange_ = other.isCheckInOneBoxRange_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EnterSceneWallArg Clone() {
            return new EnterSceneWallArg(this);
        }

        public const int PlayerUuidFieldNumber = 1;
        /// <summary>
        /// Zero counts as unset and is never written, so an id of 0 cannot be told apart from a
        /// missing one after parsing.
        /// </summary>
        private ulong playerUuid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ulong PlayerUuid {
            get { return playerUuid_; }
            set {
                playerUuid_ = value;
            }
        }

        public const int WallUuidFieldNumber = 2;
        private ulong wallUuid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ulong WallUuid {
            get { return wallUuid_; }
            set {
                wallUuid_ = value;
            }
        }

        public const int NowPositionFieldNumber = 3;
        private global::TALNEVEX.Vec3 nowPosition_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TALNEVEX.Vec3 NowPosition {
            get { return nowPosition_; }
            set {
                nowPosition_ = value;
            }
        }

        public const int BoxIdFieldNumber = 4;
        private int boxId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int BoxId {
            get { return boxId_; }
            set {
                boxId_ = value;
            }
        }

        public const int IsCheckInOneBoxRangeFieldNumber = 5;
        /// <summary>
        /// False is the default and is skipped on write, so only true produces bytes.
        /// </summary>
        private bool isCheckInOneBoxRange_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsCheckInOneBoxRange {
            get { return isCheckInOneBoxRange_; }
            set {
                isCheckInOneBoxRange_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as EnterSceneWallArg);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(EnterSceneWallArg other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (PlayerUuid != other.PlayerUuid) return false;
            if (WallUuid != other.WallUuid) return false;
            // Same null handling as EasyNavigateArg: two nulls are equal, and otherwise the first
            // position's Equals decides.
            if (!object.Equals(NowPosition, other.NowPosition)) return false;
            if (BoxId != other.BoxId) return false;
            if (IsCheckInOneBoxRange != other.IsCheckInOneBoxRange) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            if (PlayerUuid != 0UL) hash ^= PlayerUuid.GetHashCode();
            if (WallUuid != 0UL) hash ^= WallUuid.GetHashCode();
            if (nowPosition_ != null) hash ^= NowPosition.GetHashCode();
            if (BoxId != 0) hash ^= BoxId.GetHashCode();
            // Only a true flag changes the hash.
            if (IsCheckInOneBoxRange != false) hash ^= IsCheckInOneBoxRange.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            if (PlayerUuid != 0UL) {
                output.WriteRawTag(8);
                output.WriteUInt64(PlayerUuid);
            }
            if (WallUuid != 0UL) {
                // Tag 16 is (2 << 3) | 0, field 2 as a varint; tag 8 above is field 1 the same
                // way.
                output.WriteRawTag(16);
                output.WriteUInt64(WallUuid);
            }
            if (nowPosition_ != null) {
                // Tag 26 is (3 << 3) | 2, length-delimited for the nested Vec3.
                output.WriteRawTag(26);
                output.WriteMessage(NowPosition);
            }
            if (BoxId != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(BoxId);
            }
            if (IsCheckInOneBoxRange != false) {
                output.WriteRawTag(40);
                // Tag 40 is (5 << 3) | 0, and the bool is written as a one-byte varint.
                output.WriteBool(IsCheckInOneBoxRange);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (PlayerUuid != 0UL) {
                // A uint64 varint takes 1 to 10 bytes, and an id at or above 2^63 needs all ten,
                // so with its tag it adds 11.
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PlayerUuid);
            }
            if (WallUuid != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(WallUuid);
            }
            if (nowPosition_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(NowPosition);
            }
            if (BoxId != 0) {
                // A negative BoxId takes ten varint bytes, like Sequence in the navigation
                // request.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(BoxId);
            }
            if (IsCheckInOneBoxRange != false) {
                // A true bool is one tag byte plus one varint byte.
                size += 1 + 1;
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(EnterSceneWallArg other) {
            if (other == null) {
                return;
            }
            if (other.PlayerUuid != 0UL) {
                PlayerUuid = other.PlayerUuid;
            }
            if (other.WallUuid != 0UL) {
                WallUuid = other.WallUuid;
            }
            // Merges into this message's own Vec3, created on demand, rather than storing the
            // other message's reference.
            if (other.nowPosition_ != null) {
                if (nowPosition_ == null) {
                    nowPosition_ = new global::TALNEVEX.Vec3();
                }
                NowPosition.MergeFrom(other.NowPosition);
            }
            if (other.BoxId != 0) {
                BoxId = other.BoxId;
            }
            // A merge can set the flag to true but never back to false.
            if (other.IsCheckInOneBoxRange != false) {
                IsCheckInOneBoxRange = other.IsCheckInOneBoxRange;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        PlayerUuid = input.ReadUInt64();
                        break;
                    }
                    case 16: {
                        WallUuid = input.ReadUInt64();
                        break;
                    }
                    case 26: {
                        // Creating the Vec3 lazily lets a repeated field 3 merge into one position
                        // instead of replacing it.
                        if (nowPosition_ == null) {
                            nowPosition_ = new global::TALNEVEX.Vec3();
                        }
                        input.ReadMessage(nowPosition_);
                        break;
                    }
                    case 32: {
                        BoxId = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        // ReadBool treats any nonzero varint as true.
                        IsCheckInOneBoxRange = input.ReadBool();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Single-result reply, with the same layout and default rules as EasyNavigateRes.
    /// </summary>
    public sealed class EnterSceneWallRes : pb::IMessage<EnterSceneWallRes>
    {
        private static readonly pb::MessageParser<EnterSceneWallRes> _parser = new pb::MessageParser<EnterSceneWallRes>(() => new EnterSceneWallRes());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<EnterSceneWallRes> Parser {
        get {
            return _parser;
        }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
        get {
            // Index 16, the last of the four descriptor slots these types use.
            return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[16];
        }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
            return Descriptor;
        }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EnterSceneWallRes() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EnterSceneWallRes(EnterSceneWallRes other) : this() {
            result_ = other.result_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EnterSceneWallRes Clone() {
            return new EnterSceneWallRes(this);
        }

        public const int ResultFieldNumber = 1;
        /// <summary>
        /// ErrSuccess is the unset value, never written to the wire and restored when the field is
        /// absent.
        /// </summary>
        private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TALNEVEX.ErrorCode Result {
            get { return result_; }
            set {
                result_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as EnterSceneWallRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(EnterSceneWallRes other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Result != other.Result) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // An ErrSuccess result leaves the hash at 1.
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                output.WriteRawTag(8);
                // Tag 8 is field 1 as a varint, holding the enum's int value.
                output.WriteEnum((int) Result);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                // One tag byte plus the int32 varint size of the code.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(EnterSceneWallRes other) {
            if (other == null) {
                return;
            }
            // As in EasyNavigateRes, a success in the source never replaces a stored failure.
            if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
                Result = other.Result;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        // The cast keeps codes the enum does not name, and WriteTo writes them
                        // back unchanged.
                        result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
                        break;
                    }
                }
            }
        }
    }
}
