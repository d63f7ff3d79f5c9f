/*
 * Defines six protobuf message classes that carry scene ids, Vec3 positions, wall and player ids,
 * leave-wall types, rpc ids and error codes, and convert them to and from the protobuf binary wire
 * format. Every class follows the same path: its static parser creates an empty instance and fills
 * it through MergeFrom(CodedInputStream), while WriteTo and CalculateSize walk the same fields in
 * field-number order and skip any field holding its default value. Nested Vec3 fields are
 * deep-cloned on copy and merged recursively rather than replaced. Each Descriptor is fetched from
 * PbcSceneReflection by a fixed index, and the indexes 22 to 27 must match the message order in
 * that descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class GuideData : pb::IMessage<GuideData> {
  /// <summary>
  /// The shared parser builds each message with the parameterless constructor and then fills it
  /// from input, so every parse starts from an instance where all fields hold their defaults.
  /// </summary>
  private static readonly pb::MessageParser<GuideData> _parser = new pb::MessageParser<GuideData>(() => new GuideData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuideData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 22 in the file descriptor's message list describes this type; reflection and
    // JsonFormatter read field names from it, so the index must follow the declaration order of
    // messages in PbcSceneReflection.
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[22]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuideData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuideData(GuideData other) : this() {
    // Position is cloned rather than shared, so editing the copy's vector leaves the source
    // untouched; a null source vector stays null in the copy.
    Position = other.position_ != null ? other.Position.Clone() : null;
    sceneId_ = other.sceneId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuideData Clone() {
    return new GuideData(this);
  }

  /// <summary>Field number for the "position" field.</summary>
  public const int PositionFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent: WriteTo and CalculateSize skip it, and MergeFrom creates a
  /// fresh Vec3 only when data for it arrives.
  /// </summary>
  private global::TALNEVEX.Vec3 position_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.Vec3 Position {
    get { return position_; }
    set {
      // There is no null check, so assigning null clears the field and it is left out of the next
      // serialization.
      position_ = value;
    }
  }

  /// <summary>Field number for the "sceneId" field.</summary>
  public const int SceneIdFieldNumber = 2;
  /// <summary>
  /// Signed 32-bit; zero counts as unset and is never written. A negative value is written as a
  /// ten-byte varint, so -1 costs one tag byte plus ten value bytes.
  /// </summary>
  private int sceneId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int SceneId {
    get { return sceneId_; }
    set {
      sceneId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuideData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuideData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two null vectors as equal and otherwise calls Vec3's own Equals, so the
    // comparison is by value, not by reference.
    if (!object.Equals(Position, other.Position)) return false;
    if (SceneId != other.SceneId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-default field; default fields add nothing,
    // which keeps equal messages at equal hashes because such fields also compare equal.
    int hash = 1;
    if (position_ != null) hash ^= Position.GetHashCode();
    if (SceneId != 0) hash ^= SceneId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces JSON text meant for logs and debugging, not the binary wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Field 1 is length-delimited: tag 10 is (1 << 3) | 2, and WriteMessage then writes the
    // vector's byte length followed by its body.
    if (position_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Position);
    }
    if (SceneId != 0) {
      // Tag 16 is (2 << 3) | 0, a varint; because zero is skipped, a message with no position and
      // SceneId 0 writes no bytes at all.
      output.WriteRawTag(16);
      output.WriteInt32(SceneId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (position_ != null) {
      // One byte for the tag plus the nested message's length prefix and body; this must mirror
      // WriteTo field for field, or a containing message would write a wrong length prefix.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
    }
    if (SceneId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuideData other) {
    // A null source is ignored rather than throwing.
    if (other == null) {
      return;
    }
    if (other.position_ != null) {
      // An existing vector is merged into, not replaced, so fields the source leaves at default
      // keep this message's values.
      if (position_ == null) {
        position_ = new global::TALNEVEX.Vec3();
      }
      Position.MergeFrom(other.Position);
    }
    // Only a non-zero id overwrites, so merging can never reset SceneId to 0.
    if (other.SceneId != 0) {
      SceneId = other.SceneId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length-limited nested message,
    // which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags, including a known field number arriving with a different wire type, are
          // skipped and their data is dropped.
          input.SkipLastField();
          break;
        case 10: {
          if (position_ == null) {
            position_ = new global::TALNEVEX.Vec3();
          }
          // If field 1 appears more than once, each later copy merges into the vector already read
          // instead of replacing it.
          input.ReadMessage(position_);
          break;
        }
        case 16: {
          // If field 2 appears more than once, the last value read wins.
          SceneId = input.ReadInt32();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class LeaveSceneWallData : pb::IMessage<LeaveSceneWallData> {
  private static readonly pb::MessageParser<LeaveSceneWallData> _parser = new pb::MessageParser<LeaveSceneWallData>(() => new LeaveSceneWallData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<LeaveSceneWallData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 23 in the same descriptor list; the six classes here use the consecutive entries 22 to
    // 27.
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[23]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LeaveSceneWallData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LeaveSceneWallData(LeaveSceneWallData other) : this() {
    // The two ids copy by value; only Dest needs a Clone to avoid sharing a mutable vector.
    playerUuid_ = other.playerUuid_;
    wallUuid_ = other.wallUuid_;
    Dest = other.dest_ != null ? other.Dest.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LeaveSceneWallData Clone() {
    return new LeaveSceneWallData(this);
  }

  /// <summary>Field number for the "playerUuid" field.</summary>
  public const int PlayerUuidFieldNumber = 1;
  /// <summary>
  /// Unsigned 64-bit id; 0 counts as unset and is neither written, hashed nor merged.
  /// </summary>
  private ulong playerUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong PlayerUuid {
    get { return playerUuid_; }
    set {
      playerUuid_ = value;
    }
  }

  /// <summary>Field number for the "wallUuid" field.</summary>
  public const int WallUuidFieldNumber = 2;
  private ulong wallUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong WallUuid {
    get { return wallUuid_; }
    set {
      wallUuid_ = value;
    }
  }

  /// <summary>Field number for the "dest" field.</summary>
  public const int DestFieldNumber = 3;
  private global::TALNEVEX.Vec3 dest_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.Vec3 Dest {
    get { return dest_; }
    set {
      dest_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as LeaveSceneWallData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(LeaveSceneWallData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in field-number order and the first mismatch returns false.
    if (PlayerUuid != other.PlayerUuid) return false;
    if (WallUuid != other.WallUuid) return false;
    if (!object.Equals(Dest, other.Dest)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Zero ids contribute nothing to the hash, matching their omission from the wire.
    if (PlayerUuid != 0UL) hash ^= PlayerUuid.GetHashCode();
    if (WallUuid != 0UL) hash ^= WallUuid.GetHashCode();
    if (dest_ != null) hash ^= Dest.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (PlayerUuid != 0UL) {
      // Tag 8 is (1 << 3) | 0, a varint; a ulong then takes 1 to 10 bytes depending on its
      // magnitude.
      output.WriteRawTag(8);
      output.WriteUInt64(PlayerUuid);
    }
    if (WallUuid != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(WallUuid);
    }
    if (dest_ != null) {
      // Tag 26 is (3 << 3) | 2, marking Dest as a length-delimited nested message.
      output.WriteRawTag(26);
      output.WriteMessage(Dest);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (PlayerUuid != 0UL) {
      // For example, PlayerUuid 300 costs one tag byte plus two varint bytes, three in all, while
      // ulong.MaxValue costs one plus ten.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PlayerUuid);
    }
    if (WallUuid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(WallUuid);
    }
    if (dest_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Dest);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(LeaveSceneWallData other) {
    if (other == null) {
      return;
    }
    // Non-zero source ids overwrite; zero ones leave this message's ids as they are.
    if (other.PlayerUuid != 0UL) {
      PlayerUuid = other.PlayerUuid;
    }
    if (other.WallUuid != 0UL) {
      WallUuid = other.WallUuid;
    }
    // Dest merges field by field into any existing vector instead of being swapped for the
    // source's instance.
    if (other.dest_ != null) {
      if (dest_ == null) {
        dest_ = new global::TALNEVEX.Vec3();
      }
      Dest.MergeFrom(other.Dest);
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
          PlayerUuid = input.ReadUInt64();
          break;
        }
        case 16: {
          WallUuid = input.ReadUInt64();
          break;
        }
        case 26: {
          if (dest_ == null) {
            dest_ = new global::TALNEVEX.Vec3();
          }
          // ReadMessage reads the length prefix and limits the nested parse to that many bytes, so
          // Vec3's own loop stops at the end of the vector.
          input.ReadMessage(dest_);
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class LeaveSceneWallRespData : pb::IMessage<LeaveSceneWallRespData> {
  private static readonly pb::MessageParser<LeaveSceneWallRespData> _parser = new pb::MessageParser<LeaveSceneWallRespData>(() => new LeaveSceneWallRespData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<LeaveSceneWallRespData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 24 in the descriptor list.
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[24]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LeaveSceneWallRespData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LeaveSceneWallRespData(LeaveSceneWallRespData other) : this() {
    wallUuid_ = other.wallUuid_;
    // Type is an enum and copies by value like the id.
    type_ = other.type_;
    Dest = other.dest_ != null ? other.Dest.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LeaveSceneWallRespData Clone() {
    return new LeaveSceneWallRespData(this);
  }

  /// <summary>Field number for the "wallUuid" field.</summary>
  public const int WallUuidFieldNumber = 1;
  private ulong wallUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong WallUuid {
    get { return wallUuid_; }
    set {
      wallUuid_ = value;
    }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 2;
  /// <summary>
  /// LeaveWallType.None is this field's default: it is not written, not hashed and never overwrites
  /// another value during a merge.
  /// </summary>
  private global::TALNEVEX.LeaveWallType type_ = global::TALNEVEX.LeaveWallType.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.LeaveWallType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "dest" field.</summary>
  public const int DestFieldNumber = 3;
  private global::TALNEVEX.Vec3 dest_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.Vec3 Dest {
    get { return dest_; }
    set {
      dest_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as LeaveSceneWallRespData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(LeaveSceneWallRespData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (WallUuid != other.WallUuid) return false;
    if (Type != other.Type) return false;
    if (!object.Equals(Dest, other.Dest)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (WallUuid != 0UL) hash ^= WallUuid.GetHashCode();
    if (Type != global::TALNEVEX.LeaveWallType.None) hash ^= Type.GetHashCode();
    if (dest_ != null) hash ^= Dest.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (WallUuid != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(WallUuid);
    }
    if (Type != global::TALNEVEX.LeaveWallType.None) {
      output.WriteRawTag(16);
      // Tag 16 carries the enum as its integer value in a varint.
      output.WriteEnum((int) Type);
    }
    if (dest_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Dest);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (WallUuid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(WallUuid);
    }
    if (Type != global::TALNEVEX.LeaveWallType.None) {
      // The size is computed from the enum's int value, so a negative value would take ten bytes
      // like a negative int32.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (dest_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Dest);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(LeaveSceneWallRespData other) {
    if (other == null) {
      return;
    }
    if (other.WallUuid != 0UL) {
      WallUuid = other.WallUuid;
    }
    // A None type in the source never clears a type already set here.
    if (other.Type != global::TALNEVEX.LeaveWallType.None) {
      Type = other.Type;
    }
    if (other.dest_ != null) {
      if (dest_ == null) {
        dest_ = new global::TALNEVEX.Vec3();
      }
      Dest.MergeFrom(other.Dest);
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
          WallUuid = input.ReadUInt64();
          break;
        }
        case 16: {
          // The cast keeps any integer read, including values LeaveWallType does not define, so
          // Type is not guaranteed to be one of its named members.
          Type = (global::TALNEVEX.LeaveWallType) input.ReadEnum();
          break;
        }
        case 26: {
          if (dest_ == null) {
            dest_ = new global::TALNEVEX.Vec3();
          }
          // A repeated field 3 merges into the vector already read.
          input.ReadMessage(dest_);
          break;
        }
      }
    }
  }

}

/// <summary>
///回静态场景
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class BackToStaticArg : pb::IMessage<BackToStaticArg> {
  private static readonly pb::MessageParser<BackToStaticArg> _parser = new pb::MessageParser<BackToStaticArg>(() => new BackToStaticArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<BackToStaticArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 25 in the descriptor list.
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[25]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BackToStaticArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BackToStaticArg(BackToStaticArg other) : this() {
    // Both fields are value types, so a plain field copy makes the clone independent.
    rpcId_ = other.rpcId_;
    errorCode_ = other.errorCode_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BackToStaticArg Clone() {
    return new BackToStaticArg(this);
  }

  /// <summary>Field number for the "rpcId" field.</summary>
  public const int RpcIdFieldNumber = 1;
  /// <summary>
  /// Unsigned 32-bit; 0 counts as unset and is not sent.
  /// </summary>
  private uint rpcId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint RpcId {
    get { return rpcId_; }
    set {
      rpcId_ = value;
    }
  }

  /// <summary>Field number for the "errorCode" field.</summary>
  public const int ErrorCodeFieldNumber = 2;
  /// <summary>
  /// ErrSuccess is this field's default: a success result is never written, and a parsed message
  /// without field 2 reads back as ErrSuccess.
  /// </summary>
  private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as BackToStaticArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(BackToStaticArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RpcId != other.RpcId) return false;
    if (ErrorCode != other.ErrorCode) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // With RpcId 0 and ErrSuccess the hash stays at its starting value 1, so every freshly built
    // instance hashes to 1.
    if (RpcId != 0) hash ^= RpcId.GetHashCode();
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (RpcId != 0) {
      output.WriteRawTag(8);
      // Tag 8 then the id as a varint; for example RpcId 5 writes two bytes in total.
      output.WriteUInt32(RpcId);
    }
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(16);
      // Tag 16 is (2 << 3) | 0, the enum sent as its integer value.
      output.WriteEnum((int) ErrorCode);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (RpcId != 0) {
      // A uint takes at most five varint bytes, so this field costs at most six.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RpcId);
    }
    if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(BackToStaticArg other) {
    if (other == null) {
      return;
    }
    if (other.RpcId != 0) {
      RpcId = other.RpcId;
    }
    // Merging cannot turn an error back into ErrSuccess, because an ErrSuccess in the source is
    // skipped.
    if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
      ErrorCode = other.ErrorCode;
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
          RpcId = input.ReadUInt32();
          break;
        }
        case 16: {
          // The cast keeps undefined integer values as they are.
          ErrorCode = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class BackToStaticRes : pb::IMessage<BackToStaticRes> {
  private static readonly pb::MessageParser<BackToStaticRes> _parser = new pb::MessageParser<BackToStaticRes>(() => new BackToStaticRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<BackToStaticRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 26 in the descriptor list.
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[26]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BackToStaticRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BackToStaticRes(BackToStaticRes other) : this() {
    // The single enum field copies by value.
    error_ = other.error_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BackToStaticRes Clone() {
    return new BackToStaticRes(this);
  }

  /// <summary>Field number for the "error" field.</summary>
  public const int ErrorFieldNumber = 1;
  /// <summary>
  /// The only field of this message; with ErrSuccess the whole message serializes to zero bytes.
  /// </summary>
  private global::TALNEVEX.ErrorCode error_ = global::TALNEVEX.ErrorCode.ErrSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ErrorCode Error {
    get { return error_; }
    set {
      error_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as BackToStaticRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(BackToStaticRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Error != other.Error) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // An ErrSuccess result leaves the hash at 1.
    if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Error.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // Tag 8 is field 1 as a varint holding the enum's integer value.
      output.WriteRawTag(8);
      output.WriteEnum((int) Error);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
      // For example, a non-success code whose integer value is below 128 gives a total size of 2.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(BackToStaticRes other) {
    if (other == null) {
      return;
    }
    // A success result in the source leaves any error already set here in place.
    if (other.Error != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Error = other.Error;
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
          // Any integer read survives the cast, including ones ErrorCode does not define.
          Error = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class StaticSceneLineArg : pb::IMessage<StaticSceneLineArg> {
  private static readonly pb::MessageParser<StaticSceneLineArg> _parser = new pb::MessageParser<StaticSceneLineArg>(() => new StaticSceneLineArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<StaticSceneLineArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 27 in the descriptor list, the last of the six.
    get { return global::TALNEVEX.PbcSceneReflection.Descriptor.MessageTypes[27]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StaticSceneLineArg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StaticSceneLineArg(StaticSceneLineArg other) : this() {
    sceneId_ = other.sceneId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StaticSceneLineArg Clone() {
    return new StaticSceneLineArg(this);
  }

  /// <summary>Field number for the "sceneId" field.</summary>
  public const int SceneIdFieldNumber = 1;
  /// <summary>
  /// Unsigned 32-bit, while GuideData.SceneId is a signed int; moving a value between the two needs
  /// an explicit cast.
  /// </summary>
  private uint sceneId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint SceneId {
    get { return sceneId_; }
    set {
      sceneId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as StaticSceneLineArg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(StaticSceneLineArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (SceneId != other.SceneId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A zero id leaves the hash at 1.
    if (SceneId != 0) hash ^= SceneId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (SceneId != 0) {
      output.WriteRawTag(8);
      // Tag 8 then the id as a varint; ids up to uint.MaxValue take at most five bytes.
      output.WriteUInt32(SceneId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (SceneId != 0) {
      // Must stay in step with WriteTo, writing and counting only a non-zero id.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(StaticSceneLineArg other) {
    if (other == null) {
      return;
    }
    // Only a non-zero id overwrites this one.
    if (other.SceneId != 0) {
      SceneId = other.SceneId;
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
          // ReadUInt32 reads a varint; a later occurrence of field 1 replaces the earlier value.
          SceneId = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
