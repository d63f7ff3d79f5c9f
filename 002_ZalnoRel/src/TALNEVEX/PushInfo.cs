/*
 * Defines a protobuf message of three unsigned integers, Type, SubType and Time, with the
 * serialization, parsing, equality, hashing and cloning members that Google.Protobuf expects. Data
 * enters through Parser, which creates an empty instance and fills it via
 * MergeFrom(CodedInputStream). It leaves through CalculateSize and WriteTo. Every member handles
 * the fields in order 1 to 3 and treats a zero value as unset: a zero is not written, does not
 * change the hash, and is not merged.
 */
namespace TALNEVEX
{
    public sealed class PushInfo : global::Google.Protobuf.IMessage<PushInfo>, global::System.IEquatable<PushInfo>, global::Google.Protobuf.IDeepCloneable<PushInfo>
    {
        private static readonly global::Google.Protobuf.MessageParser<PushInfo> _parser = new global::Google.Protobuf.MessageParser<PushInfo>(() => new PushInfo());

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.MessageParser<PushInfo> Parser
        {
            get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            // Index 186 selects this type from the shared descriptor's message list. The other
            // messages here use 185 and 187, so these indices must follow the declaration order in
            // that descriptor.
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[186]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public PushInfo()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public PushInfo(PushInfo other) : this()
        {
            // All three fields are value types, so plain assignment already gives a full,
            // independent copy.
            type_ = other.type_;
            subType_ = other.subType_;
            time_ = other.time_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public PushInfo Clone()
        {
            return new PushInfo(this);
        }

        public const int TypeFieldNumber = 1;
        /// <summary>
        /// Field 1, encoded as a varint. Values below 128 cost one byte, and the largest uint
        /// values cost five.
        /// </summary>
        private uint type_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Type
        {
            get { return type_; }
            set { type_ = value; }
        }

        public const int SubTypeFieldNumber = 2;
        private uint subType_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SubType
        {
            get { return subType_; }
            set { subType_ = value; }
        }

        public const int TimeFieldNumber = 3;
        private uint time_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Time
        {
            get { return time_; }
            set { time_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as PushInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(PushInfo other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Compares the three fields one by one and returns at the first difference.
            if (Type != other.Type) return false;
            if (SubType != other.SubType) return false;
            if (Time != other.Time) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Zero fields are left out, so a message with all fields zero hashes to the seed 1.
            // Two fields with the same nonzero value cancel under XOR, which is allowed because
            // unequal messages may share a hash.
            if (Type != 0) hash ^= Type.GetHashCode();
            if (SubType != 0) hash ^= SubType.GetHashCode();
            if (Time != 0) hash ^= Time.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
        {
            // Each tag is (field number << 3) with wire type 0, which gives 8, 16 and 24 for
            // fields 1, 2 and 3.
            if (Type != 0)
            {
                output.WriteRawTag(8);
                output.WriteUInt32(Type);
            }
            if (SubType != 0)
            {
                output.WriteRawTag(16);
                output.WriteUInt32(SubType);
            }
            if (Time != 0)
            {
                output.WriteRawTag(24);
                output.WriteUInt32(Time);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // Each present field costs one tag byte plus its varint length. For example, Time =
            // 300 needs two varint bytes because 300 exceeds 127, so it adds 3.
            if (Type != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Type);
            }
            if (SubType != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(SubType);
            }
            if (Time != 0)
            {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Time);
            }
            // An all-zero message has size 0, matching WriteTo, which emits no bytes for it.
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(PushInfo other)
        {
            if (other == null)
            {
                return;
            }
            // Only nonzero values in other overwrite, so a merge cannot reset a field back to 0. A
            // nonzero value replaces the old one rather than adding to it.
            if (other.Type != 0)
            {
                Type = other.Type;
            }
            if (other.SubType != 0)
            {
                SubType = other.SubType;
            }
            if (other.Time != 0)
            {
                Time = other.Time;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            // Loops until ReadTag reports 0 at the end of input. A field that appears twice in the
            // stream ends with its last value, because each case overwrites.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Tags other than 8, 16 and 24 are skipped. This includes a known field
                        // number sent with another wire type, such as field 1 as tag 10.
                        input.SkipLastField();
                        break;
                    case 8:
                        Type = input.ReadUInt32();
                        break;
                    case 16:
                        SubType = input.ReadUInt32();
                        break;
                    case 24:
                        Time = input.ReadUInt32();
                        break;
                }
            }
        }
    }
}
