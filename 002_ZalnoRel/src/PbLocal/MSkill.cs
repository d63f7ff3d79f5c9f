/*
 * Two mutable message classes, MSkillMobUnitData and MSkillAIEventData, that read and write the
 * protobuf binary wire format through Google.Protobuf. Each class takes its schema from entries 8
 * and 9 of PblSkillReflection.Descriptor.MessageTypes. Parsing works like this: the static Parser
 * builds an empty instance, then MergeFrom(CodedInputStream) fills it tag by tag. Serialising uses
 * CalculateSize and WriteTo, which must agree byte for byte. Fields holding 0, false or "" are
 * never written, hashed or merged, so a value set explicitly to zero cannot be told apart from an
 * unset one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  #region Messages
  /// <summary>
  /// Holds 23 flat fields numbered 1 to 23, with no repeated or nested messages. There is no store
  /// for unknown fields, so fields this class does not recognise are lost on a parse and
  /// re-serialise round trip.
  /// </summary>
  public sealed class MSkillMobUnitData : pb::IMessage<MSkillMobUnitData> {
    /// <summary>
    /// Shared by every caller. Its factory lambda supplies the empty instance that the parser then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MSkillMobUnitData> _parser = new pb::MessageParser<MSkillMobUnitData>(() => new MSkillMobUnitData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSkillMobUnitData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up message 8 of the reflection file descriptor. The index must stay in step with the
      // order of messages there, because reflection and JSON formatting read field names and
      // numbers from this descriptor.
      get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Routes the interface's Descriptor to the static one, so code holding an IMessage sees the
      // same schema as code using the class directly.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillMobUnitData() {
    }

    /// <summary>
    /// Copies every backing field directly, bypassing the setters. All fields are value types or
    /// immutable strings, so the copy shares no mutable state with the source. A null argument
    /// throws NullReferenceException on the first assignment.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillMobUnitData(MSkillMobUnitData other) : this() {
      castPointType_ = other.castPointType_;
      at_ = other.at_;
      loop_ = other.loop_;
      loopCount_ = other.loopCount_;
      loopCycle_ = other.loopCycle_;
      templateID_ = other.templateID_;
      mobPositionType_ = other.mobPositionType_;
      mobLifeType_ = other.mobLifeType_;
      isCopyHated_ = other.isCopyHated_;
      isCopyAttr_ = other.isCopyAttr_;
      mobMonsterType_ = other.mobMonsterType_;
      lifeTime_ = other.lifeTime_;
      offsetAtX_ = other.offsetAtX_;
      offsetAtY_ = other.offsetAtY_;
      offsetAtZ_ = other.offsetAtZ_;
      minRadius_ = other.minRadius_;
      maxRadius_ = other.maxRadius_;
      index_ = other.index_;
      mobFirerType_ = other.mobFirerType_;
      mobAttrType_ = other.mobAttrType_;
      sceneCastKey_ = other.sceneCastKey_;
      maxDistanceWithOwner_ = other.maxDistanceWithOwner_;
      canBeAffected_ = other.canBeAffected_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillMobUnitData Clone() {
      // Performs a full independent copy through the copy constructor above.
      return new MSkillMobUnitData(this);
    }

    /// <summary>Field number for the "castPointType" field.</summary>
    public const int CastPointTypeFieldNumber = 1;
    /// <summary>
    /// A new instance starts at FirerBase. Serialisation, hashing and merging skip this field only
    /// when its numeric value is 0, not when it equals this initializer.
    /// </summary>
    private global::PbLocal.ESkillCastPointType castPointType_ = ESkillCastPointType.FirerBase;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.ESkillCastPointType CastPointType {
      get { return castPointType_; }
      set {
        castPointType_ = value;
      }
    }

    /// <summary>Field number for the "at" field.</summary>
    public const int AtFieldNumber = 2;
    /// <summary>
    /// Encoded as a fixed32, so it always takes 4 payload bytes when written, whatever its value.
    /// </summary>
    private float at_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float At {
      get { return at_; }
      set {
        at_ = value;
      }
    }

    /// <summary>Field number for the "loop" field.</summary>
    public const int LoopFieldNumber = 3;
    private bool loop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Loop {
      get { return loop_; }
      set {
        loop_ = value;
      }
    }

    /// <summary>Field number for the "loopCount" field.</summary>
    public const int LoopCountFieldNumber = 4;
    /// <summary>
    /// Encoded as a varint. A negative value is sign-extended to 10 payload bytes, while small
    /// positive values take 1 byte.
    /// </summary>
    private int loopCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LoopCount {
      get { return loopCount_; }
      set {
        loopCount_ = value;
      }
    }

    /// <summary>Field number for the "loopCycle" field.</summary>
    public const int LoopCycleFieldNumber = 5;
    private float loopCycle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float LoopCycle {
      get { return loopCycle_; }
      set {
        loopCycle_ = value;
      }
    }

    /// <summary>Field number for the "templateID" field.</summary>
    public const int TemplateIDFieldNumber = 6;
    private int templateID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TemplateID {
      get { return templateID_; }
      set {
        templateID_ = value;
      }
    }

    /// <summary>Field number for the "mobPositionType" field.</summary>
    public const int MobPositionTypeFieldNumber = 7;
    /// <summary>
    /// The serialisation paths test this field against 0, not against FixedOffset.
    /// </summary>
    private global::PbLocal.ESkillMobPositionType mobPositionType_ = ESkillMobPositionType.FixedOffset;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.ESkillMobPositionType MobPositionType {
      get { return mobPositionType_; }
      set {
        mobPositionType_ = value;
      }
    }

    /// <summary>Field number for the "mobLifeType" field.</summary>
    public const int MobLifeTypeFieldNumber = 8;
    /// <summary>
    /// As with the other enum fields, the code decides whether to write, hash or merge by comparing
    /// the numeric value with 0.
    /// </summary>
    private global::PbLocal.ESkillMobLifeType mobLifeType_ = ESkillMobLifeType.EsmltNormal;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.ESkillMobLifeType MobLifeType {
      get { return mobLifeType_; }
      set {
        mobLifeType_ = value;
      }
    }

    /// <summary>Field number for the "isCopyHated" field.</summary>
    public const int IsCopyHatedFieldNumber = 9;
    private bool isCopyHated_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsCopyHated {
      get { return isCopyHated_; }
      set {
        isCopyHated_ = value;
      }
    }

    /// <summary>Field number for the "isCopyAttr" field.</summary>
    public const int IsCopyAttrFieldNumber = 10;
    private bool isCopyAttr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsCopyAttr {
      get { return isCopyAttr_; }
      set {
        isCopyAttr_ = value;
      }
    }

    /// <summary>Field number for the "mobMonsterType" field.</summary>
    public const int MobMonsterTypeFieldNumber = 11;
    /// <summary>
    /// Its initial value is NormalMonster, but the write and merge checks compare against 0.
    /// </summary>
    private global::PbLocal.ESkillMobMonsterType mobMonsterType_ = ESkillMobMonsterType.NormalMonster;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.ESkillMobMonsterType MobMonsterType {
      get { return mobMonsterType_; }
      set {
        mobMonsterType_ = value;
      }
    }

    /// <summary>Field number for the "lifeTime" field.</summary>
    public const int LifeTimeFieldNumber = 12;
    private float lifeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float LifeTime {
      get { return lifeTime_; }
      set {
        lifeTime_ = value;
      }
    }

    /// <summary>Field number for the "offsetAtX" field.</summary>
    public const int OffsetAtXFieldNumber = 13;
    private float offsetAtX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float OffsetAtX {
      get { return offsetAtX_; }
      set {
        offsetAtX_ = value;
      }
    }

    /// <summary>Field number for the "offsetAtY" field.</summary>
    public const int OffsetAtYFieldNumber = 14;
    private float offsetAtY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float OffsetAtY {
      get { return offsetAtY_; }
      set {
        offsetAtY_ = value;
      }
    }

    /// <summary>Field number for the "offsetAtZ" field.</summary>
    public const int OffsetAtZFieldNumber = 15;
    private float offsetAtZ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float OffsetAtZ {
      get { return offsetAtZ_; }
      set {
        offsetAtZ_ = value;
      }
    }

    /// <summary>Field number for the "minRadius" field.</summary>
    public const int MinRadiusFieldNumber = 16;
    private float minRadius_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MinRadius {
      get { return minRadius_; }
      set {
        minRadius_ = value;
      }
    }

    /// <summary>Field number for the "maxRadius" field.</summary>
    public const int MaxRadiusFieldNumber = 17;
    private float maxRadius_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MaxRadius {
      get { return maxRadius_; }
      set {
        maxRadius_ = value;
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 18;
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "mobFirerType" field.</summary>
    public const int MobFirerTypeFieldNumber = 19;
    /// <summary>
    /// The write, hash and merge checks for this field use 0 as the default, not this initializer.
    /// </summary>
    private global::PbLocal.ESkillMobFirerType mobFirerType_ = ESkillMobFirerType.KMobFirerTypeFirer;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.ESkillMobFirerType MobFirerType {
      get { return mobFirerType_; }
      set {
        mobFirerType_ = value;
      }
    }

    /// <summary>Field number for the "mobAttrType" field.</summary>
    public const int MobAttrTypeFieldNumber = 20;
    /// <summary>
    /// The write, hash and merge checks for this field use 0 as the default, not this initializer.
    /// </summary>
    private global::PbLocal.ESkillMobAttrType mobAttrType_ = ESkillMobAttrType.KMobAttrTypeConfig;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.ESkillMobAttrType MobAttrType {
      get { return mobAttrType_; }
      set {
        mobAttrType_ = value;
      }
    }

    /// <summary>Field number for the "sceneCastKey" field.</summary>
    public const int SceneCastKeyFieldNumber = 21;
    /// <summary>
    /// Starts as "" and can never become null, because the setter rejects null. The Length checks
    /// in the hash, write, size and merge code depend on this.
    /// </summary>
    private string sceneCastKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SceneCastKey {
      get { return sceneCastKey_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so callers clear this field by
        // assigning "", not null.
        sceneCastKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "maxDistanceWithOwner" field.</summary>
    public const int MaxDistanceWithOwnerFieldNumber = 22;
    private float maxDistanceWithOwner_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MaxDistanceWithOwner {
      get { return maxDistanceWithOwner_; }
      set {
        maxDistanceWithOwner_ = value;
      }
    }

    /// <summary>Field number for the "canBeAffected" field.</summary>
    public const int CanBeAffectedFieldNumber = 23;
    private bool canBeAffected_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CanBeAffected {
      get { return canBeAffected_; }
      set {
        canBeAffected_ = value;
      }
    }

    /// <summary>
    /// The as-cast turns any object that is not an MSkillMobUnitData into null, and the typed
    /// overload then returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSkillMobUnitData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSkillMobUnitData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CastPointType != other.CastPointType) return false;
      if (At != other.At) return false;
      if (Loop != other.Loop) return false;
      if (LoopCount != other.LoopCount) return false;
      if (LoopCycle != other.LoopCycle) return false;
      if (TemplateID != other.TemplateID) return false;
      if (MobPositionType != other.MobPositionType) return false;
      if (MobLifeType != other.MobLifeType) return false;
      if (IsCopyHated != other.IsCopyHated) return false;
      if (IsCopyAttr != other.IsCopyAttr) return false;
      if (MobMonsterType != other.MobMonsterType) return false;
      if (LifeTime != other.LifeTime) return false;
      if (OffsetAtX != other.OffsetAtX) return false;
      if (OffsetAtY != other.OffsetAtY) return false;
      if (OffsetAtZ != other.OffsetAtZ) return false;
      if (MinRadius != other.MinRadius) return false;
      if (MaxRadius != other.MaxRadius) return false;
      if (Index != other.Index) return false;
      if (MobFirerType != other.MobFirerType) return false;
      if (MobAttrType != other.MobAttrType) return false;
      if (SceneCastKey != other.SceneCastKey) return false;
      if (MaxDistanceWithOwner != other.MaxDistanceWithOwner) return false;
      if (CanBeAffected != other.CanBeAffected) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so a default instance hashes
      // to 1. Example: with only Loop true, the result is 1 ^ true.GetHashCode() = 1 ^ 1 = 0. With
      // Loop and IsCopyHated both true, it is 1 ^ 1 ^ 1 = 1, the same as the default instance.
      // Collisions like this are allowed; only equal messages must hash alike.
      int hash = 1;
      if (CastPointType != 0) hash ^= CastPointType.GetHashCode();
      if (At != 0F) hash ^= At.GetHashCode();
      if (Loop != false) hash ^= Loop.GetHashCode();
      if (LoopCount != 0) hash ^= LoopCount.GetHashCode();
      if (LoopCycle != 0F) hash ^= LoopCycle.GetHashCode();
      if (TemplateID != 0) hash ^= TemplateID.GetHashCode();
      if (MobPositionType != 0) hash ^= MobPositionType.GetHashCode();
      if (MobLifeType != 0) hash ^= MobLifeType.GetHashCode();
      if (IsCopyHated != false) hash ^= IsCopyHated.GetHashCode();
      if (IsCopyAttr != false) hash ^= IsCopyAttr.GetHashCode();
      if (MobMonsterType != 0) hash ^= MobMonsterType.GetHashCode();
      if (LifeTime != 0F) hash ^= LifeTime.GetHashCode();
      if (OffsetAtX != 0F) hash ^= OffsetAtX.GetHashCode();
      if (OffsetAtY != 0F) hash ^= OffsetAtY.GetHashCode();
      if (OffsetAtZ != 0F) hash ^= OffsetAtZ.GetHashCode();
      if (MinRadius != 0F) hash ^= MinRadius.GetHashCode();
      if (MaxRadius != 0F) hash ^= MaxRadius.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      if (MobFirerType != 0) hash ^= MobFirerType.GetHashCode();
      if (MobAttrType != 0) hash ^= MobAttrType.GetHashCode();
      if (SceneCastKey.Length != 0) hash ^= SceneCastKey.GetHashCode();
      if (MaxDistanceWithOwner != 0F) hash ^= MaxDistanceWithOwner.GetHashCode();
      if (CanBeAffected != false) hash ^= CanBeAffected.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic text of the message, based on the descriptor above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in ascending field-number order and skips default values. Each raw tag is
    /// the varint of (field number &lt;&lt; 3 | wire type). For example, At is field 2 with wire
    /// type 5 (fixed32), giving 2 &lt;&lt; 3 | 5 = 21.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CastPointType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) CastPointType);
      }
      if (At != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(At);
      }
      if (Loop != false) {
        output.WriteRawTag(24);
        output.WriteBool(Loop);
      }
      if (LoopCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(LoopCount);
      }
      if (LoopCycle != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(LoopCycle);
      }
      if (TemplateID != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TemplateID);
      }
      if (MobPositionType != 0) {
        output.WriteRawTag(56);
        output.WriteEnum((int) MobPositionType);
      }
      if (MobLifeType != 0) {
        output.WriteRawTag(64);
        output.WriteEnum((int) MobLifeType);
      }
      if (IsCopyHated != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsCopyHated);
      }
      if (IsCopyAttr != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsCopyAttr);
      }
      if (MobMonsterType != 0) {
        output.WriteRawTag(88);
        output.WriteEnum((int) MobMonsterType);
      }
      if (LifeTime != 0F) {
        output.WriteRawTag(101);
        output.WriteFloat(LifeTime);
      }
      if (OffsetAtX != 0F) {
        output.WriteRawTag(109);
        output.WriteFloat(OffsetAtX);
      }
      if (OffsetAtY != 0F) {
        output.WriteRawTag(117);
        output.WriteFloat(OffsetAtY);
      }
      if (OffsetAtZ != 0F) {
        output.WriteRawTag(125);
        output.WriteFloat(OffsetAtZ);
      }
      if (MinRadius != 0F) {
        // MinRadius is field 16 with wire type 5: 16 << 3 | 5 = 133. Because 133 is 128 or more,
        // the tag varint spans two bytes, 133 then 1. Every later field here also has a two-byte
        // tag.
        output.WriteRawTag(133, 1);
        output.WriteFloat(MinRadius);
      }
      if (MaxRadius != 0F) {
        output.WriteRawTag(141, 1);
        output.WriteFloat(MaxRadius);
      }
      if (Index != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(Index);
      }
      if (MobFirerType != 0) {
        output.WriteRawTag(152, 1);
        output.WriteEnum((int) MobFirerType);
      }
      if (MobAttrType != 0) {
        output.WriteRawTag(160, 1);
        output.WriteEnum((int) MobAttrType);
      }
      if (SceneCastKey.Length != 0) {
        // Field 21 with wire type 2 (length-delimited): 21 << 3 | 2 = 170, written as bytes 170,
        // 1. WriteString then writes the UTF-8 byte count followed by the bytes.
        output.WriteRawTag(170, 1);
        output.WriteString(SceneCastKey);
      }
      if (MaxDistanceWithOwner != 0F) {
        output.WriteRawTag(181, 1);
        output.WriteFloat(MaxDistanceWithOwner);
      }
      if (CanBeAffected != false) {
        output.WriteRawTag(184, 1);
        output.WriteBool(CanBeAffected);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly, with the same skip conditions and tag widths. Callers size
      // buffers from this result before writing, so any change to one method needs the same change
      // in the other.
      int size = 0;
      if (CastPointType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CastPointType);
      }
      if (At != 0F) {
        // 1 tag byte plus the 4 fixed bytes of a float.
        size += 1 + 4;
      }
      if (Loop != false) {
        // 1 tag byte plus 1 byte, since only true is written and it encodes as a one-byte varint.
        size += 1 + 1;
      }
      if (LoopCount != 0) {
        // For example, LoopCount = 300 gives 1 + 2 = 3 bytes, and LoopCount = -1 gives 1 + 10 = 11
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoopCount);
      }
      if (LoopCycle != 0F) {
        size += 1 + 4;
      }
      if (TemplateID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TemplateID);
      }
      if (MobPositionType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MobPositionType);
      }
      if (MobLifeType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MobLifeType);
      }
      if (IsCopyHated != false) {
        size += 1 + 1;
      }
      if (IsCopyAttr != false) {
        size += 1 + 1;
      }
      if (MobMonsterType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MobMonsterType);
      }
      if (LifeTime != 0F) {
        size += 1 + 4;
      }
      if (OffsetAtX != 0F) {
        size += 1 + 4;
      }
      if (OffsetAtY != 0F) {
        size += 1 + 4;
      }
      if (OffsetAtZ != 0F) {
        size += 1 + 4;
      }
      if (MinRadius != 0F) {
        // Fields 16 to 23 have two-byte tags (see the WriteTo comment on field 16), hence 2 rather
        // than 1.
        size += 2 + 4;
      }
      if (MaxRadius != 0F) {
        size += 2 + 4;
      }
      if (Index != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (MobFirerType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) MobFirerType);
      }
      if (MobAttrType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) MobAttrType);
      }
      if (SceneCastKey.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. Example: a 3-character
        // ASCII key costs 2 + (1 + 3) = 6 bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SceneCastKey);
      }
      if (MaxDistanceWithOwner != 0F) {
        size += 2 + 4;
      }
      if (CanBeAffected != false) {
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSkillMobUnitData other) {
      if (other == null) {
        return;
      }
      if (other.CastPointType != 0) {
        CastPointType = other.CastPointType;
      }
      if (other.At != 0F) {
        At = other.At;
      }
      if (other.Loop != false) {
        Loop = other.Loop;
      }
      if (other.LoopCount != 0) {
        LoopCount = other.LoopCount;
      }
      if (other.LoopCycle != 0F) {
        LoopCycle = other.LoopCycle;
      }
      if (other.TemplateID != 0) {
        TemplateID = other.TemplateID;
      }
      if (other.MobPositionType != 0) {
        MobPositionType = other.MobPositionType;
      }
      if (other.MobLifeType != 0) {
        MobLifeType = other.MobLifeType;
      }
      if (other.IsCopyHated != false) {
        IsCopyHated = other.IsCopyHated;
      }
      if (other.IsCopyAttr != false) {
        IsCopyAttr = other.IsCopyAttr;
      }
      if (other.MobMonsterType != 0) {
        MobMonsterType = other.MobMonsterType;
      }
      if (other.LifeTime != 0F) {
        LifeTime = other.LifeTime;
      }
      if (other.OffsetAtX != 0F) {
        OffsetAtX = other.OffsetAtX;
      }
      if (other.OffsetAtY != 0F) {
        OffsetAtY = other.OffsetAtY;
      }
      if (other.OffsetAtZ != 0F) {
        OffsetAtZ = other.OffsetAtZ;
      }
      if (other.MinRadius != 0F) {
        MinRadius = other.MinRadius;
      }
      if (other.MaxRadius != 0F) {
        MaxRadius = other.MaxRadius;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.MobFirerType != 0) {
        MobFirerType = other.MobFirerType;
      }
      if (other.MobAttrType != 0) {
        MobAttrType = other.MobAttrType;
      }
      if (other.SceneCastKey.Length != 0) {
        SceneCastKey = other.SceneCastKey;
      }
      if (other.MaxDistanceWithOwner != 0F) {
        MaxDistanceWithOwner = other.MaxDistanceWithOwner;
      }
      if (other.CanBeAffected != false) {
        CanBeAffected = other.CanBeAffected;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Consumes the value of an unknown field according to its wire type, so parsing can
            // continue with the next tag.
            input.SkipLastField();
            break;
          case 8: {
            // The raw int is cast straight into the backing field, so numbers with no matching
            // enum member are kept as they are, not rejected.
            castPointType_ = (global::PbLocal.ESkillCastPointType) input.ReadEnum();
            break;
          }
          case 21: {
            At = input.ReadFloat();
            break;
          }
          case 24: {
            Loop = input.ReadBool();
            break;
          }
          case 32: {
            LoopCount = input.ReadInt32();
            break;
          }
          case 45: {
            LoopCycle = input.ReadFloat();
            break;
          }
          case 48: {
            TemplateID = input.ReadInt32();
            break;
          }
          case 56: {
            mobPositionType_ = (global::PbLocal.ESkillMobPositionType) input.ReadEnum();
            break;
          }
          case 64: {
            mobLifeType_ = (global::PbLocal.ESkillMobLifeType) input.ReadEnum();
            break;
          }
          case 72: {
            IsCopyHated = input.ReadBool();
            break;
          }
          case 80: {
            IsCopyAttr = input.ReadBool();
            break;
          }
          case 88: {
            mobMonsterType_ = (global::PbLocal.ESkillMobMonsterType) input.ReadEnum();
            break;
          }
          case 101: {
            LifeTime = input.ReadFloat();
            break;
          }
          case 109: {
            OffsetAtX = input.ReadFloat();
            break;
          }
          case 117: {
            OffsetAtY = input.ReadFloat();
            break;
          }
          case 125: {
            OffsetAtZ = input.ReadFloat();
            break;
          }
          // ReadTag returns the decoded tag, so the two bytes 133, 1 written for MinRadius arrive
          // here as 133.
          case 133: {
            MinRadius = input.ReadFloat();
            break;
          }
          case 141: {
            MaxRadius = input.ReadFloat();
            break;
          }
          case 144: {
            Index = input.ReadInt32();
            break;
          }
          case 152: {
            mobFirerType_ = (global::PbLocal.ESkillMobFirerType) input.ReadEnum();
            break;
          }
          case 160: {
            mobAttrType_ = (global::PbLocal.ESkillMobAttrType) input.ReadEnum();
            break;
          }
          case 170: {
            // The value goes through the setter's null check.
            SceneCastKey = input.ReadString();
            break;
          }
          case 181: {
            MaxDistanceWithOwner = input.ReadFloat();
            break;
          }
          case 184: {
            // Any non-zero varint reads as true.
            CanBeAffected = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds three fields: a string, a float and an int32. As with the class above, there is no
  /// unknown-field store, and zero or empty values are skipped on the wire.
  /// </summary>
  public sealed class MSkillAIEventData : pb::IMessage<MSkillAIEventData> {
    private static readonly pb::MessageParser<MSkillAIEventData> _parser = new pb::MessageParser<MSkillAIEventData>(() => new MSkillAIEventData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSkillAIEventData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Message 9 of the same reflection descriptor. This index has the same ordering requirement
      // as the other class.
      get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillAIEventData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillAIEventData(MSkillAIEventData other) : this() {
      event_ = other.event_;
      at_ = other.at_;
      index_ = other.index_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillAIEventData Clone() {
      return new MSkillAIEventData(this);
    }

    /// <summary>Field number for the "event" field.</summary>
    public const int EventFieldNumber = 1;
    /// <summary>
    /// Initialised to "" and kept non-null by the setter's CheckNotNull, so the Length tests
    /// elsewhere cannot fail on null.
    /// </summary>
    private string event_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Event {
      get { return event_; }
      set {
        event_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "at" field.</summary>
    public const int AtFieldNumber = 2;
    private float at_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float At {
      get { return at_; }
      set {
        at_ = value;
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 3;
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>
    /// Non-matching types cast to null, and the typed overload returns false for them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSkillAIEventData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSkillAIEventData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Event != other.Event) return false;
      if (At != other.At) return false;
      if (Index != other.Index) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hashes of non-default fields, so an instance with all defaults
      // hashes to 1.
      int hash = 1;
      if (Event.Length != 0) hash ^= Event.GetHashCode();
      if (At != 0F) hash ^= At.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Event is field 1 with wire type 2: 1 << 3 | 2 = 10. Index is field 3 with wire type 0: 3
      // << 3 | 0 = 24.
      if (Event.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Event);
      }
      if (At != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(At);
      }
      if (Index != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Index);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree with WriteTo. Example: Event "abc", At 0 and Index 5 give (1 + 1 + 3) + 0 + (1
      // + 1) = 7 bytes.
      int size = 0;
      if (Event.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Event);
      }
      if (At != 0F) {
        size += 1 + 4;
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSkillAIEventData other) {
      if (other == null) {
        return;
      }
      if (other.Event.Length != 0) {
        Event = other.Event;
      }
      if (other.At != 0F) {
        At = other.At;
      }
      if (other.Index != 0) {
        Index = other.Index;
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
          case 10: {
            Event = input.ReadString();
            break;
          }
          case 21: {
            At = input.ReadFloat();
            break;
          }
          case 24: {
            Index = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
