#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
/// <summary>
/// Holds an int32 at field 1, a nested MemberBaseInfo message at field 2 and an int32 at field 3.
/// The nested field is the only reference-typed member, so it is the one that needs null checks in
/// copying, hashing, writing, sizing and merging.
/// </summary>
public sealed class GuildMemberOrganizationList : pb::IMessage<GuildMemberOrganizationList> {
  /// <summary>
  /// One shared parser. Its factory makes a fresh empty instance, which parsing then fills through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<GuildMemberOrganizationList> _parser = new pb::MessageParser<GuildMemberOrganizationList>(() => new GuildMemberOrganizationList());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildMemberOrganizationList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this type's descriptor by its position, 205, in the message list of
    // PbcGuildReflection's file descriptor. The index has to match that list's order, or
    // reflection and JSON formatting would describe another type.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[205]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildMemberOrganizationList() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildMemberOrganizationList(GuildMemberOrganizationList other) : this() {
    rank_ = other.rank_;
    // Deep copy: the nested message is cloned rather than shared, so edits to the copy's
    // MemberBaseInfo do not reach the source. A null source field stays null.
    MemberBaseInfo = other.memberBaseInfo_ != null ? other.MemberBaseInfo.Clone() : null;
    organizationContribute_ = other.organizationContribute_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildMemberOrganizationList Clone() {
    return new GuildMemberOrganizationList(this);
  }

  /// <summary>Field number for the "rank" field.</summary>
  public const int RankFieldNumber = 1;
  /// <summary>
  /// Zero is the protobuf default for this field and means the field is absent on the wire.
  /// </summary>
  private int rank_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Rank {
    get { return rank_; }
    set {
      rank_ = value;
    }
  }

  /// <summary>Field number for the "memberBaseInfo" field.</summary>
  public const int MemberBaseInfoFieldNumber = 2;
  /// <summary>
  /// Null means unset. The setter stores whatever reference it is given, null included.
  /// </summary>
  private global::TALNEVEX.MemberBaseInfo memberBaseInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.MemberBaseInfo MemberBaseInfo {
    get { return memberBaseInfo_; }
    set {
      memberBaseInfo_ = value;
    }
  }

