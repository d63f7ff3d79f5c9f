/*
 * Defines five protocol buffer message classes that share one pattern: a static parser, a
 * descriptor looked up by position in PbcGamelibReflection's message list, private fields holding
 * default values, and value equality and hashing. The binary path runs in both directions. WriteTo
 * emits only fields that differ from their defaults, in field-number order, and CalculateSize must
 * count exactly those same bytes. MergeFrom(CodedInputStream) reverses the process by switching on
 * each wire tag it reads. Because a default value is never written, a field that was set to its
 * default cannot be told apart from one that was never set.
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
/// Carries three enum settings and a scene number. Each field is independent, and any of them may
/// stay at its default value.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CreateArenaParam : pb::IMessage<CreateArenaParam> {
  /// <summary>
  /// The parser's factory builds an empty instance, which the library then fills through MergeFrom;
  /// a message parsed from empty input therefore keeps every default.
  /// </summary>
  private static readonly pb::MessageParser<CreateArenaParam> _parser = new pb::MessageParser<CreateArenaParam>(() => new CreateArenaParam());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CreateArenaParam> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The index must match this message's position in PbcGamelibReflection's descriptor list. A
    // wrong index would hand reflection and JSON formatting another message's field layout.
    get { return PbcGamelibReflection.Descriptor.MessageTypes[170]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreateArenaParam() {
  }

  /// <summary>
  /// All four fields are enums or integers, so plain assignment yields a copy that shares nothing
  /// with the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreateArenaParam(CreateArenaParam other) : this() {
    gameMode_ = other.gameMode_;
    roomMode_ = other.roomMode_;
    playMode_ = other.playMode_;
    sceneType_ = other.sceneType_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreateArenaParam Clone() {
    return new CreateArenaParam(this);
  }

  /// <summary>Field number for the "gameMode" field.</summary>
  public const int GameModeFieldNumber = 1;
  /// <summary>
  /// This enum member serves both as the initial value and as the marker for "absent". WriteTo,
  /// CalculateSize, GetHashCode and MergeFrom all test against it.
  /// </summary>
  private global::TALNEVEX.ArenaType gameMode_ = global::TALNEVEX.ArenaType.ArenaNone;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ArenaType GameMode {
    get { return gameMode_; }
    set {
      gameMode_ = value;
    }
  }

  /// <summary>Field number for the "roomMode" field.</summary>
  public const int RoomModeFieldNumber = 2;
  private global::TALNEVEX.ArenaMode roomMode_ = global::TALNEVEX.ArenaMode.KArenaModeNone;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ArenaMode RoomMode {
    get { return roomMode_; }
    set {
      roomMode_ = value;
    }
  }

  /// <summary>Field number for the "playMode" field.</summary>
  public const int PlayModeFieldNumber = 3;
  private global::TALNEVEX.ArenaRoomPlayMode playMode_ = global::TALNEVEX.ArenaRoomPlayMode.UnknownRoomode;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ArenaRoomPlayMode PlayMode {
    get { return playMode_; }
    set {
      playMode_ = value;
    }
  }

  /// <summary>Field number for the "sceneType" field.</summary>
  public const int SceneTypeFieldNumber = 4;
  /// <summary>
  /// Zero is the unset value for this field. It is never written and never copied by MergeFrom.
  /// </summary>
  private uint sceneType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint SceneType {
    get { return sceneType_; }
    set {
      sceneType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CreateArenaParam);
  }

  /// <summary>
  /// A null argument gives false and the same reference gives true. Otherwise every field is
  /// compared by value, so two instances parsed from different byte orderings of the same fields
  /// are equal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CreateArenaParam other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (GameMode != other.GameMode) return false;
    if (RoomMode != other.RoomMode) return false;
    if (PlayMode != other.PlayMode) return false;
    if (SceneType != other.SceneType) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in each non-default field. An all-default instance therefore
    // hashes to 1, and equal instances always hash alike because both skip the same defaults.
    int hash = 1;
    if (GameMode != global::TALNEVEX.ArenaType.ArenaNone) hash ^= GameMode.GetHashCode();
    if (RoomMode != global::TALNEVEX.ArenaMode.KArenaModeNone) hash ^= RoomMode.GetHashCode();
    if (PlayMode != global::TALNEVEX.ArenaRoomPlayMode.UnknownRoomode) hash ^= PlayMode.GetHashCode();
    if (SceneType != 0) hash ^= SceneType.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces the library's JSON diagnostic form. It goes through the descriptor above, so the
    // descriptor index must be correct.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (GameMode != global::TALNEVEX.ArenaType.ArenaNone) {
      // Tag 8 is field 1 shifted left three bits, ORed with wire type 0 (varint). The enum is
      // written as its int value.
      output.WriteRawTag(8);
      output.WriteEnum((int) GameMode);
    }
    if (RoomMode != global::TALNEVEX.ArenaMode.KArenaModeNone) {
      output.WriteRawTag(16);
      output.WriteEnum((int) RoomMode);
    }
    if (PlayMode != global::TALNEVEX.ArenaRoomPlayMode.UnknownRoomode) {
      output.WriteRawTag(24);
      output.WriteEnum((int) PlayMode);
    }
    if (SceneType != 0) {
      // Tag 32 is field 4 with wire type 0. Here the uint is written directly as a varint, with no
      // enum cast.
      output.WriteRawTag(32);
      output.WriteUInt32(SceneType);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (GameMode != global::TALNEVEX.ArenaType.ArenaNone) {
      // Each field costs one tag byte plus its varint. For example, SceneType 300 needs two varint
      // bytes, so it adds 3. The conditions must mirror WriteTo, or length prefixes computed for
      // this message inside an outer one would be wrong.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GameMode);
    }
    if (RoomMode != global::TALNEVEX.ArenaMode.KArenaModeNone) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RoomMode);
    }
    if (PlayMode != global::TALNEVEX.ArenaRoomPlayMode.UnknownRoomode) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PlayMode);
    }
    if (SceneType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneType);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CreateArenaParam other) {
    // A null source leaves this instance unchanged rather than throwing.
    if (other == null) {
      return;
    }
    // Only non-default source values overwrite. Merging a source whose GameMode is ArenaNone keeps
    // the current GameMode, so MergeFrom cannot reset a field to its default.
    if (other.GameMode != global::TALNEVEX.ArenaType.ArenaNone) {
      GameMode = other.GameMode;
    }
    if (other.RoomMode != global::TALNEVEX.ArenaMode.KArenaModeNone) {
      RoomMode = other.RoomMode;
    }
    if (other.PlayMode != global::TALNEVEX.ArenaRoomPlayMode.UnknownRoomode) {
      PlayMode = other.PlayMode;
    }
    if (other.SceneType != 0) {
      SceneType = other.SceneType;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or at the current length limit, and that ends the
    // loop. Fields may arrive in any order.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags this class does not know are skipped and their data is dropped, so re-serializing
          // loses them.
          input.SkipLastField();
          break;
        case 8: {
          // The int read from the stream is cast without a range check. An enum number not
          // declared in ArenaType is still kept and written back unchanged.
          gameMode_ = (global::TALNEVEX.ArenaType) input.ReadEnum();
          break;
        }
        case 16: {
          roomMode_ = (global::TALNEVEX.ArenaMode) input.ReadEnum();
          break;
        }
        case 24: {
          playMode_ = (global::TALNEVEX.ArenaRoomPlayMode) input.ReadEnum();
          break;
        }
        case 32: {
          // If the same tag appears twice, the later value replaces the earlier one.
          SceneType = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds two parallel sets of camp data: a kill count, an id and a list of 64-bit role values for
/// each camp.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ArenaDungeonsReconnect : pb::IMessage<ArenaDungeonsReconnect> {
  private static readonly pb::MessageParser<ArenaDungeonsReconnect> _parser = new pb::MessageParser<ArenaDungeonsReconnect>(() => new ArenaDungeonsReconnect());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ArenaDungeonsReconnect> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return PbcGamelibReflection.Descriptor.MessageTypes[171]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ArenaDungeonsReconnect() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ArenaDungeonsReconnect(ArenaDungeonsReconnect other) : this() {
    camp1KillNums_ = other.camp1KillNums_;
    camp2KillNums_ = other.camp2KillNums_;
    camp1Id_ = other.camp1Id_;
    camp2Id_ = other.camp2Id_;
    // Cloning the repeated fields gives the copy its own lists. Adding to one instance's roles
    // does not change the other's.
    camp1Roles_ = other.camp1Roles_.Clone();
    camp2Roles_ = other.camp2Roles_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ArenaDungeonsReconnect Clone() {
    return new ArenaDungeonsReconnect(this);
  }

  /// <summary>Field number for the "camp1KillNums" field.</summary>
  public const int Camp1KillNumsFieldNumber = 1;
  private uint camp1KillNums_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Camp1KillNums {
    get { return camp1KillNums_; }
    set {
      camp1KillNums_ = value;
    }
  }

  /// <summary>Field number for the "camp2KillNums" field.</summary>
  public const int Camp2KillNumsFieldNumber = 2;
  private uint camp2KillNums_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Camp2KillNums {
    get { return camp2KillNums_; }
    set {
      camp2KillNums_ = value;
    }
  }

  /// <summary>Field number for the "camp1Id" field.</summary>
  public const int Camp1IdFieldNumber = 3;
  /// <summary>
  /// The camp id is a signed int32. A negative id is sign-extended to a 10-byte varint on the wire.
  /// </summary>
  private int camp1Id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Camp1Id {
    get { return camp1Id_; }
    set {
      camp1Id_ = value;
    }
  }

  /// <summary>Field number for the "camp2Id" field.</summary>
  public const int Camp2IdFieldNumber = 4;
  private int camp2Id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Camp2Id {
    get { return camp2Id_; }
    set {
      camp2Id_ = value;
    }
  }

  /// <summary>Field number for the "camp1Roles" field.</summary>
  public const int Camp1RolesFieldNumber = 5;
  /// <summary>
  /// Codec tag 42 is field 5 with wire type 2 (length-delimited). The list is therefore written
  /// packed: one tag, a byte length, then the varints.
  /// </summary>
  private static readonly pb::FieldCodec<ulong> _repeated_camp1Roles_codec
      = pb::FieldCodec.ForUInt64(42);
  /// <summary>
  /// The field is readonly and the property has no setter. Callers change the list's contents but
  /// can never replace or null it.
  /// </summary>
  private readonly pbc::RepeatedField<ulong> camp1Roles_ = new pbc::RepeatedField<ulong>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<ulong> Camp1Roles {
    get { return camp1Roles_; }
  }

  /// <summary>Field number for the "camp2Roles" field.</summary>
  public const int Camp2RolesFieldNumber = 6;
  private static readonly pb::FieldCodec<ulong> _repeated_camp2Roles_codec
      = pb::FieldCodec.ForUInt64(50);
  private readonly pbc::RepeatedField<ulong> camp2Roles_ = new pbc::RepeatedField<ulong>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<ulong> Camp2Roles {
    get { return camp2Roles_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ArenaDungeonsReconnect);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ArenaDungeonsReconnect other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Camp1KillNums != other.Camp1KillNums) return false;
    if (Camp2KillNums != other.Camp2KillNums) return false;
    if (Camp1Id != other.Camp1Id) return false;
    if (Camp2Id != other.Camp2Id) return false;
    // Repeated fields compare element by element, so the same roles in a different order make the
    // messages unequal.
    if(!camp1Roles_.Equals(other.camp1Roles_)) return false;
    if(!camp2Roles_.Equals(other.camp2Roles_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Camp1KillNums != 0) hash ^= Camp1KillNums.GetHashCode();
    if (Camp2KillNums != 0) hash ^= Camp2KillNums.GetHashCode();
    if (Camp1Id != 0) hash ^= Camp1Id.GetHashCode();
    if (Camp2Id != 0) hash ^= Camp2Id.GetHashCode();
    // The list hashes are always mixed in, even for empty lists, because an empty list is a normal
    // value and not a skipped default.
    hash ^= camp1Roles_.GetHashCode();
    hash ^= camp2Roles_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Camp1KillNums != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Camp1KillNums);
    }
    if (Camp2KillNums != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Camp2KillNums);
    }
    if (Camp1Id != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Camp1Id);
    }
    if (Camp2Id != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Camp2Id);
    }
    // An empty list writes nothing. For example, roles [1, 300] write tag 42, length 3, then the
    // bytes for 1 (one byte) and 300 (two bytes): five bytes in all.
    camp1Roles_.WriteTo(output, _repeated_camp1Roles_codec);
    camp2Roles_.WriteTo(output, _repeated_camp2Roles_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Camp1KillNums != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Camp1KillNums);
    }
    if (Camp2KillNums != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Camp2KillNums);
    }
    if (Camp1Id != 0) {
      // A negative Camp1Id counts as 1 + 10 = 11 bytes, matching the sign-extended varint
      // WriteInt32 emits.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp1Id);
    }
    if (Camp2Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp2Id);
    }
    // The repeated-field size includes the tag and length prefix when the list is non-empty, and
    // is 0 when it is empty, matching WriteTo.
    size += camp1Roles_.CalculateSize(_repeated_camp1Roles_codec);
    size += camp2Roles_.CalculateSize(_repeated_camp2Roles_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ArenaDungeonsReconnect other) {
    if (other == null) {
      return;
    }
    if (other.Camp1KillNums != 0) {
      Camp1KillNums = other.Camp1KillNums;
    }
    if (other.Camp2KillNums != 0) {
      Camp2KillNums = other.Camp2KillNums;
    }
    if (other.Camp1Id != 0) {
      Camp1Id = other.Camp1Id;
    }
    if (other.Camp2Id != 0) {
      Camp2Id = other.Camp2Id;
    }
    // Lists are appended, not replaced, and duplicates stay. Merging [2, 3] into [1, 2] gives [1,
    // 2, 2, 3].
    camp1Roles_.Add(other.camp1Roles_);
    camp2Roles_.Add(other.camp2Roles_);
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
          Camp1KillNums = input.ReadUInt32();
          break;
        }
        case 16: {
          Camp2KillNums = input.ReadUInt32();
          break;
        }
        case 24: {
          Camp1Id = input.ReadInt32();
          break;
        }
        case 32: {
          Camp2Id = input.ReadInt32();
          break;
        }
        // Both tag 42 (packed, wire type 2) and tag 40 (one unpacked varint, wire type 0) are
        // accepted, so input written in either form is read. AddEntriesFrom appends, so repeated
        // occurrences accumulate.
        case 42:
        case 40: {
          camp1Roles_.AddEntriesFrom(input, _repeated_camp1Roles_codec);
          break;
        }
        case 50:
        // Tags 50 and 48 are the packed and unpacked forms of field 6, handled the same way as
        // field 5.
        case 48: {
          camp2Roles_.AddEntriesFrom(input, _repeated_camp2Roles_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds one pair that maps an int32 key to a string value. A list of these can stand in for a map.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class MapInt32String : pb::IMessage<MapInt32String> {
  private static readonly pb::MessageParser<MapInt32String> _parser = new pb::MessageParser<MapInt32String>(() => new MapInt32String());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<MapInt32String> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return PbcGamelibReflection.Descriptor.MessageTypes[172]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MapInt32String() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MapInt32String(MapInt32String other) : this() {
    key_ = other.key_;
    value_ = other.value_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MapInt32String Clone() {
    return new MapInt32String(this);
  }

  /// <summary>Field number for the "key" field.</summary>
  public const int KeyFieldNumber = 1;
  private int key_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Key {
    get { return key_; }
    set {
      key_ = value;
    }
  }

  /// <summary>Field number for the "value" field.</summary>
  public const int ValueFieldNumber = 2;
  /// <summary>
  /// The value starts as the empty string and never becomes null. An empty string counts as unset
  /// and is not serialized.
  /// </summary>
  private string value_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Value {
    get { return value_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, which keeps Value.Length safe to call
      // elsewhere in the class.
      value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as MapInt32String);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(MapInt32String other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Key != other.Key) return false;
    // The string != operator compares ordinally, character by character, with no culture rules.
    if (Value != other.Value) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Key != 0) hash ^= Key.GetHashCode();
    if (Value.Length != 0) hash ^= Value.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Key != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Key);
    }
    if (Value.Length != 0) {
      // Tag 18 is field 2 with wire type 2. The string goes out as a byte length followed by its
      // UTF-8 bytes.
      output.WriteRawTag(18);
      output.WriteString(Value);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Key != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Key);
    }
    if (Value.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes. The value "abc" adds 1
      // tag + 1 length + 3 bytes = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(MapInt32String other) {
    if (other == null) {
      return;
    }
    if (other.Key != 0) {
      Key = other.Key;
    }
    // An empty source value is not copied, so the current Value survives the merge.
    if (other.Value.Length != 0) {
      Value = other.Value;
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
          Key = input.ReadInt32();
          break;
        }
        case 18: {
          // ReadString decodes UTF-8 and assigns through the setter. A later occurrence of tag 18
          // replaces an earlier one.
          Value = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Pairs a 64-bit NPC identifier with an int32 action id. Both default to zero, which is treated as
/// absent.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class DoubleActionWithNpcArg : pb::IMessage<DoubleActionWithNpcArg> {
  private static readonly pb::MessageParser<DoubleActionWithNpcArg> _parser = new pb::MessageParser<DoubleActionWithNpcArg>(() => new DoubleActionWithNpcArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DoubleActionWithNpcArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return PbcGamelibReflection.Descriptor.MessageTypes[173]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DoubleActionWithNpcArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DoubleActionWithNpcArg(DoubleActionWithNpcArg other) : this() {
    npcUuid_ = other.npcUuid_;
    actionId_ = other.actionId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DoubleActionWithNpcArg Clone() {
    return new DoubleActionWithNpcArg(this);
  }

  /// <summary>Field number for the "npcUuid" field.</summary>
  public const int NpcUuidFieldNumber = 1;
  /// <summary>
  /// The unsigned 64-bit id takes 1 to 10 varint bytes, depending on its size.
  /// </summary>
  private ulong npcUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong NpcUuid {
    get { return npcUuid_; }
    set {
      npcUuid_ = value;
    }
  }

  /// <summary>Field number for the "actionId" field.</summary>
  public const int ActionIdFieldNumber = 2;
  private int actionId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ActionId {
    get { return actionId_; }
    set {
      actionId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as DoubleActionWithNpcArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DoubleActionWithNpcArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (NpcUuid != other.NpcUuid) return false;
    if (ActionId != other.ActionId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The field is compared against 0UL so that the test and the hash both stay in ulong.
    if (NpcUuid != 0UL) hash ^= NpcUuid.GetHashCode();
    if (ActionId != 0) hash ^= ActionId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (NpcUuid != 0UL) {
      output.WriteRawTag(8);
      // Tag 8 is field 1 with wire type 0, and the ulong is written as an unsigned varint.
      output.WriteUInt64(NpcUuid);
    }
    if (ActionId != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(ActionId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (NpcUuid != 0UL) {
      // ComputeUInt64Size gives 1 byte for values below 128 and up to 10 for the largest ulong.
      // With the tag byte, a field costs 2 to 11 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(NpcUuid);
    }
    if (ActionId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DoubleActionWithNpcArg other) {
    if (other == null) {
      return;
    }
    if (other.NpcUuid != 0UL) {
      NpcUuid = other.NpcUuid;
    }
    if (other.ActionId != 0) {
      // A zero ActionId in the source leaves the current one in place.
      ActionId = other.ActionId;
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
          // Tag 8 maps to NpcUuid and tag 16 to ActionId. Any other tag is skipped.
          NpcUuid = input.ReadUInt64();
          break;
        }
        case 16: {
          ActionId = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds a team's target, two level bounds and a name, each with a zero or empty default.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class LibTeamSetting : pb::IMessage<LibTeamSetting> {
  private static readonly pb::MessageParser<LibTeamSetting> _parser = new pb::MessageParser<LibTeamSetting>(() => new LibTeamSetting());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<LibTeamSetting> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return PbcGamelibReflection.Descriptor.MessageTypes[174]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LibTeamSetting() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LibTeamSetting(LibTeamSetting other) : this() {
    target_ = other.target_;
    minLevel_ = other.minLevel_;
    maxLevle_ = other.maxLevle_;
    name_ = other.name_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LibTeamSetting Clone() {
    return new LibTeamSetting(this);
  }

  /// <summary>Field number for the "target" field.</summary>
  public const int TargetFieldNumber = 1;
  private uint target_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Target {
    get { return target_; }
    set {
      target_ = value;
    }
  }

  /// <summary>Field number for the "minLevel" field.</summary>
  public const int MinLevelFieldNumber = 2;
  /// <summary>
  /// Neither setter relates MinLevel to MaxLevle. Any pair of int32 values is stored as given,
  /// including negatives, which take 10 bytes on the wire.
  /// </summary>
  private int minLevel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int MinLevel {
    get { return minLevel_; }
    set {
      minLevel_ = value;
    }
  }

  /// <summary>Field number for the "maxLevle" field.</summary>
  public const int MaxLevleFieldNumber = 3;
  private int maxLevle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int MaxLevle {
    get { return maxLevle_; }
    set {
      maxLevle_ = value;
    }
  }

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 4;
  /// <summary>
  /// The name starts empty and cannot be set to null, because the setter rejects null.
  /// </summary>
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Name {
    get { return name_; }
    set {
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as LibTeamSetting);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(LibTeamSetting other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Target != other.Target) return false;
    if (MinLevel != other.MinLevel) return false;
    if (MaxLevle != other.MaxLevle) return false;
    // Name is compared ordinally, like the other string field in this document.
    if (Name != other.Name) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Target != 0) hash ^= Target.GetHashCode();
    if (MinLevel != 0) hash ^= MinLevel.GetHashCode();
    if (MaxLevle != 0) hash ^= MaxLevle.GetHashCode();
    // An empty Name is left out of the hash, just as it is left out of the wire output.
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Target != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Target);
    }
    if (MinLevel != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(MinLevel);
    }
    if (MaxLevle != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(MaxLevle);
    }
    if (Name.Length != 0) {
      // Tag 34 is field 4 with wire type 2. The name is written as a UTF-8 length-delimited
      // string.
      output.WriteRawTag(34);
      output.WriteString(Name);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Target != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Target);
    }
    if (MinLevel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinLevel);
    }
    if (MaxLevle != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxLevle);
    }
    if (Name.Length != 0) {
      // The name costs one tag byte plus its length prefix and UTF-8 bytes. A five-character ASCII
      // name adds 1 + 1 + 5 = 7.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(LibTeamSetting other) {
    if (other == null) {
      return;
    }
    if (other.Target != 0) {
      Target = other.Target;
    }
    if (other.MinLevel != 0) {
      MinLevel = other.MinLevel;
    }
    if (other.MaxLevle != 0) {
      MaxLevle = other.MaxLevle;
    }
    // Only a non-empty source name replaces the current one. The zero checks above mean MinLevel
    // or MaxLevle 0 in the source never overwrite.
    if (other.Name.Length != 0) {
      Name = other.Name;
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
          Target = input.ReadUInt32();
          break;
        }
        case 16: {
          MinLevel = input.ReadInt32();
          break;
        }
        case 24: {
          MaxLevle = input.ReadInt32();
          break;
        }
        case 34: {
          // The decoded string is assigned through the setter. If field 4 appears more than once,
          // the last occurrence wins.
          Name = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
