#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class AuctionItemInfo : pb::IMessage<AuctionItemInfo> {
  /// <summary>
  /// One parser shared by every caller. Its factory returns a fresh AuctionItemInfo with both
  /// fields at 0, so each parse starts from an all-default message before MergeFrom fills it.
  /// </summary>
  private static readonly pb::MessageParser<AuctionItemInfo> _parser = new pb::MessageParser<AuctionItemInfo>(() => new AuctionItemInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<AuctionItemInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // 182 is this message's position in the MessageTypes list of the item reflection descriptor.
    // If messages were added or reordered there, this lookup would silently return another
    // message's descriptor.
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[182]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // The explicit interface member only forwards to the static Descriptor, so reflection through
    // IMessage and direct static access see the same object.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AuctionItemInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AuctionItemInfo(AuctionItemInfo other) : this() {
    // Copies both int fields by value, which is all Clone needs, because the class holds no
    // reference fields.
    acutionId_ = other.acutionId_;
    price_ = other.price_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AuctionItemInfo Clone() {
    return new AuctionItemInfo(this);
  }

  /// <summary>Field number for the "acutionId" field.</summary>
  public const int AcutionIdFieldNumber = 1;
  /// <summary>
  /// Zero doubles as the unset value. A field holding 0 is not written by WriteTo and is not copied
  /// by MergeFrom, so 0 can never overwrite a non-zero value during a merge.
  /// </summary>
  private int acutionId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int AcutionId {
    get { return acutionId_; }
    set {
      acutionId_ = value;
    }
  }

  /// <summary>Field number for the "price" field.</summary>
  public const int PriceFieldNumber = 2;
  private int price_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Price {
    get { return price_; }
    set {
      price_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The `as` cast yields null for objects of any other type, and the typed Equals returns false
    // on null.
    return Equals(other as AuctionItemInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(AuctionItemInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // After the null and same-reference shortcuts, each field is compared, so two distinct objects
    // with the same id and price are equal.
    if (AcutionId != other.AcutionId) return false;
    if (Price != other.Price) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Starts at 1 and XORs in the hash of each non-default field, so every all-default message
    // hashes to 1 and equal messages always hash alike. An Int32 hashes to itself: AcutionId 5 and
    // Price 3 give 1 ^ 5 ^ 3 = 7.
    if (AcutionId != 0) hash ^= AcutionId.GetHashCode();
    if (Price != 0) hash ^= Price.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces JSON text for logs and debugging; this class never parses that text back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (AcutionId != 0) {
      // Tag 8 is (field 1 << 3) | wire type 0, a varint. Skipping zero fields means an all-default
      // message writes no bytes at all.
      output.WriteRawTag(8);
      output.WriteInt32(AcutionId);
    }
    if (Price != 0) {
      // Tag 16 is (field 2 << 3) | 0, the varint tag for field 2.
      output.WriteRawTag(16);
      output.WriteInt32(Price);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must mirror WriteTo exactly: one byte for each tag plus the varint length of the value.
    // AcutionId 300 needs 2 varint bytes, so it adds 3. A negative Int32 is sign-extended to 10
    // varint bytes, so it adds 11.
    int size = 0;
    if (AcutionId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AcutionId);
    }
    if (Price != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(AuctionItemInfo other) {
    if (other == null) {
      return;
    }
    // Only non-zero values from other overwrite this message's fields. A 0 in other means unset
    // and leaves the current value alone.
    if (other.AcutionId != 0) {
      AcutionId = other.AcutionId;
    }
    if (other.Price != 0) {
      Price = other.Price;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 once the input is used up, which ends the loop. Fields may arrive in any
    // order. A tag seen twice overwrites the earlier value, so the last one wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed is skipped and dropped. Nothing keeps it, so such data is gone if
          // the message is written out again.
          input.SkipLastField();
          break;
        case 8: {
          AcutionId = input.ReadInt32();
          break;
        }
        case 16: {
          Price = input.ReadInt32();
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class BlackMarketSoldData : pb::IMessage<BlackMarketSoldData> {
  private static readonly pb::MessageParser<BlackMarketSoldData> _parser = new pb::MessageParser<BlackMarketSoldData>(() => new BlackMarketSoldData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<BlackMarketSoldData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[183]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BlackMarketSoldData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BlackMarketSoldData(BlackMarketSoldData other) : this() {
    // Clone gives the copy its own list. Adding to or removing from one message's Items then
    // leaves the other message's list unchanged.
    items_ = other.items_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BlackMarketSoldData Clone() {
    return new BlackMarketSoldData(this);
  }

  /// <summary>Field number for the "items" field.</summary>
  public const int ItemsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is (field 1 &lt;&lt; 3) | wire type 2, length-delimited. Each element is a nested
  /// MapInt32Int32 read by that type's own Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.MapInt32Int32> _repeated_items_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.MapInt32Int32.Parser);
  /// <summary>
  /// The list is readonly and created with the object, so Items is never null. Callers change its
  /// contents rather than replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> items_ = new pbc::RepeatedField<global::TALNEVEX.MapInt32Int32>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> Items {
    get { return items_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as BlackMarketSoldData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(BlackMarketSoldData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality checks count and elements in order. The same entries in a different
    // order make the messages unequal.
    if(!items_.Equals(other.items_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The list's hash is XORed in even when the list is empty, unlike the scalar fields of the
    // other classes.
    hash ^= items_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each element goes out as tag 10, a length prefix, then that element's bytes. An empty list
    // writes nothing.
    items_.WriteTo(output, _repeated_items_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Uses the same codec as WriteTo, so the computed size counts the tag and length prefix of
    // every element.
    size += items_.CalculateSize(_repeated_items_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(BlackMarketSoldData other) {
    if (other == null) {
      return;
    }
    // Appends other's entries after the existing ones instead of replacing them. Duplicates are
    // kept, so merging the same source twice doubles the list.
    items_.Add(other.items_);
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
          // Each tag-10 record adds one element. Records spread through the stream build up in
          // arrival order.
          items_.AddEntriesFrom(input, _repeated_items_codec);
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class EquipCardUnSealArg : pb::IMessage<EquipCardUnSealArg> {
  private static readonly pb::MessageParser<EquipCardUnSealArg> _parser = new pb::MessageParser<EquipCardUnSealArg>(() => new EquipCardUnSealArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<EquipCardUnSealArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[184]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EquipCardUnSealArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EquipCardUnSealArg(EquipCardUnSealArg other) : this() {
    // Copies all three scalar fields; none of them holds a reference.
    isEquip_ = other.isEquip_;
    itemUid_ = other.itemUid_;
    pos_ = other.pos_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EquipCardUnSealArg Clone() {
    return new EquipCardUnSealArg(this);
  }

  /// <summary>Field number for the "isEquip" field.</summary>
  public const int IsEquipFieldNumber = 1;
  /// <summary>
  /// false is this field's default, and a false value is never written or merged.
  /// </summary>
  private bool isEquip_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsEquip {
    get { return isEquip_; }
    set {
      isEquip_ = value;
    }
  }

  /// <summary>Field number for the "itemUid" field.</summary>
  public const int ItemUidFieldNumber = 2;
  /// <summary>
  /// Sent as an unsigned varint. Values at or above 2^63 take the full 10 bytes.
  /// </summary>
  private ulong itemUid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong ItemUid {
    get { return itemUid_; }
    set {
      itemUid_ = value;
    }
  }

  /// <summary>Field number for the "pos" field.</summary>
  public const int PosFieldNumber = 3;
  private int pos_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Pos {
    get { return pos_; }
    set {
      pos_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as EquipCardUnSealArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(EquipCardUnSealArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (IsEquip != other.IsEquip) return false;
    if (ItemUid != other.ItemUid) return false;
    if (Pos != other.Pos) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Every default field (false, 0UL, 0) is left out of the hash, so it agrees with Equals for
    // default messages.
    if (IsEquip != false) hash ^= IsEquip.GetHashCode();
    if (ItemUid != 0UL) hash ^= ItemUid.GetHashCode();
    if (Pos != 0) hash ^= Pos.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (IsEquip != false) {
      // Field 1 uses tag 8. A true value is written as the single varint byte 1.
      output.WriteRawTag(8);
      output.WriteBool(IsEquip);
    }
    if (ItemUid != 0UL) {
      // Tags 16 and 24 are the varint tags for fields 2 and 3: (2 << 3) | 0 and (3 << 3) | 0.
      output.WriteRawTag(16);
      output.WriteUInt64(ItemUid);
    }
    if (Pos != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Pos);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (IsEquip != false) {
      // A true bool always costs one tag byte and one value byte, so no helper call is needed.
      // IsEquip true, ItemUid 1 and Pos 0 give 2 + 2 = 4 bytes.
      size += 1 + 1;
    }
    if (ItemUid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ItemUid);
    }
    if (Pos != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(EquipCardUnSealArg other) {
    if (other == null) {
      return;
    }
    // Same merge rule as the scalar fields: a false in other cannot reset a true here, and a 0
    // cannot clear ItemUid or Pos.
    if (other.IsEquip != false) {
      IsEquip = other.IsEquip;
    }
    if (other.ItemUid != 0UL) {
      ItemUid = other.ItemUid;
    }
    if (other.Pos != 0) {
      Pos = other.Pos;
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
        case 8: {
          // Each of the three known tags overwrites its field. Bytes under any other tag are
          // skipped by the default branch.
          IsEquip = input.ReadBool();
          break;
        }
        case 16: {
          ItemUid = input.ReadUInt64();
          break;
        }
        case 24: {
          Pos = input.ReadInt32();
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class EquipCardUnSealRes : pb::IMessage<EquipCardUnSealRes> {
  private static readonly pb::MessageParser<EquipCardUnSealRes> _parser = new pb::MessageParser<EquipCardUnSealRes>(() => new EquipCardUnSealRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<EquipCardUnSealRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[185]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EquipCardUnSealRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EquipCardUnSealRes(EquipCardUnSealRes other) : this() {
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EquipCardUnSealRes Clone() {
    return new EquipCardUnSealRes(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// ErrSuccess is the starting value and is treated as unset. A success result is never written,
  /// so such a reply is empty on the wire and reads back as ErrSuccess.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as EquipCardUnSealRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(EquipCardUnSealRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The hash changes only for a non-success result; every success reply hashes to 1.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      // The enum is sent as its underlying int value in varint form.
      output.WriteEnum((int) Result);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Sized from the same int cast that WriteTo writes, so the two cannot disagree.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(EquipCardUnSealRes other) {
    if (other == null) {
      return;
    }
    // A success result in other never overwrites an error already held here.
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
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
        case 8: {
          // The number read is cast straight to ErrorCode and stored in the field, bypassing the
          // setter. A number with no matching ErrorCode member is kept as it is, not rejected.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class CompositeWheelsArg : pb::IMessage<CompositeWheelsArg> {
  private static readonly pb::MessageParser<CompositeWheelsArg> _parser = new pb::MessageParser<CompositeWheelsArg>(() => new CompositeWheelsArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CompositeWheelsArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[186]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CompositeWheelsArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CompositeWheelsArg(CompositeWheelsArg other) : this() {
    // Gives the copy its own list of ids, independent of the source's list.
    uids_ = other.uids_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CompositeWheelsArg Clone() {
    return new CompositeWheelsArg(this);
  }

  /// <summary>Field number for the "uids" field.</summary>
  public const int UidsFieldNumber = 1;
  /// <summary>
  /// Tag 10 with a UInt64 codec selects the packed form: all ids go in one length-delimited block
  /// of varints.
  /// </summary>
  private static readonly pb::FieldCodec<ulong> _repeated_uids_codec
      = pb::FieldCodec.ForUInt64(10);
  /// <summary>
  /// The list is readonly and created with the object, so Uids is never null and callers fill it in
  /// place.
  /// </summary>
  private readonly pbc::RepeatedField<ulong> uids_ = new pbc::RepeatedField<ulong>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<ulong> Uids {
    get { return uids_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CompositeWheelsArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CompositeWheelsArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equality compares the ids in order, so the same ids in a different order count as different.
    if(!uids_.Equals(other.uids_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= uids_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes tag 10 once, then the total byte length, then each id as a varint. An empty list
    // writes nothing.
    uids_.WriteTo(output, _repeated_uids_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Uids [1, 300] take 1 + 2 = 3 value bytes. Adding one tag byte and one length byte gives 5.
    size += uids_.CalculateSize(_repeated_uids_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CompositeWheelsArg other) {
    if (other == null) {
      return;
    }
    // Appends other's ids after the current ones; repeats are kept.
    uids_.Add(other.uids_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Tag 8 carries one unpacked varint per id, and tag 10 carries a packed block. Both are
        // read into the same list, so either encoding of field 1 is accepted and the two may be
        // mixed in one stream.
        case 8:
        case 10: {
          uids_.AddEntriesFrom(input, _repeated_uids_codec);
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class CompositeWheelsRes : pb::IMessage<CompositeWheelsRes> {
  private static readonly pb::MessageParser<CompositeWheelsRes> _parser = new pb::MessageParser<CompositeWheelsRes>(() => new CompositeWheelsRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CompositeWheelsRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[187]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CompositeWheelsRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CompositeWheelsRes(CompositeWheelsRes other) : this() {
    // A single enum field is all there is to copy.
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CompositeWheelsRes Clone() {
    return new CompositeWheelsRes(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// Same layout as the unseal reply: one ErrorCode at field 1, left off the wire while it holds
  /// ErrSuccess.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CompositeWheelsRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CompositeWheelsRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // As in the other reply, only a non-success result changes the hash from 1.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Tag 8 marks the varint for field 1, carrying the enum's int value.
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CompositeWheelsRes other) {
    if (other == null) {
      return;
    }
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // A success result in other leaves any error already stored here in place.
      Result = other.Result;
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
        case 8: {
          // The enum is stored directly into result_ with no check against the defined ErrorCode
          // members, as in the unseal reply.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class ResetWheelArg : pb::IMessage<ResetWheelArg> {
  private static readonly pb::MessageParser<ResetWheelArg> _parser = new pb::MessageParser<ResetWheelArg>(() => new ResetWheelArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ResetWheelArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[188]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ResetWheelArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ResetWheelArg(ResetWheelArg other) : this() {
    // Only the one ulong needs copying.
    uid_ = other.uid_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ResetWheelArg Clone() {
    return new ResetWheelArg(this);
  }

  /// <summary>Field number for the "uid" field.</summary>
  public const int UidFieldNumber = 1;
  /// <summary>
  /// 0 is treated as unset: it is neither written nor merged over another value.
  /// </summary>
  private ulong uid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong Uid {
    get { return uid_; }
    set {
      uid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ResetWheelArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ResetWheelArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Uid != other.Uid) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A ulong hashes as its low 32 bits XOR its high 32 bits. Uid 5 hashes to 5, so the message
    // hashes to 1 ^ 5 = 4.
    if (Uid != 0UL) hash ^= Uid.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Uid != 0UL) {
      // Tag 8 is the varint tag for field 1.
      output.WriteRawTag(8);
      output.WriteUInt64(Uid);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Uid != 0UL) {
      // Uid 150 needs 2 varint bytes, so with the tag byte the message is 3 bytes long.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ResetWheelArg other) {
    if (other == null) {
      return;
    }
    if (other.Uid != 0UL) {
      // A non-zero Uid in other replaces this one; a zero leaves it unchanged.
      Uid = other.Uid;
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
        case 8: {
          // If tag 8 appears more than once, each read overwrites Uid, so the last value in the
          // stream is kept.
          Uid = input.ReadUInt64();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
