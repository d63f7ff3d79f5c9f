/*
 * Defines five Protocol Buffers message types for the Google.Protobuf runtime: a shop record
 * holding a list of per-shop entries, a paid-privilege purchase counter, a box slot with state,
 * timers and an item, a buff item, and a one-off guild bonus pair. Every type follows the same
 * path: its static parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream), and WriteTo and CalculateSize must agree byte for byte so a caller
 * can size a buffer before writing. Fields holding their default value are skipped on write, left
 * out of the hash and not copied by MergeFrom(other), so a zero field cannot overwrite data during
 * a merge. Each type finds its schema descriptor by a fixed index into a shared reflection class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  #region Messages

  /// <summary>
  ///商店结构
  /// </summary>
  public sealed class ShopRecord : pb::IMessage<ShopRecord> {
    /// <summary>
    /// Shared, stateless parser whose factory returns a fresh empty ShopRecord; parsing then runs
    /// MergeFrom(CodedInputStream) on that instance, so parsed results never share state.
    /// </summary>
    private static readonly pb::MessageParser<ShopRecord> _parser = new pb::MessageParser<ShopRecord>(() => new ShopRecord());
    /// <summary>
    /// Codec for the repeated shops field, bound to wire tag 18, which is (field 2 &lt;&lt; 3) |
    /// wire type 2 (length-delimited); each list element is written and read as a nested
    /// ShopRecordOne message under this tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ShopRecordOne> _repeated_shops_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.ShopRecordOne.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 188 is this message's position in the shared file descriptor's message list; if the
      // schema's message order changes, this index must change with it or reflection and JSON
      // formatting will use the wrong layout.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[188]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopRecord(ShopRecord other) : this() {
      // Copies both timestamps and the list, giving a copy that can be changed without touching
      // the source.
      dayupdate_ = other.dayupdate_;
      // Cloning the RepeatedField builds a new list with cloned ShopRecordOne elements, so adding
      // to or editing shops on the copy leaves the original untouched; copying the reference
      // instead would make the two records share one list.
      shops_ = other.shops_.Clone();
      weekupdate_ = other.weekupdate_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopRecord Clone() {
      // Deep copy built through the copy constructor.
      return new ShopRecord(this);
    }

    /// <summary>Field number for the "dayupdate" field.</summary>
    public const int DayupdateFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is treated as "not set": it is never written, never hashed and never
    /// copied by MergeFrom(other).
    /// </summary>
    private uint dayupdate_;
    /// <summary>
    ///商店下次自动更新时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Dayupdate {
      get { return dayupdate_; }
      set {
        dayupdate_ = value;
      }
    }

    /// <summary>Field number for the "shops" field.</summary>
    public const int ShopsFieldNumber = 2;
    /// <summary>
    /// Readonly and created up front, so Shops is never null and callers edit the list in place
    /// rather than replacing it; an empty list writes no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ShopRecordOne> shops_ = new pbc::RepeatedField<global::TALNEVEX.ShopRecordOne>();
    /// <summary>
    ///列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ShopRecordOne> Shops {
      get { return shops_; }
    }

    /// <summary>Field number for the "weekupdate" field.</summary>
    public const int WeekupdateFieldNumber = 3;
    private uint weekupdate_;
    /// <summary>
    ///=====以下为 sopcommon上移来的
    ///下次自动刷新时间。以周为刷新周期。
    ///
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Weekupdate {
      get { return weekupdate_; }
      set {
        weekupdate_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or any object that is not a ShopRecord becomes null through the cast and so
      // compares unequal.
      return Equals(other as ShopRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Dayupdate != other.Dayupdate) return false;
      // List equality compares length and then each element in order, so the same shops in a
      // different order make two records unequal.
      if(!shops_.Equals(other.shops_)) return false;
      if (Weekupdate != other.Weekupdate) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so two records that are equal under
      // Equals always get the same hash; the list hash is always mixed in, even when the list is
      // empty.
      int hash = 1;
      if (Dayupdate != 0) hash ^= Dayupdate.GetHashCode();
      hash ^= shops_.GetHashCode();
      if (Weekupdate != 0) hash ^= Weekupdate.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON through the library formatter, which uses the
      // descriptor above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is skipped, so a record with every field at its default serializes to zero bytes.
      if (Dayupdate != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0 (varint), followed by the value as an unsigned
        // varint.
        output.WriteRawTag(8);
        output.WriteUInt32(Dayupdate);
      }
      // Writes every element as tag 18, a length prefix and the nested bytes; an empty list writes
      // nothing.
      shops_.WriteTo(output, _repeated_shops_codec);
      if (Weekupdate != 0) {
        // Tag 24 is (field 3 << 3) | wire type 0.
        output.WriteRawTag(24);
        output.WriteUInt32(Weekupdate);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Dayupdate != 0) {
        // One byte of tag plus the varint length; for example Dayupdate = 300 needs two varint
        // bytes, giving 3, and any value below 128 gives 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Dayupdate);
      }
      // Adds, for each element, one tag byte, the size of its length prefix and its own
      // CalculateSize, matching what the WriteTo call for the list writes.
      size += shops_.CalculateSize(_repeated_shops_codec);
      if (Weekupdate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Weekupdate);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopRecord other) {
      // Merging from null leaves this record unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging a record whose Dayupdate is 0 keeps the current
      // value instead of clearing it.
      if (other.Dayupdate != 0) {
        Dayupdate = other.Dayupdate;
      }
      // The other record's shops are appended after the existing ones, not swapped in, so merging
      // the same record twice doubles the list.
      shops_.Add(other.shops_);
      if (other.Weekupdate != 0) {
        Weekupdate = other.Weekupdate;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop; tags may come in any order and may repeat.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Fields with unknown tags are read past and dropped, so a later WriteTo of this record
          // will not carry them.
          input.SkipLastField();
          break;
        case 8: {
          // A repeated occurrence of the field overwrites the earlier one, so the last value in
          // the stream wins.
          Dayupdate = input.ReadUInt32();
          break;
        }
        case 18: {
          // Each tag-18 occurrence appends one parsed ShopRecordOne, so entries accumulate in
          // stream order.
          shops_.AddEntriesFrom(input, _repeated_shops_codec);
          break;
        }
        case 24: {
          Weekupdate = input.ReadUInt32();
          break;
        }
      }
      }
    }

  }

  /// <summary>
  ///pay privilege  
  /// </summary>
  public sealed class PayPrivilegeShop : pb::IMessage<PayPrivilegeShop> {
    /// <summary>
    /// Shared parser that starts from an empty PayPrivilegeShop and fills it from the stream.
    /// </summary>
    private static readonly pb::MessageParser<PayPrivilegeShop> _parser = new pb::MessageParser<PayPrivilegeShop>(() => new PayPrivilegeShop());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PayPrivilegeShop> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 189 in the shared descriptor's message list; it must match this message's place
      // in the schema.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[189]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayPrivilegeShop() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayPrivilegeShop(PayPrivilegeShop other) : this() {
      // All three fields are value types, so copying them gives a fully independent copy.
      goodsID_ = other.goodsID_;
      totalCount_ = other.totalCount_;
      usedCount_ = other.usedCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayPrivilegeShop Clone() {
      return new PayPrivilegeShop(this);
    }

    /// <summary>Field number for the "goodsID" field.</summary>
    public const int GoodsIDFieldNumber = 1;
    /// <summary>
    /// Signed 32-bit field; zero is the default and is treated as unset on write and merge.
    /// </summary>
    private int goodsID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoodsID {
      get { return goodsID_; }
      set {
        goodsID_ = value;
      }
    }

    /// <summary>Field number for the "totalCount" field.</summary>
    public const int TotalCountFieldNumber = 2;
    private int totalCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalCount {
      get { return totalCount_; }
      set {
        totalCount_ = value;
      }
    }

    /// <summary>Field number for the "usedCount" field.</summary>
    public const int UsedCountFieldNumber = 3;
    private int usedCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UsedCount {
      get { return usedCount_; }
      set {
        usedCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayPrivilegeShop);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayPrivilegeShop other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal only when all three counters match; there is no nested data to
      // compare.
      if (GoodsID != other.GoodsID) return false;
      if (TotalCount != other.TotalCount) return false;
      if (UsedCount != other.UsedCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-zero fields are mixed into the XOR, matching the fields that WriteTo emits.
      if (GoodsID != 0) hash ^= GoodsID.GetHashCode();
      if (TotalCount != 0) hash ^= TotalCount.GetHashCode();
      if (UsedCount != 0) hash ^= UsedCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero GoodsID is not written; a reader then gets 0 back through the default, so the round
      // trip keeps the value.
      if (GoodsID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GoodsID);
      }
      if (TotalCount != 0) {
        // Tag 16 is (field 2 << 3) | wire type 0.
        output.WriteRawTag(16);
        output.WriteInt32(TotalCount);
      }
      if (UsedCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(UsedCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GoodsID != 0) {
        // Int32 values are encoded as varints with sign extension, so a negative count such as -1
        // costs 10 bytes plus the tag, while 5 costs 1 plus the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GoodsID);
      }
      if (TotalCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalCount);
      }
      if (UsedCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UsedCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayPrivilegeShop other) {
      if (other == null) {
        return;
      }
      // Non-zero values overwrite; there is no way to reset a counter to 0 through this merge.
      if (other.GoodsID != 0) {
        GoodsID = other.GoodsID;
      }
      if (other.TotalCount != 0) {
        TotalCount = other.TotalCount;
      }
      if (other.UsedCount != 0) {
        UsedCount = other.UsedCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Cases cover tags 8, 16 and 24 for fields 1 to 3; any other tag falls to the default and is
      // skipped.
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          GoodsID = input.ReadInt32();
          break;
        }
        case 16: {
          // Reads the value as a signed varint; the last occurrence wins.
          TotalCount = input.ReadInt32();
          break;
        }
        case 24: {
          UsedCount = input.ReadInt32();
          break;
        }
      }
      }
    }

  }

  /// <summary>
  /// Message for one box slot, carrying a state, two integer times, a slot number and an optional
  /// nested item whose absence is held as null.
  /// </summary>
  public sealed class RiskBoxInfo : pb::IMessage<RiskBoxInfo> {
    /// <summary>
    /// Shared parser that creates an empty RiskBoxInfo with State at RiskBoxLocked before parsing.
    /// </summary>
    private static readonly pb::MessageParser<RiskBoxInfo> _parser = new pb::MessageParser<RiskBoxInfo>(() => new RiskBoxInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RiskBoxInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 190 in the shared descriptor's message list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[190]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RiskBoxInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RiskBoxInfo(RiskBoxInfo other) : this() {
      state_ = other.state_;
      leftTime_ = other.leftTime_;
      // The nested item is cloned rather than shared, so editing the copy's item leaves the
      // source's item unchanged; a null item stays null.
      Item = other.item_ != null ? other.Item.Clone() : null;
      beginTime_ = other.beginTime_;
      slot_ = other.slot_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RiskBoxInfo Clone() {
      return new RiskBoxInfo(this);
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 1;
    /// <summary>
    /// RiskBoxLocked is both the starting value and the value treated as default, so a locked box
    /// writes no state bytes and a merge from a locked box never changes State.
    /// </summary>
    private global::TALNEVEX.RiskBoxState state_ = global::TALNEVEX.RiskBoxState.RiskBoxLocked;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RiskBoxState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "leftTime" field.</summary>
    public const int LeftTimeFieldNumber = 2;
    private int leftTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LeftTime {
      get { return leftTime_; }
      set {
        leftTime_ = value;
      }
    }

    /// <summary>Field number for the "item" field.</summary>
    public const int ItemFieldNumber = 3;
    /// <summary>
    /// Null means the item is absent; it is written only when set, and parsing creates it on
    /// demand.
    /// </summary>
    private global::TALNEVEX.ItemBrief item_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ItemBrief Item {
      get { return item_; }
      set {
        item_ = value;
      }
    }

    /// <summary>Field number for the "beginTime" field.</summary>
    public const int BeginTimeFieldNumber = 4;
    private int beginTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BeginTime {
      get { return beginTime_; }
      set {
        beginTime_ = value;
      }
    }

    /// <summary>Field number for the "slot" field.</summary>
    public const int SlotFieldNumber = 5;
    private int slot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Slot {
      get { return slot_; }
      set {
        slot_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RiskBoxInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RiskBoxInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (State != other.State) return false;
      if (LeftTime != other.LeftTime) return false;
      // object.Equals handles a null on either side, so two boxes without items compare equal
      // here, and two items are compared by their own Equals.
      if (!object.Equals(Item, other.Item)) return false;
      if (BeginTime != other.BeginTime) return false;
      if (Slot != other.Slot) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Mixes in only fields that differ from their defaults, with the item included only when
      // present.
      if (State != global::TALNEVEX.RiskBoxState.RiskBoxLocked) hash ^= State.GetHashCode();
      if (LeftTime != 0) hash ^= LeftTime.GetHashCode();
      if (item_ != null) hash ^= Item.GetHashCode();
      if (BeginTime != 0) hash ^= BeginTime.GetHashCode();
      if (Slot != 0) hash ^= Slot.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // State is written as an enum varint only when it differs from RiskBoxLocked.
      if (State != global::TALNEVEX.RiskBoxState.RiskBoxLocked) {
        output.WriteRawTag(8);
        output.WriteEnum((int) State);
      }
      if (LeftTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LeftTime);
      }
      if (item_ != null) {
        // Tag 26 is (field 3 << 3) | wire type 2, because a nested message is length-delimited.
        output.WriteRawTag(26);
        // Writes the item's size as a varint, then its fields, so a reader knows where the nested
        // message ends.
        output.WriteMessage(Item);
      }
      if (BeginTime != 0) {
        // Tag 32 is (field 4 << 3) | wire type 0; tag 40 below is (field 5 << 3) | wire type 0.
        output.WriteRawTag(32);
        output.WriteInt32(BeginTime);
      }
      if (Slot != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Slot);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (State != global::TALNEVEX.RiskBoxState.RiskBoxLocked) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (LeftTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeftTime);
      }
      if (item_ != null) {
        // The message size includes the length prefix as well as the item's own bytes, matching
        // WriteMessage.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Item);
      }
      if (BeginTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BeginTime);
      }
      if (Slot != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Slot);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RiskBoxInfo other) {
      if (other == null) {
        return;
      }
      if (other.State != global::TALNEVEX.RiskBoxState.RiskBoxLocked) {
        State = other.State;
      }
      if (other.LeftTime != 0) {
        LeftTime = other.LeftTime;
      }
      // A present item is merged field by field into this box's item, creating an empty one first
      // when needed, so non-zero fields of an existing item survive a merge that does not set
      // them.
      if (other.item_ != null) {
        if (item_ == null) {
          item_ = new global::TALNEVEX.ItemBrief();
        }
        Item.MergeFrom(other.Item);
      }
      if (other.BeginTime != 0) {
        BeginTime = other.BeginTime;
      }
      if (other.Slot != 0) {
        Slot = other.Slot;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // Assigns the backing field directly from the cast, so a number with no named
          // RiskBoxState member is kept as its raw value instead of being rejected.
          state_ = (global::TALNEVEX.RiskBoxState) input.ReadEnum();
          break;
        }
        case 16: {
          LeftTime = input.ReadInt32();
          break;
        }
        case 26: {
          // Several occurrences of field 3 are merged into one item rather than replacing it,
          // following the protobuf rule for message fields.
          if (item_ == null) {
            item_ = new global::TALNEVEX.ItemBrief();
          }
          input.ReadMessage(item_);
          break;
        }
        case 32: {
          BeginTime = input.ReadInt32();
          break;
        }
        case 40: {
          Slot = input.ReadInt32();
          break;
        }
      }
      }
    }

  }

  /// <summary>
  /// Message for a buff item, carrying an item id, a count and an expiry time, all as unsigned
  /// 32-bit values.
  /// </summary>
  public sealed class BuffItem : pb::IMessage<BuffItem> {
    /// <summary>
    /// Shared parser that creates an empty BuffItem and fills it from the stream.
    /// </summary>
    private static readonly pb::MessageParser<BuffItem> _parser = new pb::MessageParser<BuffItem>(() => new BuffItem());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuffItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 191 in the shared descriptor's message list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[191]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffItem(BuffItem other) : this() {
      // All three fields are uints, so the copy shares nothing with the source.
      itemid_ = other.itemid_;
      itemcount_ = other.itemcount_;
      expiretime_ = other.expiretime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffItem Clone() {
      return new BuffItem(this);
    }

    /// <summary>Field number for the "itemid" field.</summary>
    public const int ItemidFieldNumber = 1;
    private uint itemid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Itemid {
      get { return itemid_; }
      set {
        itemid_ = value;
      }
    }

    /// <summary>Field number for the "itemcount" field.</summary>
    public const int ItemcountFieldNumber = 2;
    private uint itemcount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Itemcount {
      get { return itemcount_; }
      set {
        itemcount_ = value;
      }
    }

    /// <summary>Field number for the "expiretime" field.</summary>
    public const int ExpiretimeFieldNumber = 3;
    /// <summary>
    /// Zero counts as unset, like the other two fields.
    /// </summary>
    private uint expiretime_;
    /// <summary>
    ///预留
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Expiretime {
      get { return expiretime_; }
      set {
        expiretime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuffItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuffItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Itemid != other.Itemid) return false;
      if (Itemcount != other.Itemcount) return false;
      if (Expiretime != other.Expiretime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in only non-zero fields, so a buff with every field at zero hashes to
      // 1.
      if (Itemid != 0) hash ^= Itemid.GetHashCode();
      if (Itemcount != 0) hash ^= Itemcount.GetHashCode();
      if (Expiretime != 0) hash ^= Expiretime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 carry fields 1 to 3 as varints; zero fields are left out.
      if (Itemid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Itemid);
      }
      if (Itemcount != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Itemcount);
      }
      if (Expiretime != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Expiretime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Itemid != 0) {
        // Each present field costs one tag byte plus its varint length, for example Itemcount = 1
        // costs 2 bytes and Itemid = 70000 costs 4.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Itemid);
      }
      if (Itemcount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Itemcount);
      }
      if (Expiretime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Expiretime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuffItem other) {
      if (other == null) {
        return;
      }
      // Non-zero values overwrite; a zero in the other buff leaves the current value in place.
      if (other.Itemid != 0) {
        Itemid = other.Itemid;
      }
      if (other.Itemcount != 0) {
        Itemcount = other.Itemcount;
      }
      if (other.Expiretime != 0) {
        Expiretime = other.Expiretime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Unknown tags are skipped, and a repeated field keeps the last value read.
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Itemid = input.ReadUInt32();
          break;
        }
        case 16: {
          Itemcount = input.ReadUInt32();
          break;
        }
        case 24: {
          Expiretime = input.ReadUInt32();
          break;
        }
      }
      }
    }

  }

  /// <summary>
  /// Message holding a bonus type and an associated value as two unsigned 32-bit fields.
  /// </summary>
  public sealed class OnlyOnceGuildBonusData : pb::IMessage<OnlyOnceGuildBonusData> {
    /// <summary>
    /// Shared parser that creates an empty instance and fills it from the stream.
    /// </summary>
    private static readonly pb::MessageParser<OnlyOnceGuildBonusData> _parser = new pb::MessageParser<OnlyOnceGuildBonusData>(() => new OnlyOnceGuildBonusData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OnlyOnceGuildBonusData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 192 in the shared descriptor's message list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[192]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnlyOnceGuildBonusData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnlyOnceGuildBonusData(OnlyOnceGuildBonusData other) : this() {
      // Both fields are uints, so this is a full copy.
      bonusType_ = other.bonusType_;
      bonusVar_ = other.bonusVar_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnlyOnceGuildBonusData Clone() {
      return new OnlyOnceGuildBonusData(this);
    }

    /// <summary>Field number for the "bonusType" field.</summary>
    public const int BonusTypeFieldNumber = 1;
    private uint bonusType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BonusType {
      get { return bonusType_; }
      set {
        bonusType_ = value;
      }
    }

    /// <summary>Field number for the "bonusVar" field.</summary>
    public const int BonusVarFieldNumber = 2;
    private uint bonusVar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BonusVar {
      get { return bonusVar_; }
      set {
        bonusVar_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OnlyOnceGuildBonusData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OnlyOnceGuildBonusData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BonusType != other.BonusType) return false;
      if (BonusVar != other.BonusVar) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-zero fields are mixed in, so an all-zero instance hashes to 1.
      if (BonusType != 0) hash ^= BonusType.GetHashCode();
      if (BonusVar != 0) hash ^= BonusVar.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 carries field 1 and tag 16 carries field 2, both as varints; zero values are left
      // out, so an all-zero instance writes no bytes.
      if (BonusType != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(BonusType);
      }
      if (BonusVar != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(BonusVar);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each present field adds one tag byte plus its varint length; BonusType = 3 alone gives a
      // size of 2.
      if (BonusType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BonusType);
      }
      if (BonusVar != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BonusVar);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OnlyOnceGuildBonusData other) {
      if (other == null) {
        return;
      }
      // Only non-zero values are copied, so a merge never clears either field.
      if (other.BonusType != 0) {
        BonusType = other.BonusType;
      }
      if (other.BonusVar != 0) {
        BonusVar = other.BonusVar;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; unknown tags are skipped and a repeated field keeps its
      // last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          BonusType = input.ReadUInt32();
          break;
        }
        case 16: {
          BonusVar = input.ReadUInt32();
          break;
        }
      }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
