/*
 * Defines two protobuf message classes, BagContent and SBuffRecord, which turn lists of nested
 * messages and a set of int and float values into the protobuf binary format and back. Each class
 * gets its parser from a static factory and finds its descriptor by index in a shared reflection
 * table. Serialization runs through WriteTo, CalculateSize and MergeFrom(CodedInputStream), and
 * all three must agree on the same tags in the same order. Scalars follow proto3 rules: a zero
 * value is never written, so it costs no bytes and reads back as zero. Merging appends repeated
 * lists, overwrites scalars only with nonzero values and merges the nested RecoverInfo message
 * field by field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  ///背包数据
  /// </summary>
  public sealed class BagContent : pb::IMessage<BagContent> {
    /// <summary>
    /// The parser's factory makes an empty BagContent, and parsing then fills it through
    /// MergeFrom(CodedInputStream), so any field absent from the input keeps its default of zero,
    /// an empty list or null.
    /// </summary>
    private static readonly pb::MessageParser<BagContent> _parser = new pb::MessageParser<BagContent>(() => new BagContent());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BagContent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 172 into the shared file descriptor's message list; it must match this message's
      // position there, or reflection and JSON formatting would describe the wrong type.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[172]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagContent() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Scalars are copied by value. Repeated fields use
    /// RepeatedField.Clone, which also clones each message element, so changing an element in the
    /// copy leaves the source unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagContent(BagContent other) : this() {
      equipPage_ = other.equipPage_.Clone();
      bag_ = other.bag_.Clone();
      warehouse_ = other.warehouse_.Clone();
      bagUnlockSpace_ = other.bagUnlockSpace_;
      warehouseUnlockPages_ = other.warehouseUnlockPages_;
      activePage_ = other.activePage_;
      virtualItems_ = other.virtualItems_.Clone();
      shortcutBar_ = other.shortcutBar_.Clone();
      bagMaxLoad_ = other.bagMaxLoad_;
      bagCurLoad_ = other.bagCurLoad_;
      bagLoadExtendTimes_ = other.bagLoadExtendTimes_;
      cart_ = other.cart_.Clone();
      cartCurLoad_ = other.cartCurLoad_;
      cartMaxLoad_ = other.cartMaxLoad_;
      cartMaxBlank_ = other.cartMaxBlank_;
      arrows_ = other.arrows_.Clone();
      // Cloned only when present, so an absent submessage stays null in the copy instead of
      // failing on a null Clone call.
      RecoverInfo = other.recoverInfo_ != null ? other.RecoverInfo.Clone() : null;
      merchantBag_ = other.merchantBag_.Clone();
      wardrobe_ = other.wardrobe_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagContent Clone() {
      return new BagContent(this);
    }

    /// <summary>Field number for the "equipPage" field.</summary>
    public const int EquipPageFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): 1 &lt;&lt; 3 | 2 = 10. The codec
    /// writes this tag before each element, and the parse loop matches it in case 10.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.EquipPage> _repeated_equipPage_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.EquipPage.Parser);
    /// <summary>
    /// Readonly and never null, with a getter only: callers change the list in place, and an empty
    /// list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.EquipPage> equipPage_ = new pbc::RepeatedField<global::TALNEVEX.EquipPage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.EquipPage> EquipPage {
      get { return equipPage_; }
    }

    /// <summary>Field number for the "bag" field.</summary>
    public const int BagFieldNumber = 2;
    /// <summary>
    /// Tag 18 = 2 &lt;&lt; 3 | 2, field 2 as length-delimited messages; the same codec is used to
    /// write, size and read the list.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_bag_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.Item.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> bag_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Item> Bag {
      get { return bag_; }
    }

    /// <summary>Field number for the "warehouse" field.</summary>
    public const int WarehouseFieldNumber = 3;
    /// <summary>
    /// Tag 26 = 3 &lt;&lt; 3 | 2 for field 3.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.WarehousePage> _repeated_warehouse_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.WarehousePage.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.WarehousePage> warehouse_ = new pbc::RepeatedField<global::TALNEVEX.WarehousePage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.WarehousePage> Warehouse {
      get { return warehouse_; }
    }

    /// <summary>Field number for the "bagUnlockSpace" field.</summary>
    public const int BagUnlockSpaceFieldNumber = 4;
    /// <summary>
    /// Plain int32 scalar for field 4. Zero is the proto3 default, so it is left off the wire and
    /// cannot be told apart from an unset value.
    /// </summary>
    private int bagUnlockSpace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BagUnlockSpace {
      get { return bagUnlockSpace_; }
      set {
        bagUnlockSpace_ = value;
      }
    }

    /// <summary>Field number for the "warehouseUnlockPages" field.</summary>
    public const int WarehouseUnlockPagesFieldNumber = 5;
    private int warehouseUnlockPages_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WarehouseUnlockPages {
      get { return warehouseUnlockPages_; }
      set {
        warehouseUnlockPages_ = value;
      }
    }

    /// <summary>Field number for the "activePage" field.</summary>
    public const int ActivePageFieldNumber = 6;
    /// <summary>
    /// Zero here is both the default and "not sent"; a receiver that reads no field 6 sees
    /// ActivePage as 0.
    /// </summary>
    private int activePage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivePage {
      get { return activePage_; }
      set {
        activePage_ = value;
      }
    }

    /// <summary>Field number for the "virtualItems" field.</summary>
    public const int VirtualItemsFieldNumber = 7;
    /// <summary>
    /// Tag 58 = 7 &lt;&lt; 3 | 2 for field 7.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.VirtualItemData> _repeated_virtualItems_codec
        = pb::FieldCodec.ForMessage(58, global::TALNEVEX.VirtualItemData.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.VirtualItemData> virtualItems_ = new pbc::RepeatedField<global::TALNEVEX.VirtualItemData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.VirtualItemData> VirtualItems {
      get { return virtualItems_; }
    }

    /// <summary>Field number for the "shortcutBar" field.</summary>
    public const int ShortcutBarFieldNumber = 8;
    /// <summary>
    /// Tag 66 = 8 &lt;&lt; 3 | 2 for field 8.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ShortcutData> _repeated_shortcutBar_codec
        = pb::FieldCodec.ForMessage(66, global::TALNEVEX.ShortcutData.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ShortcutData> shortcutBar_ = new pbc::RepeatedField<global::TALNEVEX.ShortcutData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ShortcutData> ShortcutBar {
      get { return shortcutBar_; }
    }

    /// <summary>Field number for the "bagMaxLoad" field.</summary>
    public const int BagMaxLoadFieldNumber = 9;
    /// <summary>
    /// Float field 9 uses wire type 5 (fixed 32-bit), giving tag 9 &lt;&lt; 3 | 5 = 77 and always
    /// four value bytes.
    /// </summary>
    private float bagMaxLoad_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BagMaxLoad {
      get { return bagMaxLoad_; }
      set {
        bagMaxLoad_ = value;
      }
    }

    /// <summary>Field number for the "bagCurLoad" field.</summary>
    public const int BagCurLoadFieldNumber = 10;
    /// <summary>
    /// Field 10 float, tag 10 &lt;&lt; 3 | 5 = 85.
    /// </summary>
    private float bagCurLoad_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BagCurLoad {
      get { return bagCurLoad_; }
      set {
        bagCurLoad_ = value;
      }
    }

    /// <summary>Field number for the "bagLoadExtendTimes" field.</summary>
    public const int BagLoadExtendTimesFieldNumber = 11;
    /// <summary>
    /// Int32 field 11 uses wire type 0 (varint), tag 11 &lt;&lt; 3 | 0 = 88.
    /// </summary>
    private int bagLoadExtendTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BagLoadExtendTimes {
      get { return bagLoadExtendTimes_; }
      set {
        bagLoadExtendTimes_ = value;
      }
    }

    /// <summary>Field number for the "cart" field.</summary>
    public const int CartFieldNumber = 12;
    /// <summary>
    /// Tag 98 = 12 &lt;&lt; 3 | 2. Field 12 uses the same element type as Bag but is a separate
    /// list with its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_cart_codec
        = pb::FieldCodec.ForMessage(98, global::TALNEVEX.Item.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> cart_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Item> Cart {
      get { return cart_; }
    }

    /// <summary>Field number for the "cartCurLoad" field.</summary>
    public const int CartCurLoadFieldNumber = 13;
    /// <summary>
    /// Field 13 float, tag 13 &lt;&lt; 3 | 5 = 109.
    /// </summary>
    private float cartCurLoad_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CartCurLoad {
      get { return cartCurLoad_; }
      set {
        cartCurLoad_ = value;
      }
    }

    /// <summary>Field number for the "cartMaxLoad" field.</summary>
    public const int CartMaxLoadFieldNumber = 14;
    /// <summary>
    /// Field 14 float, tag 14 &lt;&lt; 3 | 5 = 117.
    /// </summary>
    private float cartMaxLoad_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CartMaxLoad {
      get { return cartMaxLoad_; }
      set {
        cartMaxLoad_ = value;
      }
    }

    /// <summary>Field number for the "cartMaxBlank" field.</summary>
    public const int CartMaxBlankFieldNumber = 15;
    /// <summary>
    /// Field 15 int32 varint, tag 15 &lt;&lt; 3 | 0 = 120, the last tag that fits in one byte.
    /// </summary>
    private int cartMaxBlank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CartMaxBlank {
      get { return cartMaxBlank_; }
      set {
        cartMaxBlank_ = value;
      }
    }

    /// <summary>Field number for the "arrows" field.</summary>
    public const int ArrowsFieldNumber = 16;
    /// <summary>
    /// Tag 130 = 16 &lt;&lt; 3 | 2. At 128 or more, the tag varint takes two bytes; the codec
    /// handles that itself.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ArrowPair> _repeated_arrows_codec
        = pb::FieldCodec.ForMessage(130, global::TALNEVEX.ArrowPair.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ArrowPair> arrows_ = new pbc::RepeatedField<global::TALNEVEX.ArrowPair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ArrowPair> Arrows {
      get { return arrows_; }
    }

    /// <summary>Field number for the "recoverInfo" field.</summary>
    public const int RecoverInfoFieldNumber = 17;
    /// <summary>
    /// Singular message field 17; null means absent. Unlike the scalars, it can be present with
    /// all-default contents, and it is then still written.
    /// </summary>
    private global::TALNEVEX.RecoverInfos recoverInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RecoverInfos RecoverInfo {
      get { return recoverInfo_; }
      set {
        recoverInfo_ = value;
      }
    }

    /// <summary>Field number for the "merchantBag" field.</summary>
    public const int MerchantBagFieldNumber = 18;
    /// <summary>
    /// Tag 146 = 18 &lt;&lt; 3 | 2 for field 18.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_merchantBag_codec
        = pb::FieldCodec.ForMessage(146, global::TALNEVEX.Item.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> merchantBag_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Item> MerchantBag {
      get { return merchantBag_; }
    }

    /// <summary>Field number for the "wardrobe" field.</summary>
    public const int WardrobeFieldNumber = 19;
    /// <summary>
    /// Tag 154 = 19 &lt;&lt; 3 | 2 for field 19, the highest field number in this message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_wardrobe_codec
        = pb::FieldCodec.ForMessage(154, global::TALNEVEX.Item.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> wardrobe_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Item> Wardrobe {
      get { return wardrobe_; }
    }

    /// <summary>
    /// The as cast yields null for any other type or for null, and the typed overload returns false
    /// for null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BagContent);
    }

    /// <summary>
    /// Value equality over every field. Repeated lists compare element by element in order, so the
    /// same items in a different order are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BagContent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!equipPage_.Equals(other.equipPage_)) return false;
      if(!bag_.Equals(other.bag_)) return false;
      if(!warehouse_.Equals(other.warehouse_)) return false;
      if (BagUnlockSpace != other.BagUnlockSpace) return false;
      if (WarehouseUnlockPages != other.WarehouseUnlockPages) return false;
      if (ActivePage != other.ActivePage) return false;
      if(!virtualItems_.Equals(other.virtualItems_)) return false;
      if(!shortcutBar_.Equals(other.shortcutBar_)) return false;
      if (BagMaxLoad != other.BagMaxLoad) return false;
      if (BagCurLoad != other.BagCurLoad) return false;
      if (BagLoadExtendTimes != other.BagLoadExtendTimes) return false;
      if(!cart_.Equals(other.cart_)) return false;
      if (CartCurLoad != other.CartCurLoad) return false;
      if (CartMaxLoad != other.CartMaxLoad) return false;
      if (CartMaxBlank != other.CartMaxBlank) return false;
      if(!arrows_.Equals(other.arrows_)) return false;
      // object.Equals treats two nulls as equal and one null as unequal, so an absent RecoverInfo
      // only matches another absent one.
      if (!object.Equals(RecoverInfo, other.RecoverInfo)) return false;
      if(!merchantBag_.Equals(other.merchantBag_)) return false;
      if(!wardrobe_.Equals(other.wardrobe_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the field hashes, starting from 1. Zero scalars are skipped, which gives the same
      // result as XOR with nothing; equal messages therefore always hash alike.
      int hash = 1;
      hash ^= equipPage_.GetHashCode();
      hash ^= bag_.GetHashCode();
      hash ^= warehouse_.GetHashCode();
      if (BagUnlockSpace != 0) hash ^= BagUnlockSpace.GetHashCode();
      if (WarehouseUnlockPages != 0) hash ^= WarehouseUnlockPages.GetHashCode();
      if (ActivePage != 0) hash ^= ActivePage.GetHashCode();
      hash ^= virtualItems_.GetHashCode();
      hash ^= shortcutBar_.GetHashCode();
      if (BagMaxLoad != 0F) hash ^= BagMaxLoad.GetHashCode();
      if (BagCurLoad != 0F) hash ^= BagCurLoad.GetHashCode();
      if (BagLoadExtendTimes != 0) hash ^= BagLoadExtendTimes.GetHashCode();
      hash ^= cart_.GetHashCode();
      if (CartCurLoad != 0F) hash ^= CartCurLoad.GetHashCode();
      if (CartMaxLoad != 0F) hash ^= CartMaxLoad.GetHashCode();
      if (CartMaxBlank != 0) hash ^= CartMaxBlank.GetHashCode();
      hash ^= arrows_.GetHashCode();
      // Skipped when null so that GetHashCode is never called on a missing submessage.
      if (recoverInfo_ != null) hash ^= RecoverInfo.GetHashCode();
      hash ^= merchantBag_.GetHashCode();
      hash ^= wardrobe_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the diagnostic JSON form of the message, meant for logging and debugging rather
      // than as a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order. Each nonzero scalar is written as its tag
    /// followed by its value, and empty lists emit nothing. CalculateSize must predict this output
    /// byte for byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      equipPage_.WriteTo(output, _repeated_equipPage_codec);
      bag_.WriteTo(output, _repeated_bag_codec);
      warehouse_.WriteTo(output, _repeated_warehouse_codec);
      if (BagUnlockSpace != 0) {
        // 32 = 4 << 3 | 0, field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteInt32(BagUnlockSpace);
      }
      if (WarehouseUnlockPages != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(WarehouseUnlockPages);
      }
      if (ActivePage != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ActivePage);
      }
      virtualItems_.WriteTo(output, _repeated_virtualItems_codec);
      shortcutBar_.WriteTo(output, _repeated_shortcutBar_codec);
      // After tag 77 come exactly four little-endian bytes of the float, which is why
      // CalculateSize counts 1 + 4.
      if (BagMaxLoad != 0F) {
        output.WriteRawTag(77);
        output.WriteFloat(BagMaxLoad);
      }
      if (BagCurLoad != 0F) {
        output.WriteRawTag(85);
        output.WriteFloat(BagCurLoad);
      }
      if (BagLoadExtendTimes != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(BagLoadExtendTimes);
      }
      cart_.WriteTo(output, _repeated_cart_codec);
      if (CartCurLoad != 0F) {
        output.WriteRawTag(109);
        output.WriteFloat(CartCurLoad);
      }
      if (CartMaxLoad != 0F) {
        output.WriteRawTag(117);
        output.WriteFloat(CartMaxLoad);
      }
      if (CartMaxBlank != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(CartMaxBlank);
      }
      arrows_.WriteTo(output, _repeated_arrows_codec);
      if (recoverInfo_ != null) {
        // Tag 138 = 17 << 3 | 2 takes two varint bytes: the low seven bits (10) with the
        // continuation bit set give 128 + 10 = 138, and 138 >> 7 = 1 gives the second byte.
        // WriteMessage then writes a length prefix and the body.
        output.WriteRawTag(138, 1);
        output.WriteMessage(RecoverInfo);
      }
      merchantBag_.WriteTo(output, _repeated_merchantBag_codec);
      wardrobe_.WriteTo(output, _repeated_wardrobe_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += equipPage_.CalculateSize(_repeated_equipPage_codec);
      size += bag_.CalculateSize(_repeated_bag_codec);
      size += warehouse_.CalculateSize(_repeated_warehouse_codec);
      if (BagUnlockSpace != 0) {
        // Example: BagUnlockSpace = 40 gives 1 tag byte + 1 varint byte = 2, and 300 gives 1 + 2 =
        // 3. A negative int32 is sign-extended to 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BagUnlockSpace);
      }
      if (WarehouseUnlockPages != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WarehouseUnlockPages);
      }
      if (ActivePage != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivePage);
      }
      size += virtualItems_.CalculateSize(_repeated_virtualItems_codec);
      size += shortcutBar_.CalculateSize(_repeated_shortcutBar_codec);
      if (BagMaxLoad != 0F) {
        // One tag byte plus a fixed four-byte float, whatever the value.
        size += 1 + 4;
      }
      if (BagCurLoad != 0F) {
        size += 1 + 4;
      }
      if (BagLoadExtendTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BagLoadExtendTimes);
      }
      size += cart_.CalculateSize(_repeated_cart_codec);
      if (CartCurLoad != 0F) {
        size += 1 + 4;
      }
      if (CartMaxLoad != 0F) {
        size += 1 + 4;
      }
      if (CartMaxBlank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CartMaxBlank);
      }
      size += arrows_.CalculateSize(_repeated_arrows_codec);
      if (recoverInfo_ != null) {
        // Two bytes for the two-byte tag 138, 1; ComputeMessageSize adds the length prefix and the
        // body size.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RecoverInfo);
      }
      size += merchantBag_.CalculateSize(_repeated_merchantBag_codec);
      size += wardrobe_.CalculateSize(_repeated_wardrobe_codec);
      return size;
    }

    /// <summary>
    /// Combines other into this message, and a null other changes nothing. Lists are appended after
    /// the existing entries. A scalar is overwritten only when other's value is nonzero: with
    /// BagUnlockSpace = 20 here, other's 0 leaves 20 and other's 30 gives 30. So a merge can never
    /// reset a value to zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BagContent other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so merging the same source twice duplicates its entries.
      equipPage_.Add(other.equipPage_);
      bag_.Add(other.bag_);
      warehouse_.Add(other.warehouse_);
      if (other.BagUnlockSpace != 0) {
        BagUnlockSpace = other.BagUnlockSpace;
      }
      if (other.WarehouseUnlockPages != 0) {
        WarehouseUnlockPages = other.WarehouseUnlockPages;
      }
      if (other.ActivePage != 0) {
        ActivePage = other.ActivePage;
      }
      virtualItems_.Add(other.virtualItems_);
      shortcutBar_.Add(other.shortcutBar_);
      if (other.BagMaxLoad != 0F) {
        BagMaxLoad = other.BagMaxLoad;
      }
      if (other.BagCurLoad != 0F) {
        BagCurLoad = other.BagCurLoad;
      }
      if (other.BagLoadExtendTimes != 0) {
        BagLoadExtendTimes = other.BagLoadExtendTimes;
      }
      cart_.Add(other.cart_);
      if (other.CartCurLoad != 0F) {
        CartCurLoad = other.CartCurLoad;
      }
      if (other.CartMaxLoad != 0F) {
        CartMaxLoad = other.CartMaxLoad;
      }
      if (other.CartMaxBlank != 0) {
        CartMaxBlank = other.CartMaxBlank;
      }
      arrows_.Add(other.arrows_);
      // An absent RecoverInfo in other leaves this one as it is. Otherwise one is created if
      // needed and merged into, so values set here but zero in other survive.
      if (other.recoverInfo_ != null) {
        if (recoverInfo_ == null) {
          recoverInfo_ = new global::TALNEVEX.RecoverInfos();
        }
        RecoverInfo.MergeFrom(other.RecoverInfo);
      }
      merchantBag_.Add(other.merchantBag_);
      wardrobe_.Add(other.wardrobe_);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input or of the current length-limited
    /// message. Repeated fields append, and a scalar that appears more than once keeps its last
    /// value. The tag values match those written by WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped along with their payload and not stored, so they
            // are lost on a later WriteTo.
            input.SkipLastField();
            break;
          case 10: {
            // Message-list codecs read one length-delimited element per tag, so elements of one
            // list may arrive interleaved with other fields and are still appended in arrival
            // order.
            equipPage_.AddEntriesFrom(input, _repeated_equipPage_codec);
            break;
          }
          case 18: {
            bag_.AddEntriesFrom(input, _repeated_bag_codec);
            break;
          }
          case 26: {
            warehouse_.AddEntriesFrom(input, _repeated_warehouse_codec);
            break;
          }
          case 32: {
            // A plain assignment: if field 4 appears twice, the second value replaces the first.
            BagUnlockSpace = input.ReadInt32();
            break;
          }
          case 40: {
            WarehouseUnlockPages = input.ReadInt32();
            break;
          }
          case 48: {
            ActivePage = input.ReadInt32();
            break;
          }
          case 58: {
            virtualItems_.AddEntriesFrom(input, _repeated_virtualItems_codec);
            break;
          }
          case 66: {
            shortcutBar_.AddEntriesFrom(input, _repeated_shortcutBar_codec);
            break;
          }
          case 77: {
            // ReadFloat takes the next four bytes, matching wire type 5 in tag 77.
            BagMaxLoad = input.ReadFloat();
            break;
          }
          case 85: {
            BagCurLoad = input.ReadFloat();
            break;
          }
          case 88: {
            BagLoadExtendTimes = input.ReadInt32();
            break;
          }
          case 98: {
            cart_.AddEntriesFrom(input, _repeated_cart_codec);
            break;
          }
          case 109: {
            CartCurLoad = input.ReadFloat();
            break;
          }
          case 117: {
            CartMaxLoad = input.ReadFloat();
            break;
          }
          case 120: {
            CartMaxBlank = input.ReadInt32();
            break;
          }
          case 130: {
            arrows_.AddEntriesFrom(input, _repeated_arrows_codec);
            break;
          }
          case 138: {
            // An existing RecoverInfo is reused rather than replaced, so several occurrences of
            // field 17 merge into one message, as they do in MergeFrom(BagContent).
            if (recoverInfo_ == null) {
              recoverInfo_ = new global::TALNEVEX.RecoverInfos();
            }
            input.ReadMessage(recoverInfo_);
            break;
          }
          case 146: {
            merchantBag_.AddEntriesFrom(input, _repeated_merchantBag_codec);
            break;
          }
          case 154: {
            wardrobe_.AddEntriesFrom(input, _repeated_wardrobe_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// buff保存
  /// </summary>
  public sealed class SBuffRecord : pb::IMessage<SBuffRecord> {
    /// <summary>
    /// Same factory pattern as BagContent: parsing starts from an empty message with both lists
    /// empty.
    /// </summary>
    private static readonly pb::MessageParser<SBuffRecord> _parser = new pb::MessageParser<SBuffRecord>(() => new SBuffRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SBuffRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 173 in the shared descriptor's message list; it must stay in step with this
      // message's position there.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[173]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SBuffRecord() {
    }

    /// <summary>
    /// Both lists are cloned with their message elements, so the copy shares no mutable state with
    /// the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SBuffRecord(SBuffRecord other) : this() {
      buffs_ = other.buffs_.Clone();
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SBuffRecord Clone() {
      return new SBuffRecord(this);
    }

    /// <summary>Field number for the "buffs" field.</summary>
    public const int BuffsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = 1 &lt;&lt; 3 | 2, field 1 as length-delimited messages.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Buff> _repeated_buffs_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.Buff.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.Buff> buffs_ = new pbc::RepeatedField<global::TALNEVEX.Buff>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Buff> Buffs {
      get { return buffs_; }
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 2;
    /// <summary>
    /// Tag 18 = 2 &lt;&lt; 3 | 2, field 2 as length-delimited messages.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.BuffItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.BuffItem.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.BuffItem> items_ = new pbc::RepeatedField<global::TALNEVEX.BuffItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.BuffItem> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SBuffRecord);
    }

    /// <summary>
    /// Equal only when both lists hold equal elements in the same order; a reference to itself
    /// returns true at once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SBuffRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!buffs_.Equals(other.buffs_)) return false;
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the two list hashes from a seed of 1; equal lists give equal hashes.
      int hash = 1;
      hash ^= buffs_.GetHashCode();
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// All of Buffs is written before all of Items. An SBuffRecord with two empty lists serializes
    /// to zero bytes, and CalculateSize then returns 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      buffs_.WriteTo(output, _repeated_buffs_codec);
      items_.WriteTo(output, _repeated_items_codec);
    }

    /// <summary>
    /// Each list's codec counts a tag byte, a length prefix and the body for every element.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += buffs_.CalculateSize(_repeated_buffs_codec);
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Null input is ignored, and both lists are appended after the existing entries, so merging
    /// never removes elements.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SBuffRecord other) {
      if (other == null) {
        return;
      }
      buffs_.Add(other.buffs_);
      items_.Add(other.items_);
    }

    /// <summary>
    /// Same loop as BagContent: tags 10 and 18 append one element each, and any other tag is
    /// skipped until ReadTag returns 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            buffs_.AddEntriesFrom(input, _repeated_buffs_codec);
            break;
          }
          case 18: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
