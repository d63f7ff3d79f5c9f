/*
 * Defines two linked protobuf messages. CookData holds an optional CarryItem, an optional
 * CookPotData, a float LeftTime and a ulong EntityUuid. CookPotData holds a CookingPotState enum
 * and a repeated list of PBuint32 foods. Copying, comparing, hashing, sizing, writing and merging
 * a CookData each call the matching method on its nested messages when they are non-null. Nested
 * messages use null for unset and are created on demand when merging or reading. Scalars use zero
 * for unset, and the foods list is appended to by both MergeFrom overloads.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

using TeamID = global::System.UInt64;
namespace TALNEVEX {
    public sealed class CookData : pb::IMessage<CookData> {
        /// <summary>
        /// The factory lambda gives each parse its own new CookData.
        /// </summary>
        private static readonly pb::MessageParser<CookData> _parser =
            new pb::MessageParser<CookData>(() => new CookData());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CookData> Parser {
            get {
                return _parser;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            get {
                // Index 54 must match this message's position in the reflection class's message
                // list.
                return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[54];
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get {
                return Descriptor;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CookData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CookData(CookData other) : this() {
            // Nested messages are cloned, not shared, so editing the copy's CarryItem or PotData
            // leaves the source alone. A null stays null.
            carryItem_ = other.carryItem_ != null ? other.CarryItem.Clone() : null;
            potData_ = other.potData_ != null ? other.PotData.Clone() : null;
            leftTime_ = other.leftTime_;
            entityUuid_ = other.entityUuid_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CookData Clone() {
            return new CookData(this);
        }

        /// <summary>Field number for the "CarryItem" field.</summary>
        public const int CarryItemFieldNumber = 1;
        /// <summary>
        /// Null means absent: nothing is written and nothing joins the hash.
        /// </summary>
        private CarryItem carryItem_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CarryItem CarryItem {
            get {
                return carryItem_;
            }
            set {
                carryItem_ = value;
            }
        }

        /// <summary>Field number for the "PotData" field.</summary>
        public const int PotDataFieldNumber = 2;
        private CookPotData potData_;
        /// <summary>
        /// 锅的数据
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CookPotData PotData {
            get {
                return potData_;
            }
            set {
                potData_ = value;
            }
        }

        /// <summary>Field number for the "LeftTime" field.</summary>
        public const int LeftTimeFieldNumber = 3;
        /// <summary>
        /// Sent as a fixed four-byte float, and 0 counts as unset.
        /// </summary>
        private float leftTime_;
        /// <summary>
        /// 剩余时间
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float LeftTime {
            get {
                return leftTime_;
            }
            set {
                leftTime_ = value;
            }
        }

        /// <summary>Field number for the "EntityUuid" field.</summary>
        public const int EntityUuidFieldNumber = 4;
        private TeamID entityUuid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TeamID EntityUuid {
            get {
                return entityUuid_;
            }
            set {
                entityUuid_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as CookData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CookData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // object.Equals handles nulls: two nulls are equal, and null against non-null is
            // unequal. Otherwise the nested message's own Equals compares its fields.
            if (!object.Equals(CarryItem, other.CarryItem)) return false;
            if (!object.Equals(PotData, other.PotData)) return false;
            if (LeftTime != other.LeftTime) return false;
            if (EntityUuid != other.EntityUuid) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // The null checks read the backing fields and the XOR reads the properties, which
            // return the same reference.
            if (carryItem_ != null) hash ^= CarryItem.GetHashCode();
            if (potData_ != null) hash ^= PotData.GetHashCode();
            if (LeftTime != 0F) hash ^= LeftTime.GetHashCode();
            if (EntityUuid != 0UL) hash ^= EntityUuid.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Tag 10 is field 1 with wire type 2. WriteMessage writes the nested length and then
            // its bytes, so the nested CalculateSize must be right. A non-null but empty CarryItem
            // still writes a tag and a zero length, and reads back as present.
            if (carryItem_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(CarryItem);
            }
            if (potData_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(PotData);
            }
            if (LeftTime != 0F) {
                // 29 is field 3 shifted left three bits with wire type 5 (fixed 32-bit).
                // EntityUuid below uses tag 32, field 4 as a varint.
                output.WriteRawTag(29);
                output.WriteFloat(LeftTime);
            }
            if (EntityUuid != 0UL) {
                output.WriteRawTag(32);
                output.WriteUInt64(EntityUuid);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (carryItem_ != null) {
                // ComputeMessageSize covers the nested bytes plus their length prefix. A five-byte
                // CarryItem costs 1 tag + 1 length + 5 = 7 bytes.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(CarryItem);
            }
            if (potData_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(PotData);
            }
            if (LeftTime != 0F) {
                size += 1 + 4;
            }
            if (EntityUuid != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntityUuid);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CookData other) {
            if (other == null) {
                return;
            }
            // An existing nested message is merged into, not replaced. Values set in other
            // overwrite, while fields other leaves at default keep their current values here.
            if (other.carryItem_ != null) {
                if (carryItem_ == null) {
                    // Created empty first so the merge has a target. From then on the field counts
                    // as present, even if other's item was empty.
                    carryItem_ = new global::TALNEVEX.CarryItem();
                }
                CarryItem.MergeFrom(other.CarryItem);
            }
            if (other.potData_ != null) {
                if (potData_ == null) {
                    potData_ = new global::TALNEVEX.CookPotData();
                }
                PotData.MergeFrom(other.PotData);
            }
            if (other.LeftTime != 0F) {
                LeftTime = other.LeftTime;
            }
            if (other.EntityUuid != 0UL) {
                EntityUuid = other.EntityUuid;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Unknown tags are skipped and dropped.
                        input.SkipLastField();
                        break;
                    case 10: {
                            // If tag 10 appears more than once, ReadMessage merges each occurrence
                            // into the same instance instead of replacing it.
                            if (carryItem_ == null) {
                                carryItem_ = new global::TALNEVEX.CarryItem();
                            }
                            input.ReadMessage(carryItem_);
                            break;
                        }
                    case 18: {
                            if (potData_ == null) {
                                potData_ = new global::TALNEVEX.CookPotData();
                            }
                            input.ReadMessage(potData_);
                            break;
                        }
                    case 29: {
                            LeftTime = input.ReadFloat();
                            break;
                        }
                    case 32: {
                            EntityUuid = input.ReadUInt64();
                            break;
                        }
                }
            }
        }
    }

    public sealed class CookPotData : pb::IMessage<CookPotData> {
        private static readonly pb::MessageParser<CookPotData> _parser =
            new pb::MessageParser<CookPotData>(() => new CookPotData());
        /// <summary>
        /// Tag 18 is field 2 with wire type 2. Each food is written as its own tagged,
        /// length-prefixed PBuint32.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.PBuint32> _repeated_foods_codec =
            pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBuint32.Parser);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CookPotData> Parser {
            get {
                return _parser;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            get {
                // Index 55 must match this message's position in the reflection class's message
                // list.
                return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[55];
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get {
                return Descriptor;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CookPotData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CookPotData(CookPotData other) : this() {
            // The enum is copied as a value, and the list is cloned, so the two pots never share
            // foods.
            potState_ = other.potState_;
            foods_ = other.foods_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CookPotData Clone() {
            return new CookPotData(this);
        }

        /// <summary>Field number for the "PotState" field.</summary>
        public const int PotStateFieldNumber = 1;
        /// <summary>
        /// Starts at KCookPotStateEmpty, which WriteTo, CalculateSize, GetHashCode and
        /// MergeFrom(CookPotData) all treat as unset.
        /// </summary>
        private global::TALNEVEX.CookingPotState potState_ = global::TALNEVEX.CookingPotState.KCookPotStateEmpty;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::TALNEVEX.CookingPotState PotState {
            get {
                return potState_;
            }
            set {
                potState_ = value;
            }
        }

        /// <summary>Field number for the "Foods" field.</summary>
        public const int FoodsFieldNumber = 2;
        private readonly pbc::RepeatedField<global::TALNEVEX.PBuint32> foods_ = new pbc::RepeatedField<global::TALNEVEX.PBuint32>();
        /// <summary>
        /// 食物
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::TALNEVEX.PBuint32> Foods {
            get {
                return foods_;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as CookPotData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CookPotData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (PotState != other.PotState) return false;
            // RepeatedField equality is order-sensitive, so the same foods in a different order
            // are unequal.
            if (!foods_.Equals(other.foods_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            if (PotState != global::TALNEVEX.CookingPotState.KCookPotStateEmpty) hash ^= PotState.GetHashCode();
            hash ^= foods_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // An empty state is not written. A reader that finds no field 1 falls back to the
            // KCookPotStateEmpty default.
            if (PotState != global::TALNEVEX.CookingPotState.KCookPotStateEmpty) {
                output.WriteRawTag(8);
                // The enum's numeric value goes out as a varint. The number behind each
                // CookingPotState member is what travels on the wire.
                output.WriteEnum((int)PotState);
            }
            foods_.WriteTo(output, _repeated_foods_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (PotState != global::TALNEVEX.CookingPotState.KCookPotStateEmpty) {
                // ComputeEnumSize is the varint size of that number, one byte for 0 to 127. A
                // state in that range costs 1 + 1 = 2 bytes.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)PotState);
            }
            size += foods_.CalculateSize(_repeated_foods_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CookPotData other) {
            if (other == null) {
                return;
            }
            // An empty state in other cannot clear the state held here.
            if (other.PotState != global::TALNEVEX.CookingPotState.KCookPotStateEmpty) {
                PotState = other.PotState;
            }
            // Foods are appended, duplicates included. Merging a pot with 3 foods into one with 2
            // leaves 5.
            foods_.Add(other.foods_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                            // The cast accepts any int, so a number with no named CookingPotState
                            // member is kept as-is and written back unchanged.
                            potState_ = (global::TALNEVEX.CookingPotState)input.ReadEnum();
                            break;
                        }
                    case 18: {
                            // Each PBuint32 read under tag 18 is appended after any foods already
                            // present.
                            foods_.AddEntriesFrom(input, _repeated_foods_codec);
                            break;
                        }
                }
            }
        }

    }

}
#endregion
