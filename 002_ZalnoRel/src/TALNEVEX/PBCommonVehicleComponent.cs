/*
 * Wraps one unsigned 64-bit value, VehicleUuid, as a protobuf message in which zero counts as
 * unset. WriteTo and CalculateSize leave a zero out, and GetHashCode does not mix it in. MergeFrom
 * from another instance ignores the other's zero. Clone and the copy constructor copy the plain
 * value. Reading from a stream sets whatever value arrives under tag 8.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

using VehicleID = global::System.UInt64;

namespace TALNEVEX {
    public sealed class PBCommonVehicleComponent : pb::IMessage<PBCommonVehicleComponent> {
        /// <summary>
        /// The factory lambda gives each parse its own new instance.
        /// </summary>
        private static readonly pb::MessageParser<PBCommonVehicleComponent> _parser =
            new pb::MessageParser<PBCommonVehicleComponent>(() => new PBCommonVehicleComponent());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<PBCommonVehicleComponent> Parser {
            get {
                return _parser;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            get {
                // Index 57 must match this message's position in the reflection class's message
                // list.
                return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[57];
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get {
                return Descriptor;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public PBCommonVehicleComponent() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public PBCommonVehicleComponent(PBCommonVehicleComponent other) : this() {
            // The field is a value type, so this assignment is a full independent copy.
            vehicleUuid_ = other.vehicleUuid_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public PBCommonVehicleComponent Clone() {
            return new PBCommonVehicleComponent(this);
        }

        /// <summary>Field number for the "VehicleUuid" field.</summary>
        public const int VehicleUuidFieldNumber = 1;
        /// <summary>
        /// Starts at 0, which every method below treats as unset.
        /// </summary>
        private VehicleID vehicleUuid_;
        /// <summary>
        /// 载具uuid
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public VehicleID VehicleUuid {
            get {
                return vehicleUuid_;
            }
            set {
                vehicleUuid_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as PBCommonVehicleComponent);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(PBCommonVehicleComponent other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (VehicleUuid != other.VehicleUuid) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // A zero uuid leaves the hash at 1, the same as a default instance. This matches
            // Equals, which treats the two as equal.
            if (VehicleUuid != 0UL) hash ^= VehicleUuid.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Zero is skipped, so a default message writes no bytes and still reads back as 0. Tag
            // 8 is field 1 with wire type 0 (varint).
            if (VehicleUuid != 0UL) {
                output.WriteRawTag(8);
                output.WriteUInt64(VehicleUuid);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (VehicleUuid != 0UL) {
                // Adds one tag byte to the varint length. For example, 300 needs two 7-bit varint
                // bytes, giving 3, and ulong.MaxValue needs 10, giving 11. This must agree with
                // WriteTo, or a parent message's length prefix would be off.
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(VehicleUuid);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(PBCommonVehicleComponent other) {
            if (other == null) {
                return;
            }
            // A zero in other cannot clear a uuid already set here, because zero is
            // indistinguishable from absent.
            if (other.VehicleUuid != 0UL) {
                VehicleUuid = other.VehicleUuid;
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
                    case 8: {
                            // If tag 8 appears more than once in the input, the last value read
                            // wins.
                            VehicleUuid = input.ReadUInt64();
                            break;
                        }
                }
            }
        }
    }
}
#endregion
