/*
 * Defines four protocol-buffer message classes: a team id with a list of member positions, a path
 * record with start and end positions, scene ids, an error code and several float angles, a
 * destination made of a teleport type and an id, and a one-number EasyPathForgive message. Each
 * class follows the same cycle: MergeFrom(CodedInputStream) reads wire tags until the input ends
 * and fills fields, WriteTo emits only non-default fields in ascending field number, and
 * CalculateSize must count exactly the bytes WriteTo emits. Descriptors come by index from the
 * shared PbcUnclassifiedReflection table, so each class must stay aligned with its entry there.
 * Instances are mutable; the copy constructors and Clone are the way to get an independent
 * instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 一个队伍所有队员的位置信息
  /// </summary>
  public sealed class AllMemberPosInfo : pb::IMessage<AllMemberPosInfo> {
    /// <summary>
    /// Shared parser whose factory makes an empty AllMemberPosInfo for each parse; Parser.ParseFrom
    /// then fills that instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AllMemberPosInfo> _parser = new pb::MessageParser<AllMemberPosInfo>(() => new AllMemberPosInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllMemberPosInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this type's entry in the reflection table's message list; if it pointed
      // at another entry, reflection and the JSON text from ToString would describe the wrong
      // message.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[491]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllMemberPosInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllMemberPosInfo(AllMemberPosInfo other) : this() {
      teamId_ = other.teamId_;
      // The copy gets its own repeated list, so adding members to or removing members from one
      // message's Members does not change the other's list.
      members_ = other.members_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllMemberPosInfo Clone() {
      return new AllMemberPosInfo(this);
    }

    /// <summary>Field number for the "teamId" field.</summary>
    public const int TeamIdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default: a zero TeamId is not written, adds nothing to the hash, and is
    /// never copied over a set value by MergeFrom(AllMemberPosInfo).
    /// </summary>
    private ulong teamId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TeamId {
      get { return teamId_; }
      set {
        teamId_ = value;
      }
    }

    /// <summary>Field number for the "members" field.</summary>
    public const int MembersFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited): (2 &lt;&lt; 3) | 2 = 18. The codec
    /// writes each member as its own tagged, length-prefixed entry and reads entries back with
    /// MemberPosInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MemberPosInfo> _repeated_members_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.MemberPosInfo.Parser);
    /// <summary>
    /// Readonly with a getter only: callers change the contents but cannot replace the list, so
    /// WriteTo, CalculateSize and MergeFrom never see a null collection.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.MemberPosInfo> members_ = new pbc::RepeatedField<global::TALNEVEX.MemberPosInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MemberPosInfo> Members {
      get { return members_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllMemberPosInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllMemberPosInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TeamId != other.TeamId) return false;
      // List equality compares element by element in order, so the same members listed in a
      // different order make the two messages unequal.
      if(!members_.Equals(other.members_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A field at its default adds nothing; since XOR is order-free, the order of these lines
      // does not affect the result.
      if (TeamId != 0UL) hash ^= TeamId.GetHashCode();
      hash ^= members_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Field 1 as a varint: tag 8 is (1 << 3) | 0. A zero TeamId is left out entirely, and a
      // reader then sees 0.
      if (TeamId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(TeamId);
      }
      // Writes one tag-18 entry per member in list order, and nothing at all when the list is
      // empty.
      members_.WriteTo(output, _repeated_members_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TeamId != 0UL) {
        // One tag byte plus the varint bytes: TeamId 100 fits in one varint byte and adds 2,
        // TeamId 300 needs two varint bytes and adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TeamId);
      }
      // Counts each element's tag, length prefix and body; it must use the same codec as WriteTo
      // or the sizes will not match the bytes written.
      size += members_.CalculateSize(_repeated_members_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllMemberPosInfo other) {
      if (other == null) {
        return;
      }
      if (other.TeamId != 0UL) {
        // Only non-zero values overwrite, so merging can never reset TeamId back to 0.
        TeamId = other.TeamId;
      }
      // Appends rather than replaces: merging a message with 2 members into one holding 3 leaves
      // 5, duplicates included.
      members_.Add(other.members_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing length-limited
      // message when nested, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and dropped, so they do not reappear when this message
            // is written out again.
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 occurs more than once, each read overwrites the last, so the final value
            // wins.
            TeamId = input.ReadUInt64();
            break;
          }
          case 18: {
            // Each tag-18 entry appends one member, so members spread across the input, even
            // between other fields, accumulate in the order read.
            members_.AddEntriesFrom(input, _repeated_members_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 寻路
  /// </summary>
  public sealed class EasyPath : pb::IMessage<EasyPath> {
    private static readonly pb::MessageParser<EasyPath> _parser = new pb::MessageParser<EasyPath>(() => new EasyPath());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EasyPath> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Must match this message's position in the reflection table, the same rule as for
      // AllMemberPosInfo.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[492]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EasyPath() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EasyPath(EasyPath other) : this() {
      value_ = other.value_;
      teleportType_ = other.teleportType_;
      // A null position stays null; otherwise the copy receives the result of Vec3.Clone rather
      // than the same reference, and the same goes for EndPos below.
      StartPos = other.startPos_ != null ? other.StartPos.Clone() : null;
      startCamera_ = other.startCamera_;
      startFace_ = other.startFace_;
      EndPos = other.endPos_ != null ? other.EndPos.Clone() : null;
      endCamera_ = other.endCamera_;
      endFace_ = other.endFace_;
      nextSceneId_ = other.nextSceneId_;
      code_ = other.code_;
      destType_ = other.destType_;
      destSceneId_ = other.destSceneId_;
      sequence_ = other.sequence_;
      kapulaFace_ = other.kapulaFace_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EasyPath Clone() {
      return new EasyPath(this);
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 1;
    private uint value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    /// <summary>Field number for the "teleportType" field.</summary>
    public const int TeleportTypeFieldNumber = 2;
    /// <summary>
    /// The default checks in WriteTo, CalculateSize, GetHashCode and MergeFrom compare against this
    /// same member, so it plays the part that 0 plays for the numeric fields.
    /// </summary>
    private global::TALNEVEX.TeleportType teleportType_ = global::TALNEVEX.TeleportType.KTeleportPointTypeNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.TeleportType TeleportType {
      get { return teleportType_; }
      set {
        teleportType_ = value;
      }
    }

    /// <summary>Field number for the "startPos" field.</summary>
    public const int StartPosFieldNumber = 3;
    /// <summary>
    /// Null means absent: WriteTo and CalculateSize skip it, Equals treats two nulls as equal, and
    /// parsing or merging creates a Vec3 on first use.
    /// </summary>
    private global::TALNEVEX.Vec3 startPos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 StartPos {
      get { return startPos_; }
      set {
        startPos_ = value;
      }
    }

    /// <summary>Field number for the "startCamera" field.</summary>
    public const int StartCameraFieldNumber = 4;
    /// <summary>
    /// Written as a fixed 4-byte float; 0F counts as unset and is never sent, so a reader cannot
    /// tell an explicit 0 from a missing value.
    /// </summary>
    private float startCamera_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float StartCamera {
      get { return startCamera_; }
      set {
        startCamera_ = value;
      }
    }

    /// <summary>Field number for the "startFace" field.</summary>
    public const int StartFaceFieldNumber = 5;
    private float startFace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float StartFace {
      get { return startFace_; }
      set {
        startFace_ = value;
      }
    }

    /// <summary>Field number for the "endPos" field.</summary>
    public const int EndPosFieldNumber = 6;
    private global::TALNEVEX.Vec3 endPos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 EndPos {
      get { return endPos_; }
      set {
        endPos_ = value;
      }
    }

    /// <summary>Field number for the "endCamera" field.</summary>
    public const int EndCameraFieldNumber = 7;
    private float endCamera_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float EndCamera {
      get { return endCamera_; }
      set {
        endCamera_ = value;
      }
    }

    /// <summary>Field number for the "endFace" field.</summary>
    public const int EndFaceFieldNumber = 8;
    private float endFace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float EndFace {
      get { return endFace_; }
      set {
        endFace_ = value;
      }
    }

    /// <summary>Field number for the "nextSceneId" field.</summary>
    public const int NextSceneIdFieldNumber = 9;
    private uint nextSceneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NextSceneId {
      get { return nextSceneId_; }
      set {
        nextSceneId_ = value;
      }
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 10;
    /// <summary>
    /// ErrSuccess is the default, so a success code never appears on the wire and a reader sees
    /// ErrSuccess whenever field 10 is absent.
    /// </summary>
    private global::TALNEVEX.ErrorCode code_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "destType" field.</summary>
    public const int DestTypeFieldNumber = 11;
    private global::TALNEVEX.NavigationDestType destType_ = global::TALNEVEX.NavigationDestType.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.NavigationDestType DestType {
      get { return destType_; }
      set {
        destType_ = value;
      }
    }

    /// <summary>Field number for the "destSceneId" field.</summary>
    public const int DestSceneIdFieldNumber = 12;
    private uint destSceneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DestSceneId {
      get { return destSceneId_; }
      set {
        destSceneId_ = value;
      }
    }

    /// <summary>Field number for the "sequence" field.</summary>
    public const int SequenceFieldNumber = 13;
    private int sequence_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sequence {
      get { return sequence_; }
      set {
        sequence_ = value;
      }
    }

    /// <summary>Field number for the "kapulaFace" field.</summary>
    public const int KapulaFaceFieldNumber = 14;
    private float kapulaFace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float KapulaFace {
      get { return kapulaFace_; }
      set {
        kapulaFace_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EasyPath);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EasyPath other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Value != other.Value) return false;
      if (TeleportType != other.TeleportType) return false;
      // object.Equals deals with null on either side before calling Vec3's own Equals, so a
      // missing position equals only another missing one.
      if (!object.Equals(StartPos, other.StartPos)) return false;
      if (StartCamera != other.StartCamera) return false;
      if (StartFace != other.StartFace) return false;
      if (!object.Equals(EndPos, other.EndPos)) return false;
      if (EndCamera != other.EndCamera) return false;
      if (EndFace != other.EndFace) return false;
      if (NextSceneId != other.NextSceneId) return false;
      if (Code != other.Code) return false;
      if (DestType != other.DestType) return false;
      if (DestSceneId != other.DestSceneId) return false;
      if (Sequence != other.Sequence) return false;
      if (KapulaFace != other.KapulaFace) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Value != 0) hash ^= Value.GetHashCode();
      if (TeleportType != global::TALNEVEX.TeleportType.KTeleportPointTypeNone) hash ^= TeleportType.GetHashCode();
      // Tests the backing field for null; the StartPos getter returns that same field, so the test
      // and the hashed value agree.
      if (startPos_ != null) hash ^= StartPos.GetHashCode();
      if (StartCamera != 0F) hash ^= StartCamera.GetHashCode();
      if (StartFace != 0F) hash ^= StartFace.GetHashCode();
      if (endPos_ != null) hash ^= EndPos.GetHashCode();
      if (EndCamera != 0F) hash ^= EndCamera.GetHashCode();
      if (EndFace != 0F) hash ^= EndFace.GetHashCode();
      if (NextSceneId != 0) hash ^= NextSceneId.GetHashCode();
      if (Code != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Code.GetHashCode();
      if (DestType != global::TALNEVEX.NavigationDestType.None) hash ^= DestType.GetHashCode();
      if (DestSceneId != 0) hash ^= DestSceneId.GetHashCode();
      if (Sequence != 0) hash ^= Sequence.GetHashCode();
      if (KapulaFace != 0F) hash ^= KapulaFace.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field number, each behind the same default test CalculateSize
      // uses; a change to one method's test must be made in the other as well.
      if (Value != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Value);
      }
      if (TeleportType != global::TALNEVEX.TeleportType.KTeleportPointTypeNone) {
        output.WriteRawTag(16);
        output.WriteEnum((int) TeleportType);
      }
      if (startPos_ != null) {
        // Tag 26 is field 3 with wire type 2; WriteMessage puts the Vec3's byte length before its
        // body.
        output.WriteRawTag(26);
        output.WriteMessage(StartPos);
      }
      if (StartCamera != 0F) {
        // Tag 37 is field 4 with wire type 5 (fixed 32-bit): (4 << 3) | 5 = 37, followed by
        // exactly 4 bytes.
        output.WriteRawTag(37);
        output.WriteFloat(StartCamera);
      }
      if (StartFace != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(StartFace);
      }
      if (endPos_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(EndPos);
      }
      if (EndCamera != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(EndCamera);
      }
      if (EndFace != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(EndFace);
      }
      if (NextSceneId != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(NextSceneId);
      }
      if (Code != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Enums are written as their int value, so a value outside the declared ErrorCode members
        // still survives a write and read.
        output.WriteRawTag(80);
        output.WriteEnum((int) Code);
      }
      if (DestType != global::TALNEVEX.NavigationDestType.None) {
        output.WriteRawTag(88);
        output.WriteEnum((int) DestType);
      }
      if (DestSceneId != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(DestSceneId);
      }
      if (Sequence != 0) {
        output.WriteRawTag(104);
        // WriteInt32 uses a plain varint rather than zigzag, so negative values take the full ten
        // bytes.
        output.WriteInt32(Sequence);
      }
      if (KapulaFace != 0F) {
        // Tag 117 is field 14 with wire type 5: (14 << 3) | 5 = 117.
        output.WriteRawTag(117);
        output.WriteFloat(KapulaFace);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Value);
      }
      if (TeleportType != global::TALNEVEX.TeleportType.KTeleportPointTypeNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TeleportType);
      }
      if (startPos_ != null) {
        // ComputeMessageSize covers the length prefix plus the Vec3's own encoded size, on top of
        // the one tag byte added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartPos);
      }
      if (StartCamera != 0F) {
        // A float field always costs one tag byte plus four data bytes, whatever its value; the
        // other float fields below follow the same rule.
        size += 1 + 4;
      }
      if (StartFace != 0F) {
        size += 1 + 4;
      }
      if (endPos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EndPos);
      }
      if (EndCamera != 0F) {
        size += 1 + 4;
      }
      if (EndFace != 0F) {
        size += 1 + 4;
      }
      if (NextSceneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NextSceneId);
      }
      if (Code != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Code);
      }
      if (DestType != global::TALNEVEX.NavigationDestType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DestType);
      }
      if (DestSceneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DestSceneId);
      }
      if (Sequence != 0) {
        // ComputeInt32Size counts a negative Sequence as 10 bytes, so Sequence -1 adds 11 here,
        // while Sequence 5 adds 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sequence);
      }
      if (KapulaFace != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EasyPath other) {
      if (other == null) {
        return;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
      if (other.TeleportType != global::TALNEVEX.TeleportType.KTeleportPointTypeNone) {
        TeleportType = other.TeleportType;
      }
      // Positions merge rather than being replaced: a Vec3 is created only if this side has none,
      // then Vec3.MergeFrom combines the source's position into it.
      if (other.startPos_ != null) {
        if (startPos_ == null) {
          startPos_ = new global::TALNEVEX.Vec3();
        }
        StartPos.MergeFrom(other.StartPos);
      }
      if (other.StartCamera != 0F) {
        StartCamera = other.StartCamera;
      }
      if (other.StartFace != 0F) {
        StartFace = other.StartFace;
      }
      if (other.endPos_ != null) {
        if (endPos_ == null) {
          endPos_ = new global::TALNEVEX.Vec3();
        }
        EndPos.MergeFrom(other.EndPos);
      }
      if (other.EndCamera != 0F) {
        EndCamera = other.EndCamera;
      }
      if (other.EndFace != 0F) {
        EndFace = other.EndFace;
      }
      if (other.NextSceneId != 0) {
        NextSceneId = other.NextSceneId;
      }
      // Since ErrSuccess is skipped, merging can set an error code but can never turn an existing
      // error back into ErrSuccess.
      if (other.Code != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Code = other.Code;
      }
      if (other.DestType != global::TALNEVEX.NavigationDestType.None) {
        DestType = other.DestType;
      }
      if (other.DestSceneId != 0) {
        DestSceneId = other.DestSceneId;
      }
      if (other.Sequence != 0) {
        Sequence = other.Sequence;
      }
      if (other.KapulaFace != 0F) {
        KapulaFace = other.KapulaFace;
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
            Value = input.ReadUInt32();
            break;
          }
          case 16: {
            // Assigns the field directly; the cast keeps any int read, including values not
            // declared in TeleportType.
            teleportType_ = (global::TALNEVEX.TeleportType) input.ReadEnum();
            break;
          }
          case 26: {
            if (startPos_ == null) {
              startPos_ = new global::TALNEVEX.Vec3();
            }
            // ReadMessage reads the length prefix and merges into the existing Vec3, so a second
            // tag 26 is combined with the first instead of replacing it.
            input.ReadMessage(startPos_);
            break;
          }
          case 37: {
            // Only the fixed 32-bit form is read here; field 4 sent under any other wire type has
            // a different tag, falls to the default branch and is skipped.
            StartCamera = input.ReadFloat();
            break;
          }
          case 45: {
            StartFace = input.ReadFloat();
            break;
          }
          case 50: {
            if (endPos_ == null) {
              endPos_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(endPos_);
            break;
          }
          case 61: {
            EndCamera = input.ReadFloat();
            break;
          }
          case 69: {
            EndFace = input.ReadFloat();
            break;
          }
          case 72: {
            NextSceneId = input.ReadUInt32();
            break;
          }
          case 80: {
            // Same cast rule as TeleportType: an unknown ErrorCode number is stored as is and
            // written back unchanged.
            code_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 88: {
            destType_ = (global::TALNEVEX.NavigationDestType) input.ReadEnum();
            break;
          }
          case 96: {
            DestSceneId = input.ReadUInt32();
            break;
          }
          case 104: {
            Sequence = input.ReadInt32();
            break;
          }
          case 117: {
            // Tag 117 is field 14 as a fixed 32-bit float; like the other floats, the last
            // occurrence wins.
            KapulaFace = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 急速寻路地图目的地  
  /// </summary>
  public sealed class EasyPathDestination : pb::IMessage<EasyPathDestination> {
    private static readonly pb::MessageParser<EasyPathDestination> _parser = new pb::MessageParser<EasyPathDestination>(() => new EasyPathDestination());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EasyPathDestination> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Must match this message's position in the reflection table, as with the classes above.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[493]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EasyPathDestination() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EasyPathDestination(EasyPathDestination other) : this() {
      // Both fields are value types, so these two assignments make a full, independent copy.
      type_ = other.type_;
      destId_ = other.destId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EasyPathDestination Clone() {
      return new EasyPathDestination(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Uses the same TeleportType enum as EasyPath.TeleportType, with the same member as its unset
    /// default.
    /// </summary>
    private global::TALNEVEX.TeleportType type_ = global::TALNEVEX.TeleportType.KTeleportPointTypeNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.TeleportType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "destId" field.</summary>
    public const int DestIdFieldNumber = 2;
    private uint destId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DestId {
      get { return destId_; }
      set {
        destId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EasyPathDestination);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EasyPathDestination other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (DestId != other.DestId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A message with Type unset and DestId 0 hashes to 1, the same as an empty
      // EasyPathDestination.
      if (Type != global::TALNEVEX.TeleportType.KTeleportPointTypeNone) hash ^= Type.GetHashCode();
      if (DestId != 0) hash ^= DestId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::TALNEVEX.TeleportType.KTeleportPointTypeNone) {
        // Tag 8 is field 1 with the varint wire type, which enums share with integers.
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (DestId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(DestId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::TALNEVEX.TeleportType.KTeleportPointTypeNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (DestId != 0) {
        // One tag byte plus the varint: DestId 127 adds 2, DestId 128 adds 3 because it needs a
        // second varint byte.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DestId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EasyPathDestination other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::TALNEVEX.TeleportType.KTeleportPointTypeNone) {
        // Neither field can be cleared by merging, because the source's default values are
        // ignored.
        Type = other.Type;
      }
      if (other.DestId != 0) {
        DestId = other.DestId;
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
            // Assigns the backing field directly with an unchecked cast, so undeclared
            // TeleportType numbers are kept.
            type_ = (global::TALNEVEX.TeleportType) input.ReadEnum();
            break;
          }
          case 16: {
            DestId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 急速寻路点击屏蔽
  /// </summary>
  public sealed class EasyPathForgive : pb::IMessage<EasyPathForgive> {
    private static readonly pb::MessageParser<EasyPathForgive> _parser = new pb::MessageParser<EasyPathForgive>(() => new EasyPathForgive());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EasyPathForgive> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Must match this message's position in the reflection table, as with the classes above.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[494]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EasyPathForgive() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EasyPathForgive(EasyPathForgive other) : this() {
      // The single field is a value type, so the copy is fully independent.
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EasyPathForgive Clone() {
      return new EasyPathForgive(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// A plain uint, not an enum, so any number is accepted and 0 means unset.
    /// </summary>
    private uint type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EasyPathForgive);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EasyPathForgive other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint; a zero Type writes nothing, so an unset message encodes to
      // zero bytes.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Type 5 costs 2 bytes, tag plus one varint byte; Type 200 costs 3, since values of 128
        // and up need a second varint byte.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EasyPathForgive other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        // A zero Type in the source leaves this message's value unchanged.
        Type = other.Type;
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
            // Repeated tag-8 entries overwrite each other; the last one read is kept, and any
            // other tag is skipped.
            Type = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
