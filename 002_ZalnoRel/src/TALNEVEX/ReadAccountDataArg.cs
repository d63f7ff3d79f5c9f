/*
 * Carries a six-field request (an account string, two uint ids, a ReadAccountDataType and two
 * flags) in protobuf binary form. WriteTo emits fields 1 to 6 in ascending order, and
 * CalculateSize mirrors it check for check, so the two must change together. Any field at its
 * default (empty string, 0, ReadAccountDataLogin or false) is omitted from the output. The static
 * Parser fills a fresh instance through MergeFrom(CodedInputStream), while MergeFrom(other)
 * overlays only another message's non-default fields. Clone, Equals and GetHashCode each cover the
 * same six fields.
 */
namespace TALNEVEX
{
    public sealed class ReadAccountDataArg : Google.Protobuf.IMessage<ReadAccountDataArg>, Google.Protobuf.IMessage, System.IEquatable<ReadAccountDataArg>, Google.Protobuf.IDeepCloneable<ReadAccountDataArg>
    {
        public const int AccountFieldNumber = 1;
        private string account_ = "";
        public const int ServeridFieldNumber = 2;
        private uint serverid_;
        public const int RpcidFieldNumber = 3;
        private uint rpcid_;
        public const int ReadTypeFieldNumber = 4;
        private ReadAccountDataType readType_ = ReadAccountDataType.ReadAccountDataLogin;
        public const int IsWhiteFieldNumber = 5;
        private bool isWhite_;
        public const int CanRegisterFieldNumber = 6;
        private bool canRegister_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<ReadAccountDataArg> Parser { get { return _parser; } }
        /// <summary>
        /// Returns entry 114 of the shared descriptor's message list; the index must keep matching
        /// this message's position there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor { get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[114]; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor { get { return Descriptor; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReadAccountDataArg() { }
        /// <summary>
        /// All six fields are value types or an immutable string, so assigning them makes the clone
        /// fully independent of the source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReadAccountDataArg(ReadAccountDataArg other) : this()
        {
            account_ = other.account_;
            serverid_ = other.serverid_;
            rpcid_ = other.rpcid_;
            readType_ = other.readType_;
            isWhite_ = other.isWhite_;
            canRegister_ = other.canRegister_;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReadAccountDataArg Clone() { return new ReadAccountDataArg(this); }
        /// <summary>
        /// CheckNotNull keeps account_ non-null, which the unguarded Account.Length reads in
        /// WriteTo, CalculateSize, GetHashCode and MergeFrom depend on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Account { get { return account_; } set { account_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Serverid { get { return serverid_; } set { serverid_ = value; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Rpcid { get { return rpcid_; } set { rpcid_ = value; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReadAccountDataType ReadType { get { return readType_; } set { readType_ = value; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsWhite { get { return isWhite_; } set { isWhite_ = value; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool CanRegister { get { return canRegister_; } set { canRegister_ = value; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) { return Equals(other as ReadAccountDataArg); }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ReadAccountDataArg other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(other, this))
                return true;
            if (Account != other.Account)
                return false;
            if (Serverid != other.Serverid)
                return false;
            if (Rpcid != other.Rpcid)
                return false;
            if (ReadType != other.ReadType)
                return false;
            if (IsWhite != other.IsWhite)
                return false;
            if (CanRegister != other.CanRegister)
                return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // XORs in only non-default fields, so for the two flags only a true value changes the
            // hash; a default instance hashes to 1, consistent with Equals.
            int hash = 1;
            if (Account.Length != 0)
                hash ^= Account.GetHashCode();
            if (Serverid != 0)
                hash ^= Serverid.GetHashCode();
            if (Rpcid != 0)
                hash ^= Rpcid.GetHashCode();
            if (ReadType != ReadAccountDataType.ReadAccountDataLogin)
                hash ^= ReadType.GetHashCode();
            if (IsWhite != false)
                hash ^= IsWhite.GetHashCode();
            if (CanRegister != false)
                hash ^= CanRegister.GetHashCode();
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
            // Tag 10 is field 1 length-delimited, and 16, 24, 32, 40 and 48 are fields 2 to 6 as
            // varints. An Account of "ab" with everything else default becomes 0A 02 61 62.
            if (Account.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(Account);
            }
            if (Serverid != 0)
            {
                output.WriteRawTag(16);
                output.WriteUInt32(Serverid);
            }
            if (Rpcid != 0)
            {
                output.WriteRawTag(24);
                output.WriteUInt32(Rpcid);
            }
            if (ReadType != ReadAccountDataType.ReadAccountDataLogin)
            {
                output.WriteRawTag(32);
                output.WriteEnum((int)ReadType);
            }
            if (IsWhite != false)
            {
                output.WriteRawTag(40);
                output.WriteBool(IsWhite);
            }
            if (CanRegister != false)
            {
                output.WriteRawTag(48);
                output.WriteBool(CanRegister);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            // A string costs its tag, a length prefix and its UTF-8 bytes, so Account "ab" adds 1
            // + 1 + 2 = 4, while Serverid 1 adds 2 because it fits in one varint byte.
            int size = 0;
            if (Account.Length != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Account);
            }
            if (Serverid != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Serverid);
            }
            if (Rpcid != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Rpcid);
            }
            if (ReadType != ReadAccountDataType.ReadAccountDataLogin)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int)ReadType);
            }
            if (IsWhite != false)
            {
                // A true bool is one tag byte plus a single 0x01 byte, so its size is fixed at 2
                // and needs no helper call.
                size += 1 + 1;
            }
            if (CanRegister != false)
            {
                size += 1 + 1;
            }
            return size;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ReadAccountDataArg other)
        {
            if (ReferenceEquals(other, null))
            {
                return;
            }
            // Defaults mean absent here: a source with IsWhite false can't clear a flag already
            // true, and an empty Account won't blank an existing one.
            if (other.Account.Length != 0)
            {
                Account = other.Account;
            }
            if (other.Serverid != 0)
            {
                Serverid = other.Serverid;
            }
            if (other.Rpcid != 0)
            {
                Rpcid = other.Rpcid;
            }
            if (other.ReadType != ReadAccountDataType.ReadAccountDataLogin)
            {
                ReadType = other.ReadType;
            }
            if (other.IsWhite != false)
            {
                IsWhite = other.IsWhite;
            }
            if (other.CanRegister != false)
            {
                CanRegister = other.CanRegister;
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            // Reads tag by tag until 0 at end of input; a repeated field keeps its last value, and
            // any tag not listed goes to SkipLastField and is dropped.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 10:
                        {
                            Account = input.ReadString();
                            break;
                        }
                    case 16:
                        {
                            Serverid = input.ReadUInt32();
                            break;
                        }
                    case 24:
                        {
                            Rpcid = input.ReadUInt32();
                            break;
                        }
                    case 32:
                        {
                            // Assigns the backing field directly; the cast keeps unnamed enum
                            // numbers, which WriteTo later sends back unchanged.
                            readType_ = (ReadAccountDataType)input.ReadEnum();
                            break;
                        }
                    case 40:
                        {
                            // ReadBool treats any nonzero varint as true.
                            IsWhite = input.ReadBool();
                            break;
                        }
                    case 48:
                        {
                            CanRegister = input.ReadBool();
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Every parse starts from a new default instance that MergeFrom(CodedInputStream) then
        /// fills.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<ReadAccountDataArg> _parser = new Google.Protobuf.MessageParser<ReadAccountDataArg>(() => new ReadAccountDataArg());
    }
}
