/*
 * Defines five protocol buffers message classes, ReplacerInfo, GuildBuildInfo, HiddenInfo,
 * SkillCoreInfo and RORoleBuffEffect, that hold their fields and copy, compare, size, write and
 * read them in the protobuf wire format. Each class pairs a static MessageParser with a descriptor
 * looked up by position in PbcGamelibReflection. Data goes out through CalculateSize and WriteTo
 * and comes back in through MergeFrom(CodedInputStream), which the parser runs on a fresh empty
 * instance. Scalar fields left at zero are never written, hashed or merged, so on the wire a zero
 * value and an absent one look the same. HiddenInfo nests AttrBlock lists, and RORoleBuffEffect
 * nests MapInt32Int32 lists plus RORoleTransfigureInfo and BuffSkill messages.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  ///顶号信息
  /// </summary>
  public sealed class ReplacerInfo : pb::IMessage<ReplacerInfo> {
    /// <summary>
    /// A shared parser whose factory yields an empty ReplacerInfo, which the library then fills
    /// through MergeFrom(CodedInputStream), so every parse starts from zeroed fields.
    /// </summary>
    private static readonly pb::MessageParser<ReplacerInfo> _parser = new pb::MessageParser<ReplacerInfo>(() => new ReplacerInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ReplacerInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves this message's schema by position 103 in the reflection descriptor's message
      // list; if that position drifts, reflection and JSON formatting describe a different message
      // type.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[103]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReplacerInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReplacerInfo(ReplacerInfo other) : this() {
      // The copy constructor copies all three value-type fields directly, so the copy shares no
      // state with the original.
      equipUuid_ = other.equipUuid_;
      replacerId_ = other.replacerId_;
      fightingTime_ = other.fightingTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReplacerInfo Clone() {
      return new ReplacerInfo(this);
    }

    /// <summary>装备uuid</summary>
    public const int EquipUuidFieldNumber = 1;
    /// <summary>
    /// Field 1. A zero EquipUuid counts as unset, so it is never sent and never overwrites another
    /// value in MergeFrom.
    /// </summary>
    private ulong equipUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong EquipUuid {
      get { return equipUuid_; }
      set {
        equipUuid_ = value;
      }
    }

    /// <summary>对应的顶号表id</summary>
    public const int ReplacerIdFieldNumber = 2;
    /// <summary>
    /// Field 2 is encoded as sint32 (zigzag), unlike the plain int32 fields, so small negatives
    /// stay short: -1 maps to 1 and takes one byte instead of ten.
    /// </summary>
    private int replacerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ReplacerId {
      get { return replacerId_; }
      set {
        replacerId_ = value;
      }
    }

    /// <summary>战力</summary>
    public const int FightingTimeFieldNumber = 3;
    /// <summary>
    /// Field 3 is a plain int32, so a negative value is sign-extended to 64 bits on the wire and -1
    /// costs ten bytes plus the tag.
    /// </summary>
    private int fightingTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int FightingTime {
      get { return fightingTime_; }
      set {
        fightingTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, which the typed Equals then
      // rejects.
      return Equals(other as ReplacerInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ReplacerInfo other) {
      // A null argument is never equal; a reference to this same instance short-circuits to true
      // before any field is compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first mismatch ends the check.
      if (EquipUuid != other.EquipUuid) return false;
      if (ReplacerId != other.ReplacerId) return false;
      if (FightingTime != other.FightingTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only the non-zero fields, so a default instance hashes to 1, in
      // line with Equals, which also treats zero as the default.
      int hash = 1;
      if (EquipUuid != 0UL) hash ^= EquipUuid.GetHashCode();
      if (ReplacerId != 0) hash ^= ReplacerId.GetHashCode();
      if (FightingTime != 0) hash ^= FightingTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON text for logging and debugging, not as wire bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and zeros are skipped. Tag 8 is field 1 with wire
      // type 0 (varint), from (1 << 3) | 0.
      if (EquipUuid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(EquipUuid);
      }
      if (ReplacerId != 0) {
        // Tag 16 is (2 << 3) | 0. The value is zigzag-encoded to pair with ReadSInt32 in the
        // reader and ComputeSInt32Size in CalculateSize.
        output.WriteRawTag(16);
        output.WriteSInt32(ReplacerId);
      }
      if (FightingTime != 0) {
        // Tag 24 is (3 << 3) | 0, followed by a plain int32 varint.
        output.WriteRawTag(24);
        output.WriteInt32(FightingTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // This must mirror WriteTo exactly. Each present field costs one tag byte plus its encoded
      // value, so an EquipUuid of 300 adds 1 + 2 = 3 bytes.
      int size = 0;
      if (EquipUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EquipUuid);
      }
      if (ReplacerId != 0) {
        // Uses the zigzag size to match WriteSInt32; a plain int32 size would count -1 as 10 bytes
        // while only 1 is written.
        size += 1 + pb::CodedOutputStream.ComputeSInt32Size(ReplacerId);
      }
      if (FightingTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FightingTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ReplacerInfo other) {
      // Merging null does nothing.
      if (other == null) {
        return;
      }
      // Only non-zero values are copied, so merging an all-zero instance leaves this one
      // unchanged, and no field can be reset to 0 through this path.
      if (other.EquipUuid != 0UL) {
        EquipUuid = other.EquipUuid;
      }
      if (other.ReplacerId != 0) {
        ReplacerId = other.ReplacerId;
      }
      if (other.FightingTime != 0) {
        FightingTime = other.FightingTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tag by tag until ReadTag returns 0 at the end of input. A field that appears twice
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected. This includes a known field number
            // sent with a different wire type, such as tag 10 for field 1.
            input.SkipLastField();
            break;
          case 8: {
            EquipUuid = input.ReadUInt64();
            break;
          }
          case 16: {
            // Must be read with ReadSInt32 to undo the zigzag encoding; ReadInt32 would read the
            // encoded 1 as 1 rather than -1.
            ReplacerId = input.ReadSInt32();
            break;
          }
          case 24: {
            FightingTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 建筑信息
  /// </summary>
  public sealed class GuildBuildInfo : pb::IMessage<GuildBuildInfo> {
    /// <summary>
    /// A shared parser for GuildBuildInfo; each parse begins from an instance with Id and Level at
    /// 0.
    /// </summary>
    private static readonly pb::MessageParser<GuildBuildInfo> _parser = new pb::MessageParser<GuildBuildInfo>(() => new GuildBuildInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildBuildInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is at position 104 in the shared message list.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[104]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildBuildInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildBuildInfo(GuildBuildInfo other) : this() {
      // Both fields are ints, so the copy is fully independent.
      id_ = other.id_;
      level_ = other.level_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildBuildInfo Clone() {
      return new GuildBuildInfo(this);
    }

    /// <summary>建筑id</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, a plain int32 varint. An Id of 0 is not written and reads back as 0.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>建筑等级</summary>
    public const int LevelFieldNumber = 2;
    /// <summary>
    /// Field 2. As with Id, a Level of 0 looks the same as an unset one.
    /// </summary>
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildBuildInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildBuildInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Level != other.Level) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // XORs the non-zero fields into a seed of 1. Equal Id and Level cancel each other: Id 3 with
      // Level 3 gives 1, the same hash as an empty instance, which is allowed because equal hashes
      // do not imply Equals.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint, and tag 16 below is field 2 as a varint; zero values are
      // skipped.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Level != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Level);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Each field costs one tag byte plus its varint length: Id 5 gives 1 + 1 = 2 bytes and
        // Level 200 gives 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildBuildInfo other) {
      if (other == null) {
        return;
      }
      // Non-zero fields from other overwrite this instance; zero fields in other keep the current
      // values.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until the end of input, assigning each recognised field and skipping the rest; a
      // field that appears more than once keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///骑宠隐藏属性
  /// </summary>
  public sealed class HiddenInfo : pb::IMessage<HiddenInfo> {
    /// <summary>
    /// A shared parser that starts each parse from an HiddenInfo with an empty AttrBlock list.
    /// </summary>
    private static readonly pb::MessageParser<HiddenInfo> _parser = new pb::MessageParser<HiddenInfo>(() => new HiddenInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<HiddenInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is at position 105 in the shared message list.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[105]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HiddenInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HiddenInfo(HiddenInfo other) : this() {
      // Clones the repeated list, and RepeatedField.Clone also clones its message elements, so the
      // copy's blocks can be edited without touching the original.
      attrBlock_ = other.attrBlock_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HiddenInfo Clone() {
      return new HiddenInfo(this);
    }

    /// <summary>属性块</summary>
    public const int AttrBlockFieldNumber = 1;
    /// <summary>
    /// The codec for field 1 as a length-delimited message. Tag 10 is (1 &lt;&lt; 3) | 2, and each
    /// AttrBlock element is written with its own tag and length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AttrBlock> _repeated_attrBlock_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.AttrBlock.Parser);
    /// <summary>
    /// The list is readonly and created up front, so AttrBlock is never null; callers change it in
    /// place instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.AttrBlock> attrBlock_ = new pbc::RepeatedField<global::TALNEVEX.AttrBlock>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.AttrBlock> AttrBlock {
      get { return attrBlock_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as HiddenInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(HiddenInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared element by element in order, so the same blocks in a different
      // order are unequal.
      if(!attrBlock_.Equals(other.attrBlock_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in unconditionally; an empty list adds its own hash instead of
      // being skipped the way zero scalars are.
      hash ^= attrBlock_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tagged, length-prefixed record per element; an empty list writes nothing.
      attrBlock_.WriteTo(output, _repeated_attrBlock_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Sums, for each element, the tag byte, the length varint and the element's size, matching
      // what WriteTo emits.
      size += attrBlock_.CalculateSize(_repeated_attrBlock_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(HiddenInfo other) {
      if (other == null) {
        return;
      }
      // Appends other's blocks after the existing ones instead of replacing them, so merging two
      // blocks into a list of two leaves four.
      attrBlock_.Add(other.attrBlock_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 parses one AttrBlock and appends it, so the list keeps the
            // order of the wire.
            attrBlock_.AddEntriesFrom(input, _repeated_attrBlock_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 技能核心信息
  /// </summary>
  public sealed class SkillCoreInfo : pb::IMessage<SkillCoreInfo> {
    /// <summary>
    /// A shared parser for SkillCoreInfo, starting each parse from all-zero fields.
    /// </summary>
    private static readonly pb::MessageParser<SkillCoreInfo> _parser = new pb::MessageParser<SkillCoreInfo>(() => new SkillCoreInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SkillCoreInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is at position 106 in the shared message list.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[106]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillCoreInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillCoreInfo(SkillCoreInfo other) : this() {
      // All four fields are value types, so copying them gives an independent instance.
      skillEffectId_ = other.skillEffectId_;
      coolDown_ = other.coolDown_;
      groupCoolDown_ = other.groupCoolDown_;
      usingTimes_ = other.usingTimes_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SkillCoreInfo Clone() {
      return new SkillCoreInfo(this);
    }

    /// <summary>技能ID</summary>
    public const int SkillEffectIdFieldNumber = 1;
    /// <summary>
    /// Field 1, an int32 varint; 0 is not sent.
    /// </summary>
    private int skillEffectId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SkillEffectId {
      get { return skillEffectId_; }
      set {
        skillEffectId_ = value;
      }
    }

    /// <summary>技能cd</summary>
    public const int CoolDownFieldNumber = 2;
    /// <summary>
    /// Field 2 is a float written as fixed 32 bits rather than as a varint, so it always costs 4
    /// bytes when present.
    /// </summary>
    private float coolDown_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float CoolDown {
      get { return coolDown_; }
      set {
        coolDown_ = value;
      }
    }

    /// <summary>技能公共cd</summary>
    public const int GroupCoolDownFieldNumber = 3;
    /// <summary>
    /// Field 3 is another fixed 32-bit float, encoded separately from CoolDown.
    /// </summary>
    private float groupCoolDown_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float GroupCoolDown {
      get { return groupCoolDown_; }
      set {
        groupCoolDown_ = value;
      }
    }

    /// <summary>技能释放次数</summary>
    public const int UsingTimesFieldNumber = 4;
    /// <summary>
    /// Field 4, an int32 varint; 0 is not sent.
    /// </summary>
    private int usingTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UsingTimes {
      get { return usingTimes_; }
      set {
        usingTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SkillCoreInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SkillCoreInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SkillEffectId != other.SkillEffectId) return false;
      // Floats are compared with ==, so -0.0 and 0.0 count as equal here.
      if (CoolDown != other.CoolDown) return false;
      if (GroupCoolDown != other.GroupCoolDown) return false;
      if (UsingTimes != other.UsingTimes) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (SkillEffectId != 0) hash ^= SkillEffectId.GetHashCode();
      // A CoolDown of -0.0 compares equal to 0F and is skipped, so it hashes the same as 0.0 and
      // stays in line with Equals.
      if (CoolDown != 0F) hash ^= CoolDown.GetHashCode();
      if (GroupCoolDown != 0F) hash ^= GroupCoolDown.GetHashCode();
      if (UsingTimes != 0) hash ^= UsingTimes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SkillEffectId != 0) {
        // Tag 8 is field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(SkillEffectId);
      }
      if (CoolDown != 0F) {
        // Tag 21 is (2 << 3) | 5, where wire type 5 means fixed 32-bit; the float follows as 4
        // little-endian bytes.
        output.WriteRawTag(21);
        output.WriteFloat(CoolDown);
      }
      if (GroupCoolDown != 0F) {
        // Tag 29 is (3 << 3) | 5, another fixed 32-bit float.
        output.WriteRawTag(29);
        output.WriteFloat(GroupCoolDown);
      }
      if (UsingTimes != 0) {
        // Tag 32 is (4 << 3) | 0, a varint again.
        output.WriteRawTag(32);
        output.WriteInt32(UsingTimes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (SkillEffectId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillEffectId);
      }
      if (CoolDown != 0F) {
        // A present float always costs 1 tag byte plus 4 data bytes, so no size helper is needed;
        // with both floats set this adds 10 bytes.
        size += 1 + 4;
      }
      if (GroupCoolDown != 0F) {
        size += 1 + 4;
      }
      if (UsingTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UsingTimes);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SkillCoreInfo other) {
      if (other == null) {
        return;
      }
      if (other.SkillEffectId != 0) {
        SkillEffectId = other.SkillEffectId;
      }
      // The non-zero test uses float inequality, so a -0.0 in other is not copied over.
      if (other.CoolDown != 0F) {
        CoolDown = other.CoolDown;
      }
      if (other.GroupCoolDown != 0F) {
        GroupCoolDown = other.GroupCoolDown;
      }
      if (other.UsingTimes != 0) {
        UsingTimes = other.UsingTimes;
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
            SkillEffectId = input.ReadInt32();
            break;
          }
          // Only the exact tag 21 is taken as CoolDown. A CoolDown sent as a varint (tag 16) falls
          // through to the default case and is skipped.
          case 21: {
            CoolDown = input.ReadFloat();
            break;
          }
          case 29: {
            GroupCoolDown = input.ReadFloat();
            break;
          }
          case 32: {
            UsingTimes = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Buff带来的属性
  /// </summary>
  public sealed class RORoleBuffEffect : pb::IMessage<RORoleBuffEffect> {
    /// <summary>
    /// A shared parser that starts each parse from an RORoleBuffEffect with empty lists and null
    /// nested messages.
    /// </summary>
    private static readonly pb::MessageParser<RORoleBuffEffect> _parser = new pb::MessageParser<RORoleBuffEffect>(() => new RORoleBuffEffect());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RORoleBuffEffect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is at position 107 in the shared message list.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[107]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RORoleBuffEffect() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RORoleBuffEffect(RORoleBuffEffect other) : this() {
      effectType_ = other.effectType_;
      // Both repeated lists are cloned together with their MapInt32Int32 elements, so edits to
      // either instance's lists do not reach the other.
      attributeChange_ = other.attributeChange_.Clone();
      unitAttrInfos_ = other.unitAttrInfos_.Clone();
      // Nested messages are cloned only when present, and a null stays null; the assignment goes
      // through the property setters, which just store the value.
      TransfigureInfo = other.transfigureInfo_ != null ? other.TransfigureInfo.Clone() : null;
      EquipBuffSkill = other.equipBuffSkill_ != null ? other.EquipBuffSkill.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RORoleBuffEffect Clone() {
      return new RORoleBuffEffect(this);
    }

    /// <summary>Buff类型</summary>
    public const int EffectTypeFieldNumber = 1;
    /// <summary>
    /// Field 1, an int32 varint; 0 is not sent.
    /// </summary>
    private int effectType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int EffectType {
      get { return effectType_; }
      set {
        effectType_ = value;
      }
    }

    /// <summary>加属性</summary>
    public const int AttributeChangeFieldNumber = 2;
    /// <summary>
    /// Field 2 uses tag 18, which is (2 &lt;&lt; 3) | 2; each MapInt32Int32 entry is written as its
    /// own length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapInt32Int32> _repeated_attributeChange_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.MapInt32Int32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> attributeChange_ = new pbc::RepeatedField<global::TALNEVEX.MapInt32Int32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> AttributeChange {
      get { return attributeChange_; }
    }

    /// <summary>加单位属性</summary>
    public const int UnitAttrInfosFieldNumber = 3;
    /// <summary>
    /// Field 3 uses tag 26, which is (3 &lt;&lt; 3) | 2. It has the same element type as
    /// AttributeChange but is a separate list on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapInt32Int32> _repeated_unitAttrInfos_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.MapInt32Int32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> unitAttrInfos_ = new pbc::RepeatedField<global::TALNEVEX.MapInt32Int32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> UnitAttrInfos {
      get { return unitAttrInfos_; }
    }

    /// <summary>变身buff</summary>
    public const int TransfigureInfoFieldNumber = 4;
    /// <summary>
    /// Field 4 is a singular nested message. Null means absent, and it stays null when parsing
    /// never meets tag 34.
    /// </summary>
    private global::TALNEVEX.RORoleTransfigureInfo transfigureInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.RORoleTransfigureInfo TransfigureInfo {
      get { return transfigureInfo_; }
      set {
        transfigureInfo_ = value;
      }
    }

    /// <summary>装备buff技能</summary>
    public const int EquipBuffSkillFieldNumber = 5;
    /// <summary>
    /// Field 5 can be null in the same way as TransfigureInfo, and null means absent.
    /// </summary>
    private global::TALNEVEX.BuffSkill equipBuffSkill_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.BuffSkill EquipBuffSkill {
      get { return equipBuffSkill_; }
      set {
        equipBuffSkill_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RORoleBuffEffect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RORoleBuffEffect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EffectType != other.EffectType) return false;
      if(!attributeChange_.Equals(other.attributeChange_)) return false;
      if(!unitAttrInfos_.Equals(other.unitAttrInfos_)) return false;
      // object.Equals treats two nulls as equal and a null against a set message as unequal;
      // otherwise it uses the nested message's own Equals.
      if (!object.Equals(TransfigureInfo, other.TransfigureInfo)) return false;
      if (!object.Equals(EquipBuffSkill, other.EquipBuffSkill)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (EffectType != 0) hash ^= EffectType.GetHashCode();
      hash ^= attributeChange_.GetHashCode();
      hash ^= unitAttrInfos_.GetHashCode();
      // Nested messages add to the hash only when set, which matches Equals, where a null never
      // equals a set message.
      if (transfigureInfo_ != null) hash ^= TransfigureInfo.GetHashCode();
      if (equipBuffSkill_ != null) hash ^= EquipBuffSkill.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EffectType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(EffectType);
      }
      // The lists are written between EffectType and the nested messages so that fields go out in
      // number order; empty lists write nothing.
      attributeChange_.WriteTo(output, _repeated_attributeChange_codec);
      unitAttrInfos_.WriteTo(output, _repeated_unitAttrInfos_codec);
      if (transfigureInfo_ != null) {
        // Tag 34 is (4 << 3) | 2. WriteMessage writes the nested message's size as a length prefix
        // before its bytes.
        output.WriteRawTag(34);
        output.WriteMessage(TransfigureInfo);
      }
      if (equipBuffSkill_ != null) {
        // Tag 42 is (5 << 3) | 2 and uses the same length-prefixed form.
        output.WriteRawTag(42);
        output.WriteMessage(EquipBuffSkill);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (EffectType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectType);
      }
      size += attributeChange_.CalculateSize(_repeated_attributeChange_codec);
      size += unitAttrInfos_.CalculateSize(_repeated_unitAttrInfos_codec);
      if (transfigureInfo_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested bytes, and the 1 adds
        // the tag, so a 10-byte nested message adds 1 + 1 + 10 = 12 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TransfigureInfo);
      }
      if (equipBuffSkill_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EquipBuffSkill);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RORoleBuffEffect other) {
      if (other == null) {
        return;
      }
      if (other.EffectType != 0) {
        EffectType = other.EffectType;
      }
      // Repeated entries are appended, not replaced or de-duplicated, so identical pairs can
      // appear twice after a merge.
      attributeChange_.Add(other.attributeChange_);
      unitAttrInfos_.Add(other.unitAttrInfos_);
      if (other.transfigureInfo_ != null) {
        // Creates an empty target when needed and merges into it instead of taking other's object,
        // so this message never shares its nested instance with other.
        if (transfigureInfo_ == null) {
          transfigureInfo_ = new global::TALNEVEX.RORoleTransfigureInfo();
        }
        TransfigureInfo.MergeFrom(other.TransfigureInfo);
      }
      if (other.equipBuffSkill_ != null) {
        // In the same way, an empty BuffSkill is created if needed and other's fields are merged
        // into it.
        if (equipBuffSkill_ == null) {
          equipBuffSkill_ = new global::TALNEVEX.BuffSkill();
        }
        EquipBuffSkill.MergeFrom(other.EquipBuffSkill);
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
            EffectType = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag 18 appends one entry, so entries from separate occurrences build up.
            attributeChange_.AddEntriesFrom(input, _repeated_attributeChange_codec);
            break;
          }
          case 26: {
            unitAttrInfos_.AddEntriesFrom(input, _repeated_unitAttrInfos_codec);
            break;
          }
          case 34: {
            // If the field appears more than once, later occurrences merge into the same instance
            // instead of replacing it.
            if (transfigureInfo_ == null) {
              transfigureInfo_ = new global::TALNEVEX.RORoleTransfigureInfo();
            }
            input.ReadMessage(transfigureInfo_);
            break;
          }
          case 42: {
            // EquipBuffSkill follows the same merge-on-repeat rule; the nested read stops at its
            // length prefix and control returns to this loop.
            if (equipBuffSkill_ == null) {
              equipBuffSkill_ = new global::TALNEVEX.BuffSkill();
            }
            input.ReadMessage(equipBuffSkill_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
