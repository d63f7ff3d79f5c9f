/*
 * Holds a response of an ErrorCode plus two optional nested messages, LoadAccountData and
 * BanRoleDataList, in protobuf binary form. The scalar result is omitted when it is ErrSuccess,
 * while the nested fields use null for absence: a non-null child is always written, even when
 * empty. Clone deep-copies both children through their own Clone. Both MergeFrom paths create a
 * missing child and then merge into it, so repeated data for one field accumulates rather than
 * replacing the earlier data.
 */
namespace TALNEVEX
{
    public sealed class ReadAccountDataRes : Google.Protobuf.IMessage<ReadAccountDataRes>, Google.Protobuf.IMessage, System.IEquatable<ReadAccountDataRes>, Google.Protobuf.IDeepCloneable<ReadAccountDataRes>
    {
        public const int ResultFieldNumber = 1;
        private ErrorCode result_ = ErrorCode.ErrSuccess;
        public const int AccountDataFieldNumber = 2;
        private LoadAccountData accountData_;
        public const int BanListFieldNumber = 3;
        private BanRoleDataList banList_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<ReadAccountDataRes> Parser { get { return _parser; } }
        /// <summary>
        /// Returns entry 115 of the shared descriptor's message list; it must stay this message's
        /// slot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor { get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[115]; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor { get { return Descriptor; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReadAccountDataRes() { }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReadAccountDataRes(ReadAccountDataRes other) : this()
        {
            result_ = other.result_;
            // Each child is cloned rather than shared, so editing the copy's AccountData or
            // BanList leaves the source untouched; a null child stays null.
            AccountData = other.accountData_ != null ? other.AccountData.Clone() : null;
            BanList = other.banList_ != null ? other.BanList.Clone() : null;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReadAccountDataRes Clone() { return new ReadAccountDataRes(this); }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ErrorCode Result { get { return result_; } set { result_ = value; } }
        /// <summary>
        /// These setters accept null, which marks the field absent; WriteTo, CalculateSize,
        /// GetHashCode and MergeFrom all test for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public LoadAccountData AccountData { get { return accountData_; } set { accountData_ = value; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BanRoleDataList BanList { get { return banList_; } set { banList_ = value; } }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) { return Equals(other as ReadAccountDataRes); }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ReadAccountDataRes other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(other, this))
                return true;
            if (Result != other.Result)
                return false;
            // object.Equals handles null on either side before calling the child's Equals, so a
            // null child and an empty non-null child compare unequal.
            if (!object.Equals(AccountData, other.AccountData)) return false;
            if (!object.Equals(BanList, other.BanList)) return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            int hash = 1;
            if (Result != ErrorCode.ErrSuccess)
                hash ^= Result.GetHashCode();
            // A non-null child adds its own hash even when empty, keeping the same
            // null-versus-empty split that Equals makes.
            if (accountData_ != null)
                hash ^= AccountData.GetHashCode();
            if (banList_ != null)
                hash ^= BanList.GetHashCode();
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
            if (Result != ErrorCode.ErrSuccess)
            {
                output.WriteRawTag(8);
                output.WriteEnum((int)Result);
            }
            // Tags 18 and 26 are fields 2 and 3 with length-delimited wire type; WriteMessage puts
            // the child's size as a varint before its bytes, so an empty non-null AccountData
            // still costs 0x12 0x00.
            if (accountData_ != null)
            {
                output.WriteRawTag(18);
                output.WriteMessage(AccountData);
            }
            if (banList_ != null)
            {
                output.WriteRawTag(26);
                output.WriteMessage(BanList);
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
            if (accountData_ != null)
            {
                // ComputeMessageSize includes the length prefix, so an empty child counts 1 + 1 =
                // 2 here, matching the two bytes WriteTo writes.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(AccountData);
            }
            if (banList_ != null)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(BanList);
            }
            return size;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ReadAccountDataRes other)
        {
            if (ReferenceEquals(other, null))
            {
                return;
            }
            if (other.Result != ErrorCode.ErrSuccess)
            {
                Result = other.Result;
            }
            // A child is created only when missing and then merged field by field, so values
            // already in this instance's child survive wherever the source's child holds defaults.
            if (other.accountData_ != null)
            {
                if (accountData_ == null)
                {
                    accountData_ = new global::TALNEVEX.LoadAccountData();
                }
                AccountData.MergeFrom(other.AccountData);
            }
            if (other.banList_ != null)
            {
                if (banList_ == null)
                {
                    banList_ = new global::TALNEVEX.BanRoleDataList();
                }
                BanList.MergeFrom(other.BanList);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            Result = (ErrorCode)input.ReadEnum();
                            break;
                        }
                    case 18:
                        {
                            // Reuses an existing child instead of replacing it: if field 2 appears
                            // twice in the input, the second payload is merged on top of the
                            // first.
                            if (accountData_ == null)
                            {
                                accountData_ = new global::TALNEVEX.LoadAccountData();
                            }
                            input.ReadMessage(accountData_);
                            break;
                        }
                    case 26:
                        {
                            if (banList_ == null)
                            {
                                banList_ = new global::TALNEVEX.BanRoleDataList();
                            }
                            input.ReadMessage(banList_);
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Each parse starts from a fresh instance with both children null; they are created only
        /// if their tags appear in the input.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<ReadAccountDataRes> _parser = new Google.Protobuf.MessageParser<ReadAccountDataRes>(() => new ReadAccountDataRes());
    }
}
