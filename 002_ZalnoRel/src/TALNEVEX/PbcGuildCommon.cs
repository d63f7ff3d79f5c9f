#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
/// <summary>
/// Holds a single ErrorCode in field 1. A message left at ErrSuccess serializes to zero bytes, so
/// an empty payload decodes back to ErrSuccess.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class GuildRepoRemoveItemRsp : pb::IMessage<GuildRepoRemoveItemRsp> {
  /// <summary>
  /// One parser is shared by all callers. Its factory creates a fresh empty message for every
  /// parse, so two parsed instances never share field storage.
  /// </summary>
  private static readonly pb::MessageParser<GuildRepoRemoveItemRsp> _parser = new pb::MessageParser<GuildRepoRemoveItemRsp>(() => new GuildRepoRemoveItemRsp());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GuildRepoRemoveItemRsp> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // 157 is this type's position in the reflection descriptor's message list. If the messages in
    // that list move, this index must move with them, or the property returns another type's
    // descriptor.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[157]; }
  }

  /// <summary>
  /// Explicit interface implementation, so code holding only an IMessage gets the same static
  /// descriptor as typed callers.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoRemoveItemRsp() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoRemoveItemRsp(GuildRepoRemoveItemRsp other) : this() {
    // The only field is an enum value, so copying it leaves the new message fully independent of
    // the source.
    errcode_ = other.errcode_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoRemoveItemRsp Clone() {
    return new GuildRepoRemoveItemRsp(this);
  }

  /// <summary>Field number for the "ERRCODE" field.</summary>
  public const int ErrcodeFieldNumber = 1;
  /// <summary>
  /// ErrSuccess is both the initial value and the value treated as "not set". WriteTo,
  /// CalculateSize, GetHashCode and MergeFrom all skip a field holding it.
  /// </summary>
  private global::TALNEVEX.ErrorCode errcode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Errcode {
    get { return errcode_; }
    set {
      errcode_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast yields null for any other type, and the typed overload then returns false rather
    // than throwing.
    return Equals(other as GuildRepoRemoveItemRsp);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildRepoRemoveItemRsp other) {
    // A null argument is never equal, even to a message with every field at its default.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equality covers every declared field. This matches GetHashCode, which hashes the same
    // fields, so equal messages always produce equal hashes.
    if (Errcode != other.Errcode) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The hash starts at 1 and XORs in only non-default fields, so a message still at ErrSuccess
    // hashes to exactly 1.
    if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Errcode.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON text for logs and debugging. This is not the binary wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Tag 8 is (field 1 << 3) | wire type 0, meaning a varint follows.
      output.WriteRawTag(8);
      output.WriteEnum((int) Errcode);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // One byte for the tag plus the varint length of the enum's int value. A negative enum
      // number is sign-extended to 64 bits and takes 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Errcode);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildRepoRemoveItemRsp other) {
    if (other == null) {
      return;
    }
    // A default in the source cannot overwrite this message. Merging in a message at ErrSuccess
    // leaves an earlier non-success code here unchanged.
    if (other.Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Errcode = other.Errcode;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears more
    // than once keeps its last value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and discarded; nothing is kept for re-serialization. This
          // includes a known field number sent with a different wire type.
          input.SkipLastField();
          break;
        case 8: {
          // The raw int is cast with no range check, so a number not defined in ErrorCode is
          // stored unchanged. It is assigned to the backing field directly, with the same effect
          // as using the property.
          errcode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Carries a 64-bit Itemuuid in field 1 and a 32-bit Newoffer in field 2, both as unsigned varints.
/// A zero in either field cannot be told apart from an absent field.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class GuildAuctionSetPriceReq : pb::IMessage<GuildAuctionSetPriceReq> {
  private static readonly pb::MessageParser<GuildAuctionSetPriceReq> _parser = new pb::MessageParser<GuildAuctionSetPriceReq>(() => new GuildAuctionSetPriceReq());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GuildAuctionSetPriceReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // 158 is this type's position in the reflection descriptor's message list and must follow that
    // list's order.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[158]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildAuctionSetPriceReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildAuctionSetPriceReq(GuildAuctionSetPriceReq other) : this() {
    // Both fields are value types, so the copy is independent of the source.
    itemuuid_ = other.itemuuid_;
    newoffer_ = other.newoffer_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildAuctionSetPriceReq Clone() {
    return new GuildAuctionSetPriceReq(this);
  }

  /// <summary>Field number for the "ITEMUUID" field.</summary>
  public const int ItemuuidFieldNumber = 1;
  private ulong itemuuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Itemuuid {
    get { return itemuuid_; }
    set {
      itemuuid_ = value;
    }
  }

  /// <summary>Field number for the "NEWOFFER" field.</summary>
  public const int NewofferFieldNumber = 2;
  private uint newoffer_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Newoffer {
    get { return newoffer_; }
    set {
      newoffer_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GuildAuctionSetPriceReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildAuctionSetPriceReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in field-number order, and the first mismatch returns false.
    if (Itemuuid != other.Itemuuid) return false;
    if (Newoffer != other.Newoffer) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Zero fields are left out of the hash. For example, Itemuuid 0 with Newoffer 0 hashes to 1.
    if (Itemuuid != 0UL) hash ^= Itemuuid.GetHashCode();
    if (Newoffer != 0) hash ^= Newoffer.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Itemuuid != 0UL) {
      // Tag 8 is field 1 as a varint and tag 16 is field 2 as a varint. Writing in number order
      // keeps the output in the order most readers expect, though MergeFrom accepts any order.
      output.WriteRawTag(8);
      output.WriteUInt64(Itemuuid);
    }
    if (Newoffer != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Newoffer);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Itemuuid != 0UL) {
      // Worked size: Itemuuid 300 needs a 2-byte varint, so with its 1-byte tag it adds 3.
      // Newoffer 0 adds nothing, so the total is 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Itemuuid);
    }
    if (Newoffer != 0) {
      // This condition must stay identical to the one in WriteTo, or the computed size will differ
      // from the bytes actually written.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Newoffer);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildAuctionSetPriceReq other) {
    if (other == null) {
      return;
    }
    // Only non-zero source values are copied, so merging cannot reset Itemuuid or Newoffer back to
    // 0.
    if (other.Itemuuid != 0UL) {
      Itemuuid = other.Itemuuid;
    }
    if (other.Newoffer != 0) {
      Newoffer = other.Newoffer;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Tags 8 and 16 map to fields 1 and 2. Any other tag falls through to the skip branch.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Itemuuid = input.ReadUInt64();
          break;
        }
        case 16: {
          Newoffer = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Response with five fields numbered 1 to 5: Errcode, Itemuuid, Newprice, Oldprice and Nextcdtime.
/// Every field is omitted from the wire when it holds its default.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class GuildAuctionSetPriceRsp : pb::IMessage<GuildAuctionSetPriceRsp> {
  private static readonly pb::MessageParser<GuildAuctionSetPriceRsp> _parser = new pb::MessageParser<GuildAuctionSetPriceRsp>(() => new GuildAuctionSetPriceRsp());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GuildAuctionSetPriceRsp> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // 159 is this type's position in the reflection descriptor's message list and must follow that
    // list's order.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[159]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildAuctionSetPriceRsp() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildAuctionSetPriceRsp(GuildAuctionSetPriceRsp other) : this() {
    // Every field is a value type, so the copy is fully independent of the source.
    errcode_ = other.errcode_;
    itemuuid_ = other.itemuuid_;
    newprice_ = other.newprice_;
    oldprice_ = other.oldprice_;
    nextcdtime_ = other.nextcdtime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildAuctionSetPriceRsp Clone() {
    return new GuildAuctionSetPriceRsp(this);
  }

  /// <summary>Field number for the "ERRCODE" field.</summary>
  public const int ErrcodeFieldNumber = 1;
  /// <summary>
  /// Starts at ErrSuccess, which is the value every serialization and merge path treats as unset.
  /// </summary>
  private global::TALNEVEX.ErrorCode errcode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Errcode {
    get { return errcode_; }
    set {
      errcode_ = value;
    }
  }

  /// <summary>Field number for the "ITEMUUID" field.</summary>
  public const int ItemuuidFieldNumber = 2;
  private ulong itemuuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Itemuuid {
    get { return itemuuid_; }
    set {
      itemuuid_ = value;
    }
  }

  /// <summary>Field number for the "NEWPRICE" field.</summary>
  public const int NewpriceFieldNumber = 3;
  private uint newprice_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Newprice {
    get { return newprice_; }
    set {
      newprice_ = value;
    }
  }

  /// <summary>Field number for the "OLDPRICE" field.</summary>
  public const int OldpriceFieldNumber = 4;
  private uint oldprice_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Oldprice {
    get { return oldprice_; }
    set {
      oldprice_ = value;
    }
  }

  /// <summary>Field number for the "NEXTCDTIME" field.</summary>
  public const int NextcdtimeFieldNumber = 5;
  /// <summary>
  /// A 64-bit unsigned field. Values up to 2^64-1 fit in at most a 10-byte varint.
  /// </summary>
  private ulong nextcdtime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Nextcdtime {
    get { return nextcdtime_; }
    set {
      nextcdtime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GuildAuctionSetPriceRsp);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildAuctionSetPriceRsp other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // All five fields take part in equality, which matches the five fields hashed in GetHashCode.
    if (Errcode != other.Errcode) return false;
    if (Itemuuid != other.Itemuuid) return false;
    if (Newprice != other.Newprice) return false;
    if (Oldprice != other.Oldprice) return false;
    if (Nextcdtime != other.Nextcdtime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Each non-default field is XORed into the running hash, which starts at 1. Two fields holding
    // the same value cancel each other out; this only affects how well hashes spread.
    if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Errcode.GetHashCode();
    if (Itemuuid != 0UL) hash ^= Itemuuid.GetHashCode();
    if (Newprice != 0) hash ^= Newprice.GetHashCode();
    if (Oldprice != 0) hash ^= Oldprice.GetHashCode();
    if (Nextcdtime != 0UL) hash ^= Nextcdtime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in number order. Each is written only when it differs from its default,
    // and these checks mirror CalculateSize one for one.
    if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Errcode);
    }
    if (Itemuuid != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(Itemuuid);
    }
    if (Newprice != 0) {
      // Tags 24, 32 and 40 are fields 3, 4 and 5 shifted left by 3, with wire type 0 (varint).
      output.WriteRawTag(24);
      output.WriteUInt32(Newprice);
    }
    if (Oldprice != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(Oldprice);
    }
    if (Nextcdtime != 0UL) {
      output.WriteRawTag(40);
      output.WriteUInt64(Nextcdtime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Every field here has a number below 16, so each tag fits in one byte; this is the leading 1
    // in each sum.
    if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Errcode);
    }
    if (Itemuuid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Itemuuid);
    }
    if (Newprice != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Newprice);
    }
    if (Oldprice != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Oldprice);
    }
    if (Nextcdtime != 0UL) {
      // The largest possible Nextcdtime takes 10 varint bytes, so this field adds at most 11 bytes
      // to the total.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Nextcdtime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildAuctionSetPriceRsp other) {
    if (other == null) {
      return;
    }
    // Only non-default source fields are copied. For example, merging a source with Newprice 0 and
    // Oldprice 7 updates only Oldprice.
    if (other.Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Errcode = other.Errcode;
    }
    if (other.Itemuuid != 0UL) {
      Itemuuid = other.Itemuuid;
    }
    if (other.Newprice != 0) {
      Newprice = other.Newprice;
    }
    if (other.Oldprice != 0) {
      Oldprice = other.Oldprice;
    }
    if (other.Nextcdtime != 0UL) {
      Nextcdtime = other.Nextcdtime;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until the end of the input, and dispatches each field by its full tag value:
    // field number and wire type together.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // The enum is stored as cast from the raw int, so a number outside the defined ErrorCode
          // values is kept as it is.
          errcode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          Itemuuid = input.ReadUInt64();
          break;
        }
        case 24: {
          Newprice = input.ReadUInt32();
          break;
        }
        case 32: {
          Oldprice = input.ReadUInt32();
          break;
        }
        case 40: {
          Nextcdtime = input.ReadUInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Record of six fields: Roleid, Offer, Changetime, Rolename, Giveuptime and Lastsettime. Rolename
/// is the only length-delimited field; the rest are unsigned varints.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class GuildRepoAuctionRoleInfo : pb::IMessage<GuildRepoAuctionRoleInfo> {
  private static readonly pb::MessageParser<GuildRepoAuctionRoleInfo> _parser = new pb::MessageParser<GuildRepoAuctionRoleInfo>(() => new GuildRepoAuctionRoleInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GuildRepoAuctionRoleInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // 160 is this type's position in the reflection descriptor's message list and must follow that
    // list's order.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[160]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoAuctionRoleInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoAuctionRoleInfo(GuildRepoAuctionRoleInfo other) : this() {
    roleid_ = other.roleid_;
    offer_ = other.offer_;
    changetime_ = other.changetime_;
    // Strings are immutable, so sharing the reference still leaves the copy independent of the
    // source.
    rolename_ = other.rolename_;
    giveuptime_ = other.giveuptime_;
    lastsettime_ = other.lastsettime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoAuctionRoleInfo Clone() {
    return new GuildRepoAuctionRoleInfo(this);
  }

  /// <summary>Field number for the "ROLEID" field.</summary>
  public const int RoleidFieldNumber = 1;
  private ulong roleid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Roleid {
    get { return roleid_; }
    set {
      roleid_ = value;
    }
  }

  /// <summary>Field number for the "OFFER" field.</summary>
  public const int OfferFieldNumber = 2;
  private uint offer_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Offer {
    get { return offer_; }
    set {
      offer_ = value;
    }
  }

  /// <summary>Field number for the "CHANGETIME" field.</summary>
  public const int ChangetimeFieldNumber = 3;
  private ulong changetime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Changetime {
    get { return changetime_; }
    set {
      changetime_ = value;
    }
  }

  /// <summary>Field number for the "ROLENAME" field.</summary>
  public const int RolenameFieldNumber = 4;
  /// <summary>
  /// Starts as an empty string rather than null, so the Length checks in the other methods never
  /// hit a null reference.
  /// </summary>
  private string rolename_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Rolename {
    get { return rolename_; }
    set {
      // CheckNotNull throws ArgumentNullException when given null, which keeps the non-null rule.
      // To clear the name, assign an empty string.
      rolename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "GIVEUPTIME" field.</summary>
  public const int GiveuptimeFieldNumber = 5;
  private ulong giveuptime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Giveuptime {
    get { return giveuptime_; }
    set {
      giveuptime_ = value;
    }
  }

  /// <summary>Field number for the "LASTSETTIME" field.</summary>
  public const int LastsettimeFieldNumber = 6;
  private ulong lastsettime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Lastsettime {
    get { return lastsettime_; }
    set {
      lastsettime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GuildRepoAuctionRoleInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildRepoAuctionRoleInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Roleid != other.Roleid) return false;
    if (Offer != other.Offer) return false;
    if (Changetime != other.Changetime) return false;
    // The string != operator compares values ordinally, not references.
    if (Rolename != other.Rolename) return false;
    if (Giveuptime != other.Giveuptime) return false;
    if (Lastsettime != other.Lastsettime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
    if (Offer != 0) hash ^= Offer.GetHashCode();
    if (Changetime != 0UL) hash ^= Changetime.GetHashCode();
    // Only a non-empty name is hashed. An empty Rolename contributes nothing, just as a zero does
    // for the numeric fields.
    if (Rolename.Length != 0) hash ^= Rolename.GetHashCode();
    if (Giveuptime != 0UL) hash ^= Giveuptime.GetHashCode();
    if (Lastsettime != 0UL) hash ^= Lastsettime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Roleid != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(Roleid);
    }
    if (Offer != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Offer);
    }
    if (Changetime != 0UL) {
      output.WriteRawTag(24);
      output.WriteUInt64(Changetime);
    }
    if (Rolename.Length != 0) {
      // Tag 34 is (field 4 << 3) | wire type 2, which marks a length-delimited field. WriteString
      // emits the UTF-8 byte count as a varint and then the bytes.
      output.WriteRawTag(34);
      output.WriteString(Rolename);
    }
    if (Giveuptime != 0UL) {
      output.WriteRawTag(40);
      output.WriteUInt64(Giveuptime);
    }
    if (Lastsettime != 0UL) {
      output.WriteRawTag(48);
      output.WriteUInt64(Lastsettime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Roleid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
    }
    if (Offer != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Offer);
    }
    if (Changetime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Changetime);
    }
    if (Rolename.Length != 0) {
      // ComputeStringSize covers the length prefix plus the UTF-8 bytes. For example, a
      // three-character ASCII name costs 1 tag byte + 1 length byte + 3 bytes = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Rolename);
    }
    if (Giveuptime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Giveuptime);
    }
    if (Lastsettime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Lastsettime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildRepoAuctionRoleInfo other) {
    if (other == null) {
      return;
    }
    if (other.Roleid != 0UL) {
      Roleid = other.Roleid;
    }
    if (other.Offer != 0) {
      Offer = other.Offer;
    }
    if (other.Changetime != 0UL) {
      Changetime = other.Changetime;
    }
    // An empty name in the source is skipped, so merging cannot clear a name already set here.
    if (other.Rolename.Length != 0) {
      Rolename = other.Rolename;
    }
    if (other.Giveuptime != 0UL) {
      Giveuptime = other.Giveuptime;
    }
    if (other.Lastsettime != 0UL) {
      Lastsettime = other.Lastsettime;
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
          // Field order on the wire does not matter. Each case assigns its own field, whatever
          // order the tags arrive in.
          Roleid = input.ReadUInt64();
          break;
        }
        case 16: {
          Offer = input.ReadUInt32();
          break;
        }
        case 24: {
          Changetime = input.ReadUInt64();
          break;
        }
        case 34: {
          // Decodes the length-prefixed UTF-8 bytes and assigns the result through the property,
          // which applies the non-null check.
          Rolename = input.ReadString();
          break;
        }
        case 40: {
          Giveuptime = input.ReadUInt64();
          break;
        }
        case 48: {
          Lastsettime = input.ReadUInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Carries an Itemuuid in field 1 and an Isattention flag in field 2.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class GuildRepoSetAttentionReq : pb::IMessage<GuildRepoSetAttentionReq> {
  private static readonly pb::MessageParser<GuildRepoSetAttentionReq> _parser = new pb::MessageParser<GuildRepoSetAttentionReq>(() => new GuildRepoSetAttentionReq());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GuildRepoSetAttentionReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // 161 is this type's position in the reflection descriptor's message list and must follow that
    // list's order.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[161]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoSetAttentionReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoSetAttentionReq(GuildRepoSetAttentionReq other) : this() {
    itemuuid_ = other.itemuuid_;
    isattention_ = other.isattention_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoSetAttentionReq Clone() {
    return new GuildRepoSetAttentionReq(this);
  }

  /// <summary>Field number for the "ITEMUUID" field.</summary>
  public const int ItemuuidFieldNumber = 1;
  private ulong itemuuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Itemuuid {
    get { return itemuuid_; }
    set {
      itemuuid_ = value;
    }
  }

  /// <summary>Field number for the "ISATTENTION" field.</summary>
  public const int IsattentionFieldNumber = 2;
  /// <summary>
  /// false is the default and is never written. A request built with false therefore carries no
  /// field 2 on the wire, and it still decodes to false.
  /// </summary>
  private bool isattention_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Isattention {
    get { return isattention_; }
    set {
      isattention_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GuildRepoSetAttentionReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildRepoSetAttentionReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Itemuuid != other.Itemuuid) return false;
    if (Isattention != other.Isattention) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Itemuuid != 0UL) hash ^= Itemuuid.GetHashCode();
    // bool.GetHashCode returns 1 for true. So a message with Itemuuid 0 and Isattention true
    // hashes to 1 ^ 1 = 0.
    if (Isattention != false) hash ^= Isattention.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Itemuuid != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(Itemuuid);
    }
    if (Isattention != false) {
      output.WriteRawTag(16);
      // Tag 16 is field 2 as a varint. WriteBool emits a single byte, 1, because false never
      // reaches this line.
      output.WriteBool(Isattention);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Itemuuid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Itemuuid);
    }
    if (Isattention != false) {
      // A true bool is a one-byte varint, so the tag and value together always add exactly 2
      // bytes.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildRepoSetAttentionReq other) {
    if (other == null) {
      return;
    }
    if (other.Itemuuid != 0UL) {
      Itemuuid = other.Itemuuid;
    }
    // Merging can turn the flag on but never off, because false is the value that gets skipped.
    if (other.Isattention != false) {
      Isattention = other.Isattention;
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
          Itemuuid = input.ReadUInt64();
          break;
        }
        case 16: {
          // A last value wins if field 2 appears more than once in the input.
          Isattention = input.ReadBool();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
