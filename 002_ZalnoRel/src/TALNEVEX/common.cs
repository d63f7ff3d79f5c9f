/*
 * Serializes and parses four protocol-buffer messages: a team snapshot holding a list of
 * TeamSynMember entries, one member entry, an arena record container, and a scene-change request
 * with a role list and an optional nested SceneSwitchData. Each class keeps a static Parser, a
 * copy constructor behind Clone, and WriteTo, CalculateSize and two MergeFrom overloads that must
 * agree on the same wire tags and the same skip conditions. A field holding its default value
 * (zero, false, TmtNormal, DeliverNone or a null Data) is left off the wire and reads back as that
 * default. Parsing goes through Parser, which builds an empty instance and fills it with
 * MergeFrom(CodedInputStream). Nested and repeated messages are handed to their own Parser through
 * a FieldCodec or through ReadMessage.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>组队服信息同步</summary>
  public sealed class TeamSynAll : pb::IMessage<TeamSynAll> {
    /// <summary>
    /// The factory lambda gives the parser a fresh empty TeamSynAll for each parse, so parsed
    /// messages never share a members list.
    /// </summary>
    private static readonly pb::MessageParser<TeamSynAll> _parser = new pb::MessageParser<TeamSynAll>(() => new TeamSynAll());
    /// <summary>
    /// Codec for the members list with wire tag 10, which is the field number shifted left three
    /// bits plus wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10. WriteTo, CalculateSize
    /// and MergeFrom(CodedInputStream) all use this one codec, so the tag cannot drift between
    /// writing, sizing and reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TeamSynMember> _repeated_members_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.TeamSynMember.Parser);
    /// <summary>
    /// The field is readonly, so only the copy constructor can replace the list; other callers
    /// change it in place through Members, which has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.TeamSynMember> members_ = new pbc::RepeatedField<global::TALNEVEX.TeamSynMember>();
    /// <summary>
    /// Shared entry point for parsing, for example Parser.ParseFrom(bytes), which runs
    /// MergeFrom(CodedInputStream) on a new instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeamSynAll> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by position from the reflection class's message list, so this
      // index must stay in step with the order of messages there or another type's descriptor
      // comes back.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[275]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamSynAll() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamSynAll(TeamSynAll other) : this() {
      // Clone gives the copy its own list, so adding or removing members on one instance leaves
      // the other's list unchanged; all other fields are value types and are copied by assignment.
      members_ = other.members_.Clone();
      teamID_ = other.teamID_;
      leaderID_ = other.leaderID_;
      expid_ = other.expid_;
      guildID_ = other.guildID_;
      pptlimit_ = other.pptlimit_;
      teamcost_ = other.teamcost_;
      haspassword_ = other.haspassword_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamSynAll Clone() {
      return new TeamSynAll(this);
    }

    /// <summary>Field number for the "members" field.</summary>
    public const int MembersFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.TeamSynMember> Members {
      get { return members_; }
    }

    /// <summary>Field number for the "teamID" field.</summary>
    public const int TeamIDFieldNumber = 2;
    /// <summary>
    /// Signed int32 stored as a plain varint: a negative TeamID is still written but takes 10
    /// bytes, because int32 varints are sign-extended to 64 bits.
    /// </summary>
    private int teamID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamID {
      get { return teamID_; }
      set {
        teamID_ = value;
      }
    }

    /// <summary>Field number for the "leaderID" field.</summary>
    public const int LeaderIDFieldNumber = 3;
    /// <summary>
    /// Unsigned 64-bit id; values of 2^63 or more fill the largest varint, 10 bytes on the wire.
    /// </summary>
    private ulong leaderID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LeaderID {
      get { return leaderID_; }
      set {
        leaderID_ = value;
      }
    }

    /// <summary>Field number for the "expid" field.</summary>
    public const int ExpidFieldNumber = 4;
    private int expid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Expid {
      get { return expid_; }
      set {
        expid_ = value;
      }
    }

    /// <summary>Field number for the "guildID" field.</summary>
    public const int GuildIDFieldNumber = 5;
    private ulong guildID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong GuildID {
      get { return guildID_; }
      set {
        guildID_ = value;
      }
    }

    /// <summary>Field number for the "pptlimit" field.</summary>
    public const int PptlimitFieldNumber = 6;
    private uint pptlimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Pptlimit {
      get { return pptlimit_; }
      set {
        pptlimit_ = value;
      }
    }

    /// <summary>Field number for the "teamcost" field.</summary>
    public const int TeamcostFieldNumber = 7;
    private uint teamcost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Teamcost {
      get { return teamcost_; }
      set {
        teamcost_ = value;
      }
    }

    /// <summary>Field number for the "haspassword" field.</summary>
    public const int HaspasswordFieldNumber = 8;
    /// <summary>
    /// False is the default and is never written, so a reader cannot tell an explicit false from an
    /// absent field.
    /// </summary>
    private bool haspassword_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Haspassword {
      get { return haspassword_; }
      set {
        haspassword_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TeamSynAll);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TeamSynAll other) {
      // A null argument, including a non-TeamSynAll object passed through Equals(object), compares
      // unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so the same members listed in
      // another order make the two messages unequal.
      if(!members_.Equals(other.members_)) return false;
      if (TeamID != other.TeamID) return false;
      if (LeaderID != other.LeaderID) return false;
      if (Expid != other.Expid) return false;
      if (GuildID != other.GuildID) return false;
      if (Pptlimit != other.Pptlimit) return false;
      if (Teamcost != other.Teamcost) return false;
      if (Haspassword != other.Haspassword) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each field that differs from its default, matching
      // the default-skipping in Equals. XOR lets equal hashes cancel out: TeamID 5 with Expid 5
      // hashes the same as both being 0.
      int hash = 1;
      hash ^= members_.GetHashCode();
      if (TeamID != 0) hash ^= TeamID.GetHashCode();
      if (LeaderID != 0UL) hash ^= LeaderID.GetHashCode();
      if (Expid != 0) hash ^= Expid.GetHashCode();
      if (GuildID != 0UL) hash ^= GuildID.GetHashCode();
      if (Pptlimit != 0) hash ^= Pptlimit.GetHashCode();
      if (Teamcost != 0) hash ^= Teamcost.GetHashCode();
      if (Haspassword != false) hash ^= Haspassword.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the message as JSON text for logging and debugging; it is not the binary wire
      // form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Members are written first because field 1 has the lowest number; each element goes out as
      // tag 10, then its byte length, then its bytes.
      members_.WriteTo(output, _repeated_members_codec);
      // A zero TeamID is omitted, and the reader's default of zero restores it, so round-tripping
      // keeps the value.
      if (TeamID != 0) {
        // 16 = (2 << 3) | 0, field 2 with the varint wire type; every scalar tag below follows the
        // same rule, e.g. LeaderID 24 = (3 << 3) | 0 and Haspassword 64 = (8 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(TeamID);
      }
      if (LeaderID != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(LeaderID);
      }
      if (Expid != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Expid);
      }
      if (GuildID != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(GuildID);
      }
      if (Pptlimit != 0) {
        output.WriteRawTag(48);
        // Pptlimit is an unsigned varint, 1 byte for values below 128 and at most 5 bytes for the
        // largest uint.
        output.WriteUInt32(Pptlimit);
      }
      if (Teamcost != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Teamcost);
      }
      if (Haspassword != false) {
        output.WriteRawTag(64);
        output.WriteBool(Haspassword);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The total must equal exactly the bytes WriteTo emits, using the same conditions in the
      // same cases; if one is changed without the other, length prefixes computed from this size
      // no longer match the written data.
      int size = 0;
      size += members_.CalculateSize(_repeated_members_codec);
      if (TeamID != 0) {
        // One byte for the tag (every tag here is below 128, so it fits in a single varint byte)
        // plus the varint length of the value; e.g. TeamID 300 takes 1 + 2 = 3 bytes, TeamID -1
        // takes 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamID);
      }
      if (LeaderID != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LeaderID);
      }
      if (Expid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Expid);
      }
      if (GuildID != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GuildID);
      }
      if (Pptlimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Pptlimit);
      }
      if (Teamcost != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Teamcost);
      }
      if (Haspassword != false) {
        // One tag byte plus one value byte: a bool is always encoded as varint 0 or 1, and only
        // true reaches this branch.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TeamSynAll other) {
      // Merging null is a no-op, not an error.
      if (other == null) {
        return;
      }
      // Repeated fields are appended, not replaced: merging a message with 2 members into one with
      // 3 leaves 5, duplicates included.
      members_.Add(other.members_);
      // Scalars are overwritten only when the other side is non-zero, so a zero or false in other
      // never clears a value already set here.
      if (other.TeamID != 0) {
        TeamID = other.TeamID;
      }
      if (other.LeaderID != 0UL) {
        LeaderID = other.LeaderID;
      }
      if (other.Expid != 0) {
        Expid = other.Expid;
      }
      if (other.GuildID != 0UL) {
        GuildID = other.GuildID;
      }
      if (other.Pptlimit != 0) {
        Pptlimit = other.Pptlimit;
      }
      if (other.Teamcost != 0) {
        Teamcost = other.Teamcost;
      }
      if (other.Haspassword != false) {
        Haspassword = other.Haspassword;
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
            // Unknown tags, including a known field number that arrives with a different wire
            // type, are skipped and their data is dropped rather than kept.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one member, so members spread over many records accumulate
            // in the order they arrive.
            members_.AddEntriesFrom(input, _repeated_members_codec);
            break;
          }
          case 16: {
            // A scalar seen twice keeps the last value read, following protobuf's last-one-wins
            // rule.
            TeamID = input.ReadInt32();
            break;
          }
          case 24: {
            LeaderID = input.ReadUInt64();
            break;
          }
          case 32: {
            Expid = input.ReadInt32();
            break;
          }
          case 40: {
            GuildID = input.ReadUInt64();
            break;
          }
          case 48: {
            Pptlimit = input.ReadUInt32();
            break;
          }
          case 56: {
            Teamcost = input.ReadUInt32();
            break;
          }
          case 64: {
            Haspassword = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>组队服信息同步</summary>
  public sealed class TeamSynMember : pb::IMessage<TeamSynMember> {
    /// <summary>
    /// Each parse starts from a new TeamSynMember with RoleID 0 and MemType TmtNormal.
    /// </summary>
    private static readonly pb::MessageParser<TeamSynMember> _parser = new pb::MessageParser<TeamSynMember>(() => new TeamSynMember());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeamSynMember> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Taken by position from the same reflection list as TeamSynAll's descriptor, one entry
      // further on.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[276]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamSynMember() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamSynMember(TeamSynMember other) : this() {
      // Both fields are value types, so the copy is fully independent of the source.
      roleID_ = other.roleID_;
      memType_ = other.memType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamSynMember Clone() {
      return new TeamSynMember(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private ulong roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "MemType" field.</summary>
    public const int MemTypeFieldNumber = 2;
    /// <summary>
    /// Starts at TmtNormal, the value that WriteTo, CalculateSize, MergeFrom and GetHashCode all
    /// treat as unset.
    /// </summary>
    private global::TALNEVEX.TeamMemberType memType_ = global::TALNEVEX.TeamMemberType.TmtNormal;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.TeamMemberType MemType {
      get { return memType_; }
      set {
        memType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TeamSynMember);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TeamSynMember other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (MemType != other.MemType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0UL) hash ^= RoleID.GetHashCode();
      // Only a non-TmtNormal type changes the hash, mirroring how WriteTo skips TmtNormal.
      if (MemType != global::TALNEVEX.TeamMemberType.TmtNormal) hash ^= MemType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0UL) {
        // 8 = (1 << 3) | 0: field 1 as a varint, up to 10 bytes for the largest ulong ids.
        output.WriteRawTag(8);
        output.WriteUInt64(RoleID);
      }
      // A TmtNormal value is never written, so a reader sees TmtNormal whether the sender set it
      // explicitly or left it alone.
      if (MemType != global::TALNEVEX.TeamMemberType.TmtNormal) {
        output.WriteRawTag(16);
        // Enums go on the wire as their int value; ComputeEnumSize in CalculateSize sizes that
        // same int.
        output.WriteEnum((int) MemType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleID);
      }
      if (MemType != global::TALNEVEX.TeamMemberType.TmtNormal) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MemType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TeamSynMember other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0UL) {
        RoleID = other.RoleID;
      }
      // A TmtNormal in other cannot reset a type already set on this instance.
      if (other.MemType != global::TALNEVEX.TeamMemberType.TmtNormal) {
        MemType = other.MemType;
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
            RoleID = input.ReadUInt64();
            break;
          }
          case 16: {
            // The raw number is cast straight to the enum, so a value the enum has no name for is
            // kept as that number and WriteTo sends it back out unchanged; assigning the field
            // directly has the same effect as the setter.
            memType_ = (global::TALNEVEX.TeamMemberType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>竞技场战报</summary>
  public sealed class RoleArenaInfo : pb::IMessage<RoleArenaInfo> {
    private static readonly pb::MessageParser<RoleArenaInfo> _parser = new pb::MessageParser<RoleArenaInfo>(() => new RoleArenaInfo());
    /// <summary>
    /// Tag 18 = (2 &lt;&lt; 3) | 2: the record list is field 2, length-delimited, and each record
    /// is parsed by RoleArenaRecordInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RoleArenaRecordInfo> _repeated_roleArenaRecordInfo_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.RoleArenaRecordInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.RoleArenaRecordInfo> roleArenaRecordInfo_ = new pbc::RepeatedField<global::TALNEVEX.RoleArenaRecordInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleArenaInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[277]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleArenaInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleArenaInfo(RoleArenaInfo other) : this() {
      // RecordCount is a value copy; the record list is cloned, so the copy's list can be changed
      // without touching the source.
      recordCount_ = other.recordCount_;
      roleArenaRecordInfo_ = other.roleArenaRecordInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleArenaInfo Clone() {
      return new RoleArenaInfo(this);
    }

    /// <summary>Field number for the "recordCount" field.</summary>
    public const int RecordCountFieldNumber = 1;
    /// <summary>
    /// Kept apart from the length of the RoleArenaRecordInfo list; nothing in this class derives
    /// either one from the other.
    /// </summary>
    private uint recordCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RecordCount {
      get { return recordCount_; }
      set {
        recordCount_ = value;
      }
    }

    /// <summary>Field number for the "RoleArenaRecordInfo" field.</summary>
    public const int RoleArenaRecordInfoFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.RoleArenaRecordInfo> RoleArenaRecordInfo {
      get { return roleArenaRecordInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleArenaInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleArenaInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RecordCount != other.RecordCount) return false;
      // Records must match one by one in the same order for the two messages to be equal.
      if(!roleArenaRecordInfo_.Equals(other.roleArenaRecordInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RecordCount != 0) hash ^= RecordCount.GetHashCode();
      hash ^= roleArenaRecordInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Written in field-number order: the count as tag 8 first, then one tag-18 record per list
      // entry.
      if (RecordCount != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(RecordCount);
      }
      roleArenaRecordInfo_.WriteTo(output, _repeated_roleArenaRecordInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RecordCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RecordCount);
      }
      // The list's share is the sum over every entry of tag byte, length prefix and record bytes,
      // and it is 0 for an empty list.
      size += roleArenaRecordInfo_.CalculateSize(_repeated_roleArenaRecordInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleArenaInfo other) {
      if (other == null) {
        return;
      }
      // A zero RecordCount in other leaves this count as it is, while the records below are always
      // appended.
      if (other.RecordCount != 0) {
        RecordCount = other.RecordCount;
      }
      roleArenaRecordInfo_.Add(other.roleArenaRecordInfo_);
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
            RecordCount = input.ReadUInt32();
            break;
          }
          case 18: {
            // Each tag-18 record appends one entry, so the list grows across repeated occurrences
            // in the input.
            roleArenaRecordInfo_.AddEntriesFrom(input, _repeated_roleArenaRecordInfo_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>从主服跳转其他g服</summary>
  public sealed class ChangeSceneFromMsArg : pb::IMessage<ChangeSceneFromMsArg> {
    private static readonly pb::MessageParser<ChangeSceneFromMsArg> _parser = new pb::MessageParser<ChangeSceneFromMsArg>(() => new ChangeSceneFromMsArg());
    /// <summary>
    /// Tag 26 = (3 &lt;&lt; 3) | 2: the role list is field 3, and each element is parsed by
    /// ChangeSceneRole.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ChangeSceneRole> _repeated_rolelist_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.ChangeSceneRole.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ChangeSceneRole> rolelist_ = new pbc::RepeatedField<global::TALNEVEX.ChangeSceneRole>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeSceneFromMsArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[278]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeSceneFromMsArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeSceneFromMsArg(ChangeSceneFromMsArg other) : this() {
      destSceneID_ = other.destSceneID_;
      mapid_ = other.mapid_;
      rolelist_ = other.rolelist_.Clone();
      // Data is optional: null means absent and stays null in the copy; otherwise the copy holds
      // the result of Data.Clone() instead of the same instance.
      Data = other.data_ != null ? other.Data.Clone() : null;
      isToCrossGs_ = other.isToCrossGs_;
      gsline_ = other.gsline_;
      type_ = other.type_;
      fightGroup_ = other.fightGroup_;
      rpcId_ = other.rpcId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeSceneFromMsArg Clone() {
      return new ChangeSceneFromMsArg(this);
    }

    /// <summary>Field number for the "destSceneID" field.</summary>
    public const int DestSceneIDFieldNumber = 1;
    private uint destSceneID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DestSceneID {
      get { return destSceneID_; }
      set {
        destSceneID_ = value;
      }
    }

    /// <summary>Field number for the "mapid" field.</summary>
    public const int MapidFieldNumber = 2;
    private uint mapid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Mapid {
      get { return mapid_; }
      set {
        mapid_ = value;
      }
    }

    /// <summary>Field number for the "rolelist" field.</summary>
    public const int RolelistFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ChangeSceneRole> Rolelist {
      get { return rolelist_; }
    }

    /// <summary>Field number for the "Data" field.</summary>
    public const int DataFieldNumber = 4;
    /// <summary>
    /// Null means the field is absent, and only a non-null value is written, sized, hashed or
    /// merged.
    /// </summary>
    private global::TALNEVEX.SceneSwitchData data_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SceneSwitchData Data {
      get { return data_; }
      set {
        data_ = value;
      }
    }

    /// <summary>Field number for the "isToCrossGs" field.</summary>
    public const int IsToCrossGsFieldNumber = 5;
    private bool isToCrossGs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsToCrossGs {
      get { return isToCrossGs_; }
      set {
        isToCrossGs_ = value;
      }
    }

    /// <summary>Field number for the "gsline" field.</summary>
    public const int GslineFieldNumber = 6;
    private uint gsline_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Gsline {
      get { return gsline_; }
      set {
        gsline_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 7;
    /// <summary>
    /// DeliverNone is the unset value: it is not written, hashed or merged in.
    /// </summary>
    private global::TALNEVEX.DeliverType type_ = global::TALNEVEX.DeliverType.DeliverNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DeliverType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "fightGroup" field.</summary>
    public const int FightGroupFieldNumber = 8;
    private uint fightGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FightGroup {
      get { return fightGroup_; }
      set {
        fightGroup_ = value;
      }
    }

    /// <summary>Field number for the "rpcId" field.</summary>
    public const int RpcIdFieldNumber = 9;
    private uint rpcId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RpcId {
      get { return rpcId_; }
      set {
        rpcId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeSceneFromMsArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeSceneFromMsArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DestSceneID != other.DestSceneID) return false;
      if (Mapid != other.Mapid) return false;
      if(!rolelist_.Equals(other.rolelist_)) return false;
      // object.Equals treats two nulls as equal and a single null as unequal, and otherwise defers
      // to SceneSwitchData's own Equals.
      if (!object.Equals(Data, other.Data)) return false;
      if (IsToCrossGs != other.IsToCrossGs) return false;
      if (Gsline != other.Gsline) return false;
      if (Type != other.Type) return false;
      if (FightGroup != other.FightGroup) return false;
      if (RpcId != other.RpcId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DestSceneID != 0) hash ^= DestSceneID.GetHashCode();
      if (Mapid != 0) hash ^= Mapid.GetHashCode();
      hash ^= rolelist_.GetHashCode();
      // Data adds to the hash only when present, so an absent Data and the other defaults leave
      // the hash unchanged.
      if (data_ != null) hash ^= Data.GetHashCode();
      if (IsToCrossGs != false) hash ^= IsToCrossGs.GetHashCode();
      if (Gsline != 0) hash ^= Gsline.GetHashCode();
      if (Type != global::TALNEVEX.DeliverType.DeliverNone) hash ^= Type.GetHashCode();
      if (FightGroup != 0) hash ^= FightGroup.GetHashCode();
      if (RpcId != 0) hash ^= RpcId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DestSceneID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(DestSceneID);
      }
      if (Mapid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Mapid);
      }
      // The role list sits between Mapid and Data on the wire because fields are written in
      // ascending field-number order.
      rolelist_.WriteTo(output, _repeated_rolelist_codec);
      if (data_ != null) {
        // 34 = (4 << 3) | 2; WriteMessage emits the nested message's length followed by its bytes.
        output.WriteRawTag(34);
        output.WriteMessage(Data);
      }
      if (IsToCrossGs != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsToCrossGs);
      }
      if (Gsline != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(Gsline);
      }
      if (Type != global::TALNEVEX.DeliverType.DeliverNone) {
        output.WriteRawTag(56);
        output.WriteEnum((int) Type);
      }
      if (FightGroup != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(FightGroup);
      }
      if (RpcId != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(RpcId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DestSceneID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DestSceneID);
      }
      if (Mapid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mapid);
      }
      size += rolelist_.CalculateSize(_repeated_rolelist_codec);
      if (data_ != null) {
        // ComputeMessageSize covers both the length prefix and the nested bytes; the leading 1 is
        // the tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data);
      }
      if (IsToCrossGs != false) {
        size += 1 + 1;
      }
      if (Gsline != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Gsline);
      }
      if (Type != global::TALNEVEX.DeliverType.DeliverNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (FightGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FightGroup);
      }
      if (RpcId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RpcId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeSceneFromMsArg other) {
      if (other == null) {
        return;
      }
      if (other.DestSceneID != 0) {
        DestSceneID = other.DestSceneID;
      }
      if (other.Mapid != 0) {
        Mapid = other.Mapid;
      }
      rolelist_.Add(other.rolelist_);
      // A present Data is merged field by field, not assigned: an empty SceneSwitchData is created
      // first when this side has none, and other's instance is never stored here.
      if (other.data_ != null) {
        if (data_ == null) {
          data_ = new global::TALNEVEX.SceneSwitchData();
        }
        Data.MergeFrom(other.Data);
      }
      if (other.IsToCrossGs != false) {
        IsToCrossGs = other.IsToCrossGs;
      }
      if (other.Gsline != 0) {
        Gsline = other.Gsline;
      }
      if (other.Type != global::TALNEVEX.DeliverType.DeliverNone) {
        Type = other.Type;
      }
      if (other.FightGroup != 0) {
        FightGroup = other.FightGroup;
      }
      if (other.RpcId != 0) {
        RpcId = other.RpcId;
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
            DestSceneID = input.ReadUInt32();
            break;
          }
          case 16: {
            Mapid = input.ReadUInt32();
            break;
          }
          case 26: {
            rolelist_.AddEntriesFrom(input, _repeated_rolelist_codec);
            break;
          }
          case 34: {
            // If Data appears more than once in the input, each later occurrence merges into the
            // instance already built, as protobuf requires for embedded messages.
            if (data_ == null) {
              data_ = new global::TALNEVEX.SceneSwitchData();
            }
            input.ReadMessage(data_);
            break;
          }
          case 40: {
            IsToCrossGs = input.ReadBool();
            break;
          }
          case 48: {
            Gsline = input.ReadUInt32();
            break;
          }
          case 56: {
            // Cast straight from the raw number like MemType, so an unnamed delivery type survives
            // parsing as its number.
            type_ = (global::TALNEVEX.DeliverType) input.ReadEnum();
            break;
          }
          case 64: {
            FightGroup = input.ReadUInt32();
            break;
          }
          case 72: {
            // RpcId is a plain unsigned varint; a zero here is indistinguishable from an absent
            // field.
            RpcId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
