/*
 * Stores seven values, numbered 1 to 7: a ulong Partnerid, five uints and one bool ChestRedpoint.
 * It converts them to and from the protobuf wire format. Serialization skips every field still at
 * zero or false, and CalculateSize counts exactly the bytes WriteTo will write.
 * MergeFrom(CodedInputStream) maps tags 8 through 56 back to properties. Parser creates an empty
 * message and drives that stream merge, while Equals, GetHashCode, Clone and
 * MergeFrom(RolePartnerData) handle the fields one at a time.
 */
namespace TALNEVEX
{
    public sealed class RolePartnerData : Google.Protobuf.IMessage<RolePartnerData>, Google.Protobuf.IMessage, System.IEquatable<RolePartnerData>, Google.Protobuf.IDeepCloneable<RolePartnerData> {
        public const int PartneridFieldNumber = 1;
        /// <summary>
        /// Partnerid is the only 64-bit field. It encodes as a varint of up to 10 bytes, while each
        /// uint field takes at most 5.
        /// </summary>
        private ulong partnerid_;
        public const int LastLeavePartnerTimeFieldNumber = 2;
        private uint lastLeavePartnerTime_;
        public const int TakedChestFieldNumber = 3;
        private uint takedChest_;
        public const int OpenShopTimeFieldNumber = 4;
        private uint openShopTime_;
        public const int ApplyLeaveTimeFieldNumber = 5;
        private uint applyLeaveTime_;
        public const int ChestRedpointFieldNumber = 6;
        private bool chestRedpoint_;
        public const int LastUpdateTimeFieldNumber = 7;
        private uint lastUpdateTime_;

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<RolePartnerData> Parser {
            get { return _parser; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 159 must match this message's position in the descriptor's MessageTypes list,
            // or reflection and JSON output will use the wrong field layout.
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[159]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public RolePartnerData() {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public RolePartnerData(RolePartnerData other) : this() {
            // All seven fields are value types, so these assignments make the copy independent of
            // the source. A new field must also be added here for Clone to carry it.
            partnerid_ = other.partnerid_;
            lastLeavePartnerTime_ = other.lastLeavePartnerTime_;
            takedChest_ = other.takedChest_;
            openShopTime_ = other.openShopTime_;
            applyLeaveTime_ = other.applyLeaveTime_;
            chestRedpoint_ = other.chestRedpoint_;
            lastUpdateTime_ = other.lastUpdateTime_;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public RolePartnerData Clone() {
            return new RolePartnerData(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public ulong Partnerid {
            get { return partnerid_; }
            set {
                partnerid_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public uint LastLeavePartnerTime {
            get { return lastLeavePartnerTime_; }
            set {
                lastLeavePartnerTime_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public uint TakedChest {
            get { return takedChest_; }
            set {
                takedChest_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public uint OpenShopTime {
            get { return openShopTime_; }
            set {
                openShopTime_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public uint ApplyLeaveTime {
            get { return applyLeaveTime_; }
            set {
                applyLeaveTime_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool ChestRedpoint {
            get { return chestRedpoint_; }
            set {
                chestRedpoint_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public uint LastUpdateTime {
            get { return lastUpdateTime_; }
            set {
                lastUpdateTime_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as RolePartnerData);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(RolePartnerData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares every field and stops at the first difference. Two messages that differ
            // only in ChestRedpoint are still unequal.
            if (Partnerid != other.Partnerid) return false;
            if (LastLeavePartnerTime != other.LastLeavePartnerTime) return false;
            if (TakedChest != other.TakedChest) return false;
            if (OpenShopTime != other.OpenShopTime) return false;
            if (ApplyLeaveTime != other.ApplyLeaveTime) return false;
            if (ChestRedpoint != other.ChestRedpoint) return false;
            if (LastUpdateTime != other.LastUpdateTime) return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // ulong.GetHashCode folds the high and low 32 bits together, so a large Partnerid
            // still changes the int hash.
            if (Partnerid != 0UL) hash ^= Partnerid.GetHashCode();
            if (LastLeavePartnerTime != 0) hash ^= LastLeavePartnerTime.GetHashCode();
            if (TakedChest != 0) hash ^= TakedChest.GetHashCode();
            if (OpenShopTime != 0) hash ^= OpenShopTime.GetHashCode();
            if (ApplyLeaveTime != 0) hash ^= ApplyLeaveTime.GetHashCode();
            // true hashes to 1, so a set ChestRedpoint only flips the lowest bit of the running
            // hash. This can cancel against another field, and Equals makes the final decision.
            if (ChestRedpoint != false) hash ^= ChestRedpoint.GetHashCode();
            if (LastUpdateTime != 0) hash ^= LastUpdateTime.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            if (Partnerid != 0UL) {
                // Tag 8 is field 1 << 3 with varint wire type 0. Fields 2 to 7 follow at 16
                // through 56 in steps of 8, and this method writes them in that ascending order.
                output.WriteRawTag(8);
                output.WriteUInt64(Partnerid);
            }
            if (LastLeavePartnerTime != 0) {
                output.WriteRawTag(16);
                output.WriteUInt32(LastLeavePartnerTime);
            }
            if (TakedChest != 0) {
                output.WriteRawTag(24);
                output.WriteUInt32(TakedChest);
            }
            if (OpenShopTime != 0) {
                output.WriteRawTag(32);
                output.WriteUInt32(OpenShopTime);
            }
            if (ApplyLeaveTime != 0) {
                output.WriteRawTag(40);
                output.WriteUInt32(ApplyLeaveTime);
            }
            if (ChestRedpoint != false) {
                output.WriteRawTag(48);
                output.WriteBool(ChestRedpoint);
            }
            if (LastUpdateTime != 0) {
                output.WriteRawTag(56);
                output.WriteUInt32(LastUpdateTime);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (Partnerid != 0UL) {
                // For example, Partnerid 5000000000 needs 33 bits. At 7 bits per varint byte that
                // is 5 bytes, plus 1 tag byte, for 6.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(Partnerid);
            }
            if (LastLeavePartnerTime != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(LastLeavePartnerTime);
            }
            if (TakedChest != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(TakedChest);
            }
            if (OpenShopTime != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(OpenShopTime);
            }
            if (ApplyLeaveTime != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(ApplyLeaveTime);
            }
            if (ChestRedpoint != false) {
                // A true ChestRedpoint always costs 2 bytes: one tag byte and one value byte.
                size += 1 + 1;
            }
            if (LastUpdateTime != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(LastUpdateTime);
            }
            // This must equal the byte count WriteTo writes. For example, Partnerid 1 with
            // TakedChest 3 gives (1 + 1) + (1 + 1) = 4.
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(RolePartnerData other) {
            // A null source leaves this instance unchanged and raises no error.
            if (other == null) {
                return;
            }
            // Only non-default values overwrite. If the source has LastUpdateTime 0, this instance
            // keeps its own LastUpdateTime, so the merge cannot reset a field to zero or false.
            if (other.Partnerid != 0UL) {
                Partnerid = other.Partnerid;
            }
            if (other.LastLeavePartnerTime != 0) {
                LastLeavePartnerTime = other.LastLeavePartnerTime;
            }
            if (other.TakedChest != 0) {
                TakedChest = other.TakedChest;
            }
            if (other.OpenShopTime != 0) {
                OpenShopTime = other.OpenShopTime;
            }
            if (other.ApplyLeaveTime != 0) {
                ApplyLeaveTime = other.ApplyLeaveTime;
            }
            if (other.ChestRedpoint != false) {
                ChestRedpoint = other.ChestRedpoint;
            }
            if (other.LastUpdateTime != 0) {
                LastUpdateTime = other.LastUpdateTime;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 once the input is exhausted, which ends the loop. A repeated tag
            // overwrites the earlier value, so the last occurrence wins.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Tags not in the switch are skipped, including a field number paired with
                        // an unexpected wire type, so the remaining fields still decode.
                        input.SkipLastField();
                        break;
                    case 8: {
                        Partnerid = input.ReadUInt64();
                        break;
                    }
                    case 16: {
                        LastLeavePartnerTime = input.ReadUInt32();
                        break;
                    }
                    case 24: {
                        TakedChest = input.ReadUInt32();
                        break;
                    }
                    case 32: {
                        OpenShopTime = input.ReadUInt32();
                        break;
                    }
                    case 40: {
                        ApplyLeaveTime = input.ReadUInt32();
                        break;
                    }
                    case 48: {
                        ChestRedpoint = input.ReadBool();
                        break;
                    }
                    case 56: {
                        LastUpdateTime = input.ReadUInt32();
                        break;
                    }
                }
            }
        }

        #region Nested types
        #endregion
        /// <summary>
        /// Created once. Each parse through Parser starts from a new, empty RolePartnerData built
        /// by this factory and then filled by the stream MergeFrom.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<RolePartnerData> _parser = new Google.Protobuf.MessageParser<RolePartnerData>(() => new RolePartnerData());
    }
}
