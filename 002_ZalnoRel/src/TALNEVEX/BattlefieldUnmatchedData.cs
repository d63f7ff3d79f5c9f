/*
 * Carries a single repeated list of unsigned 64-bit team ids as field 1 and converts it to and
 * from the protobuf wire format. All encoding goes through the one static codec, which writes the
 * list packed: one tag, a byte length, then each id as a varint. Reading accepts both the packed
 * form and ids sent one per tag, appending them in arrival order. The object MergeFrom also
 * appends, so ids are never replaced or deduplicated.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
    public sealed class BattlefieldUnmatchedData : pb::IMessage<BattlefieldUnmatchedData>
    {
        private static readonly pb::MessageParser<BattlefieldUnmatchedData> _parser = new pb::MessageParser<BattlefieldUnmatchedData>(() => new BattlefieldUnmatchedData());
        private readonly pb::Collections.RepeatedField<ulong> teamIds_ = new pb::Collections.RepeatedField<ulong>();
        /// <summary>
        /// Tag 10 is field 1 with wire type 2, the packed layout. The codec still handles the
        /// per-element varint tag, which is why tag 8 can be read through it.
        /// </summary>
        private static readonly pb::FieldCodec<ulong> _repeated_teamIds_codec = pb::FieldCodec.ForUInt64(10);

        [DebuggerNonUserCode]
        public static pb::MessageParser<BattlefieldUnmatchedData> Parser
        {
            get
            {
                return _parser;
            }
        }

        [DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            get
            {
                return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[24];
            }
        }

        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get
            {
                return BattlefieldUnmatchedData.Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public BattlefieldUnmatchedData()
        {
        }

        [DebuggerNonUserCode]
        public BattlefieldUnmatchedData(BattlefieldUnmatchedData other)
          : this()
        {
            // The cloned list is separate from the source's, and since ulong items are values the
            // copy shares nothing with it.
            teamIds_ = other.teamIds_.Clone();
        }

        [DebuggerNonUserCode]
        public BattlefieldUnmatchedData Clone()
        {
            return new BattlefieldUnmatchedData(this);
        }

        [DebuggerNonUserCode]
        public RepeatedField<ulong> TeamIds
        {
            get
            {
                return this.teamIds_;
            }
        }

        public const int TeamIdsFieldNumber = 1;

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as BattlefieldUnmatchedData);
        }

        [DebuggerNonUserCode]
        public bool Equals(BattlefieldUnmatchedData other)
        {
            if (other == null)
            {
                return false;
            }
            if (other == this)
            {
                return true;
            }
            // List equality checks the count and each id in order, so [1, 2] and [2, 1] differ.
            if (!this.teamIds_.Equals(other.teamIds_))
            {
                return false;
            }
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            return hash ^ this.teamIds_.GetHashCode();
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // The ids [1, 300] are written as tag 10, length 3, then 1 as one byte and 300 as two.
            // An empty list writes no bytes at all.
            this.teamIds_.WriteTo(output, BattlefieldUnmatchedData._repeated_teamIds_codec);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // Matches WriteTo: for [1, 300] this is 1 tag byte + 1 length byte + 3 payload bytes =
            // 5.
            return size + this.teamIds_.CalculateSize(BattlefieldUnmatchedData._repeated_teamIds_codec);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(BattlefieldUnmatchedData other)
        {
            if (other == null)
            {
                return;
            }
            // Appends and keeps duplicates: merging [2] into [1, 2] gives [1, 2, 2].
            this.teamIds_.Add(other.teamIds_);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                    // Tag 8 carries one unpacked id and tag 10 a packed run. AddEntriesFrom
                    // handles both, so a sender using either layout parses to the same list.
                    case 8:
                    case 10:
                        this.teamIds_.AddEntriesFrom(input, BattlefieldUnmatchedData._repeated_teamIds_codec);
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }
    }
}
