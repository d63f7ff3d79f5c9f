/*
 * Holds a protobuf message with four scalar fields, a repeated list of AttrInfo messages and an
 * optional nested RORoleBuffList, read and written through the Google.Protobuf runtime. Zero or
 * false scalars are skipped when writing and never override existing values when merging. The
 * attribute list belongs to the instance, is never null, and both merge paths append to it rather
 * than replace it. The nested buff list stays null until it is set, merged or read, and is then
 * merged field by field. Clone copies the list and calls Clone on the nested message instead of
 * sharing either.
 */
namespace TALNEVEX
{
    using pb = global::Google.Protobuf;
    using pbc = global::Google.Protobuf.Collections;
    using pbr = global::Google.Protobuf.Reflection;
    using scg = global::System.Collections.Generic;

    public sealed class RORoleTransfigureInfo : pb::IMessage<RORoleTransfigureInfo>
    {
        private static readonly pb::MessageParser<RORoleTransfigureInfo> _parser = new pb::MessageParser<RORoleTransfigureInfo>(() => new RORoleTransfigureInfo());

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<RORoleTransfigureInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // Position of this message in the same descriptor list; it must keep matching this
            // type's entry.
            get { return TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[90]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public RORoleTransfigureInfo()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public RORoleTransfigureInfo(RORoleTransfigureInfo other) : this()
        {
            toBeTransfigureId_ = other.toBeTransfigureId_;
            entityTableId_ = other.entityTableId_;
            transfigureTimestamp_ = other.transfigureTimestamp_;
            inBattleVehicleBefore_ = other.inBattleVehicleBefore_;
            // RepeatedField.Clone clones each message element, so editing an attribute in the copy
            // leaves the source's attribute unchanged.
            attributes_ = other.attributes_.Clone();
            // A null nested message stays null in the copy rather than becoming an empty instance,
            // which keeps presence intact, since Equals, WriteTo and CalculateSize all treat null
            // and empty differently.
            BuffList = other.buffList_ != null ? other.BuffList.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public RORoleTransfigureInfo Clone()
        {
            return new RORoleTransfigureInfo(this);
        }

        public const int ToBeTransfigureIdFieldNumber = 1;
        private int toBeTransfigureId_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int ToBeTransfigureId
        {
            get { return toBeTransfigureId_; }
            set
            {
                toBeTransfigureId_ = value;
            }
        }

        public const int EntityTableIdFieldNumber = 2;
        private int entityTableId_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int EntityTableId
        {
            get { return entityTableId_; }
            set
            {
                entityTableId_ = value;
            }
        }

        public const int TransfigureTimestampFieldNumber = 3;
        private ulong transfigureTimestamp_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public ulong TransfigureTimestamp
        {
            get { return transfigureTimestamp_; }
            set
            {
                transfigureTimestamp_ = value;
            }
        }

        public const int InBattleVehicleBeforeFieldNumber = 4;
        private bool inBattleVehicleBefore_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool InBattleVehicleBefore
        {
            get { return inBattleVehicleBefore_; }
            set
            {
                inBattleVehicleBefore_ = value;
            }
        }

        public const int AttributesFieldNumber = 5;
        /// <summary>
        /// Tag 42 is (5 &lt;&lt; 3) | 2, length-delimited, so each element is written as its own
        /// tagged, length-prefixed record; the same codec drives writing, sizing and reading so
        /// that all three agree.
        /// </summary>
        private static readonly pb::FieldCodec<global::TALNEVEX.AttrInfo> _repeated_attributes_codec
            = pb::FieldCodec.ForMessage(42, global::TALNEVEX.AttrInfo.Parser);
        /// <summary>
        /// Readonly and set at construction, so Attributes is never null and has no setter; callers
        /// change its contents in place.
        /// </summary>
        private readonly pbc::RepeatedField<global::TALNEVEX.AttrInfo> attributes_ = new pbc::RepeatedField<global::TALNEVEX.AttrInfo>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<global::TALNEVEX.AttrInfo> Attributes
        {
            get { return attributes_; }
        }

        public const int BuffListFieldNumber = 6;
        /// <summary>
        /// Unlike the scalar fields, presence here is tracked by null: a non-null but empty buff
        /// list is still written as tag 50 with a zero length.
        /// </summary>
        private global::TALNEVEX.RORoleBuffList buffList_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::TALNEVEX.RORoleBuffList BuffList
        {
            get { return buffList_; }
            set
            {
                buffList_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as RORoleTransfigureInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(RORoleTransfigureInfo other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (ToBeTransfigureId != other.ToBeTransfigureId) return false;
            if (EntityTableId != other.EntityTableId) return false;
            if (TransfigureTimestamp != other.TransfigureTimestamp) return false;
            if (InBattleVehicleBefore != other.InBattleVehicleBefore) return false;
            // RepeatedField equality compares the counts and then each element in order, so the
            // same attributes in a different order are unequal.
            if(!attributes_.Equals(other.attributes_)) return false;
            // object.Equals handles null on either side: both null counts as equal, and exactly
            // one null counts as different.
            if (!object.Equals(BuffList, other.BuffList)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (ToBeTransfigureId != 0) hash ^= ToBeTransfigureId.GetHashCode();
            if (EntityTableId != 0) hash ^= EntityTableId.GetHashCode();
            if (TransfigureTimestamp != 0UL) hash ^= TransfigureTimestamp.GetHashCode();
            if (InBattleVehicleBefore != false) hash ^= InBattleVehicleBefore.GetHashCode();
            // The list's hash is always mixed in, even when the list is empty.
            hash ^= attributes_.GetHashCode();
            if (buffList_ != null) hash ^= BuffList.GetHashCode();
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
            if (ToBeTransfigureId != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(ToBeTransfigureId);
            }
            if (EntityTableId != 0)
            {
                output.WriteRawTag(16);
                output.WriteInt32(EntityTableId);
            }
            if (TransfigureTimestamp != 0UL)
            {
                output.WriteRawTag(24);
                output.WriteUInt64(TransfigureTimestamp);
            }
            // False is skipped; true is written as tag 32 followed by a single byte, which matches
            // the 1 + 1 in CalculateSize.
            if (InBattleVehicleBefore != false)
            {
                output.WriteRawTag(32);
                output.WriteBool(InBattleVehicleBefore);
            }
            // Writes nothing for an empty list, otherwise one tag-42 record per element, in list
            // order.
            attributes_.WriteTo(output, _repeated_attributes_codec);
            if (buffList_ != null)
            {
                // Tag 50 is field 6, length-delimited; WriteMessage writes the nested message's
                // size and then its bytes.
                output.WriteRawTag(50);
                output.WriteMessage(BuffList);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (ToBeTransfigureId != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ToBeTransfigureId);
            }
            if (EntityTableId != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(EntityTableId);
            }
            if (TransfigureTimestamp != 0UL)
            {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TransfigureTimestamp);
            }
            if (InBattleVehicleBefore != false)
            {
                // One byte for tag 32 plus one byte for the encoded true.
                size += 1 + 1;
            }
            // The codec sums the tag, length prefix and body of every element, e.g. two attributes
            // of 4 bytes each give 2 × (1 + 1 + 4) = 12.
            size += attributes_.CalculateSize(_repeated_attributes_codec);
            if (buffList_ != null)
            {
                // ComputeMessageSize includes the length prefix, so a 5-byte nested message costs
                // 1 + 1 + 5 = 7 bytes.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuffList);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(RORoleTransfigureInfo other)
        {
            if (other == null)
            {
                return;
            }
            if (other.ToBeTransfigureId != 0)
            {
                ToBeTransfigureId = other.ToBeTransfigureId;
            }
            if (other.EntityTableId != 0)
            {
                EntityTableId = other.EntityTableId;
            }
            if (other.TransfigureTimestamp != 0UL)
            {
                TransfigureTimestamp = other.TransfigureTimestamp;
            }
            if (other.InBattleVehicleBefore != false)
            {
                InBattleVehicleBefore = other.InBattleVehicleBefore;
            }
            // Other's attributes are appended after the existing ones with no duplicate check, so
            // merging the same message twice doubles the list.
            attributes_.Add(other.attributes_);
            if (other.buffList_ != null)
            {
                // An empty target is created first so that the nested merge combines fields rather
                // than replacing the whole object.
                if (buffList_ == null)
                {
                    BuffList = new global::TALNEVEX.RORoleBuffList();
                }
                BuffList.MergeFrom(other.BuffList);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unknown tags are skipped and discarded, so they are lost when the
                        // message is written again.
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            ToBeTransfigureId = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            EntityTableId = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            TransfigureTimestamp = input.ReadUInt64();
                            break;
                        }
                    case 32:
                        {
                            InBattleVehicleBefore = input.ReadBool();
                            break;
                        }
                    case 42:
                        {
                            // Each tag-42 record appends one attribute, so a stream with three
                            // such records adds three entries after any that are already in the
                            // list.
                            attributes_.AddEntriesFrom(input, _repeated_attributes_codec);
                            break;
                        }
                    case 50:
                        {
                            // A second tag-50 record in the same stream merges into the existing
                            // nested message rather than replacing it.
                            if (buffList_ == null)
                            {
                                BuffList = new global::TALNEVEX.RORoleBuffList();
                            }
                            // ReadMessage reads the length prefix and limits the nested parse to
                            // that many bytes before returning to this loop.
                            input.ReadMessage(buffList_);
                            break;
                        }
                }
            }
        }
    }
}
