/*
 * Holds a small protobuf message made of an int index and two 64-bit unsigned ids, and serialises
 * it through the Google.Protobuf runtime. Parser creates empty instances through the parameterless
 * constructor and fills them with MergeFrom(CodedInputStream). WriteTo and CalculateSize visit the
 * same three fields in field-number order and both skip fields that hold zero, so a default field
 * adds no bytes. Equals and GetHashCode compare all three fields by value, and Clone copies them
 * through the copy constructor.
 */
namespace TALNEVEX
{
    using pb = global::Google.Protobuf;
    using pbc = global::Google.Protobuf.Collections;
    using pbr = global::Google.Protobuf.Reflection;
    using scg = global::System.Collections.Generic;

    public sealed class DoubleActionClipStepSyncInfo : pb::IMessage<DoubleActionClipStepSyncInfo>
    {
        /// <summary>
        /// One parser is shared by all callers; its factory gives each parse a fresh empty instance
        /// for MergeFrom to fill.
        /// </summary>
        private static readonly pb::MessageParser<DoubleActionClipStepSyncInfo> _parser = new pb::MessageParser<DoubleActionClipStepSyncInfo>(() => new DoubleActionClipStepSyncInfo());

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<DoubleActionClipStepSyncInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // Looks up this message's metadata by its position in the PbcGamelibReflection
            // descriptor's message list, so the index must keep pointing at this message's entry
            // for reflection and diagnostic JSON to describe the right type.
            get { return TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[89]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public DoubleActionClipStepSyncInfo()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public DoubleActionClipStepSyncInfo(DoubleActionClipStepSyncInfo other) : this()
        {
            // All three fields are value types, so plain assignment gives a fully independent
            // copy.
            index_ = other.index_;
            drivingUuid_ = other.drivingUuid_;
            passiveUuid_ = other.passiveUuid_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public DoubleActionClipStepSyncInfo Clone()
        {
            return new DoubleActionClipStepSyncInfo(this);
        }

        /// <summary>
        /// Field 1 goes on the wire with tag 8, which is (1 &lt;&lt; 3) | 0, the varint wire type;
        /// fields 2 and 3 use tags 16 and 24 the same way.
        /// </summary>
        public const int IndexFieldNumber = 1;
        private int index_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int Index
        {
            get { return index_; }
            set
            {
                index_ = value;
            }
        }

        public const int DrivingUuidFieldNumber = 2;
        private ulong drivingUuid_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public ulong DrivingUuid
        {
            get { return drivingUuid_; }
            set
            {
                drivingUuid_ = value;
            }
        }

        public const int PassiveUuidFieldNumber = 3;
        private ulong passiveUuid_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public ulong PassiveUuid
        {
            get { return passiveUuid_; }
            set
            {
                passiveUuid_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as DoubleActionClipStepSyncInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(DoubleActionClipStepSyncInfo other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (Index != other.Index) return false;
            if (DrivingUuid != other.DrivingUuid) return false;
            if (PassiveUuid != other.PassiveUuid) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // The hash starts at 1 and XORs in only non-zero fields, so an all-default message
            // hashes to 1; equal messages still hash equal because Equals compares the same
            // fields.
            if (Index != 0) hash ^= Index.GetHashCode();
            if (DrivingUuid != 0UL) hash ^= DrivingUuid.GetHashCode();
            if (PassiveUuid != 0UL) hash ^= PassiveUuid.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Zero values are not written, and a reader leaves an absent field at zero, so a round
            // trip still restores them.
            if (Index != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(Index);
            }
            if (DrivingUuid != 0UL)
            {
                output.WriteRawTag(16);
                output.WriteUInt64(DrivingUuid);
            }
            if (PassiveUuid != 0UL)
            {
                output.WriteRawTag(24);
                output.WriteUInt64(PassiveUuid);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (Index != 0)
            {
                // Each term is one tag byte plus the varint length of the value, e.g. Index = 300
                // costs 1 + 2 = 3 bytes, while a negative Index is sign-extended to 10 bytes,
                // costing 11; this must stay in step with WriteTo.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
            }
            if (DrivingUuid != 0UL)
            {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DrivingUuid);
            }
            if (PassiveUuid != 0UL)
            {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PassiveUuid);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(DoubleActionClipStepSyncInfo other)
        {
            if (other == null)
            {
                return;
            }
            // Only non-zero values are copied from other, so a zero in other can never clear a
            // field that is already set here.
            if (other.Index != 0)
            {
                Index = other.Index;
            }
            if (other.DrivingUuid != 0UL)
            {
                DrivingUuid = other.DrivingUuid;
            }
            if (other.PassiveUuid != 0UL)
            {
                PassiveUuid = other.PassiveUuid;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unrecognised tags are skipped and not stored, so re-serialising this
                        // message drops them.
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            // If a tag appears more than once, each read overwrites the last, so
                            // the final occurrence wins.
                            Index = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            DrivingUuid = input.ReadUInt64();
                            break;
                        }
                    case 24:
                        {
                            PassiveUuid = input.ReadUInt64();
                            break;
                        }
                }
            }
        }
    }
}
