/*
 * Wraps one ErrorCode result in a protobuf message and moves it to and from the binary wire
 * format. When Result is ErrSuccess nothing is written, so such a response serializes to zero
 * bytes and parses back as ErrSuccess. Any other value travels as field 1 under tag 8, and
 * equality and hashing depend on that single field.
 */
namespace TALNEVEX
{
    public sealed class KickAccountFromMsRes : Google.Protobuf.IMessage<KickAccountFromMsRes>, Google.Protobuf.IMessage, System.IEquatable<KickAccountFromMsRes>, Google.Protobuf.IDeepCloneable<KickAccountFromMsRes>
    {
        public const int ResultFieldNumber = 1;
        private ErrorCode result_ = ErrorCode.ErrSuccess;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<KickAccountFromMsRes> Parser { get { return _parser; } }
        /// <summary>
        /// Reads position 113 of the shared descriptor's message list; that slot has to stay this
        /// message's.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor { get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[113]; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor { get { return Descriptor; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public KickAccountFromMsRes() { }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public KickAccountFromMsRes(KickAccountFromMsRes other) : this()
        {
            result_ = other.result_;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public KickAccountFromMsRes Clone() { return new KickAccountFromMsRes(this); }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ErrorCode Result { get { return result_; } set { result_ = value; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) { return Equals(other as KickAccountFromMsRes); }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(KickAccountFromMsRes other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(other, this))
                return true;
            if (Result != other.Result)
                return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // The hash stays 1 for ErrSuccess, matching the fact that such an instance equals a
            // freshly constructed one.
            int hash = 1;
            if (Result != ErrorCode.ErrSuccess)
                hash ^= Result.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            // Tag 8 is field 1 with varint wire type; CalculateSize counts the same one tag byte
            // plus the enum's varint length, and both skip ErrSuccess, so they agree.
            if (Result != ErrorCode.ErrSuccess)
            {
                output.WriteRawTag(8);
                output.WriteEnum((int)Result);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            if (Result != ErrorCode.ErrSuccess)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int)Result);
            }
            return size;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(KickAccountFromMsRes other)
        {
            if (ReferenceEquals(other, null))
            {
                return;
            }
            // A source holding ErrSuccess can't overwrite a failure code already stored here,
            // because the default is treated as absent.
            if (other.Result != ErrorCode.ErrSuccess)
            {
                Result = other.Result;
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            // The loop ends when ReadTag returns 0 at end of input; if field 1 appears more than
            // once the last value is kept, and other tags are skipped and lost.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            // The cast keeps numbers that have no named ErrorCode member instead
                            // of rejecting them.
                            Result = (ErrorCode)input.ReadEnum();
                            break;
                        }
                }
            }
        }
        private static readonly Google.Protobuf.MessageParser<KickAccountFromMsRes> _parser = new Google.Protobuf.MessageParser<KickAccountFromMsRes>(() => new KickAccountFromMsRes());
    }
}
