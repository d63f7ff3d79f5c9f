/*
 * Holds a list of BattlefieldTeam entries and a DungeonsId integer, and converts them to and from
 * the protobuf wire format. WriteTo and CalculateSize must agree byte for byte, because the
 * library's serialization helpers size their output from CalculateSize before writing. Both skip
 * DungeonsId when it is zero. MergeFrom(CodedInputStream) reads tags until the stream returns 0,
 * appending teams through the shared _repeated_teams_codec and overwriting DungeonsId. The object
 * overload appends teams and copies only a nonzero DungeonsId.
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
    public sealed class BattlefieldStartData : pb::IMessage<BattlefieldStartData>
    {
        private static readonly pb::MessageParser<BattlefieldStartData> _parser = new pb::MessageParser<BattlefieldStartData>(() => new BattlefieldStartData());
        private readonly pb::Collections.RepeatedField<BattlefieldTeam> teams_ = new pb::Collections.RepeatedField<BattlefieldTeam>();
        /// <summary>
        /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), the length-delimited form each
        /// nested BattlefieldTeam is written in. The same codec drives writing, sizing and reading,
        /// so the three stay consistent.
        /// </summary>
        private static readonly pb::FieldCodec<BattlefieldTeam> _repeated_teams_codec = pb::FieldCodec.ForMessage(10, TALNEVEX.BattlefieldTeam.Parser);

        [DebuggerNonUserCode]
        public static pb::MessageParser<BattlefieldStartData> Parser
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
                // Position 22 in the dungeon descriptor's message list must match the order of
                // message types there, or reflection and JSON formatting would describe a
                // different message.
                return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[22];
            }
        }

        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get
            {
                return BattlefieldStartData.Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public BattlefieldStartData()
        {
        }

        [DebuggerNonUserCode]
        public BattlefieldStartData(BattlefieldStartData other)
          : this()
        {
            // Cloning the list gives the copy its own RepeatedField, so adding or removing teams
            // on one instance does not change the other.
            teams_ = other.teams_.Clone();
            dungeonsId_ = other.dungeonsId_;
        }

        [DebuggerNonUserCode]
        public BattlefieldStartData Clone()
        {
            return new BattlefieldStartData(this);
        }

        [DebuggerNonUserCode]
        public RepeatedField<BattlefieldTeam> Teams
        {
            get
            {
                return this.teams_;
            }
        }

        public const int TeamsFieldNumber = 1;
        [DebuggerNonUserCode]
        public int DungeonsId
        {
            get
            {
                return this.dungeonsId_;
            }
            set
            {
                this.dungeonsId_ = value;
            }
        }

        public const int DungeonsIdFieldNumber = 2;
        private int dungeonsId_ = 0;

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as BattlefieldStartData);
        }

        [DebuggerNonUserCode]
        public bool Equals(BattlefieldStartData other)
        {
            if (other == null)
            {
                return false;
            }
            if (other == this)
            {
                return true;
            }
            // RepeatedField equality compares the count and then each element in order, so the
            // same teams in a different order are not equal.
            if (!this.teams_.Equals(other.teams_))
            {
                return false;
            }
            if (this.DungeonsId != other.DungeonsId)
            {
                return false;
            }
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Starts from 1 and XORs in the list hash. A zero DungeonsId is left out, matching how
            // zero is omitted on the wire.
            hash ^= this.teams_.GetHashCode();
            if (this.DungeonsId != 0)
            {
                hash ^= this.DungeonsId.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Writes each team as tag 10, a length prefix and the team's bytes. An empty list
            // writes nothing.
            this.teams_.WriteTo(output, BattlefieldStartData._repeated_teams_codec);
            if (this.DungeonsId != 0)
            {
                // 16 is field 2 with wire type 0 (2 << 3 | 0), a varint.
                output.WriteRawTag(16);
                output.WriteInt32(this.DungeonsId);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            size += this.teams_.CalculateSize(BattlefieldStartData._repeated_teams_codec);
            if (this.DungeonsId != 0)
            {
                // One tag byte plus the varint length: a DungeonsId of 300 needs two varint bytes,
                // so this adds 3. A negative value takes ten varint bytes because int32 is
                // sign-extended.
                size += 1 + CodedOutputStream.ComputeInt32Size(this.DungeonsId);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(BattlefieldStartData other)
        {
            if (other == null)
            {
                return;
            }
            // Appends rather than replaces, so merging a message with two teams into one with one
            // team leaves three.
            this.teams_.Add(other.teams_);
            if (other.DungeonsId != 0)
            {
                this.DungeonsId = other.DungeonsId;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                // Each tag 10 appends one team. A repeated tag 16 overwrites DungeonsId, so the
                // last value read wins. Any other tag, including field 1 sent with another wire
                // type, is skipped, so fields not known here do not stop the parse.
                if (tag != 10)
                {
                    if (tag != 16)
                    {
                        input.SkipLastField();
                    }
                    else
                    {
                        this.DungeonsId = input.ReadInt32();
                    }
                }
                else
                {
                    this.teams_.AddEntriesFrom(input, BattlefieldStartData._repeated_teams_codec);
                }
            }
        }
    }
}
