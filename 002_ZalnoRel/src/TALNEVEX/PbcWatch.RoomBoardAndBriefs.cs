/*
 * Defines three protobuf messages for a spectator view, each holding its own values and converting
 * itself to and from the protobuf binary wire format. WatchRoomBoardInfo holds room-level numbers
 * plus repeated WatchedRoleBoardInfo and CampFlower entries. DungeonWatchBriefData holds repeated
 * WatchedRoleBrief entries plus two camp scores and two camp ids. Each class follows the same
 * sequence: WriteTo emits only fields that differ from their default, CalculateSize must predict
 * exactly those bytes, and the stream MergeFrom reads tags until the input ends. Scalar fields set
 * to zero or false are never written, so a reader cannot tell "unset" from "zero".
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {

  /// <summary>
  ///回复观战页面的必要信息
  /// </summary>
  public sealed class WatchRoomBoardInfo : pb::IMessage<WatchRoomBoardInfo> {
    /// <summary>
    /// One shared parser for all callers; its factory makes an empty instance that parsing then
    /// fills through the stream MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<WatchRoomBoardInfo> _parser = new pb::MessageParser<WatchRoomBoardInfo>(() => new WatchRoomBoardInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WatchRoomBoardInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up entry 12 in PbcWatchReflection's file descriptor, so this class is bound to that
      // position in the descriptor's message list and the index must follow any reordering there.
      get { return global::TALNEVEX.PbcWatchReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatchRoomBoardInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatchRoomBoardInfo(WatchRoomBoardInfo other) : this() {
      // The copy constructor copies scalars by value and clones the repeated fields, so changing
      // the copy's lists leaves the source untouched.
      roomUid_ = other.roomUid_;
      dungeonId_ = other.dungeonId_;
      belikedTimes_ = other.belikedTimes_;
      spectatorsNum_ = other.spectatorsNum_;
      createTime_ = other.createTime_;
      // The repeated fields are readonly, so the only place they can be replaced is inside a
      // constructor; callers can change their contents only through the getters, which have no
      // setters.
      roleInfos_ = other.roleInfos_.Clone();
      campFlower_ = other.campFlower_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatchRoomBoardInfo Clone() {
      // Clone works through the copy constructor, so RepeatedField.Clone also clones each message
      // element and no entries are shared with the original.
      return new WatchRoomBoardInfo(this);
    }

    /// <summary>Field number for the "roomUid" field.</summary>
    public const int RoomUidFieldNumber = 1;
    private uint roomUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RoomUid {
      get { return roomUid_; }
      set {
        roomUid_ = value;
      }
    }

    /// <summary>Field number for the "dungeonId" field.</summary>
    public const int DungeonIdFieldNumber = 2;
    private uint dungeonId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DungeonId {
      get { return dungeonId_; }
      set {
        dungeonId_ = value;
      }
    }

    /// <summary>Field number for the "belikedTimes" field.</summary>
    public const int BelikedTimesFieldNumber = 3;
    private uint belikedTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BelikedTimes {
      get { return belikedTimes_; }
      set {
        belikedTimes_ = value;
      }
    }

    /// <summary>Field number for the "spectators_num" field.</summary>
    public const int SpectatorsNumFieldNumber = 4;
    private uint spectatorsNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SpectatorsNum {
      get { return spectatorsNum_; }
      set {
        spectatorsNum_ = value;
      }
    }

    /// <summary>Field number for the "createTime" field.</summary>
    public const int CreateTimeFieldNumber = 5;
    private long createTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "roleInfos" field.</summary>
    public const int RoleInfosFieldNumber = 6;
    /// <summary>
    /// The codec pairs tag 50 (field 6, length-delimited) with the element parser; WriteTo,
    /// CalculateSize and the tag-50 case in MergeFrom all use it for each list entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.WatchedRoleBoardInfo> _repeated_roleInfos_codec
        = pb::FieldCodec.ForMessage(50, global::TALNEVEX.WatchedRoleBoardInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.WatchedRoleBoardInfo> roleInfos_ = new pbc::RepeatedField<global::TALNEVEX.WatchedRoleBoardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.WatchedRoleBoardInfo> RoleInfos {
      get { return roleInfos_; }
    }

    /// <summary>Field number for the "camp_flower" field.</summary>
    public const int CampFlowerFieldNumber = 7;
    private static readonly pb::FieldCodec<global::TALNEVEX.CampFlower> _repeated_campFlower_codec
        = pb::FieldCodec.ForMessage(58, global::TALNEVEX.CampFlower.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.CampFlower> campFlower_ = new pbc::RepeatedField<global::TALNEVEX.CampFlower>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.CampFlower> CampFlower {
      get { return campFlower_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A value that is not a WatchRoomBoardInfo becomes null through "as" and the typed overload
      // returns false for it.
      return Equals(other as WatchRoomBoardInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WatchRoomBoardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared first because they are cheap; the repeated fields are then compared
      // element by element in order, so the same entries in a different order count as unequal.
      if (RoomUid != other.RoomUid) return false;
      if (DungeonId != other.DungeonId) return false;
      if (BelikedTimes != other.BelikedTimes) return false;
      if (SpectatorsNum != other.SpectatorsNum) return false;
      if (CreateTime != other.CreateTime) return false;
      if(!roleInfos_.Equals(other.roleInfos_)) return false;
      if(!campFlower_.Equals(other.campFlower_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero fields are skipped, so they add nothing to the hash, and a message with every field
      // at default hashes to 1.
      int hash = 1;
      if (RoomUid != 0) hash ^= RoomUid.GetHashCode();
      if (DungeonId != 0) hash ^= DungeonId.GetHashCode();
      if (BelikedTimes != 0) hash ^= BelikedTimes.GetHashCode();
      if (SpectatorsNum != 0) hash ^= SpectatorsNum.GetHashCode();
      if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
      // The list hashes are mixed in without a check, because an empty RepeatedField still gives a
      // fixed hash, and equal lists give equal hashes, matching Equals.
      hash ^= roleInfos_.GetHashCode();
      hash ^= campFlower_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Formats the message as JSON text for logs and debugging; the result is not the wire
      // format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left by three, combined with the wire type;
      // field 1 as a varint gives 8, and a zero RoomUid writes nothing at all.
      if (RoomUid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(RoomUid);
      }
      if (DungeonId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(DungeonId);
      }
      if (BelikedTimes != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(BelikedTimes);
      }
      if (SpectatorsNum != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(SpectatorsNum);
      }
      if (CreateTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(CreateTime);
      }
      // Lists are written after the scalars, in field-number order; each element gets its own tag
      // 50 or 58, and an empty list writes nothing.
      roleInfos_.WriteTo(output, _repeated_roleInfos_codec);
      campFlower_.WriteTo(output, _repeated_campFlower_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must stay in step with WriteTo branch by branch; a mismatch would give a length prefix
      // that does not fit the bytes when this message is nested inside another.
      int size = 0;
      if (RoomUid != 0) {
        // Every tag here is one byte because the field numbers are below 16; for example, RoomUid
        // = 300 needs a two-byte varint, so it adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoomUid);
      }
      if (DungeonId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DungeonId);
      }
      if (BelikedTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BelikedTimes);
      }
      if (SpectatorsNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SpectatorsNum);
      }
      if (CreateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
      }
      // Each list counts, for every element, the tag, the element's length prefix and the
      // element's own size.
      size += roleInfos_.CalculateSize(_repeated_roleInfos_codec);
      size += campFlower_.CalculateSize(_repeated_campFlower_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WatchRoomBoardInfo other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Merging copies only non-zero scalars, so a source with RoomUid 0 cannot clear a target
      // holding 7, and the target keeps 7.
      if (other.RoomUid != 0) {
        RoomUid = other.RoomUid;
      }
      if (other.DungeonId != 0) {
        DungeonId = other.DungeonId;
      }
      if (other.BelikedTimes != 0) {
        BelikedTimes = other.BelikedTimes;
      }
      if (other.SpectatorsNum != 0) {
        SpectatorsNum = other.SpectatorsNum;
      }
      if (other.CreateTime != 0L) {
        CreateTime = other.CreateTime;
      }
      // Repeated fields are appended, not replaced; merging two entries into a list that already
      // holds three leaves five.
      roleInfos_.Add(other.roleInfos_);
      campFlower_.Add(other.campFlower_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop; a scalar that appears twice keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, so data that carries fields this
            // class does not know still parses, and those fields are dropped.
            input.SkipLastField();
            break;
          case 8: {
            RoomUid = input.ReadUInt32();
            break;
          }
          case 16: {
            DungeonId = input.ReadUInt32();
            break;
          }
          case 24: {
            BelikedTimes = input.ReadUInt32();
            break;
          }
          case 32: {
            SpectatorsNum = input.ReadUInt32();
            break;
          }
          case 40: {
            CreateTime = input.ReadInt64();
            break;
          }
          // Each tag-50 occurrence holds one length-delimited element, which AddEntriesFrom parses
          // and appends, so entries keep the order they arrive in.
          case 50: {
            roleInfos_.AddEntriesFrom(input, _repeated_roleInfos_codec);
            break;
          }
          case 58: {
            campFlower_.AddEntriesFrom(input, _repeated_campFlower_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// One role's live state, with id, whether it is in the dungeon, hp, sp and kill, dead and assist
  /// counts; it is carried as the repeated element of DungeonWatchBriefData.
  /// </summary>
  public sealed class WatchedRoleBrief : pb::IMessage<WatchedRoleBrief> {
    private static readonly pb::MessageParser<WatchedRoleBrief> _parser = new pb::MessageParser<WatchedRoleBrief>(() => new WatchedRoleBrief());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WatchedRoleBrief> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Bound to entry 13 of the same file descriptor, next to WatchRoomBoardInfo at 12.
      get { return global::TALNEVEX.PbcWatchReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatchedRoleBrief() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatchedRoleBrief(WatchedRoleBrief other) : this() {
      // The message holds only scalars, so a field-by-field copy is already a full independent
      // copy.
      roleId_ = other.roleId_;
      isInDungeon_ = other.isInDungeon_;
      hp_ = other.hp_;
      sp_ = other.sp_;
      kill_ = other.kill_;
      dead_ = other.dead_;
      assist_ = other.assist_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatchedRoleBrief Clone() {
      return new WatchedRoleBrief(this);
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "isInDungeon" field.</summary>
    public const int IsInDungeonFieldNumber = 2;
    private bool isInDungeon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInDungeon {
      get { return isInDungeon_; }
      set {
        isInDungeon_ = value;
      }
    }

    /// <summary>Field number for the "hp" field.</summary>
    public const int HpFieldNumber = 3;
    private int hp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    /// <summary>Field number for the "sp" field.</summary>
    public const int SpFieldNumber = 4;
    private int sp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sp {
      get { return sp_; }
      set {
        sp_ = value;
      }
    }

    /// <summary>Field number for the "kill" field.</summary>
    public const int KillFieldNumber = 5;
    private int kill_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Kill {
      get { return kill_; }
      set {
        kill_ = value;
      }
    }

    /// <summary>Field number for the "dead" field.</summary>
    public const int DeadFieldNumber = 6;
    private int dead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dead {
      get { return dead_; }
      set {
        dead_ = value;
      }
    }

    /// <summary>Field number for the "assist" field.</summary>
    public const int AssistFieldNumber = 7;
    private int assist_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Assist {
      get { return assist_; }
      set {
        assist_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WatchedRoleBrief);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WatchedRoleBrief other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (IsInDungeon != other.IsInDungeon) return false;
      if (Hp != other.Hp) return false;
      if (Sp != other.Sp) return false;
      if (Kill != other.Kill) return false;
      if (Dead != other.Dead) return false;
      if (Assist != other.Assist) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      // A bool is hashed only when true, matching WriteTo, which skips false.
      if (IsInDungeon != false) hash ^= IsInDungeon.GetHashCode();
      if (Hp != 0) hash ^= Hp.GetHashCode();
      if (Sp != 0) hash ^= Sp.GetHashCode();
      if (Kill != 0) hash ^= Kill.GetHashCode();
      if (Dead != 0) hash ^= Dead.GetHashCode();
      if (Assist != 0) hash ^= Assist.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // RoleId is an unsigned 64-bit varint, so large ids can take up to ten bytes after the tag.
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      if (IsInDungeon != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsInDungeon);
      }
      if (Hp != 0) {
        output.WriteRawTag(24);
        // The int32 fields use plain varints, not zigzag; a negative value such as Hp = -1 is
        // sign-extended and takes ten bytes on the wire.
        output.WriteInt32(Hp);
      }
      if (Sp != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Sp);
      }
      if (Kill != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Kill);
      }
      if (Dead != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Dead);
      }
      if (Assist != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Assist);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (IsInDungeon != false) {
        // A true bool always costs the one-byte tag 16 plus one value byte.
        size += 1 + 1;
      }
      if (Hp != 0) {
        // Must match the WriteInt32 encoding: Hp = 5 adds 1 + 1 = 2, while Hp = -1 adds 1 + 10 =
        // 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
      }
      if (Sp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sp);
      }
      if (Kill != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Kill);
      }
      if (Dead != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dead);
      }
      if (Assist != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Assist);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WatchedRoleBrief other) {
      if (other == null) {
        return;
      }
      // As in the other classes, zero or false in the source leaves the target's value unchanged,
      // so a merge cannot bring a counter back to zero.
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.IsInDungeon != false) {
        IsInDungeon = other.IsInDungeon;
      }
      if (other.Hp != 0) {
        Hp = other.Hp;
      }
      if (other.Sp != 0) {
        Sp = other.Sp;
      }
      if (other.Kill != 0) {
        Kill = other.Kill;
      }
      if (other.Dead != 0) {
        Dead = other.Dead;
      }
      if (other.Assist != 0) {
        Assist = other.Assist;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order; each case sets its property and later duplicates overwrite
      // earlier ones.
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
            // Tag 16 is field 2 as a varint, read as a bool.
            IsInDungeon = input.ReadBool();
            break;
          }
          case 24: {
            Hp = input.ReadInt32();
            break;
          }
          case 32: {
            Sp = input.ReadInt32();
            break;
          }
          case 40: {
            Kill = input.ReadInt32();
            break;
          }
          case 48: {
            Dead = input.ReadInt32();
            break;
          }
          case 56: {
            Assist = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// The scoreboard snapshot that holds every role's brief and the two camps' scores and ids; the
  /// roles appear only as a list, and no role field here links a role to a camp.
  /// </summary>
  public sealed class DungeonWatchBriefData : pb::IMessage<DungeonWatchBriefData> {
    private static readonly pb::MessageParser<DungeonWatchBriefData> _parser = new pb::MessageParser<DungeonWatchBriefData>(() => new DungeonWatchBriefData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DungeonWatchBriefData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Bound to entry 14 of the file descriptor, so it depends on the same ordering as its two
      // sibling classes.
      get { return global::TALNEVEX.PbcWatchReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonWatchBriefData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonWatchBriefData(DungeonWatchBriefData other) : this() {
      // Only the role list needs cloning; the four camp values are copied by value.
      roleInfos_ = other.roleInfos_.Clone();
      camp1Score_ = other.camp1Score_;
      camp2Score_ = other.camp2Score_;
      camp1Id_ = other.camp1Id_;
      camp2Id_ = other.camp2Id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonWatchBriefData Clone() {
      return new DungeonWatchBriefData(this);
    }

    /// <summary>Field number for the "roleInfos" field.</summary>
    public const int RoleInfosFieldNumber = 1;
    /// <summary>
    /// Here the list is field 1, so its length-delimited tag is 10 instead of the 50 used in
    /// WatchRoomBoardInfo.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.WatchedRoleBrief> _repeated_roleInfos_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.WatchedRoleBrief.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.WatchedRoleBrief> roleInfos_ = new pbc::RepeatedField<global::TALNEVEX.WatchedRoleBrief>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.WatchedRoleBrief> RoleInfos {
      get { return roleInfos_; }
    }

    /// <summary>Field number for the "camp1_score" field.</summary>
    public const int Camp1ScoreFieldNumber = 2;
    private int camp1Score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp1Score {
      get { return camp1Score_; }
      set {
        camp1Score_ = value;
      }
    }

    /// <summary>Field number for the "camp2_score" field.</summary>
    public const int Camp2ScoreFieldNumber = 3;
    private int camp2Score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp2Score {
      get { return camp2Score_; }
      set {
        camp2Score_ = value;
      }
    }

    /// <summary>Field number for the "camp1_id" field.</summary>
    public const int Camp1IdFieldNumber = 4;
    private long camp1Id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Camp1Id {
      get { return camp1Id_; }
      set {
        camp1Id_ = value;
      }
    }

    /// <summary>Field number for the "camp2_id" field.</summary>
    public const int Camp2IdFieldNumber = 5;
    private long camp2Id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Camp2Id {
      get { return camp2Id_; }
      set {
        camp2Id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DungeonWatchBriefData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DungeonWatchBriefData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!roleInfos_.Equals(other.roleInfos_)) return false;
      if (Camp1Score != other.Camp1Score) return false;
      if (Camp2Score != other.Camp2Score) return false;
      if (Camp1Id != other.Camp1Id) return false;
      if (Camp2Id != other.Camp2Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= roleInfos_.GetHashCode();
      if (Camp1Score != 0) hash ^= Camp1Score.GetHashCode();
      if (Camp2Score != 0) hash ^= Camp2Score.GetHashCode();
      if (Camp1Id != 0L) hash ^= Camp1Id.GetHashCode();
      if (Camp2Id != 0L) hash ^= Camp2Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The list comes first in the output because its field number is lowest; an empty list
      // writes nothing, and the camp fields follow from tag 16 upward.
      roleInfos_.WriteTo(output, _repeated_roleInfos_codec);
      if (Camp1Score != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Camp1Score);
      }
      if (Camp2Score != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Camp2Score);
      }
      if (Camp1Id != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Camp1Id);
      }
      if (Camp2Id != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Camp2Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds, for each brief, one tag byte, the varint length and the brief's own CalculateSize;
      // two briefs of 4 bytes each add 2 × (1 + 1 + 4) = 12.
      size += roleInfos_.CalculateSize(_repeated_roleInfos_codec);
      if (Camp1Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp1Score);
      }
      if (Camp2Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp2Score);
      }
      if (Camp1Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Camp1Id);
      }
      if (Camp2Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Camp2Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DungeonWatchBriefData other) {
      if (other == null) {
        return;
      }
      // Briefs from the source are appended after existing ones, so merging the same snapshot
      // twice duplicates every role.
      roleInfos_.Add(other.roleInfos_);
      if (other.Camp1Score != 0) {
        Camp1Score = other.Camp1Score;
      }
      if (other.Camp2Score != 0) {
        Camp2Score = other.Camp2Score;
      }
      if (other.Camp1Id != 0L) {
        Camp1Id = other.Camp1Id;
      }
      if (other.Camp2Id != 0L) {
        Camp2Id = other.Camp2Id;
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
          // Every tag-10 occurrence parses one WatchedRoleBrief through the codec's parser and
          // appends it.
          case 10: {
            roleInfos_.AddEntriesFrom(input, _repeated_roleInfos_codec);
            break;
          }
          case 16: {
            // The camp scores are int32 varints, and the camp ids below are int64, so a negative
            // value of either type takes ten bytes.
            Camp1Score = input.ReadInt32();
            break;
          }
          case 24: {
            Camp2Score = input.ReadInt32();
            break;
          }
          case 32: {
            Camp1Id = input.ReadInt64();
            break;
          }
          case 40: {
            Camp2Id = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

}
