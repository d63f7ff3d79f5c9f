/*
 * Wraps one unsigned 64-bit RoleId as field 1 of a protobuf message, with Parser and Descriptor
 * tying it to entry 25 of the dungeon descriptor list. Zero is treated as unset: WriteTo emits
 * nothing for it, so an instance with RoleId 0 serializes to zero bytes, and CalculateSize returns
 * 0 to match. MergeFrom(CodedInputStream) assigns the id from each tag 8 it meets, so the last one
 * wins, and skips all other fields.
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
    public sealed class HSUsedAwardTimesDungeonArg : pb::IMessage<HSUsedAwardTimesDungeonArg>
    {
        private static readonly pb::MessageParser<HSUsedAwardTimesDungeonArg> _parser = new pb::MessageParser<HSUsedAwardTimesDungeonArg>(() => new HSUsedAwardTimesDungeonArg());

        [DebuggerNonUserCode]
        public static pb::MessageParser<HSUsedAwardTimesDungeonArg> Parser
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
                return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[25];
            }
        }

        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get
            {
                return HSUsedAwardTimesDungeonArg.Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public HSUsedAwardTimesDungeonArg()
        {
        }

        [DebuggerNonUserCode]
        public HSUsedAwardTimesDungeonArg(HSUsedAwardTimesDungeonArg other)
          : this()
        {
            // A single value copy is enough, since the only field is a ulong.
            roleId_ = other.roleId_;
        }

        [DebuggerNonUserCode]
        public HSUsedAwardTimesDungeonArg Clone()
        {
            return new HSUsedAwardTimesDungeonArg(this);
        }

        [DebuggerNonUserCode]
        public ulong RoleId
        {
            get
            {
                return this.roleId_;
            }
            set
            {
                this.roleId_ = value;
            }
        }

        public const int RoleIdFieldNumber = 1;
        private ulong roleId_;

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as HSUsedAwardTimesDungeonArg);
        }

        [DebuggerNonUserCode]
        public bool Equals(HSUsedAwardTimesDungeonArg other)
        {
            if (other == null)
            {
                return false;
            }
            if (other == this)
            {
                return true;
            }
            if (this.RoleId != other.RoleId)
            {
                return false;
            }
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // A zero RoleId leaves the hash at 1, the same as a fresh instance, consistent with
            // Equals treating both as equal.
            if (this.RoleId != 0UL)
            {
                hash ^= this.RoleId.GetHashCode();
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
            // An early-return form of the zero check: a RoleId of 0 leaves the output untouched.
            if (this.RoleId == 0UL)
            {
                return;
            }
            output.WriteRawTag(8);
            output.WriteUInt64(this.RoleId);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (this.RoleId != 0UL)
            {
                // A RoleId of 5 fits in one varint byte, so the size is 2. Ids of 128 or more take
                // at least two bytes.
                size += 1 + CodedOutputStream.ComputeUInt64Size(this.RoleId);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(HSUsedAwardTimesDungeonArg other)
        {
            // A null source or a zero RoleId leaves this instance unchanged, so merging cannot
            // clear an id already set.
            if (other == null || other.RoleId == 0UL)
            {
                return;
            }
            this.RoleId = other.RoleId;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                // Tag 8 is field 1 as a varint. Other tags, including field 1 sent with another
                // wire type, are skipped.
                if (tag != 8U)
                {
                    input.SkipLastField();
                }
                else
                {
                    this.RoleId = input.ReadUInt64();
                }
            }
        }
    }
}
