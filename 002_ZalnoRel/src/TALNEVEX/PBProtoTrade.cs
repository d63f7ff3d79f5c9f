/*
 * Five message types in the protobuf binary format, each keeping its fields in private members and
 * reading and writing them through Google.Protobuf coded streams. TradeBillInfo holds a list of
 * TradeBalanceRoleBillPb, and each of those holds a list of TradeBalanceBillPb, so writing or
 * parsing the outer message recurses into the inner ones through static per-field codecs.
 * TradeBillIdInfo holds only a list of unsigned ids, and TradeDbBuyBillResult is a flat record of
 * one id and six signed counts. Every type keeps the same contract. CalculateSize must predict
 * exactly the bytes WriteTo emits, scalar fields equal to zero are left out on write and ignored
 * on merge, and parsing goes through the static Parser, which makes an empty instance and fills it
 * with MergeFrom.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TradeBalanceBillPb : pb::IMessage<TradeBalanceBillPb> {
    /// <summary>
    /// One parser is shared by the whole type. Its factory returns a fresh empty message that the
    /// parser fills through MergeFrom, so parsing never changes an existing instance.
    /// </summary>
    private static readonly pb::MessageParser<TradeBalanceBillPb> _parser = new pb::MessageParser<TradeBalanceBillPb>(() => new TradeBalanceBillPb());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<TradeBalanceBillPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this type's descriptor by its position in the file descriptor held by
      // PbcTradeReflection. The index has to match the order of messages there, or reflection and
      // the diagnostic JSON in ToString will describe the wrong type.
      get { return global::TALNEVEX.PbcTradeReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TradeBalanceBillPb() {
    }

    /// <summary>
    /// Copies each of the six fields one by one. All of them are value types, so the copy and the
    /// original share no state afterwards.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TradeBalanceBillPb(TradeBalanceBillPb other) : this() {
      itemId_ = other.itemId_;
      createTime_ = other.createTime_;
      itemBalanceCount_ = other.itemBalanceCount_;
      itemFailCount_ = other.itemFailCount_;
      price_ = other.price_;
      moneyType_ = other.moneyType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TradeBalanceBillPb Clone() {
      return new TradeBalanceBillPb(this);
    }

    /// <summary>Field number for the "ItemId" field.</summary>
    public const int ItemIdFieldNumber = 1;
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "CreateTime" field.</summary>
    public const int CreateTimeFieldNumber = 2;
    private ulong createTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "ItemBalanceCount" field.</summary>
    public const int ItemBalanceCountFieldNumber = 3;
    private long itemBalanceCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long ItemBalanceCount {
      get { return itemBalanceCount_; }
      set {
        itemBalanceCount_ = value;
      }
    }

    /// <summary>Field number for the "ItemFailCount" field.</summary>
    public const int ItemFailCountFieldNumber = 4;
    private long itemFailCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long ItemFailCount {
      get { return itemFailCount_; }
      set {
        itemFailCount_ = value;
      }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 5;
    private long price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "MoneyType" field.</summary>
    public const int MoneyTypeFieldNumber = 6;
    private int moneyType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MoneyType {
      get { return moneyType_; }
      set {
        moneyType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as TradeBalanceBillPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(TradeBalanceBillPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the fields in field-number order and stops at the first difference. Two messages
      // whose fields are all zero are equal even when one was parsed from empty input.
      if (ItemId != other.ItemId) return false;
      if (CreateTime != other.CreateTime) return false;
      if (ItemBalanceCount != other.ItemBalanceCount) return false;
      if (ItemFailCount != other.ItemFailCount) return false;
      if (Price != other.Price) return false;
      if (MoneyType != other.MoneyType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each non-zero field, so zero fields leave the hash
      // unchanged. For example, with only ItemId = 5 set, int's hash is the value itself and the
      // result is 1 ^ 5 = 4.
      int hash = 1;
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (CreateTime != 0UL) hash ^= CreateTime.GetHashCode();
      if (ItemBalanceCount != 0L) hash ^= ItemBalanceCount.GetHashCode();
      if (ItemFailCount != 0L) hash ^= ItemFailCount.GetHashCode();
      if (Price != 0L) hash ^= Price.GetHashCode();
      if (MoneyType != 0) hash ^= MoneyType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemId != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0, a varint. The tags 16, 24, 32, 40 and 48 that
        // follow use the same rule for fields 2 to 6, and they must match the case labels in
        // MergeFrom(CodedInputStream).
        output.WriteRawTag(8);
        // A negative ItemId is sign-extended, so it takes ten varint bytes. Zero is skipped by the
        // check above, and a reader then sees the field as 0.
        output.WriteInt32(ItemId);
      }
      if (CreateTime != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(CreateTime);
      }
      if (ItemBalanceCount != 0L) {
        // ItemBalanceCount, ItemFailCount and Price use plain int64 varints rather than zigzag.
        // Any negative value costs ten bytes plus the tag.
        output.WriteRawTag(24);
        output.WriteInt64(ItemBalanceCount);
      }
      if (ItemFailCount != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(ItemFailCount);
      }
      if (Price != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Price);
      }
      if (MoneyType != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(MoneyType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Adds 1 for each present field because every tag here fits in one byte, which holds for
      // field numbers below 16. For example, ItemId = 300 gives 1 + 2 = 3 bytes, since 300 needs
      // two varint bytes. With every field zero the size is 0.
      int size = 0;
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (CreateTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CreateTime);
      }
      if (ItemBalanceCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemBalanceCount);
      }
      if (ItemFailCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemFailCount);
      }
      if (Price != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Price);
      }
      if (MoneyType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MoneyType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(TradeBalanceBillPb other) {
      // A null source is a no-op instead of an error.
      if (other == null) {
        return;
      }
      // Copies only the source fields that are non-zero. Merging therefore cannot reset a field to
      // zero: if this Price is 100, a source Price of 0 leaves it at 100, while a source Price of
      // 250 replaces it.
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.CreateTime != 0UL) {
        CreateTime = other.CreateTime;
      }
      if (other.ItemBalanceCount != 0L) {
        ItemBalanceCount = other.ItemBalanceCount;
      }
      if (other.ItemFailCount != 0L) {
        ItemFailCount = other.ItemFailCount;
      }
      if (other.Price != 0L) {
        Price = other.Price;
      }
      if (other.MoneyType != 0) {
        MoneyType = other.MoneyType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop. A field seen twice keeps
      // the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with no case are skipped and not kept anywhere, so parsing and then rewriting a
            // message drops fields this type does not know.
            input.SkipLastField();
            break;
          case 8: {
            ItemId = input.ReadInt32();
            break;
          }
          case 16: {
            CreateTime = input.ReadUInt64();
            break;
          }
          case 24: {
            ItemBalanceCount = input.ReadInt64();
            break;
          }
          case 32: {
            ItemFailCount = input.ReadInt64();
            break;
          }
          case 40: {
            Price = input.ReadInt64();
            break;
          }
          case 48: {
            MoneyType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TradeBalanceRoleBillPb : pb::IMessage<TradeBalanceRoleBillPb> {
    /// <summary>
    /// One parser per type, built on an empty-instance factory, as in the other message types.
    /// </summary>
    private static readonly pb::MessageParser<TradeBalanceRoleBillPb> _parser = new pb::MessageParser<TradeBalanceRoleBillPb>(() => new TradeBalanceRoleBillPb());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<TradeBalanceRoleBillPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor index 32 in PbcTradeReflection; it must stay aligned with the message order
      // there.
      get { return global::TALNEVEX.PbcTradeReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TradeBalanceRoleBillPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TradeBalanceRoleBillPb(TradeBalanceRoleBillPb other) : this() {
      // RoleId is a value copy.
      roleId_ = other.roleId_;
      // The bill list is cloned rather than assigned, so adding to or removing from the copy's
      // Bills does not affect the original.
      bills_ = other.bills_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TradeBalanceRoleBillPb Clone() {
      return new TradeBalanceRoleBillPb(this);
    }

    /// <summary>Field number for the "RoleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "bills" field.</summary>
    public const int BillsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (field 2 &lt;&lt; 3) | wire type 2, length-delimited. Each bill is written as its
    /// own tagged, length-prefixed entry and parsed back with TradeBalanceBillPb.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TradeBalanceBillPb> _repeated_bills_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.TradeBalanceBillPb.Parser);
    /// <summary>
    /// The readonly list is never null and starts empty. Bills exposes this live list with no
    /// setter, so callers change the contents in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.TradeBalanceBillPb> bills_ = new pbc::RepeatedField<global::TALNEVEX.TradeBalanceBillPb>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.TradeBalanceBillPb> Bills {
      get { return bills_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as TradeBalanceRoleBillPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(TradeBalanceRoleBillPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      // RepeatedField equality compares the count and then each pair of elements in order. The
      // same bills in a different order make the messages unequal.
      if(!bills_.Equals(other.bills_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      // The list hash is always folded in, even for an empty list, unlike the zero-skipping rule
      // for RoleId.
      hash ^= bills_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // RoleId is written first as tag 8 and an unsigned varint. The bill list follows, which
      // keeps field-number order.
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      // Writes tag 18, the length and the bytes for each bill in list order. An empty list writes
      // nothing.
      bills_.WriteTo(output, _repeated_bills_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      // The list size counts, for each element, its one-byte tag, its length prefix and its own
      // CalculateSize. It has to agree with what the codec writes above.
      size += bills_.CalculateSize(_repeated_bills_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(TradeBalanceRoleBillPb other) {
      if (other == null) {
        return;
      }
      // As in the other types, a zero RoleId in the source does not overwrite this one.
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      // Appends instead of replacing: merging a source with 2 bills into a message with 3 gives 5,
      // duplicates included.
      bills_.Add(other.bills_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleId = input.ReadUInt64();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 parses one bill and appends it, so entries spread across
            // the input are all collected in the order met.
            bills_.AddEntriesFrom(input, _repeated_bills_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TradeBillInfo : pb::IMessage<TradeBillInfo> {
    private static readonly pb::MessageParser<TradeBillInfo> _parser = new pb::MessageParser<TradeBillInfo>(() => new TradeBillInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<TradeBillInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor index 33 in PbcTradeReflection; it must stay aligned with the message order
      // there.
      get { return global::TALNEVEX.PbcTradeReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TradeBillInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TradeBillInfo(TradeBillInfo other) : this() {
      billId_ = other.billId_;
      // The role-bill list is cloned, so the copy does not share the list object with the
      // original.
      roleBills_ = other.roleBills_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TradeBillInfo Clone() {
      return new TradeBillInfo(this);
    }

    /// <summary>Field number for the "BillId" field.</summary>
    public const int BillIdFieldNumber = 1;
    private ulong billId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong BillId {
      get { return billId_; }
      set {
        billId_ = value;
      }
    }

    /// <summary>Field number for the "roleBills" field.</summary>
    public const int RoleBillsFieldNumber = 2;
    /// <summary>
    /// Tag 18, field 2 length-delimited, is used for each TradeBalanceRoleBillPb entry. Writing an
    /// entry recurses into that type's WriteTo, which in turn writes its own bills.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TradeBalanceRoleBillPb> _repeated_roleBills_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.TradeBalanceRoleBillPb.Parser);
    /// <summary>
    /// The readonly list is never null; RoleBills hands out this same instance for in-place edits.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.TradeBalanceRoleBillPb> roleBills_ = new pbc::RepeatedField<global::TALNEVEX.TradeBalanceRoleBillPb>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.TradeBalanceRoleBillPb> RoleBills {
      get { return roleBills_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as TradeBillInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(TradeBillInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BillId != other.BillId) return false;
      // Order-sensitive element comparison, which recurses into TradeBalanceRoleBillPb.Equals and
      // then into each bill.
      if(!roleBills_.Equals(other.roleBills_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (BillId != 0UL) hash ^= BillId.GetHashCode();
      // The list hash is always included, even when the list is empty.
      hash ^= roleBills_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BillId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(BillId);
      }
      // Writes BillId first, then each role entry with tag 18 and its length. The nested sizes
      // come from each entry's CalculateSize.
      roleBills_.WriteTo(output, _repeated_roleBills_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (BillId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BillId);
      }
      // The total includes the nested sizes, so a change in a TradeBalanceBillPb field changes the
      // length prefixes at both levels.
      size += roleBills_.CalculateSize(_repeated_roleBills_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(TradeBillInfo other) {
      if (other == null) {
        return;
      }
      // A zero BillId in the source leaves the current value in place.
      if (other.BillId != 0UL) {
        BillId = other.BillId;
      }
      // Appends the source's role entries after the existing ones; nothing is matched or merged by
      // RoleId.
      roleBills_.Add(other.roleBills_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BillId = input.ReadUInt64();
            break;
          }
          case 18: {
            // Each tag-18 entry is parsed into a new TradeBalanceRoleBillPb and appended.
            roleBills_.AddEntriesFrom(input, _repeated_roleBills_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TradeBillIdInfo : pb::IMessage<TradeBillIdInfo> {
    private static readonly pb::MessageParser<TradeBillIdInfo> _parser = new pb::MessageParser<TradeBillIdInfo>(() => new TradeBillIdInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<TradeBillIdInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor index 34 in PbcTradeReflection; it must stay aligned with the message order
      // there.
      get { return global::TALNEVEX.PbcTradeReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TradeBillIdInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TradeBillIdInfo(TradeBillIdInfo other) : this() {
      // The id list is cloned so the two messages can be changed independently.
      billId_ = other.billId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TradeBillIdInfo Clone() {
      return new TradeBillIdInfo(this);
    }

    /// <summary>Field number for the "BillId" field.</summary>
    public const int BillIdFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (field 1 &lt;&lt; 3) | wire type 2, so ids are written packed: one tag, one byte
    /// length, then the varints back to back. For example, ids 1 and 300 give tag 10, length 3,
    /// then 1 byte and 2 bytes of payload, 5 bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_billId_codec
        = pb::FieldCodec.ForUInt64(10);
    /// <summary>
    /// The readonly list of ids is never null. BillId exposes it directly for in-place edits, and
    /// duplicates are allowed.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> billId_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<ulong> BillId {
      get { return billId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as TradeBillIdInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(TradeBillIdInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold the same ids in the same order.
      if(!billId_.Equals(other.billId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= billId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, not even the tag. Otherwise one packed block holds all ids.
      billId_.WriteTo(output, _repeated_billId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // For a non-empty list this includes the tag, the length prefix and every id's varint size.
      // It is 0 for an empty list.
      size += billId_.CalculateSize(_repeated_billId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(TradeBillIdInfo other) {
      if (other == null) {
        return;
      }
      // Appends the source ids to the end, keeping duplicates.
      billId_.Add(other.billId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Both encodings of field 1 are accepted. Tag 10 carries a packed block of ids, and tag
          // 8 carries one unpacked varint id. AddEntriesFrom reads either form, so ids from a
          // writer that does not pack are still collected.
          case 10:
          case 8: {
            billId_.AddEntriesFrom(input, _repeated_billId_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TradeDbBuyBillResult : pb::IMessage<TradeDbBuyBillResult> {
    private static readonly pb::MessageParser<TradeDbBuyBillResult> _parser = new pb::MessageParser<TradeDbBuyBillResult>(() => new TradeDbBuyBillResult());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<TradeDbBuyBillResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor index 35 in PbcTradeReflection; it must stay aligned with the message order
      // there.
      get { return global::TALNEVEX.PbcTradeReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TradeDbBuyBillResult() {
    }

    /// <summary>
    /// Copies all seven value-type fields, so the copy shares no state with the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TradeDbBuyBillResult(TradeDbBuyBillResult other) : this() {
      roleId_ = other.roleId_;
      itemCount_ = other.itemCount_;
      buyPrice_ = other.buyPrice_;
      createTime_ = other.createTime_;
      successCount_ = other.successCount_;
      calcCount_ = other.calcCount_;
      recvMaxCount_ = other.recvMaxCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TradeDbBuyBillResult Clone() {
      return new TradeDbBuyBillResult(this);
    }

    /// <summary>Field number for the "RoleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "ItemCount" field.</summary>
    public const int ItemCountFieldNumber = 2;
    private long itemCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long ItemCount {
      get { return itemCount_; }
      set {
        itemCount_ = value;
      }
    }

    /// <summary>Field number for the "BuyPrice" field.</summary>
    public const int BuyPriceFieldNumber = 3;
    private long buyPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long BuyPrice {
      get { return buyPrice_; }
      set {
        buyPrice_ = value;
      }
    }

    /// <summary>Field number for the "CreateTime" field.</summary>
    public const int CreateTimeFieldNumber = 4;
    /// <summary>
    /// CreateTime here is a signed long, unlike the unsigned CreateTime in TradeBalanceBillPb. It
    /// is written with WriteInt64, so a negative value takes ten bytes.
    /// </summary>
    private long createTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "SuccessCount" field.</summary>
    public const int SuccessCountFieldNumber = 5;
    private long successCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long SuccessCount {
      get { return successCount_; }
      set {
        successCount_ = value;
      }
    }

    /// <summary>Field number for the "CalcCount" field.</summary>
    public const int CalcCountFieldNumber = 6;
    private long calcCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long CalcCount {
      get { return calcCount_; }
      set {
        calcCount_ = value;
      }
    }

    /// <summary>Field number for the "RecvMaxCount" field.</summary>
    public const int RecvMaxCountFieldNumber = 7;
    private long recvMaxCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long RecvMaxCount {
      get { return recvMaxCount_; }
      set {
        recvMaxCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as TradeDbBuyBillResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(TradeDbBuyBillResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Field-by-field comparison in field-number order, stopping at the first difference.
      if (RoleId != other.RoleId) return false;
      if (ItemCount != other.ItemCount) return false;
      if (BuyPrice != other.BuyPrice) return false;
      if (CreateTime != other.CreateTime) return false;
      if (SuccessCount != other.SuccessCount) return false;
      if (CalcCount != other.CalcCount) return false;
      if (RecvMaxCount != other.RecvMaxCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Same scheme as the other types: start at 1 and XOR the hash of each non-zero field. A
      // message whose fields are all zero hashes to 1.
      int hash = 1;
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (ItemCount != 0L) hash ^= ItemCount.GetHashCode();
      if (BuyPrice != 0L) hash ^= BuyPrice.GetHashCode();
      if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
      if (SuccessCount != 0L) hash ^= SuccessCount.GetHashCode();
      if (CalcCount != 0L) hash ^= CalcCount.GetHashCode();
      if (RecvMaxCount != 0L) hash ^= RecvMaxCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields 1 to 7 are written in order, each only when non-zero, with tags 8 through 56 in
      // steps of 8, all wire type 0.
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      if (ItemCount != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ItemCount);
      }
      if (BuyPrice != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(BuyPrice);
      }
      if (CreateTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(CreateTime);
      }
      if (SuccessCount != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(SuccessCount);
      }
      if (CalcCount != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(CalcCount);
      }
      if (RecvMaxCount != 0L) {
        // Tag 56 is (field 7 << 3) | 0. It must match case 56 in MergeFrom(CodedInputStream) and
        // the one-byte tag counted in CalculateSize.
        output.WriteRawTag(56);
        output.WriteInt64(RecvMaxCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Each present field costs one tag byte plus its varint length. For example, ItemCount = 1
      // adds 2 bytes, and any negative count adds 11.
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (ItemCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemCount);
      }
      if (BuyPrice != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuyPrice);
      }
      if (CreateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
      }
      if (SuccessCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SuccessCount);
      }
      if (CalcCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CalcCount);
      }
      if (RecvMaxCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RecvMaxCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(TradeDbBuyBillResult other) {
      // A null source leaves this message as it is.
      if (other == null) {
        return;
      }
      // Only non-zero source fields are copied. A source SuccessCount of 0 cannot clear a non-zero
      // SuccessCount already held here.
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.ItemCount != 0L) {
        ItemCount = other.ItemCount;
      }
      if (other.BuyPrice != 0L) {
        BuyPrice = other.BuyPrice;
      }
      if (other.CreateTime != 0L) {
        CreateTime = other.CreateTime;
      }
      if (other.SuccessCount != 0L) {
        SuccessCount = other.SuccessCount;
      }
      if (other.CalcCount != 0L) {
        CalcCount = other.CalcCount;
      }
      if (other.RecvMaxCount != 0L) {
        RecvMaxCount = other.RecvMaxCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. Known tags set their field, with
      // the last occurrence winning, and anything else is skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleId = input.ReadUInt64();
            break;
          }
          case 16: {
            ItemCount = input.ReadInt64();
            break;
          }
          case 24: {
            BuyPrice = input.ReadInt64();
            break;
          }
          case 32: {
            CreateTime = input.ReadInt64();
            break;
          }
          case 40: {
            SuccessCount = input.ReadInt64();
            break;
          }
          case 48: {
            CalcCount = input.ReadInt64();
            break;
          }
          case 56: {
            RecvMaxCount = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
