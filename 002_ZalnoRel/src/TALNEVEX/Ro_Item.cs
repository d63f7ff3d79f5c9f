/*
 * Defines three protobuf message classes for an item record, each built on Google.Protobuf's
 * IMessage. Ro_Item holds scalar fields plus four repeated lists, three of Ro_Item_Attr_List and
 * one of MapInt32Int32; Ro_Item_Attr_List wraps a repeated list of Ro_Item_Attr with two int
 * fields; Ro_Item_Attr holds an id, a signed value and its own MapInt32Int32 list. In each class,
 * WriteTo and CalculateSize emit only non-zero scalars and non-empty lists, in field-number order,
 * and must agree byte for byte. MergeFrom(CodedInputStream) decodes tag by tag, and
 * MergeFrom(other) overwrites with non-zero scalars and appends lists.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// Top-level item message; its nested lists are read and written through the static codecs below,
  /// which use the Parser of each element type to build new elements while decoding.
  /// </summary>
  public sealed class Ro_Item : pb::IMessage<Ro_Item> {
    /// <summary>
    /// The factory passed to the parser creates a fresh empty Ro_Item for each parse, so parsed
    /// instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<Ro_Item> _parser = new pb::MessageParser<Ro_Item>(() => new Ro_Item());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Ro_Item> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the shared file descriptor, so index 213 must stay
      // in step with this message's place in that list or reflection and JSON output would
      // describe the wrong message.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[213]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A new instance has every scalar at zero and every list empty, which is exactly what decoding
    /// an empty byte stream yields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Ro_Item() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Ro_Item(Ro_Item other) : this() {
      // Scalars are plain values and are copied directly; only the list fields need extra work.
      uid_ = other.uid_;
      itemId_ = other.itemId_;
      itemCount_ = other.itemCount_;
      totalPrice_ = other.totalPrice_;
      stateSign_ = other.stateSign_;
      effectiveTime_ = other.effectiveTime_;
      createTime_ = other.createTime_;
      itemPos_ = other.itemPos_;
      // Each list is cloned rather than shared, so adding to or removing from the copy's lists
      // leaves the source's lists unchanged.
      attrList_ = other.attrList_.Clone();
      buffList_ = other.buffList_.Clone();
      extraDataMap_ = other.extraDataMap_.Clone();
      moneyType_ = other.moneyType_;
      fightAttrList_ = other.fightAttrList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Ro_Item Clone() {
      // Clone goes through the copy constructor, so any field added later must also be copied
      // there or clones will silently drop it.
      return new Ro_Item(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Like every scalar here, zero is the default and is treated as "not set": it is never written
    /// and never copied by MergeFrom(other).
    /// </summary>
    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "itemID" field.</summary>
    public const int ItemIdFieldNumber = 2;
    private uint itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "itemCount" field.</summary>
    public const int ItemCountFieldNumber = 3;
    private long itemCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long ItemCount {
      get { return itemCount_; }
      set {
        itemCount_ = value;
      }
    }

    /// <summary>Field number for the "totalPrice" field.</summary>
    public const int TotalPriceFieldNumber = 4;
    private long totalPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long TotalPrice {
      get { return totalPrice_; }
      set {
        totalPrice_ = value;
      }
    }

    /// <summary>Field number for the "stateSign" field.</summary>
    public const int StateSignFieldNumber = 5;
    private uint stateSign_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint StateSign {
      get { return stateSign_; }
      set {
        stateSign_ = value;
      }
    }

    /// <summary>Field number for the "effectiveTime" field.</summary>
    public const int EffectiveTimeFieldNumber = 6;
    private uint effectiveTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint EffectiveTime {
      get { return effectiveTime_; }
      set {
        effectiveTime_ = value;
      }
    }

    /// <summary>Field number for the "createTime" field.</summary>
    public const int CreateTimeFieldNumber = 7;
    private ulong createTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "itemPos" field.</summary>
    public const int ItemPosFieldNumber = 8;
    private uint itemPos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint ItemPos {
      get { return itemPos_; }
      set {
        itemPos_ = value;
      }
    }

    /// <summary>Field number for the "attrList" field.</summary>
    public const int AttrListFieldNumber = 9;
    /// <summary>
    /// Codec tag 74 is (field 9 &lt;&lt; 3) | wire type 2, the length-delimited type used for
    /// embedded messages; it must match the case label in MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Ro_Item_Attr_List> _repeated_attrList_codec
        = pb::FieldCodec.ForMessage(74, global::TALNEVEX.Ro_Item_Attr_List.Parser);
    /// <summary>
    /// The list is readonly with a getter only, so callers fill it in place with Add or Clear and
    /// can never swap it for another instance or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.Ro_Item_Attr_List> attrList_ = new pbc::RepeatedField<global::TALNEVEX.Ro_Item_Attr_List>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.Ro_Item_Attr_List> AttrList {
      get { return attrList_; }
    }

    /// <summary>Field number for the "buffList" field.</summary>
    public const int BuffListFieldNumber = 10;
    /// <summary>
    /// BuffList uses the same element type as AttrList; on the wire only the tag 82, which is (10
    /// &lt;&lt; 3) | 2, tells the two apart.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Ro_Item_Attr_List> _repeated_buffList_codec
        = pb::FieldCodec.ForMessage(82, global::TALNEVEX.Ro_Item_Attr_List.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.Ro_Item_Attr_List> buffList_ = new pbc::RepeatedField<global::TALNEVEX.Ro_Item_Attr_List>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.Ro_Item_Attr_List> BuffList {
      get { return buffList_; }
    }

    /// <summary>Field number for the "extraDataMap" field.</summary>
    public const int ExtraDataMapFieldNumber = 11;
    /// <summary>
    /// ExtraDataMap is a repeated list of MapInt32Int32 messages, not a C# dictionary, so entries
    /// keep their arrival order and nothing merges repeated entries; its tag 90 is (11 &lt;&lt; 3)
    /// | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapInt32Int32> _repeated_extraDataMap_codec
        = pb::FieldCodec.ForMessage(90, global::TALNEVEX.MapInt32Int32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> extraDataMap_ = new pbc::RepeatedField<global::TALNEVEX.MapInt32Int32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> ExtraDataMap {
      get { return extraDataMap_; }
    }

    /// <summary>Field number for the "moneyType" field.</summary>
    public const int MoneyTypeFieldNumber = 12;
    /// <summary>
    /// MoneyType is field 12, which sits between the ExtraDataMap and FightAttrList lists, so
    /// WriteTo and CalculateSize handle it between those two lists.
    /// </summary>
    private uint moneyType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint MoneyType {
      get { return moneyType_; }
      set {
        moneyType_ = value;
      }
    }

    /// <summary>Field number for the "fightAttrList" field.</summary>
    public const int FightAttrListFieldNumber = 13;
    /// <summary>
    /// Tag 106 is (13 &lt;&lt; 3) | 2, still below 128, so like every tag in these classes it fits
    /// in a single varint byte.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Ro_Item_Attr_List> _repeated_fightAttrList_codec
        = pb::FieldCodec.ForMessage(106, global::TALNEVEX.Ro_Item_Attr_List.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.Ro_Item_Attr_List> fightAttrList_ = new pbc::RepeatedField<global::TALNEVEX.Ro_Item_Attr_List>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.Ro_Item_Attr_List> FightAttrList {
      get { return fightAttrList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The "as" cast turns any non-Ro_Item argument into null, which the typed overload then
      // reports as not equal.
      return Equals(other as Ro_Item);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Ro_Item other) {
      // Null is never equal, and comparing an instance with itself returns true without walking
      // the lists.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared first because they are cheap; the first mismatch returns false before
      // any list comparison.
      if (Uid != other.Uid) return false;
      if (ItemId != other.ItemId) return false;
      if (ItemCount != other.ItemCount) return false;
      if (TotalPrice != other.TotalPrice) return false;
      if (StateSign != other.StateSign) return false;
      if (EffectiveTime != other.EffectiveTime) return false;
      if (CreateTime != other.CreateTime) return false;
      if (ItemPos != other.ItemPos) return false;
      // RepeatedField equality compares element by element in order, so the same attributes in a
      // different order make two items unequal.
      if(!attrList_.Equals(other.attrList_)) return false;
      if(!buffList_.Equals(other.buffList_)) return false;
      if(!extraDataMap_.Equals(other.extraDataMap_)) return false;
      if (MoneyType != other.MoneyType) return false;
      if(!fightAttrList_.Equals(other.fightAttrList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Zero scalars are skipped so they add nothing to the hash, the same way they are left out
      // of serialization; equal instances therefore always get equal hashes, though unequal ones
      // may still collide.
      int hash = 1;
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (ItemCount != 0L) hash ^= ItemCount.GetHashCode();
      if (TotalPrice != 0L) hash ^= TotalPrice.GetHashCode();
      if (StateSign != 0) hash ^= StateSign.GetHashCode();
      if (EffectiveTime != 0) hash ^= EffectiveTime.GetHashCode();
      if (CreateTime != 0UL) hash ^= CreateTime.GetHashCode();
      if (ItemPos != 0) hash ^= ItemPos.GetHashCode();
      hash ^= attrList_.GetHashCode();
      hash ^= buffList_.GetHashCode();
      hash ^= extraDataMap_.GetHashCode();
      if (MoneyType != 0) hash ^= MoneyType.GetHashCode();
      hash ^= fightAttrList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces a JSON-style diagnostic string through the descriptor, meant for logging and
      // debugging rather than as a stable wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, with zero scalars left out; an
      // all-default item writes zero bytes.
      if (Uid != 0UL) {
        // Raw tag 8 is (field 1 << 3) | wire type 0 (varint), followed by the varint of Uid.
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (ItemId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ItemId);
      }
      if (ItemCount != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(ItemCount);
      }
      if (TotalPrice != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(TotalPrice);
      }
      if (StateSign != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(StateSign);
      }
      if (EffectiveTime != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(EffectiveTime);
      }
      if (CreateTime != 0UL) {
        output.WriteRawTag(56);
        output.WriteUInt64(CreateTime);
      }
      if (ItemPos != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(ItemPos);
      }
      // Each list element is written as its tag, a length prefix and the element's own bytes; an
      // empty list writes nothing.
      attrList_.WriteTo(output, _repeated_attrList_codec);
      buffList_.WriteTo(output, _repeated_buffList_codec);
      extraDataMap_.WriteTo(output, _repeated_extraDataMap_codec);
      // MoneyType is written only here, after ExtraDataMap and before FightAttrList, to keep the
      // output in field-number order.
      if (MoneyType != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(MoneyType);
      }
      fightAttrList_.WriteTo(output, _repeated_fightAttrList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Mirrors WriteTo exactly: the library sizes output buffers from this result before calling
      // WriteTo, so any field added to one method must be added to the other.
      int size = 0;
      if (Uid != 0UL) {
        // The leading 1 is the one-byte tag; for example, Uid = 300 is a 2-byte varint, giving 3
        // bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
      }
      if (ItemCount != 0L) {
        // Int64 values are plain varints, not zigzag-encoded, so a negative amount such as
        // ItemCount = -1 costs 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemCount);
      }
      if (TotalPrice != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalPrice);
      }
      if (StateSign != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StateSign);
      }
      if (EffectiveTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EffectiveTime);
      }
      if (CreateTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CreateTime);
      }
      if (ItemPos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemPos);
      }
      // List sizes include, for each element, its tag, its length prefix and its body; an empty
      // list contributes 0.
      size += attrList_.CalculateSize(_repeated_attrList_codec);
      size += buffList_.CalculateSize(_repeated_buffList_codec);
      size += extraDataMap_.CalculateSize(_repeated_extraDataMap_codec);
      if (MoneyType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MoneyType);
      }
      size += fightAttrList_.CalculateSize(_repeated_fightAttrList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Ro_Item other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging can never reset a field back to zero; to clear
      // a field, set the property directly.
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.ItemCount != 0L) {
        ItemCount = other.ItemCount;
      }
      if (other.TotalPrice != 0L) {
        TotalPrice = other.TotalPrice;
      }
      if (other.StateSign != 0) {
        StateSign = other.StateSign;
      }
      if (other.EffectiveTime != 0) {
        EffectiveTime = other.EffectiveTime;
      }
      if (other.CreateTime != 0UL) {
        CreateTime = other.CreateTime;
      }
      if (other.ItemPos != 0) {
        ItemPos = other.ItemPos;
      }
      // Lists are appended, not replaced: merging an item with 3 AttrList entries into one with 2
      // leaves 5.
      attrList_.Add(other.attrList_);
      buffList_.Add(other.buffList_);
      extraDataMap_.Add(other.extraDataMap_);
      if (other.MoneyType != 0) {
        MoneyType = other.MoneyType;
      }
      fightAttrList_.Add(other.fightAttrList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop for a nested message as well as for the top level.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, including known field numbers sent with a different wire type, are
            // skipped and discarded, so unexpected fields do not stop parsing but are also not
            // kept.
            input.SkipLastField();
            break;
          case 8: {
            // If a scalar tag appears more than once, the last value read wins, matching protobuf
            // merge rules.
            Uid = input.ReadUInt64();
            break;
          }
          case 16: {
            ItemId = input.ReadUInt32();
            break;
          }
          case 24: {
            ItemCount = input.ReadInt64();
            break;
          }
          case 32: {
            TotalPrice = input.ReadInt64();
            break;
          }
          case 40: {
            StateSign = input.ReadUInt32();
            break;
          }
          case 48: {
            EffectiveTime = input.ReadUInt32();
            break;
          }
          case 56: {
            CreateTime = input.ReadUInt64();
            break;
          }
          case 64: {
            ItemPos = input.ReadUInt32();
            break;
          }
          case 74: {
            // Each occurrence of tag 74 adds one parsed Ro_Item_Attr_List to the list, so repeated
            // occurrences append in stream order.
            attrList_.AddEntriesFrom(input, _repeated_attrList_codec);
            break;
          }
          case 82: {
            buffList_.AddEntriesFrom(input, _repeated_buffList_codec);
            break;
          }
          case 90: {
            extraDataMap_.AddEntriesFrom(input, _repeated_extraDataMap_codec);
            break;
          }
          case 96: {
            MoneyType = input.ReadUInt32();
            break;
          }
          case 106: {
            fightAttrList_.AddEntriesFrom(input, _repeated_fightAttrList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Single attribute entry, stored in Ro_Item_Attr_List.AttrOrBuffList; serialized with the same
  /// skip-zero and append-on-merge rules as Ro_Item.
  /// </summary>
  public sealed class Ro_Item_Attr : pb::IMessage<Ro_Item_Attr> {
    private static readonly pb::MessageParser<Ro_Item_Attr> _parser = new pb::MessageParser<Ro_Item_Attr>(() => new Ro_Item_Attr());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Ro_Item_Attr> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[214]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Ro_Item_Attr() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Ro_Item_Attr(Ro_Item_Attr other) : this() {
      attrId_ = other.attrId_;
      attrVal_ = other.attrVal_;
      // Only the extra-parameter list needs cloning; the two scalars are value copies.
      roItemExtraParam_ = other.roItemExtraParam_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Ro_Item_Attr Clone() {
      return new Ro_Item_Attr(this);
    }

    /// <summary>Field number for the "attrId" field.</summary>
    public const int AttrIdFieldNumber = 1;
    private uint attrId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint AttrId {
      get { return attrId_; }
      set {
        attrId_ = value;
      }
    }

    /// <summary>Field number for the "attrVal" field.</summary>
    public const int AttrValFieldNumber = 2;
    /// <summary>
    /// AttrVal is signed, so negative values are allowed; they are encoded as plain int32 varints,
    /// which take 10 bytes each when negative.
    /// </summary>
    private int attrVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int AttrVal {
      get { return attrVal_; }
      set {
        attrVal_ = value;
      }
    }

    /// <summary>Field number for the "ro_item_extra_param" field.</summary>
    public const int RoItemExtraParamFieldNumber = 3;
    private static readonly pb::FieldCodec<global::TALNEVEX.MapInt32Int32> _repeated_roItemExtraParam_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.MapInt32Int32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> roItemExtraParam_ = new pbc::RepeatedField<global::TALNEVEX.MapInt32Int32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> RoItemExtraParam {
      get { return roItemExtraParam_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Ro_Item_Attr);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Ro_Item_Attr other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AttrId != other.AttrId) return false;
      if (AttrVal != other.AttrVal) return false;
      if(!roItemExtraParam_.Equals(other.roItemExtraParam_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // AttrId and AttrVal are hashed only when non-zero, so an attribute with both at zero and no
      // extra parameters hashes to 1 ^ (hash of the empty list).
      if (AttrId != 0) hash ^= AttrId.GetHashCode();
      if (AttrVal != 0) hash ^= AttrVal.GetHashCode();
      hash ^= roItemExtraParam_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AttrId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(AttrId);
      }
      if (AttrVal != 0) {
        output.WriteRawTag(16);
        // Writes AttrVal with WriteInt32, which sign-extends negative values to a 10-byte varint;
        // CalculateSize uses ComputeInt32Size so the two stay in agreement.
        output.WriteInt32(AttrVal);
      }
      roItemExtraParam_.WriteTo(output, _repeated_roItemExtraParam_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (AttrId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AttrId);
      }
      if (AttrVal != 0) {
        // For example, AttrVal = -5 counts 1 + 10 = 11 bytes, while AttrVal = 5 counts 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttrVal);
      }
      size += roItemExtraParam_.CalculateSize(_repeated_roItemExtraParam_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Ro_Item_Attr other) {
      if (other == null) {
        return;
      }
      if (other.AttrId != 0) {
        AttrId = other.AttrId;
      }
      if (other.AttrVal != 0) {
        AttrVal = other.AttrVal;
      }
      // Extra parameters from the other attribute are appended after the existing ones, never
      // deduplicated.
      roItemExtraParam_.Add(other.roItemExtraParam_);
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
            AttrId = input.ReadUInt32();
            break;
          }
          case 16: {
            AttrVal = input.ReadInt32();
            break;
          }
          // Each tag-26 record parses one MapInt32Int32 and appends it to RoItemExtraParam.
          case 26: {
            roItemExtraParam_.AddEntriesFrom(input, _repeated_roItemExtraParam_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///protobuf不支持嵌套列表，这里记录一个属性列表
  /// </summary>
  public sealed class Ro_Item_Attr_List : pb::IMessage<Ro_Item_Attr_List> {
    /// <summary>
    /// This parser is the one Ro_Item's three list codecs use to decode each AttrList, BuffList and
    /// FightAttrList element.
    /// </summary>
    private static readonly pb::MessageParser<Ro_Item_Attr_List> _parser = new pb::MessageParser<Ro_Item_Attr_List>(() => new Ro_Item_Attr_List());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Ro_Item_Attr_List> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor index 215 must stay in step with this message's position in the shared file
      // descriptor, like the indices of the other two classes.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[215]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Ro_Item_Attr_List() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Ro_Item_Attr_List(Ro_Item_Attr_List other) : this() {
      // The attribute list is cloned so the copy's elements are independent; TableId and
      // Attrmodletype are plain value copies.
      attrOrBuffList_ = other.attrOrBuffList_.Clone();
      tableId_ = other.tableId_;
      attrmodletype_ = other.attrmodletype_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Ro_Item_Attr_List Clone() {
      return new Ro_Item_Attr_List(this);
    }

    /// <summary>Field number for the "attrOrBuffList" field.</summary>
    public const int AttrOrBuffListFieldNumber = 1;
    private static readonly pb::FieldCodec<global::TALNEVEX.Ro_Item_Attr> _repeated_attrOrBuffList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.Ro_Item_Attr.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.Ro_Item_Attr> attrOrBuffList_ = new pbc::RepeatedField<global::TALNEVEX.Ro_Item_Attr>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.Ro_Item_Attr> AttrOrBuffList {
      get { return attrOrBuffList_; }
    }

    /// <summary>Field number for the "TableId" field.</summary>
    public const int TableIdFieldNumber = 2;
    private int tableId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TableId {
      get { return tableId_; }
      set {
        tableId_ = value;
      }
    }

    /// <summary>Field number for the "attrmodletype" field.</summary>
    public const int AttrmodletypeFieldNumber = 3;
    private int attrmodletype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Attrmodletype {
      get { return attrmodletype_; }
      set {
        attrmodletype_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Ro_Item_Attr_List);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Ro_Item_Attr_List other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!attrOrBuffList_.Equals(other.attrOrBuffList_)) return false;
      if (TableId != other.TableId) return false;
      if (Attrmodletype != other.Attrmodletype) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= attrOrBuffList_.GetHashCode();
      if (TableId != 0) hash ^= TableId.GetHashCode();
      if (Attrmodletype != 0) hash ^= Attrmodletype.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // The list is field 1, so it is written before the two int fields; each Ro_Item_Attr is
      // framed with tag 10, which is (1 << 3) | 2.
      attrOrBuffList_.WriteTo(output, _repeated_attrOrBuffList_codec);
      if (TableId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TableId);
      }
      if (Attrmodletype != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Attrmodletype);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // An empty attribute list adds nothing, so a list message with no attributes and both ints
      // at zero has size 0.
      size += attrOrBuffList_.CalculateSize(_repeated_attrOrBuffList_codec);
      if (TableId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TableId);
      }
      if (Attrmodletype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Attrmodletype);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Ro_Item_Attr_List other) {
      if (other == null) {
        return;
      }
      // Attributes from the other list are appended, while TableId and Attrmodletype are replaced
      // only by non-zero values.
      attrOrBuffList_.Add(other.attrOrBuffList_);
      if (other.TableId != 0) {
        TableId = other.TableId;
      }
      if (other.Attrmodletype != 0) {
        Attrmodletype = other.Attrmodletype;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Every tag-10 record in the stream appends one Ro_Item_Attr, so attributes keep the
            // order in which they were written.
            attrOrBuffList_.AddEntriesFrom(input, _repeated_attrOrBuffList_codec);
            break;
          }
          case 16: {
            TableId = input.ReadInt32();
            break;
          }
          case 24: {
            Attrmodletype = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
