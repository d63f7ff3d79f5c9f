/*
 * Defines six wire messages of the TALNEVEX protobuf schema. The first is a take-vehicle reply
 * carrying an ErrorCode and an optional DriverPassenger. Next is a shop tree: Shops holds
 * ShopItems, each ShopItems holds ShopItemBrief entries and Item equips, and each ShopItemBrief
 * holds CounterUIntPair key/value costs. The last is a one-field uint wrapper. Each class pairs
 * WriteTo with CalculateSize, which must agree byte for byte, and reads with MergeFrom over a
 * CodedInputStream until ReadTag returns zero. Merging another instance never clears existing
 * data, because default scalars are skipped and repeated fields are appended.
 */
using Google.Protobuf;
using System;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
    /// <summary>
    /// Reply carrying a status code and, when present, a DriverPassenger message. Data stays null
    /// until it is set or read, which is how an absent Data is told apart from an empty one.
    /// </summary>
    public sealed class AskTakeVehicleRes : IMessage<AskTakeVehicleRes>
    {
        /// <summary>
        /// Shared parser whose factory creates an empty instance that the library then fills
        /// through MergeFrom(CodedInputStream). The field initializers are therefore the starting
        /// state of every parse.
        /// </summary>
        private static readonly MessageParser<AskTakeVehicleRes> _parser = new MessageParser<AskTakeVehicleRes>(() => new AskTakeVehicleRes());
        public static MessageParser<AskTakeVehicleRes> Parser { get { return _parser; } }
        /// <summary>
        /// Looked up by position 476 in the schema descriptor's message list. The index must match
        /// this type's place in that list, or ToString, which formats through the descriptor, would
        /// read the wrong field set.
        /// </summary>
        public static pbr::MessageDescriptor Descriptor {
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[476]; }
        }

        pbr::MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        public AskTakeVehicleRes() {
        }

        /// <summary>
        /// Result is copied by value and Data is cloned rather than shared, so later edits to the
        /// copy's Data do not reach the source. A null Data stays null.
        /// </summary>
        public AskTakeVehicleRes(AskTakeVehicleRes other) : this() {
            result_ = other.result_;
            Data = other.data_ != null ? other.Data.Clone() : null;
        }

        public AskTakeVehicleRes Clone() {
            return new AskTakeVehicleRes(this);
        }

        /// <summary>Field number for the "Result" field.</summary>
        public const int ResultFieldNumber = 1;
        /// <summary>
        /// ErrSuccess is the starting value, and WriteTo, CalculateSize, GetHashCode and
        /// MergeFrom(other) all treat it as unset.
        /// </summary>
        private ErrorCode result_ = ErrorCode.ErrSuccess;
        public ErrorCode Result {
            get { return result_; }
            set {
                result_ = value;
            }
        }

        /// <summary>Field number for the "Data" field.</summary>
        public const int DataFieldNumber = 2;
        /// <summary>
        /// Null means the field is absent. WriteTo then omits it, and MergeFrom creates it only
        /// when the incoming message carries one.
        /// </summary>
        private DriverPassenger data_;
        public DriverPassenger Data {
            get { return data_; }
            set {
                data_ = value;
            }
        }

        public override bool Equals(object other) {
            return Equals(other as AskTakeVehicleRes);
        }

        /// <summary>
        /// Compares both fields, Data by value through object.Equals. Two replies with null Data
        /// and the same Result are therefore equal.
        /// </summary>
        public bool Equals(AskTakeVehicleRes other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Result != other.Result) return false;
            if (!object.Equals(Data, other.Data)) return false;
            return true;
        }

        /// <summary>
        /// Starts at 1 and XORs in only non-default fields, so equal messages get equal hashes.
        /// Example: Result ErrSuccess with null Data gives exactly 1.
        /// </summary>
        public override int GetHashCode() {
            int hash = 1;
            if (Result != ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
            if (data_ != null) hash ^= Data.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes fields in field-number order. Tag 8 is field 1 as a varint (1 &lt;&lt; 3 | 0),
        /// and tag 18 is field 2 length-delimited (2 &lt;&lt; 3 | 2). This must stay in step with
        /// CalculateSize, whose result becomes the length prefix when this message is nested.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (Result != ErrorCode.ErrSuccess) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Result);
            }
            if (data_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(Data);
            }
        }

        /// <summary>
        /// Each present field costs one tag byte, since field numbers below 16 fit a one-byte tag,
        /// plus its value. ComputeMessageSize already includes Data's length prefix, so a 5-byte
        /// Data adds 1 + 1 + 5 = 7.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (Result != ErrorCode.ErrSuccess) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
            }
            if (data_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data);
            }
            return size;
        }

        /// <summary>
        /// Keeps this instance's Result when other's is ErrSuccess, so a merge cannot reset an
        /// error back to success. Data is merged field by field into an existing or newly created
        /// DriverPassenger rather than replaced.
        /// </summary>
        public void MergeFrom(AskTakeVehicleRes other) {
            if (other == null) {
                return;
            }
            if (other.Result != ErrorCode.ErrSuccess) {
                Result = other.Result;
            }
            if (other.data_ != null) {
                if (data_ == null) {
                    data_ = new DriverPassenger();
                }
                Data.MergeFrom(other.Data);
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 at end of input. Unknown tags are skipped and
        /// dropped, so they are not written back out. A repeated Data record is merged into the
        /// same object.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        // Assigns the backing field directly, so any value on the wire, including
                        // the default, overwrites an earlier one, unlike MergeFrom(other).
                        result_ = (ErrorCode) input.ReadEnum();
                        break;
                    }
                    case 18: {
                        if (data_ == null) {
                            data_ = new DriverPassenger();
                        }
                        input.ReadMessage(data_);
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// 商场物品
    /// </summary>
    public sealed class ShopItemBrief : IMessage<ShopItemBrief>
    {
        /// <summary>
        /// Parser for an entry with three scalars and a BuyCost list of key/value pairs. Scalars
        /// start at zero or false, and the list starts empty.
        /// </summary>
        private static readonly MessageParser<ShopItemBrief> _parser = new MessageParser<ShopItemBrief>(() => new ShopItemBrief());
        public static MessageParser<ShopItemBrief> Parser { get { return _parser; } }
        /// <summary>
        /// Next position, 477, in the same descriptor message list.
        /// </summary>
        public static pbr::MessageDescriptor Descriptor {
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[477]; }
        }

        pbr::MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        public ShopItemBrief() {
        }

        /// <summary>
        /// Scalars are copied by value and BuyCost is cloned, so the copy owns a separate list and
        /// appending to one does not change the other.
        /// </summary>
        public ShopItemBrief(ShopItemBrief other) : this() {
            tableId_ = other.tableId_;
            isLock_ = other.isLock_;
            leftTime_ = other.leftTime_;
            buyCost_ = other.buyCost_.Clone();
        }

        public ShopItemBrief Clone() {
            return new ShopItemBrief(this);
        }

        /// <summary>Field number for the "TableId" field.</summary>
        public const int TableIdFieldNumber = 1;
        private uint tableId_;
        public uint TableId {
            get { return tableId_; }
            set {
                tableId_ = value;
            }
        }

        /// <summary>Field number for the "IsLock" field.</summary>
        public const int IsLockFieldNumber = 2;
        private bool isLock_;
        public bool IsLock {
            get { return isLock_; }
            set {
                isLock_ = value;
            }
        }

        /// <summary>Field number for the "LeftTime" field.</summary>
        public const int LeftTimeFieldNumber = 3;
        private uint leftTime_;
        public uint LeftTime {
            get { return leftTime_; }
            set {
                leftTime_ = value;
            }
        }

        /// <summary>Field number for the "BuyCost" field.</summary>
        public const int BuyCostFieldNumber = 4;
        /// <summary>
        /// Codec for BuyCost elements. 34 is field 4 length-delimited (4 &lt;&lt; 3 | 2), and this
        /// tag is written before each element and matched when reading.
        /// </summary>
        private static readonly pb::FieldCodec<CounterUIntPair> _repeated_buyCost_codec
            = pb::FieldCodec.ForMessage(34, CounterUIntPair.Parser);
        /// <summary>
        /// Readonly and created eagerly, so BuyCost is never null and has no setter. Callers fill
        /// it through the list's own methods.
        /// </summary>
        private readonly pbc::RepeatedField<CounterUIntPair> buyCost_ = new pbc::RepeatedField<CounterUIntPair>();
        public pbc::RepeatedField<CounterUIntPair> BuyCost {
            get { return buyCost_; }
        }

        public override bool Equals(object other) {
            return Equals(other as ShopItemBrief);
        }

        /// <summary>
        /// Lists are compared element by element in order, so the same costs in a different order
        /// make two entries unequal.
        /// </summary>
        public bool Equals(ShopItemBrief other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (TableId != other.TableId) return false;
            if (IsLock != other.IsLock) return false;
            if (LeftTime != other.LeftTime) return false;
            if(!buyCost_.Equals(other.buyCost_)) return false;
            return true;
        }

        /// <summary>
        /// Scalars join the hash only when non-default, while the list's hash is always mixed in,
        /// matching the fields Equals checks.
        /// </summary>
        public override int GetHashCode() {
            int hash = 1;
            if (TableId != 0) hash ^= TableId.GetHashCode();
            if (IsLock != false) hash ^= IsLock.GetHashCode();
            if (LeftTime != 0) hash ^= LeftTime.GetHashCode();
            hash ^= buyCost_.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Tags 8, 16 and 24 are fields 1 to 3 as varints, and BuyCost then writes one tag-34
        /// record per element, so an empty list writes nothing. Example: TableId 7 with everything
        /// else default writes just 08 07.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (TableId != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(TableId);
            }
            if (IsLock != false) {
                output.WriteRawTag(16);
                output.WriteBool(IsLock);
            }
            if (LeftTime != 0) {
                output.WriteRawTag(24);
                output.WriteUInt32(LeftTime);
            }
            buyCost_.WriteTo(output, _repeated_buyCost_codec);
        }

        /// <summary>
        /// IsLock costs a fixed 1 + 1 because a bool varint is one byte. Example: TableId 300 needs
        /// 9 bits, which takes 2 varint bytes at 7 bits each, so that field costs 3.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (TableId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TableId);
            }
            if (IsLock != false) {
                size += 1 + 1;
            }
            if (LeftTime != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LeftTime);
            }
            size += buyCost_.CalculateSize(_repeated_buyCost_codec);
            return size;
        }

        /// <summary>
        /// Scalars are copied only when other's value is non-default, so merging cannot clear
        /// IsLock back to false or LeftTime back to 0. BuyCost entries from other are appended
        /// after these, so merging the same entry twice duplicates its costs.
        /// </summary>
        public void MergeFrom(ShopItemBrief other) {
            if (other == null) {
                return;
            }
            if (other.TableId != 0) {
                TableId = other.TableId;
            }
            if (other.IsLock != false) {
                IsLock = other.IsLock;
            }
            if (other.LeftTime != 0) {
                LeftTime = other.LeftTime;
            }
            buyCost_.Add(other.buyCost_);
        }

        /// <summary>
        /// Each tag-34 record adds one CounterUIntPair. Records for fields 1 to 3 overwrite, so the
        /// last occurrence on the wire wins.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        TableId = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        IsLock = input.ReadBool();
                        break;
                    }
                    case 24: {
                        LeftTime = input.ReadUInt32();
                        break;
                    }
                    case 34: {
                        buyCost_.AddEntriesFrom(input, _repeated_buyCost_codec);
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Message of a uint key and a uint value, used as the BuyCost element type. Both start at 0,
    /// and a pair with both at 0 serializes to zero bytes.
    /// </summary>
    public sealed class CounterUIntPair : IMessage<CounterUIntPair>
    {
        private static readonly MessageParser<CounterUIntPair> _parser = new MessageParser<CounterUIntPair>(() => new CounterUIntPair());
        public static MessageParser<CounterUIntPair> Parser { get { return _parser; } }
        public static pbr::MessageDescriptor Descriptor {
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[478]; }
        }

        pbr::MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        public CounterUIntPair() {
        }

        /// <summary>
        /// Copies both values; the class holds no reference-typed field that would need cloning.
        /// </summary>
        public CounterUIntPair(CounterUIntPair other) : this() {
            pairKey_ = other.pairKey_;
            pairValue_ = other.pairValue_;
        }

        public CounterUIntPair Clone() {
            return new CounterUIntPair(this);
        }

        /// <summary>Field number for the "PairKey" field.</summary>
        public const int PairKeyFieldNumber = 1;
        private uint pairKey_;
        public uint PairKey {
            get { return pairKey_; }
            set {
                pairKey_ = value;
            }
        }

        /// <summary>Field number for the "PairValue" field.</summary>
        public const int PairValueFieldNumber = 2;
        private uint pairValue_;
        public uint PairValue {
            get { return pairValue_; }
            set {
                pairValue_ = value;
            }
        }

        public override bool Equals(object other) {
            return Equals(other as CounterUIntPair);
        }

        public bool Equals(CounterUIntPair other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (PairKey != other.PairKey) return false;
            if (PairValue != other.PairValue) return false;
            return true;
        }

        /// <summary>
        /// Example: PairKey 3 with PairValue 0 gives 1 ^ 3 = 2, since only the non-zero key is
        /// mixed in.
        /// </summary>
        public override int GetHashCode() {
            int hash = 1;
            if (PairKey != 0) hash ^= PairKey.GetHashCode();
            if (PairValue != 0) hash ^= PairValue.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Field 1 uses tag 8 and field 2 uses tag 16, both varints. Example: key 3 and value 10
        /// write 08 03 10 0A, four bytes, matching CalculateSize's (1 + 1) + (1 + 1).
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (PairKey != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(PairKey);
            }
            if (PairValue != 0) {
                output.WriteRawTag(16);
                output.WriteUInt32(PairValue);
            }
        }

        public int CalculateSize() {
            int size = 0;
            if (PairKey != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PairKey);
            }
            if (PairValue != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PairValue);
            }
            return size;
        }

        /// <summary>
        /// A zero in other never overwrites. Example: merging key 0, value 5 into key 2, value 1
        /// yields key 2, value 5.
        /// </summary>
        public void MergeFrom(CounterUIntPair other) {
            if (other == null) {
                return;
            }
            if (other.PairKey != 0) {
                PairKey = other.PairKey;
            }
            if (other.PairValue != 0) {
                PairValue = other.PairValue;
            }
        }

        /// <summary>
        /// Unknown tags go to SkipLastField and are ignored. That includes field 1 or 2 arriving
        /// with another wire type, such as tag 10.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        PairKey = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        PairValue = input.ReadUInt32();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Groups one shop's entries: a ShopId plus two ordered lists, Items of ShopItemBrief and
    /// Equips of Item. Both lists start empty and are never null.
    /// </summary>
    public sealed class ShopItems : IMessage<ShopItems>
    {
        private static readonly MessageParser<ShopItems> _parser = new MessageParser<ShopItems>(() => new ShopItems());
        public static MessageParser<ShopItems> Parser { get { return _parser; } }
        public static pbr::MessageDescriptor Descriptor {
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[479]; }
        }

        pbr::MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        public ShopItems() {
        }

        /// <summary>
        /// Both lists are cloned so the copy and the source can be changed independently.
        /// </summary>
        public ShopItems(ShopItems other) : this() {
            shopId_ = other.shopId_;
            items_ = other.items_.Clone();
            equips_ = other.equips_.Clone();
        }

        public ShopItems Clone() {
            return new ShopItems(this);
        }

        /// <summary>Field number for the "ShopId" field.</summary>
        public const int ShopIdFieldNumber = 1;
        private uint shopId_;
        public uint ShopId {
            get { return shopId_; }
            set {
                shopId_ = value;
            }
        }

        /// <summary>Field number for the "Items" field.</summary>
        public const int ItemsFieldNumber = 2;
        /// <summary>
        /// 18 is field 2 length-delimited (2 &lt;&lt; 3 | 2).
        /// </summary>
        private static readonly pb::FieldCodec<ShopItemBrief> _repeated_items_codec
            = pb::FieldCodec.ForMessage(18, ShopItemBrief.Parser);
        private readonly pbc::RepeatedField<ShopItemBrief> items_ = new pbc::RepeatedField<ShopItemBrief>();
        public pbc::RepeatedField<ShopItemBrief> Items {
            get { return items_; }
        }

        /// <summary>Field number for the "Equips" field.</summary>
        public const int EquipsFieldNumber = 3;
        /// <summary>
        /// 26 is field 3 length-delimited (3 &lt;&lt; 3 | 2).
        /// </summary>
        private static readonly pb::FieldCodec<Item> _repeated_equips_codec
            = pb::FieldCodec.ForMessage(26, Item.Parser);
        private readonly pbc::RepeatedField<Item> equips_ = new pbc::RepeatedField<Item>();
        public pbc::RepeatedField<Item> Equips {
            get { return equips_; }
        }

        public override bool Equals(object other) {
            return Equals(other as ShopItems);
        }

        /// <summary>
        /// Lists are compared in order, so the same items in another order are unequal.
        /// </summary>
        public bool Equals(ShopItems other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (ShopId != other.ShopId) return false;
            if(!items_.Equals(other.items_)) return false;
            if(!equips_.Equals(other.equips_)) return false;
            return true;
        }

        public override int GetHashCode() {
            int hash = 1;
            if (ShopId != 0) hash ^= ShopId.GetHashCode();
            hash ^= items_.GetHashCode();
            hash ^= equips_.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Every Items record is written before any Equips record. Reading appends by tag, so each
        /// list is rebuilt correctly even when the records arrive interleaved.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (ShopId != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(ShopId);
            }
            items_.WriteTo(output, _repeated_items_codec);
            equips_.WriteTo(output, _repeated_equips_codec);
        }

        /// <summary>
        /// Each list's CalculateSize counts, for every element, a tag byte, a length prefix and the
        /// body. An empty list gives 0.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (ShopId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ShopId);
            }
            size += items_.CalculateSize(_repeated_items_codec);
            size += equips_.CalculateSize(_repeated_equips_codec);
            return size;
        }

        /// <summary>
        /// ShopId is taken from other only when non-zero. Both lists are appended, so merging two
        /// copies of the same shop doubles its entries rather than replacing them.
        /// </summary>
        public void MergeFrom(ShopItems other) {
            if (other == null) {
                return;
            }
            if (other.ShopId != 0) {
                ShopId = other.ShopId;
            }
            items_.Add(other.items_);
            equips_.Add(other.equips_);
        }

        /// <summary>
        /// Items and Equips records may arrive interleaved, and each is appended to its own list in
        /// wire order.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        ShopId = input.ReadUInt32();
                        break;
                    }
                    case 18: {
                        items_.AddEntriesFrom(input, _repeated_items_codec);
                        break;
                    }
                    case 26: {
                        equips_.AddEntriesFrom(input, _repeated_equips_codec);
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Top-level container whose only field is a list of ShopItems. An empty Shops serializes to
    /// zero bytes.
    /// </summary>
    public sealed class Shops : IMessage<Shops>
    {
        private static readonly MessageParser<Shops> _parser = new MessageParser<Shops>(() => new Shops());
        public static MessageParser<Shops> Parser { get { return _parser; } }
        public static pbr::MessageDescriptor Descriptor {
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[480]; }
        }

        pbr::MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        public Shops() {
        }

        /// <summary>
        /// Clones the list so the copy owns its own list.
        /// </summary>
        public Shops(Shops other) : this() {
            shop_ = other.shop_.Clone();
        }

        public Shops Clone() {
            return new Shops(this);
        }

        /// <summary>Field number for the "Shop" field.</summary>
        public const int ShopFieldNumber = 1;
        /// <summary>
        /// 10 is field 1 length-delimited (1 &lt;&lt; 3 | 2).
        /// </summary>
        private static readonly pb::FieldCodec<ShopItems> _repeated_shop_codec
            = pb::FieldCodec.ForMessage(10, ShopItems.Parser);
        private readonly pbc::RepeatedField<ShopItems> shop_ = new pbc::RepeatedField<ShopItems>();
        public pbc::RepeatedField<ShopItems> Shop {
            get { return shop_; }
        }

        public override bool Equals(object other) {
            return Equals(other as Shops);
        }

        public bool Equals(Shops other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if(!shop_.Equals(other.shop_)) return false;
            return true;
        }

        /// <summary>
        /// Only the list feeds the hash, matching Equals, which compares only the list.
        /// </summary>
        public override int GetHashCode() {
            int hash = 1;
            hash ^= shop_.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(pb::CodedOutputStream output) {
            shop_.WriteTo(output, _repeated_shop_codec);
        }

        public int CalculateSize() {
            int size = 0;
            size += shop_.CalculateSize(_repeated_shop_codec);
            return size;
        }

        /// <summary>
        /// Appends other's shops without combining entries that share a ShopId. After a merge the
        /// list can hold two entries with the same ShopId.
        /// </summary>
        public void MergeFrom(Shops other) {
            if (other == null) {
                return;
            }
            shop_.Add(other.shop_);
        }

        /// <summary>
        /// Each tag-10 record is parsed as one ShopItems and appended, and every other tag is
        /// skipped.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        shop_.AddEntriesFrom(input, _repeated_shop_codec);
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Wrapper around one uint Id. Because 0 is the default and writes nothing, Id 0 and an empty
    /// message are the same on the wire.
    /// </summary>
    public sealed class GeneralUint32 : IMessage<GeneralUint32>
    {
        private static readonly MessageParser<GeneralUint32> _parser = new MessageParser<GeneralUint32>(() => new GeneralUint32());
        public static MessageParser<GeneralUint32> Parser { get { return _parser; } }
        public static pbr::MessageDescriptor Descriptor {
            get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[481]; }
        }

        pbr::MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        public GeneralUint32() {
        }

        public GeneralUint32(GeneralUint32 other) : this() {
            id_ = other.id_;
        }

        public GeneralUint32 Clone() {
            return new GeneralUint32(this);
        }

        /// <summary>Field number for the "Id" field.</summary>
        public const int IdFieldNumber = 1;
        private uint id_;
        public uint Id {
            get { return id_; }
            set {
                id_ = value;
            }
        }

        public override bool Equals(object other) {
            return Equals(other as GeneralUint32);
        }

        public bool Equals(GeneralUint32 other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Id != other.Id) return false;
            return true;
        }

        public override int GetHashCode() {
            int hash = 1;
            if (Id != 0) hash ^= Id.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Example: Id 150 writes 08 96 01, since 150 needs two varint bytes. CalculateSize gives 1
        /// + 2 = 3 for it.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (Id != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(Id);
            }
        }

        public int CalculateSize() {
            int size = 0;
            if (Id != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
            }
            return size;
        }

        /// <summary>
        /// A zero Id in other leaves this Id unchanged.
        /// </summary>
        public void MergeFrom(GeneralUint32 other) {
            if (other == null) {
                return;
            }
            if (other.Id != 0) {
                Id = other.Id;
            }
        }

        /// <summary>
        /// Reads Id from each tag-8 record, so if the field repeats, the last value wins. Other
        /// tags are skipped.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        Id = input.ReadUInt32();
                        break;
                    }
                }
            }
        }

    }

}
