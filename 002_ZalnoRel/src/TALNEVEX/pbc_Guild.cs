/*
 * Defines three protobuf messages for guild storage: a per-member record, a list of pending
 * applications, and a guild row made of an operation code, an id, a list of names, a list of byte
 * blobs and a modification time. Each class keeps its values in private fields behind properties
 * and follows the same cycle. CalculateSize gives the byte count, WriteTo emits tag-value pairs in
 * field-number order, and MergeFrom(CodedInputStream) reads them back, so a round trip through
 * Parser rebuilds an equal object. Scalars left at their default (zero, false, SexMale) are
 * neither written nor hashed nor merged, and repeated fields are appended on merge rather than
 * replaced.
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
/// 公会成员表
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GuildMemberDbInfo : pb::IMessage<GuildMemberDbInfo> {
  /// <summary>
  /// Shared parser whose factory builds an empty GuildMemberDbInfo for MergeFrom(CodedInputStream)
  /// to fill, so parsing gives the same result as merging bytes into a fresh instance.
  /// </summary>
  private static readonly pb::MessageParser<GuildMemberDbInfo> _parser = new pb::MessageParser<GuildMemberDbInfo>(() => new GuildMemberDbInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildMemberDbInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Returns the entry at index 4, the fifth message type of the PbcGuildReflection file
    // descriptor; that index must keep pointing at this message's definition, or reflection and
    // JSON formatting will describe the wrong fields.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Explicit IMessage implementation that forwards to the static descriptor, so callers holding
    // only the interface see the same metadata.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildMemberDbInfo() {
  }

  /// <summary>
  /// Scalars and the enum are copied by value, while both repeated lists are cloned, so a later Add
  /// on either object does not show up in the other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildMemberDbInfo(GuildMemberDbInfo other) : this() {
    roleId_ = other.roleId_;
    joinTime_ = other.joinTime_;
    permission_ = other.permission_;
    curContribute_ = other.curContribute_;
    totalContribute_ = other.totalContribute_;
    weekContribute_ = other.weekContribute_;
    isWelfareAward_ = other.isWelfareAward_;
    lastWeekPermission_ = other.lastWeekPermission_;
    lastLogoutTime_ = other.lastLogoutTime_;
    extraTypes_ = other.extraTypes_.Clone();
    extraParams_ = other.extraParams_.Clone();
    sexType_ = other.sexType_;
    organizationContribute_ = other.organizationContribute_;
    lastWeekActive_ = other.lastWeekActive_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildMemberDbInfo Clone() {
    // Goes through the copy constructor, so the clone gets its own ExtraTypes and ExtraParams
    // lists.
    return new GuildMemberDbInfo(this);
  }

  /// <summary>Field number for the "roleId" field.</summary>
  public const int RoleIdFieldNumber = 1;
  /// <summary>
  /// Unsigned 64-bit value written as a plain varint under tag 8 (field 1 times 8, plus wire type
  /// 0); zero counts as unset and is left off the wire.
  /// </summary>
  private ulong roleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RoleId {
    get { return roleId_; }
    set {
      roleId_ = value;
    }
  }

  /// <summary>Field number for the "joinTime" field.</summary>
  public const int JoinTimeFieldNumber = 2;
  /// <summary>
  /// Signed 64-bit fields such as this one use plain varints, not zigzag, so a negative value costs
  /// ten bytes when written.
  /// </summary>
  private long joinTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long JoinTime {
    get { return joinTime_; }
    set {
      joinTime_ = value;
    }
  }

  /// <summary>Field number for the "permission" field.</summary>
  public const int PermissionFieldNumber = 3;
  private int permission_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Permission {
    get { return permission_; }
    set {
      permission_ = value;
    }
  }

  /// <summary>Field number for the "curContribute" field.</summary>
  public const int CurContributeFieldNumber = 4;
  private long curContribute_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long CurContribute {
    get { return curContribute_; }
    set {
      curContribute_ = value;
    }
  }

  /// <summary>Field number for the "totalContribute" field.</summary>
  public const int TotalContributeFieldNumber = 5;
  private long totalContribute_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long TotalContribute {
    get { return totalContribute_; }
    set {
      totalContribute_ = value;
    }
  }

  /// <summary>Field number for the "weekContribute" field.</summary>
  public const int WeekContributeFieldNumber = 6;
  private long weekContribute_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long WeekContribute {
    get { return weekContribute_; }
    set {
      weekContribute_ = value;
    }
  }

  /// <summary>Field number for the "isWelfareAward" field.</summary>
  public const int IsWelfareAwardFieldNumber = 7;
  /// <summary>
  /// Only true is written, since false is the default; that is why CalculateSize counts this field
  /// as a fixed 1 + 1 bytes.
  /// </summary>
  private bool isWelfareAward_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsWelfareAward {
    get { return isWelfareAward_; }
    set {
      isWelfareAward_ = value;
    }
  }

  /// <summary>Field number for the "lastWeekPermission" field.</summary>
  public const int LastWeekPermissionFieldNumber = 8;
  private int lastWeekPermission_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int LastWeekPermission {
    get { return lastWeekPermission_; }
    set {
      lastWeekPermission_ = value;
    }
  }

  /// <summary>Field number for the "lastLogoutTime" field.</summary>
  public const int LastLogoutTimeFieldNumber = 9;
  private long lastLogoutTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long LastLogoutTime {
    get { return lastLogoutTime_; }
    set {
      lastLogoutTime_ = value;
    }
  }

  /// <summary>Field number for the "extraTypes" field.</summary>
  public const int ExtraTypesFieldNumber = 10;
  /// <summary>
  /// Tag 82 is field 10 with wire type 2, so ExtraTypes is written packed: one tag, one length,
  /// then each value as a varint. For [1, 2, 3] that is 1 + 1 + 3 = 5 bytes. An empty list writes
  /// nothing.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_extraTypes_codec
      = pb::FieldCodec.ForInt32(82);
  /// <summary>
  /// The list object is created once and never replaced; only its contents change, through the
  /// getter, MergeFrom or parsing.
  /// </summary>
  private readonly pbc::RepeatedField<int> extraTypes_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<int> ExtraTypes {
    get { return extraTypes_; }
  }

  /// <summary>Field number for the "extraParams" field.</summary>
  public const int ExtraParamsFieldNumber = 11;
  /// <summary>
  /// Tag 90 is field 11, packed the same way; the values are signed 64-bit varints, so each
  /// negative entry takes ten bytes inside the packed block.
  /// </summary>
  private static readonly pb::FieldCodec<long> _repeated_extraParams_codec
      = pb::FieldCodec.ForInt64(90);
  private readonly pbc::RepeatedField<long> extraParams_ = new pbc::RepeatedField<long>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<long> ExtraParams {
    get { return extraParams_; }
  }

  /// <summary>Field number for the "sexType" field.</summary>
  public const int SexTypeFieldNumber = 12;
  /// <summary>
  /// SexMale is the value this class treats as unset. A member stored as SexMale gets no tag 96 in
  /// the output and reads back as SexMale from the initializer.
  /// </summary>
  private global::TALNEVEX.SexType sexType_ = global::TALNEVEX.SexType.SexMale;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.SexType SexType {
    get { return sexType_; }
    set {
      sexType_ = value;
    }
  }

  /// <summary>Field number for the "organizationContribute" field.</summary>
  public const int OrganizationContributeFieldNumber = 13;
  private int organizationContribute_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int OrganizationContribute {
    get { return organizationContribute_; }
    set {
      organizationContribute_ = value;
    }
  }

  /// <summary>Field number for the "lastWeekActive" field.</summary>
  public const int LastWeekActiveFieldNumber = 14;
  private int lastWeekActive_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int LastWeekActive {
    get { return lastWeekActive_; }
    set {
      lastWeekActive_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The as cast turns null or an object of another type into null, which the typed overload
    // answers with false.
    return Equals(other as GuildMemberDbInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildMemberDbInfo other) {
    // Null is never equal. The same reference returns true before any field is compared.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleId != other.RoleId) return false;
    if (JoinTime != other.JoinTime) return false;
    if (Permission != other.Permission) return false;
    if (CurContribute != other.CurContribute) return false;
    if (TotalContribute != other.TotalContribute) return false;
    if (WeekContribute != other.WeekContribute) return false;
    if (IsWelfareAward != other.IsWelfareAward) return false;
    if (LastWeekPermission != other.LastWeekPermission) return false;
    if (LastLogoutTime != other.LastLogoutTime) return false;
    // RepeatedField equality compares counts and then elements in order, so the same values in a
    // different order make the messages unequal.
    if(!extraTypes_.Equals(other.extraTypes_)) return false;
    if(!extraParams_.Equals(other.extraParams_)) return false;
    if (SexType != other.SexType) return false;
    if (OrganizationContribute != other.OrganizationContribute) return false;
    if (LastWeekActive != other.LastWeekActive) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-default scalar, so a field at its default adds
    // nothing and objects that compare equal hash the same. Both lists are always mixed in, even
    // when empty.
    int hash = 1;
    if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
    if (JoinTime != 0L) hash ^= JoinTime.GetHashCode();
    if (Permission != 0) hash ^= Permission.GetHashCode();
    if (CurContribute != 0L) hash ^= CurContribute.GetHashCode();
    if (TotalContribute != 0L) hash ^= TotalContribute.GetHashCode();
    if (WeekContribute != 0L) hash ^= WeekContribute.GetHashCode();
    if (IsWelfareAward != false) hash ^= IsWelfareAward.GetHashCode();
    if (LastWeekPermission != 0) hash ^= LastWeekPermission.GetHashCode();
    if (LastLogoutTime != 0L) hash ^= LastLogoutTime.GetHashCode();
    hash ^= extraTypes_.GetHashCode();
    hash ^= extraParams_.GetHashCode();
    if (SexType != global::TALNEVEX.SexType.SexMale) hash ^= SexType.GetHashCode();
    if (OrganizationContribute != 0) hash ^= OrganizationContribute.GetHashCode();
    if (LastWeekActive != 0) hash ^= LastWeekActive.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message as JSON through the library's diagnostic formatter, for logs and
    // debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each field is a raw tag followed by its value, where the tag is the field number times 8
    // plus the wire type. So 8, 16 … 72 are fields 1 to 9 as varints. Every guard here must match
    // its branch in CalculateSize.
    if (RoleId != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(RoleId);
    }
    if (JoinTime != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(JoinTime);
    }
    if (Permission != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Permission);
    }
    if (CurContribute != 0L) {
      output.WriteRawTag(32);
      output.WriteInt64(CurContribute);
    }
    if (TotalContribute != 0L) {
      output.WriteRawTag(40);
      output.WriteInt64(TotalContribute);
    }
    if (WeekContribute != 0L) {
      output.WriteRawTag(48);
      output.WriteInt64(WeekContribute);
    }
    if (IsWelfareAward != false) {
      output.WriteRawTag(56);
      output.WriteBool(IsWelfareAward);
    }
    if (LastWeekPermission != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(LastWeekPermission);
    }
    if (LastLogoutTime != 0L) {
      output.WriteRawTag(72);
      output.WriteInt64(LastLogoutTime);
    }
    // Repeated fields write their own tags through their codecs and write nothing when empty, so
    // they need no guard.
    extraTypes_.WriteTo(output, _repeated_extraTypes_codec);
    extraParams_.WriteTo(output, _repeated_extraParams_codec);
    if (SexType != global::TALNEVEX.SexType.SexMale) {
      output.WriteRawTag(96);
      // The enum goes out as its int value under tag 96, field 12.
      output.WriteEnum((int) SexType);
    }
    if (OrganizationContribute != 0) {
      output.WriteRawTag(104);
      output.WriteInt32(OrganizationContribute);
    }
    if (LastWeekActive != 0) {
      output.WriteRawTag(112);
      output.WriteInt32(LastWeekActive);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Each present field adds a one-byte tag, since every field number here is below 16, plus its
    // encoded value. For example, RoleId = 300 needs a two-byte varint and adds 1 + 2 = 3.
    // Permission = -1 adds 1 + 10 = 11, because a negative int32 is sign-extended to ten bytes.
    int size = 0;
    if (RoleId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
    }
    if (JoinTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(JoinTime);
    }
    if (Permission != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Permission);
    }
    if (CurContribute != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurContribute);
    }
    if (TotalContribute != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalContribute);
    }
    if (WeekContribute != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(WeekContribute);
    }
    if (IsWelfareAward != false) {
      size += 1 + 1;
    }
    if (LastWeekPermission != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastWeekPermission);
    }
    if (LastLogoutTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastLogoutTime);
    }
    size += extraTypes_.CalculateSize(_repeated_extraTypes_codec);
    size += extraParams_.CalculateSize(_repeated_extraParams_codec);
    if (SexType != global::TALNEVEX.SexType.SexMale) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SexType);
    }
    if (OrganizationContribute != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(OrganizationContribute);
    }
    if (LastWeekActive != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastWeekActive);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildMemberDbInfo other) {
    // A null source is ignored rather than treated as an error.
    if (other == null) {
      return;
    }
    // Only non-default scalars overwrite, so this merge can never reset a value to zero, false or
    // SexMale; to clear a field, set the property directly.
    if (other.RoleId != 0UL) {
      RoleId = other.RoleId;
    }
    if (other.JoinTime != 0L) {
      JoinTime = other.JoinTime;
    }
    if (other.Permission != 0) {
      Permission = other.Permission;
    }
    if (other.CurContribute != 0L) {
      CurContribute = other.CurContribute;
    }
    if (other.TotalContribute != 0L) {
      TotalContribute = other.TotalContribute;
    }
    if (other.WeekContribute != 0L) {
      WeekContribute = other.WeekContribute;
    }
    if (other.IsWelfareAward != false) {
      IsWelfareAward = other.IsWelfareAward;
    }
    if (other.LastWeekPermission != 0) {
      LastWeekPermission = other.LastWeekPermission;
    }
    if (other.LastLogoutTime != 0L) {
      LastLogoutTime = other.LastLogoutTime;
    }
    // The lists are appended, not replaced: merging a source whose ExtraTypes is [5] into one
    // holding [1, 2] leaves [1, 2, 5].
    extraTypes_.Add(other.extraTypes_);
    extraParams_.Add(other.extraParams_);
    if (other.SexType != global::TALNEVEX.SexType.SexMale) {
      SexType = other.SexType;
    }
    if (other.OrganizationContribute != 0) {
      OrganizationContribute = other.OrganizationContribute;
    }
    if (other.LastWeekActive != 0) {
      LastWeekActive = other.LastWeekActive;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until ReadTag returns 0 at the end of input. A scalar that appears twice keeps
    // the later value, and unlike the object merge, a zero decoded here does overwrite.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags this class does not list are skipped and not kept, so writing the object out
          // again drops them.
          input.SkipLastField();
          break;
        case 8: {
          RoleId = input.ReadUInt64();
          break;
        }
        case 16: {
          JoinTime = input.ReadInt64();
          break;
        }
        case 24: {
          Permission = input.ReadInt32();
          break;
        }
        case 32: {
          CurContribute = input.ReadInt64();
          break;
        }
        case 40: {
          TotalContribute = input.ReadInt64();
          break;
        }
        case 48: {
          WeekContribute = input.ReadInt64();
          break;
        }
        case 56: {
          IsWelfareAward = input.ReadBool();
          break;
        }
        case 64: {
          LastWeekPermission = input.ReadInt32();
          break;
        }
        case 72: {
          LastLogoutTime = input.ReadInt64();
          break;
        }
        // Accepts both encodings of field 10: the packed form (82, wire type 2) and the unpacked
        // form (80, one varint per tag). AddEntriesFrom appends either kind to the existing list.
        case 82:
        case 80: {
          extraTypes_.AddEntriesFrom(input, _repeated_extraTypes_codec);
          break;
        }
        // Field 11 has the same two encodings: 90 packed and 88 unpacked.
        case 90:
        case 88: {
          extraParams_.AddEntriesFrom(input, _repeated_extraParams_codec);
          break;
        }
        case 96: {
          // The raw number is cast to SexType without a check against the defined members, so an
          // unknown value is kept as is and written back out unchanged.
          sexType_ = (global::TALNEVEX.SexType) input.ReadEnum();
          break;
        }
        case 104: {
          OrganizationContribute = input.ReadInt32();
          break;
        }
        case 112: {
          LastWeekActive = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// 公会申请列表
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GuildApplicationDbInfo : pb::IMessage<GuildApplicationDbInfo> {
  /// <summary>
  /// Parser for a message with a single repeated field; parsing and merging both append to that
  /// list.
  /// </summary>
  private static readonly pb::MessageParser<GuildApplicationDbInfo> _parser = new pb::MessageParser<GuildApplicationDbInfo>(() => new GuildApplicationDbInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildApplicationDbInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 5 selects the sixth message type of the same file descriptor.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildApplicationDbInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildApplicationDbInfo(GuildApplicationDbInfo other) : this() {
    // The list is cloned, so the new object does not share its list with the source.
    applicationList_ = other.applicationList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildApplicationDbInfo Clone() {
    return new GuildApplicationDbInfo(this);
  }

  /// <summary>Field number for the "applicationList" field.</summary>
  public const int ApplicationListFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2. Each item is written as its own tag, length and nested
  /// message, and read back through GuildApplicationItemDbInfo.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.GuildApplicationItemDbInfo> _repeated_applicationList_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.GuildApplicationItemDbInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.GuildApplicationItemDbInfo> applicationList_ = new pbc::RepeatedField<global::TALNEVEX.GuildApplicationItemDbInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.GuildApplicationItemDbInfo> ApplicationList {
    get { return applicationList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildApplicationDbInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildApplicationDbInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!applicationList_.Equals(other.applicationList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only the list feeds the hash, starting from 1; an empty list still contributes its own hash.
    hash ^= applicationList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    applicationList_.WriteTo(output, _repeated_applicationList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    size += applicationList_.CalculateSize(_repeated_applicationList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildApplicationDbInfo other) {
    if (other == null) {
      return;
    }
    // Appends the source's items after this list's own; nothing is deduplicated, so merging the
    // same source twice lists each entry twice.
    applicationList_.Add(other.applicationList_);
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
          // Each tag-10 occurrence reads one length-delimited item and appends it to the list.
          applicationList_.AddEntriesFrom(input, _repeated_applicationList_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// 公会数据表
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GuildDbInfo : pb::IMessage<GuildDbInfo> {
  /// <summary>
  /// Parser for the guild row message, which holds an int operation code, a long id, a list of
  /// names, a list of byte blobs and an unsigned Mtime.
  /// </summary>
  private static readonly pb::MessageParser<GuildDbInfo> _parser = new pb::MessageParser<GuildDbInfo>(() => new GuildDbInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildDbInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 6 selects the seventh message type of the same file descriptor.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDbInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDbInfo(GuildDbInfo other) : this() {
    operation_ = other.operation_;
    id_ = other.id_;
    // Both lists are cloned, so the copy's names and blobs can change without touching the source.
    fieldNameList_ = other.fieldNameList_.Clone();
    fieldDataList_ = other.fieldDataList_.Clone();
    mtime_ = other.mtime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildDbInfo Clone() {
    return new GuildDbInfo(this);
  }

  /// <summary>Field number for the "operation" field.</summary>
  public const int OperationFieldNumber = 1;
  private int operation_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Operation {
    get { return operation_; }
    set {
      operation_ = value;
    }
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 2;
  private long id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "fieldNameList" field.</summary>
  public const int FieldNameListFieldNumber = 3;
  /// <summary>
  /// Tag 26 is field 3 with wire type 2. Strings cannot be packed, so each name gets its own tag, a
  /// length and its UTF-8 bytes.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_fieldNameList_codec
      = pb::FieldCodec.ForString(26);
  private readonly pbc::RepeatedField<string> fieldNameList_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<string> FieldNameList {
    get { return fieldNameList_; }
  }

  /// <summary>Field number for the "fieldDataList" field.</summary>
  public const int FieldDataListFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4 with wire type 2; each ByteString is written as a tag, a length and the raw
  /// bytes.
  /// </summary>
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_fieldDataList_codec
      = pb::FieldCodec.ForBytes(34);
  private readonly pbc::RepeatedField<pb::ByteString> fieldDataList_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> FieldDataList {
    get { return fieldDataList_; }
  }

  /// <summary>Field number for the "mtime" field.</summary>
  public const int MtimeFieldNumber = 5;
  /// <summary>
  /// Unsigned value written under tag 40 (field 5); zero is treated as unset and omitted.
  /// </summary>
  private ulong mtime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong Mtime {
    get { return mtime_; }
    set {
      mtime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuildDbInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildDbInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Operation != other.Operation) return false;
    if (Id != other.Id) return false;
    if(!fieldNameList_.Equals(other.fieldNameList_)) return false;
    if(!fieldDataList_.Equals(other.fieldDataList_)) return false;
    if (Mtime != other.Mtime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The same XOR scheme as the member record: a zero Operation, Id or Mtime adds nothing, and
    // both lists are always mixed in.
    if (Operation != 0) hash ^= Operation.GetHashCode();
    if (Id != 0L) hash ^= Id.GetHashCode();
    hash ^= fieldNameList_.GetHashCode();
    hash ^= fieldDataList_.GetHashCode();
    if (Mtime != 0UL) hash ^= Mtime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Output order is Operation (8), Id (16), each name (26), each blob (34), then Mtime (40).
    if (Operation != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Operation);
    }
    if (Id != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(Id);
    }
    fieldNameList_.WriteTo(output, _repeated_fieldNameList_codec);
    fieldDataList_.WriteTo(output, _repeated_fieldDataList_codec);
    if (Mtime != 0UL) {
      output.WriteRawTag(40);
      output.WriteUInt64(Mtime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // For example, Operation = 2, Id = 1000, no names or blobs and Mtime = 0 give (1 + 1) + (1 +
    // 2) = 5 bytes, because 1000 fits a two-byte varint.
    if (Operation != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Operation);
    }
    if (Id != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
    }
    size += fieldNameList_.CalculateSize(_repeated_fieldNameList_codec);
    size += fieldDataList_.CalculateSize(_repeated_fieldDataList_codec);
    if (Mtime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mtime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildDbInfo other) {
    if (other == null) {
      return;
    }
    // Non-zero scalars from the source win. Names and blobs from the source go after the existing
    // entries of each list, in the source's order.
    if (other.Operation != 0) {
      Operation = other.Operation;
    }
    if (other.Id != 0L) {
      Id = other.Id;
    }
    fieldNameList_.Add(other.fieldNameList_);
    fieldDataList_.Add(other.fieldDataList_);
    if (other.Mtime != 0UL) {
      Mtime = other.Mtime;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Each tag 26 or 34 appends one entry to its list, so within each list the input order is
    // kept.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Operation = input.ReadInt32();
          break;
        }
        case 16: {
          Id = input.ReadInt64();
          break;
        }
        case 26: {
          fieldNameList_.AddEntriesFrom(input, _repeated_fieldNameList_codec);
          break;
        }
        case 34: {
          fieldDataList_.AddEntriesFrom(input, _repeated_fieldDataList_codec);
          break;
        }
        case 40: {
          Mtime = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
