/*
 * Defines two protobuf message types: one carries the parameters for creating a battle, and one
 * describes a single camp in a PVP scene. Each type can copy, compare, hash, measure, write and
 * read itself in the protobuf binary format. Scalar values sit in private fields behind plain
 * properties. Repeated fields are readonly collections, and a static codec fixes the wire tag used
 * for their elements. CalculateSize must predict exactly the bytes WriteTo emits, and
 * MergeFrom(CodedInputStream) undoes WriteTo by dispatching on each tag read.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace TALNEVEX {

  /// <summary>
  /// Battle-creation message with sixteen fields. A scalar left at zero, an enum left at
  /// KDungeonsDegreeNone and a submessage left null all count as unset: they are not written,
  /// hashed or merged.
  /// </summary>
  public sealed class CreateBattleParam : pb::IMessage<CreateBattleParam> {
    /// <summary>
    /// The parser builds an empty instance through the parameterless constructor and then fills it
    /// from the input stream.
    /// </summary>
    private static readonly pb::MessageParser<CreateBattleParam> _parser = new pb::MessageParser<CreateBattleParam>(() => new CreateBattleParam());
    /// <summary>
    /// Tag 66 is (8 &lt;&lt; 3) | 2, meaning field 8 is length-delimited;
    /// MergeFrom(CodedInputStream) must use the same value in its case 66.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_roleIds_codec
        = pb::FieldCodec.ForMessage(66, global::TALNEVEX.PBuint64.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> roleIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
    /// <summary>
    /// Tag 74 is (9 &lt;&lt; 3) | 2; each fight group is written as its own length-delimited
    /// submessage.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ScenePartFightGroup> _repeated_fightGroups_codec
        = pb::FieldCodec.ForMessage(74, global::TALNEVEX.ScenePartFightGroup.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ScenePartFightGroup> fightGroups_ = new pbc::RepeatedField<global::TALNEVEX.ScenePartFightGroup>();
    /// <summary>
    /// KDungeonsDegreeNone acts as the unset value for this field, so a message whose degree is
    /// left at it carries no bytes for field 10.
    /// </summary>
    private global::TALNEVEX.EnmDungeonsDegree degree_ = global::TALNEVEX.EnmDungeonsDegree.KDungeonsDegreeNone;
    /// <summary>
    /// Tag 90 is (11 &lt;&lt; 3) | 2. Each brief-info element is framed separately, so the list
    /// keeps its order when it is read back.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RoleBattleBriefInfo> _repeated_roleBrief_codec
        = pb::FieldCodec.ForMessage(90, global::TALNEVEX.RoleBattleBriefInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.RoleBattleBriefInfo> roleBrief_ = new pbc::RepeatedField<global::TALNEVEX.RoleBattleBriefInfo>();
    /// <summary>
    /// Tag 98 is (12 &lt;&lt; 3) | 2, so the codec writes all the bools in one packed
    /// length-delimited block. The reader also accepts the unpacked form under tag 96.
    /// </summary>
    private static readonly pb::FieldCodec<bool> _repeated_assistInfo_codec
        = pb::FieldCodec.ForBool(98);
    private readonly pbc::RepeatedField<bool> assistInfo_ = new pbc::RepeatedField<bool>();

    /// <summary>Field number for the "ownerId" field.</summary>
    public const int OwnerIdFieldNumber = 1;
    /// <summary>Field number for the "sceneType" field.</summary>
    public const int SceneTypeFieldNumber = 2;
    /// <summary>Field number for the "rpcId" field.</summary>
    public const int RpcIdFieldNumber = 3;
    /// <summary>Field number for the "dungeonId" field.</summary>
    public const int DungeonIdFieldNumber = 4;
    /// <summary>Field number for the "roomType" field.</summary>
    public const int RoomTypeFieldNumber = 5;
    /// <summary>Field number for the "pvp" field.</summary>
    public const int PvpFieldNumber = 6;
    /// <summary>Field number for the "guildId" field.</summary>
    public const int GuildIdFieldNumber = 7;
    /// <summary>Field number for the "roleIds" field.</summary>
    public const int RoleIdsFieldNumber = 8;
    /// <summary>Field number for the "fightGroups" field.</summary>
    public const int FightGroupsFieldNumber = 9;
    /// <summary>Field number for the "degree" field.</summary>
    public const int DegreeFieldNumber = 10;
    /// <summary>Field number for the "roleBrief" field.</summary>
    public const int RoleBriefFieldNumber = 11;
    /// <summary>Field number for the "assistInfo" field.</summary>
    public const int AssistInfoFieldNumber = 12;
    /// <summary>Field number for the "switchData" field.</summary>
    public const int SwitchDataFieldNumber = 13;
    /// <summary>
    /// Stays null until it is assigned or read from input; null means the submessage is absent, so
    /// WriteTo, CalculateSize and GetHashCode skip it.
    /// </summary>
    private TALNEVEX.SceneSwitchData switchData_;
    /// <summary>Field number for the "arena" field.</summary>
    public const int ArenaFieldNumber = 14;
    /// <summary>Field number for the "guildHuntInfo" field.</summary>
    public const int GuildHuntInfoFieldNumber = 15;
    /// <summary>Field number for the "teamUid" field.</summary>
    public const int TeamUidFieldNumber = 16;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CreateBattleParam> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by its position in the shared file descriptor's message list. If
      // messages are added or reordered in the schema, this index must be moved with them.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[91]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateBattleParam() {
    }

    /// <summary>
    /// Copy constructor used by Clone. Submessages are tested through their private fields so that
    /// Clone is never called on a null reference. A null submessage stays null in the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateBattleParam(CreateBattleParam other) : this() {
      ownerId_ = other.ownerId_;
      sceneType_ = other.sceneType_;
      rpcId_ = other.rpcId_;
      dungeonId_ = other.dungeonId_;
      roomType_ = other.roomType_;
      Pvp = other.pvp_ != null ? other.Pvp.Clone() : null;
      guildId_ = other.guildId_;
      // The readonly list field is reassigned here, which is allowed only inside a constructor.
      // The copy therefore gets its own list, separate from the source's list.
      roleIds_ = other.roleIds_.Clone();
      fightGroups_ = other.fightGroups_.Clone();
      degree_ = other.degree_;
      roleBrief_ = other.roleBrief_.Clone();
      assistInfo_ = other.assistInfo_.Clone();
      SwitchData = other.switchData_ != null ? other.SwitchData.Clone() : null;
      Arena = other.arena_ != null ? other.Arena.Clone() : null;
      GuildHuntInfo = other.guildHuntInfo_ != null ? other.GuildHuntInfo.Clone() : null;
      teamUid_ = other.teamUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateBattleParam Clone() {
      // Returns an independent message; mutating the clone's lists or submessages leaves this
      // instance unchanged.
      return new CreateBattleParam(this);
    }

    private ulong ownerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong OwnerId {
      get { return ownerId_; }
      set {
        ownerId_ = value;
      }
    }

    private uint sceneType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SceneType {
      get { return sceneType_; }
      set {
        sceneType_ = value;
      }
    }

    private uint rpcId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RpcId {
      get { return rpcId_; }
      set {
        rpcId_ = value;
      }
    }

    private uint dungeonId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DungeonId {
      get { return dungeonId_; }
      set {
        dungeonId_ = value;
      }
    }

    private uint roomType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RoomType {
      get { return roomType_; }
      set {
        roomType_ = value;
      }
    }

    /// <summary>
    /// A null value means no PVP parameters. MergeFrom creates the object on first use instead of
    /// requiring callers to allocate it.
    /// </summary>
    private global::TALNEVEX.PVPParam pvp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PVPParam Pvp {
      get { return pvp_; }
      set {
        pvp_ = value;
      }
    }

    private long guildId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GuildId {
      get { return guildId_; }
      set {
        guildId_ = value;
      }
    }

    /// <summary>
    /// Only a getter is exposed, so the list object stays fixed for the instance's life. Callers
    /// change its contents rather than replace it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> RoleIds {
      get { return roleIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ScenePartFightGroup> FightGroups {
      get { return fightGroups_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.EnmDungeonsDegree Degree {
      get { return degree_; }
      set {
        degree_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.RoleBattleBriefInfo> RoleBrief {
      get { return roleBrief_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<bool> AssistInfo {
      get { return assistInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TALNEVEX.SceneSwitchData SwitchData {
      get { return switchData_; }
      set {
        switchData_ = value;
      }
    }

    private TALNEVEX.CreateArenaParam arena_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TALNEVEX.CreateArenaParam Arena {
      get { return arena_; }
      set {
        arena_ = value;
      }
    }

    private TALNEVEX.GuildHuntCountInfo guildHuntInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TALNEVEX.GuildHuntCountInfo GuildHuntInfo {
      get { return guildHuntInfo_; }
      set {
        guildHuntInfo_ = value;
      }
    }

    private ulong teamUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TeamUid {
      get { return teamUid_; }
      set {
        teamUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, so Equals(object) returns false for those
      // instead of throwing.
      return Equals(other as CreateBattleParam);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CreateBattleParam other) {
      // A null argument is never equal; the reference check that follows short-circuits comparing
      // an instance with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (OwnerId != other.OwnerId) return false;
      if (SceneType != other.SceneType) return false;
      if (RpcId != other.RpcId) return false;
      if (DungeonId != other.DungeonId) return false;
      if (RoomType != other.RoomType) return false;
      // object.Equals treats two null submessages as equal and one null against one set as
      // unequal, then defers to the submessage's own Equals.
      if (!object.Equals(Pvp, other.Pvp)) return false;
      if (GuildId != other.GuildId) return false;
      // Repeated fields compare by count and by element in order, so the same ids in a different
      // order make the messages unequal.
      if(!roleIds_.Equals(other.roleIds_)) return false;
      if(!fightGroups_.Equals(other.fightGroups_)) return false;
      if (Degree != other.Degree) return false;
      if(!roleBrief_.Equals(other.roleBrief_)) return false;
      if(!assistInfo_.Equals(other.assistInfo_)) return false;
      if (!object.Equals(SwitchData, other.SwitchData)) return false;
      if (!object.Equals(Arena, other.Arena)) return false;
      if (!object.Equals(GuildHuntInfo, other.GuildHuntInfo)) return false;
      if (TeamUid != other.TeamUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each set field. Default values are skipped, so an unset field and
      // one assigned zero give the same hash, which agrees with Equals.
      int hash = 1;
      if (OwnerId != 0UL) hash ^= OwnerId.GetHashCode();
      if (SceneType != 0) hash ^= SceneType.GetHashCode();
      if (RpcId != 0) hash ^= RpcId.GetHashCode();
      if (DungeonId != 0) hash ^= DungeonId.GetHashCode();
      if (RoomType != 0) hash ^= RoomType.GetHashCode();
      if (pvp_ != null) hash ^= Pvp.GetHashCode();
      if (GuildId != 0L) hash ^= GuildId.GetHashCode();
      hash ^= roleIds_.GetHashCode();
      hash ^= fightGroups_.GetHashCode();
      if (Degree != global::TALNEVEX.EnmDungeonsDegree.KDungeonsDegreeNone) hash ^= Degree.GetHashCode();
      hash ^= roleBrief_.GetHashCode();
      hash ^= assistInfo_.GetHashCode();
      if (switchData_ != null) hash ^= SwitchData.GetHashCode();
      if (arena_ != null) hash ^= Arena.GetHashCode();
      if (guildHuntInfo_ != null) hash ^= GuildHuntInfo.GetHashCode();
      if (TeamUid != 0UL) hash ^= TeamUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering for logs and debugging, not for wire transfer.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is (field number << 3) | wire type; here 8 is field 1 as a varint. Fields
      // are emitted in field-number order, and only when they are non-default.
      if (OwnerId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(OwnerId);
      }
      if (SceneType != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(SceneType);
      }
      if (RpcId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(RpcId);
      }
      if (DungeonId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(DungeonId);
      }
      if (RoomType != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(RoomType);
      }
      if (pvp_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Pvp);
      }
      if (GuildId != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(GuildId);
      }
      // An empty repeated field writes nothing, so an empty list and an unset one look identical
      // on the wire.
      roleIds_.WriteTo(output, _repeated_roleIds_codec);
      fightGroups_.WriteTo(output, _repeated_fightGroups_codec);
      if (Degree != global::TALNEVEX.EnmDungeonsDegree.KDungeonsDegreeNone) {
        output.WriteRawTag(80);
        // The enum goes out as its int value in varint form.
        output.WriteEnum((int) Degree);
      }
      roleBrief_.WriteTo(output, _repeated_roleBrief_codec);
      assistInfo_.WriteTo(output, _repeated_assistInfo_codec);
      if (switchData_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(SwitchData);
      }
      if (arena_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(Arena);
      }
      if (guildHuntInfo_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(GuildHuntInfo);
      }
      if (TeamUid != 0UL) {
        // Field 16 as a varint gives tag 16 << 3 = 128. That does not fit in seven bits, so it is
        // written as the two varint bytes 0x80 0x01.
        output.WriteRawTag(128, 1);
        output.WriteUInt64(TeamUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field: one byte for each single-byte tag plus the encoded value.
      // ComputeMessageSize already includes the submessage's length prefix.
      int size = 0;
      if (OwnerId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(OwnerId);
      }
      if (SceneType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneType);
      }
      if (RpcId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RpcId);
      }
      if (DungeonId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DungeonId);
      }
      if (RoomType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoomType);
      }
      if (pvp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pvp);
      }
      if (GuildId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GuildId);
      }
      size += roleIds_.CalculateSize(_repeated_roleIds_codec);
      size += fightGroups_.CalculateSize(_repeated_fightGroups_codec);
      if (Degree != global::TALNEVEX.EnmDungeonsDegree.KDungeonsDegreeNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Degree);
      }
      size += roleBrief_.CalculateSize(_repeated_roleBrief_codec);
      size += assistInfo_.CalculateSize(_repeated_assistInfo_codec);
      if (switchData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SwitchData);
      }
      if (arena_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Arena);
      }
      if (guildHuntInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuildHuntInfo);
      }
      if (TeamUid != 0UL) {
        // Two bytes are counted here because field 16's tag needs the two-byte varint that WriteTo
        // writes. Changing one side without the other corrupts the framing.
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(TeamUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CreateBattleParam other) {
      if (other == null) {
        return;
      }
      // Scalars are copied only when they are non-zero in the source, so merging can never reset a
      // value to zero. For example, if this OwnerId is 7 and the other's is 0, the result stays 7.
      if (other.OwnerId != 0UL) {
        OwnerId = other.OwnerId;
      }
      if (other.SceneType != 0) {
        SceneType = other.SceneType;
      }
      if (other.RpcId != 0) {
        RpcId = other.RpcId;
      }
      if (other.DungeonId != 0) {
        DungeonId = other.DungeonId;
      }
      if (other.RoomType != 0) {
        RoomType = other.RoomType;
      }
      // A present submessage is merged recursively into the existing one rather than replacing it.
      // The target object is created first if this side has none.
      if (other.pvp_ != null) {
        if (pvp_ == null) {
          pvp_ = new global::TALNEVEX.PVPParam();
        }
        Pvp.MergeFrom(other.Pvp);
      }
      if (other.GuildId != 0L) {
        GuildId = other.GuildId;
      }
      // Repeated fields append: two role ids here plus three in the source give five, and
      // duplicates are kept.
      roleIds_.Add(other.roleIds_);
      fightGroups_.Add(other.fightGroups_);
      if (other.Degree != global::TALNEVEX.EnmDungeonsDegree.KDungeonsDegreeNone) {
        Degree = other.Degree;
      }
      roleBrief_.Add(other.roleBrief_);
      assistInfo_.Add(other.assistInfo_);
      if (other.switchData_ != null) {
        if (switchData_ == null) {
          switchData_ = new global::TALNEVEX.SceneSwitchData();
        }
        SwitchData.MergeFrom(other.SwitchData);
      }
      if (other.arena_ != null) {
        if (arena_ == null) {
          arena_ = new global::TALNEVEX.CreateArenaParam();
        }
        Arena.MergeFrom(other.Arena);
      }
      if (other.guildHuntInfo_ != null) {
        if (guildHuntInfo_ == null) {
          guildHuntInfo_ = new global::TALNEVEX.GuildHuntCountInfo();
        }
        GuildHuntInfo.MergeFrom(other.GuildHuntInfo);
      }
      if (other.TeamUid != 0UL) {
        TeamUid = other.TeamUid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input or at the end of the current embedded message's
      // limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped over, not stored, so data for fields this type does
            // not know is dropped.
            input.SkipLastField();
            break;
          case 8: {
            OwnerId = input.ReadUInt64();
            break;
          }
          case 16: {
            SceneType = input.ReadUInt32();
            break;
          }
          case 24: {
            RpcId = input.ReadUInt32();
            break;
          }
          case 32: {
            DungeonId = input.ReadUInt32();
            break;
          }
          case 40: {
            RoomType = input.ReadUInt32();
            break;
          }
          case 50: {
            // If field 6 occurs more than once, each occurrence merges into the same object
            // instead of replacing it.
            if (pvp_ == null) {
              pvp_ = new global::TALNEVEX.PVPParam();
            }
            input.ReadMessage(pvp_);
            break;
          }
          case 56: {
            GuildId = input.ReadInt64();
            break;
          }
          case 66: {
            roleIds_.AddEntriesFrom(input, _repeated_roleIds_codec);
            break;
          }
          case 74: {
            fightGroups_.AddEntriesFrom(input, _repeated_fightGroups_codec);
            break;
          }
          case 80: {
            // The raw int is cast without a range check, so numbers outside the enum's named
            // values are kept as they are.
            degree_ = (global::TALNEVEX.EnmDungeonsDegree) input.ReadEnum();
            break;
          }
          case 90: {
            roleBrief_.AddEntriesFrom(input, _repeated_roleBrief_codec);
            break;
          }
          // Tag 98 is the packed block; tag 96 is (12 << 3) | 0, a single unpacked bool.
          // AddEntriesFrom handles both forms through the same codec.
          case 98:
          case 96: {
            assistInfo_.AddEntriesFrom(input, _repeated_assistInfo_codec);
            break;
          }
          case 106: {
            if (switchData_ == null) {
              switchData_ = new global::TALNEVEX.SceneSwitchData();
            }
            input.ReadMessage(switchData_);
            break;
          }
          case 114: {
            if (arena_ == null) {
              arena_ = new global::TALNEVEX.CreateArenaParam();
            }
            input.ReadMessage(arena_);
            break;
          }
          case 122: {
            if (guildHuntInfo_ == null) {
              guildHuntInfo_ = new global::TALNEVEX.GuildHuntCountInfo();
            }
            input.ReadMessage(guildHuntInfo_);
            break;
          }
          // ReadTag returns the whole decoded varint, so the two-byte tag of field 16 arrives here
          // as the single value 128.
          case 128: {
            TeamUid = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message for one camp in a PVP scene, with seven fields. It follows the same default-skipping,
  /// append-on-merge rules as the battle message above.
  /// </summary>
  public sealed class PVPSceneCamp : pb::IMessage<PVPSceneCamp> {
    private static readonly pb::MessageParser<PVPSceneCamp> _parser = new pb::MessageParser<PVPSceneCamp>(() => new PVPSceneCamp());
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2; each role id is written as its own length-delimited
    /// submessage.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_roleIds_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.PBuint64.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> roleIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2 for the role brief-info elements.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RoleBattleBriefInfo> _repeated_roleInfos_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.RoleBattleBriefInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.RoleBattleBriefInfo> roleInfos_ = new pbc::RepeatedField<global::TALNEVEX.RoleBattleBriefInfo>();

    /// <summary>Field number for the "campId" field.</summary>
    public const int CampIdFieldNumber = 1;
    /// <summary>Field number for the "totalElo" field.</summary>
    public const int TotalEloFieldNumber = 2;
    /// <summary>Field number for the "roleIds" field.</summary>
    public const int RoleIdsFieldNumber = 3;
    /// <summary>Field number for the "platformUid" field.</summary>
    public const int PlatformUidFieldNumber = 4;
    /// <summary>Field number for the "roleInfos" field.</summary>
    public const int RoleInfosFieldNumber = 5;
    /// <summary>Field number for the "flowerNum" field.</summary>
    public const int FlowerNumFieldNumber = 6;
    /// <summary>Field number for the "guildBrief" field.</summary>
    public const int GuildBriefFieldNumber = 7;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PVPSceneCamp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses the descriptor entry that follows the battle message's index; both indices depend on
      // the schema's message order.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[92]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PVPSceneCamp() {
    }

    /// <summary>
    /// Copy constructor used by Clone. The guild brief is cloned only when it is present, so a null
    /// brief stays null in the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PVPSceneCamp(PVPSceneCamp other) : this() {
      campId_ = other.campId_;
      totalElo_ = other.totalElo_;
      roleIds_ = other.roleIds_.Clone();
      platformUid_ = other.platformUid_;
      roleInfos_ = other.roleInfos_.Clone();
      flowerNum_ = other.flowerNum_;
      GuildBrief = other.guildBrief_ != null ? other.GuildBrief.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PVPSceneCamp Clone() {
      return new PVPSceneCamp(this);
    }

    private ulong campId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong CampId {
      get { return campId_; }
      set {
        campId_ = value;
      }
    }

    /// <summary>
    /// Signed 32-bit value. A negative number is sign-extended and encoded as a 10-byte varint, so
    /// -1 costs 11 bytes with its tag.
    /// </summary>
    private int totalElo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalElo {
      get { return totalElo_; }
      set {
        totalElo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> RoleIds {
      get { return roleIds_; }
    }

    private int platformUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlatformUid {
      get { return platformUid_; }
      set {
        platformUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.RoleBattleBriefInfo> RoleInfos {
      get { return roleInfos_; }
    }

    private int flowerNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FlowerNum {
      get { return flowerNum_; }
      set {
        flowerNum_ = value;
      }
    }

    /// <summary>
    /// Null means no guild brief; WriteTo omits field 7 and the readers create the object on
    /// demand.
    /// </summary>
    private TALNEVEX.GuildBriefInfo guildBrief_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TALNEVEX.GuildBriefInfo GuildBrief {
      get { return guildBrief_; }
      set {
        guildBrief_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PVPSceneCamp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PVPSceneCamp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the method returns at the first mismatch.
      if (CampId != other.CampId) return false;
      if (TotalElo != other.TotalElo) return false;
      if(!roleIds_.Equals(other.roleIds_)) return false;
      if (PlatformUid != other.PlatformUid) return false;
      if(!roleInfos_.Equals(other.roleInfos_)) return false;
      if (FlowerNum != other.FlowerNum) return false;
      if (!object.Equals(GuildBrief, other.GuildBrief)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same scheme as the battle message: start at 1, XOR each non-default field, and always
      // include the list hashes.
      int hash = 1;
      if (CampId != 0UL) hash ^= CampId.GetHashCode();
      if (TotalElo != 0) hash ^= TotalElo.GetHashCode();
      hash ^= roleIds_.GetHashCode();
      if (PlatformUid != 0) hash ^= PlatformUid.GetHashCode();
      hash ^= roleInfos_.GetHashCode();
      if (FlowerNum != 0) hash ^= FlowerNum.GetHashCode();
      if (guildBrief_ != null) hash ^= GuildBrief.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CampId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(CampId);
      }
      // Tag 16 is field 2 as a varint. WriteInt32 sign-extends negative values to the full 64-bit
      // varint width.
      if (TotalElo != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TotalElo);
      }
      // Role ids are written between fields 2 and 4 to keep field-number order; an empty list adds
      // no bytes.
      roleIds_.WriteTo(output, _repeated_roleIds_codec);
      if (PlatformUid != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PlatformUid);
      }
      roleInfos_.WriteTo(output, _repeated_roleInfos_codec);
      if (FlowerNum != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(FlowerNum);
      }
      if (guildBrief_ != null) {
        // Tag 58 is (7 << 3) | 2: a length prefix followed by the guild brief's own bytes.
        output.WriteRawTag(58);
        output.WriteMessage(GuildBrief);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must equal the byte count WriteTo produces. For example, CampId = 1 alone gives 1 tag byte
      // plus 1 value byte, for a total of 2.
      int size = 0;
      if (CampId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CampId);
      }
      if (TotalElo != 0) {
        // ComputeInt32Size returns 10 for any negative input, which matches the sign-extended
        // encoding in WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalElo);
      }
      size += roleIds_.CalculateSize(_repeated_roleIds_codec);
      if (PlatformUid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlatformUid);
      }
      size += roleInfos_.CalculateSize(_repeated_roleInfos_codec);
      if (FlowerNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FlowerNum);
      }
      if (guildBrief_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuildBrief);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PVPSceneCamp other) {
      // A null source leaves the camp unchanged.
      if (other == null) {
        return;
      }
      if (other.CampId != 0UL) {
        CampId = other.CampId;
      }
      // A zero TotalElo in the source is indistinguishable from unset, so it never overwrites a
      // value already held here.
      if (other.TotalElo != 0) {
        TotalElo = other.TotalElo;
      }
      // Appends, so merging the same camp twice doubles its role id list.
      roleIds_.Add(other.roleIds_);
      if (other.PlatformUid != 0) {
        PlatformUid = other.PlatformUid;
      }
      roleInfos_.Add(other.roleInfos_);
      if (other.FlowerNum != 0) {
        FlowerNum = other.FlowerNum;
      }
      // Merges recursively into the existing guild brief, creating it first when this camp has
      // none.
      if (other.guildBrief_ != null) {
        if (guildBrief_ == null) {
          guildBrief_ = new global::TALNEVEX.GuildBriefInfo();
        }
        GuildBrief.MergeFrom(other.GuildBrief);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0. Fields may arrive in any order; a repeated scalar tag
      // overwrites earlier values and list tags append.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped, so input written with extra fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            CampId = input.ReadUInt64();
            break;
          }
          case 16: {
            TotalElo = input.ReadInt32();
            break;
          }
          case 26: {
            roleIds_.AddEntriesFrom(input, _repeated_roleIds_codec);
            break;
          }
          case 32: {
            PlatformUid = input.ReadInt32();
            break;
          }
          case 42: {
            roleInfos_.AddEntriesFrom(input, _repeated_roleInfos_codec);
            break;
          }
          case 48: {
            FlowerNum = input.ReadInt32();
            break;
          }
          case 58: {
            // Repeated occurrences of field 7 merge into the same guild brief object.
            if (guildBrief_ == null) {
              guildBrief_ = new global::TALNEVEX.GuildBriefInfo();
            }
            input.ReadMessage(guildBrief_);
            break;
          }
        }
      }
    }

  }

}

#endregion Messages
