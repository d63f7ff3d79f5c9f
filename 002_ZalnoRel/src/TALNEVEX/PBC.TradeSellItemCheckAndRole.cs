/*
 * Defines five protocol-buffer message types for trade: a request with item, price and currency
 * values; its reply with an error code and a sell limit; a per-role record; and two notifications
 * that add full role records or remove roles by 64-bit id. Each type's WriteTo walks its fields in
 * field-number order and leaves out every scalar at its zero value, and CalculateSize mirrors
 * those same checks, so the two must change together. Parsing goes through the static Parser,
 * which makes an empty instance and hands the stream to MergeFrom(CodedInputStream), which
 * dispatches on each wire tag. TradeRoleAddNotifyInfo nests TradeRolePbInfo, so its list is
 * encoded and decoded through TradeRolePbInfo's own Parser, WriteTo and CalculateSize.
 */
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
    /// <summary>
    /// Request message with eight scalar fields numbered 1 to 8. Because every field is a number or
    /// bool, a fresh instance has all fields at zero or false and encodes to zero bytes.
    /// </summary>
    public sealed class TradeSellItemCheckArg : pb::IMessage<TradeSellItemCheckArg>
    {
        /// <summary>
        /// Shared parser whose factory creates a new empty instance for each parse, which MergeFrom
        /// then fills, so two parsed messages never share state.
        /// </summary>
        private static readonly pb::MessageParser<TradeSellItemCheckArg> _parser = new pb::MessageParser<TradeSellItemCheckArg>(() => new TradeSellItemCheckArg());
        [DebuggerNonUserCode]
        public static pb::MessageParser<TradeSellItemCheckArg> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 13 must match this message's position among the message types of
            // PbcTradeReflection.Descriptor; the other types here use 14 to 17. A wrong index
            // would give reflection and ToString a different message's field layout.
            get { return PbcTradeReflection.Descriptor.MessageTypes[13]; }
        }

        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public TradeSellItemCheckArg()
        {
        }

        [DebuggerNonUserCode]
        public TradeSellItemCheckArg(TradeSellItemCheckArg other) : this()
        {
            // Every field is a value type, so plain assignment gives the copy fully independent
            // state; Clone relies on this constructor.
            rpcid_ = other.rpcid_;
            itemUuid_ = other.itemUuid_;
            itemId_ = other.itemId_;
            itemCount_ = other.itemCount_;
            itemPrice_ = other.itemPrice_;
            moneyType_ = other.moneyType_;
            moneyCount_ = other.moneyCount_;
            isNotice_ = other.isNotice_;
        }

        [DebuggerNonUserCode]
        public TradeSellItemCheckArg Clone()
        {
            return new TradeSellItemCheckArg(this);
        }

        /// <summary>
        /// Field numbers 1 to 8 each fit in a one-byte tag, as numbers up to 15 do, which is why
        /// CalculateSize adds exactly 1 for the tag of each present field.
        /// </summary>
        public const int RpcidFieldNumber = 1;
        private uint rpcid_;
        [DebuggerNonUserCode]
        public uint Rpcid
        {
            get { return rpcid_; }
            set { rpcid_ = value; }
        }

        public const int ItemUuidFieldNumber = 2;
        private ulong itemUuid_;
        [DebuggerNonUserCode]
        public ulong ItemUuid
        {
            get { return itemUuid_; }
            set { itemUuid_ = value; }
        }

        public const int ItemIdFieldNumber = 3;
        private uint itemId_;
        [DebuggerNonUserCode]
        public uint ItemId
        {
            get { return itemId_; }
            set { itemId_ = value; }
        }

        public const int ItemCountFieldNumber = 4;
        private long itemCount_;
        [DebuggerNonUserCode]
        public long ItemCount
        {
            get { return itemCount_; }
            set { itemCount_ = value; }
        }

        public const int ItemPriceFieldNumber = 5;
        private long itemPrice_;
        [DebuggerNonUserCode]
        public long ItemPrice
        {
            get { return itemPrice_; }
            set { itemPrice_ = value; }
        }

        public const int MoneyTypeFieldNumber = 6;
        private uint moneyType_;
        [DebuggerNonUserCode]
        public uint MoneyType
        {
            get { return moneyType_; }
            set { moneyType_ = value; }
        }

        public const int MoneyCountFieldNumber = 7;
        private long moneyCount_;
        [DebuggerNonUserCode]
        public long MoneyCount
        {
            get { return moneyCount_; }
            set { moneyCount_ = value; }
        }

        public const int IsNoticeFieldNumber = 8;
        private bool isNotice_;
        [DebuggerNonUserCode]
        public bool IsNotice
        {
            get { return isNotice_; }
            set { isNotice_ = value; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            // The as cast yields null when other is null or of another type, and the typed
            // overload turns null into false.
            return Equals(other as TradeSellItemCheckArg);
        }

        [DebuggerNonUserCode]
        public bool Equals(TradeSellItemCheckArg other)
        {
            // Null never compares equal, and the same instance is equal without comparing any
            // fields.
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (Rpcid != other.Rpcid) return false;
            if (ItemUuid != other.ItemUuid) return false;
            if (ItemId != other.ItemId) return false;
            if (ItemCount != other.ItemCount) return false;
            if (ItemPrice != other.ItemPrice) return false;
            if (MoneyType != other.MoneyType) return false;
            if (MoneyCount != other.MoneyCount) return false;
            if (IsNotice != other.IsNotice) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in the hash of each non-default field, so a fresh instance
            // hashes to 1. Equals compares the same eight fields, so equal messages always produce
            // equal hashes.
            int hash = 1;
            if (Rpcid != 0) hash ^= Rpcid.GetHashCode();
            if (ItemUuid != 0UL) hash ^= ItemUuid.GetHashCode();
            if (ItemId != 0) hash ^= ItemId.GetHashCode();
            if (ItemCount != 0L) hash ^= ItemCount.GetHashCode();
            if (ItemPrice != 0L) hash ^= ItemPrice.GetHashCode();
            if (MoneyType != 0) hash ^= MoneyType.GetHashCode();
            if (MoneyCount != 0L) hash ^= MoneyCount.GetHashCode();
            if (IsNotice != false) hash ^= IsNotice.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            // Renders JSON through the descriptor, so the field names shown depend on the
            // descriptor index above being right.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // A field at its zero value is left out entirely, so a receiver cannot tell an
            // explicit 0 from an unset field. Each tag is (field number << 3) | wire type, and
            // wire type 0 (varint) gives 8, 16, 24 up to 64 for fields 1 to 8.
            if (Rpcid != 0)
            {
                output.WriteRawTag(8);
                output.WriteUInt32(Rpcid);
            }
            if (ItemUuid != 0UL)
            {
                output.WriteRawTag(16);
                output.WriteUInt64(ItemUuid);
            }
            if (ItemId != 0)
            {
                output.WriteRawTag(24);
                output.WriteUInt32(ItemId);
            }
            if (ItemCount != 0L)
            {
                output.WriteRawTag(32);
                // Int64 goes out as a plain varint without zigzag encoding, so a negative count or
                // price costs ten bytes.
                output.WriteInt64(ItemCount);
            }
            if (ItemPrice != 0L)
            {
                output.WriteRawTag(40);
                output.WriteInt64(ItemPrice);
            }
            if (MoneyType != 0)
            {
                output.WriteRawTag(48);
                output.WriteUInt32(MoneyType);
            }
            if (MoneyCount != 0L)
            {
                output.WriteRawTag(56);
                output.WriteInt64(MoneyCount);
            }
            if (IsNotice != false)
            {
                output.WriteRawTag(64);
                output.WriteBool(IsNotice);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Must test exactly the same conditions as WriteTo so the computed length matches the
            // bytes written. Example: Rpcid = 300 needs a two-byte varint and adds 1 + 2 = 3,
            // while ItemCount = -1 adds 1 + 10 = 11.
            int size = 0;
            if (Rpcid != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rpcid);
            }
            if (ItemUuid != 0UL)
            {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ItemUuid);
            }
            if (ItemId != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
            }
            if (ItemCount != 0L)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemCount);
            }
            if (ItemPrice != 0L)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemPrice);
            }
            if (MoneyType != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MoneyType);
            }
            if (MoneyCount != 0L)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(MoneyCount);
            }
            if (IsNotice != false)
            {
                // One tag byte plus one value byte, since a bool is encoded as a single-byte
                // varint.
                size += 1 + 1;
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(TradeSellItemCheckArg other)
        {
            // A null source is treated as an empty message and changes nothing.
            if (other == null)
            {
                return;
            }
            // Only non-zero values overwrite, so a merge can never reset a field to zero: Rpcid =
            // 7 merged with a source whose Rpcid is 0 stays 7.
            if (other.Rpcid != 0)
            {
                Rpcid = other.Rpcid;
            }
            if (other.ItemUuid != 0UL)
            {
                ItemUuid = other.ItemUuid;
            }
            if (other.ItemId != 0)
            {
                ItemId = other.ItemId;
            }
            if (other.ItemCount != 0L)
            {
                ItemCount = other.ItemCount;
            }
            if (other.ItemPrice != 0L)
            {
                ItemPrice = other.ItemPrice;
            }
            if (other.MoneyType != 0)
            {
                MoneyType = other.MoneyType;
            }
            if (other.MoneyCount != 0L)
            {
                MoneyCount = other.MoneyCount;
            }
            if (other.IsNotice != false)
            {
                IsNotice = other.IsNotice;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop. If the same field occurs
            // twice in the stream, the later value overwrites the earlier one.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Tags not listed below are skipped and their data dropped, including a
                        // known field number sent with another wire type (for example 9 for field
                        // 1), so such data is not written out again.
                        input.SkipLastField();
                        break;
                    case 8:
                        Rpcid = input.ReadUInt32();
                        break;
                    case 16:
                        ItemUuid = input.ReadUInt64();
                        break;
                    case 24:
                        ItemId = input.ReadUInt32();
                        break;
                    case 32:
                        ItemCount = input.ReadInt64();
                        break;
                    case 40:
                        ItemPrice = input.ReadInt64();
                        break;
                    case 48:
                        MoneyType = input.ReadUInt32();
                        break;
                    case 56:
                        MoneyCount = input.ReadInt64();
                        break;
                    case 64:
                        IsNotice = input.ReadBool();
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Reply message with an ErrorCode enum as field 1 and a 64-bit sell limit as field 2; it sits
    /// at index 14 in the same descriptor list.
    /// </summary>
    public sealed class TradeSellItemCheckRes : pb::IMessage<TradeSellItemCheckRes>
    {
        private static readonly pb::MessageParser<TradeSellItemCheckRes> _parser = new pb::MessageParser<TradeSellItemCheckRes>(() => new TradeSellItemCheckRes());
        [DebuggerNonUserCode]
        public static pb::MessageParser<TradeSellItemCheckRes> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            get { return PbcTradeReflection.Descriptor.MessageTypes[14]; }
        }

        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public TradeSellItemCheckRes()
        {
        }

        [DebuggerNonUserCode]
        public TradeSellItemCheckRes(TradeSellItemCheckRes other) : this()
        {
            errorCode_ = other.errorCode_;
            itemSellLimit_ = other.itemSellLimit_;
        }

        [DebuggerNonUserCode]
        public TradeSellItemCheckRes Clone()
        {
            return new TradeSellItemCheckRes(this);
        }

        public const int ErrorCodeFieldNumber = 1;
        /// <summary>
        /// Starts as ErrSuccess. The serialization checks compare the enum's numeric value with 0,
        /// so whether this starting value is left off the wire depends on the number behind
        /// ErrSuccess.
        /// </summary>
        private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
        [DebuggerNonUserCode]
        public global::TALNEVEX.ErrorCode ErrorCode
        {
            get { return errorCode_; }
            set { errorCode_ = value; }
        }

        public const int ItemSellLimitFieldNumber = 2;
        private long itemSellLimit_;
        [DebuggerNonUserCode]
        public long ItemSellLimit
        {
            get { return itemSellLimit_; }
            set { itemSellLimit_ = value; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as TradeSellItemCheckRes);
        }

        [DebuggerNonUserCode]
        public bool Equals(TradeSellItemCheckRes other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (ErrorCode != other.ErrorCode) return false;
            if (ItemSellLimit != other.ItemSellLimit) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // The enum's GetHashCode is mixed in only when its numeric value is non-zero,
            // mirroring WriteTo.
            if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
            if (ItemSellLimit != 0L) hash ^= ItemSellLimit.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            if (ErrorCode != 0)
            {
                output.WriteRawTag(8);
                // An enum goes on the wire as an int32 varint of its numeric value, and tag 8 is
                // field 1 with the varint wire type.
                output.WriteEnum((int)ErrorCode);
            }
            if (ItemSellLimit != 0L)
            {
                output.WriteRawTag(16);
                output.WriteInt64(ItemSellLimit);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (ErrorCode != 0)
            {
                // Enum size is counted like an int32 varint, matching the WriteEnum call above.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)ErrorCode);
            }
            if (ItemSellLimit != 0L)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemSellLimit);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(TradeSellItemCheckRes other)
        {
            if (other == null)
            {
                return;
            }
            if (other.ErrorCode != 0)
            {
                ErrorCode = other.ErrorCode;
            }
            if (other.ItemSellLimit != 0L)
            {
                ItemSellLimit = other.ItemSellLimit;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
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
                        // Writes the backing field directly; the property setter adds no check, so
                        // the effect is the same. The cast keeps numbers that have no named
                        // ErrorCode member instead of rejecting them.
                        errorCode_ = (global::TALNEVEX.ErrorCode)input.ReadEnum();
                        break;
                    case 16:
                        ItemSellLimit = input.ReadInt64();
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Per-role record with two 64-bit ids, an account string, a level and a list of uint32 values;
    /// it is also the element type of TradeRoleAddNotifyInfo.RoleList.
    /// </summary>
    public sealed class TradeRolePbInfo : pb::IMessage<TradeRolePbInfo>
    {
        private static readonly pb::MessageParser<TradeRolePbInfo> _parser = new pb::MessageParser<TradeRolePbInfo>(() => new TradeRolePbInfo());
        [DebuggerNonUserCode]
        public static pb::MessageParser<TradeRolePbInfo> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            get { return PbcTradeReflection.Descriptor.MessageTypes[15]; }
        }

        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public TradeRolePbInfo()
        {
        }

        [DebuggerNonUserCode]
        public TradeRolePbInfo(TradeRolePbInfo other) : this()
        {
            roleId_ = other.roleId_;
            sessionId_ = other.sessionId_;
            account_ = other.account_;
            level_ = other.level_;
            // The list is the only mutable reference in this type (the string is immutable), so
            // the copy gets its own list through Clone; sharing one list would make edits to the
            // copy show up in the source.
            systemOpenedList_ = other.systemOpenedList_.Clone();
        }

        [DebuggerNonUserCode]
        public TradeRolePbInfo Clone()
        {
            return new TradeRolePbInfo(this);
        }

        public const int RoleIdFieldNumber = 1;
        private ulong roleId_;
        [DebuggerNonUserCode]
        public ulong RoleId
        {
            get { return roleId_; }
            set { roleId_ = value; }
        }

        public const int SessionIdFieldNumber = 2;
        private ulong sessionId_;
        [DebuggerNonUserCode]
        public ulong SessionId
        {
            get { return sessionId_; }
            set { sessionId_ = value; }
        }

        public const int AccountFieldNumber = 3;
        /// <summary>
        /// Starts as the empty string, and the setter rejects null through CheckNotNull, so Account
        /// is never null. That is why WriteTo, CalculateSize, GetHashCode and MergeFrom read
        /// Account.Length without a null check.
        /// </summary>
        private string account_ = "";
        [DebuggerNonUserCode]
        public string Account
        {
            get { return account_; }
            set { account_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int LevelFieldNumber = 4;
        private int level_;
        [DebuggerNonUserCode]
        public int Level
        {
            get { return level_; }
            set { level_ = value; }
        }

        public const int SystemOpenedListFieldNumber = 5;
        /// <summary>
        /// Tag 42 is field 5 with wire type 2, so the list is written packed, as one
        /// length-delimited block of varints, when it has entries, and not at all when it is empty.
        /// </summary>
        private static readonly pb::FieldCodec<uint> _repeated_systemOpenedList_codec = pb::FieldCodec.ForUInt32(42);
        /// <summary>
        /// Readonly with a getter only: callers change the list's contents but can never replace
        /// the list itself.
        /// </summary>
        private readonly pbc::RepeatedField<uint> systemOpenedList_ = new pbc::RepeatedField<uint>();
        [DebuggerNonUserCode]
        public pbc::RepeatedField<uint> SystemOpenedList
        {
            get { return systemOpenedList_; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as TradeRolePbInfo);
        }

        [DebuggerNonUserCode]
        public bool Equals(TradeRolePbInfo other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (RoleId != other.RoleId) return false;
            if (SessionId != other.SessionId) return false;
            if (Account != other.Account) return false;
            if (Level != other.Level) return false;
            // List equality compares elements in order, so the same values in a different order
            // make the messages unequal.
            if (!systemOpenedList_.Equals(other.systemOpenedList_)) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
            if (SessionId != 0UL) hash ^= SessionId.GetHashCode();
            if (Account.Length != 0) hash ^= Account.GetHashCode();
            if (Level != 0) hash ^= Level.GetHashCode();
            // Mixed in with no emptiness check; an empty list still contributes its own hash
            // value.
            hash ^= systemOpenedList_.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            if (RoleId != 0UL)
            {
                output.WriteRawTag(8);
                output.WriteUInt64(RoleId);
            }
            if (SessionId != 0UL)
            {
                output.WriteRawTag(16);
                output.WriteUInt64(SessionId);
            }
            if (Account.Length != 0)
            {
                // Tag 26 is field 3 with wire type 2; the string is written as a length prefix
                // followed by its UTF-8 bytes.
                output.WriteRawTag(26);
                output.WriteString(Account);
            }
            if (Level != 0)
            {
                output.WriteRawTag(32);
                // Int32 is a plain varint too, so a negative level also takes ten bytes.
                output.WriteInt32(Level);
            }
            systemOpenedList_.WriteTo(output, _repeated_systemOpenedList_codec);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (RoleId != 0UL)
            {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
            }
            if (SessionId != 0UL)
            {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SessionId);
            }
            if (Account.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
            }
            if (Level != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
            }
            // The codec's size already includes the packed block's tag and length prefix, so no
            // extra 1 is added here.
            size += systemOpenedList_.CalculateSize(_repeated_systemOpenedList_codec);
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(TradeRolePbInfo other)
        {
            if (other == null)
            {
                return;
            }
            if (other.RoleId != 0UL)
            {
                RoleId = other.RoleId;
            }
            if (other.SessionId != 0UL)
            {
                SessionId = other.SessionId;
            }
            // An empty Account in the source leaves this Account unchanged, just as zero leaves
            // the numeric fields unchanged.
            if (other.Account.Length != 0)
            {
                Account = other.Account;
            }
            if (other.Level != 0)
            {
                Level = other.Level;
            }
            // Repeated fields are appended, not replaced: merging {1, 2} into {2, 3} gives {2, 3,
            // 1, 2}, with duplicates kept.
            systemOpenedList_.Add(other.systemOpenedList_);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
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
                        RoleId = input.ReadUInt64();
                        break;
                    case 16:
                        SessionId = input.ReadUInt64();
                        break;
                    case 26:
                        Account = input.ReadString();
                        break;
                    case 32:
                        Level = input.ReadInt32();
                        break;
                    // Both encodings of field 5 are accepted. Tag 42 is the packed block this type
                    // writes, and tag 40 is a single unpacked varint; AddEntriesFrom reads
                    // whichever form it gets and appends to the list.
                    case 42:
                    case 40:
                        systemOpenedList_.AddEntriesFrom(input, _repeated_systemOpenedList_codec);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Notification carrying full TradeRolePbInfo records. Its only field is a repeated nested
    /// message, so a fresh instance encodes to zero bytes.
    /// </summary>
    public sealed class TradeRoleAddNotifyInfo : pb::IMessage<TradeRoleAddNotifyInfo>
    {
        private static readonly pb::MessageParser<TradeRoleAddNotifyInfo> _parser = new pb::MessageParser<TradeRoleAddNotifyInfo>(() => new TradeRoleAddNotifyInfo());
        [DebuggerNonUserCode]
        public static pb::MessageParser<TradeRoleAddNotifyInfo> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            get { return PbcTradeReflection.Descriptor.MessageTypes[16]; }
        }

        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public TradeRoleAddNotifyInfo()
        {
        }

        [DebuggerNonUserCode]
        public TradeRoleAddNotifyInfo(TradeRoleAddNotifyInfo other) : this()
        {
            // Gives the copy its own list through Clone, so adding or removing entries on the copy
            // leaves the source's list as it was.
            roleList_ = other.roleList_.Clone();
        }

        [DebuggerNonUserCode]
        public TradeRoleAddNotifyInfo Clone()
        {
            return new TradeRoleAddNotifyInfo(this);
        }

        public const int RoleListFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with wire type 2. Each record goes out as its own tag, length prefix
        /// and TradeRolePbInfo bytes, and is read back with TradeRolePbInfo.Parser.
        /// </summary>
        private static readonly pb::FieldCodec<TradeRolePbInfo> _repeated_roleList_codec = pb::FieldCodec.ForMessage(10, TradeRolePbInfo.Parser);
        private readonly pbc::RepeatedField<TradeRolePbInfo> roleList_ = new pbc::RepeatedField<TradeRolePbInfo>();
        [DebuggerNonUserCode]
        public pbc::RepeatedField<TradeRolePbInfo> RoleList
        {
            get { return roleList_; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as TradeRoleAddNotifyInfo);
        }

        [DebuggerNonUserCode]
        public bool Equals(TradeRoleAddNotifyInfo other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (!roleList_.Equals(other.roleList_)) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            hash ^= roleList_.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Writes the records in list order, each sized by its own CalculateSize for the length
            // prefix; an empty list writes nothing.
            roleList_.WriteTo(output, _repeated_roleList_codec);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // The sum covers one tag byte, the length prefix and the body for every record, so it
            // grows with each nested list and account string.
            size += roleList_.CalculateSize(_repeated_roleList_codec);
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(TradeRoleAddNotifyInfo other)
        {
            if (other == null)
            {
                return;
            }
            // Appends the source's records after the existing ones; records with the same RoleId
            // are not combined, so both are kept.
            roleList_.Add(other.roleList_);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 10:
                        // Each occurrence of tag 10 adds exactly one record, so the list keeps the
                        // order of the stream.
                        roleList_.AddEntriesFrom(input, _repeated_roleList_codec);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Notification listing roles by 64-bit id only, with no other role data; a fresh instance
    /// encodes to zero bytes.
    /// </summary>
    public sealed class TradeRoleRemoveNotifyInfo : pb::IMessage<TradeRoleRemoveNotifyInfo>
    {
        private static readonly pb::MessageParser<TradeRoleRemoveNotifyInfo> _parser = new pb::MessageParser<TradeRoleRemoveNotifyInfo>(() => new TradeRoleRemoveNotifyInfo());
        [DebuggerNonUserCode]
        public static pb::MessageParser<TradeRoleRemoveNotifyInfo> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            get { return PbcTradeReflection.Descriptor.MessageTypes[17]; }
        }

        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public TradeRoleRemoveNotifyInfo()
        {
        }

        [DebuggerNonUserCode]
        public TradeRoleRemoveNotifyInfo(TradeRoleRemoveNotifyInfo other) : this()
        {
            roleList_ = other.roleList_.Clone();
        }

        [DebuggerNonUserCode]
        public TradeRoleRemoveNotifyInfo Clone()
        {
            return new TradeRoleRemoveNotifyInfo(this);
        }

        public const int RoleListFieldNumber = 1;
        /// <summary>
        /// Tag 10 here means field 1 written as one packed block of uint64 varints, the same layout
        /// SystemOpenedList uses for its uint32 values.
        /// </summary>
        private static readonly pb::FieldCodec<ulong> _repeated_roleList_codec = pb::FieldCodec.ForUInt64(10);
        private readonly pbc::RepeatedField<ulong> roleList_ = new pbc::RepeatedField<ulong>();
        [DebuggerNonUserCode]
        public pbc::RepeatedField<ulong> RoleList
        {
            get { return roleList_; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as TradeRoleRemoveNotifyInfo);
        }

        [DebuggerNonUserCode]
        public bool Equals(TradeRoleRemoveNotifyInfo other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (!roleList_.Equals(other.roleList_)) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            hash ^= roleList_.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Writes nothing for an empty list, otherwise one tag, one length prefix and all ids
            // in list order.
            roleList_.WriteTo(output, _repeated_roleList_codec);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            size += roleList_.CalculateSize(_repeated_roleList_codec);
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(TradeRoleRemoveNotifyInfo other)
        {
            if (other == null)
            {
                return;
            }
            // Appends, so merging the same source twice lists each of its ids twice.
            roleList_.Add(other.roleList_);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 10:
                    // Tag 8 is the unpacked form of field 1, one varint per tag. Accepting both
                    // forms lets either encoding fill the same list.
                    case 8:
                        roleList_.AddEntriesFrom(input, _repeated_roleList_codec);
                        break;
                }
            }
        }
    }
}
