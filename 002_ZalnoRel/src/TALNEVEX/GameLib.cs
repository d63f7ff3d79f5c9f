/*
 * Defines four message types of the game's protobuf schema: a skill record with two ints and two
 * floats, an outward record with a ulong and five ints, a role record pairing a YStyle enum with a
 * nested Vec3, and a collection record of eight scalars. Every class follows the same path: the
 * static Parser creates an empty instance and MergeFrom(CodedInputStream) fills it tag by tag.
 * WriteTo emits only fields that differ from their zero or None default, and CalculateSize must
 * predict exactly those bytes. Descriptor finds each type by its position in
 * PbcGamelibReflection's message list. Instances share no state beyond the static parsers.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// Carries two int fields sent as varints and two float fields sent as fixed 4-byte values. Any
  /// field left at zero is neither written nor counted in the size, so a reader cannot tell an
  /// explicit zero from an absent field.
  /// </summary>
  public sealed class QteSkillSyncInfo : pb::IMessage<QteSkillSyncInfo> {
    /// <summary>
    /// One parser serves every parse. Its factory builds a fresh empty instance each time, and
    /// MergeFrom then fills it, so a parsed message starts with every field at its default.
    /// </summary>
    private static readonly pb::MessageParser<QteSkillSyncInfo> _parser = new pb::MessageParser<QteSkillSyncInfo>(() => new QteSkillSyncInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<QteSkillSyncInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 63 is a position in the reflection descriptor's message list. Inserting or
      // reordering messages there would make this return another type's descriptor.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[63]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QteSkillSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QteSkillSyncInfo(QteSkillSyncInfo other) : this() {
      // All four fields are value types, so assigning them field by field gives a fully
      // independent copy.
      skillId_ = other.skillId_;
      skillLv_ = other.skillLv_;
      outdateTime_ = other.outdateTime_;
      cooldownTime_ = other.cooldownTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QteSkillSyncInfo Clone() {
      return new QteSkillSyncInfo(this);
    }

    /// <summary>Field number for the "skillId" field.</summary>
    public const int SkillIdFieldNumber = 1;
    private int skillId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillId {
      get { return skillId_; }
      set {
        skillId_ = value;
      }
    }

    /// <summary>Field number for the "skillLv" field.</summary>
    public const int SkillLvFieldNumber = 2;
    private int skillLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillLv {
      get { return skillLv_; }
      set {
        skillLv_ = value;
      }
    }

    /// <summary>Field number for the "outdateTime" field.</summary>
    public const int OutdateTimeFieldNumber = 3;
    private float outdateTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float OutdateTime {
      get { return outdateTime_; }
      set {
        outdateTime_ = value;
      }
    }

    /// <summary>Field number for the "cooldownTime" field.</summary>
    public const int CooldownTimeFieldNumber = 4;
    private float cooldownTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CooldownTime {
      get { return cooldownTime_; }
      set {
        cooldownTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast turns an object of any other type into null, which the typed overload
      // answers with false.
      return Equals(other as QteSkillSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(QteSkillSyncInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SkillId != other.SkillId) return false;
      if (SkillLv != other.SkillLv) return false;
      // Floats are compared with the != operator, so 0F and -0F count as equal here, just as
      // WriteTo treats both as zero and skips them.
      if (OutdateTime != other.OutdateTime) return false;
      if (CooldownTime != other.CooldownTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 means a message with every field at default hashes to 1. Each non-default
      // field is XORed in, so two fields holding the same value cancel: SkillId 5 and SkillLv 5
      // give 1 ^ 5 ^ 5 = 1.
      int hash = 1;
      if (SkillId != 0) hash ^= SkillId.GetHashCode();
      if (SkillLv != 0) hash ^= SkillLv.GetHashCode();
      if (OutdateTime != 0F) hash ^= OutdateTime.GetHashCode();
      if (CooldownTime != 0F) hash ^= CooldownTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero field is omitted entirely, and a reader that finds no tag leaves the field at zero
      // anyway. Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0.
      if (SkillId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SkillId);
      }
      if (SkillLv != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SkillLv);
      }
      if (OutdateTime != 0F) {
        // Tag 29 is field 3 with wire type 5: 3 << 3 = 24, and 24 | 5 = 29. Wire type 5 is the
        // fixed 32-bit form in which WriteFloat stores the float.
        output.WriteRawTag(29);
        output.WriteFloat(OutdateTime);
      }
      if (CooldownTime != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(CooldownTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits for the same values. Each tag costs one byte
      // here because field numbers up to 15 fit in a single tag byte.
      int size = 0;
      if (SkillId != 0) {
        // Varint length depends on the value. SkillId 5 takes 1 byte, giving 2 with the tag, and
        // 300 takes 2 bytes, giving 3. A negative int32 is sign-extended and takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillId);
      }
      if (SkillLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillLv);
      }
      if (OutdateTime != 0F) {
        // A float always takes 4 bytes plus its one-byte tag, whatever its value.
        size += 1 + 4;
      }
      if (CooldownTime != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(QteSkillSyncInfo other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-zero source fields overwrite. Merging therefore can never reset a field back to
      // zero; to clear a field, set it directly.
      if (other.SkillId != 0) {
        SkillId = other.SkillId;
      }
      if (other.SkillLv != 0) {
        SkillLv = other.SkillLv;
      }
      if (other.OutdateTime != 0F) {
        OutdateTime = other.OutdateTime;
      }
      if (other.CooldownTime != 0F) {
        CooldownTime = other.CooldownTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a tag appears again
      // later in the same input, its value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unmatched tags are skipped and not kept, so serializing the message again drops
            // them. This includes a known field number arriving with another wire type, such as
            // tag 10 for field 1.
            input.SkipLastField();
            break;
          case 8: {
            SkillId = input.ReadInt32();
            break;
          }
          case 16: {
            SkillLv = input.ReadInt32();
            break;
          }
          case 29: {
            OutdateTime = input.ReadFloat();
            break;
          }
          case 37: {
            CooldownTime = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// * 外装
  /// </summary>
  public sealed class OutwardInfo : pb::IMessage<OutwardInfo> {
    /// <summary>
    /// Holds one ulong and five int fields, all varint-encoded with one-byte tags 8 to 48 (field n
    /// gives n &lt;&lt; 3). Any field at zero is omitted on the wire.
    /// </summary>
    private static readonly pb::MessageParser<OutwardInfo> _parser = new pb::MessageParser<OutwardInfo>(() => new OutwardInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OutwardInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 64 ties this class to its entry in the same descriptor list used by the other types
      // here, so it must track that list's order.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[64]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutwardInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutwardInfo(OutwardInfo other) : this() {
      // Every field is a value type, so the copy shares nothing with the source.
      entityUid_ = other.entityUid_;
      ornHead_ = other.ornHead_;
      ornFace_ = other.ornFace_;
      ornMouth_ = other.ornMouth_;
      ornBack_ = other.ornBack_;
      ornTail_ = other.ornTail_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutwardInfo Clone() {
      return new OutwardInfo(this);
    }

    /// <summary>Field number for the "entityUid" field.</summary>
    public const int EntityUidFieldNumber = 1;
    private ulong entityUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong EntityUid {
      get { return entityUid_; }
      set {
        entityUid_ = value;
      }
    }

    /// <summary>Field number for the "ornHead" field.</summary>
    public const int OrnHeadFieldNumber = 2;
    private int ornHead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OrnHead {
      get { return ornHead_; }
      set {
        ornHead_ = value;
      }
    }

    /// <summary>Field number for the "ornFace" field.</summary>
    public const int OrnFaceFieldNumber = 3;
    private int ornFace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OrnFace {
      get { return ornFace_; }
      set {
        ornFace_ = value;
      }
    }

    /// <summary>Field number for the "ornMouth" field.</summary>
    public const int OrnMouthFieldNumber = 4;
    private int ornMouth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OrnMouth {
      get { return ornMouth_; }
      set {
        ornMouth_ = value;
      }
    }

    /// <summary>Field number for the "ornBack" field.</summary>
    public const int OrnBackFieldNumber = 5;
    private int ornBack_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OrnBack {
      get { return ornBack_; }
      set {
        ornBack_ = value;
      }
    }

    /// <summary>Field number for the "ornTail" field.</summary>
    public const int OrnTailFieldNumber = 6;
    private int ornTail_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OrnTail {
      get { return ornTail_; }
      set {
        ornTail_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OutwardInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OutwardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EntityUid != other.EntityUid) return false;
      if (OrnHead != other.OrnHead) return false;
      if (OrnFace != other.OrnFace) return false;
      if (OrnMouth != other.OrnMouth) return false;
      if (OrnBack != other.OrnBack) return false;
      if (OrnTail != other.OrnTail) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // An all-default instance hashes to 1. Any two fields with equal non-zero values cancel each
      // other in the XOR, for example OrnHead 7 and OrnTail 7.
      int hash = 1;
      if (EntityUid != 0UL) hash ^= EntityUid.GetHashCode();
      if (OrnHead != 0) hash ^= OrnHead.GetHashCode();
      if (OrnFace != 0) hash ^= OrnFace.GetHashCode();
      if (OrnMouth != 0) hash ^= OrnMouth.GetHashCode();
      if (OrnBack != 0) hash ^= OrnBack.GetHashCode();
      if (OrnTail != 0) hash ^= OrnTail.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EntityUid != 0UL) {
        output.WriteRawTag(8);
        // WriteUInt64 emits an unsigned varint, so even values above 2^63 take at most 10 bytes
        // and never need sign handling.
        output.WriteUInt64(EntityUid);
      }
      if (OrnHead != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(OrnHead);
      }
      if (OrnFace != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(OrnFace);
      }
      if (OrnMouth != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(OrnMouth);
      }
      if (OrnBack != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(OrnBack);
      }
      if (OrnTail != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(OrnTail);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EntityUid != 0UL) {
        // The varint grows one byte per 7 bits of value. A uid of 1000 needs 10 bits and so 2
        // bytes, giving 3 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntityUid);
      }
      if (OrnHead != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OrnHead);
      }
      if (OrnFace != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OrnFace);
      }
      if (OrnMouth != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OrnMouth);
      }
      if (OrnBack != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OrnBack);
      }
      if (OrnTail != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OrnTail);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OutwardInfo other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Zero in the source means "not set" here, so each field is copied only when non-zero and
      // existing values otherwise survive.
      if (other.EntityUid != 0UL) {
        EntityUid = other.EntityUid;
      }
      if (other.OrnHead != 0) {
        OrnHead = other.OrnHead;
      }
      if (other.OrnFace != 0) {
        OrnFace = other.OrnFace;
      }
      if (other.OrnMouth != 0) {
        OrnMouth = other.OrnMouth;
      }
      if (other.OrnBack != 0) {
        OrnBack = other.OrnBack;
      }
      if (other.OrnTail != 0) {
        OrnTail = other.OrnTail;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at end of input. A field that appears twice keeps the last
      // value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown or mismatched tags are skipped and discarded rather than preserved.
            input.SkipLastField();
            break;
          case 8: {
            EntityUid = input.ReadUInt64();
            break;
          }
          case 16: {
            OrnHead = input.ReadInt32();
            break;
          }
          case 24: {
            OrnFace = input.ReadInt32();
            break;
          }
          case 32: {
            OrnMouth = input.ReadInt32();
            break;
          }
          case 40: {
            OrnBack = input.ReadInt32();
            break;
          }
          case 48: {
            OrnTail = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a YStyle enum with an optional nested Vec3. Unlike the scalar fields, Start can be null,
  /// and null rather than a zero value is what marks it absent on the wire and in Equals, hashing
  /// and merging.
  /// </summary>
  public sealed class GameRoleY : pb::IMessage<GameRoleY> {
    private static readonly pb::MessageParser<GameRoleY> _parser = new pb::MessageParser<GameRoleY>(() => new GameRoleY());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameRoleY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 65 must match this message's position in the reflection descriptor's list.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[65]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameRoleY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameRoleY(GameRoleY other) : this() {
      style_ = other.style_;
      // Start is copied by calling its Clone instead of sharing the reference, and a null Start
      // stays null.
      Start = other.start_ != null ? other.Start.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameRoleY Clone() {
      return new GameRoleY(this);
    }

    /// <summary>Field number for the "style" field.</summary>
    public const int StyleFieldNumber = 1;
    /// <summary>
    /// Starts at None, the value that WriteTo, CalculateSize, GetHashCode and MergeFrom all treat
    /// as unset.
    /// </summary>
    private global::TALNEVEX.YStyle style_ = global::TALNEVEX.YStyle.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.YStyle Style {
      get { return style_; }
      set {
        style_ = value;
      }
    }

    /// <summary>Field number for the "start" field.</summary>
    public const int StartFieldNumber = 2;
    private global::TALNEVEX.Vec3 start_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 Start {
      get { return start_; }
      set {
        start_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameRoleY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameRoleY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Style != other.Style) return false;
      // object.Equals handles nulls. Two null Starts are equal, one null and one set are not, and
      // otherwise Vec3's own Equals decides.
      if (!object.Equals(Start, other.Start)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Style != global::TALNEVEX.YStyle.None) hash ^= Style.GetHashCode();
      // Presence, not content, gates the hash, so a non-null Start contributes even when its own
      // fields are all default.
      if (start_ != null) hash ^= Start.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Style != global::TALNEVEX.YStyle.None) {
        output.WriteRawTag(8);
        // The enum travels as its int value in a varint under tag 8.
        output.WriteEnum((int) Style);
      }
      // Tag 18 is field 2 with wire type 2 (2 << 3 | 2), a length-prefixed block. WriteMessage
      // writes the nested size and then its bytes, so even an empty but non-null Start emits a tag
      // and a zero length.
      if (start_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Start);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Style != global::TALNEVEX.YStyle.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Style);
      }
      if (start_ != null) {
        // ComputeMessageSize includes the length prefix. An empty Vec3 counts 1 byte for length 0,
        // so this adds 2 in total, matching what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Start);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameRoleY other) {
      if (other == null) {
        return;
      }
      // None in the source means "unset", so merging cannot set Style back to None.
      if (other.Style != global::TALNEVEX.YStyle.None) {
        Style = other.Style;
      }
      // The source Start is merged into this side's Vec3 through its MergeFrom instead of
      // replacing the reference. An empty Vec3 is created first when this side has none, so the
      // source object is never shared.
      if (other.start_ != null) {
        if (start_ == null) {
          start_ = new global::TALNEVEX.Vec3();
        }
        Start.MergeFrom(other.Start);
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
            // The cast accepts any int read from the wire, so a number with no named YStyle member
            // is stored as is rather than rejected.
            Style = (global::TALNEVEX.YStyle) input.ReadEnum();
            break;
          }
          case 18: {
            // Reusing an existing start_ means a second field-2 block in the same input merges
            // into the first instead of replacing it.
            if (start_ == null) {
              start_ = new global::TALNEVEX.Vec3();
            }
            // ReadMessage reads the length prefix and limits the nested read to that many bytes
            // before returning to this loop.
            input.ReadMessage(start_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds eight scalar fields: ulongs, ints and one long, all varint-encoded with one-byte tags 8
  /// to 64 (field n gives n &lt;&lt; 3). Each field is omitted when zero.
  /// </summary>
  public sealed class CollectionData : pb::IMessage<CollectionData> {
    private static readonly pb::MessageParser<CollectionData> _parser = new pb::MessageParser<CollectionData>(() => new CollectionData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CollectionData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 66 must match this message's position in the reflection descriptor's list.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[66]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionData(CollectionData other) : this() {
      // All eight fields are value types, so this is a complete independent copy.
      uuid_ = other.uuid_;
      collectionId_ = other.collectionId_;
      state_ = other.state_;
      stateStartTime_ = other.stateStartTime_;
      stateEndTime_ = other.stateEndTime_;
      ownerRoleId_ = other.ownerRoleId_;
      ownerCollectTimes_ = other.ownerCollectTimes_;
      otherCollectTimes_ = other.otherCollectTimes_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionData Clone() {
      return new CollectionData(this);
    }

    /// <summary>Field number for the "uuid" field.</summary>
    public const int UuidFieldNumber = 1;
    private ulong uuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uuid {
      get { return uuid_; }
      set {
        uuid_ = value;
      }
    }

    /// <summary>Field number for the "collectionId" field.</summary>
    public const int CollectionIdFieldNumber = 2;
    private int collectionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CollectionId {
      get { return collectionId_; }
      set {
        collectionId_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 3;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "stateStartTime" field.</summary>
    public const int StateStartTimeFieldNumber = 4;
    /// <summary>
    /// Signed 64-bit and written with WriteInt64, so any negative value costs 10 bytes on the wire,
    /// while a small positive value costs 1.
    /// </summary>
    private long stateStartTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StateStartTime {
      get { return stateStartTime_; }
      set {
        stateStartTime_ = value;
      }
    }

    /// <summary>Field number for the "stateEndTime" field.</summary>
    public const int StateEndTimeFieldNumber = 5;
    private ulong stateEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong StateEndTime {
      get { return stateEndTime_; }
      set {
        stateEndTime_ = value;
      }
    }

    /// <summary>Field number for the "ownerRoleId" field.</summary>
    public const int OwnerRoleIdFieldNumber = 6;
    private ulong ownerRoleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong OwnerRoleId {
      get { return ownerRoleId_; }
      set {
        ownerRoleId_ = value;
      }
    }

    /// <summary>Field number for the "ownerCollectTimes" field.</summary>
    public const int OwnerCollectTimesFieldNumber = 7;
    private int ownerCollectTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OwnerCollectTimes {
      get { return ownerCollectTimes_; }
      set {
        ownerCollectTimes_ = value;
      }
    }

    /// <summary>Field number for the "otherCollectTimes" field.</summary>
    public const int OtherCollectTimesFieldNumber = 8;
    private int otherCollectTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OtherCollectTimes {
      get { return otherCollectTimes_; }
      set {
        otherCollectTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CollectionData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CollectionData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uuid != other.Uuid) return false;
      if (CollectionId != other.CollectionId) return false;
      if (State != other.State) return false;
      if (StateStartTime != other.StateStartTime) return false;
      if (StateEndTime != other.StateEndTime) return false;
      if (OwnerRoleId != other.OwnerRoleId) return false;
      if (OwnerCollectTimes != other.OwnerCollectTimes) return false;
      if (OtherCollectTimes != other.OtherCollectTimes) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 so an all-default instance hashes to 1. Each non-zero field is folded in with
      // XOR, so the order of fields does not affect the result.
      int hash = 1;
      if (Uuid != 0UL) hash ^= Uuid.GetHashCode();
      if (CollectionId != 0) hash ^= CollectionId.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (StateStartTime != 0L) hash ^= StateStartTime.GetHashCode();
      if (StateEndTime != 0UL) hash ^= StateEndTime.GetHashCode();
      if (OwnerRoleId != 0UL) hash ^= OwnerRoleId.GetHashCode();
      if (OwnerCollectTimes != 0) hash ^= OwnerCollectTimes.GetHashCode();
      if (OtherCollectTimes != 0) hash ^= OtherCollectTimes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, one varint each, and are skipped when zero. A
      // reader accepts them in any order, because MergeFrom dispatches by tag.
      if (Uuid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uuid);
      }
      if (CollectionId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CollectionId);
      }
      if (State != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(State);
      }
      if (StateStartTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(StateStartTime);
      }
      if (StateEndTime != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(StateEndTime);
      }
      if (OwnerRoleId != 0UL) {
        output.WriteRawTag(48);
        output.WriteUInt64(OwnerRoleId);
      }
      if (OwnerCollectTimes != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(OwnerCollectTimes);
      }
      if (OtherCollectTimes != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(OtherCollectTimes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uuid);
      }
      if (CollectionId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectionId);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      if (StateStartTime != 0L) {
        // A value of 0 to 127 costs 1 byte. Any negative value costs the full 10, so size 11 with
        // the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StateStartTime);
      }
      if (StateEndTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(StateEndTime);
      }
      if (OwnerRoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(OwnerRoleId);
      }
      if (OwnerCollectTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OwnerCollectTimes);
      }
      if (OtherCollectTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OtherCollectTimes);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CollectionData other) {
      // A null source is ignored without error.
      if (other == null) {
        return;
      }
      // Each field is taken from the source only when non-zero, so fields the source leaves unset
      // keep this instance's values.
      if (other.Uuid != 0UL) {
        Uuid = other.Uuid;
      }
      if (other.CollectionId != 0) {
        CollectionId = other.CollectionId;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.StateStartTime != 0L) {
        StateStartTime = other.StateStartTime;
      }
      if (other.StateEndTime != 0UL) {
        StateEndTime = other.StateEndTime;
      }
      if (other.OwnerRoleId != 0UL) {
        OwnerRoleId = other.OwnerRoleId;
      }
      if (other.OwnerCollectTimes != 0) {
        OwnerCollectTimes = other.OwnerCollectTimes;
      }
      if (other.OtherCollectTimes != 0) {
        OtherCollectTimes = other.OtherCollectTimes;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at end of input. Later occurrences of a tag overwrite
      // earlier ones.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags that match no case below are skipped and dropped, so they do not survive a
            // later WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            Uuid = input.ReadUInt64();
            break;
          }
          case 16: {
            CollectionId = input.ReadInt32();
            break;
          }
          case 24: {
            State = input.ReadInt32();
            break;
          }
          case 32: {
            StateStartTime = input.ReadInt64();
            break;
          }
          case 40: {
            StateEndTime = input.ReadUInt64();
            break;
          }
          case 48: {
            OwnerRoleId = input.ReadUInt64();
            break;
          }
          case 56: {
            OwnerCollectTimes = input.ReadInt32();
            break;
          }
          case 64: {
            OtherCollectTimes = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
