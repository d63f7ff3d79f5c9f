/*
 * Defines five message types for the Protocol Buffers runtime: an item record that can nest an
 * equipment record, which in turn nests three sub-records; a payment record holding a list of bill
 * entries and a total; the bill entry itself; and a display record with a message list, a number
 * and a packed integer list. Every type follows the same cycle: CalculateSize sizes the output,
 * WriteTo emits each non-default field as a tag byte followed by its value, and
 * MergeFrom(CodedInputStream) reads tags back until the input ends, dispatching on the tag. Copies
 * go through the copy constructor, which clones nested messages and lists so a copy shares no
 * mutable state with its source. Equality, hashing, writing and merging all treat a field's
 * default value (0, false, empty string, null message) as absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class ItemTemplate : pb::IMessage<ItemTemplate> {
    /// <summary>
    /// Shared parser whose factory builds a fresh empty ItemTemplate for each parse; the parser
    /// then fills that instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ItemTemplate> _parser = new pb::MessageParser<ItemTemplate>(() => new ItemTemplate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemTemplate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the message list of the descriptor held by
      // PbcUnclassifiedReflection, so the index must stay in step with that list; the next four
      // types here use the four following positions.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[621]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemTemplate() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemTemplate(ItemTemplate other) : this() {
      // Scalars are copied by value, while the nested EquipTemplate is cloned rather than shared,
      // so later edits to the copy's EquipData leave the source untouched; a null EquipData stays
      // null.
      itemId_ = other.itemId_;
      isBind_ = other.isBind_;
      modifyCount_ = other.modifyCount_;
      EquipData = other.equipData_ != null ? other.EquipData.Clone() : null;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemTemplate Clone() {
      return new ItemTemplate(this);
    }
    
    /// <summary>
    /// Field numbers fix the tag bytes used in WriteTo and the case labels in MergeFrom, so
    /// changing one stops data written earlier from being read back into the same field.
    /// </summary>
    public const int ItemIdFieldNumber = 1;
    private uint itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }
    
    public const int IsBindFieldNumber = 2;
    private bool isBind_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsBind {
      get { return isBind_; }
      set {
        isBind_ = value;
      }
    }
    
    public const int ModifyCountFieldNumber = 3;
    private uint modifyCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ModifyCount {
      get { return modifyCount_; }
      set {
        modifyCount_ = value;
      }
    }
    
    public const int EquipDataFieldNumber = 4;
    private global::TALNEVEX.EquipTemplate equipData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.EquipTemplate EquipData {
      get { return equipData_; }
      set {
        equipData_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast yields null for any object that is not an ItemTemplate, and the typed overload
      // then returns false.
      return Equals(other as ItemTemplate);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemTemplate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemId != other.ItemId) return false;
      if (IsBind != other.IsBind) return false;
      if (ModifyCount != other.ModifyCount) return false;
      // object.Equals treats two null EquipData as equal and one null as unequal before it defers
      // to EquipTemplate.Equals.
      if (!object.Equals(EquipData, other.EquipData)) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default, so an empty
      // message hashes to 1 and any two messages that Equals accepts get the same hash.
      int hash = 1;
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (IsBind != false) hash ^= IsBind.GetHashCode();
      if (ModifyCount != 0) hash ^= ModifyCount.GetHashCode();
      if (equipData_ != null) hash ^= EquipData.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A field equal to its default is not written at all, and a reader then sees the default.
      // Tag 8 is field 1 with varint wire type (1 << 3 | 0); for example ItemId 5 goes out as the
      // two bytes 0x08 0x05.
      if (ItemId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ItemId);
      }
      if (IsBind != false) {
        // Tag 16 is field 2 as a varint and tag 24 is field 3 as a varint; a bool is always a
        // single byte.
        output.WriteRawTag(16);
        output.WriteBool(IsBind);
      }
      if (ModifyCount != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ModifyCount);
      }
      if (equipData_ != null) {
        // Tag 34 is field 4 with length-delimited wire type (4 << 3 | 2): WriteMessage writes the
        // nested message's byte length and then its fields.
        output.WriteRawTag(34);
        output.WriteMessage(EquipData);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly, because the length prefix of an enclosing message relies on
      // it. Each tag takes one byte since field numbers below 16 fit a single varint byte.
      // Example: ItemId 300 needs two varint bytes and adds 1 + 2 = 3, IsBind true adds 1 + 1 = 2,
      // giving 5 for a message holding just those two.
      int size = 0;
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
      }
      if (IsBind != false) {
        size += 1 + 1;
      }
      if (ModifyCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ModifyCount);
      }
      if (equipData_ != null) {
        // ComputeMessageSize counts the nested message's length prefix plus its own CalculateSize
        // result.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EquipData);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemTemplate other) {
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging can never reset a field to 0 or
      // false; that has to be done through the setter.
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.IsBind != false) {
        IsBind = other.IsBind;
      }
      if (other.ModifyCount != 0) {
        ModifyCount = other.ModifyCount;
      }
      // The nested message is merged field by field into the existing one, created empty first if
      // absent, rather than replaced.
      if (other.equipData_ != null) {
        if (equipData_ == null) {
          equipData_ = new global::TALNEVEX.EquipTemplate();
        }
        EquipData.MergeFrom(other.EquipData);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; inside a nested message
      // the stream is limited to that message's length prefix, so the loop stops at its end.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including a known field number arriving with another wire type, are
            // skipped and not kept, so writing the message out again drops them.
            input.SkipLastField();
            break;
          case 8: {
            // A repeated scalar tag simply overwrites, so the last occurrence in the input wins.
            ItemId = input.ReadUInt32();
            break;
          }
          case 16: {
            IsBind = input.ReadBool();
            break;
          }
          case 24: {
            ModifyCount = input.ReadUInt32();
            break;
          }
          case 34: {
            // A second tag 34 merges into the EquipData already read instead of replacing it,
            // matching the rule in MergeFrom(ItemTemplate).
            if (equipData_ == null) {
              equipData_ = new global::TALNEVEX.EquipTemplate();
            }
            input.ReadMessage(equipData_);
            break;
          }
        }
      }
    }
    
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class EquipTemplate : pb::IMessage<EquipTemplate> {
    /// <summary>
    /// Shared parser that starts each parse from a new empty EquipTemplate.
    /// </summary>
    private static readonly pb::MessageParser<EquipTemplate> _parser = new pb::MessageParser<EquipTemplate>(() => new EquipTemplate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EquipTemplate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[622]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipTemplate() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipTemplate(EquipTemplate other) : this() {
      // Each of the three sub-records is cloned on its own; any that is null in the source stays
      // null in the copy.
      RefineData = other.refineData_ != null ? other.RefineData.Clone() : null;
      EnchantData = other.enchantData_ != null ? other.EnchantData.Clone() : null;
      HoleData = other.holeData_ != null ? other.HoleData.Clone() : null;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipTemplate Clone() {
      return new EquipTemplate(this);
    }
    
    public const int RefineDataFieldNumber = 1;
    private global::TALNEVEX.IdipEquipRefineData refineData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.IdipEquipRefineData RefineData {
      get { return refineData_; }
      set {
        refineData_ = value;
      }
    }
    
    public const int EnchantDataFieldNumber = 2;
    private global::TALNEVEX.IdipEquipEnchantData enchantData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.IdipEquipEnchantData EnchantData {
      get { return enchantData_; }
      set {
        enchantData_ = value;
      }
    }
    
    public const int HoleDataFieldNumber = 3;
    /// <summary>
    /// Holds the same message type as EnchantData but under field number 3, so the two are told
    /// apart on the wire only by their tag.
    /// </summary>
    private global::TALNEVEX.IdipEquipEnchantData holeData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.IdipEquipEnchantData HoleData {
      get { return holeData_; }
      set {
        holeData_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EquipTemplate);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EquipTemplate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each sub-record is compared with object.Equals, so null matches only null.
      if (!object.Equals(RefineData, other.RefineData)) return false;
      if (!object.Equals(EnchantData, other.EnchantData)) return false;
      if (!object.Equals(HoleData, other.HoleData)) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only present sub-records add to the hash, which keeps it consistent with Equals when
      // sub-records are null.
      if (refineData_ != null) hash ^= RefineData.GetHashCode();
      if (enchantData_ != null) hash ^= EnchantData.GetHashCode();
      if (holeData_ != null) hash ^= HoleData.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (refineData_ != null) {
        // Tags 10, 18 and 26 are fields 1, 2 and 3 with length-delimited wire type; a null
        // sub-record is not written, while a present but empty one is still written as a tag and a
        // zero length.
        output.WriteRawTag(10);
        output.WriteMessage(RefineData);
      }
      if (enchantData_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(EnchantData);
      }
      if (holeData_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(HoleData);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present sub-record costs one tag byte plus its length prefix and body; for example
      // one whose own size is 4 adds 1 + 1 + 4 = 6.
      int size = 0;
      if (refineData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RefineData);
      }
      if (enchantData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EnchantData);
      }
      if (holeData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HoleData);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EquipTemplate other) {
      if (other == null) {
        return;
      }
      // Each present source sub-record is merged into the matching one here, which is created
      // empty first if absent.
      if (other.refineData_ != null) {
        if (refineData_ == null) {
          refineData_ = new global::TALNEVEX.IdipEquipRefineData();
        }
        RefineData.MergeFrom(other.RefineData);
      }
      if (other.enchantData_ != null) {
        if (enchantData_ == null) {
          enchantData_ = new global::TALNEVEX.IdipEquipEnchantData();
        }
        EnchantData.MergeFrom(other.EnchantData);
      }
      if (other.holeData_ != null) {
        if (holeData_ == null) {
          holeData_ = new global::TALNEVEX.IdipEquipEnchantData();
        }
        HoleData.MergeFrom(other.HoleData);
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
          // Repeated occurrences of a sub-record tag merge into the instance already read.
          case 10: {
            if (refineData_ == null) {
              refineData_ = new global::TALNEVEX.IdipEquipRefineData();
            }
            input.ReadMessage(refineData_);
            break;
          }
          case 18: {
            if (enchantData_ == null) {
              enchantData_ = new global::TALNEVEX.IdipEquipEnchantData();
            }
            input.ReadMessage(enchantData_);
            break;
          }
          case 26: {
            if (holeData_ == null) {
              holeData_ = new global::TALNEVEX.IdipEquipEnchantData();
            }
            input.ReadMessage(holeData_);
            break;
          }
        }
      }
    }
    
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class PayRecord : pb::IMessage<PayRecord> {
    /// <summary>
    /// Shared parser that starts each parse from a new empty PayRecord.
    /// </summary>
    private static readonly pb::MessageParser<PayRecord> _parser = new pb::MessageParser<PayRecord>(() => new PayRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PayRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[623]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayRecord() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayRecord(PayRecord other) : this() {
      // The list is cloned, and RepeatedField.Clone also clones message elements, so the copy's
      // bill entries can be edited without touching the source.
      consumeBillList_ = other.consumeBillList_.Clone();
      totalRecharge_ = other.totalRecharge_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayRecord Clone() {
      return new PayRecord(this);
    }
    
    public const int ConsumeBillListFieldNumber = 1;
    /// <summary>
    /// Codec for field 1: each bill entry is written as its own tag-10 record (field 1,
    /// length-delimited), since lists of messages are never packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ConsumeBillData> _repeated_consumeBillList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ConsumeBillData.Parser);
    /// <summary>
    /// Readonly and never null: callers add to or clear the list through the property, which has no
    /// setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ConsumeBillData> consumeBillList_ = new pbc::RepeatedField<global::TALNEVEX.ConsumeBillData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ConsumeBillData> ConsumeBillList {
      get { return consumeBillList_; }
    }
    
    public const int TotalRechargeFieldNumber = 2;
    private int totalRecharge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalRecharge {
      get { return totalRecharge_; }
      set {
        totalRecharge_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayRecord);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares count and each element in order, so the same bills in a different
      // order are unequal.
      if(!consumeBillList_.Equals(other.consumeBillList_)) return false;
      if (TotalRecharge != other.TotalRecharge) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is mixed in even when the list is empty, which still gives equal records
      // equal hashes.
      hash ^= consumeBillList_.GetHashCode();
      if (TotalRecharge != 0) hash ^= TotalRecharge.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per element and nothing for an empty list. TotalRecharge then
      // goes out under tag 16 (field 2, varint); a negative total is sign-extended to ten bytes.
      consumeBillList_.WriteTo(output, _repeated_consumeBillList_codec);
      if (TotalRecharge != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TotalRecharge);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The list codec sums one tag byte, one length prefix and one body per element.
      size += consumeBillList_.CalculateSize(_repeated_consumeBillList_codec);
      if (TotalRecharge != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalRecharge);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayRecord other) {
      if (other == null) {
        return;
      }
      // Bill entries are appended, not replaced or deduplicated, so merging the same record twice
      // doubles the list.
      consumeBillList_.Add(other.consumeBillList_);
      if (other.TotalRecharge != 0) {
        TotalRecharge = other.TotalRecharge;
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
          case 10: {
            // Each tag-10 record read adds one entry, so entries accumulate in input order.
            consumeBillList_.AddEntriesFrom(input, _repeated_consumeBillList_codec);
            break;
          }
          case 16: {
            TotalRecharge = input.ReadInt32();
            break;
          }
        }
      }
    }
    
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class ConsumeBillData : pb::IMessage<ConsumeBillData> {
    /// <summary>
    /// Shared parser that starts each parse from a new empty ConsumeBillData.
    /// </summary>
    private static readonly pb::MessageParser<ConsumeBillData> _parser = new pb::MessageParser<ConsumeBillData>(() => new ConsumeBillData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConsumeBillData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[624]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConsumeBillData() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConsumeBillData(ConsumeBillData other) : this() {
      // A string and a ulong cannot be changed in place, so copying them directly is enough.
      billNo_ = other.billNo_;
      createTime_ = other.createTime_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConsumeBillData Clone() {
      return new ConsumeBillData(this);
    }
    
    public const int BillNoFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks below never meet null.
    /// </summary>
    private string billNo_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BillNo {
      get { return billNo_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, keeping the rule that BillNo is
        // never null.
        billNo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    
    public const int CreateTimeFieldNumber = 2;
    private ulong createTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConsumeBillData);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConsumeBillData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String == compares the characters ordinally, so bill numbers differing only in case are
      // unequal.
      if (BillNo != other.BillNo) return false;
      if (CreateTime != other.CreateTime) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BillNo.Length != 0) hash ^= BillNo.GetHashCode();
      if (CreateTime != 0UL) hash ^= CreateTime.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 writes BillNo as a UTF-8 string with a length prefix; an empty string counts as
      // absent and is not written.
      if (BillNo.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(BillNo);
      }
      if (CreateTime != 0UL) {
        output.WriteRawTag(16);
        // Tag 16 is field 2 as an unsigned varint; values up to 127 take one byte, larger ones
        // more.
        output.WriteUInt64(CreateTime);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BillNo.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix; for example a
        // four-character ASCII bill number adds 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BillNo);
      }
      if (CreateTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CreateTime);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConsumeBillData other) {
      if (other == null) {
        return;
      }
      // An empty source BillNo or zero CreateTime leaves the current value unchanged.
      if (other.BillNo.Length != 0) {
        BillNo = other.BillNo;
      }
      if (other.CreateTime != 0UL) {
        CreateTime = other.CreateTime;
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
          case 10: {
            // The string setter runs here as well, so a decoded value is checked like any other
            // assignment.
            BillNo = input.ReadString();
            break;
          }
          case 16: {
            CreateTime = input.ReadUInt64();
            break;
          }
        }
      }
    }
    
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class PostcardDisplay : pb::IMessage<PostcardDisplay> {
    /// <summary>
    /// Shared parser that starts each parse from a new empty PostcardDisplay.
    /// </summary>
    private static readonly pb::MessageParser<PostcardDisplay> _parser = new pb::MessageParser<PostcardDisplay>(() => new PostcardDisplay());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PostcardDisplay> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[625]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PostcardDisplay() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PostcardDisplay(PostcardDisplay other) : this() {
      // Both lists are cloned so the copy can change them independently; ChapterAward is a plain
      // value.
      tableIds_ = other.tableIds_.Clone();
      chapterAward_ = other.chapterAward_;
      chapterIds_ = other.chapterIds_.Clone();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PostcardDisplay Clone() {
      return new PostcardDisplay(this);
    }
    
    public const int TableIdsFieldNumber = 1;
    /// <summary>
    /// Table ids are wrapped in PBint32 messages, so each one is its own tag-10 length-delimited
    /// record rather than part of a packed run.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_tableIds_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> tableIds_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> TableIds {
      get { return tableIds_; }
    }
    
    public const int ChapterAwardFieldNumber = 2;
    private int chapterAward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterAward {
      get { return chapterAward_; }
      set {
        chapterAward_ = value;
      }
    }
    
    public const int ChapterIdsFieldNumber = 3;
    private static readonly pb::FieldCodec<int> _repeated_chapterIds_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> chapterIds_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ChapterIds {
      get { return chapterIds_; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PostcardDisplay);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PostcardDisplay other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!tableIds_.Equals(other.tableIds_)) return false;
      if (ChapterAward != other.ChapterAward) return false;
      // Chapter ids are compared by count and then position by position.
      if(!chapterIds_.Equals(other.chapterIds_)) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= tableIds_.GetHashCode();
      if (ChapterAward != 0) hash ^= ChapterAward.GetHashCode();
      // Both lists enter the hash unconditionally, so an empty list still contributes its own
      // hash.
      hash ^= chapterIds_.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      tableIds_.WriteTo(output, _repeated_tableIds_codec);
      if (ChapterAward != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChapterAward);
      }
      // An empty chapter list writes nothing; otherwise the whole list goes out as a single packed
      // record.
      chapterIds_.WriteTo(output, _repeated_chapterIds_codec);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += tableIds_.CalculateSize(_repeated_tableIds_codec);
      if (ChapterAward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterAward);
      }
      // The packed size covers the tag, the length prefix and every varint; for 1, 2, 3 that is 1
      // + 1 + 3 = 5.
      size += chapterIds_.CalculateSize(_repeated_chapterIds_codec);
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PostcardDisplay other) {
      if (other == null) {
        return;
      }
      // Both lists are appended to, not replaced, while ChapterAward overwrites only when the
      // source value is non-zero.
      tableIds_.Add(other.tableIds_);
      if (other.ChapterAward != 0) {
        ChapterAward = other.ChapterAward;
      }
      chapterIds_.Add(other.chapterIds_);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            tableIds_.AddEntriesFrom(input, _repeated_tableIds_codec);
            break;
          }
          case 16: {
            ChapterAward = input.ReadInt32();
            break;
          }
          // Accepts the packed form (tag 26) and also one value per tag (tag 24, field 3 as a
          // varint); AddEntriesFrom reads whichever wire type arrived and appends, so either
          // encoding ends up in the same list.
          case 26:
          case 24: {
            chapterIds_.AddEntriesFrom(input, _repeated_chapterIds_codec);
            break;
          }
        }
      }
    }
    
  }

  #endregion


  #region Extensions
  #endregion
}

#endregion Designer generated code
