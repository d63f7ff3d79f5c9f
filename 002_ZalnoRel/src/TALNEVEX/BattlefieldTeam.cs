/*
 * Holds four unsigned 64-bit values, Team1, Team2, VsTeam1 and VsTeam2, as fields 1 to 4 of a
 * protobuf message and moves them to and from the wire format. Zero counts as unset throughout:
 * WriteTo, CalculateSize, GetHashCode and the object MergeFrom all skip a zero field. As a result,
 * after a round trip a zero cannot be told apart from a missing field. BattlefieldStartData reads
 * and writes instances of this type through Parser as the entries of its team list. Fields are
 * written in field-number order, while the stream MergeFrom accepts them in any order.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
    public sealed class BattlefieldTeam : pb::IMessage<BattlefieldTeam>
    {
        private static readonly pb::MessageParser<BattlefieldTeam> _parser = new pb::MessageParser<BattlefieldTeam>(() => new BattlefieldTeam());

        [DebuggerNonUserCode]
        public static pb::MessageParser<BattlefieldTeam> Parser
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
                // Index 23 is the entry right after BattlefieldStartData's 22 in the same
                // descriptor list, so both depend on the message order there.
                return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[23];
            }
        }

        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get
            {
                return BattlefieldTeam.Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public BattlefieldTeam()
        {
        }

        [DebuggerNonUserCode]
        public BattlefieldTeam(BattlefieldTeam other)
          : this()
        {
            // All four fields are value types, so a plain field copy gives a fully independent
            // instance.
            team1_ = other.team1_;
            team2_ = other.team2_;
            vsTeam1_ = other.vsTeam1_;
            vsTeam2_ = other.vsTeam2_;
        }

        [DebuggerNonUserCode]
        public BattlefieldTeam Clone()
        {
            return new BattlefieldTeam(this);
        }

        [DebuggerNonUserCode]
        public ulong Team1
        {
            get
            {
                return this.team1_;
            }
            set
            {
                this.team1_ = value;
            }
        }

        public const int Team1FieldNumber = 1;
        private ulong team1_;

        [DebuggerNonUserCode]
        public ulong Team2
        {
            get
            {
                return this.team2_;
            }
            set
            {
                this.team2_ = value;
            }
        }

        public const int Team2FieldNumber = 2;
        private ulong team2_;

        [DebuggerNonUserCode]
        public ulong VsTeam1
        {
            get
            {
                return this.vsTeam1_;
            }
            set
            {
                this.vsTeam1_ = value;
            }
        }

        public const int VsTeam1FieldNumber = 3;
        private ulong vsTeam1_;

        [DebuggerNonUserCode]
        public ulong VsTeam2
        {
            get
            {
                return this.vsTeam2_;
            }
            set
            {
                this.vsTeam2_ = value;
            }
        }

        public const int VsTeam2FieldNumber = 4;
        private ulong vsTeam2_;

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as BattlefieldTeam);
        }

        [DebuggerNonUserCode]
        public bool Equals(BattlefieldTeam other)
        {
            if (other == null)
            {
                return false;
            }
            if (other == this)
            {
                return true;
            }
            // Compares every field, zeros included, so two instances are equal only when all four
            // values match.
            if (this.Team1 != other.Team1)
            {
                return false;
            }
            if (this.Team2 != other.Team2)
            {
                return false;
            }
            if (this.VsTeam1 != other.VsTeam1)
            {
                return false;
            }
            if (this.VsTeam2 != other.VsTeam2)
            {
                return false;
            }
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // The hash is the XOR of the nonzero field hashes on a base of 1. XOR ignores order,
            // so swapping values between fields gives the same hash, and Equals is what tells such
            // instances apart.
            int hash = 1;
            if (this.Team1 != 0UL)
            {
                hash ^= this.Team1.GetHashCode();
            }
            if (this.Team2 != 0UL)
            {
                hash ^= this.Team2.GetHashCode();
            }
            if (this.VsTeam1 != 0UL)
            {
                hash ^= this.VsTeam1.GetHashCode();
            }
            if (this.VsTeam2 != 0UL)
            {
                hash ^= this.VsTeam2.GetHashCode();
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
            if (this.Team1 != 0UL)
            {
                // Tags 8, 16, 24 and 32 are field numbers 1 to 4 shifted left by three with wire
                // type 0, the varint form.
                output.WriteRawTag(8);
                output.WriteUInt64(this.Team1);
            }
            if (this.Team2 != 0UL)
            {
                output.WriteRawTag(16);
                output.WriteUInt64(this.Team2);
            }
            if (this.VsTeam1 != 0UL)
            {
                output.WriteRawTag(24);
                output.WriteUInt64(this.VsTeam1);
            }
            // The same zero check as for the fields above, written as an early return because this
            // is the last field.
            if (this.VsTeam2 == 0UL)
            {
                return;
            }
            output.WriteRawTag(32);
            output.WriteUInt64(this.VsTeam2);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (this.Team1 != 0UL)
            {
                // For a Team1 of 1000 the varint takes two bytes (values up to 16383 fit in two),
                // so this adds 3. A value using all 64 bits takes ten bytes, giving 11.
                size += 1 + CodedOutputStream.ComputeUInt64Size(this.Team1);
            }
            if (this.Team2 != 0UL)
            {
                size += 1 + CodedOutputStream.ComputeUInt64Size(this.Team2);
            }
            if (this.VsTeam1 != 0UL)
            {
                size += 1 + CodedOutputStream.ComputeUInt64Size(this.VsTeam1);
            }
            if (this.VsTeam2 != 0UL)
            {
                size += 1 + CodedOutputStream.ComputeUInt64Size(this.VsTeam2);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(BattlefieldTeam other)
        {
            if (other == null)
            {
                return;
            }
            // Only nonzero fields of other overwrite this instance, so merging an instance with
            // just Team2 set changes Team2 and keeps the other three.
            if (other.Team1 != 0UL)
            {
                this.Team1 = other.Team1;
            }
            if (other.Team2 != 0UL)
            {
                this.Team2 = other.Team2;
            }
            if (other.VsTeam1 != 0UL)
            {
                this.VsTeam1 = other.VsTeam1;
            }
            if (other.VsTeam2 == 0UL)
            {
                return;
            }
            this.VsTeam2 = other.VsTeam2;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                // A field seen twice keeps the last value read. Tags not in the switch are
                // skipped, so extra fields from a sender are dropped rather than failing the
                // parse.
                switch (tag)
                {
                    case 8:
                        this.Team1 = input.ReadUInt64();
                        break;
                    case 16:
                        this.Team2 = input.ReadUInt64();
                        break;
                    case 24:
                        this.VsTeam1 = input.ReadUInt64();
                        break;
                    case 32:
                        this.VsTeam2 = input.ReadUInt64();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }
    }
}