  /// <summary>Field number for the "organizationContribute" field.</summary>
  public const int OrganizationContributeFieldNumber = 3;
  private int organizationContribute_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int OrganizationContribute {
    get { return organizationContribute_; }
    set {
      organizationContribute_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildMemberOrganizationList);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildMemberOrganizationList other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Rank != other.Rank) return false;
    // object.Equals returns true when both sides are null and false when only one is; otherwise it
    // defers to MemberBaseInfo's own Equals.
    if (!object.Equals(MemberBaseInfo, other.MemberBaseInfo)) return false;
    if (OrganizationContribute != other.OrganizationContribute) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only fields that are not at their default, so an all-default
    // instance hashes to 1. Example: Rank 3, no nested message and contribution 0 gives 1 ^ 3 = 2.
    int hash = 1;
    if (Rank != 0) hash ^= Rank.GetHashCode();
    if (memberBaseInfo_ != null) hash ^= MemberBaseInfo.GetHashCode();
    if (OrganizationContribute != 0) hash ^= OrganizationContribute.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces the JSON diagnostic text of the message, for logging and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Rank != 0) {
      // Tag 8 is field 1 with varint wire type (1 << 3 | 0). The whole field is skipped at zero,
      // so a default costs no bytes.
      output.WriteRawTag(8);
      output.WriteInt32(Rank);
    }
    if (memberBaseInfo_ != null) {
      // Tag 18 is field 2, length-delimited (2 << 3 | 2). WriteMessage emits the nested message's
      // length, then its body. A non-null but empty nested message still writes the tag and a zero
      // length.
      output.WriteRawTag(18);
      output.WriteMessage(MemberBaseInfo);
    }
    if (OrganizationContribute != 0) {
      // Tag 24 is field 3 with varint wire type (3 << 3 | 0).
      output.WriteRawTag(24);
      output.WriteInt32(OrganizationContribute);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must follow WriteTo's skip rules exactly, because callers that size buffers from this count
    // would otherwise overrun or leave a gap. Each tag here fits in one byte. Example: Rank 5 adds
    // 1 + 1 = 2 and Rank 300 adds 1 + 2 = 3. A negative Rank adds 1 + 10, because int32 negatives
    // are sign-extended into 64-bit varints.
    int size = 0;
    if (Rank != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
    }
    if (memberBaseInfo_ != null) {
      // The count includes the nested message's length prefix as well as its body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MemberBaseInfo);
    }
    if (OrganizationContribute != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(OrganizationContribute);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildMemberOrganizationList other) {
    // A null source is ignored rather than rejected.
    if (other == null) {
      return;
    }
    // A scalar is copied only when it is non-zero, so a merge can never reset a field back to
    // zero. Assign the property directly to clear it.
    if (other.Rank != 0) {
      Rank = other.Rank;
    }
    if (other.memberBaseInfo_ != null) {
      // Merges into the existing nested message field by field instead of replacing it, creating
      // one first when absent. Values set here but unset in the source survive.
      if (memberBaseInfo_ == null) {
        memberBaseInfo_ = new global::TALNEVEX.MemberBaseInfo();
      }
      MemberBaseInfo.MergeFrom(other.MemberBaseInfo);
    }
    if (other.OrganizationContribute != 0) {
      OrganizationContribute = other.OrganizationContribute;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or at the current length limit, which ends the
    // loop. A nested ReadMessage stops at its own length prefix in the same way.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags this class does not know are skipped and their data dropped, so such fields are
          // lost on a parse-then-write round trip.
          input.SkipLastField();
          break;
        case 8: {
          // When the same scalar tag occurs again, the later value overwrites the earlier one, so
          // the last occurrence on the wire wins.
          Rank = input.ReadInt32();
          break;
        }
        case 18: {
          // Repeated occurrences of tag 18 merge into one nested instance instead of replacing it.
          if (memberBaseInfo_ == null) {
            memberBaseInfo_ = new global::TALNEVEX.MemberBaseInfo();
          }
          input.ReadMessage(memberBaseInfo_);
          break;
        }
        case 24: {
          OrganizationContribute = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds an ErrorCode at field 1, an int32 at field 2 and a repeated int32 list at field 3.
/// ErrSuccess is the enum's default here, so a success code is never written to the wire.
/// </summary>
public sealed class GetGuildOrganizationInfoRes : pb::IMessage<GetGuildOrganizationInfoRes> {
  private static readonly pb::MessageParser<GetGuildOrganizationInfoRes> _parser = new pb::MessageParser<GetGuildOrganizationInfoRes>(() => new GetGuildOrganizationInfoRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetGuildOrganizationInfoRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 206 in the same PbcGuildReflection message list; the same ordering rule applies.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[206]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetGuildOrganizationInfoRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetGuildOrganizationInfoRes(GetGuildOrganizationInfoRes other) : this() {
    errcode_ = other.errcode_;
    guildOrganization_ = other.guildOrganization_;
    // The list is cloned so that the copy owns its own RepeatedField. The enum and the int are
    // value copies.
    personalAwardList_ = other.personalAwardList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetGuildOrganizationInfoRes Clone() {
    return new GetGuildOrganizationInfoRes(this);
  }

  /// <summary>Field number for the "errcode" field.</summary>
  public const int ErrcodeFieldNumber = 1;
  /// <summary>
  /// Starts as ErrSuccess, so a new message, or one parsed without field 1, reads as success.
  /// </summary>
  private global::TALNEVEX.ErrorCode errcode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode Errcode {
    get { return errcode_; }
    set {
      errcode_ = value;
    }
  }

  /// <summary>Field number for the "guildOrganization" field.</summary>
  public const int GuildOrganizationFieldNumber = 2;
  private int guildOrganization_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int GuildOrganization {
    get { return guildOrganization_; }
    set {
      guildOrganization_ = value;
    }
  }

  /// <summary>Field number for the "personalAwardList" field.</summary>
  public const int PersonalAwardListFieldNumber = 3;
  /// <summary>
  /// The codec uses tag 26 (field 3, length-delimited), so the list is written packed: one tag, a
  /// byte length, then all the varints back to back.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_personalAwardList_codec
      = pb::FieldCodec.ForInt32(26);
  /// <summary>
  /// Readonly and never null. There is no setter, so callers change the list in place through
  /// PersonalAwardList.
  /// </summary>
  private readonly pbc::RepeatedField<int> personalAwardList_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<int> PersonalAwardList {
    get { return personalAwardList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetGuildOrganizationInfoRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetGuildOrganizationInfoRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Errcode != other.Errcode) return false;
    if (GuildOrganization != other.GuildOrganization) return false;
    // List equality compares elements one by one in order, so the same numbers in a different
    // order are unequal.
    if(!personalAwardList_.Equals(other.personalAwardList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // ErrSuccess is the skipped default, matching how WriteTo leaves it out.
    if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Errcode.GetHashCode();
    if (GuildOrganization != 0) hash ^= GuildOrganization.GetHashCode();
    // The list always contributes, empty or not, since its hash follows its contents.
    hash ^= personalAwardList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      // The enum is written as its int value, as a varint behind tag 8.
      output.WriteEnum((int) Errcode);
    }
    if (GuildOrganization != 0) {
      // Tag 16 is field 2 with varint wire type (2 << 3 | 0).
      output.WriteRawTag(16);
      output.WriteInt32(GuildOrganization);
    }
    // Writes nothing for an empty list, otherwise one packed block. Example: entries 1, 2 and 300
    // give tag 26, length 4, one byte each for 1 and 2, and two bytes for 300.
    personalAwardList_.WriteTo(output, _repeated_personalAwardList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Errcode);
    }
    if (GuildOrganization != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildOrganization);
    }
    // For the example list 1, 2, 300 this adds 6: one tag byte, one length byte and four data
    // bytes.
    size += personalAwardList_.CalculateSize(_repeated_personalAwardList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetGuildOrganizationInfoRes other) {
    if (other == null) {
      return;
    }
    // The error code is copied only when it is not ErrSuccess, so merging a success response never
    // clears an error already held.
    if (other.Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Errcode = other.Errcode;
    }
    if (other.GuildOrganization != 0) {
      GuildOrganization = other.GuildOrganization;
    }
    // Appends the source's entries after the existing ones, so merging the same source twice
    // duplicates every entry.
    personalAwardList_.Add(other.personalAwardList_);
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
          // The raw number is cast straight to ErrorCode, so a number the enum does not name is
          // kept rather than rejected.
          errcode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 16: {
          GuildOrganization = input.ReadInt32();
          break;
        }
        // Both wire forms of field 3 are accepted: 26 is a packed block and 24 a single unpacked
        // varint. AddEntriesFrom reads whichever form arrives and appends, so mixed encodings in
        // one message concatenate.
        case 26:
        case 24: {
          personalAwardList_.AddEntriesFrom(input, _repeated_personalAwardList_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Three int32 fields at numbers 1 to 3, with no nested or repeated members, so copying, hashing
/// and merging deal only with values.
/// </summary>
public sealed class GuildItemOrganizationList : pb::IMessage<GuildItemOrganizationList> {
  private static readonly pb::MessageParser<GuildItemOrganizationList> _parser = new pb::MessageParser<GuildItemOrganizationList>(() => new GuildItemOrganizationList());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildItemOrganizationList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 207 in PbcGuildReflection's message list.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[207]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildItemOrganizationList() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildItemOrganizationList(GuildItemOrganizationList other) : this() {
    guildItemId_ = other.guildItemId_;
    count_ = other.count_;
    organization_ = other.organization_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildItemOrganizationList Clone() {
    return new GuildItemOrganizationList(this);
  }

  /// <summary>Field number for the "guildItemId" field.</summary>
  public const int GuildItemIdFieldNumber = 1;
  private int guildItemId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int GuildItemId {
    get { return guildItemId_; }
    set {
      guildItemId_ = value;
    }
  }

  /// <summary>Field number for the "count" field.</summary>
  public const int CountFieldNumber = 2;
  private int count_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Count {
    get { return count_; }
    set {
      count_ = value;
    }
  }

  /// <summary>Field number for the "organization" field.</summary>
  public const int OrganizationFieldNumber = 3;
  private int organization_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Organization {
    get { return organization_; }
    set {
      organization_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildItemOrganizationList);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildItemOrganizationList other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (GuildItemId != other.GuildItemId) return false;
    if (Count != other.Count) return false;
    if (Organization != other.Organization) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // XOR does not depend on order and each int hashes to itself, so swapped values collide.
    // Example: id 2, count 5 and id 5, count 2 both give 1 ^ 2 ^ 5 = 6. Equals still tells them
    // apart.
    if (GuildItemId != 0) hash ^= GuildItemId.GetHashCode();
    if (Count != 0) hash ^= Count.GetHashCode();
    if (Organization != 0) hash ^= Organization.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tags 8, 16 and 24 are fields 1, 2 and 3 with varint wire type, each written only when
    // non-zero.
    if (GuildItemId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(GuildItemId);
    }
    if (Count != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Count);
    }
    if (Organization != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Organization);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Each non-zero field costs one tag byte plus its varint length. Example: id 10, count 200 and
    // organization 0 give (1 + 1) + (1 + 2) = 5 bytes.
    int size = 0;
    if (GuildItemId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildItemId);
    }
    if (Count != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
    }
    if (Organization != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Organization);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildItemOrganizationList other) {
    if (other == null) {
      return;
    }
    // Zero in the source counts as unset and leaves the target's value untouched.
    if (other.GuildItemId != 0) {
      GuildItemId = other.GuildItemId;
    }
    if (other.Count != 0) {
      Count = other.Count;
    }
    if (other.Organization != 0) {
      Organization = other.Organization;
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
          GuildItemId = input.ReadInt32();
          break;
        }
        case 16: {
          Count = input.ReadInt32();
          break;
        }
        case 24: {
          Organization = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds an int32 at field 1, repeated GuildItemOrganizationList entries at 2, repeated
/// MemberOrganization entries at 3, an int32 at 4, a repeated int32 list at 5, an int32 at 6 and
/// repeated GuildPersonAwardList entries at 7. Each list is readonly and owned by the instance.
/// Copying, merging, writing and sizing all walk the fields in this numeric order.
/// </summary>
public sealed class GuildOrganizationDbInfo : pb::IMessage<GuildOrganizationDbInfo> {
  private static readonly pb::MessageParser<GuildOrganizationDbInfo> _parser = new pb::MessageParser<GuildOrganizationDbInfo>(() => new GuildOrganizationDbInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildOrganizationDbInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 208 in PbcGuildReflection's message list.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[208]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildOrganizationDbInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildOrganizationDbInfo(GuildOrganizationDbInfo other) : this() {
    guildOrganization_ = other.guildOrganization_;
    // Each of the four lists is cloned, so the copy gets its own collections instead of sharing
    // the source's.
    guildItemList_ = other.guildItemList_.Clone();
    memberOrganizationList_ = other.memberOrganizationList_.Clone();
    hasAdditionalHuntCount_ = other.hasAdditionalHuntCount_;
    award_ = other.award_.Clone();
    huntMaxCount_ = other.huntMaxCount_;
    personAwardList_ = other.personAwardList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildOrganizationDbInfo Clone() {
    return new GuildOrganizationDbInfo(this);
  }

  /// <summary>Field number for the "guildOrganization" field.</summary>
  public const int GuildOrganizationFieldNumber = 1;
  private int guildOrganization_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int GuildOrganization {
    get { return guildOrganization_; }
    set {
      guildOrganization_ = value;
    }
  }

  /// <summary>Field number for the "guildItemList" field.</summary>
  public const int GuildItemListFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2, length-delimited. Each entry is written as its own tag, length and body,
  /// and is read back with GuildItemOrganizationList.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.GuildItemOrganizationList> _repeated_guildItemList_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.GuildItemOrganizationList.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.GuildItemOrganizationList> guildItemList_ = new pbc::RepeatedField<global::TALNEVEX.GuildItemOrganizationList>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.GuildItemOrganizationList> GuildItemList {
    get { return guildItemList_; }
  }

  /// <summary>Field number for the "memberOrganizationList" field.</summary>
  public const int MemberOrganizationListFieldNumber = 3;
  /// <summary>
  /// Tag 26 is field 3, length-delimited. Entries are read back with MemberOrganization's parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.MemberOrganization> _repeated_memberOrganizationList_codec
      = pb::FieldCodec.ForMessage(26, global::TALNEVEX.MemberOrganization.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.MemberOrganization> memberOrganizationList_ = new pbc::RepeatedField<global::TALNEVEX.MemberOrganization>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.MemberOrganization> MemberOrganizationList {
    get { return memberOrganizationList_; }
  }

  /// <summary>Field number for the "hasAdditionalHuntCount" field.</summary>
  public const int HasAdditionalHuntCountFieldNumber = 4;
  /// <summary>
  /// Stored as an int32, and any non-zero value, negatives included, is written.
  /// </summary>
  private int hasAdditionalHuntCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int HasAdditionalHuntCount {
    get { return hasAdditionalHuntCount_; }
    set {
      hasAdditionalHuntCount_ = value;
    }
  }

  /// <summary>Field number for the "award" field.</summary>
  public const int AwardFieldNumber = 5;
  /// <summary>
  /// Tag 42 is field 5, length-delimited, so the award list is written packed.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_award_codec
      = pb::FieldCodec.ForInt32(42);
  private readonly pbc::RepeatedField<int> award_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<int> Award {
    get { return award_; }
  }

  /// <summary>Field number for the "huntMaxCount" field.</summary>
  public const int HuntMaxCountFieldNumber = 6;
  private int huntMaxCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int HuntMaxCount {
    get { return huntMaxCount_; }
    set {
      huntMaxCount_ = value;
    }
  }

  /// <summary>Field number for the "personAwardList" field.</summary>
  public const int PersonAwardListFieldNumber = 7;
  /// <summary>
  /// Tag 58 is field 7 (7 &lt;&lt; 3 | 2). Entries are read back with GuildPersonAwardList's
  /// parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.GuildPersonAwardList> _repeated_personAwardList_codec
      = pb::FieldCodec.ForMessage(58, global::TALNEVEX.GuildPersonAwardList.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.GuildPersonAwardList> personAwardList_ = new pbc::RepeatedField<global::TALNEVEX.GuildPersonAwardList>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.GuildPersonAwardList> PersonAwardList {
    get { return personAwardList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildOrganizationDbInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildOrganizationDbInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (GuildOrganization != other.GuildOrganization) return false;
    // List comparisons go element by element and in order; for message lists each pair of elements
    // is compared with its own Equals.
    if(!guildItemList_.Equals(other.guildItemList_)) return false;
    if(!memberOrganizationList_.Equals(other.memberOrganizationList_)) return false;
    if (HasAdditionalHuntCount != other.HasAdditionalHuntCount) return false;
    if(!award_.Equals(other.award_)) return false;
    if (HuntMaxCount != other.HuntMaxCount) return false;
    if(!personAwardList_.Equals(other.personAwardList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (GuildOrganization != 0) hash ^= GuildOrganization.GetHashCode();
    // List hashes are always folded in, even for empty lists.
    hash ^= guildItemList_.GetHashCode();
    hash ^= memberOrganizationList_.GetHashCode();
    if (HasAdditionalHuntCount != 0) hash ^= HasAdditionalHuntCount.GetHashCode();
    hash ^= award_.GetHashCode();
    if (HuntMaxCount != 0) hash ^= HuntMaxCount.GetHashCode();
    hash ^= personAwardList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (GuildOrganization != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(GuildOrganization);
    }
    // Fields go out in number order, each list where its number falls. An empty list writes
    // nothing, and each item entry becomes tag 18, a length and the entry's bytes.
    guildItemList_.WriteTo(output, _repeated_guildItemList_codec);
    memberOrganizationList_.WriteTo(output, _repeated_memberOrganizationList_codec);
    if (HasAdditionalHuntCount != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(HasAdditionalHuntCount);
    }
    // The award list becomes one tag 42, one length and the packed varints, or nothing when it is
    // empty.
    award_.WriteTo(output, _repeated_award_codec);
    if (HuntMaxCount != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(HuntMaxCount);
    }
    personAwardList_.WriteTo(output, _repeated_personAwardList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Follows WriteTo field by field, and the list sizes use the same codecs, so tag and length
    // bytes are counted the same way. Example: GuildOrganization 1 and one item entry with a
    // 2-byte body give 2 + (1 + 1 + 2) = 6.
    int size = 0;
    if (GuildOrganization != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildOrganization);
    }
    size += guildItemList_.CalculateSize(_repeated_guildItemList_codec);
    size += memberOrganizationList_.CalculateSize(_repeated_memberOrganizationList_codec);
    if (HasAdditionalHuntCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(HasAdditionalHuntCount);
    }
    size += award_.CalculateSize(_repeated_award_codec);
    if (HuntMaxCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(HuntMaxCount);
    }
    size += personAwardList_.CalculateSize(_repeated_personAwardList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildOrganizationDbInfo other) {
    if (other == null) {
      return;
    }
    if (other.GuildOrganization != 0) {
      GuildOrganization = other.GuildOrganization;
    }
    // Each list appends the source's entries after its own. Nothing is replaced or de-duplicated,
    // so merging twice doubles the entries.
    guildItemList_.Add(other.guildItemList_);
    memberOrganizationList_.Add(other.memberOrganizationList_);
    if (other.HasAdditionalHuntCount != 0) {
      HasAdditionalHuntCount = other.HasAdditionalHuntCount;
    }
    award_.Add(other.award_);
    if (other.HuntMaxCount != 0) {
      HuntMaxCount = other.HuntMaxCount;
    }
    personAwardList_.Add(other.personAwardList_);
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
          GuildOrganization = input.ReadInt32();
          break;
        }
        case 18: {
          // Each tag-18 occurrence parses one entry and appends it, so the list keeps wire order.
          guildItemList_.AddEntriesFrom(input, _repeated_guildItemList_codec);
          break;
        }
        case 26: {
          memberOrganizationList_.AddEntriesFrom(input, _repeated_memberOrganizationList_codec);
          break;
        }
        case 32: {
          HasAdditionalHuntCount = input.ReadInt32();
          break;
        }
        // Field 5 accepts both the packed (42) and the unpacked (40) form and appends either.
        case 42:
        case 40: {
          award_.AddEntriesFrom(input, _repeated_award_codec);
          break;
        }
        case 48: {
          HuntMaxCount = input.ReadInt32();
          break;
        }
        // Each tag-58 occurrence appends one entry to the person award list.
        case 58: {
          personAwardList_.AddEntriesFrom(input, _repeated_personAwardList_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
