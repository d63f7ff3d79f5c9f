/*
 * Defines three Protocol Buffers message classes: ItemChange, which holds several repeated lists
 * of per-item change records plus scalar fields (reason, loot flag, extra experience, fight time
 * and two equipment page numbers); ItemChangeInfo, which describes one Item with an increment, a
 * bag type and two page numbers; and ChangeWarehouseNameArg, which carries a page number and a
 * name. All three follow the same pattern: a static parser and descriptor lookup, a copy
 * constructor behind Clone, value-based Equals and GetHashCode, WriteTo and CalculateSize, and two
 * MergeFrom overloads, one taking another instance and one taking a wire stream. A scalar at its
 * default (zero, false, empty string, or the enum value the field starts with) is never written,
 * so it reads back as that default. On merge, repeated fields append, and scalars overwrite only
 * when the source value is non-default. CalculateSize uses the same conditions as WriteTo, so a
 * change to one must be made in the other too.
 */
#pragma warning disable 1591, 0612, 3021 
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
#region Messages
public sealed class ItemChange : pb::IMessage<ItemChange> {
  /// <summary>
  /// The parser's factory creates an empty ItemChange for every parse, and
  /// MergeFrom(CodedInputStream) then fills it from the input bytes.
  /// </summary>
  private static readonly pb::MessageParser<ItemChange> _parser = new pb::MessageParser<ItemChange>(() => new ItemChange());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ItemChange> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this type at position 17 in the PbcItemReflection file descriptor's message list,
    // so this index must stay in agreement with that list's order.
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ItemChange() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ItemChange(ItemChange other): this() {
    // Each repeated field is cloned, so the copy gets its own lists, and adding or removing
    // entries on one instance does not touch the other.
    changeItems_ = other.changeItems_.Clone();
    addItems_ = other.addItems_.Clone();
    removeItems_ = other.removeItems_.Clone();
    changeVirtualItems_ = other.changeVirtualItems_.Clone();
    expItems_ = other.expItems_.Clone();
    // Enums, bools and numbers are value types, so plain assignment copies them fully.
    reason_ = other.reason_;
    isNewLoot_ = other.isNewLoot_;
    infos_ = other.infos_.Clone();
    extraBaseExp_ = other.extraBaseExp_;
    extraJobExp_ = other.extraJobExp_;
    extraFightTime_ = other.extraFightTime_;
    revenueItems_ = other.revenueItems_.Clone();
    curEquipmentPage_ = other.curEquipmentPage_;
    tarEquipmentPage_ = other.tarEquipmentPage_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ItemChange Clone() {
    return new ItemChange(this);
  }

  /// <summary>Field number for the "change_items" field.</summary>
  public const int ChangeItemsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is (field 1 &lt;&lt; 3) | wire type 2 (length-delimited), and each list element is
  /// written as its own tagged, length-prefixed message; the other list codecs follow the same rule
  /// (18 for field 2, 26 for 3, 34 for 4, 42 for 5, 66 for 8, 98 for 12).
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ItemChangeInfo> _repeated_changeItems_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ItemChangeInfo.Parser);
  /// <summary>
  /// The list is readonly and has no setter, so it is never null; callers change its contents
  /// rather than replace it.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.ItemChangeInfo> changeItems_ = new pbc::RepeatedField<global::TALNEVEX.ItemChangeInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.ItemChangeInfo> ChangeItems {
    get { return changeItems_; }
  }

  /// <summary>Field number for the "add_items" field.</summary>
  public const int AddItemsFieldNumber = 2;
  private static readonly pb::FieldCodec<global::TALNEVEX.ItemChangeInfo> _repeated_addItems_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.ItemChangeInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ItemChangeInfo> addItems_ = new pbc::RepeatedField<global::TALNEVEX.ItemChangeInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.ItemChangeInfo> AddItems {
    get { return addItems_; }
  }

  /// <summary>Field number for the "remove_items" field.</summary>
  public const int RemoveItemsFieldNumber = 3;
  private static readonly pb::FieldCodec<global::TALNEVEX.ItemChangeInfo> _repeated_removeItems_codec
      = pb::FieldCodec.ForMessage(26, global::TALNEVEX.ItemChangeInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ItemChangeInfo> removeItems_ = new pbc::RepeatedField<global::TALNEVEX.ItemChangeInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.ItemChangeInfo> RemoveItems {
    get { return removeItems_; }
  }

  /// <summary>Field number for the "change_virtual_items" field.</summary>
  public const int ChangeVirtualItemsFieldNumber = 4;
  private static readonly pb::FieldCodec<global::TALNEVEX.VirtualItemChangeInfo> _repeated_changeVirtualItems_codec
      = pb::FieldCodec.ForMessage(34, global::TALNEVEX.VirtualItemChangeInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.VirtualItemChangeInfo> changeVirtualItems_ = new pbc::RepeatedField<global::TALNEVEX.VirtualItemChangeInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.VirtualItemChangeInfo> ChangeVirtualItems {
    get { return changeVirtualItems_; }
  }

  /// <summary>Field number for the "exp_items" field.</summary>
  public const int ExpItemsFieldNumber = 5;
  private static readonly pb::FieldCodec<global::TALNEVEX.ExpItemChangeInfo> _repeated_expItems_codec
      = pb::FieldCodec.ForMessage(42, global::TALNEVEX.ExpItemChangeInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ExpItemChangeInfo> expItems_ = new pbc::RepeatedField<global::TALNEVEX.ExpItemChangeInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.ExpItemChangeInfo> ExpItems {
    get { return expItems_; }
  }

  /// <summary>Field number for the "reason" field.</summary>
  public const int ReasonFieldNumber = 6;
  /// <summary>
  /// ItemReasonNone is both the starting value and the value that WriteTo, CalculateSize,
  /// GetHashCode and MergeFrom treat as unset.
  /// </summary>
  private global::TALNEVEX.ItemChangeReason reason_ = global::TALNEVEX.ItemChangeReason.ItemReasonNone;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ItemChangeReason Reason {
    get { return reason_; }
    set {
      reason_ = value;
    }
  }

  /// <summary>Field number for the "isNewLoot" field.</summary>
  public const int IsNewLootFieldNumber = 7;
  /// <summary>
  /// False is the default, so a false flag takes no bytes on the wire, and merging a false value
  /// never clears a true one.
  /// </summary>
  private bool isNewLoot_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsNewLoot {
    get { return isNewLoot_; }
    set {
      isNewLoot_ = value;
    }
  }

  /// <summary>Field number for the "infos" field.</summary>
  public const int InfosFieldNumber = 8;
  private static readonly pb::FieldCodec<global::TALNEVEX.LoadInfo> _repeated_infos_codec
      = pb::FieldCodec.ForMessage(66, global::TALNEVEX.LoadInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.LoadInfo> infos_ = new pbc::RepeatedField<global::TALNEVEX.LoadInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.LoadInfo> Infos {
    get { return infos_; }
  }

  /// <summary>Field number for the "extraBaseExp" field.</summary>
  public const int ExtraBaseExpFieldNumber = 9;
  /// <summary>
  /// Written as an int64 varint; a negative value always takes 10 bytes.
  /// </summary>
  private long extraBaseExp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long ExtraBaseExp {
    get { return extraBaseExp_; }
    set {
      extraBaseExp_ = value;
    }
  }

  /// <summary>Field number for the "extraJobExp" field.</summary>
  public const int ExtraJobExpFieldNumber = 10;
  private long extraJobExp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long ExtraJobExp {
    get { return extraJobExp_; }
    set {
      extraJobExp_ = value;
    }
  }

  /// <summary>Field number for the "extraFightTime" field.</summary>
  public const int ExtraFightTimeFieldNumber = 11;
  /// <summary>
  /// Written as an int32 varint; a negative value is sign-extended and also takes 10 bytes.
  /// </summary>
  private int extraFightTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ExtraFightTime {
    get { return extraFightTime_; }
    set {
      extraFightTime_ = value;
    }
  }

  /// <summary>Field number for the "revenue_items" field.</summary>
  public const int RevenueItemsFieldNumber = 12;
  private static readonly pb::FieldCodec<global::TALNEVEX.RevenueItemChangeInfo> _repeated_revenueItems_codec
      = pb::FieldCodec.ForMessage(98, global::TALNEVEX.RevenueItemChangeInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.RevenueItemChangeInfo> revenueItems_ = new pbc::RepeatedField<global::TALNEVEX.RevenueItemChangeInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.RevenueItemChangeInfo> RevenueItems {
    get { return revenueItems_; }
  }

  /// <summary>Field number for the "curEquipmentPage" field.</summary>
  public const int CurEquipmentPageFieldNumber = 13;
  private int curEquipmentPage_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CurEquipmentPage {
    get { return curEquipmentPage_; }
    set {
      curEquipmentPage_ = value;
    }
  }

  /// <summary>Field number for the "tarEquipmentPage" field.</summary>
  public const int TarEquipmentPageFieldNumber = 14;
  private int tarEquipmentPage_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TarEquipmentPage {
    get { return tarEquipmentPage_; }
    set {
      tarEquipmentPage_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The "as" cast turns any object that is not an ItemChange into null, which the typed overload
    // rejects.
    return Equals(other as ItemChange);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ItemChange other) {
    // A null argument is never equal to an existing instance.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // The same reference is always equal, so the field-by-field comparison is skipped.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares elements pairwise in order, so two lists with the same
    // entries in a different order are unequal.
    if(!changeItems_.Equals(other.changeItems_)) return false;
    if(!addItems_.Equals(other.addItems_)) return false;
    if(!removeItems_.Equals(other.removeItems_)) return false;
    if(!changeVirtualItems_.Equals(other.changeVirtualItems_)) return false;
    if(!expItems_.Equals(other.expItems_)) return false;
    if (Reason != other.Reason) return false;
    if (IsNewLoot != other.IsNewLoot) return false;
    if(!infos_.Equals(other.infos_)) return false;
    if (ExtraBaseExp != other.ExtraBaseExp) return false;
    if (ExtraJobExp != other.ExtraJobExp) return false;
    if (ExtraFightTime != other.ExtraFightTime) return false;
    if(!revenueItems_.Equals(other.revenueItems_)) return false;
    if (CurEquipmentPage != other.CurEquipmentPage) return false;
    if (TarEquipmentPage != other.TarEquipmentPage) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each field's hash; every term depends only on values that Equals
    // compares, so equal instances always hash the same.
    int hash = 1;
    hash ^= changeItems_.GetHashCode();
    hash ^= addItems_.GetHashCode();
    hash ^= removeItems_.GetHashCode();
    hash ^= changeVirtualItems_.GetHashCode();
    hash ^= expItems_.GetHashCode();
    // Skipping default scalars means an instance holding only defaults hashes to 1 XOR the hashes
    // of its empty lists.
    if (Reason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) hash ^= Reason.GetHashCode();
    if (IsNewLoot != false) hash ^= IsNewLoot.GetHashCode();
    hash ^= infos_.GetHashCode();
    if (ExtraBaseExp != 0L) hash ^= ExtraBaseExp.GetHashCode();
    if (ExtraJobExp != 0L) hash ^= ExtraJobExp.GetHashCode();
    if (ExtraFightTime != 0) hash ^= ExtraFightTime.GetHashCode();
    hash ^= revenueItems_.GetHashCode();
    if (CurEquipmentPage != 0) hash ^= CurEquipmentPage.GetHashCode();
    if (TarEquipmentPage != 0) hash ^= TarEquipmentPage.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Returns the message as diagnostic JSON, intended for logging rather than for round-tripping.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in field-number order; an empty repeated field writes nothing.
    changeItems_.WriteTo(output, _repeated_changeItems_codec);
    addItems_.WriteTo(output, _repeated_addItems_codec);
    removeItems_.WriteTo(output, _repeated_removeItems_codec);
    changeVirtualItems_.WriteTo(output, _repeated_changeVirtualItems_codec);
    expItems_.WriteTo(output, _repeated_expItems_codec);
    if (Reason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
      // Tag 48 is (field 6 << 3) | wire type 0 (varint); the enum is written as its int value.
      output.WriteRawTag(48);
      output.WriteEnum((int) Reason);
    }
    if (IsNewLoot != false) {
      // Tag 56 is (field 7 << 3) | 0; the value is then one varint byte.
      output.WriteRawTag(56);
      output.WriteBool(IsNewLoot);
    }
    infos_.WriteTo(output, _repeated_infos_codec);
    if (ExtraBaseExp != 0L) {
      // Tag 72 is (field 9 << 3) | 0.
      output.WriteRawTag(72);
      output.WriteInt64(ExtraBaseExp);
    }
    if (ExtraJobExp != 0L) {
      // Tag 80 is (field 10 << 3) | 0.
      output.WriteRawTag(80);
      output.WriteInt64(ExtraJobExp);
    }
    if (ExtraFightTime != 0) {
      // Tag 88 is (field 11 << 3) | 0.
      output.WriteRawTag(88);
      output.WriteInt32(ExtraFightTime);
    }
    revenueItems_.WriteTo(output, _repeated_revenueItems_codec);
    if (CurEquipmentPage != 0) {
      // Tag 104 is (field 13 << 3) | 0; it is still below 128, so it fits in one byte.
      output.WriteRawTag(104);
      output.WriteInt32(CurEquipmentPage);
    }
    if (TarEquipmentPage != 0) {
      // Tag 112 is (field 14 << 3) | 0.
      output.WriteRawTag(112);
      output.WriteInt32(TarEquipmentPage);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Adds up exactly the bytes WriteTo would emit, so callers can size buffers before writing.
    int size = 0;
    // For each list, this is the tag byte plus length prefix plus message size, summed over its
    // elements; an empty list adds 0.
    size += changeItems_.CalculateSize(_repeated_changeItems_codec);
    size += addItems_.CalculateSize(_repeated_addItems_codec);
    size += removeItems_.CalculateSize(_repeated_removeItems_codec);
    size += changeVirtualItems_.CalculateSize(_repeated_changeVirtualItems_codec);
    size += expItems_.CalculateSize(_repeated_expItems_codec);
    if (Reason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
      // The leading 1 is the single tag byte, since every tag in this message is below 128.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Reason);
    }
    if (IsNewLoot != false) {
      // One byte for the tag and one byte for the bool value.
      size += 1 + 1;
    }
    size += infos_.CalculateSize(_repeated_infos_codec);
    if (ExtraBaseExp != 0L) {
      // For example, ExtraBaseExp = 300 encodes as a 2-byte varint, which adds 1 + 2 = 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ExtraBaseExp);
    }
    if (ExtraJobExp != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ExtraJobExp);
    }
    if (ExtraFightTime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExtraFightTime);
    }
    size += revenueItems_.CalculateSize(_repeated_revenueItems_codec);
    if (CurEquipmentPage != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurEquipmentPage);
    }
    if (TarEquipmentPage != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TarEquipmentPage);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ItemChange other) {
    // Merging from null leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Appends the other instance's entries after the existing ones, so merging the same source
    // twice duplicates them.
    changeItems_.Add(other.changeItems_);
    addItems_.Add(other.addItems_);
    removeItems_.Add(other.removeItems_);
    changeVirtualItems_.Add(other.changeVirtualItems_);
    expItems_.Add(other.expItems_);
    // Only non-default values overwrite, so a merge can never reset a field back to its default.
    if (other.Reason != global::TALNEVEX.ItemChangeReason.ItemReasonNone) {
      Reason = other.Reason;
    }
    if (other.IsNewLoot != false) {
      IsNewLoot = other.IsNewLoot;
    }
    infos_.Add(other.infos_);
    if (other.ExtraBaseExp != 0L) {
      ExtraBaseExp = other.ExtraBaseExp;
    }
    if (other.ExtraJobExp != 0L) {
      ExtraJobExp = other.ExtraJobExp;
    }
    if (other.ExtraFightTime != 0) {
      ExtraFightTime = other.ExtraFightTime;
    }
    revenueItems_.Add(other.revenueItems_);
    if (other.CurEquipmentPage != 0) {
      CurEquipmentPage = other.CurEquipmentPage;
    }
    if (other.TarEquipmentPage != 0) {
      TarEquipmentPage = other.TarEquipmentPage;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are skipped and dropped; nothing stores them, so a later WriteTo
          // omits them.
          input.SkipLastField();
          break;
        case 10: {
          // Each occurrence of tag 10 reads one length-prefixed ItemChangeInfo and appends it;
          // entries stay in wire order.
          changeItems_.AddEntriesFrom(input, _repeated_changeItems_codec);
          break;
        }
        case 18: {
          addItems_.AddEntriesFrom(input, _repeated_addItems_codec);
          break;
        }
        case 26: {
          removeItems_.AddEntriesFrom(input, _repeated_removeItems_codec);
          break;
        }
        case 34: {
          changeVirtualItems_.AddEntriesFrom(input, _repeated_changeVirtualItems_codec);
          break;
        }
        case 42: {
          expItems_.AddEntriesFrom(input, _repeated_expItems_codec);
          break;
        }
        case 48: {
          // The int read from the wire is cast straight to the enum, so a number with no named
          // member is still stored as-is.
          reason_ = (global::TALNEVEX.ItemChangeReason) input.ReadEnum();
          break;
        }
        case 56: {
          // If a scalar tag appears more than once, the last value read wins.
          IsNewLoot = input.ReadBool();
          break;
        }
        case 66: {
          infos_.AddEntriesFrom(input, _repeated_infos_codec);
          break;
        }
        case 72: {
          ExtraBaseExp = input.ReadInt64();
          break;
        }
        case 80: {
          ExtraJobExp = input.ReadInt64();
          break;
        }
        case 88: {
          ExtraFightTime = input.ReadInt32();
          break;
        }
        case 98: {
          revenueItems_.AddEntriesFrom(input, _repeated_revenueItems_codec);
          break;
        }
        case 104: {
          CurEquipmentPage = input.ReadInt32();
          break;
        }
        case 112: {
          TarEquipmentPage = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Describes one item change: an optional Item sub-message, a 64-bit increment, a bag type and two
/// page numbers, using the same serialization pattern as ItemChange.
/// </summary>
public sealed class ItemChangeInfo : pb::IMessage<ItemChangeInfo> {
  private static readonly pb::MessageParser<ItemChangeInfo> _parser = new pb::MessageParser<ItemChangeInfo>(() => new ItemChangeInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ItemChangeInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 18 in the same descriptor list that ItemChange indexes at 17.
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[18]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ItemChangeInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ItemChangeInfo(ItemChangeInfo other): this() {
    // Goes through the Item setter with a clone of the other's Item, so the two instances never
    // share one Item; a null Item stays null.
    Item = other.item_ != null ? other.Item.Clone() : null;
    incrValue_ = other.incrValue_;
    type_ = other.type_;
    page_ = other.page_;
    equipPage_ = other.equipPage_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ItemChangeInfo Clone() {
    return new ItemChangeInfo(this);
  }

  /// <summary>Field number for the "item" field.</summary>
  public const int ItemFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent. A non-null but empty Item is still written, as tag 10 with a
  /// zero-length body.
  /// </summary>
  private global::TALNEVEX.Item item_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.Item Item {
    get { return item_; }
    set {
      item_ = value;
    }
  }

  /// <summary>Field number for the "incrValue" field.</summary>
  public const int IncrValueFieldNumber = 2;
  private long incrValue_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long IncrValue {
    get { return incrValue_; }
    set {
      incrValue_ = value;
    }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 3;
  /// <summary>
  /// BagType.Bag is the starting value and is treated as unset everywhere below.
  /// </summary>
  private global::TALNEVEX.BagType type_ = global::TALNEVEX.BagType.Bag;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.BagType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "page" field.</summary>
  public const int PageFieldNumber = 4;
  private int page_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Page {
    get { return page_; }
    set {
      page_ = value;
    }
  }

  /// <summary>Field number for the "equipPage" field.</summary>
  public const int EquipPageFieldNumber = 5;
  private int equipPage_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int EquipPage {
    get { return equipPage_; }
    set {
      equipPage_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ItemChangeInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ItemChangeInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals returns true when both Items are null, false when only one is, and otherwise
    // calls Item.Equals for a value comparison.
    if (!object.Equals(Item, other.Item)) return false;
    if (IncrValue != other.IncrValue) return false;
    if (Type != other.Type) return false;
    if (Page != other.Page) return false;
    if (EquipPage != other.EquipPage) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // A null Item adds nothing to the hash.
    if (item_ != null) hash ^= Item.GetHashCode();
    if (IncrValue != 0L) hash ^= IncrValue.GetHashCode();
    if (Type != global::TALNEVEX.BagType.Bag) hash ^= Type.GetHashCode();
    if (Page != 0) hash ^= Page.GetHashCode();
    if (EquipPage != 0) hash ^= EquipPage.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (item_ != null) {
      // Tag 10 is (field 1 << 3) | 2; WriteMessage then writes the Item's length followed by its
      // bytes.
      output.WriteRawTag(10);
      output.WriteMessage(Item);
    }
    if (IncrValue != 0L) {
      // Tag 16 is (field 2 << 3) | 0.
      output.WriteRawTag(16);
      output.WriteInt64(IncrValue);
    }
    if (Type != global::TALNEVEX.BagType.Bag) {
      // Tag 24 is (field 3 << 3) | 0.
      output.WriteRawTag(24);
      output.WriteEnum((int) Type);
    }
    if (Page != 0) {
      // Tag 32 is (field 4 << 3) | 0.
      output.WriteRawTag(32);
      output.WriteInt32(Page);
    }
    if (EquipPage != 0) {
      // Tag 40 is (field 5 << 3) | 0.
      output.WriteRawTag(40);
      output.WriteInt32(EquipPage);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (item_ != null) {
      // ComputeMessageSize counts the length prefix plus the Item's own size, so one more byte for
      // the tag completes the field.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Item);
    }
    if (IncrValue != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(IncrValue);
    }
    if (Type != global::TALNEVEX.BagType.Bag) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (Page != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
    }
    if (EquipPage != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EquipPage);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ItemChangeInfo other) {
    if (other == null) {
      return;
    }
    // The other Item is merged into the existing one instead of replacing it, so fields of this
    // Item that the other leaves at default survive.
    if (other.item_ != null) {
      if (item_ == null) {
        // An empty Item is created first, so the merge below has a target.
        item_ = new global::TALNEVEX.Item();
      }
      Item.MergeFrom(other.Item);
    }
    if (other.IncrValue != 0L) {
      IncrValue = other.IncrValue;
    }
    if (other.Type != global::TALNEVEX.BagType.Bag) {
      Type = other.Type;
    }
    if (other.Page != 0) {
      Page = other.Page;
    }
    if (other.EquipPage != 0) {
      EquipPage = other.EquipPage;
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
          // Repeated occurrences of field 1 merge into the same Item instead of replacing it,
          // matching MergeFrom(ItemChangeInfo).
          if (item_ == null) {
            item_ = new global::TALNEVEX.Item();
          }
          input.ReadMessage(item_);
          break;
        }
        case 16: {
          IncrValue = input.ReadInt64();
          break;
        }
        case 24: {
          // The cast keeps unknown enum numbers as-is; the assignment writes the backing field
          // directly.
          type_ = (global::TALNEVEX.BagType) input.ReadEnum();
          break;
        }
        case 32: {
          Page = input.ReadInt32();
          break;
        }
        case 40: {
          EquipPage = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// A two-field argument message: an int page and a string name.
/// </summary>
public sealed class ChangeWarehouseNameArg : pb::IMessage<ChangeWarehouseNameArg> {
  private static readonly pb::MessageParser<ChangeWarehouseNameArg> _parser = new pb::MessageParser<ChangeWarehouseNameArg>(() => new ChangeWarehouseNameArg());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ChangeWarehouseNameArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 19 in the same descriptor list.
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[19]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChangeWarehouseNameArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChangeWarehouseNameArg(ChangeWarehouseNameArg other): this() {
    page_ = other.page_;
    // Strings are immutable in .NET, so sharing the reference gives the copy an independent value.
    name_ = other.name_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChangeWarehouseNameArg Clone() {
    return new ChangeWarehouseNameArg(this);
  }

  /// <summary>Field number for the "page" field.</summary>
  public const int PageFieldNumber = 1;
  private int page_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Page {
    get { return page_; }
    set {
      page_ = value;
    }
  }

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 2;
  /// <summary>
  /// Starts as the empty string, and the setter below rejects null, so Name is never null and
  /// ".Length" checks cannot throw.
  /// </summary>
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Name {
    get { return name_; }
    set {
      // CheckNotNull throws ArgumentNullException on null; assign "" to clear the name.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ChangeWarehouseNameArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ChangeWarehouseNameArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Page != other.Page) return false;
    // String inequality here compares values ordinally, not references.
    if (Name != other.Name) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Page != 0) hash ^= Page.GetHashCode();
    // An empty name counts as unset, just as a zero Page does.
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Page != 0) {
      // Tag 8 is (field 1 << 3) | 0 (varint).
      output.WriteRawTag(8);
      output.WriteInt32(Page);
    }
    if (Name.Length != 0) {
      // Tag 18 is (field 2 << 3) | 2; the string is written as a length prefix followed by its
      // UTF-8 bytes.
      output.WriteRawTag(18);
      output.WriteString(Name);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Page != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
    }
    if (Name.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 byte count; for example, a
      // 4-character ASCII name costs 1 + 4 = 5, plus 1 for the tag, 6 bytes in all.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ChangeWarehouseNameArg other) {
    if (other == null) {
      return;
    }
    if (other.Page != 0) {
      Page = other.Page;
    }
    // An empty name in the source never clears this instance's name.
    if (other.Name.Length != 0) {
      Name = other.Name;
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
          Page = input.ReadInt32();
          break;
        }
        case 18: {
          // Decodes UTF-8 and assigns through the Name setter; the last occurrence of the tag
          // wins.
          Name = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
