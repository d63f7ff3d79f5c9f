/*
 * Defines five Protocol Buffers message classes on the Google.Protobuf runtime: a list wrapper
 * holding repeated UnitDisappear entries, and request and response types that carry a line, a
 * server id, listen addresses or an ErrorCode. Each class works the same way: a static
 * MessageParser creates an empty instance, and MergeFrom(CodedInputStream) fills it tag by tag.
 * WriteTo and CalculateSize walk the same fields in the same order, so the computed size matches
 * the bytes written. Scalar fields at their default (zero or ErrSuccess) are left off the wire,
 * skipped in hashing and ignored when merging from another instance. Descriptors are looked up by
 * fixed position in a shared reflection class, so each index must match the message's place in
 * that descriptor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using global::Google.Protobuf;
using global::Google.Protobuf.Collections;
using global::Google.Protobuf.Reflection;
using global::System.Collections;
using global::System.IO;

#pragma warning disable CS0169
namespace TALNEVEX
{
    /// <summary>
    /// Wraps a single repeated field of UnitDisappear messages under field number 1. An empty list
    /// writes no bytes, so an empty instance serializes to zero length.
    /// </summary>
    public sealed class UnitDisappearData : IMessage<UnitDisappearData>, IMessage, IEquatable<UnitDisappearData>, IDeepCloneable<UnitDisappearData>
    {
        public const int UnitFieldNumber = 1;
        /// <summary>
        /// The list is readonly and created once per instance, and only the copy constructor
        /// replaces it, with a clone of the source list. Callers change its contents through the
        /// Unit property rather than by assigning a new list.
        /// </summary>
        private readonly RepeatedField<UnitDisappear> unit_ = new RepeatedField<UnitDisappear>();

        /// <summary>
        /// Shared parser whose factory makes a fresh empty instance for each parse;
        /// MergeFrom(CodedInputStream) then fills that instance.
        /// </summary>
        [DebuggerNonUserCode]
        public static MessageParser<UnitDisappearData> Parser
        {
            get
            {
                return UnitDisappearData._parser;
            }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get
            {
                // Looks up this type by its position in the shared file descriptor's message list.
                // If the messages there are reordered and this index is not updated, the type is
                // paired with the wrong descriptor.
                return PbcUnclassifiedReflection.Descriptor.MessageTypes[532];
            }
        }

        /// <summary>
        /// Explicit interface implementation, so reflection-based code such as JsonFormatter
        /// reaches the same static descriptor through an instance.
        /// </summary>
        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return UnitDisappearData.Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public UnitDisappearData()
        {
        }

        [DebuggerNonUserCode]
        public UnitDisappearData(UnitDisappearData other)
          : this()
        {
            // Clones the source list so the copy and the original no longer share one
            // RepeatedField. Adding to one list afterwards leaves the other unchanged.
            this.unit_ = other.unit_.Clone();
        }

        [DebuggerNonUserCode]
        public UnitDisappearData Clone()
        {
            return new UnitDisappearData(this);
        }

        [DebuggerNonUserCode]
        public RepeatedField<UnitDisappear> Unit
        {
            get
            {
                return this.unit_;
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as UnitDisappearData);
        }

        [DebuggerNonUserCode]
        public bool Equals(UnitDisappearData other)
        {
            if (other == null)
                return false;
            if (other == this)
                return true;
            // RepeatedField equality compares the count and then each element in order, so the
            // same units in a different order are unequal.
            if (!this.unit_.Equals(other.unit_))
                return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int num = 1;
            // Starts from 1 and XORs in the list's hash. The list always contributes, even when
            // empty, unlike the scalar fields in the other messages, which are skipped at their
            // default.
            int hash = num ^ this.unit_.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            // ToDiagnosticString renders JSON for logging and debugging; it is not meant for
            // round-tripping.
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // The codec writes tag 10 (field 1, length-delimited: 1 << 3 | 2) before each element,
            // followed by that element's length and bytes. Nothing is written for an empty list.
            this.unit_.WriteTo(output, UnitDisappearData._repeated_unit_codec);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Must agree with WriteTo, because an enclosing message uses this value as the length
            // prefix. Example: each of two 3-byte units costs 1 tag byte plus 1 length byte plus 3
            // bytes, so the total is 10 bytes.
            int size = 0 + this.unit_.CalculateSize(UnitDisappearData._repeated_unit_codec);
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(UnitDisappearData other)
        {
            if (other == null)
                return;
            // Appends the other list's entries after the existing ones, so repeated fields are
            // concatenated on merge, not replaced. A null other is ignored.
            this.unit_.Add(other.unit_);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop. The stream, not a
            // field count, decides how many fields are read.
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                    default:
                        // Unknown field numbers are skipped rather than rejected, so data with
                        // extra fields still parses. The skipped bytes are not kept.
                        input.SkipLastField();
                        break;
                    case 10U:
                        // Each occurrence of tag 10 holds one UnitDisappear, and AddEntriesFrom
                        // appends it. Repeated occurrences therefore accumulate in arrival order.
                        this.unit_.AddEntriesFrom(input, UnitDisappearData._repeated_unit_codec);
                        break;
                }
            }
        }

        static readonly MessageParser<UnitDisappearData> _parser = new MessageParser<UnitDisappearData>((() => new UnitDisappearData()));
        /// <summary>
        /// The codec pairs tag 10 with UnitDisappear's parser. Both WriteTo and MergeFrom use it,
        /// so the tag must stay consistent with field number 1.
        /// </summary>
        private static readonly FieldCodec<UnitDisappear> _repeated_unit_codec = FieldCodec.ForMessage<UnitDisappear>(10U, UnitDisappear.Parser);
    }

    /// <summary>
    /// Carries two unsigned ids, Line as field 1 and Serverid as field 2, plus three ListenAddress
    /// sub-messages as fields 3 to 5. Each sub-message field stays null until it is set or parsed,
    /// and null means the field is absent on the wire.
    /// </summary>
    public sealed class RegisterProxy2NsArg : IMessage<RegisterProxy2NsArg>, IMessage, IEquatable<RegisterProxy2NsArg>, IDeepCloneable<RegisterProxy2NsArg>
    {
        public const int LineFieldNumber = 1;
        private uint line_;
        public const int ServeridFieldNumber = 2;
        private uint serverid_;
        public const int GslistenFieldNumber = 3;
        private ListenAddress gslisten_;
        public const int GatelistenFieldNumber = 4;
        private ListenAddress gatelisten_;
        public const int AnylistenFieldNumber = 5;
        private ListenAddress anylisten_;

        [DebuggerNonUserCode]
        public static MessageParser<RegisterProxy2NsArg> Parser
        {
            get
            {
                return RegisterProxy2NsArg._parser;
            }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get
            {
                return PbcUnclassifiedReflection.Descriptor.MessageTypes[533];
            }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return RegisterProxy2NsArg.Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public RegisterProxy2NsArg()
        {
        }

        [DebuggerNonUserCode]
        public RegisterProxy2NsArg(RegisterProxy2NsArg other)
          : this()
        {
            this.line_ = other.line_;
            this.serverid_ = other.serverid_;
            // Sub-messages are cloned rather than shared, so editing the copy's addresses leaves
            // the source untouched. A null address stays null in the copy.
            this.Gslisten = other.gslisten_ != null ? other.Gslisten.Clone() : null;
            this.Gatelisten = other.gatelisten_ != null ? other.Gatelisten.Clone() : null;
            this.Anylisten = other.anylisten_ != null ? other.Anylisten.Clone() : null;
        }

        [DebuggerNonUserCode]
        public RegisterProxy2NsArg Clone()
        {
            return new RegisterProxy2NsArg(this);
        }

        [DebuggerNonUserCode]
        public uint Line
        {
            get
            {
                return this.line_;
            }
            set
            {
                this.line_ = value;
            }
        }

        [DebuggerNonUserCode]
        public uint Serverid
        {
            get
            {
                return this.serverid_;
            }
            set
            {
                this.serverid_ = value;
            }
        }

        /// <summary>
        /// The setter accepts null, which clears the field so that WriteTo and CalculateSize omit
        /// it.
        /// </summary>
        [DebuggerNonUserCode]
        public ListenAddress Gslisten
        {
            get
            {
                return this.gslisten_;
            }
            set
            {
                this.gslisten_ = value;
            }
        }

        [DebuggerNonUserCode]
        public ListenAddress Gatelisten
        {
            get
            {
                return this.gatelisten_;
            }
            set
            {
                this.gatelisten_ = value;
            }
        }

        [DebuggerNonUserCode]
        public ListenAddress Anylisten
        {
            get
            {
                return this.anylisten_;
            }
            set
            {
                this.anylisten_ = value;
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as RegisterProxy2NsArg);
        }

        [DebuggerNonUserCode]
        public bool Equals(RegisterProxy2NsArg other)
        {
            if (other == null)
                return false;
            if (other == this)
                return true;
            if (this.Line != other.Line)
                return false;
            if (this.Serverid != other.Serverid)
                return false;
            // object.Equals treats two nulls as equal and a null against a set address as unequal;
            // otherwise it defers to ListenAddress's own equality.
            if (!object.Equals(this.Gslisten, other.Gslisten))
                return false;
            if (!object.Equals(this.Gatelisten, other.Gatelisten))
                return false;
            if (!object.Equals(this.Anylisten, other.Anylisten))
                return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Fields at their default are skipped, so an instance with every field unset hashes to
            // 1. Equal instances still hash alike, because Equals also compares these values
            // directly.
            if (this.Line != 0U)
                hash ^= this.Line.GetHashCode();
            if (this.Serverid != 0U)
                hash ^= this.Serverid.GetHashCode();
            if (this.gslisten_ != null)
                hash ^= this.Gslisten.GetHashCode();
            if (this.gatelisten_ != null)
                hash ^= this.Gatelisten.GetHashCode();
            if (this.anylisten_ != null)
                hash ^= this.Anylisten.GetHashCode();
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
            // Fields are written in ascending field number. Tag 8 is field 1 as a varint (1 << 3 |
            // 0). A Line of 0 writes nothing, and a reader sees 0 either way.
            if (this.Line != 0U)
            {
                output.WriteRawTag(8);
                output.WriteUInt32(this.Line);
            }
            if (this.Serverid != 0U)
            {
                output.WriteRawTag(16);
                output.WriteUInt32(this.Serverid);
            }
            // Tag 26 is field 3, length-delimited (3 << 3 | 2). WriteMessage writes the
            // sub-message's size and then its bytes, so an empty but non-null ListenAddress still
            // costs two bytes: the tag plus a zero length.
            if (this.gslisten_ != null)
            {
                output.WriteRawTag(26);
                output.WriteMessage(this.Gslisten);
            }
            if (this.gatelisten_ != null)
            {
                output.WriteRawTag(34);
                output.WriteMessage(this.Gatelisten);
            }
            // The last field uses an early return instead of an if block. Any field added after
            // Anylisten must be written before this check, or the return must be reworked.
            if (this.anylisten_ == null)
                return;
            output.WriteRawTag(42);
            output.WriteMessage(this.Anylisten);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Each present field costs one tag byte plus its payload; one byte is enough because
            // every tag here is below 128. Example: a Line of 300 needs a two-byte varint (it
            // exceeds 127), so 3 bytes; a Serverid of 5 adds 2, for 5 in total.
            int size = 0;
            if (this.Line != 0U)
                size += 1 + CodedOutputStream.ComputeUInt32Size(this.Line);
            if (this.Serverid != 0U)
                size += 1 + CodedOutputStream.ComputeUInt32Size(this.Serverid);
            // ComputeMessageSize includes the sub-message's length prefix, which matches what
            // WriteMessage emits in WriteTo.
            if (this.gslisten_ != null)
                size += 1 + CodedOutputStream.ComputeMessageSize(this.Gslisten);
            if (this.gatelisten_ != null)
                size += 1 + CodedOutputStream.ComputeMessageSize(this.Gatelisten);
            if (this.anylisten_ != null)
                size += 1 + CodedOutputStream.ComputeMessageSize(this.Anylisten);
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(RegisterProxy2NsArg other)
        {
            if (other == null)
                return;
            // Only non-zero scalars overwrite, so merging an instance whose Line is 0 keeps this
            // instance's Line. A field cannot be reset to 0 by merging.
            if (other.Line != 0U)
                this.Line = other.Line;
            if (other.Serverid != 0U)
                this.Serverid = other.Serverid;
            // Sub-messages merge field by field into the existing address instead of replacing it.
            // When this side is null, an empty address is created first so the merge has a target.
            if (other.gslisten_ != null)
            {
                if (this.gslisten_ == null)
                    this.gslisten_ = new ListenAddress();
                this.Gslisten.MergeFrom(other.Gslisten);
            }
            if (other.gatelisten_ != null)
            {
                if (this.gatelisten_ == null)
                    this.gatelisten_ = new ListenAddress();
                this.Gatelisten.MergeFrom(other.Gatelisten);
            }
            if (other.anylisten_ == null)
                return;
            if (this.anylisten_ == null)
                this.anylisten_ = new ListenAddress();
            this.Anylisten.MergeFrom(other.Anylisten);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                    // These case labels are the same tags WriteTo emits. If a scalar arrives
                    // twice, the last value read wins.
                    case 8:
                        this.Line = input.ReadUInt32();
                        continue;
                    case 16:
                        this.Serverid = input.ReadUInt32();
                        continue;
                    // An existing address is reused, so a field repeated in the stream, or a parse
                    // into an already populated instance, merges into it rather than replacing it.
                    case 26:
                        if (this.gslisten_ == null)
                            this.gslisten_ = new ListenAddress();
                        input.ReadMessage(this.gslisten_);
                        continue;
                    case 34:
                        if (this.gatelisten_ == null)
                            this.gatelisten_ = new ListenAddress();
                        input.ReadMessage(this.gatelisten_);
                        continue;
                    case 42:
                        if (this.anylisten_ == null)
                            this.anylisten_ = new ListenAddress();
                        input.ReadMessage(this.anylisten_);
                        continue;
                    // Unknown tags are skipped, which also covers fields that a sender knows about
                    // and this type does not.
                    default:
                        input.SkipLastField();
                        continue;
                }
            }
        }

        /// <summary>
        /// The factory gives each parse a new empty instance, so no state carries over between
        /// parses.
        /// </summary>
        static readonly MessageParser<RegisterProxy2NsArg> _parser = new MessageParser<RegisterProxy2NsArg>((() => new RegisterProxy2NsArg()));
    }

    /// <summary>
    /// Response holding one ErrorCode as field 1. ErrSuccess is treated as the default and is never
    /// written, so a success response serializes to zero bytes.
    /// </summary>
    public sealed class RegisterProxy2NsRes : IMessage<RegisterProxy2NsRes>, IMessage, IEquatable<RegisterProxy2NsRes>, IDeepCloneable<RegisterProxy2NsRes>
    {
        public const int ErrcodeFieldNumber = 1;
        /// <summary>
        /// Starts at ErrSuccess, so a parsed response that contains no field 1 reads as success.
        /// </summary>
        private ErrorCode errcode_ = ErrorCode.ErrSuccess;

        [DebuggerNonUserCode]
        public static MessageParser<RegisterProxy2NsRes> Parser
        {
            get
            {
                return RegisterProxy2NsRes._parser;
            }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get
            {
                return PbcUnclassifiedReflection.Descriptor.MessageTypes[534];
            }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return RegisterProxy2NsRes.Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public RegisterProxy2NsRes()
        {
        }

        [DebuggerNonUserCode]
        public RegisterProxy2NsRes(RegisterProxy2NsRes other)
          : this()
        {
            // The enum is a value type, so copying the field is a full copy of this message's
            // state.
            this.errcode_ = other.errcode_;
        }

        [DebuggerNonUserCode]
        public RegisterProxy2NsRes Clone()
        {
            return new RegisterProxy2NsRes(this);
        }

        [DebuggerNonUserCode]
        public ErrorCode Errcode
        {
            get
            {
                return this.errcode_;
            }
            set
            {
                this.errcode_ = value;
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as RegisterProxy2NsRes);
        }

        [DebuggerNonUserCode]
        public bool Equals(RegisterProxy2NsRes other)
        {
            if (other == null)
                return false;
            if (other == this)
                return true;
            if (this.Errcode != other.Errcode)
                return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // A success code adds nothing to the hash, so every success response hashes to 1.
            if (this.Errcode != ErrorCode.ErrSuccess)
                hash ^= this.Errcode.GetHashCode();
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
            // A success code writes nothing. Any other code writes tag 8 followed by the enum's
            // integer value as a varint.
            if (this.Errcode == ErrorCode.ErrSuccess)
                return;
            output.WriteRawTag(8);
            output.WriteEnum((int)this.Errcode);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // A code whose integer value is below 128 costs 1 tag byte plus 1 varint byte, so 2
            // bytes. Negative enum values are encoded as ten-byte varints.
            if (this.Errcode != ErrorCode.ErrSuccess)
                size += 1 + CodedOutputStream.ComputeEnumSize((int)this.Errcode);
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(RegisterProxy2NsRes other)
        {
            // A success code in other never overwrites, so merging a success response into one
            // that holds an error keeps the error.
            if (other == null || other.Errcode == ErrorCode.ErrSuccess)
                return;
            this.Errcode = other.Errcode;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8U:
                        // The integer is cast to ErrorCode without a range check, so a value that
                        // ErrorCode does not name is kept as a raw number and written back
                        // unchanged.
                        this.Errcode = (ErrorCode)input.ReadEnum();
                        break;
                }
            }
        }

        static readonly MessageParser<RegisterProxy2NsRes> _parser = new MessageParser<RegisterProxy2NsRes>((() => new RegisterProxy2NsRes()));
    }

    /// <summary>
    /// Request with Serverid as field 1 and Line as field 2, the reverse of RegisterProxy2NsArg,
    /// where Line is field 1. The two types do not read each other's bytes correctly, even when
    /// their values are equal.
    /// </summary>
    public sealed class RegisterProxy2MsArg : IMessage<RegisterProxy2MsArg>, IMessage, IEquatable<RegisterProxy2MsArg>, IDeepCloneable<RegisterProxy2MsArg>
    {
        public const int ServeridFieldNumber = 1;
        private uint serverid_;
        public const int LineFieldNumber = 2;
        private uint line_;

        [DebuggerNonUserCode]
        public static MessageParser<RegisterProxy2MsArg> Parser
        {
            get
            {
                return RegisterProxy2MsArg._parser;
            }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get
            {
                return PbcUnclassifiedReflection.Descriptor.MessageTypes[535];
            }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return RegisterProxy2MsArg.Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public RegisterProxy2MsArg()
        {
        }

        [DebuggerNonUserCode]
        public RegisterProxy2MsArg(RegisterProxy2MsArg other)
          : this()
        {
            // Both fields are plain uint values, so the copy shares no state with its source.
            this.serverid_ = other.serverid_;
            this.line_ = other.line_;
        }

        [DebuggerNonUserCode]
        public RegisterProxy2MsArg Clone()
        {
            return new RegisterProxy2MsArg(this);
        }

        [DebuggerNonUserCode]
        public uint Serverid
        {
            get
            {
                return this.serverid_;
            }
            set
            {
                this.serverid_ = value;
            }
        }

        [DebuggerNonUserCode]
        public uint Line
        {
            get
            {
                return this.line_;
            }
            set
            {
                this.line_ = value;
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as RegisterProxy2MsArg);
        }

        [DebuggerNonUserCode]
        public bool Equals(RegisterProxy2MsArg other)
        {
            if (other == null)
                return false;
            if (other == this)
                return true;
            // Casting both sides to int compares the same 32 bits, so the result is the same as
            // comparing the uint values directly.
            if ((int)this.Serverid != (int)other.Serverid)
                return false;
            if (this.Line != other.Line)
                return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // A zero Serverid or Line is skipped, consistent with how WriteTo omits those fields.
            if (this.Serverid != 0U)
                hash ^= this.Serverid.GetHashCode();
            if (this.Line != 0U)
                hash ^= this.Line.GetHashCode();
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
            // Serverid is written first as tag 8 (field 1), then Line as tag 16 (field 2: 2 << 3 |
            // 0).
            if (this.Serverid != 0U)
            {
                output.WriteRawTag(8);
                output.WriteUInt32(this.Serverid);
            }
            // Early return for the last field: a Line of 0 writes nothing, so an instance with
            // both fields at zero writes no bytes.
            if (this.Line == 0U)
                return;
            output.WriteRawTag(16);
            output.WriteUInt32(this.Line);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // Example: a Serverid of 1 costs 2 bytes, and a Line of 200 needs a two-byte varint,
            // so 3 bytes; the total is 5.
            if (this.Serverid != 0U)
                size += 1 + CodedOutputStream.ComputeUInt32Size(this.Serverid);
            if (this.Line != 0U)
                size += 1 + CodedOutputStream.ComputeUInt32Size(this.Line);
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(RegisterProxy2MsArg other)
        {
            if (other == null)
                return;
            if (other.Serverid != 0U)
                this.Serverid = other.Serverid;
            if (other.Line == 0U)
                return;
            this.Line = other.Line;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                    case 8:
                        // Here tag 8 means Serverid, not Line as in RegisterProxy2NsArg. Bytes
                        // written by that type and parsed here would silently swap the two values.
                        this.Serverid = input.ReadUInt32();
                        continue;
                    case 16:
                        this.Line = input.ReadUInt32();
                        continue;
                    default:
                        input.SkipLastField();
                        continue;
                }
            }
        }

        static readonly MessageParser<RegisterProxy2MsArg> _parser = new MessageParser<RegisterProxy2MsArg>((() => new RegisterProxy2MsArg()));
    }

    /// <summary>
    /// Same layout as RegisterProxy2NsRes: a single ErrorCode at field 1 that stays off the wire
    /// when it equals ErrSuccess.
    /// </summary>
    public sealed class RegisterProxy2MsRes : IMessage<RegisterProxy2MsRes>, IMessage, IEquatable<RegisterProxy2MsRes>, IDeepCloneable<RegisterProxy2MsRes>
    {
        public const int ErrcodeFieldNumber = 1;
        private ErrorCode errcode_ = ErrorCode.ErrSuccess;

        [DebuggerNonUserCode]
        public static MessageParser<RegisterProxy2MsRes> Parser
        {
            get
            {
                return RegisterProxy2MsRes._parser;
            }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get
            {
                return PbcUnclassifiedReflection.Descriptor.MessageTypes[536];
            }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return RegisterProxy2MsRes.Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public RegisterProxy2MsRes()
        {
        }

        [DebuggerNonUserCode]
        public RegisterProxy2MsRes(RegisterProxy2MsRes other)
          : this()
        {
            // Copying the enum value is a complete copy, since this is the message's only field.
            this.errcode_ = other.errcode_;
        }

        [DebuggerNonUserCode]
        public RegisterProxy2MsRes Clone()
        {
            return new RegisterProxy2MsRes(this);
        }

        [DebuggerNonUserCode]
        public ErrorCode Errcode
        {
            get
            {
                return this.errcode_;
            }
            set
            {
                this.errcode_ = value;
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as RegisterProxy2MsRes);
        }

        [DebuggerNonUserCode]
        public bool Equals(RegisterProxy2MsRes other)
        {
            if (other == null)
                return false;
            if (other == this)
                return true;
            if (this.Errcode != other.Errcode)
                return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // A success code adds nothing to the hash, matching WriteTo, which omits it.
            if (this.Errcode != ErrorCode.ErrSuccess)
                hash ^= this.Errcode.GetHashCode();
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
            // A success code produces an empty message on the wire; a reader rebuilds it from the
            // ErrSuccess field initializer.
            if (this.Errcode == ErrorCode.ErrSuccess)
                return;
            output.WriteRawTag(8);
            output.WriteEnum((int)this.Errcode);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // Must mirror WriteTo: when WriteTo writes nothing, this returns 0.
            if (this.Errcode != ErrorCode.ErrSuccess)
                size += 1 + CodedOutputStream.ComputeEnumSize((int)this.Errcode);
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(RegisterProxy2MsRes other)
        {
            // A success code in other never replaces an error already held here; a non-success
            // code in other always overwrites.
            if (other == null || other.Errcode == ErrorCode.ErrSuccess)
                return;
            this.Errcode = other.Errcode;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8U:
                        // An out-of-range integer is kept as a raw enum value rather than
                        // rejected.
                        this.Errcode = (ErrorCode)input.ReadEnum();
                        break;
                }
            }
        }

        static readonly MessageParser<RegisterProxy2MsRes> _parser = new MessageParser<RegisterProxy2MsRes>((() => new RegisterProxy2MsRes()));
    }

    /// <summary>
    /// Same field layout as RegisterProxy2MsArg, with Serverid at 1 and Line at 2, so bytes written
    /// by either type parse correctly as the other. The two types differ in class and in descriptor
    /// index.
    /// </summary>
    public sealed class AskProxyGs2NsArg : IMessage<AskProxyGs2NsArg>, IMessage, IEquatable<AskProxyGs2NsArg>, IDeepCloneable<AskProxyGs2NsArg>
    {
        public const int ServeridFieldNumber = 1;
        private uint serverid_;
        public const int LineFieldNumber = 2;
        private uint line_;

        [DebuggerNonUserCode]
        public static MessageParser<AskProxyGs2NsArg> Parser
        {
            get
            {
                return AskProxyGs2NsArg._parser;
            }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get
            {
                return PbcUnclassifiedReflection.Descriptor.MessageTypes[537];
            }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return AskProxyGs2NsArg.Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public AskProxyGs2NsArg()
        {
        }

        [DebuggerNonUserCode]
        public AskProxyGs2NsArg(AskProxyGs2NsArg other)
          : this()
        {
            // Two uint copies make the clone fully independent of its source.
            this.serverid_ = other.serverid_;
            this.line_ = other.line_;
        }

        [DebuggerNonUserCode]
        public AskProxyGs2NsArg Clone()
        {
            return new AskProxyGs2NsArg(this);
        }

        [DebuggerNonUserCode]
        public uint Serverid
        {
            get
            {
                return this.serverid_;
            }
            set
            {
                this.serverid_ = value;
            }
        }

        [DebuggerNonUserCode]
        public uint Line
        {
            get
            {
                return this.line_;
            }
            set
            {
                this.line_ = value;
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as AskProxyGs2NsArg);
        }

        [DebuggerNonUserCode]
        public bool Equals(AskProxyGs2NsArg other)
        {
            if (other == null)
                return false;
            if (other == this)
                return true;
            // The int casts compare the same bits as the uint values, so this behaves like a plain
            // equality check.
            if ((int)this.Serverid != (int)other.Serverid)
                return false;
            if (this.Line != other.Line)
                return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Zero fields are left out of the hash, so a default instance hashes to 1.
            if (this.Serverid != 0U)
                hash ^= this.Serverid.GetHashCode();
            if (this.Line != 0U)
                hash ^= this.Line.GetHashCode();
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
            // Serverid is written as tag 8 when non-zero, then Line as tag 16. This order follows
            // the field numbers, and CalculateSize must stay in step with it.
            if (this.Serverid != 0U)
            {
                output.WriteRawTag(8);
                output.WriteUInt32(this.Serverid);
            }
            if (this.Line == 0U)
                return;
            output.WriteRawTag(16);
            output.WriteUInt32(this.Line);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // Each non-zero field costs one tag byte plus its varint length, which is 1 to 5 bytes
            // for a uint.
            if (this.Serverid != 0U)
                size += 1 + CodedOutputStream.ComputeUInt32Size(this.Serverid);
            if (this.Line != 0U)
                size += 1 + CodedOutputStream.ComputeUInt32Size(this.Line);
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(AskProxyGs2NsArg other)
        {
            if (other == null)
                return;
            // Zero values in other are ignored, so a merge fills or overwrites fields but never
            // clears them.
            if (other.Serverid != 0U)
                this.Serverid = other.Serverid;
            if (other.Line == 0U)
                return;
            this.Line = other.Line;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                    // Tags must match WriteTo. Unknown tags fall through to SkipLastField, so
                    // extra fields in the input are dropped rather than rejected.
                    case 8:
                        this.Serverid = input.ReadUInt32();
                        continue;
                    case 16:
                        this.Line = input.ReadUInt32();
                        continue;
                    default:
                        input.SkipLastField();
                        continue;
                }
            }
        }

        /// <summary>
        /// Each parse starts from a new empty instance made by this factory.
        /// </summary>
        static readonly MessageParser<AskProxyGs2NsArg> _parser = new MessageParser<AskProxyGs2NsArg>((() => new AskProxyGs2NsArg()));
    }

}

#pragma warning restore CS0169
