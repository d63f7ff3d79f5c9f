namespace TALNEVEX
{
    //UseDeviceRes
    public sealed class UseDeviceRes : Google.Protobuf.IMessage<UseDeviceRes>, Google.Protobuf.IMessage, System.IEquatable<UseDeviceRes>, Google.Protobuf.IDeepCloneable<UseDeviceRes>
    {
        private static readonly Google.Protobuf.MessageParser<UseDeviceRes> _parser = new Google.Protobuf.MessageParser<UseDeviceRes>(() => new UseDeviceRes());

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<UseDeviceRes> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get { return PbcItemReflection.Descriptor.MessageTypes[104]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public UseDeviceRes()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public UseDeviceRes(UseDeviceRes other) : this()
        {
            result_ = other.result_;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public UseDeviceRes Clone()
        {
            return new UseDeviceRes(this);
        }

        public const int ResultFieldNumber = 1;
        private ErrorCode result_ = ErrorCode.ErrSuccess;
        [System.Diagnostics.DebuggerNonUserCode]
        public ErrorCode Result
        {
            get { return result_; }
            set { result_ = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as UseDeviceRes);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(UseDeviceRes other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (Result != other.Result) return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (Result != 0) hash ^= Result.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            if (Result != 0)
            {
                output.WriteRawTag(8);
                output.WriteEnum((int)Result);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (Result != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int)Result);
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(UseDeviceRes other)
        {
            if (other == null)
            {
                return;
            }
            if (other.Result != 0)
            {
                Result = other.Result;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        result_ = (ErrorCode)input.ReadEnum();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }
    }
    //EquipRefineTransferArg
    public sealed class EquipRefineTransferArg : Google.Protobuf.IMessage<EquipRefineTransferArg>, Google.Protobuf.IMessage, System.IEquatable<EquipRefineTransferArg>, Google.Protobuf.IDeepCloneable<EquipRefineTransferArg>
    {
        private static readonly Google.Protobuf.MessageParser<EquipRefineTransferArg> _parser = new Google.Protobuf.MessageParser<EquipRefineTransferArg>(() => new EquipRefineTransferArg());

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<EquipRefineTransferArg> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get { return PbcItemReflection.Descriptor.MessageTypes[105]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public EquipRefineTransferArg()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public EquipRefineTransferArg(EquipRefineTransferArg other) : this()
        {
            fromUid_ = other.fromUid_;
            toUid_ = other.toUid_;
            isPerfect_ = other.isPerfect_;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public EquipRefineTransferArg Clone()
        {
            return new EquipRefineTransferArg(this);
        }

        public const int FromUidFieldNumber = 1;
        private ulong fromUid_;
        [System.Diagnostics.DebuggerNonUserCode]
        public ulong FromUid
        {
            get { return fromUid_; }
            set { fromUid_ = value; }
        }

        public const int ToUidFieldNumber = 2;
        private ulong toUid_;
        [System.Diagnostics.DebuggerNonUserCode]
        public ulong ToUid
        {
            get { return toUid_; }
            set { toUid_ = value; }
        }

        public const int IsPerfectFieldNumber = 3;
        private bool isPerfect_;
        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsPerfect
        {
            get { return isPerfect_; }
            set { isPerfect_ = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as EquipRefineTransferArg);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(EquipRefineTransferArg other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (FromUid != other.FromUid) return false;
            if (ToUid != other.ToUid) return false;
            if (IsPerfect != other.IsPerfect) return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (FromUid != 0UL) hash ^= FromUid.GetHashCode();
            if (ToUid != 0UL) hash ^= ToUid.GetHashCode();
            if (IsPerfect != false) hash ^= IsPerfect.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            if (FromUid != 0UL)
            {
                output.WriteRawTag(8);
                output.WriteUInt64(FromUid);
            }
            if (ToUid != 0UL)
            {
                output.WriteRawTag(16);
                output.WriteUInt64(ToUid);
            }
            if (IsPerfect != false)
            {
                output.WriteRawTag(24);
                output.WriteBool(IsPerfect);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (FromUid != 0UL)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(FromUid);
            }
            if (ToUid != 0UL)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(ToUid);
            }
            if (IsPerfect != false)
            {
                size += 1 + 1;
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(EquipRefineTransferArg other)
        {
            if (other == null)
            {
                return;
            }
            if (other.FromUid != 0UL)
            {
                FromUid = other.FromUid;
            }
            if (other.ToUid != 0UL)
            {
                ToUid = other.ToUid;
            }
            if (other.IsPerfect != false)
            {
                IsPerfect = other.IsPerfect;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        FromUid = input.ReadUInt64();
                        break;
                    case 16:
                        ToUid = input.ReadUInt64();
                        break;
                    case 24:
                        IsPerfect = input.ReadBool();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }
    }
    //EquipRefineTransferRes
    public sealed class EquipRefineTransferRes : Google.Protobuf.IMessage<EquipRefineTransferRes>, Google.Protobuf.IMessage, System.IEquatable<EquipRefineTransferRes>, Google.Protobuf.IDeepCloneable<EquipRefineTransferRes>
    {
        private static readonly Google.Protobuf.MessageParser<EquipRefineTransferRes> _parser = new Google.Protobuf.MessageParser<EquipRefineTransferRes>(() => new EquipRefineTransferRes());

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<EquipRefineTransferRes> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get { return PbcItemReflection.Descriptor.MessageTypes[106]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public EquipRefineTransferRes()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public EquipRefineTransferRes(EquipRefineTransferRes other) : this()
        {
            result_ = other.result_;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public EquipRefineTransferRes Clone()
        {
            return new EquipRefineTransferRes(this);
        }

        public const int ResultFieldNumber = 1;
        private ErrorCode result_ = ErrorCode.ErrSuccess;
        [System.Diagnostics.DebuggerNonUserCode]
        public ErrorCode Result
        {
            get { return result_; }
            set { result_ = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as EquipRefineTransferRes);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(EquipRefineTransferRes other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (Result != other.Result) return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (Result != 0) hash ^= Result.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            if (Result != 0)
            {
                output.WriteRawTag(8);
                output.WriteEnum((int)Result);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (Result != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int)Result);
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(EquipRefineTransferRes other)
        {
            if (other == null)
            {
                return;
            }
            if (other.Result != 0)
            {
                Result = other.Result;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        result_ = (ErrorCode)input.ReadEnum();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }
    }
    //EquipRefineUnblockArg
    public sealed class EquipRefineUnblockArg : Google.Protobuf.IMessage<EquipRefineUnblockArg>, Google.Protobuf.IMessage, System.IEquatable<EquipRefineUnblockArg>, Google.Protobuf.IDeepCloneable<EquipRefineUnblockArg>
    {
        private static readonly Google.Protobuf.MessageParser<EquipRefineUnblockArg> _parser = new Google.Protobuf.MessageParser<EquipRefineUnblockArg>(() => new EquipRefineUnblockArg());

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<EquipRefineUnblockArg> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get { return PbcItemReflection.Descriptor.MessageTypes[107]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public EquipRefineUnblockArg()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public EquipRefineUnblockArg(EquipRefineUnblockArg other) : this()
        {
            itemUid_ = other.itemUid_;
            count_ = other.count_;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public EquipRefineUnblockArg Clone()
        {
            return new EquipRefineUnblockArg(this);
        }

        public const int ItemUidFieldNumber = 1;
        private ulong itemUid_;
        [System.Diagnostics.DebuggerNonUserCode]
        public ulong ItemUid
        {
            get { return itemUid_; }
            set { itemUid_ = value; }
        }

        public const int CountFieldNumber = 2;
        private int count_;
        [System.Diagnostics.DebuggerNonUserCode]
        public int Count
        {
            get { return count_; }
            set { count_ = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as EquipRefineUnblockArg);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(EquipRefineUnblockArg other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (ItemUid != other.ItemUid) return false;
            if (Count != other.Count) return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (ItemUid != 0UL) hash ^= ItemUid.GetHashCode();
            if (Count != 0) hash ^= Count.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            if (ItemUid != 0UL)
            {
                output.WriteRawTag(8);
                output.WriteUInt64(ItemUid);
            }
            if (Count != 0)
            {
                output.WriteRawTag(16);
                output.WriteInt32(Count);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (ItemUid != 0UL)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(ItemUid);
            }
            if (Count != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Count);
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(EquipRefineUnblockArg other)
        {
            if (other == null)
            {
                return;
            }
            if (other.ItemUid != 0UL)
            {
                ItemUid = other.ItemUid;
            }
            if (other.Count != 0)
            {
                Count = other.Count;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        ItemUid = input.ReadUInt64();
                        break;
                    case 16:
                        Count = input.ReadInt32();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }
    }
    //EquipRefineUnblockRes
    public sealed class EquipRefineUnblockRes : Google.Protobuf.IMessage<EquipRefineUnblockRes>, Google.Protobuf.IMessage, System.IEquatable<EquipRefineUnblockRes>, Google.Protobuf.IDeepCloneable<EquipRefineUnblockRes>
    {
        private static readonly Google.Protobuf.MessageParser<EquipRefineUnblockRes> _parser = new Google.Protobuf.MessageParser<EquipRefineUnblockRes>(() => new EquipRefineUnblockRes());

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<EquipRefineUnblockRes> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get { return PbcItemReflection.Descriptor.MessageTypes[108]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public EquipRefineUnblockRes()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public EquipRefineUnblockRes(EquipRefineUnblockRes other) : this()
        {
            result_ = other.result_;
            curExp_ = other.curExp_;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public EquipRefineUnblockRes Clone()
        {
            return new EquipRefineUnblockRes(this);
        }

        public const int ResultFieldNumber = 1;
        private ErrorCode result_ = ErrorCode.ErrSuccess;
        [System.Diagnostics.DebuggerNonUserCode]
        public ErrorCode Result
        {
            get { return result_; }
            set { result_ = value; }
        }

        public const int CurExpFieldNumber = 2;
        private int curExp_;
        [System.Diagnostics.DebuggerNonUserCode]
        public int CurExp
        {
            get { return curExp_; }
            set { curExp_ = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as EquipRefineUnblockRes);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(EquipRefineUnblockRes other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (Result != other.Result) return false;
            if (CurExp != other.CurExp) return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (Result != 0) hash ^= Result.GetHashCode();
            if (CurExp != 0) hash ^= CurExp.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            if (Result != 0)
            {
                output.WriteRawTag(8);
                output.WriteEnum((int)Result);
            }
            if (CurExp != 0)
            {
                output.WriteRawTag(16);
                output.WriteInt32(CurExp);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (Result != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int)Result);
            }
            if (CurExp != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(CurExp);
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(EquipRefineUnblockRes other)
        {
            if (other == null)
            {
                return;
            }
            if (other.Result != 0)
            {
                Result = other.Result;
            }
            if (other.CurExp != 0)
            {
                CurExp = other.CurExp;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        result_ = (ErrorCode)input.ReadEnum();
                        break;
                    case 16:
                        CurExp = input.ReadInt32();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }
    }
    //ExchangeAwardPackArg
    public sealed class ExchangeAwardPackArg : Google.Protobuf.IMessage<ExchangeAwardPackArg>, Google.Protobuf.IMessage, System.IEquatable<ExchangeAwardPackArg>, Google.Protobuf.IDeepCloneable<ExchangeAwardPackArg>
    {
        private static readonly Google.Protobuf.MessageParser<ExchangeAwardPackArg> _parser = new Google.Protobuf.MessageParser<ExchangeAwardPackArg>(() => new ExchangeAwardPackArg());

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<ExchangeAwardPackArg> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get { return PbcItemReflection.Descriptor.MessageTypes[109]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public ExchangeAwardPackArg()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public ExchangeAwardPackArg(ExchangeAwardPackArg other) : this()
        {
            itemUid_ = other.itemUid_;
            rewardId_ = other.rewardId_;
            itemCount_ = other.itemCount_;
            idx_ = other.idx_;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public ExchangeAwardPackArg Clone()
        {
            return new ExchangeAwardPackArg(this);
        }

        public const int ItemUidFieldNumber = 1;
        private ulong itemUid_;
        [System.Diagnostics.DebuggerNonUserCode]
        public ulong ItemUid
        {
            get { return itemUid_; }
            set { itemUid_ = value; }
        }

        public const int RewardIdFieldNumber = 2;
        private uint rewardId_;
        [System.Diagnostics.DebuggerNonUserCode]
        public uint RewardId
        {
            get { return rewardId_; }
            set { rewardId_ = value; }
        }

        public const int ItemCountFieldNumber = 3;
        private uint itemCount_;
        [System.Diagnostics.DebuggerNonUserCode]
        public uint ItemCount
        {
            get { return itemCount_; }
            set { itemCount_ = value; }
        }

        public const int IdxFieldNumber = 4;
        private uint idx_;
        [System.Diagnostics.DebuggerNonUserCode]
        public uint Idx
        {
            get { return idx_; }
            set { idx_ = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as ExchangeAwardPackArg);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(ExchangeAwardPackArg other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (ItemUid != other.ItemUid) return false;
            if (RewardId != other.RewardId) return false;
            if (ItemCount != other.ItemCount) return false;
            if (Idx != other.Idx) return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (ItemUid != 0UL) hash ^= ItemUid.GetHashCode();
            if (RewardId != 0) hash ^= RewardId.GetHashCode();
            if (ItemCount != 0) hash ^= ItemCount.GetHashCode();
            if (Idx != 0) hash ^= Idx.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            if (ItemUid != 0UL)
            {
                output.WriteRawTag(8);
                output.WriteUInt64(ItemUid);
            }
            if (RewardId != 0)
            {
                output.WriteRawTag(16);
                output.WriteUInt32(RewardId);
            }
            if (ItemCount != 0)
            {
                output.WriteRawTag(24);
                output.WriteUInt32(ItemCount);
            }
            if (Idx != 0)
            {
                output.WriteRawTag(32);
                output.WriteUInt32(Idx);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (ItemUid != 0UL)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(ItemUid);
            }
            if (RewardId != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(RewardId);
            }
            if (ItemCount != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(ItemCount);
            }
            if (Idx != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Idx);
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(ExchangeAwardPackArg other)
        {
            if (other == null)
            {
                return;
            }
            if (other.ItemUid != 0UL)
            {
                ItemUid = other.ItemUid;
            }
            if (other.RewardId != 0)
            {
                RewardId = other.RewardId;
            }
            if (other.ItemCount != 0)
            {
                ItemCount = other.ItemCount;
            }
            if (other.Idx != 0)
            {
                Idx = other.Idx;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        ItemUid = input.ReadUInt64();
                        break;
                    case 16:
                        RewardId = input.ReadUInt32();
                        break;
                    case 24:
                        ItemCount = input.ReadUInt32();
                        break;
                    case 32:
                        Idx = input.ReadUInt32();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }
    }
}
