/*
 * Defines a protobuf message with an ErrorCode result and a repeated list of RoleAllInfo messages,
 * plus the members Google.Protobuf needs to handle it. Parsing goes through the static Parser,
 * which builds an empty instance and feeds the input to MergeFrom(CodedInputStream). Serializing
 * goes through CalculateSize and WriteTo, which must agree byte for byte. Equals, GetHashCode,
 * Clone and both MergeFrom overloads each handle the two fields, so a new field has to be added to
 * every one of them.
 */
namespace TALNEVEX
{
    public sealed class LeaveSceneRes : global::Google.Protobuf.IMessage<LeaveSceneRes>, global::System.IEquatable<LeaveSceneRes>, global::Google.Protobuf.IDeepCloneable<LeaveSceneRes>
    {
        private static readonly global::Google.Protobuf.MessageParser<LeaveSceneRes> _parser = new global::Google.Protobuf.MessageParser<LeaveSceneRes>(() => new LeaveSceneRes());

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.MessageParser<LeaveSceneRes> Parser
        {
            get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            // Index 187 is this message's position in the shared descriptor's message list. It has
            // to match the declaration order there, because ToString formats through this
            // descriptor and would otherwise print the wrong fields.
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[187]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public LeaveSceneRes()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public LeaveSceneRes(LeaveSceneRes other) : this()
        {
            result_ = other.result_;
            // The list is cloned rather than shared, so adding to the copy's DataList leaves the
            // source's list untouched.
            dataList_ = other.dataList_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public LeaveSceneRes Clone()
        {
            return new LeaveSceneRes(this);
        }

        public const int ResultFieldNumber = 1;
        /// <summary>
        /// Starts at ErrSuccess. Parsing only assigns this field when tag 8 arrives, so a message
        /// without field 1 keeps this initial value.
        /// </summary>
        private TALNEVEX.ErrorCode result_ = ErrorCode.ErrSuccess;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public TALNEVEX.ErrorCode Result
        {
            get { return result_; }
            set { result_ = value; }
        }

        public const int DataListFieldNumber = 2;
        /// <summary>
        /// Tag 18 is (field 2 &lt;&lt; 3) | wire type 2, marking each list element as a
        /// length-delimited embedded RoleAllInfo.
        /// </summary>
        private static readonly global::Google.Protobuf.FieldCodec<global::TALNEVEX.RoleAllInfo> _repeated_dataList_codec = global::Google.Protobuf.FieldCodec.ForMessage(18u, global::TALNEVEX.RoleAllInfo.Parser);
        private readonly global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.RoleAllInfo> dataList_ = new global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.RoleAllInfo>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::Google.Protobuf.Collections.RepeatedField<global::TALNEVEX.RoleAllInfo> DataList
        {
            get { return dataList_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as LeaveSceneRes);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(LeaveSceneRes other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (Result != other.Result) return false;
            if (!dataList_.Equals(other.dataList_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Zero results are skipped, matching WriteTo. The list hash is mixed in even when the
            // list is empty, because Equals always compares the list.
            if (Result != 0) hash ^= Result.GetHashCode();
            hash ^= dataList_.GetHashCode();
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
            // A zero enum value is left off the wire, and a reader treats the missing field as its
            // default. Tag 8 is field 1 with varint wire type 0.
            if (Result != 0)
            {
                output.WriteRawTag(8);
                output.WriteEnum((int)Result);
            }
            // Writes one tag-18 record per element, in list order. An empty list writes nothing.
            dataList_.WriteTo(output, _repeated_dataList_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (Result != 0)
            {
                // Counts one byte for tag 8 plus the varint length of the enum's integer value. A
                // negative enum value takes 10 bytes as a varint.
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeEnumSize((int)Result);
            }
            size += dataList_.CalculateSize(_repeated_dataList_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(LeaveSceneRes other)
        {
            if (other == null)
            {
                return;
            }
            // Only a nonzero Result overwrites this one, so merging a message that carries the
            // zero value cannot clear an existing code.
            if (other.Result != 0)
            {
                Result = other.Result;
            }
            // List entries are appended, not replaced. Merging a source with 3 elements into a
            // list of 2 leaves 5.
            dataList_.Add(other.dataList_);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input or the current length limit, which ends
            // the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unknown tags are skipped and not stored, so re-serializing this message
                        // drops fields it does not know.
                        input.SkipLastField();
                        break;
                    case 8:
                        // The raw integer is cast without a range check. A number with no named
                        // ErrorCode member is kept as that number.
                        result_ = (TALNEVEX.ErrorCode)input.ReadEnum();
                        break;
                    case 18:
                        // Each tag-18 record appends one parsed RoleAllInfo, so repeated records
                        // accumulate in arrival order.
                        dataList_.AddEntriesFrom(input, _repeated_dataList_codec);
                        break;
                }
            }
        }
    }
}
