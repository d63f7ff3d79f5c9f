/*
 * Defines four protobuf messages: one with a string list and a ulong list, one with three numeric
 * lists, one with a uint and a string, and one with a flag plus eight lists of numbers and nested
 * messages. Each message gets its schema from PbcUnclassifiedReflection.Descriptor at a fixed
 * index. Data goes out through WriteTo, whose byte count CalculateSize must predict exactly. It
 * comes back in through MergeFrom(CodedInputStream), which the static Parser runs on a fresh empty
 * instance. Merges only append to repeated fields and overwrite scalars only with non-default
 * values; unknown tags are skipped, not kept.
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
/// Message with two independent repeated fields, a string list (field 1) and a ulong list (field
/// 2); nothing here keeps their lengths equal or pairs their entries.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class LargeRoomRoleParam : pb::IMessage<LargeRoomRoleParam> {
  /// <summary>
  /// Shared parser whose factory builds an empty instance; parsing then fills that instance through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<LargeRoomRoleParam> _parser = new pb::MessageParser<LargeRoomRoleParam>(() => new LargeRoomRoleParam());
  private readonly pbc::RepeatedField<string> name_ = new pbc::RepeatedField<string>();
  /// <summary>
  /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2). Strings are always length-delimited, so
  /// this is the only tag the field uses when reading and writing.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_name_codec
      = pb::FieldCodec.ForString(10);
  private readonly pbc::RepeatedField<ulong> roleid_ = new pbc::RepeatedField<ulong>();
  /// <summary>
  /// Tag 18 is field 2 with wire type 2, so WriteTo emits all ids packed into one length-delimited
  /// block instead of one tag per value.
  /// </summary>
  private static readonly pb::FieldCodec<ulong> _repeated_roleid_codec
      = pb::FieldCodec.ForUInt64(18);

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<LargeRoomRoleParam> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index into the generated descriptor's message list; it must match this message's position
    // there, or reflection and JSON output describe the wrong type.
    get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[359]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LargeRoomRoleParam() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LargeRoomRoleParam(LargeRoomRoleParam other) : this() {
    // Assigning clones gives the copy its own lists, so later adds on either message leave the
    // other untouched.
    name_ = other.name_.Clone();
    roleid_ = other.roleid_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LargeRoomRoleParam Clone() {
    return new LargeRoomRoleParam(this);
  }

  /// <summary>Field number for the "Name" field.</summary>
  public const int NameFieldNumber = 1;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> Name {
    get { return name_; }
  }

  /// <summary>Field number for the "Roleid" field.</summary>
  public const int RoleidFieldNumber = 2;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<ulong> Roleid {
    get { return roleid_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A null or an object of another type makes the as-cast yield null, and the typed overload
    // then returns false.
    return Equals(other as LargeRoomRoleParam);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(LargeRoomRoleParam other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares element by element in order, so [1,2] and [2,1] are unequal.
    if(!name_.Equals(other.name_)) return false;
    if(!roleid_.Equals(other.roleid_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts from 1 and XORs in each list's hash, so messages that Equals calls equal also hash
    // alike.
    int hash = 1;
    hash ^= name_.GetHashCode();
    hash ^= roleid_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces a JSON diagnostic text of the fields, meant for logs, not for the wire.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields go out in field-number order; an empty list writes nothing, so an empty message
    // serializes to zero bytes.
    name_.WriteTo(output, _repeated_name_codec);
    roleid_.WriteTo(output, _repeated_roleid_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Must add up to exactly the bytes WriteTo produces, because length prefixes for this message
    // when nested elsewhere are taken from this value.
    size += name_.CalculateSize(_repeated_name_codec);
    size += roleid_.CalculateSize(_repeated_roleid_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(LargeRoomRoleParam other) {
    if (other == null) {
      return;
    }
    // Appends rather than replaces: merging [3] into [1,2] leaves [1,2,3], and a null source is a
    // no-op.
    name_.Add(other.name_);
    roleid_.Add(other.roleid_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; each case consumes exactly
    // one field.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and not stored, so fields this class does not know are lost
          // if the message is written back out.
          input.SkipLastField();
          break;
        case 10: {
          name_.AddEntriesFrom(input, _repeated_name_codec);
          break;
        }
        // 16 is field 2 as a single varint and 18 is the packed block. Accepting both reads data
        // from either encoding into the same list.
        case 16:
        case 18: {
          roleid_.AddEntriesFrom(input, _repeated_roleid_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Message with three repeated numeric fields, a ulong list and two uint lists. Each list is
/// written, merged and compared separately, and nothing ties their lengths together.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class RoleStateNtf : pb::IMessage<RoleStateNtf> {
  private static readonly pb::MessageParser<RoleStateNtf> _parser = new pb::MessageParser<RoleStateNtf>(() => new RoleStateNtf());
  private readonly pbc::RepeatedField<ulong> roleid_ = new pbc::RepeatedField<ulong>();
  private static readonly pb::FieldCodec<ulong> _repeated_roleid_codec
      = pb::FieldCodec.ForUInt64(10);
  private readonly pbc::RepeatedField<uint> state_ = new pbc::RepeatedField<uint>();
  private static readonly pb::FieldCodec<uint> _repeated_state_codec
      = pb::FieldCodec.ForUInt32(18);
  private readonly pbc::RepeatedField<uint> timelastlogin_ = new pbc::RepeatedField<uint>();
  private static readonly pb::FieldCodec<uint> _repeated_timelastlogin_codec
      = pb::FieldCodec.ForUInt32(26);

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<RoleStateNtf> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position of this message in the generated descriptor's message list, one after the previous
    // message's 359.
    get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[360]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RoleStateNtf() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RoleStateNtf(RoleStateNtf other) : this() {
    // Each list is cloned so the copy and the source never share a collection.
    roleid_ = other.roleid_.Clone();
    state_ = other.state_.Clone();
    timelastlogin_ = other.timelastlogin_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RoleStateNtf Clone() {
    return new RoleStateNtf(this);
  }

  /// <summary>Field number for the "Roleid" field.</summary>
  public const int RoleidFieldNumber = 1;
  /// <summary>Field number for the "State" field.</summary>
  public const int StateFieldNumber = 2;
  /// <summary>Field number for the "Timelastlogin" field.</summary>
  public const int TimelastloginFieldNumber = 3;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<ulong> Roleid {
    get { return roleid_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> State {
    get { return state_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> Timelastlogin {
    get { return timelastlogin_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as RoleStateNtf);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(RoleStateNtf other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Any difference in element count or order in any one list makes the messages unequal.
    if(!roleid_.Equals(other.roleid_)) return false;
    if(!state_.Equals(other.state_)) return false;
    if(!timelastlogin_.Equals(other.timelastlogin_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= roleid_.GetHashCode();
    hash ^= state_.GetHashCode();
    hash ^= timelastlogin_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Write order follows field numbers; the state list is written even if its length differs from
    // the id list.
    roleid_.WriteTo(output, _repeated_roleid_codec);
    state_.WriteTo(output, _repeated_state_codec);
    timelastlogin_.WriteTo(output, _repeated_timelastlogin_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += roleid_.CalculateSize(_repeated_roleid_codec);
    size += state_.CalculateSize(_repeated_state_codec);
    size += timelastlogin_.CalculateSize(_repeated_timelastlogin_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(RoleStateNtf other) {
    if (other == null) {
      return;
    }
    // Each list is appended to independently, so merging a message whose lists differ in length
    // leaves the lists here unequal in length too.
    roleid_.Add(other.roleid_);
    state_.Add(other.state_);
    timelastlogin_.Add(other.timelastlogin_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Each field accepts its varint tag (8, 16, 24) and its packed tag (10, 18, 26); for
        // example field 3 gives 3 << 3 = 24 unpacked and 24 | 2 = 26 packed.
        case 8:
        case 10: {
          roleid_.AddEntriesFrom(input, _repeated_roleid_codec);
          break;
        }
        case 16:
        case 18: {
          state_.AddEntriesFrom(input, _repeated_state_codec);
          break;
        }
        case 24:
        case 26: {
          timelastlogin_.AddEntriesFrom(input, _repeated_timelastlogin_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
///全局变量的广播
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class BroadCastGlobalValue : pb::IMessage<BroadCastGlobalValue> {
  /// <summary>
  /// Message with a uint and a string scalar. As with proto3 scalars, 0 and "" count as unset: they
  /// are skipped on write and in merges.
  /// </summary>
  private static readonly pb::MessageParser<BroadCastGlobalValue> _parser = new pb::MessageParser<BroadCastGlobalValue>(() => new BroadCastGlobalValue());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BroadCastGlobalValue> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[361]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BroadCastGlobalValue() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BroadCastGlobalValue(BroadCastGlobalValue other) : this() {
    // Both fields are value-like (a uint and an immutable string), so plain assignment gives an
    // independent copy.
    id_ = other.id_;
    value_ = other.value_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BroadCastGlobalValue Clone() {
    return new BroadCastGlobalValue(this);
  }

  /// <summary>Field number for the "Id" field.</summary>
  public const int IdFieldNumber = 1;
  private uint id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "Value" field.</summary>
  public const int ValueFieldNumber = 2;
  /// <summary>
  /// Starts as "" rather than null so Length checks in hashing, writing and sizing never meet a
  /// null.
  /// </summary>
  private string value_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Value {
    get { return value_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule that the
      // Length checks depend on.
      value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as BroadCastGlobalValue);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(BroadCastGlobalValue other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares by value; an unset and an explicitly zero Id are the same, since the wire form
    // cannot tell them apart.
    if (Id != other.Id) return false;
    if (Value != other.Value) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Default values are left out of the hash so it matches equality; an empty message hashes to
    // 1.
    if (Id != 0) hash ^= Id.GetHashCode();
    if (Value.Length != 0) hash ^= Value.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 as a varint and tag 18 is field 2 length-delimited. Zero and empty values
    // are omitted entirely.
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Id);
    }
    if (Value.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Value);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Id != 0) {
      // One tag byte plus the varint length: Id = 300 takes 2 varint bytes, giving 3. For Value
      // "abc", ComputeStringSize gives 1 length byte + 3 data bytes = 4, so 5 in total.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
    }
    if (Value.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(BroadCastGlobalValue other) {
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so merging cannot clear an Id back to 0 or a Value back
    // to "".
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Value.Length != 0) {
      Value = other.Value;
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
        // If a tag repeats in the input, the last value read wins, since each read overwrites the
        // field.
        case 8: {
          Id = input.ReadUInt32();
          break;
        }
        case 18: {
          Value = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
///崩溃恢复
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class CrashRecoverM2GRes : pb::IMessage<CrashRecoverM2GRes> {
  /// <summary>
  /// Message with a bool flag (field 1) and eight repeated fields, three of which hold nested
  /// messages. The parser starts from an empty instance whose lists are all empty and whose flag is
  /// false.
  /// </summary>
  private static readonly pb::MessageParser<CrashRecoverM2GRes> _parser = new pb::MessageParser<CrashRecoverM2GRes>(() => new CrashRecoverM2GRes());
  private readonly pbc::RepeatedField<ulong> sessionList_ = new pbc::RepeatedField<ulong>();
  private static readonly pb::FieldCodec<ulong> _repeated_sessionList_codec
      = pb::FieldCodec.ForUInt64(18);
  /// <summary>
  /// Message lists use ForMessage with a wire-type-2 tag (26 here), and each element is written as
  /// its own length-prefixed record, because nested messages cannot be packed.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.RoleInfoOnMs> roleList_ = new pbc::RepeatedField<global::TALNEVEX.RoleInfoOnMs>();
  private static readonly pb::FieldCodec<global::TALNEVEX.RoleInfoOnMs> _repeated_roleList_codec
      = pb::FieldCodec.ForMessage(26, global::TALNEVEX.RoleInfoOnMs.Parser);
  private readonly pbc::RepeatedField<uint> mapidList_ = new pbc::RepeatedField<uint>();
  private static readonly pb::FieldCodec<uint> _repeated_mapidList_codec
      = pb::FieldCodec.ForUInt32(34);
  private readonly pbc::RepeatedField<uint> sceneidList_ = new pbc::RepeatedField<uint>();
  private static readonly pb::FieldCodec<uint> _repeated_sceneidList_codec
      = pb::FieldCodec.ForUInt32(42);
  private readonly pbc::RepeatedField<ulong> owneridlist_ = new pbc::RepeatedField<ulong>();
  private static readonly pb::FieldCodec<ulong> _repeated_owneridlist_codec
      = pb::FieldCodec.ForUInt64(50);
  private readonly pbc::RepeatedField<uint> dungeonidList_ = new pbc::RepeatedField<uint>();
  private static readonly pb::FieldCodec<uint> _repeated_dungeonidList_codec
      = pb::FieldCodec.ForUInt32(58);
  /// <summary>
  /// Tags 66 and 74 are fields 8 and 9 (8 &lt;&lt; 3 | 2 and 9 &lt;&lt; 3 | 2); each element is
  /// parsed with the element type's own Parser.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.TeamBriefInfo> teamlist_ = new pbc::RepeatedField<global::TALNEVEX.TeamBriefInfo>();
  private static readonly pb::FieldCodec<global::TALNEVEX.TeamBriefInfo> _repeated_teamlist_codec
      = pb::FieldCodec.ForMessage(66, global::TALNEVEX.TeamBriefInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.MercenaryStatusToMsData> mercenarylist_ = new pbc::RepeatedField<global::TALNEVEX.MercenaryStatusToMsData>();
  private static readonly pb::FieldCodec<global::TALNEVEX.MercenaryStatusToMsData> _repeated_mercenarylist_codec
      = pb::FieldCodec.ForMessage(74, global::TALNEVEX.MercenaryStatusToMsData.Parser);

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CrashRecoverM2GRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[362]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CrashRecoverM2GRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CrashRecoverM2GRes(CrashRecoverM2GRes other) : this() {
    // The flag is copied by value, and every list is replaced by a clone so that the copy owns its
    // collections.
    isCrossGs_ = other.isCrossGs_;
    sessionList_ = other.sessionList_.Clone();
    roleList_ = other.roleList_.Clone();
    mapidList_ = other.mapidList_.Clone();
    sceneidList_ = other.sceneidList_.Clone();
    owneridlist_ = other.owneridlist_.Clone();
    dungeonidList_ = other.dungeonidList_.Clone();
    teamlist_ = other.teamlist_.Clone();
    mercenarylist_ = other.mercenarylist_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CrashRecoverM2GRes Clone() {
    return new CrashRecoverM2GRes(this);
  }

  /// <summary>Field number for the "IsCrossGs" field.</summary>
  public const int IsCrossGsFieldNumber = 1;
  private bool isCrossGs_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsCrossGs {
    get { return isCrossGs_; }
    set {
      isCrossGs_ = value;
    }
  }

  /// <summary>Field number for the "SessionList" field.</summary>
  public const int SessionListFieldNumber = 2;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<ulong> SessionList {
    get { return sessionList_; }
  }

  /// <summary>Field number for the "RoleList" field.</summary>
  public const int RoleListFieldNumber = 3;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.RoleInfoOnMs> RoleList {
    get { return roleList_; }
  }

  /// <summary>Field number for the "MapidList" field.</summary>
  public const int MapidListFieldNumber = 4;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> MapidList {
    get { return mapidList_; }
  }

  /// <summary>Field number for the "SceneidList" field.</summary>
  public const int SceneidListFieldNumber = 5;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> SceneidList {
    get { return sceneidList_; }
  }

  /// <summary>Field number for the "Owneridlist" field.</summary>
  public const int OwneridlistFieldNumber = 6;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<ulong> Owneridlist {
    get { return owneridlist_; }
  }

  /// <summary>Field number for the "DungeonidList" field.</summary>
  public const int DungeonidListFieldNumber = 7;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> DungeonidList {
    get { return dungeonidList_; }
  }

  /// <summary>Field number for the "Teamlist" field.</summary>
  public const int TeamlistFieldNumber = 8;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.TeamBriefInfo> Teamlist {
    get { return teamlist_; }
  }

  /// <summary>Field number for the "Mercenarylist" field.</summary>
  public const int MercenarylistFieldNumber = 9;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.MercenaryStatusToMsData> Mercenarylist {
    get { return mercenarylist_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CrashRecoverM2GRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CrashRecoverM2GRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The flag is compared first, then each list in field order; the first mismatch returns false.
    if (IsCrossGs != other.IsCrossGs) return false;
    if(!sessionList_.Equals(other.sessionList_)) return false;
    if(!roleList_.Equals(other.roleList_)) return false;
    if(!mapidList_.Equals(other.mapidList_)) return false;
    if(!sceneidList_.Equals(other.sceneidList_)) return false;
    if(!owneridlist_.Equals(other.owneridlist_)) return false;
    if(!dungeonidList_.Equals(other.dungeonidList_)) return false;
    if(!teamlist_.Equals(other.teamlist_)) return false;
    if(!mercenarylist_.Equals(other.mercenarylist_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // A false flag adds nothing to the hash, matching the way false is left out on the wire.
    if (IsCrossGs != false) hash ^= IsCrossGs.GetHashCode();
    hash ^= sessionList_.GetHashCode();
    hash ^= roleList_.GetHashCode();
    hash ^= mapidList_.GetHashCode();
    hash ^= sceneidList_.GetHashCode();
    hash ^= owneridlist_.GetHashCode();
    hash ^= dungeonidList_.GetHashCode();
    hash ^= teamlist_.GetHashCode();
    hash ^= mercenarylist_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // The flag is written as tag 8 plus one varint byte, and only when true.
    if (IsCrossGs != false) {
      output.WriteRawTag(8);
      output.WriteBool(IsCrossGs);
    }
    sessionList_.WriteTo(output, _repeated_sessionList_codec);
    roleList_.WriteTo(output, _repeated_roleList_codec);
    mapidList_.WriteTo(output, _repeated_mapidList_codec);
    sceneidList_.WriteTo(output, _repeated_sceneidList_codec);
    owneridlist_.WriteTo(output, _repeated_owneridlist_codec);
    dungeonidList_.WriteTo(output, _repeated_dungeonidList_codec);
    teamlist_.WriteTo(output, _repeated_teamlist_codec);
    mercenarylist_.WriteTo(output, _repeated_mercenarylist_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (IsCrossGs != false) {
      // The size is fixed at 2 when the flag is true: the single-byte tag 8 plus the one byte a
      // bool always takes as a varint.
      size += 1 + 1;
    }
    // Each list adds its own tags, length prefixes and payload; empty lists add 0.
    size += sessionList_.CalculateSize(_repeated_sessionList_codec);
    size += roleList_.CalculateSize(_repeated_roleList_codec);
    size += mapidList_.CalculateSize(_repeated_mapidList_codec);
    size += sceneidList_.CalculateSize(_repeated_sceneidList_codec);
    size += owneridlist_.CalculateSize(_repeated_owneridlist_codec);
    size += dungeonidList_.CalculateSize(_repeated_dungeonidList_codec);
    size += teamlist_.CalculateSize(_repeated_teamlist_codec);
    size += mercenarylist_.CalculateSize(_repeated_mercenarylist_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CrashRecoverM2GRes other) {
    if (other == null) {
      return;
    }
    // A false flag in the source never clears a true flag here, and all eight lists are appended
    // in field order.
    if (other.IsCrossGs != false) {
      IsCrossGs = other.IsCrossGs;
    }
    sessionList_.Add(other.sessionList_);
    roleList_.Add(other.roleList_);
    mapidList_.Add(other.mapidList_);
    sceneidList_.Add(other.sceneidList_);
    owneridlist_.Add(other.owneridlist_);
    dungeonidList_.Add(other.dungeonidList_);
    teamlist_.Add(other.teamlist_);
    mercenarylist_.Add(other.mercenarylist_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // A repeated flag tag overwrites the value, so the last one read wins.
        case 8: {
          IsCrossGs = input.ReadBool();
          break;
        }
        // Numeric lists accept both their varint tag and their packed tag (16/18, 32/34, 40/42,
        // 48/50, 56/58) into the same collection.
        case 16:
        case 18: {
          sessionList_.AddEntriesFrom(input, _repeated_sessionList_codec);
          break;
        }
        // Message lists have only a length-delimited tag; each occurrence adds one parsed element.
        case 26: {
          roleList_.AddEntriesFrom(input, _repeated_roleList_codec);
          break;
        }
        case 32:
        case 34: {
          mapidList_.AddEntriesFrom(input, _repeated_mapidList_codec);
          break;
        }
        case 40:
        case 42: {
          sceneidList_.AddEntriesFrom(input, _repeated_sceneidList_codec);
          break;
        }
        case 48:
        case 50: {
          owneridlist_.AddEntriesFrom(input, _repeated_owneridlist_codec);
          break;
        }
        case 56:
        case 58: {
          dungeonidList_.AddEntriesFrom(input, _repeated_dungeonidList_codec);
          break;
        }
        case 66: {
          teamlist_.AddEntriesFrom(input, _repeated_teamlist_codec);
          break;
        }
        case 74: {
          mercenarylist_.AddEntriesFrom(input, _repeated_mercenarylist_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
