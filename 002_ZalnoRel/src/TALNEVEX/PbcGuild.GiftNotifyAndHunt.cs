/*
 * Five Protocol Buffers message classes: two records of scalar fields, two records built mostly
 * from repeated fields, and one message with no fields at all. Each class follows the same path.
 * Its static parser builds an empty instance, and MergeFrom(CodedInputStream) fills it tag by tag.
 * WriteTo emits only fields that differ from their default, and CalculateSize must count exactly
 * the bytes WriteTo writes. The only static state is each parser and the repeated-field codecs,
 * which all instances share and which never change. Merging keeps proto3 rules: scalars are
 * overwritten only by non-zero values, and lists are appended rather than replaced.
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
/// Record of four scalar fields; a field left at zero is absent from the wire and reads back as
/// zero, so zero and absent cannot be told apart.
/// </summary>
public sealed class GuildGiftAddNotifyInfo : pb::IMessage<GuildGiftAddNotifyInfo> {
  /// <summary>
  /// Shared parser whose factory yields a fresh empty message for each parse, so parsed instances
  /// never share state with each other.
  /// </summary>
  private static readonly pb::MessageParser<GuildGiftAddNotifyInfo> _parser = new pb::MessageParser<GuildGiftAddNotifyInfo>(() => new GuildGiftAddNotifyInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildGiftAddNotifyInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Resolves the schema by position 99 in the guild reflection descriptor's message list; the
    // index must match this message's place there, or reflection and JSON formatting would
    // describe another type.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[99]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildGiftAddNotifyInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildGiftAddNotifyInfo(GuildGiftAddNotifyInfo other) : this() {
    // Copies the four value-type fields directly; with no reference fields, the copy is fully
    // independent of the source.
    roleId_ = other.roleId_;
    guildId_ = other.guildId_;
    sourceType_ = other.sourceType_;
    giftCount_ = other.giftCount_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildGiftAddNotifyInfo Clone() {
    // Clone goes through the copy constructor, so any new field must be copied there as well or
    // clones will silently drop it.
    return new GuildGiftAddNotifyInfo(this);
  }

  /// <summary>Field number for the "roleId" field.</summary>
  public const int RoleIdFieldNumber = 1;
  private ulong roleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RoleId {
    get { return roleId_; }
    set {
      roleId_ = value;
    }
  }

  /// <summary>Field number for the "guildId" field.</summary>
  public const int GuildIdFieldNumber = 2;
  private long guildId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long GuildId {
    get { return guildId_; }
    set {
      guildId_ = value;
    }
  }

  /// <summary>Field number for the "sourceType" field.</summary>
  public const int SourceTypeFieldNumber = 3;
  private int sourceType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int SourceType {
    get { return sourceType_; }
    set {
      sourceType_ = value;
    }
  }

  /// <summary>Field number for the "giftCount" field.</summary>
  public const int GiftCountFieldNumber = 4;
  private int giftCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int GiftCount {
    get { return giftCount_; }
    set {
      giftCount_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The as-cast yields null for any other type, so the typed overload returns false for it.
    return Equals(other as GuildGiftAddNotifyInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildGiftAddNotifyInfo other) {
    // Null compares unequal, and the same instance returns true before any field is compared.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleId != other.RoleId) return false;
    if (GuildId != other.GuildId) return false;
    if (SourceType != other.SourceType) return false;
    if (GiftCount != other.GiftCount) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-zero field, so a message with every field at
    // zero hashes to 1; equal messages skip the same zero fields, which keeps this consistent with
    // Equals.
    int hash = 1;
    if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
    if (GuildId != 0L) hash ^= GuildId.GetHashCode();
    if (SourceType != 0) hash ^= SourceType.GetHashCode();
    if (GiftCount != 0) hash ^= GiftCount.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the current field values as JSON text for logging and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Wire tags combine field number and wire type as (number << 3) | type; varint fields 1 to 4
    // give 8, 16, 24 and 32. Zero values are skipped, so a default message writes no bytes.
    if (RoleId != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(RoleId);
    }
    if (GuildId != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(GuildId);
    }
    if (SourceType != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(SourceType);
    }
    if (GiftCount != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(GiftCount);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Each present field costs one tag byte plus its varint length. For example, RoleId = 300
    // takes 1 + 2 = 3 bytes, and a negative SourceType is sign-extended to ten varint bytes,
    // costing 11.
    int size = 0;
    if (RoleId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
    }
    if (GuildId != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(GuildId);
    }
    if (SourceType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SourceType);
    }
    if (GiftCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftCount);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildGiftAddNotifyInfo other) {
    // A null source leaves this message untouched.
    if (other == null) {
      return;
    }
    // Only non-zero source fields overwrite, so merging can never reset a field back to zero; with
    // RoleId 5 here and 0 in other, RoleId stays 5.
    if (other.RoleId != 0UL) {
      RoleId = other.RoleId;
    }
    if (other.GuildId != 0L) {
      GuildId = other.GuildId;
    }
    if (other.SourceType != 0) {
      SourceType = other.SourceType;
    }
    if (other.GiftCount != 0) {
      GiftCount = other.GiftCount;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop; a tag seen twice overwrites the
    // earlier value, so the last occurrence wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags are skipped and not kept, including a known field number sent with
          // another wire type, so re-serializing this message drops them.
          input.SkipLastField();
          break;
        case 8: {
          RoleId = input.ReadUInt64();
          break;
        }
        case 16: {
          GuildId = input.ReadInt64();
          break;
        }
        case 24: {
          SourceType = input.ReadInt32();
          break;
        }
        case 32: {
          GiftCount = input.ReadInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Record of three scalar fields: an unsigned 64-bit identifier, a 32-bit integer and a signed
/// 64-bit integer, each written only when non-zero.
/// </summary>
public sealed class GuildMemberExtraParamChangeNotifyInfo : pb::IMessage<GuildMemberExtraParamChangeNotifyInfo> {
  private static readonly pb::MessageParser<GuildMemberExtraParamChangeNotifyInfo> _parser = new pb::MessageParser<GuildMemberExtraParamChangeNotifyInfo>(() => new GuildMemberExtraParamChangeNotifyInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildMemberExtraParamChangeNotifyInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 100 in the same reflection message list; it must stay aligned with the schema
    // order.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[100]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildMemberExtraParamChangeNotifyInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildMemberExtraParamChangeNotifyInfo(GuildMemberExtraParamChangeNotifyInfo other) : this() {
    // Plain field copies are enough here, because all three fields are value types.
    roleId_ = other.roleId_;
    type_ = other.type_;
    value_ = other.value_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildMemberExtraParamChangeNotifyInfo Clone() {
    return new GuildMemberExtraParamChangeNotifyInfo(this);
  }

  /// <summary>Field number for the "roleId" field.</summary>
  public const int RoleIdFieldNumber = 1;
  private ulong roleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RoleId {
    get { return roleId_; }
    set {
      roleId_ = value;
    }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 2;
  private int type_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "value" field.</summary>
  public const int ValueFieldNumber = 3;
  /// <summary>
  /// Value is a signed 64-bit integer written as a plain varint, so any negative value takes ten
  /// bytes on the wire.
  /// </summary>
  private long value_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long Value {
    get { return value_; }
    set {
      value_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildMemberExtraParamChangeNotifyInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildMemberExtraParamChangeNotifyInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleId != other.RoleId) return false;
    if (Type != other.Type) return false;
    if (Value != other.Value) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
    if (Type != 0) hash ^= Type.GetHashCode();
    if (Value != 0L) hash ^= Value.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Field 1 is a uint64 varint (tag 8), field 2 an int32 (tag 16) and field 3 an int64 (tag 24).
    if (RoleId != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(RoleId);
    }
    if (Type != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Type);
    }
    if (Value != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(Value);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must mirror WriteTo field by field; a field counted here but not written, or the reverse,
    // corrupts any length prefix built from this size.
    int size = 0;
    if (RoleId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
    }
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (Value != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Value);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildMemberExtraParamChangeNotifyInfo other) {
    if (other == null) {
      return;
    }
    if (other.RoleId != 0UL) {
      RoleId = other.RoleId;
    }
    // Type and Value follow the same non-zero rule as RoleId, so a change to zero cannot be merged
    // in from another instance.
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.Value != 0L) {
      Value = other.Value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Same loop shape as the other messages: read a tag, dispatch on it, skip anything
    // unrecognized.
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
          Type = input.ReadInt32();
          break;
        }
        case 24: {
          Value = input.ReadInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Record of three lists that are kept, merged and serialized independently of each other; no code
/// here checks that their lengths agree.
/// </summary>
public sealed class GuildCountDbInfo : pb::IMessage<GuildCountDbInfo> {
  private static readonly pb::MessageParser<GuildCountDbInfo> _parser = new pb::MessageParser<GuildCountDbInfo>(() => new GuildCountDbInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildCountDbInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 101 in the guild reflection message list.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[101]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildCountDbInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildCountDbInfo(GuildCountDbInfo other) : this() {
    // Lists are cloned, so the copy and the source do not share list objects and later edits to
    // one leave the other unchanged.
    countTypeList_ = other.countTypeList_.Clone();
    countIdList_ = other.countIdList_.Clone();
    countValueList_ = other.countValueList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildCountDbInfo Clone() {
    return new GuildCountDbInfo(this);
  }

  /// <summary>Field number for the "countTypeList" field.</summary>
  public const int CountTypeListFieldNumber = 1;
  /// <summary>
  /// Codec tag 10 is field 1 with the length-delimited wire type, the packed form used when this
  /// list is written.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_countTypeList_codec
      = pb::FieldCodec.ForInt32(10);
  /// <summary>
  /// Readonly with a getter only: callers change the contents through the list itself, and the list
  /// object is never replaced after construction.
  /// </summary>
  private readonly pbc::RepeatedField<int> countTypeList_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<int> CountTypeList {
    get { return countTypeList_; }
  }

  /// <summary>Field number for the "countIdList" field.</summary>
  public const int CountIdListFieldNumber = 2;
  private static readonly pb::FieldCodec<long> _repeated_countIdList_codec
      = pb::FieldCodec.ForInt64(18);
  private readonly pbc::RepeatedField<long> countIdList_ = new pbc::RepeatedField<long>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<long> CountIdList {
    get { return countIdList_; }
  }

  /// <summary>Field number for the "countValueList" field.</summary>
  public const int CountValueListFieldNumber = 3;
  private static readonly pb::FieldCodec<long> _repeated_countValueList_codec
      = pb::FieldCodec.ForInt64(26);
  private readonly pbc::RepeatedField<long> countValueList_ = new pbc::RepeatedField<long>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<long> CountValueList {
    get { return countValueList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildCountDbInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildCountDbInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares elements in order, so the same values in a different order
    // make the messages unequal.
    if(!countTypeList_.Equals(other.countTypeList_)) return false;
    if(!countIdList_.Equals(other.countIdList_)) return false;
    if(!countValueList_.Equals(other.countValueList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Lists are hashed even when empty, unlike scalar fields, which are skipped when zero.
    hash ^= countTypeList_.GetHashCode();
    hash ^= countIdList_.GetHashCode();
    hash ^= countValueList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes nothing; a non-empty int list is packed as one tag, a length and the
    // varints, so [1, 300] becomes tag 10, length 3, then 01 AC 02, five bytes in all.
    countTypeList_.WriteTo(output, _repeated_countTypeList_codec);
    countIdList_.WriteTo(output, _repeated_countIdList_codec);
    countValueList_.WriteTo(output, _repeated_countValueList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Sizes must use the same codecs as WriteTo so the counted length and the written length
    // agree.
    size += countTypeList_.CalculateSize(_repeated_countTypeList_codec);
    size += countIdList_.CalculateSize(_repeated_countIdList_codec);
    size += countValueList_.CalculateSize(_repeated_countValueList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildCountDbInfo other) {
    if (other == null) {
      return;
    }
    // Add appends, so merging concatenates: [1, 2] merged with [2] becomes [1, 2, 2], with no
    // removal of duplicates.
    countTypeList_.Add(other.countTypeList_);
    countIdList_.Add(other.countIdList_);
    countValueList_.Add(other.countValueList_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Each list accepts both its packed tag (wire type 2) and its unpacked varint tag, for
        // example 10 and 8 for field 1, so either encoding parses into the same list.
        case 10:
        case 8: {
          countTypeList_.AddEntriesFrom(input, _repeated_countTypeList_codec);
          break;
        }
        case 18:
        case 16: {
          countIdList_.AddEntriesFrom(input, _repeated_countIdList_codec);
          break;
        }
        case 26:
        case 24: {
          countValueList_.AddEntriesFrom(input, _repeated_countValueList_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Record mixing a list of nested messages, a list of unsigned 64-bit values, a list of 32-bit
/// values and one int64 scalar.
/// </summary>
public sealed class GuildHuntDbInfo : pb::IMessage<GuildHuntDbInfo> {
  private static readonly pb::MessageParser<GuildHuntDbInfo> _parser = new pb::MessageParser<GuildHuntDbInfo>(() => new GuildHuntDbInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildHuntDbInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 102 in the guild reflection message list.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[102]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildHuntDbInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildHuntDbInfo(GuildHuntDbInfo other) : this() {
    // Clones all three lists and copies the scalar, so the copy does not share list objects with
    // the source.
    guildHuntList_ = other.guildHuntList_.Clone();
    joinRoleList_ = other.joinRoleList_.Clone();
    joinCountList_ = other.joinCountList_.Clone();
    lastRefreshTime_ = other.lastRefreshTime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildHuntDbInfo Clone() {
    return new GuildHuntDbInfo(this);
  }

  /// <summary>Field number for the "guildHuntList" field.</summary>
  public const int GuildHuntListFieldNumber = 1;
  /// <summary>
  /// Message elements use tag 10 and are parsed with the element type's own parser; message lists
  /// are never packed, so each element carries its own tag and length.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.GuildHuntGuildDbInfo> _repeated_guildHuntList_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.GuildHuntGuildDbInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.GuildHuntGuildDbInfo> guildHuntList_ = new pbc::RepeatedField<global::TALNEVEX.GuildHuntGuildDbInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.GuildHuntGuildDbInfo> GuildHuntList {
    get { return guildHuntList_; }
  }

  /// <summary>Field number for the "joinRoleList" field.</summary>
  public const int JoinRoleListFieldNumber = 2;
  private static readonly pb::FieldCodec<ulong> _repeated_joinRoleList_codec
      = pb::FieldCodec.ForUInt64(18);
  private readonly pbc::RepeatedField<ulong> joinRoleList_ = new pbc::RepeatedField<ulong>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<ulong> JoinRoleList {
    get { return joinRoleList_; }
  }

  /// <summary>Field number for the "joinCountList" field.</summary>
  public const int JoinCountListFieldNumber = 3;
  private static readonly pb::FieldCodec<int> _repeated_joinCountList_codec
      = pb::FieldCodec.ForInt32(26);
  private readonly pbc::RepeatedField<int> joinCountList_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<int> JoinCountList {
    get { return joinCountList_; }
  }

  /// <summary>Field number for the "lastRefreshTime" field.</summary>
  public const int LastRefreshTimeFieldNumber = 4;
  private long lastRefreshTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long LastRefreshTime {
    get { return lastRefreshTime_; }
    set {
      lastRefreshTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildHuntDbInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildHuntDbInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!guildHuntList_.Equals(other.guildHuntList_)) return false;
    if(!joinRoleList_.Equals(other.joinRoleList_)) return false;
    if(!joinCountList_.Equals(other.joinCountList_)) return false;
    if (LastRefreshTime != other.LastRefreshTime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The three lists are always hashed, and LastRefreshTime only when non-zero, following the
    // same scalar rule as the other messages.
    hash ^= guildHuntList_.GetHashCode();
    hash ^= joinRoleList_.GetHashCode();
    hash ^= joinCountList_.GetHashCode();
    if (LastRefreshTime != 0L) hash ^= LastRefreshTime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in field-number order: the message list, the ulong list, the int list,
    // then field 4 as tag 32 when non-zero.
    guildHuntList_.WriteTo(output, _repeated_guildHuntList_codec);
    joinRoleList_.WriteTo(output, _repeated_joinRoleList_codec);
    joinCountList_.WriteTo(output, _repeated_joinCountList_codec);
    if (LastRefreshTime != 0L) {
      output.WriteRawTag(32);
      output.WriteInt64(LastRefreshTime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // The message list size covers each element's tag, length prefix and body, so it depends on
    // each element's own CalculateSize.
    size += guildHuntList_.CalculateSize(_repeated_guildHuntList_codec);
    size += joinRoleList_.CalculateSize(_repeated_joinRoleList_codec);
    size += joinCountList_.CalculateSize(_repeated_joinCountList_codec);
    if (LastRefreshTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastRefreshTime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildHuntDbInfo other) {
    if (other == null) {
      return;
    }
    // Lists are appended as in the counter record; nothing here checks that joinRoleList and
    // joinCountList stay the same length after a merge.
    guildHuntList_.Add(other.guildHuntList_);
    joinRoleList_.Add(other.joinRoleList_);
    joinCountList_.Add(other.joinCountList_);
    // LastRefreshTime changes only when the source value is non-zero, so a merge keeps the
    // existing value otherwise.
    if (other.LastRefreshTime != 0L) {
      LastRefreshTime = other.LastRefreshTime;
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
        // Only tag 10 is accepted for field 1, because message elements are always
        // length-delimited; a varint on field 1 falls through to the skip branch.
        case 10: {
          guildHuntList_.AddEntriesFrom(input, _repeated_guildHuntList_codec);
          break;
        }
        // The ulong list accepts packed tag 18 or unpacked tag 16, and the int list below accepts
        // 26 or 24.
        case 18:
        case 16: {
          joinRoleList_.AddEntriesFrom(input, _repeated_joinRoleList_codec);
          break;
        }
        case 26:
        case 24: {
          joinCountList_.AddEntriesFrom(input, _repeated_joinCountList_codec);
          break;
        }
        // Tag 32 is field 4 as a varint; a later occurrence overwrites an earlier one.
        case 32: {
          LastRefreshTime = input.ReadInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Message with no fields: every non-null instance equals every other, hashes to 1, serializes to
/// zero bytes and discards all input fields.
/// </summary>
public sealed class GuildHuntGetInfoArg : pb::IMessage<GuildHuntGetInfoArg> {
  private static readonly pb::MessageParser<GuildHuntGetInfoArg> _parser = new pb::MessageParser<GuildHuntGetInfoArg>(() => new GuildHuntGetInfoArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildHuntGetInfoArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 103 in the guild reflection message list.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[103]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildHuntGetInfoArg() {
  }

  /// <summary>
  /// Nothing to copy; the constructor exists so Clone can build a new instance the same way as the
  /// other messages do.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildHuntGetInfoArg(GuildHuntGetInfoArg other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildHuntGetInfoArg Clone() {
    return new GuildHuntGetInfoArg(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildHuntGetInfoArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildHuntGetInfoArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes nothing, which keeps CalculateSize returning 0 in step with it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildHuntGetInfoArg other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads tags until the end of input and skips each one, so any bytes sent for this type are
    // consumed and discarded.
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
