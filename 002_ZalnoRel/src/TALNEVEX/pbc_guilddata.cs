/*
 * Defines the Protocol Buffers message classes for guild data: a binding response that carries an
 * ErrorCode, and a guild repository (GuildRepo) that holds cells, auction records, auction items,
 * a counter and two temporary record lists. The messages nest as GuildRepo, then GuildRepoCell,
 * then GuildRepoAttention, and GuildRepoAuctionInfo holds a list of GuildRepoAuctionRoleInfo
 * offers. Each class writes itself with WriteTo and sizes itself with CalculateSize, and the two
 * must agree byte for byte. Parsing goes through the static Parser, which builds an empty instance
 * and fills it with MergeFrom(CodedInputStream). Scalars equal to zero or to the default enum
 * value are left off the wire, so a default value and an absent field read back the same.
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
/// Has a single enum field. ErrSuccess counts as unset: it is never written, never hashed and never
/// copied by a message merge, so a success response serializes to zero bytes.
/// </summary>
public sealed class GuildBindingRes : pb::IMessage<GuildBindingRes>
{
  /// <summary>
  /// The factory lambda gives the parser a fresh empty instance, which the parser then fills
  /// through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<GuildBindingRes> _parser = new pb::MessageParser<GuildBindingRes>(() => new GuildBindingRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GuildBindingRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 142 is this message's position in the descriptor's message list, and the next four
    // classes use 143 to 146. A schema change that moves messages must keep these indices in step
    // with that order.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[142]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildBindingRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildBindingRes(GuildBindingRes other) : this() {
    // The enum value is the whole state, so copying it makes the new instance fully independent of
    // the source.
    result_ = other.result_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildBindingRes Clone() {
    return new GuildBindingRes(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// Starts at ErrSuccess, so a new instance, or one parsed from input that lacks field 1, reports
  /// success.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast yields null for any other type, and the null check in the typed overload then
    // returns false.
    return Equals(other as GuildBindingRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildBindingRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The hash starts at 1 and XORs in the result only when it is not the default. An ErrSuccess
    // instance therefore hashes to 1, which stays consistent with Equals.
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Tag 8 is field 1 shifted left by three, combined with wire type 0 (varint).
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // One byte for the tag plus the varint size of the enum's int value. For example, value 5
      // costs 1 + 1 = 2 bytes, while a negative value is encoded as a 10-byte varint and costs 11.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildBindingRes other) {
    if (other == null) {
      return;
    }
    // A default value in the other message cannot overwrite a set value here, so merging a success
    // response into a failure keeps the failure code.
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, or at the end of the current length limit when
    // this message is nested, and that ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and discarded, not kept for rewriting. This includes field 1
          // sent with any wire type other than varint.
          input.SkipLastField();
          break;
        case 8: {
          // Assigns directly, so when field 1 appears several times the last value wins. Any int
          // read is cast, even one with no named ErrorCode member.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

}

/// <summary>
/// the guild repository's items need to attention 
/// </summary>
public sealed class GuildRepoAttention : pb::IMessage<GuildRepoAttention>
{
  /// <summary>
  /// Holds only field 1, a list of unsigned 64-bit role ids, which GuildRepoCell embeds as its
  /// attention list.
  /// </summary>
  private static readonly pb::MessageParser<GuildRepoAttention> _parser = new pb::MessageParser<GuildRepoAttention>(() => new GuildRepoAttention());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GuildRepoAttention> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[143]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoAttention() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoAttention(GuildRepoAttention other) : this() {
    // Cloning the repeated field gives the copy its own list, so ids added to the copy do not
    // appear in the source.
    roleids_ = other.roleids_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoAttention Clone() {
    return new GuildRepoAttention(this);
  }

  /// <summary>Field number for the "roleids" field.</summary>
  public const int RoleidsFieldNumber = 1;
  /// <summary>
  /// The tag 10 (field 1, wire type 2) makes this codec write the list packed: one tag, one length,
  /// then each id as a varint.
  /// </summary>
  private static readonly pb::FieldCodec<ulong> _repeated_roleids_codec
      = pb::FieldCodec.ForUInt64(10);
  private readonly pbc::RepeatedField<ulong> roleids_ = new pbc::RepeatedField<ulong>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<ulong> Roleids {
    get { return roleids_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GuildRepoAttention);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildRepoAttention other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!roleids_.Equals(other.roleids_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is XORed in unconditionally. Equal lists in the same order give equal hashes,
    // which matches the element-by-element Equals check.
    hash ^= roleids_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes nothing. For example, ids [1, 300] write tag 10, length 3, byte 0x01,
    // then two bytes for 300, five bytes in all.
    roleids_.WriteTo(output, _repeated_roleids_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += roleids_.CalculateSize(_repeated_roleids_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildRepoAttention other) {
    if (other == null) {
      return;
    }
    // Appends the other ids after the existing ones. Duplicate ids are kept, not collapsed.
    roleids_.Add(other.roleids_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Both tags are field 1: 10 is the packed form and 8 a single unpacked varint. Accepting
        // both lets either encoding parse, and AddEntriesFrom reads each one according to the tag
        // it was given.
        case 10:
        case 8: {
          roleids_.AddEntriesFrom(input, _repeated_roleids_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// one role's auction 
/// </summary>
public sealed class GuildRepoAuctionInfo : pb::IMessage<GuildRepoAuctionInfo>
{
  /// <summary>
  /// Holds an ordered list of GuildRepoAuctionRoleInfo entries as its only field, number 1.
  /// </summary>
  private static readonly pb::MessageParser<GuildRepoAuctionInfo> _parser = new pb::MessageParser<GuildRepoAuctionInfo>(() => new GuildRepoAuctionInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GuildRepoAuctionInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[144]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoAuctionInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoAuctionInfo(GuildRepoAuctionInfo other) : this() {
    // Each copy gets its own list object, so adding or removing offers on the clone leaves the
    // source's list length unchanged.
    roleoffer_ = other.roleoffer_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoAuctionInfo Clone() {
    return new GuildRepoAuctionInfo(this);
  }

  /// <summary>Field number for the "roleoffer" field.</summary>
  public const int RoleofferFieldNumber = 1;
  /// <summary>
  /// Because the elements are messages, tag 10 writes each offer as its own length-delimited record
  /// rather than packing them.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.GuildRepoAuctionRoleInfo> _repeated_roleoffer_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.GuildRepoAuctionRoleInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.GuildRepoAuctionRoleInfo> roleoffer_ = new pbc::RepeatedField<global::TALNEVEX.GuildRepoAuctionRoleInfo>();
  /// <summary>
  ///多个出价，并列
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.GuildRepoAuctionRoleInfo> Roleoffer {
    get { return roleoffer_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GuildRepoAuctionInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildRepoAuctionInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Two instances are equal only if their offer lists match in the same order, using each
    // GuildRepoAuctionRoleInfo's own Equals.
    if(!roleoffer_.Equals(other.roleoffer_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= roleoffer_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    roleoffer_.WriteTo(output, _repeated_roleoffer_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += roleoffer_.CalculateSize(_repeated_roleoffer_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildRepoAuctionInfo other) {
    if (other == null) {
      return;
    }
    // Appends the other message's offers after the existing ones. Matching entries are neither
    // merged nor deduplicated.
    roleoffer_.Add(other.roleoffer_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Each tag-10 record adds one offer parsed by GuildRepoAuctionRoleInfo.Parser, so offers
        // keep the order in which they appear on the wire.
        case 10: {
          roleoffer_.AddEntriesFrom(input, _repeated_roleoffer_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Describes one repository cell: a 32-bit item id, a 64-bit item uuid, an optional attention
/// sub-message and a 64-bit creation time. Zero scalars and a null attention are treated as absent.
/// </summary>
public sealed class GuildRepoCell : pb::IMessage<GuildRepoCell>
{
  private static readonly pb::MessageParser<GuildRepoCell> _parser = new pb::MessageParser<GuildRepoCell>(() => new GuildRepoCell());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GuildRepoCell> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[145]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoCell() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoCell(GuildRepoCell other) : this() {
    itemid_ = other.itemid_;
    itemuuid_ = other.itemuuid_;
    // Goes through the setter with a clone so the copy never shares the attention object with the
    // source. A null attention stays null.
    Attentionlist = other.attentionlist_ != null ? other.Attentionlist.Clone() : null;
    createtime_ = other.createtime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoCell Clone() {
    return new GuildRepoCell(this);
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

  /// <summary>Field number for the "itemuuid" field.</summary>
  public const int ItemuuidFieldNumber = 2;
  private ulong itemuuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Itemuuid {
    get { return itemuuid_; }
    set {
      itemuuid_ = value;
    }
  }

  /// <summary>Field number for the "attentionlist" field.</summary>
  public const int AttentionlistFieldNumber = 3;
  /// <summary>
  /// Null means absent, which is distinct from an empty GuildRepoAttention. An empty one is still
  /// written, as tag 26 followed by length 0.
  /// </summary>
  private global::TALNEVEX.GuildRepoAttention attentionlist_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.GuildRepoAttention Attentionlist {
    get { return attentionlist_; }
    set {
      attentionlist_ = value;
    }
  }

  /// <summary>Field number for the "createtime" field.</summary>
  public const int CreatetimeFieldNumber = 4;
  private ulong createtime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Createtime {
    get { return createtime_; }
    set {
      createtime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GuildRepoCell);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildRepoCell other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Itemid != other.Itemid) return false;
    if (Itemuuid != other.Itemuuid) return false;
    // object.Equals counts two nulls as equal, but a null against an empty attention as unequal.
    if (!object.Equals(Attentionlist, other.Attentionlist)) return false;
    if (Createtime != other.Createtime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Itemid is a uint widened for the comparison with 0UL, so the test is simply "non-zero".
    if (Itemid != 0UL) hash ^= Itemid.GetHashCode();
    if (Itemuuid != 0UL) hash ^= Itemuuid.GetHashCode();
    if (attentionlist_ != null) hash ^= Attentionlist.GetHashCode();
    if (Createtime != 0UL) hash ^= Createtime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in field-number order. Tags 8, 16, 26 and 32 encode fields 1 to 4 as
    // varint, varint, length-delimited and varint.
    if (Itemid != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Itemid);
    }
    if (Itemuuid != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(Itemuuid);
    }
    if (attentionlist_ != null) {
      output.WriteRawTag(26);
      // WriteMessage first writes the sub-message's length, taken from its CalculateSize, then its
      // bytes.
      output.WriteMessage(Attentionlist);
    }
    if (Createtime != 0UL) {
      output.WriteRawTag(32);
      output.WriteUInt64(Createtime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Itemid != 0) {
      // For example, Itemid 300 is the varint 0xAC 0x02, so this adds 1 + 2 = 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Itemid);
    }
    if (Itemuuid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Itemuuid);
    }
    if (attentionlist_ != null) {
      // ComputeMessageSize includes the length prefix. For example, an attention with ids [1, 300]
      // has a 5-byte body and a 1-byte length, so the field costs 7 bytes with the tag.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Attentionlist);
    }
    if (Createtime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Createtime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildRepoCell other) {
    if (other == null) {
      return;
    }
    if (other.Itemid != 0) {
      Itemid = other.Itemid;
    }
    if (other.Itemuuid != 0UL) {
      Itemuuid = other.Itemuuid;
    }
    if (other.attentionlist_ != null) {
      // The target is created only when the other cell has an attention, and the two are then
      // merged. Ids from both cells end up concatenated rather than replaced.
      if (attentionlist_ == null) {
        attentionlist_ = new global::TALNEVEX.GuildRepoAttention();
      }
      Attentionlist.MergeFrom(other.Attentionlist);
    }
    if (other.Createtime != 0UL) {
      Createtime = other.Createtime;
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
          Itemid = input.ReadUInt32();
          break;
        }
        case 16: {
          Itemuuid = input.ReadUInt64();
          break;
        }
        case 26: {
          // A second tag-26 record merges into the attention already read instead of replacing it,
          // which matches the rule in the message merge.
          if (attentionlist_ == null) {
            attentionlist_ = new global::TALNEVEX.GuildRepoAttention();
          }
          input.ReadMessage(attentionlist_);
          break;
        }
        case 32: {
          // Scalars are assigned as read, so when a field repeats on the wire the last value wins.
          Createtime = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Top-level repository message. Its five lists (cells, auction records, auction items, temporary
/// success records and temporary failed records) are always appended on merge, and its two ulong
/// scalars are copied only when non-zero.
/// </summary>
public sealed class GuildRepo : pb::IMessage<GuildRepo>
{
  private static readonly pb::MessageParser<GuildRepo> _parser = new pb::MessageParser<GuildRepo>(() => new GuildRepo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GuildRepo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[146]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepo(GuildRepo other) : this() {
    // Each list is cloned so the copy can be edited without changing the source. The two ulong
    // fields are copied by value.
    cells_ = other.cells_.Clone();
    lastauctionstarttime_ = other.lastauctionstarttime_;
    auctionrecords_ = other.auctionrecords_.Clone();
    auctionitems_ = other.auctionitems_.Clone();
    itemidgenerate_ = other.itemidgenerate_;
    tempsuccessrecord_ = other.tempsuccessrecord_.Clone();
    tempfailedrecord_ = other.tempfailedrecord_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepo Clone() {
    return new GuildRepo(this);
  }

  /// <summary>Field number for the "cells" field.</summary>
  public const int CellsFieldNumber = 1;
  private static readonly pb::FieldCodec<global::TALNEVEX.GuildRepoCell> _repeated_cells_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.GuildRepoCell.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.GuildRepoCell> cells_ = new pbc::RepeatedField<global::TALNEVEX.GuildRepoCell>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.GuildRepoCell> Cells {
    get { return cells_; }
  }

  /// <summary>Field number for the "lastauctionstarttime" field.</summary>
  public const int LastauctionstarttimeFieldNumber = 2;
  private ulong lastauctionstarttime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Lastauctionstarttime {
    get { return lastauctionstarttime_; }
    set {
      lastauctionstarttime_ = value;
    }
  }

  /// <summary>Field number for the "auctionrecords" field.</summary>
  public const int AuctionrecordsFieldNumber = 3;
  /// <summary>
  /// Tags 26, 34, 50 and 58 are fields 3, 4, 6 and 7 with wire type 2. Three of the lists share the
  /// GuildAuctionRecordPublic parser but keep separate codecs because their tags differ.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.GuildAuctionRecordPublic> _repeated_auctionrecords_codec
      = pb::FieldCodec.ForMessage(26, global::TALNEVEX.GuildAuctionRecordPublic.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.GuildAuctionRecordPublic> auctionrecords_ = new pbc::RepeatedField<global::TALNEVEX.GuildAuctionRecordPublic>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.GuildAuctionRecordPublic> Auctionrecords {
    get { return auctionrecords_; }
  }

  /// <summary>Field number for the "auctionitems" field.</summary>
  public const int AuctionitemsFieldNumber = 4;
  private static readonly pb::FieldCodec<global::TALNEVEX.GuildAuctionItem> _repeated_auctionitems_codec
      = pb::FieldCodec.ForMessage(34, global::TALNEVEX.GuildAuctionItem.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.GuildAuctionItem> auctionitems_ = new pbc::RepeatedField<global::TALNEVEX.GuildAuctionItem>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.GuildAuctionItem> Auctionitems {
    get { return auctionitems_; }
  }

  /// <summary>Field number for the "itemidgenerate" field.</summary>
  public const int ItemidgenerateFieldNumber = 5;
  /// <summary>
  /// Written only when non-zero. MergeFrom copies only non-zero values, so a merge can never reset
  /// it to 0.
  /// </summary>
  private ulong itemidgenerate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Itemidgenerate {
    get { return itemidgenerate_; }
    set {
      itemidgenerate_ = value;
    }
  }

  /// <summary>Field number for the "tempsuccessrecord" field.</summary>
  public const int TempsuccessrecordFieldNumber = 6;
  private static readonly pb::FieldCodec<global::TALNEVEX.GuildAuctionRecordPublic> _repeated_tempsuccessrecord_codec
      = pb::FieldCodec.ForMessage(50, global::TALNEVEX.GuildAuctionRecordPublic.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.GuildAuctionRecordPublic> tempsuccessrecord_ = new pbc::RepeatedField<global::TALNEVEX.GuildAuctionRecordPublic>();
  /// <summary>
  ///记录竞拍结果等，只用在BD消息期间 
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.GuildAuctionRecordPublic> Tempsuccessrecord {
    get { return tempsuccessrecord_; }
  }

  /// <summary>Field number for the "tempfailedrecord" field.</summary>
  public const int TempfailedrecordFieldNumber = 7;
  private static readonly pb::FieldCodec<global::TALNEVEX.GuildAuctionRecordPublic> _repeated_tempfailedrecord_codec
      = pb::FieldCodec.ForMessage(58, global::TALNEVEX.GuildAuctionRecordPublic.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.GuildAuctionRecordPublic> tempfailedrecord_ = new pbc::RepeatedField<global::TALNEVEX.GuildAuctionRecordPublic>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.GuildAuctionRecordPublic> Tempfailedrecord {
    get { return tempfailedrecord_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GuildRepo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildRepo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares all seven fields, with lists compared in order, so the same cells or records in a
    // different order make two repos unequal.
    if(!cells_.Equals(other.cells_)) return false;
    if (Lastauctionstarttime != other.Lastauctionstarttime) return false;
    if(!auctionrecords_.Equals(other.auctionrecords_)) return false;
    if(!auctionitems_.Equals(other.auctionitems_)) return false;
    if (Itemidgenerate != other.Itemidgenerate) return false;
    if(!tempsuccessrecord_.Equals(other.tempsuccessrecord_)) return false;
    if(!tempfailedrecord_.Equals(other.tempfailedrecord_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= cells_.GetHashCode();
    if (Lastauctionstarttime != 0UL) hash ^= Lastauctionstarttime.GetHashCode();
    hash ^= auctionrecords_.GetHashCode();
    hash ^= auctionitems_.GetHashCode();
    if (Itemidgenerate != 0UL) hash ^= Itemidgenerate.GetHashCode();
    hash ^= tempsuccessrecord_.GetHashCode();
    hash ^= tempfailedrecord_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // The write order follows field numbers 1 to 7, interleaving lists and scalars. The parse loop
    // accepts any order, but CalculateSize must count exactly the same fields.
    cells_.WriteTo(output, _repeated_cells_codec);
    if (Lastauctionstarttime != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(Lastauctionstarttime);
    }
    auctionrecords_.WriteTo(output, _repeated_auctionrecords_codec);
    auctionitems_.WriteTo(output, _repeated_auctionitems_codec);
    if (Itemidgenerate != 0UL) {
      output.WriteRawTag(40);
      output.WriteUInt64(Itemidgenerate);
    }
    tempsuccessrecord_.WriteTo(output, _repeated_tempsuccessrecord_codec);
    tempfailedrecord_.WriteTo(output, _repeated_tempfailedrecord_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Mirrors WriteTo term by term. If a field were counted here but not written there, or the
    // reverse, the length prefix of a nested GuildRepo would not match its bytes.
    size += cells_.CalculateSize(_repeated_cells_codec);
    if (Lastauctionstarttime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Lastauctionstarttime);
    }
    size += auctionrecords_.CalculateSize(_repeated_auctionrecords_codec);
    size += auctionitems_.CalculateSize(_repeated_auctionitems_codec);
    if (Itemidgenerate != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Itemidgenerate);
    }
    size += tempsuccessrecord_.CalculateSize(_repeated_tempsuccessrecord_codec);
    size += tempfailedrecord_.CalculateSize(_repeated_tempfailedrecord_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildRepo other) {
    if (other == null) {
      return;
    }
    // Lists are always appended, so merging the same source twice duplicates every cell and record
    // it contains.
    cells_.Add(other.cells_);
    // A zero value in the other repo never clears the current start time.
    if (other.Lastauctionstarttime != 0UL) {
      Lastauctionstarttime = other.Lastauctionstarttime;
    }
    auctionrecords_.Add(other.auctionrecords_);
    auctionitems_.Add(other.auctionitems_);
    if (other.Itemidgenerate != 0UL) {
      Itemidgenerate = other.Itemidgenerate;
    }
    tempsuccessrecord_.Add(other.tempsuccessrecord_);
    tempfailedrecord_.Add(other.tempfailedrecord_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      // Each case matches exactly one field's tag. A message list sent under another wire type
      // falls to default and is skipped.
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          cells_.AddEntriesFrom(input, _repeated_cells_codec);
          break;
        }
        case 16: {
          Lastauctionstarttime = input.ReadUInt64();
          break;
        }
        case 26: {
          auctionrecords_.AddEntriesFrom(input, _repeated_auctionrecords_codec);
          break;
        }
        case 34: {
          auctionitems_.AddEntriesFrom(input, _repeated_auctionitems_codec);
          break;
        }
        case 40: {
          Itemidgenerate = input.ReadUInt64();
          break;
        }
        case 50: {
          // The temporary lists are parsed and appended in the same way as the persistent records,
          // with nothing distinguishing them on the wire except their tag.
          tempsuccessrecord_.AddEntriesFrom(input, _repeated_tempsuccessrecord_codec);
          break;
        }
        case 58: {
          tempfailedrecord_.AddEntriesFrom(input, _repeated_tempfailedrecord_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
