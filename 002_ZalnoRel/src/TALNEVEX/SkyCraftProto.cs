/*
 * Defines four protobuf message classes (guildbossinfo, SkyCraftInfo, SCRoleStatistics,
 * BMRoleEnter) that are serialized with Google.Protobuf coded streams and take their descriptors
 * from a shared reflection class. Each class keeps its values in private fields behind properties.
 * WriteTo emits only fields that differ from their default, in ascending field order, and
 * CalculateSize must count exactly those bytes, so the two methods have to be changed together.
 * Reading goes through MergeFrom(CodedInputStream), which dispatches on the raw wire tag, while
 * MergeFrom(other) copies only the other message's non-default fields. SkyCraftInfo nests two
 * SkyCraftTeamData messages that are cloned, merged and read recursively; the other three classes
 * hold only scalars and, in BMRoleEnter, one string.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
#region Messages
/// <summary>
/// Message with three unsigned integer fields and one double; every field is a value type, so
/// instances share no mutable state with one another.
/// </summary>
public sealed class guildbossinfo : pb::IMessage<guildbossinfo> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<guildbossinfo> Parser { get { return _parser; } }
  /// <summary>
  /// One shared parser per class; its factory lambda builds a fresh empty instance for each parse,
  /// and the parse then fills it through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<guildbossinfo> _parser = new pb::MessageParser<guildbossinfo>(() => new guildbossinfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks the message up by its position in the shared file descriptor's message list, so this
    // index must stay in step with the order of messages in that descriptor.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[312]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public guildbossinfo() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public guildbossinfo(guildbossinfo other) : this() {
    bossindex_ = other.bossindex_;
    curbossindex_ = other.curbossindex_;
    bosshp_ = other.bosshp_;
    count_ = other.count_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public guildbossinfo Clone() {
    return new guildbossinfo(this);
  }

  /// <summary>Field number for the "bossindex" field.</summary>
  public const int BossindexFieldNumber = 1;
  /// <summary>
  /// Zero is the proto3 default: a zero value is neither written, hashed nor merged, so on the wire
  /// it cannot be told apart from an absent field.
  /// </summary>
  private uint bossindex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Bossindex {
    get { return bossindex_; }
    set {
      bossindex_ = value;
    }
  }

  /// <summary>Field number for the "curbossindex" field.</summary>
  public const int CurbossindexFieldNumber = 2;
  private uint curbossindex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Curbossindex {
    get { return curbossindex_; }
    set {
      curbossindex_ = value;
    }
  }

  /// <summary>Field number for the "bosshp" field.</summary>
  public const int BosshpFieldNumber = 3;
  /// <summary>
  /// Encoded as a fixed 64-bit value rather than a varint, which is why its size is a constant 8
  /// bytes.
  /// </summary>
  private double bosshp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double Bosshp {
    get { return bosshp_; }
    set {
      bosshp_ = value;
    }
  }

  /// <summary>Field number for the "count" field.</summary>
  public const int CountFieldNumber = 4;
  private uint count_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Count {
    get { return count_; }
    set {
      count_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as guildbossinfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(guildbossinfo other) {
    // A null argument, including a non-matching type that became null through the 'as' cast in the
    // object overload, compares unequal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Bossindex != other.Bossindex) return false;
    if (Curbossindex != other.Curbossindex) return false;
    // Compared with the != operator on double, so NaN is unequal to NaN; a message holding NaN
    // equals only itself, through the reference check above.
    if (Bosshp != other.Bosshp) return false;
    if (Count != other.Count) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so an all-default message hashes to 1. XOR
    // lets equal values cancel: Bossindex 5 and Curbossindex 5 with the other fields zero also
    // hash to 1.
    int hash = 1;
    if (Bossindex != 0) hash ^= Bossindex.GetHashCode();
    if (Curbossindex != 0) hash ^= Curbossindex.GetHashCode();
    if (Bosshp != 0D) hash ^= Bosshp.GetHashCode();
    if (Count != 0) hash ^= Count.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each raw tag is (field number << 3) | wire type; 8 is field 1 with wire type 0 (varint), and
    // 16 and 32 are fields 2 and 4 with the same wire type.
    if (Bossindex != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Bossindex);
    }
    if (Curbossindex != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Curbossindex);
    }
    if (Bosshp != 0D) {
      // Tag 25 is field 3 with wire type 1 (64-bit fixed), matching the double encoding.
      output.WriteRawTag(25);
      output.WriteDouble(Bosshp);
    }
    if (Count != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(Count);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Bossindex != 0) {
      // Each tag fits in one byte because all field numbers are below 16. For example, Bossindex
      // 300 needs 9 bits, giving a 2-byte varint and 3 bytes in total.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Bossindex);
    }
    if (Curbossindex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Curbossindex);
    }
    if (Bosshp != 0D) {
      // One tag byte plus the fixed eight bytes of the double, whatever its value.
      size += 1 + 8;
    }
    if (Count != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Count);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(guildbossinfo other) {
    // Merging from null does nothing rather than throwing.
    if (other == null) {
      return;
    }
    // Only non-zero values overwrite, so a merge can set a field but never reset it to zero.
    if (other.Bossindex != 0) {
      Bossindex = other.Bossindex;
    }
    if (other.Curbossindex != 0) {
      Curbossindex = other.Curbossindex;
    }
    if (other.Bosshp != 0D) {
      Bosshp = other.Bosshp;
    }
    if (other.Count != 0) {
      Count = other.Count;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. When a field appears more
    // than once, the later value replaces the earlier one.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognized tags, including a known field number arriving with a different wire type,
          // are skipped and discarded; this class keeps no store of unknown fields, so
          // re-serializing drops them.
          input.SkipLastField();
          break;
        case 8: {
          Bossindex = input.ReadUInt32();
          break;
        }
        case 16: {
          Curbossindex = input.ReadUInt32();
          break;
        }
        // Tag 25 is read as a fixed 64-bit double, matching what WriteTo emits for field 3.
        case 25: {
          Bosshp = input.ReadDouble();
          break;
        }
        case 32: {
          Count = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Message with two enums, an unsigned id and two nested SkyCraftTeamData messages; unlike the
/// scalar fields, the nested messages are reference objects that can be null.
/// </summary>
public sealed class SkyCraftInfo : pb::IMessage<SkyCraftInfo> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SkyCraftInfo> Parser { get { return _parser; } }
  private static readonly pb::MessageParser<SkyCraftInfo> _parser = new pb::MessageParser<SkyCraftInfo>(() => new SkyCraftInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 313 in the same descriptor list, so it relies on this message sitting directly after
    // guildbossinfo there.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[313]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SkyCraftInfo() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SkyCraftInfo(SkyCraftInfo other) : this() {
    type_ = other.type_;
    uid_ = other.uid_;
    round_ = other.round_;
    // Each team is copied through its own Clone rather than sharing the reference, and a null team
    // stays null in the copy.
    Team1 = other.team1_ != null ? other.Team1.Clone() : null;
    Team2 = other.team2_ != null ? other.Team2.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SkyCraftInfo Clone() {
    return new SkyCraftInfo(this);
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  /// <summary>
  /// SctRacePoint is treated as this field's default: WriteTo, CalculateSize, GetHashCode and
  /// MergeFrom all skip the field while it holds that value.
  /// </summary>
  private global::TALNEVEX.SkyCraftType type_ = global::TALNEVEX.SkyCraftType.SctRacePoint;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.SkyCraftType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "uid" field.</summary>
  public const int UidFieldNumber = 2;
  private uint uid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Uid {
    get { return uid_; }
    set {
      uid_ = value;
    }
  }

  /// <summary>Field number for the "round" field.</summary>
  public const int RoundFieldNumber = 3;
  private global::TALNEVEX.SCEliRoundType round_ = global::TALNEVEX.SCEliRoundType.SceliRoundNone;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.SCEliRoundType Round {
    get { return round_; }
    set {
      round_ = value;
    }
  }

  /// <summary>Field number for the "team1" field.</summary>
  public const int Team1FieldNumber = 4;
  /// <summary>
  /// Null means the team is absent. Absence is kept distinct from an empty team, because WriteTo
  /// emits any non-null team even when all of its fields are default.
  /// </summary>
  private global::TALNEVEX.SkyCraftTeamData team1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.SkyCraftTeamData Team1 {
    get { return team1_; }
    set {
      team1_ = value;
    }
  }

  /// <summary>Field number for the "team2" field.</summary>
  public const int Team2FieldNumber = 5;
  private global::TALNEVEX.SkyCraftTeamData team2_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.SkyCraftTeamData Team2 {
    get { return team2_; }
    set {
      team2_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SkyCraftInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SkyCraftInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    if (Uid != other.Uid) return false;
    if (Round != other.Round) return false;
    // object.Equals handles the case where one side is null and the other is not, then defers to
    // SkyCraftTeamData's own Equals.
    if (!object.Equals(Team1, other.Team1)) return false;
    if (!object.Equals(Team2, other.Team2)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Enum hash codes are taken only for non-default values, following the same skip rule as the
    // integer fields.
    if (Type != global::TALNEVEX.SkyCraftType.SctRacePoint) hash ^= Type.GetHashCode();
    if (Uid != 0) hash ^= Uid.GetHashCode();
    if (Round != global::TALNEVEX.SCEliRoundType.SceliRoundNone) hash ^= Round.GetHashCode();
    if (team1_ != null) hash ^= Team1.GetHashCode();
    if (team2_ != null) hash ^= Team2.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Type != global::TALNEVEX.SkyCraftType.SctRacePoint) {
      output.WriteRawTag(8);
      // Enums go on the wire as their underlying int value, written as a varint under tag 8 (field
      // 1, wire type 0).
      output.WriteEnum((int) Type);
    }
    if (Uid != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Uid);
    }
    if (Round != global::TALNEVEX.SCEliRoundType.SceliRoundNone) {
      output.WriteRawTag(24);
      output.WriteEnum((int) Round);
    }
    if (team1_ != null) {
      // Tag 34 is field 4 with wire type 2 (length-delimited); WriteMessage writes the nested
      // message's length before its bytes.
      output.WriteRawTag(34);
      output.WriteMessage(Team1);
    }
    if (team2_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(Team2);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Type != global::TALNEVEX.SkyCraftType.SctRacePoint) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (Uid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uid);
    }
    if (Round != global::TALNEVEX.SCEliRoundType.SceliRoundNone) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Round);
    }
    if (team1_ != null) {
      // ComputeMessageSize counts the nested message's length prefix as well as its body; the
      // leading 1 is the tag byte.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Team1);
    }
    if (team2_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Team2);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SkyCraftInfo other) {
    if (other == null) {
      return;
    }
    if (other.Type != global::TALNEVEX.SkyCraftType.SctRacePoint) {
      Type = other.Type;
    }
    if (other.Uid != 0) {
      Uid = other.Uid;
    }
    if (other.Round != global::TALNEVEX.SCEliRoundType.SceliRoundNone) {
      Round = other.Round;
    }
    if (other.team1_ != null) {
      // A missing target team is created empty and then merged into, so nested fields combine
      // field by field rather than the whole team being replaced.
      if (team1_ == null) {
        team1_ = new global::TALNEVEX.SkyCraftTeamData();
      }
      Team1.MergeFrom(other.Team1);
    }
    if (other.team2_ != null) {
      if (team2_ == null) {
        team2_ = new global::TALNEVEX.SkyCraftTeamData();
      }
      Team2.MergeFrom(other.Team2);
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
          // The int read from the wire is cast without a range check, so a value with no named
          // enum member is kept as that number and written back unchanged.
          type_ = (global::TALNEVEX.SkyCraftType) input.ReadEnum();
          break;
        }
        case 16: {
          Uid = input.ReadUInt32();
          break;
        }
        case 24: {
          round_ = (global::TALNEVEX.SCEliRoundType) input.ReadEnum();
          break;
        }
        case 34: {
          // Reading into the existing instance means that when field 4 appears more than once, the
          // occurrences are merged into one team, which is standard protobuf behaviour for
          // embedded messages.
          if (team1_ == null) {
            team1_ = new global::TALNEVEX.SkyCraftTeamData();
          }
          input.ReadMessage(team1_);
          break;
        }
        case 42: {
          if (team2_ == null) {
            team2_ = new global::TALNEVEX.SkyCraftTeamData();
          }
          input.ReadMessage(team2_);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Message with an unsigned 64-bit id, two signed 32-bit counters and a double total.
/// </summary>
public sealed class SCRoleStatistics : pb::IMessage<SCRoleStatistics> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SCRoleStatistics> Parser { get { return _parser; } }
  private static readonly pb::MessageParser<SCRoleStatistics> _parser = new pb::MessageParser<SCRoleStatistics>(() => new SCRoleStatistics());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[314]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SCRoleStatistics() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SCRoleStatistics(SCRoleStatistics other) : this() {
    roleid_ = other.roleid_;
    killcount_ = other.killcount_;
    deadcount_ = other.deadcount_;
    totaldamage_ = other.totaldamage_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SCRoleStatistics Clone() {
    return new SCRoleStatistics(this);
  }

  /// <summary>Field number for the "roleid" field.</summary>
  public const int RoleidFieldNumber = 1;
  private ulong roleid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Roleid {
    get { return roleid_; }
    set {
      roleid_ = value;
    }
  }

  /// <summary>Field number for the "killcount" field.</summary>
  public const int KillcountFieldNumber = 2;
  /// <summary>
  /// A signed int32, not sint32, so it is written as a plain varint; a negative value takes 10
  /// bytes on the wire.
  /// </summary>
  private int killcount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Killcount {
    get { return killcount_; }
    set {
      killcount_ = value;
    }
  }

  /// <summary>Field number for the "deadcount" field.</summary>
  public const int DeadcountFieldNumber = 3;
  private int deadcount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Deadcount {
    get { return deadcount_; }
    set {
      deadcount_ = value;
    }
  }

  /// <summary>Field number for the "totaldamage" field.</summary>
  public const int TotaldamageFieldNumber = 4;
  private double totaldamage_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double Totaldamage {
    get { return totaldamage_; }
    set {
      totaldamage_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SCRoleStatistics);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SCRoleStatistics other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Roleid != other.Roleid) return false;
    if (Killcount != other.Killcount) return false;
    if (Deadcount != other.Deadcount) return false;
    if (Totaldamage != other.Totaldamage) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
    if (Killcount != 0) hash ^= Killcount.GetHashCode();
    if (Deadcount != 0) hash ^= Deadcount.GetHashCode();
    if (Totaldamage != 0D) hash ^= Totaldamage.GetHashCode();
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
    if (Killcount != 0) {
      output.WriteRawTag(16);
      // For example, Killcount -1 costs 1 tag byte plus 10 varint bytes, while Killcount 1 costs 2
      // bytes in total.
      output.WriteInt32(Killcount);
    }
    if (Deadcount != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Deadcount);
    }
    if (Totaldamage != 0D) {
      // Tag 33 is field 4 with wire type 1, the fixed 64-bit encoding used for the double.
      output.WriteRawTag(33);
      output.WriteDouble(Totaldamage);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Roleid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
    }
    if (Killcount != 0) {
      // ComputeInt32Size returns 10 for any negative value, matching the sign-extended varint that
      // WriteInt32 produces.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Killcount);
    }
    if (Deadcount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Deadcount);
    }
    if (Totaldamage != 0D) {
      size += 1 + 8;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SCRoleStatistics other) {
    if (other == null) {
      return;
    }
    if (other.Roleid != 0UL) {
      Roleid = other.Roleid;
    }
    if (other.Killcount != 0) {
      Killcount = other.Killcount;
    }
    if (other.Deadcount != 0) {
      Deadcount = other.Deadcount;
    }
    if (other.Totaldamage != 0D) {
      Totaldamage = other.Totaldamage;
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
          // Field 1 is read as a 64-bit varint, so ids above uint.MaxValue round-trip without
          // loss.
          Roleid = input.ReadUInt64();
          break;
        }
        case 16: {
          Killcount = input.ReadInt32();
          break;
        }
        case 24: {
          Deadcount = input.ReadInt32();
          break;
        }
        case 33: {
          Totaldamage = input.ReadDouble();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Message with an unsigned 64-bit id, a string and three unsigned 32-bit values; only the string
/// field needs null handling.
/// </summary>
public sealed class BMRoleEnter : pb::IMessage<BMRoleEnter> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BMRoleEnter> Parser { get { return _parser; } }
  private static readonly pb::MessageParser<BMRoleEnter> _parser = new pb::MessageParser<BMRoleEnter>(() => new BMRoleEnter());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[315]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BMRoleEnter() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BMRoleEnter(BMRoleEnter other) : this() {
    roleid_ = other.roleid_;
    name_ = other.name_;
    sceneid_ = other.sceneid_;
    gsline_ = other.gsline_;
    level_ = other.level_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BMRoleEnter Clone() {
    return new BMRoleEnter(this);
  }

  /// <summary>Field number for the "roleid" field.</summary>
  public const int RoleidFieldNumber = 1;
  private ulong roleid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Roleid {
    get { return roleid_; }
    set {
      roleid_ = value;
    }
  }

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 2;
  /// <summary>
  /// Starts as an empty string and the setter rejects null, so Name is never null and the
  /// Name.Length checks below never meet a null reference.
  /// </summary>
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Name {
    get { return name_; }
    set {
      // CheckNotNull throws ArgumentNullException for a null value, so callers must pass "" to
      // clear the name.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "sceneid" field.</summary>
  public const int SceneidFieldNumber = 3;
  private uint sceneid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Sceneid {
    get { return sceneid_; }
    set {
      sceneid_ = value;
    }
  }

  /// <summary>Field number for the "gsline" field.</summary>
  public const int GslineFieldNumber = 4;
  private uint gsline_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Gsline {
    get { return gsline_; }
    set {
      gsline_ = value;
    }
  }

  /// <summary>Field number for the "level" field.</summary>
  public const int LevelFieldNumber = 5;
  private uint level_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as BMRoleEnter);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(BMRoleEnter other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Roleid != other.Roleid) return false;
    // String != compares ordinally, character by character, so names that differ only in case or
    // Unicode normalization are unequal.
    if (Name != other.Name) return false;
    if (Sceneid != other.Sceneid) return false;
    if (Gsline != other.Gsline) return false;
    if (Level != other.Level) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
    // An empty name counts as the default and adds nothing to the hash, in line with WriteTo
    // skipping it.
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (Sceneid != 0) hash ^= Sceneid.GetHashCode();
    if (Gsline != 0) hash ^= Gsline.GetHashCode();
    if (Level != 0) hash ^= Level.GetHashCode();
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
    if (Name.Length != 0) {
      // Tag 18 is field 2 with wire type 2 (length-delimited); WriteString writes the UTF-8 byte
      // length and then the bytes.
      output.WriteRawTag(18);
      output.WriteString(Name);
    }
    if (Sceneid != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Sceneid);
    }
    if (Gsline != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(Gsline);
    }
    if (Level != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(Level);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Roleid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
    }
    if (Name.Length != 0) {
      // ComputeStringSize counts the length prefix and the UTF-8 bytes, so the name "abc" costs 1
      // tag byte, 1 length byte and 3 data bytes, 5 bytes in total.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (Sceneid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sceneid);
    }
    if (Gsline != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Gsline);
    }
    if (Level != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(BMRoleEnter other) {
    if (other == null) {
      return;
    }
    if (other.Roleid != 0UL) {
      Roleid = other.Roleid;
    }
    // An empty name in the source is skipped, so a merge can never clear a name that is already
    // set.
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.Sceneid != 0) {
      Sceneid = other.Sceneid;
    }
    if (other.Gsline != 0) {
      Gsline = other.Gsline;
    }
    if (other.Level != 0) {
      Level = other.Level;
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
          Roleid = input.ReadUInt64();
          break;
        }
        case 18: {
          // The decoded string passes through the Name setter and its null check on the way in.
          Name = input.ReadString();
          break;
        }
        case 24: {
          Sceneid = input.ReadUInt32();
          break;
        }
        case 32: {
          Gsline = input.ReadUInt32();
          break;
        }
        // Tag 40 is field 5 with wire type 0; as with every case in this switch, a value repeated
        // on the wire replaces the earlier one.
        case 40: {
          Level = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion

}
