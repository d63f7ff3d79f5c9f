/*
 * Holds two int32 counters, UsedTimes and TotalTimes, and an ErrorCode Result as fields 1 to 3 of
 * a protobuf message, with Descriptor pointing at entry 26 of the dungeon descriptor list. Result
 * starts at ErrorCode.ErrSuccess, and every method treats that value as unset, the way it treats 0
 * for the counters. Unset values are left out of the wire bytes, the size, the hash and object
 * merges. WriteTo and CalculateSize follow the same field order and checks, so the computed size
 * equals the bytes written. Reading overwrites each field from its tag and skips tags it does not
 * know.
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
    public sealed class HSUsedAwardTimesDungeonRes : pb::IMessage<HSUsedAwardTimesDungeonRes>
    {
        private static readonly pb::MessageParser<HSUsedAwardTimesDungeonRes> _parser = new pb::MessageParser<HSUsedAwardTimesDungeonRes>(() => new HSUsedAwardTimesDungeonRes());

        [DebuggerNonUserCode]
        public static pb::MessageParser<HSUsedAwardTimesDungeonRes> Parser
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
                return global::TALNEVEX.PbcDungeonReflection.Descriptor.MessageTypes[26];
            }
        }

        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get
            {
                return HSUsedAwardTimesDungeonRes.Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public HSUsedAwardTimesDungeonRes()
        {
        }

        [DebuggerNonUserCode]
        public HSUsedAwardTimesDungeonRes(HSUsedAwardTimesDungeonRes other)
          : this()
        {
            usedTimes_ = other.usedTimes_;
            totalTimes_ = other.totalTimes_;
            // All three fields are values, so copying them gives an independent instance.
            result_ = other.result_;
        }

        [DebuggerNonUserCode]
        public HSUsedAwardTimesDungeonRes Clone()
        {
            return new HSUsedAwardTimesDungeonRes(this);
        }

        [DebuggerNonUserCode]
        public int UsedTimes
        {
            get
            {
                return this.usedTimes_;
            }
            set
            {
                this.usedTimes_ = value;
            }
        }

        public const int UsedTimesFieldNumber = 1;
        private int usedTimes_;

        [DebuggerNonUserCode]
        public int TotalTimes
        {
            get
            {
                return this.totalTimes_;
            }
            set
            {
                this.totalTimes_ = value;
            }
        }

        public const int TotalTimesFieldNumber = 2;
        private int totalTimes_;
        public const int ResultFieldNumber = 3;
        /// <summary>
        /// Starts at ErrSuccess, the value every check below treats as not set. A reply parsed
        /// without field 3 keeps it.
        /// </summary>
        private ErrorCode result_ = ErrorCode.ErrSuccess;

        [DebuggerNonUserCode]
        public ErrorCode Result
        {
            get
            {
                return this.result_;
            }
            set
            {
                this.result_ = value;
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as HSUsedAwardTimesDungeonRes);
        }

        [DebuggerNonUserCode]
        public bool Equals(HSUsedAwardTimesDungeonRes other)
        {
            if (other == null)
            {
                return false;
            }
            if (other == this)
            {
                return true;
            }
            // Compares all three fields, defaults included, so a zero count differs from any
            // nonzero one.
            if (this.UsedTimes != other.UsedTimes)
            {
                return false;
            }
            if (this.TotalTimes != other.TotalTimes)
            {
                return false;
            }
            if (this.Result != other.Result)
            {
                return false;
            }
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // XOR of the hashes of non-default fields on a base of 1, so a fresh instance hashes
            // to 1.
            if (this.UsedTimes != 0)
            {
                hash ^= this.UsedTimes.GetHashCode();
            }
            if (this.TotalTimes != 0)
            {
                hash ^= this.TotalTimes.GetHashCode();
            }
            if (this.Result != ErrorCode.ErrSuccess)
            {
                hash ^= this.Result.GetHashCode();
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
            if (this.UsedTimes != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(this.UsedTimes);
            }
            if (this.TotalTimes != 0)
            {
                output.WriteRawTag(16);
                output.WriteInt32(this.TotalTimes);
            }
            // Once Result is ErrSuccess nothing more is written, so a reply with zero counters and
            // ErrSuccess is empty on the wire.
            if (this.Result == ErrorCode.ErrSuccess)
            {
                return;
            }
            output.WriteRawTag(24);
            // Written as its int value after tag 24 (field 3, varint). A negative value would take
            // ten bytes, like a negative int32.
            output.WriteEnum((int)this.Result);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (this.UsedTimes != 0)
            {
                // A UsedTimes of 3 and a TotalTimes of 5 each take one tag byte and one varint
                // byte, giving 4 for the pair. A negative count takes 11.
                size += 1 + CodedOutputStream.ComputeInt32Size(this.UsedTimes);
            }
            if (this.TotalTimes != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(this.TotalTimes);
            }
            if (this.Result != ErrorCode.ErrSuccess)
            {
                size += 1 + CodedOutputStream.ComputeEnumSize((int)this.Result);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(HSUsedAwardTimesDungeonRes other)
        {
            if (other == null)
            {
                return;
            }
            if (other.UsedTimes != 0)
            {
                this.UsedTimes = other.UsedTimes;
            }
            if (other.TotalTimes != 0)
            {
                this.TotalTimes = other.TotalTimes;
            }
            // A Result of ErrSuccess in other cannot overwrite an error code already stored here.
            // Only non-default values are copied.
            if (other.Result == ErrorCode.ErrSuccess)
            {
                return;
            }
            this.Result = other.Result;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                // Tags 8, 16 and 24 are fields 1 to 3 as varints. A field seen again overwrites
                // the earlier value, and any other tag is skipped.
                if (tag != 8)
                {
                    if (tag != 16)
                    {
                        if (tag != 24)
                        {
                            input.SkipLastField();
                        }
                        else
                        {
                            // ReadEnum returns the raw int, and the cast keeps it even when
                            // ErrorCode has no member with that value, so Result can hold a number
                            // outside the named members.
                            this.Result = (ErrorCode)input.ReadEnum();
                        }
                    }
                    else
                    {
                        this.TotalTimes = input.ReadInt32();
                    }
                }
                else
                {
                    this.UsedTimes = input.ReadInt32();
                }
            }
        }
    }
}
