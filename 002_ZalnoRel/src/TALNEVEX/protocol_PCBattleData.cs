/*
 * Defines three message classes, CustomBattleMatchRoleInfo, GuildArenaData and GmfRoom, that read
 * and write the protocol buffers wire format through Google.Protobuf. Each class keeps its values
 * in private fields behind properties, and the same set of fields feeds Equals, GetHashCode,
 * WriteTo, CalculateSize and both MergeFrom overloads, so a new field has to be added to all of
 * them together. A scalar equal to zero or an empty string counts as unset: it is skipped when
 * writing, adds nothing to the size or hash, and never overwrites a value during a merge from
 * another message. Repeated fields are appended on merge, not replaced. Each class gets its
 * descriptor by a fixed index into a shared reflection class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

/// <summary>
/// Holds one role's entry: id, profession, name, server, win/lose/draw counts, a list of uint
/// records, a timestamp, a list of PkMatchStage messages and a point value. Field numbers 1 to 11
/// are all below 16, so every tag takes one byte on the wire.
/// </summary>
public sealed class CustomBattleMatchRoleInfo : pb::IMessage<CustomBattleMatchRoleInfo> {
  private static readonly pb::MessageParser<CustomBattleMatchRoleInfo> _parser = new pb::MessageParser<CustomBattleMatchRoleInfo>(() => new CustomBattleMatchRoleInfo());
  /// <summary>
  /// The tag is (field number &lt;&lt; 3) | wire type. Here 66 = (8 &lt;&lt; 3) | 2, so records are
  /// written packed: one length-delimited block holding all the varints.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_records_codec
      = pb::FieldCodec.ForUInt32(66);
  private readonly pbc::RepeatedField<uint> records_ = new pbc::RepeatedField<uint>();
  /// <summary>
  /// 82 = (10 &lt;&lt; 3) | 2. Each stage is a length-delimited message written under its own tag,
  /// one tag per element.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.PkMatchStage> _repeated_stages_codec
      = pb::FieldCodec.ForMessage(82, global::TALNEVEX.PkMatchStage.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.PkMatchStage> stages_ = new pbc::RepeatedField<global::TALNEVEX.PkMatchStage>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CustomBattleMatchRoleInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 306 must match this message's position in the shared descriptor. If messages are
    // reordered there, reflection and JSON output will describe the wrong type.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[306]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CustomBattleMatchRoleInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CustomBattleMatchRoleInfo(CustomBattleMatchRoleInfo other) : this() {
    roleid_ = other.roleid_;
    profession_ = other.profession_;
    rolename_ = other.rolename_;
    serverid_ = other.serverid_;
    win_ = other.win_;
    lose_ = other.lose_;
    draw_ = other.draw_;
    records_ = other.records_.Clone();
    timestamp_ = other.timestamp_;
    stages_ = other.stages_.Clone();
    point_ = other.point_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CustomBattleMatchRoleInfo Clone() {
    return new CustomBattleMatchRoleInfo(this);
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

  /// <summary>Field number for the "profession" field.</summary>
  public const int ProfessionFieldNumber = 2;
  private uint profession_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Profession {
    get { return profession_; }
    set {
      profession_ = value;
    }
  }

  /// <summary>Field number for the "rolename" field.</summary>
  public const int RolenameFieldNumber = 3;
  private string rolename_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Rolename {
    get { return rolename_; }
    set {
      // CheckNotNull throws on null, so Rolename is never null. This is what lets Equals,
      // GetHashCode, WriteTo, CalculateSize and MergeFrom read Rolename.Length without a null
      // check.
      rolename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "serverid" field.</summary>
  public const int ServeridFieldNumber = 4;
  private uint serverid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Serverid {
    get { return serverid_; }
    set {
      serverid_ = value;
    }
  }

  /// <summary>Field number for the "win" field.</summary>
  public const int WinFieldNumber = 5;
  private uint win_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Win {
    get { return win_; }
    set {
      win_ = value;
    }
  }

  /// <summary>Field number for the "lose" field.</summary>
  public const int LoseFieldNumber = 6;
  private uint lose_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Lose {
    get { return lose_; }
    set {
      lose_ = value;
    }
  }

  /// <summary>Field number for the "draw" field.</summary>
  public const int DrawFieldNumber = 7;
  private uint draw_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Draw {
    get { return draw_; }
    set {
      draw_ = value;
    }
  }

  /// <summary>Field number for the "records" field.</summary>
  public const int RecordsFieldNumber = 8;
  /// <summary>
  /// Read-only property. Callers change the list in place; the list object itself is only replaced
  /// by the copy constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> Records {
    get { return records_; }
  }

  /// <summary>Field number for the "timestamp" field.</summary>
  public const int TimestampFieldNumber = 9;
  private uint timestamp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Timestamp {
    get { return timestamp_; }
    set {
      timestamp_ = value;
    }
  }

  /// <summary>Field number for the "stages" field.</summary>
  public const int StagesFieldNumber = 10;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.PkMatchStage> Stages {
    get { return stages_; }
  }

  /// <summary>Field number for the "point" field.</summary>
  public const int PointFieldNumber = 11;
  private uint point_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Point {
    get { return point_; }
    set {
      point_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CustomBattleMatchRoleInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CustomBattleMatchRoleInfo other) {
    // A null argument, including one passed in through the object overload when the cast gives
    // null, is never equal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Roleid != other.Roleid) return false;
    if (Profession != other.Profession) return false;
    if (Rolename != other.Rolename) return false;
    if (Serverid != other.Serverid) return false;
    if (Win != other.Win) return false;
    if (Lose != other.Lose) return false;
    if (Draw != other.Draw) return false;
    // RepeatedField equality compares counts and then elements in order, so the same values in a
    // different order are not equal.
    if(!records_.Equals(other.records_)) return false;
    if (Timestamp != other.Timestamp) return false;
    if(!stages_.Equals(other.stages_)) return false;
    if (Point != other.Point) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-default field. Zero and empty values add
    // nothing, which keeps equal messages on equal hashes. Because XOR is symmetric, swapped
    // values such as Win=3, Lose=5 and Win=5, Lose=3 give the same hash.
    int hash = 1;
    if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
    if (Profession != 0U) hash ^= Profession.GetHashCode();
    if (Rolename.Length != 0) hash ^= Rolename.GetHashCode();
    if (Serverid != 0U) hash ^= Serverid.GetHashCode();
    if (Win != 0U) hash ^= Win.GetHashCode();
    if (Lose != 0U) hash ^= Lose.GetHashCode();
    if (Draw != 0U) hash ^= Draw.GetHashCode();
    hash ^= records_.GetHashCode();
    if (Timestamp != 0U) hash ^= Timestamp.GetHashCode();
    hash ^= stages_.GetHashCode();
    if (Point != 0U) hash ^= Point.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Formats the message as JSON for logging and debugging. This output is not the wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 = (1 << 3) | 0, a varint. Fields are written in field-number order, and any field left
    // at zero is not written at all, so a reader sees it as 0.
    if (Roleid != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(Roleid);
    }
    if (Profession != 0U) {
      output.WriteRawTag(16);
      output.WriteUInt32(Profession);
    }
    // Tag 26 = (3 << 3) | 2. WriteString writes the UTF-8 byte length and then the bytes.
    if (Rolename.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Rolename);
    }
    if (Serverid != 0U) {
      output.WriteRawTag(32);
      output.WriteUInt32(Serverid);
    }
    if (Win != 0U) {
      output.WriteRawTag(40);
      output.WriteUInt32(Win);
    }
    if (Lose != 0U) {
      output.WriteRawTag(48);
      output.WriteUInt32(Lose);
    }
    if (Draw != 0U) {
      output.WriteRawTag(56);
      output.WriteUInt32(Draw);
    }
    // Writes the records under tag 66 as one packed block. An empty list writes nothing, not even
    // the tag.
    records_.WriteTo(output, _repeated_records_codec);
    if (Timestamp != 0U) {
      output.WriteRawTag(72);
      output.WriteUInt32(Timestamp);
    }
    // An empty stage list writes nothing. Otherwise each stage is written as tag 82, its byte
    // length, and its own encoding.
    stages_.WriteTo(output, _repeated_stages_codec);
    if (Point != 0U) {
      output.WriteRawTag(88);
      output.WriteUInt32(Point);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must add up exactly what WriteTo writes, including the same zero checks. Each scalar costs
    // one tag byte plus its varint length; for example Win = 300 costs 1 + 2 = 3 bytes, while Win
    // = 0 costs nothing.
    int size = 0;
    if (Roleid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
    }
    if (Profession != 0U) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Profession);
    }
    if (Rolename.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Rolename);
    }
    if (Serverid != 0U) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverid);
    }
    if (Win != 0U) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Win);
    }
    if (Lose != 0U) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lose);
    }
    if (Draw != 0U) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Draw);
    }
    // Counts the tag, the length prefix and the packed payload for a non-empty list, and 0 for an
    // empty one.
    size += records_.CalculateSize(_repeated_records_codec);
    if (Timestamp != 0U) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Timestamp);
    }
    size += stages_.CalculateSize(_repeated_stages_codec);
    if (Point != 0U) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Point);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CustomBattleMatchRoleInfo other) {
    // Merging a null message does nothing and does not throw.
    if (other == null) {
      return;
    }
    // A zero in the other message is taken as unset, so a merge can never reset a field back to 0
    // or to an empty name.
    if (other.Roleid != 0UL) {
      Roleid = other.Roleid;
    }
    if (other.Profession != 0U) {
      Profession = other.Profession;
    }
    if (other.Rolename.Length != 0) {
      Rolename = other.Rolename;
    }
    if (other.Serverid != 0U) {
      Serverid = other.Serverid;
    }
    if (other.Win != 0U) {
      Win = other.Win;
    }
    if (other.Lose != 0U) {
      Lose = other.Lose;
    }
    if (other.Draw != 0U) {
      Draw = other.Draw;
    }
    // Appends the other message's records after this one's. Merging the same source twice leaves
    // each of its entries in the list twice.
    records_.Add(other.records_);
    if (other.Timestamp != 0U) {
      Timestamp = other.Timestamp;
    }
    // Stages are appended the same way as records, after any stages already present.
    stages_.Add(other.stages_);
    if (other.Point != 0U) {
      Point = other.Point;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. If a scalar tag appears more
    // than once, the last value read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and not stored, so writing this message back out drops them.
          input.SkipLastField();
          break;
        case 8: {
          // Tag 8 holds the roleid as a varint read into a 64-bit unsigned value.
          Roleid = input.ReadUInt64();
          break;
        }
        case 16: {
          Profession = input.ReadUInt32();
          break;
        }
        case 26: {
          // ReadString decodes UTF-8 and goes through the Rolename setter, so the stored value is
          // never null.
          Rolename = input.ReadString();
          break;
        }
        case 32: {
          Serverid = input.ReadUInt32();
          break;
        }
        case 40: {
          Win = input.ReadUInt32();
          break;
        }
        case 48: {
          Lose = input.ReadUInt32();
          break;
        }
        case 56: {
          Draw = input.ReadUInt32();
          break;
        }
        // Accepts the packed form (66, wire type 2) and the unpacked form (64 = (8 << 3) | 0, one
        // varint per tag). Entries from either form are appended in the order they are read.
        case 66:
        case 64: {
          records_.AddEntriesFrom(input, _repeated_records_codec);
          break;
        }
        case 72: {
          Timestamp = input.ReadUInt32();
          break;
        }
        case 82: {
          // Each occurrence of tag 82 parses one PkMatchStage and appends it to the list.
          stages_.AddEntriesFrom(input, _repeated_stages_codec);
          break;
        }
        case 88: {
          Point = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Message with a guild's id, name and icon number, fields 1 to 3, handled the same way as the
/// other classes here.
/// </summary>
public sealed class GuildArenaData : pb::IMessage<GuildArenaData> {
  private static readonly pb::MessageParser<GuildArenaData> _parser = new pb::MessageParser<GuildArenaData>(() => new GuildArenaData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GuildArenaData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 307 must stay in step with this message's position in the shared descriptor.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[307]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildArenaData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildArenaData(GuildArenaData other) : this() {
    // All three fields are immutable values or strings, so a field-by-field copy is enough to give
    // an independent clone.
    guildId_ = other.guildId_;
    guildName_ = other.guildName_;
    guildIcon_ = other.guildIcon_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildArenaData Clone() {
    return new GuildArenaData(this);
  }

  /// <summary>Field number for the "guildId" field.</summary>
  public const int GuildIdFieldNumber = 1;
  private ulong guildId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong GuildId {
    get { return guildId_; }
    set {
      guildId_ = value;
    }
  }

  /// <summary>Field number for the "guildName" field.</summary>
  public const int GuildNameFieldNumber = 2;
  private string guildName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string GuildName {
    get { return guildName_; }
    set {
      // Null is rejected, so GuildName is at worst empty and its Length can be read without a null
      // check.
      guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "guildIcon" field.</summary>
  public const int GuildIconFieldNumber = 3;
  private uint guildIcon_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GuildIcon {
    get { return guildIcon_; }
    set {
      guildIcon_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GuildArenaData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildArenaData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares id, name and icon; the name comparison is an ordinal string comparison.
    if (GuildId != other.GuildId) return false;
    if (GuildName != other.GuildName) return false;
    if (GuildIcon != other.GuildIcon) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Same XOR scheme as the other classes: a zero id, empty name or zero icon adds nothing to the
    // hash.
    int hash = 1;
    if (GuildId != 0UL) hash ^= GuildId.GetHashCode();
    if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
    if (GuildIcon != 0U) hash ^= GuildIcon.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tags are 8 for the id (varint), 18 = (2 << 3) | 2 for the name, and 24 = (3 << 3) | 0 for
    // the icon.
    if (GuildId != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(GuildId);
    }
    if (GuildName.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(GuildName);
    }
    if (GuildIcon != 0U) {
      output.WriteRawTag(24);
      output.WriteUInt32(GuildIcon);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Follows the same zero checks as WriteTo. For example, a name of "abc" costs 1 tag byte + 1
    // length byte + 3 bytes = 5.
    int size = 0;
    if (GuildId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GuildId);
    }
    if (GuildName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
    }
    if (GuildIcon != 0U) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildIcon);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildArenaData other) {
    // Null is ignored. Only non-default values from the other message overwrite this one's fields.
    if (other == null) {
      return;
    }
    if (other.GuildId != 0UL) {
      GuildId = other.GuildId;
    }
    if (other.GuildName.Length != 0) {
      GuildName = other.GuildName;
    }
    if (other.GuildIcon != 0U) {
      GuildIcon = other.GuildIcon;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until the end of the input, which ReadTag reports as 0. Unknown tags are skipped and
    // discarded.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          GuildId = input.ReadUInt64();
          break;
        }
        case 18: {
          GuildName = input.ReadString();
          break;
        }
        case 24: {
          GuildIcon = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Message with a uid, war type, battle id, two guild ids, a creation time and two perstigerank
/// values, fields 1 to 8, all scalars.
/// </summary>
public sealed class GmfRoom : pb::IMessage<GmfRoom> {
  private static readonly pb::MessageParser<GmfRoom> _parser = new pb::MessageParser<GmfRoom>(() => new GmfRoom());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GmfRoom> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 308 must stay in step with this message's position in the shared descriptor.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[308]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GmfRoom() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GmfRoom(GmfRoom other) : this() {
    // Every field is a value type, so this copy has no shared state with the source.
    uid_ = other.uid_;
    wartype_ = other.wartype_;
    battleid_ = other.battleid_;
    guildid11_ = other.guildid11_;
    guildid22_ = other.guildid22_;
    createtime_ = other.createtime_;
    perstigerank11_ = other.perstigerank11_;
    perstigerank22_ = other.perstigerank22_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GmfRoom Clone() {
    return new GmfRoom(this);
  }

  /// <summary>Field number for the "uid" field.</summary>
  public const int UidFieldNumber = 1;
  private ulong uid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Uid {
    get { return uid_; }
    set {
      uid_ = value;
    }
  }

  /// <summary>Field number for the "wartype" field.</summary>
  public const int WartypeFieldNumber = 2;
  private uint wartype_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Wartype {
    get { return wartype_; }
    set {
      wartype_ = value;
    }
  }

  /// <summary>Field number for the "battleid" field.</summary>
  public const int BattleidFieldNumber = 3;
  /// <summary>
  /// Battleid is the only signed field in this file. A negative value is a valid non-default value
  /// and is written like any other non-zero value.
  /// </summary>
  private int battleid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Battleid {
    get { return battleid_; }
    set {
      battleid_ = value;
    }
  }

  /// <summary>Field number for the "guildid11" field.</summary>
  public const int Guildid11FieldNumber = 4;
  private ulong guildid11_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Guildid11 {
    get { return guildid11_; }
    set {
      guildid11_ = value;
    }
  }

  /// <summary>Field number for the "guildid22" field.</summary>
  public const int Guildid22FieldNumber = 5;
  private ulong guildid22_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Guildid22 {
    get { return guildid22_; }
    set {
      guildid22_ = value;
    }
  }

  /// <summary>Field number for the "createtime" field.</summary>
  public const int CreatetimeFieldNumber = 6;
  private uint createtime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Createtime {
    get { return createtime_; }
    set {
      createtime_ = value;
    }
  }

  /// <summary>Field number for the "perstigerank11" field.</summary>
  public const int Perstigerank11FieldNumber = 7;
  private uint perstigerank11_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Perstigerank11 {
    get { return perstigerank11_; }
    set {
      perstigerank11_ = value;
    }
  }

  /// <summary>Field number for the "perstigerank22" field.</summary>
  public const int Perstigerank22FieldNumber = 8;
  private uint perstigerank22_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Perstigerank22 {
    get { return perstigerank22_; }
    set {
      perstigerank22_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GmfRoom);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GmfRoom other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares all eight scalars one by one and returns false at the first difference.
    if (Uid != other.Uid) return false;
    if (Wartype != other.Wartype) return false;
    if (Battleid != other.Battleid) return false;
    if (Guildid11 != other.Guildid11) return false;
    if (Guildid22 != other.Guildid22) return false;
    if (Createtime != other.Createtime) return false;
    if (Perstigerank11 != other.Perstigerank11) return false;
    if (Perstigerank22 != other.Perstigerank22) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // XOR of the non-default fields starting from 1. Guildid11 and Guildid22 holding each other's
    // values give the same hash, which is fine because Equals still tells them apart.
    int hash = 1;
    if (Uid != 0UL) hash ^= Uid.GetHashCode();
    if (Wartype != 0U) hash ^= Wartype.GetHashCode();
    if (Battleid != 0) hash ^= Battleid.GetHashCode();
    if (Guildid11 != 0UL) hash ^= Guildid11.GetHashCode();
    if (Guildid22 != 0UL) hash ^= Guildid22.GetHashCode();
    if (Createtime != 0U) hash ^= Createtime.GetHashCode();
    if (Perstigerank11 != 0U) hash ^= Perstigerank11.GetHashCode();
    if (Perstigerank22 != 0U) hash ^= Perstigerank22.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Uid != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(Uid);
    }
    if (Wartype != 0U) {
      output.WriteRawTag(16);
      output.WriteUInt32(Wartype);
    }
    // WriteInt32 sign-extends negative values, so Battleid = -1 is written as a 10-byte varint
    // after tag 24, while a small positive value such as 5 takes 1 byte.
    if (Battleid != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Battleid);
    }
    if (Guildid11 != 0UL) {
      // Tags 32 and 40 are fields 4 and 5 as varints; each 64-bit guild id can take up to 10
      // bytes.
      output.WriteRawTag(32);
      output.WriteUInt64(Guildid11);
    }
    if (Guildid22 != 0UL) {
      output.WriteRawTag(40);
      output.WriteUInt64(Guildid22);
    }
    if (Createtime != 0U) {
      output.WriteRawTag(48);
      output.WriteUInt32(Createtime);
    }
    if (Perstigerank11 != 0U) {
      output.WriteRawTag(56);
      output.WriteUInt32(Perstigerank11);
    }
    if (Perstigerank22 != 0U) {
      output.WriteRawTag(64);
      // Tag 64 = (8 << 3) | 0, the last field, written only when it is non-zero.
      output.WriteUInt32(Perstigerank22);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must match WriteTo field for field. Every tag here is one byte because field numbers stay
    // below 16.
    int size = 0;
    if (Uid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
    }
    if (Wartype != 0U) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Wartype);
    }
    if (Battleid != 0) {
      // ComputeInt32Size returns 10 for any negative value, which matches the sign-extended
      // encoding used by WriteInt32.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Battleid);
    }
    if (Guildid11 != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Guildid11);
    }
    if (Guildid22 != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Guildid22);
    }
    if (Createtime != 0U) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Createtime);
    }
    if (Perstigerank11 != 0U) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Perstigerank11);
    }
    if (Perstigerank22 != 0U) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Perstigerank22);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GmfRoom other) {
    // Null is ignored. A zero Battleid in the other message does not overwrite this one, but a
    // negative one does.
    if (other == null) {
      return;
    }
    if (other.Uid != 0UL) {
      Uid = other.Uid;
    }
    if (other.Wartype != 0U) {
      Wartype = other.Wartype;
    }
    if (other.Battleid != 0) {
      Battleid = other.Battleid;
    }
    if (other.Guildid11 != 0UL) {
      Guildid11 = other.Guildid11;
    }
    if (other.Guildid22 != 0UL) {
      Guildid22 = other.Guildid22;
    }
    if (other.Createtime != 0U) {
      Createtime = other.Createtime;
    }
    if (other.Perstigerank11 != 0U) {
      Perstigerank11 = other.Perstigerank11;
    }
    if (other.Perstigerank22 != 0U) {
      Perstigerank22 = other.Perstigerank22;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until the end of the input. Repeated tags overwrite earlier values, and unknown
    // tags are skipped and dropped.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Uid = input.ReadUInt64();
          break;
        }
        case 16: {
          Wartype = input.ReadUInt32();
          break;
        }
        case 24: {
          // ReadInt32 reads a varint of up to 10 bytes and keeps the low 32 bits, so it reads back
          // the negative values that WriteInt32 writes.
          Battleid = input.ReadInt32();
          break;
        }
        case 32: {
          Guildid11 = input.ReadUInt64();
          break;
        }
        case 40: {
          Guildid22 = input.ReadUInt64();
          break;
        }
        case 48: {
          Createtime = input.ReadUInt32();
          break;
        }
        case 56: {
          Perstigerank11 = input.ReadUInt32();
          break;
        }
        case 64: {
          Perstigerank22 = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

}

#endregion Designer generated code
