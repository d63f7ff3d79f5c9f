/*
 * Defines five Protocol Buffers message classes for watching sessions: a request and response pair
 * that names a player id, a room-update message with counters and a nested WatchUnitInfo, and a
 * request and response pair for fetching one room's info. Each class is written by WriteTo, and
 * CalculateSize must predict exactly the bytes WriteTo emits. Each is read back through its static
 * Parser, which calls MergeFrom(CodedInputStream). Any field holding its default (zero, false,
 * None, ErrSuccess or null) is left out of the encoding, the hash and object merges, so the
 * default and "absent" cannot be told apart. Descriptors come from indexed entries in
 * PbcWatchReflection.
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
  /// Request message holding a single unsigned 64-bit player id under field number 1. When the id
  /// is 0 the message encodes to zero bytes.
  /// </summary>
  public sealed class WatcherSwitchPlayerArg : pb::IMessage<WatcherSwitchPlayerArg> {
    /// <summary>
    /// Shared parser whose factory lambda makes a fresh empty instance for every parse, so parsed
    /// messages never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<WatcherSwitchPlayerArg> _parser = new pb::MessageParser<WatcherSwitchPlayerArg>(() => new WatcherSwitchPlayerArg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WatcherSwitchPlayerArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects the message descriptor at position 19 in the reflection file's list; it is used
      // for reflection and JSON formatting of this type.
      get { return global::TALNEVEX.PbcWatchReflection.Descriptor.MessageTypes[19]; }
    }

    /// <summary>
    /// Explicit interface member that returns the same static descriptor, so callers that hold only
    /// an IMessage reach the per-type metadata.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatcherSwitchPlayerArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatcherSwitchPlayerArg(WatcherSwitchPlayerArg other) : this() {
      playerUuid_ = other.playerUuid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatcherSwitchPlayerArg Clone() {
      return new WatcherSwitchPlayerArg(this);
    }

    /// <summary>Field number for the "playerUuid" field.</summary>
    public const int PlayerUuidFieldNumber = 1;
    /// <summary>
    /// Zero here is the protobuf default, and every serialization and merge path below treats it as
    /// "not set".
    /// </summary>
    private ulong playerUuid_;
    /// <summary>
    ///指定watch的角色id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong PlayerUuid {
      get { return playerUuid_; }
      set {
        playerUuid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WatcherSwitchPlayerArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WatcherSwitchPlayerArg other) {
      // A null argument, including the null that the object overload produces for a foreign type
      // through its "as" cast, compares unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is purely by field value, so two distinct instances with the same id compare
      // equal.
      if (PlayerUuid != other.PlayerUuid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each non-default field; a message with every field
      // at default hashes to 1, and equal messages always give equal hashes.
      int hash = 1;
      if (PlayerUuid != 0UL) hash ^= PlayerUuid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering for diagnostics only; it is not meant as a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The field is skipped at 0. When set, raw tag 8 is (field 1 << 3) | wire type 0 (varint),
      // then the id is written as a varint.
      if (PlayerUuid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(PlayerUuid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerUuid != 0UL) {
        // One tag byte plus the varint length. For example, id 300 needs two varint bytes, so the
        // size is 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PlayerUuid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WatcherSwitchPlayerArg other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only a non-zero id overwrites, so merging a message whose id is 0 can never reset an id
      // already set here.
      if (other.PlayerUuid != 0UL) {
        PlayerUuid = other.PlayerUuid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; the stream's limits decide
      // where the message stops.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped rather than kept, so fields this class doesn't
            // define are lost on re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            PlayerUuid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response message with an ErrorCode result (field 1) and the player id (field 2); a response
  /// with ErrSuccess and id 0 encodes to nothing.
  /// </summary>
  public sealed class WatcherSwitchPlayerRes : pb::IMessage<WatcherSwitchPlayerRes> {
    private static readonly pb::MessageParser<WatcherSwitchPlayerRes> _parser = new pb::MessageParser<WatcherSwitchPlayerRes>(() => new WatcherSwitchPlayerRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WatcherSwitchPlayerRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcWatchReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatcherSwitchPlayerRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatcherSwitchPlayerRes(WatcherSwitchPlayerRes other) : this() {
      // The result and the id are both value types, so the clone shares nothing with the source.
      result_ = other.result_;
      playerUuid_ = other.playerUuid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatcherSwitchPlayerRes Clone() {
      return new WatcherSwitchPlayerRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the starting value and is treated as the default, so a fresh response reads as
    /// successful until Result is set.
    /// </summary>
    private ErrorCode result_ = ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "playerUuid" field.</summary>
    public const int PlayerUuidFieldNumber = 2;
    private ulong playerUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong PlayerUuid {
      get { return playerUuid_; }
      set {
        playerUuid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WatcherSwitchPlayerRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WatcherSwitchPlayerRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first mismatch returns false.
      if (Result != other.Result) return false;
      if (PlayerUuid != other.PlayerUuid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Both fields follow the same rule: each contributes to the hash only when it differs from
      // its default.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (PlayerUuid != 0UL) hash ^= PlayerUuid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A successful result is never written. A reader that parses an empty payload gets
      // ErrSuccess back from the initializer.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // The enum is written as its underlying int, which is varint-encoded under tag 8 (field 1,
        // varint).
        output.WriteEnum((int) Result);
      }
      if (PlayerUuid != 0UL) {
        // Raw tag 16 is (field 2 << 3) | 0, a varint field carrying the 64-bit id.
        output.WriteRawTag(16);
        output.WriteUInt64(PlayerUuid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // ComputeEnumSize sizes the int value of the enum as a varint, matching the WriteEnum call
        // in WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (PlayerUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PlayerUuid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WatcherSwitchPlayerRes other) {
      if (other == null) {
        return;
      }
      // Merging from a success response leaves an error result here unchanged, because ErrSuccess
      // counts as "not set".
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.PlayerUuid != 0UL) {
        PlayerUuid = other.PlayerUuid;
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
            // The int read off the wire is cast straight to ErrorCode. Numeric values with no
            // named member are kept as they are, since C# enums accept any underlying value.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            // Tag 16 carries the id; when the same tag repeats, the last value wins.
            PlayerUuid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Room-update message with ten fields. It carries a type, a nested WatchUnitInfo room, a room
  /// uid, like and watch counters, a role uid, a first-entry flag, the current watcher count, a
  /// signed guild id and a signed flower count.
  /// </summary>
  public sealed class UpdateMsDungeonWatchInfo : pb::IMessage<UpdateMsDungeonWatchInfo> {
    private static readonly pb::MessageParser<UpdateMsDungeonWatchInfo> _parser = new pb::MessageParser<UpdateMsDungeonWatchInfo>(() => new UpdateMsDungeonWatchInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UpdateMsDungeonWatchInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcWatchReflection.Descriptor.MessageTypes[21]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateMsDungeonWatchInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateMsDungeonWatchInfo(UpdateMsDungeonWatchInfo other) : this() {
      type_ = other.type_;
      // The nested room is deep-copied through its own Clone, so later edits to the clone's room
      // don't reach the source; the remaining fields are plain values.
      Room = other.room_ != null ? other.Room.Clone() : null;
      roomUid_ = other.roomUid_;
      belikeTimes_ = other.belikeTimes_;
      bewatchedTimes_ = other.bewatchedTimes_;
      roleUid_ = other.roleUid_;
      isFirstEnter_ = other.isFirstEnter_;
      nowWatcherCount_ = other.nowWatcherCount_;
      guildId_ = other.guildId_;
      flowerNum_ = other.flowerNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateMsDungeonWatchInfo Clone() {
      return new UpdateMsDungeonWatchInfo(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// None acts as the default. Type is written, hashed and merged only when it holds another
    /// value.
    /// </summary>
    private UpdateWatchType type_ = UpdateWatchType.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateWatchType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "room" field.</summary>
    public const int RoomFieldNumber = 2;
    /// <summary>
    /// A null reference means the room is absent. A non-null empty WatchUnitInfo is still written
    /// as field 2 with zero length, so the two cases encode differently.
    /// </summary>
    private global::TALNEVEX.WatchUnitInfo room_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.WatchUnitInfo Room {
      get { return room_; }
      set {
        room_ = value;
      }
    }

    /// <summary>Field number for the "roomUid" field.</summary>
    public const int RoomUidFieldNumber = 3;
    private uint roomUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RoomUid {
      get { return roomUid_; }
      set {
        roomUid_ = value;
      }
    }

    /// <summary>Field number for the "belikeTimes" field.</summary>
    public const int BelikeTimesFieldNumber = 4;
    private uint belikeTimes_;
    /// <summary>
    ///被赞次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BelikeTimes {
      get { return belikeTimes_; }
      set {
        belikeTimes_ = value;
      }
    }

    /// <summary>Field number for the "bewatchedTimes" field.</summary>
    public const int BewatchedTimesFieldNumber = 5;
    private uint bewatchedTimes_;
    /// <summary>
    ///被观战次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BewatchedTimes {
      get { return bewatchedTimes_; }
      set {
        bewatchedTimes_ = value;
      }
    }

    /// <summary>Field number for the "roleUid" field.</summary>
    public const int RoleUidFieldNumber = 6;
    private ulong roleUid_;
    /// <summary>
    ///只有请求的人 才会受到
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    /// <summary>Field number for the "isFirstEnter" field.</summary>
    public const int IsFirstEnterFieldNumber = 7;
    private bool isFirstEnter_;
    /// <summary>
    ///进入是否第一次 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFirstEnter {
      get { return isFirstEnter_; }
      set {
        isFirstEnter_ = value;
      }
    }

    /// <summary>Field number for the "nowWatcherCount" field.</summary>
    public const int NowWatcherCountFieldNumber = 8;
    private uint nowWatcherCount_;
    /// <summary>
    ///当前观战人数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NowWatcherCount {
      get { return nowWatcherCount_; }
      set {
        nowWatcherCount_ = value;
      }
    }

    /// <summary>Field number for the "guildId" field.</summary>
    public const int GuildIdFieldNumber = 9;
    private long guildId_;
    /// <summary>
    ///进入时的公会id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GuildId {
      get { return guildId_; }
      set {
        guildId_ = value;
      }
    }

    /// <summary>Field number for the "flowerNum" field.</summary>
    public const int FlowerNumFieldNumber = 10;
    private int flowerNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FlowerNum {
      get { return flowerNum_; }
      set {
        flowerNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UpdateMsDungeonWatchInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UpdateMsDungeonWatchInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // object.Equals treats two nulls as equal, a single null as unequal, and otherwise calls
      // WatchUnitInfo's own Equals, so rooms are compared by content.
      if (!object.Equals(Room, other.Room)) return false;
      if (RoomUid != other.RoomUid) return false;
      if (BelikeTimes != other.BelikeTimes) return false;
      if (BewatchedTimes != other.BewatchedTimes) return false;
      if (RoleUid != other.RoleUid) return false;
      // The bool takes part in equality like the numeric fields, so the first-entry flag alone can
      // make two updates differ.
      if (IsFirstEnter != other.IsFirstEnter) return false;
      if (NowWatcherCount != other.NowWatcherCount) return false;
      if (GuildId != other.GuildId) return false;
      if (FlowerNum != other.FlowerNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::TALNEVEX.UpdateWatchType.None) hash ^= Type.GetHashCode();
      // The room adds its content hash only when present. This keeps the hash consistent with the
      // null handling in Equals.
      if (room_ != null) hash ^= Room.GetHashCode();
      if (RoomUid != 0) hash ^= RoomUid.GetHashCode();
      if (BelikeTimes != 0) hash ^= BelikeTimes.GetHashCode();
      if (BewatchedTimes != 0) hash ^= BewatchedTimes.GetHashCode();
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      if (IsFirstEnter != false) hash ^= IsFirstEnter.GetHashCode();
      if (NowWatcherCount != 0) hash ^= NowWatcherCount.GetHashCode();
      if (GuildId != 0L) hash ^= GuildId.GetHashCode();
      if (FlowerNum != 0) hash ^= FlowerNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, each only when non-default. An update
      // with every field at default encodes to zero bytes.
      if (Type != global::TALNEVEX.UpdateWatchType.None) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (room_ != null) {
        // Raw tag 18 is (field 2 << 3) | 2, length-delimited. WriteMessage writes the nested size
        // as a varint prefix, then the room's bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Room);
      }
      if (RoomUid != 0) {
        // Tags 24, 32, 40, 48, 56, 64, 72 and 80 are field numbers 3 through 10 shifted left by 3
        // with wire type 0, so each is one varint tag byte.
        output.WriteRawTag(24);
        output.WriteUInt32(RoomUid);
      }
      if (BelikeTimes != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(BelikeTimes);
      }
      if (BewatchedTimes != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(BewatchedTimes);
      }
      if (RoleUid != 0UL) {
        output.WriteRawTag(48);
        output.WriteUInt64(RoleUid);
      }
      // A true flag is written as one varint byte of value 1, and false is omitted.
      if (IsFirstEnter != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsFirstEnter);
      }
      if (NowWatcherCount != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(NowWatcherCount);
      }
      if (GuildId != 0L) {
        output.WriteRawTag(72);
        // GuildId is a signed int64 written as a plain varint, not zigzag, so any negative id
        // costs ten bytes on the wire.
        output.WriteInt64(GuildId);
      }
      if (FlowerNum != 0) {
        output.WriteRawTag(80);
        // FlowerNum is a signed int32 varint; a negative value is sign-extended to 64 bits and
        // also takes ten bytes.
        output.WriteInt32(FlowerNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::TALNEVEX.UpdateWatchType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (room_ != null) {
        // ComputeMessageSize counts the nested room's length prefix plus its body, matching the
        // framing that WriteMessage produces.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Room);
      }
      if (RoomUid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoomUid);
      }
      if (BelikeTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BelikeTimes);
      }
      if (BewatchedTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BewatchedTimes);
      }
      if (RoleUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (IsFirstEnter != false) {
        // A set bool is always one tag byte plus one value byte, so no size computation is needed.
        size += 1 + 1;
      }
      if (NowWatcherCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NowWatcherCount);
      }
      if (GuildId != 0L) {
        // Small positive guild ids are short; for example, 5 needs 1 + 1 = 2 bytes, while -1 needs
        // 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GuildId);
      }
      if (FlowerNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FlowerNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UpdateMsDungeonWatchInfo other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::TALNEVEX.UpdateWatchType.None) {
        Type = other.Type;
      }
      // A present room merges field by field into the existing one, creating it first if needed,
      // instead of replacing the reference; this keeps values in this room that the incoming room
      // leaves at default.
      if (other.room_ != null) {
        if (room_ == null) {
          Room = new global::TALNEVEX.WatchUnitInfo();
        }
        Room.MergeFrom(other.Room);
      }
      if (other.RoomUid != 0) {
        RoomUid = other.RoomUid;
      }
      if (other.BelikeTimes != 0) {
        BelikeTimes = other.BelikeTimes;
      }
      if (other.BewatchedTimes != 0) {
        BewatchedTimes = other.BewatchedTimes;
      }
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      // Only true is copied, so a merge can set the first-entry flag but never clear it.
      if (other.IsFirstEnter != false) {
        IsFirstEnter = other.IsFirstEnter;
      }
      if (other.NowWatcherCount != 0) {
        NowWatcherCount = other.NowWatcherCount;
      }
      // A non-zero guild id overwrites here, negative values included, because the check is
      // against 0L only.
      if (other.GuildId != 0L) {
        GuildId = other.GuildId;
      }
      if (other.FlowerNum != 0) {
        FlowerNum = other.FlowerNum;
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
            // The enum value is cast from the wire int without range checks, so unrecognized
            // update types are kept as raw numbers.
            type_ = (global::TALNEVEX.UpdateWatchType) input.ReadEnum();
            break;
          }
          case 18: {
            // A repeated tag 18 merges into the room already read instead of replacing it. This
            // follows protobuf's rule that embedded messages which appear twice are combined.
            if (room_ == null) {
              Room = new global::TALNEVEX.WatchUnitInfo();
            }
            input.ReadMessage(Room);
            break;
          }
          case 24: {
            RoomUid = input.ReadUInt32();
            break;
          }
          case 32: {
            BelikeTimes = input.ReadUInt32();
            break;
          }
          case 40: {
            BewatchedTimes = input.ReadUInt32();
            break;
          }
          case 48: {
            RoleUid = input.ReadUInt64();
            break;
          }
          case 56: {
            // Tags 56 through 80 each overwrite with the last value read, as for every scalar
            // field in this message.
            IsFirstEnter = input.ReadBool();
            break;
          }
          case 64: {
            NowWatcherCount = input.ReadUInt32();
            break;
          }
          case 72: {
            GuildId = input.ReadInt64();
            break;
          }
          case 80: {
            FlowerNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request message asking for a room by its owner's 64-bit uid (field 1), with a 32-bit sequence
  /// value (field 2) that this class itself only stores and copies.
  /// </summary>
  public sealed class GetWatchRoomInfoArgs : pb::IMessage<GetWatchRoomInfoArgs> {
    private static readonly pb::MessageParser<GetWatchRoomInfoArgs> _parser = new pb::MessageParser<GetWatchRoomInfoArgs>(() => new GetWatchRoomInfoArgs());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetWatchRoomInfoArgs> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcWatchReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetWatchRoomInfoArgs() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetWatchRoomInfoArgs(GetWatchRoomInfoArgs other) : this() {
      // Both fields are values, so the copy is independent of the source.
      ownerUid_ = other.ownerUid_;
      seqId_ = other.seqId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetWatchRoomInfoArgs Clone() {
      return new GetWatchRoomInfoArgs(this);
    }

    /// <summary>Field number for the "ownerUid" field.</summary>
    public const int OwnerUidFieldNumber = 1;
    private ulong ownerUid_;
    /// <summary>
    ///房主的角色id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong OwnerUid {
      get { return ownerUid_; }
      set {
        ownerUid_ = value;
      }
    }

    /// <summary>Field number for the "seqId" field.</summary>
    public const int SeqIdFieldNumber = 2;
    /// <summary>
    /// Zero is the default and is never written, so a request with SeqId 0 can't be told apart from
    /// one that never set it.
    /// </summary>
    private uint seqId_;
    /// <summary>
    ///请求标记
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SeqId {
      get { return seqId_; }
      set {
        seqId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetWatchRoomInfoArgs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetWatchRoomInfoArgs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both the owner uid and the sequence value must match, so two otherwise identical requests
      // with different sequence values compare unequal.
      if (OwnerUid != other.OwnerUid) return false;
      if (SeqId != other.SeqId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (OwnerUid != 0UL) hash ^= OwnerUid.GetHashCode();
      // Each field XORs in its own hash, and a zero field adds nothing.
      if (SeqId != 0) hash ^= SeqId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 carries the owner uid as a 64-bit varint and tag 16 carries the sequence value as a
      // 32-bit varint; each is written only when non-zero.
      if (OwnerUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(OwnerUid);
      }
      if (SeqId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(SeqId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (OwnerUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(OwnerUid);
      }
      if (SeqId != 0) {
        // For example, SeqId 127 fits one varint byte (size 2), while 128 needs two (size 3).
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SeqId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetWatchRoomInfoArgs other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging cannot clear an owner uid or sequence value
      // already set.
      if (other.OwnerUid != 0UL) {
        OwnerUid = other.OwnerUid;
      }
      if (other.SeqId != 0) {
        SeqId = other.SeqId;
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
            // Tags 8 and 16 map to fields 1 and 2; any other tag is skipped and its data
            // discarded.
            OwnerUid = input.ReadUInt64();
            break;
          }
          case 16: {
            SeqId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response to the room-info request: an ErrorCode result (field 1) and an optional nested
  /// WatchUnitInfo room (field 2).
  /// </summary>
  public sealed class GetWatchRoomInfoRes : pb::IMessage<GetWatchRoomInfoRes> {
    private static readonly pb::MessageParser<GetWatchRoomInfoRes> _parser = new pb::MessageParser<GetWatchRoomInfoRes>(() => new GetWatchRoomInfoRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetWatchRoomInfoRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcWatchReflection.Descriptor.MessageTypes[23]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetWatchRoomInfoRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetWatchRoomInfoRes(GetWatchRoomInfoRes other) : this() {
      result_ = other.result_;
      // The room is deep-cloned when present and stays null otherwise, so the clone keeps the
      // source's absent-room state.
      Room = other.room_ != null ? other.Room.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetWatchRoomInfoRes Clone() {
      return new GetWatchRoomInfoRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// A new response starts with ErrSuccess, the default, which WriteTo omits.
    /// </summary>
    private ErrorCode result_ = ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "room" field.</summary>
    public const int RoomFieldNumber = 2;
    /// <summary>
    /// Null marks a missing room. Callers must check it before use, since parsing leaves it null
    /// when tag 18 never appears.
    /// </summary>
    private global::TALNEVEX.WatchUnitInfo room_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.WatchUnitInfo Room {
      get { return room_; }
      set {
        room_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetWatchRoomInfoRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetWatchRoomInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // Rooms are compared by content through WatchUnitInfo's Equals, with null equal only to
      // null.
      if (!object.Equals(Room, other.Room)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      // The room contributes to the hash only when present, matching the null handling in Equals.
      if (room_ != null) hash ^= Room.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      // The room is written with tag 18 and a length prefix; a present but empty room still costs
      // two bytes, tag plus zero length.
      if (room_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Room);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (room_ != null) {
        // Adds one tag byte to the nested room's size, which already includes its length prefix,
        // mirroring WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Room);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetWatchRoomInfoRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      // A present incoming room merges into this one (created when missing), so fields this room
      // already had survive where the incoming room has defaults.
      if (other.room_ != null) {
        if (room_ == null) {
          Room = new global::TALNEVEX.WatchUnitInfo();
        }
        Room.MergeFrom(other.Room);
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
            // The wire int is cast directly to ErrorCode, so unlisted codes still reach callers as
            // numeric values.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // The room is created on first sight of tag 18, and later occurrences merge into it
            // rather than replacing it.
            if (room_ == null) {
              Room = new global::TALNEVEX.WatchUnitInfo();
            }
            input.ReadMessage(Room);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
