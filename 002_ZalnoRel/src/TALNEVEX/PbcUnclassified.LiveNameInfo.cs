/*
 * Defines four message classes, LiveNameInfo, DragonRecord, AbsPartyInfo and MilitaryRecord, that
 * are read from and written to the protobuf wire format through the Google.Protobuf runtime. Each
 * class runs the same cycle: its static parser builds an empty instance and fills it with
 * MergeFrom(CodedInputStream), WriteTo emits only fields that differ from their defaults, and
 * CalculateSize must count exactly the bytes WriteTo writes, because the runtime uses that count
 * for buffers and length prefixes. LiveNameInfo nests a RoleBriefInfo message and AbsPartyInfo
 * holds a repeated list of AbsPartyBase, while the other two hold only scalars. Instances share no
 * state beyond the static parsers and the static list codec.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using sys = global::System;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// The debugger shows the JSON text from ToString without surrounding quotes, so a watch window
  /// lists every non-default field at once.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class LiveNameInfo : pb::IMessage<LiveNameInfo> {
    /// <summary>
    /// The factory passed to MessageParser creates a blank instance; the parser then fills it
    /// through MergeFrom(CodedInputStream), so any parse begins from default values, not from a
    /// shared object.
    /// </summary>
    private static readonly pb::MessageParser<LiveNameInfo> _parser = new pb::MessageParser<LiveNameInfo>(() => new LiveNameInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LiveNameInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 252 selects this message's entry in the descriptor list built by
      // PbcUnclassifiedReflection, and the three classes below use the next three positions in
      // that list. Reflection and JSON formatting read field names through this descriptor, so the
      // index has to stay in step with the order of messages in that list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[252]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LiveNameInfo() {
    }

    /// <summary>
    /// Scalars and strings are copied by assignment, which is enough because strings are immutable.
    /// The nested RoleInfo gets its own object from Clone, so later changes to the copy's nested
    /// message do not reach the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LiveNameInfo(LiveNameInfo other) : this() {
      guildID_ = other.guildID_;
      guildName_ = other.guildName_;
      guildIcon_ = other.guildIcon_;
      // A null nested message stays null, so the copy keeps the same present-or-absent state as
      // the source, and Equals and WriteTo treat the two the same.
      RoleInfo = other.roleInfo_ != null ? other.RoleInfo.Clone() : null;
      teamLeaderName_ = other.teamLeaderName_;
      isLeft_ = other.isLeft_;
      teamName_ = other.teamName_;
      leagueID_ = other.leagueID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LiveNameInfo Clone() {
      return new LiveNameInfo(this);
    }

    /// <summary>Field number for the "GuildID" field.</summary>
    public const int GuildIDFieldNumber = 1;
    private ulong guildID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong GuildID {
      get { return guildID_; }
      set {
        guildID_ = value;
      }
    }

    /// <summary>Field number for the "GuildName" field.</summary>
    public const int GuildNameFieldNumber = 2;
    /// <summary>
    /// String fields start as "" rather than null, and the setter rejects null. Equals,
    /// GetHashCode, WriteTo and CalculateSize call .Length on these fields without a null check
    /// because of this.
    /// </summary>
    private string guildName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GuildName {
      get { return guildName_; }
      set {
        // CheckNotNull throws ArgumentNullException when the value is null. An empty string is
        // accepted and counts as the default, so it is not written.
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GuildIcon" field.</summary>
    public const int GuildIconFieldNumber = 3;
    private int guildIcon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuildIcon {
      get { return guildIcon_; }
      set {
        guildIcon_ = value;
      }
    }

    /// <summary>Field number for the "RoleInfo" field.</summary>
    public const int RoleInfoFieldNumber = 4;
    /// <summary>
    /// Null means the nested message is absent. The setter accepts null, which clears the field,
    /// unlike the string setters.
    /// </summary>
    private global::TALNEVEX.RoleBriefInfo roleInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleBriefInfo RoleInfo {
      get { return roleInfo_; }
      set {
        roleInfo_ = value;
      }
    }

    /// <summary>Field number for the "TeamLeaderName" field.</summary>
    public const int TeamLeaderNameFieldNumber = 5;
    private string teamLeaderName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TeamLeaderName {
      get { return teamLeaderName_; }
      set {
        teamLeaderName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsLeft" field.</summary>
    public const int IsLeftFieldNumber = 6;
    private bool isLeft_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsLeft {
      get { return isLeft_; }
      set {
        isLeft_ = value;
      }
    }

    /// <summary>Field number for the "TeamName" field.</summary>
    public const int TeamNameFieldNumber = 7;
    private string teamName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TeamName {
      get { return teamName_; }
      set {
        teamName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LeagueID" field.</summary>
    public const int LeagueIDFieldNumber = 8;
    private ulong leagueID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LeagueID {
      get { return leagueID_; }
      set {
        leagueID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LiveNameInfo);
    }

    /// <summary>
    /// Null gives false and the same reference gives true. Otherwise every field is compared in
    /// declaration order and the first difference returns false, so two messages are equal only
    /// when all eight values match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LiveNameInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GuildID != other.GuildID) return false;
      // String inequality here is ordinal, so names that differ only in letter case make the
      // messages unequal.
      if (GuildName != other.GuildName) return false;
      if (GuildIcon != other.GuildIcon) return false;
      // object.Equals returns true when both sides are null, false when only one is, and otherwise
      // calls RoleBriefInfo's own Equals, so the nested message is compared by value.
      if (!object.Equals(RoleInfo, other.RoleInfo)) return false;
      if (TeamLeaderName != other.TeamLeaderName) return false;
      if (IsLeft != other.IsLeft) return false;
      if (TeamName != other.TeamName) return false;
      if (LeagueID != other.LeagueID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, so a default field adds nothing
      // and equal messages always give equal hashes. Because XOR cancels, different messages can
      // still collide.
      int hash = 1;
      if (GuildID != 0UL) hash ^= GuildID.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (GuildIcon != 0) hash ^= GuildIcon.GetHashCode();
      if (roleInfo_ != null) hash ^= RoleInfo.GetHashCode();
      if (TeamLeaderName.Length != 0) hash ^= TeamLeaderName.GetHashCode();
      if (IsLeft != false) hash ^= IsLeft.GetHashCode();
      if (TeamName.Length != 0) hash ^= TeamName.GetHashCode();
      if (LeagueID != 0UL) hash ^= LeagueID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Formats the message as JSON through the library's diagnostic formatter, which is meant for
      // logging and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type. Tag 8 is field 1 as a varint; fields still at
      // their default are skipped, so a default message writes zero bytes.
      if (GuildID != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(GuildID);
      }
      if (GuildName.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited), so WriteString puts a varint byte
        // length before the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(GuildName);
      }
      if (GuildIcon != 0) {
        output.WriteRawTag(24);
        // A negative GuildIcon is written as a sign-extended varint of ten bytes. For example, -1
        // costs 11 bytes including its tag, while 5 costs 2.
        output.WriteInt32(GuildIcon);
      }
      if (roleInfo_ != null) {
        // Tag 34 is field 4, length-delimited: WriteMessage writes the nested message's size and
        // then its fields.
        output.WriteRawTag(34);
        output.WriteMessage(RoleInfo);
      }
      if (TeamLeaderName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(TeamLeaderName);
      }
      if (IsLeft != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsLeft);
      }
      if (TeamName.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(TeamName);
      }
      if (LeagueID != 0UL) {
        output.WriteRawTag(64);
        output.WriteUInt64(LeagueID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The sum must match WriteTo byte for byte, so any change to the fields or their conditions
      // in WriteTo must be repeated here. For example, GuildID 300 needs a two-byte varint plus
      // one tag byte, 3 in all, and GuildName "abc" needs tag, length and three bytes, 5 in all.
      int size = 0;
      if (GuildID != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GuildID);
      }
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (GuildIcon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildIcon);
      }
      if (roleInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleInfo);
      }
      if (TeamLeaderName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TeamLeaderName);
      }
      if (IsLeft != false) {
        // A true bool always takes one tag byte plus one value byte. A false bool is not written,
        // so it adds nothing.
        size += 1 + 1;
      }
      if (TeamName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TeamName);
      }
      if (LeagueID != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LeagueID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LiveNameInfo other) {
      // Merging from null is a no-op instead of an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this message. As a result, merging can never reset a
      // field to zero, "" or false: a source with GuildID 0 leaves an existing GuildID 42
      // unchanged.
      if (other.GuildID != 0UL) {
        GuildID = other.GuildID;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.GuildIcon != 0) {
        GuildIcon = other.GuildIcon;
      }
      // The nested message is merged field by field rather than replaced, so RoleInfo fields set
      // here survive unless the source sets them too. An empty RoleInfo is created first when this
      // side has none.
      if (other.roleInfo_ != null) {
        if (roleInfo_ == null) {
          roleInfo_ = new global::TALNEVEX.RoleBriefInfo();
        }
        RoleInfo.MergeFrom(other.RoleInfo);
      }
      if (other.TeamLeaderName.Length != 0) {
        TeamLeaderName = other.TeamLeaderName;
      }
      if (other.IsLeft != false) {
        IsLeft = other.IsLeft;
      }
      if (other.TeamName.Length != 0) {
        TeamName = other.TeamName;
      }
      if (other.LeagueID != 0UL) {
        LeagueID = other.LeagueID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. When a field number
      // appears more than once, the last scalar value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this message does not know, including a known field number sent with a
            // different wire type, are skipped with their payload. Newer senders can add fields
            // without breaking this reader.
            input.SkipLastField();
            break;
          case 8: {
            GuildID = input.ReadUInt64();
            break;
          }
          case 18: {
            GuildName = input.ReadString();
            break;
          }
          case 24: {
            GuildIcon = input.ReadInt32();
            break;
          }
          case 34: {
            // A repeated tag 34 merges into the existing nested message instead of replacing it,
            // which matches what MergeFrom(LiveNameInfo) does for the same field.
            if (roleInfo_ == null) {
              roleInfo_ = new global::TALNEVEX.RoleBriefInfo();
            }
            input.ReadMessage(roleInfo_);
            break;
          }
          case 42: {
            TeamLeaderName = input.ReadString();
            break;
          }
          case 48: {
            IsLeft = input.ReadBool();
            break;
          }
          case 58: {
            TeamName = input.ReadString();
            break;
          }
          case 64: {
            LeagueID = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds four int fields (field numbers 1 to 4), all written as varints. It has no strings or
  /// nested messages, so Clone and the copy constructor copy every value outright.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class DragonRecord : pb::IMessage<DragonRecord> {
    private static readonly pb::MessageParser<DragonRecord> _parser = new pb::MessageParser<DragonRecord>(() => new DragonRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DragonRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[253]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DragonRecord() {
    }

    /// <summary>
    /// All four fields are value types, so the copy is fully independent of the source with no
    /// further cloning needed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DragonRecord(DragonRecord other) : this() {
      dragonType_ = other.dragonType_;
      hardLevel_ = other.hardLevel_;
      curFloor_ = other.curFloor_;
      updateTime_ = other.updateTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DragonRecord Clone() {
      return new DragonRecord(this);
    }

    /// <summary>Field number for the "DragonType" field.</summary>
    public const int DragonTypeFieldNumber = 1;
    private int dragonType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DragonType {
      get { return dragonType_; }
      set {
        dragonType_ = value;
      }
    }

    /// <summary>Field number for the "HardLevel" field.</summary>
    public const int HardLevelFieldNumber = 2;
    private int hardLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HardLevel {
      get { return hardLevel_; }
      set {
        hardLevel_ = value;
      }
    }

    /// <summary>Field number for the "CurFloor" field.</summary>
    public const int CurFloorFieldNumber = 3;
    private int curFloor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurFloor {
      get { return curFloor_; }
      set {
        curFloor_ = value;
      }
    }

    /// <summary>Field number for the "UpdateTime" field.</summary>
    public const int UpdateTimeFieldNumber = 4;
    private int updateTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UpdateTime {
      get { return updateTime_; }
      set {
        updateTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DragonRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DragonRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DragonType != other.DragonType) return false;
      if (HardLevel != other.HardLevel) return false;
      if (CurFloor != other.CurFloor) return false;
      if (UpdateTime != other.UpdateTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // int.GetHashCode returns the value itself. For example, with only HardLevel set to 5 the
      // hash is 1 ^ 5 = 4, and a default record hashes to 1.
      int hash = 1;
      if (DragonType != 0) hash ^= DragonType.GetHashCode();
      if (HardLevel != 0) hash ^= HardLevel.GetHashCode();
      if (CurFloor != 0) hash ^= CurFloor.GetHashCode();
      if (UpdateTime != 0) hash ^= UpdateTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24 and 32 are fields 1 to 4 as varints. They are written in field-number
      // order, though the reader below accepts any order.
      if (DragonType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(DragonType);
      }
      if (HardLevel != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HardLevel);
      }
      if (CurFloor != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CurFloor);
      }
      if (UpdateTime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(UpdateTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each set field costs one tag byte plus its varint length. For example, CurFloor 10 adds 2
      // bytes, and a negative value adds 11 because Int32 varints are sign-extended to ten bytes.
      if (DragonType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DragonType);
      }
      if (HardLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HardLevel);
      }
      if (CurFloor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurFloor);
      }
      if (UpdateTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UpdateTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DragonRecord other) {
      if (other == null) {
        return;
      }
      // As in the other messages, zero in the source means "not set" and never overwrites a value
      // already here.
      if (other.DragonType != 0) {
        DragonType = other.DragonType;
      }
      if (other.HardLevel != 0) {
        HardLevel = other.HardLevel;
      }
      if (other.CurFloor != 0) {
        CurFloor = other.CurFloor;
      }
      if (other.UpdateTime != 0) {
        UpdateTime = other.UpdateTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop reads until ReadTag returns 0. Unknown tags are skipped, and a field that appears
      // twice keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            DragonType = input.ReadInt32();
            break;
          }
          case 16: {
            HardLevel = input.ReadInt32();
            break;
          }
          case 24: {
            CurFloor = input.ReadInt32();
            break;
          }
          case 32: {
            UpdateTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a repeated list of AbsPartyBase messages (field 1) with one uint (field 2). The list is
  /// read-only as a property but mutable in place: callers add to or clear Aby rather than assign a
  /// new list.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class AbsPartyInfo : pb::IMessage<AbsPartyInfo> {
    private static readonly pb::MessageParser<AbsPartyInfo> _parser = new pb::MessageParser<AbsPartyInfo>(() => new AbsPartyInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AbsPartyInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[254]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AbsPartyInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AbsPartyInfo(AbsPartyInfo other) : this() {
      // The copy gets its own RepeatedField from aby_.Clone(), so adding to or removing from one
      // list does not change the other. The uint is copied directly.
      aby_ = other.aby_.Clone();
      abyssmailtime_ = other.abyssmailtime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AbsPartyInfo Clone() {
      return new AbsPartyInfo(this);
    }

    /// <summary>Field number for the "aby" field.</summary>
    public const int AbyFieldNumber = 1;
    /// <summary>
    /// The codec's tag 10 is field 1, length-delimited. WriteTo, CalculateSize and the read path
    /// all share this codec, so each list entry is written and read as its own tagged AbsPartyBase
    /// message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AbsPartyBase> _repeated_aby_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.AbsPartyBase.Parser);
    /// <summary>
    /// The list is created once and never replaced, so aby_ is never null and WriteTo, Equals and
    /// GetHashCode use it without null checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.AbsPartyBase> aby_ = new pbc::RepeatedField<global::TALNEVEX.AbsPartyBase>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.AbsPartyBase> Aby {
      get { return aby_; }
    }

    /// <summary>Field number for the "abyssmailtime" field.</summary>
    public const int AbyssmailtimeFieldNumber = 2;
    private uint abyssmailtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Abyssmailtime {
      get { return abyssmailtime_; }
      set {
        abyssmailtime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AbsPartyInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AbsPartyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality needs the same count and equal elements in the same order, so the
      // same entries in a different order make the messages unequal.
      if(!aby_.Equals(other.aby_)) return false;
      if (Abyssmailtime != other.Abyssmailtime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty, unlike the scalar field
      // below, which adds nothing at zero.
      hash ^= aby_.GetHashCode();
      if (Abyssmailtime != 0) hash ^= Abyssmailtime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per element in list order, and nothing when the list is empty.
      // The uint follows as tag 16, field 2 varint.
      aby_.WriteTo(output, _repeated_aby_codec);
      if (Abyssmailtime != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Abyssmailtime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The list's size covers one tag byte, a length varint and the body for each element, using
      // the same codec that WriteTo uses so the two totals agree.
      size += aby_.CalculateSize(_repeated_aby_codec);
      if (Abyssmailtime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Abyssmailtime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AbsPartyInfo other) {
      if (other == null) {
        return;
      }
      // Entries from the source are appended after the existing ones, never merged or
      // deduplicated, so merging the same message twice doubles its entries.
      aby_.Add(other.aby_);
      if (other.Abyssmailtime != 0) {
        Abyssmailtime = other.Abyssmailtime;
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
          // Each tag-10 record read adds one AbsPartyBase to the end of the list, so entries keep
          // their wire order, and entries already in aby_ before the call are kept.
          case 10: {
            aby_.AddEntriesFrom(input, _repeated_aby_codec);
            break;
          }
          case 16: {
            Abyssmailtime = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds five uint fields (field numbers 1 to 5), all written as unsigned varints. Every field is
  /// a value type, so copies are independent.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class MilitaryRecord : pb::IMessage<MilitaryRecord> {
    private static readonly pb::MessageParser<MilitaryRecord> _parser = new pb::MessageParser<MilitaryRecord>(() => new MilitaryRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MilitaryRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[255]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MilitaryRecord() {
    }

    /// <summary>
    /// Assigning each uint copies its value, so the new record shares nothing with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MilitaryRecord(MilitaryRecord other) : this() {
      militaryRank_ = other.militaryRank_;
      militaryRankHis_ = other.militaryRankHis_;
      militaryExploit_ = other.militaryExploit_;
      militaryExploitHis_ = other.militaryExploitHis_;
      lastUpdateTime_ = other.lastUpdateTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MilitaryRecord Clone() {
      return new MilitaryRecord(this);
    }

    /// <summary>Field number for the "MilitaryRank" field.</summary>
    public const int MilitaryRankFieldNumber = 1;
    private uint militaryRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MilitaryRank {
      get { return militaryRank_; }
      set {
        militaryRank_ = value;
      }
    }

    /// <summary>Field number for the "MilitaryRankHis" field.</summary>
    public const int MilitaryRankHisFieldNumber = 2;
    private uint militaryRankHis_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MilitaryRankHis {
      get { return militaryRankHis_; }
      set {
        militaryRankHis_ = value;
      }
    }

    /// <summary>Field number for the "MilitaryExploit" field.</summary>
    public const int MilitaryExploitFieldNumber = 3;
    private uint militaryExploit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MilitaryExploit {
      get { return militaryExploit_; }
      set {
        militaryExploit_ = value;
      }
    }

    /// <summary>Field number for the "MilitaryExploitHis" field.</summary>
    public const int MilitaryExploitHisFieldNumber = 4;
    private uint militaryExploitHis_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MilitaryExploitHis {
      get { return militaryExploitHis_; }
      set {
        militaryExploitHis_ = value;
      }
    }

    /// <summary>Field number for the "LastUpdateTime" field.</summary>
    public const int LastUpdateTimeFieldNumber = 5;
    private uint lastUpdateTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LastUpdateTime {
      get { return lastUpdateTime_; }
      set {
        lastUpdateTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MilitaryRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MilitaryRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MilitaryRank != other.MilitaryRank) return false;
      if (MilitaryRankHis != other.MilitaryRankHis) return false;
      if (MilitaryExploit != other.MilitaryExploit) return false;
      if (MilitaryExploitHis != other.MilitaryExploitHis) return false;
      if (LastUpdateTime != other.LastUpdateTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // uint.GetHashCode is the value reinterpreted as an int. For example, with only MilitaryRank
      // 3 set the hash is 1 ^ 3 = 2.
      int hash = 1;
      if (MilitaryRank != 0) hash ^= MilitaryRank.GetHashCode();
      if (MilitaryRankHis != 0) hash ^= MilitaryRankHis.GetHashCode();
      if (MilitaryExploit != 0) hash ^= MilitaryExploit.GetHashCode();
      if (MilitaryExploitHis != 0) hash ^= MilitaryExploitHis.GetHashCode();
      if (LastUpdateTime != 0) hash ^= LastUpdateTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8 to 40 in steps of 8 are fields 1 to 5 as varints. Unsigned values never
      // sign-extend, so each takes at most five bytes, plus one tag byte.
      if (MilitaryRank != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(MilitaryRank);
      }
      if (MilitaryRankHis != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(MilitaryRankHis);
      }
      if (MilitaryExploit != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(MilitaryExploit);
      }
      if (MilitaryExploitHis != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(MilitaryExploitHis);
      }
      if (LastUpdateTime != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(LastUpdateTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each set field adds one tag byte plus its varint length. For example, MilitaryExploit 200
      // needs two varint bytes, since values from 128 to 16383 take two, and adds 3 in all.
      if (MilitaryRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MilitaryRank);
      }
      if (MilitaryRankHis != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MilitaryRankHis);
      }
      if (MilitaryExploit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MilitaryExploit);
      }
      if (MilitaryExploitHis != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MilitaryExploitHis);
      }
      if (LastUpdateTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastUpdateTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MilitaryRecord other) {
      if (other == null) {
        return;
      }
      // A zero in the source is treated as unset, so merging cannot lower a value to zero; only
      // non-zero values replace existing ones.
      if (other.MilitaryRank != 0) {
        MilitaryRank = other.MilitaryRank;
      }
      if (other.MilitaryRankHis != 0) {
        MilitaryRankHis = other.MilitaryRankHis;
      }
      if (other.MilitaryExploit != 0) {
        MilitaryExploit = other.MilitaryExploit;
      }
      if (other.MilitaryExploitHis != 0) {
        MilitaryExploitHis = other.MilitaryExploitHis;
      }
      if (other.LastUpdateTime != 0) {
        LastUpdateTime = other.LastUpdateTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until the end of the input. Tags outside 8 to 40 are skipped, and a repeated
      // field number leaves the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MilitaryRank = input.ReadUInt32();
            break;
          }
          case 16: {
            MilitaryRankHis = input.ReadUInt32();
            break;
          }
          case 24: {
            MilitaryExploit = input.ReadUInt32();
            break;
          }
          case 32: {
            MilitaryExploitHis = input.ReadUInt32();
            break;
          }
          case 40: {
            LastUpdateTime = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
