/*
 * Holds a role id, an account id string and a KickType as one protobuf message, and converts it to
 * and from the binary wire format. WriteTo and CalculateSize check the fields in the same order
 * with the same skip rules, so the reported size matches the bytes written. A field at its default
 * (0, empty string or KickNormal) is left out entirely. The static Parser fills a fresh instance
 * through MergeFrom(CodedInputStream), while MergeFrom(other) copies only another instance's
 * non-default fields.
 */
namespace TALNEVEX
{
    public sealed class KickAccountFromMsArg : Google.Protobuf.IMessage<KickAccountFromMsArg>, Google.Protobuf.IMessage, System.IEquatable<KickAccountFromMsArg>, Google.Protobuf.IDeepCloneable<KickAccountFromMsArg>
    {
        public const int RoleidFieldNumber = 1;
        private ulong roleid_;
        public const int AccountIDFieldNumber = 2;
        private string accountID_ = "";
        public const int KickTypeFieldNumber = 3;
        private KickType kickType_ = KickType.KickNormal;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<KickAccountFromMsArg> Parser { get { return _parser; } }
        /// <summary>
        /// Returns entry 112 of the shared reflection descriptor's message list, so that index has
        /// to stay aligned with this message's position there; ToString's JSON output depends on
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor { get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[112]; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor { get { return Descriptor; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public KickAccountFromMsArg() { }
        /// <summary>
        /// Copy constructor behind Clone; every field is a value type or an immutable string, so
        /// plain assignment gives an independent copy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public KickAccountFromMsArg(KickAccountFromMsArg other) : this()
        {
            roleid_ = other.roleid_;
            accountID_ = other.accountID_;
            kickType_ = other.kickType_;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public KickAccountFromMsArg Clone() { return new KickAccountFromMsArg(this); }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong Roleid { get { return roleid_; } set { roleid_ = value; } }
        /// <summary>
        /// CheckNotNull keeps accountID_ from ever being null, which WriteTo, CalculateSize and
        /// GetHashCode rely on when they read AccountID.Length without a null check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string AccountID { get { return accountID_; } set { accountID_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public KickType KickType { get { return kickType_; } set { kickType_ = value; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) { return Equals(other as KickAccountFromMsArg); }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(KickAccountFromMsArg other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(other, this))
                return true;
            if (Roleid != other.Roleid)
                return false;
            if (AccountID != other.AccountID)
                return false;
            if (KickType != other.KickType)
                return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in only non-default fields, so instances that compare equal
            // hash alike, and a freshly constructed one always hashes to 1.
            int hash = 1;
            if (Roleid != 0UL)
                hash ^= Roleid.GetHashCode();
            if (AccountID.Length != 0)
                hash ^= AccountID.GetHashCode();
            if (KickType != KickType.KickNormal)
                hash ^= KickType.GetHashCode();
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
            // Each tag byte is (field number << 3) | wire type: 8 is field 1 varint, 18 is field 2
            // length-delimited, 24 is field 3 varint. For example Roleid 300 goes out as 08 AC 02.
            if (Roleid != 0UL)
            {
                output.WriteRawTag(8);
                output.WriteUInt64(Roleid);
            }
            if (AccountID.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(AccountID);
            }
            if (KickType != KickType.KickNormal)
            {
                output.WriteRawTag(24);
                output.WriteEnum((int)KickType);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            // A present field costs one tag byte plus its encoded length; with only Roleid 300 set
            // the total is 1 + 2 = 3, the same three bytes WriteTo emits.
            int size = 0;
            if (Roleid != 0UL)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(Roleid);
            }
            if (AccountID.Length != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(AccountID);
            }
            if (KickType != KickType.KickNormal)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int)KickType);
            }
            return size;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(KickAccountFromMsArg other)
        {
            if (ReferenceEquals(other, null))
            {
                return;
            }
            // Defaults count as absent, so a source whose Roleid is 0 or AccountID is empty leaves
            // this instance's values as they are; merging can't reset a field to its default.
            if (other.Roleid != 0UL)
            {
                Roleid = other.Roleid;
            }
            if (other.AccountID.Length != 0)
            {
                AccountID = other.AccountID;
            }
            if (other.KickType != KickType.KickNormal)
            {
                KickType = other.KickType;
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            // Reads until ReadTag returns 0 at end of input; if a tag repeats, the later value
            // overwrites the earlier one.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unknown tags are skipped and discarded, so WriteTo never sends them back
                        // out.
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            Roleid = input.ReadUInt64();
                            break;
                        }
                    case 18:
                        {
                            AccountID = input.ReadString();
                            break;
                        }
                    case 24:
                        {
                            // Sets the backing field directly; the cast keeps enum numbers with no
                            // named KickType member, and WriteEnum later writes the same number.
                            kickType_ = (KickType)input.ReadEnum();
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Each parse starts from a new default instance that MergeFrom(CodedInputStream) then
        /// fills.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<KickAccountFromMsArg> _parser = new Google.Protobuf.MessageParser<KickAccountFromMsArg>(() => new KickAccountFromMsArg());
    }
}
