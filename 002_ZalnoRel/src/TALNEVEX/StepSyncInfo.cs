/*
 * Holds one entity's per-step synchronization state as a protobuf message and converts it to and
 * from the protobuf wire format. Scalar fields carry an id, size, angle, layer, vehicle and timing
 * values. Nullable sub-message references carry per-activity detail such as death, skill, climbing
 * or dancing, and two repeated lists carry attribute and skill entries. WriteTo and CalculateSize
 * walk the fields in the same ascending field-number order and have to agree byte for byte,
 * because a buffer sized by CalculateSize is filled by WriteTo. MergeFrom(CodedInputStream)
 * reverses WriteTo by switching on the same tag values, while the copy constructor, Equals,
 * GetHashCode and MergeFrom(StepSyncInfo) each treat every field by kind: scalar, sub-message or
 * list.
 */
#pragma warning disable 0251, 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// A field at its default value (zero, false, null or an empty list) counts as absent: it is not
  /// written, not hashed, and merging never copies it over an existing value.
  /// </summary>
  public sealed class StepSyncInfo : pb::IMessage<StepSyncInfo> {
    /// <summary>
    /// This one parser is shared by all callers, and its factory builds a fresh empty instance for
    /// every parse, so parsed messages never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<StepSyncInfo> _parser = new pb::MessageParser<StepSyncInfo>(() => new StepSyncInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StepSyncInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the reflection class's message list, so index
      // 10 has to match this message's place in that list.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StepSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StepSyncInfo(StepSyncInfo other) : this() {
      // Scalars are copied by value, while sub-messages and lists are copied with Clone, so
      // editing the copy does not reach into the source's nested objects.
      entityId_ = other.entityId_;
      // A null sub-message stays null in the copy. This keeps the field absent instead of turning
      // it into an empty message, which WriteTo would still emit as a tag followed by a zero
      // length.
      Position = other.position_ != null ? other.Position.Clone() : null;
      shrink_ = other.shrink_;
      // attrList_ is readonly with a get-only property, so its clone has to be assigned to the
      // field directly inside this constructor.
      attrList_ = other.attrList_.Clone();
      DeadInfo = other.deadInfo_ != null ? other.DeadInfo.Clone() : null;
      DefaultInfo = other.defaultInfo_ != null ? other.DefaultInfo.Clone() : null;
      SkillInfo = other.skillInfo_ != null ? other.SkillInfo.Clone() : null;
      SingingInfo = other.singingInfo_ != null ? other.SingingInfo.Clone() : null;
      stateChanged_ = other.stateChanged_;
      faceandselfangle_ = other.faceandselfangle_;
      SpecialInfo = other.specialInfo_ != null ? other.SpecialInfo.Clone() : null;
      CollectInfo = other.collectInfo_ != null ? other.CollectInfo.Clone() : null;
      ClimbInfo = other.climbInfo_ != null ? other.ClimbInfo.Clone() : null;
      yLayer_ = other.yLayer_;
      battleVehicleId_ = other.battleVehicleId_;
      skillCoreInfo_ = other.skillCoreInfo_.Clone();
      BornInfo = other.bornInfo_ != null ? other.BornInfo.Clone() : null;
      FishInfo = other.fishInfo_ != null ? other.FishInfo.Clone() : null;
      DoubleActionClipInfo = other.doubleActionClipInfo_ != null ? other.DoubleActionClipInfo.Clone() : null;
      moveTime_ = other.moveTime_;
      BehitInfo = other.behitInfo_ != null ? other.BehitInfo.Clone() : null;
      DanceInfo = other.danceInfo_ != null ? other.DanceInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StepSyncInfo Clone() {
      // The copy is deep, because it goes through the copy constructor above.
      return new StepSyncInfo(this);
    }

    /// <summary>Field number for the "entityId" field.</summary>
    public const int EntityIdFieldNumber = 1;
    /// <summary>
    /// Zero means unset: WriteTo leaves it off the wire, and MergeFrom(StepSyncInfo) will not copy
    /// a zero id over an existing one.
    /// </summary>
    private ulong entityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong EntityId {
      get { return entityId_; }
      set {
        entityId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    /// <summary>
    /// The sub-message setters store whatever they are given, without checks. Assigning null is how
    /// a field becomes absent again, which removes it from the output, the hash and equality.
    /// </summary>
    private global::TALNEVEX.Vec3Easy position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3Easy Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "shrink" field.</summary>
    public const int ShrinkFieldNumber = 3;
    private uint shrink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Shrink {
      get { return shrink_; }
      set {
        shrink_ = value;
      }
    }

    /// <summary>Field number for the "attrList" field.</summary>
    public const int AttrListFieldNumber = 4;
    /// <summary>
    /// 34 is the wire tag for field 4 with the length-delimited wire type, (4 &lt;&lt; 3) | 2. Each
    /// list element is therefore written as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AttrInfo> _repeated_attrList_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.AttrInfo.Parser);
    /// <summary>
    /// The list is never null and never replaced, because it is readonly and exposed only by a
    /// getter. Callers change it in place, and Equals, GetHashCode and both MergeFrom overloads
    /// dereference it without a null check.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.AttrInfo> attrList_ = new pbc::RepeatedField<global::TALNEVEX.AttrInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.AttrInfo> AttrList {
      get { return attrList_; }
    }

    /// <summary>Field number for the "deadInfo" field.</summary>
    public const int DeadInfoFieldNumber = 5;
    private global::TALNEVEX.DeadStepSyncInfo deadInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DeadStepSyncInfo DeadInfo {
      get { return deadInfo_; }
      set {
        deadInfo_ = value;
      }
    }

    /// <summary>Field number for the "defaultInfo" field.</summary>
    public const int DefaultInfoFieldNumber = 6;
    private global::TALNEVEX.DefaultStepSyncInfo defaultInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DefaultStepSyncInfo DefaultInfo {
      get { return defaultInfo_; }
      set {
        defaultInfo_ = value;
      }
    }

    /// <summary>Field number for the "skillInfo" field.</summary>
    public const int SkillInfoFieldNumber = 7;
    private global::TALNEVEX.SkillStepSyncInfo skillInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SkillStepSyncInfo SkillInfo {
      get { return skillInfo_; }
      set {
        skillInfo_ = value;
      }
    }

    /// <summary>Field number for the "singingInfo" field.</summary>
    public const int SingingInfoFieldNumber = 8;
    private global::TALNEVEX.SingingStepSyncInfo singingInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SingingStepSyncInfo SingingInfo {
      get { return singingInfo_; }
      set {
        singingInfo_ = value;
      }
    }

    /// <summary>Field number for the "stateChanged" field.</summary>
    public const int StateChangedFieldNumber = 9;
    private bool stateChanged_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool StateChanged {
      get { return stateChanged_; }
      set {
        stateChanged_ = value;
      }
    }

    /// <summary>Field number for the "faceandselfangle" field.</summary>
    public const int FaceandselfangleFieldNumber = 10;
    /// <summary>
    /// This is an unsigned varint, so values below 128 take one byte after the tag and larger
    /// values take more.
    /// </summary>
    private uint faceandselfangle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Faceandselfangle {
      get { return faceandselfangle_; }
      set {
        faceandselfangle_ = value;
      }
    }

    /// <summary>Field number for the "specialInfo" field.</summary>
    public const int SpecialInfoFieldNumber = 11;
    private global::TALNEVEX.SpecialStepSyncInfo specialInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SpecialStepSyncInfo SpecialInfo {
      get { return specialInfo_; }
      set {
        specialInfo_ = value;
      }
    }

    /// <summary>Field number for the "collectInfo" field.</summary>
    public const int CollectInfoFieldNumber = 12;
    private global::TALNEVEX.CollectStepSyncInfo collectInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.CollectStepSyncInfo CollectInfo {
      get { return collectInfo_; }
      set {
        collectInfo_ = value;
      }
    }

    /// <summary>Field number for the "climbInfo" field.</summary>
    public const int ClimbInfoFieldNumber = 13;
    private global::TALNEVEX.ClimbStepSyncInfo climbInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ClimbStepSyncInfo ClimbInfo {
      get { return climbInfo_; }
      set {
        climbInfo_ = value;
      }
    }

    /// <summary>Field number for the "YLayer" field.</summary>
    public const int YLayerFieldNumber = 14;
    /// <summary>
    /// This is a signed int32, so a negative layer is sign-extended and written as a ten-byte
    /// varint, while small positive values take one byte.
    /// </summary>
    private int yLayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int YLayer {
      get { return yLayer_; }
      set {
        yLayer_ = value;
      }
    }

    /// <summary>Field number for the "battleVehicleId" field.</summary>
    public const int BattleVehicleIdFieldNumber = 15;
    private int battleVehicleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleVehicleId {
      get { return battleVehicleId_; }
      set {
        battleVehicleId_ = value;
      }
    }

    /// <summary>Field number for the "skillCoreInfo" field.</summary>
    public const int SkillCoreInfoFieldNumber = 16;
    /// <summary>
    /// Field 16 falls outside the one-byte tag range. (16 &lt;&lt; 3) | 2 = 130, and that varint
    /// takes the two bytes 130 and 1.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SyncSkillInfo> _repeated_skillCoreInfo_codec
        = pb::FieldCodec.ForMessage(130, global::TALNEVEX.SyncSkillInfo.Parser);
    /// <summary>
    /// This list follows the same in-place, never-null ownership as attrList_.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.SyncSkillInfo> skillCoreInfo_ = new pbc::RepeatedField<global::TALNEVEX.SyncSkillInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.SyncSkillInfo> SkillCoreInfo {
      get { return skillCoreInfo_; }
    }

    /// <summary>Field number for the "bornInfo" field.</summary>
    public const int BornInfoFieldNumber = 17;
    private global::TALNEVEX.BornSyncInfo bornInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.BornSyncInfo BornInfo {
      get { return bornInfo_; }
      set {
        bornInfo_ = value;
      }
    }

    /// <summary>Field number for the "fishInfo" field.</summary>
    public const int FishInfoFieldNumber = 18;
    private global::TALNEVEX.FishStepSyncInfo fishInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.FishStepSyncInfo FishInfo {
      get { return fishInfo_; }
      set {
        fishInfo_ = value;
      }
    }

    /// <summary>Field number for the "doubleActionClipInfo" field.</summary>
    public const int DoubleActionClipInfoFieldNumber = 19;
    private global::TALNEVEX.DoubleActionClipStepSyncInfo doubleActionClipInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DoubleActionClipStepSyncInfo DoubleActionClipInfo {
      get { return doubleActionClipInfo_; }
      set {
        doubleActionClipInfo_ = value;
      }
    }

    /// <summary>Field number for the "moveTime" field.</summary>
    public const int MoveTimeFieldNumber = 20;
    /// <summary>
    /// -0F compares equal to 0F, so a negative zero is treated as unset and is not written.
    /// </summary>
    private float moveTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MoveTime {
      get { return moveTime_; }
      set {
        moveTime_ = value;
      }
    }

    /// <summary>Field number for the "BehitInfo" field.</summary>
    public const int BehitInfoFieldNumber = 21;
    private global::TALNEVEX.BeHitInfo behitInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.BeHitInfo BehitInfo {
      get { return behitInfo_; }
      set {
        behitInfo_ = value;
      }
    }

    /// <summary>Field number for the "danceInfo" field.</summary>
    public const int DanceInfoFieldNumber = 22;
    private global::TALNEVEX.DanceStepSyncInfo danceInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DanceStepSyncInfo DanceInfo {
      get { return danceInfo_; }
      set {
        danceInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a StepSyncInfo becomes null through the as cast, so it compares
      // unequal.
      return Equals(other as StepSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StepSyncInfo other) {
      // A null argument yields false instead of an exception.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // When both sides are the same instance, this returns early and skips the field-by-field
      // walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EntityId != other.EntityId) return false;
      // The static object.Equals is true when both sides are null and false when exactly one is
      // null. An absent sub-message therefore never equals a present one, even if the present one
      // is empty.
      if (!object.Equals(Position, other.Position)) return false;
      if (Shrink != other.Shrink) return false;
      // List equality compares element by element in order, so the same entries in a different
      // order make the messages unequal.
      if(!attrList_.Equals(other.attrList_)) return false;
      if (!object.Equals(DeadInfo, other.DeadInfo)) return false;
      if (!object.Equals(DefaultInfo, other.DefaultInfo)) return false;
      if (!object.Equals(SkillInfo, other.SkillInfo)) return false;
      if (!object.Equals(SingingInfo, other.SingingInfo)) return false;
      if (StateChanged != other.StateChanged) return false;
      if (Faceandselfangle != other.Faceandselfangle) return false;
      if (!object.Equals(SpecialInfo, other.SpecialInfo)) return false;
      if (!object.Equals(CollectInfo, other.CollectInfo)) return false;
      if (!object.Equals(ClimbInfo, other.ClimbInfo)) return false;
      if (YLayer != other.YLayer) return false;
      if (BattleVehicleId != other.BattleVehicleId) return false;
      if(!skillCoreInfo_.Equals(other.skillCoreInfo_)) return false;
      if (!object.Equals(BornInfo, other.BornInfo)) return false;
      if (!object.Equals(FishInfo, other.FishInfo)) return false;
      if (!object.Equals(DoubleActionClipInfo, other.DoubleActionClipInfo)) return false;
      // Floats are compared exactly with !=, so values that differ by rounding are unequal.
      if (MoveTime != other.MoveTime) return false;
      if (!object.Equals(BehitInfo, other.BehitInfo)) return false;
      if (!object.Equals(DanceInfo, other.DanceInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each present field's hash is XORed into a seed of 1. Fields at their default are skipped,
      // matching how they are left out of the wire form.
      int hash = 1;
      if (EntityId != 0UL) hash ^= EntityId.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (Shrink != 0) hash ^= Shrink.GetHashCode();
      // The lists are mixed in unconditionally, even when they are empty.
      hash ^= attrList_.GetHashCode();
      if (deadInfo_ != null) hash ^= DeadInfo.GetHashCode();
      if (defaultInfo_ != null) hash ^= DefaultInfo.GetHashCode();
      if (skillInfo_ != null) hash ^= SkillInfo.GetHashCode();
      if (singingInfo_ != null) hash ^= SingingInfo.GetHashCode();
      if (StateChanged != false) hash ^= StateChanged.GetHashCode();
      if (Faceandselfangle != 0) hash ^= Faceandselfangle.GetHashCode();
      if (specialInfo_ != null) hash ^= SpecialInfo.GetHashCode();
      if (collectInfo_ != null) hash ^= CollectInfo.GetHashCode();
      if (climbInfo_ != null) hash ^= ClimbInfo.GetHashCode();
      if (YLayer != 0) hash ^= YLayer.GetHashCode();
      if (BattleVehicleId != 0) hash ^= BattleVehicleId.GetHashCode();
      hash ^= skillCoreInfo_.GetHashCode();
      if (bornInfo_ != null) hash ^= BornInfo.GetHashCode();
      if (fishInfo_ != null) hash ^= FishInfo.GetHashCode();
      if (doubleActionClipInfo_ != null) hash ^= DoubleActionClipInfo.GetHashCode();
      if (MoveTime != 0F) hash ^= MoveTime.GetHashCode();
      if (behitInfo_ != null) hash ^= BehitInfo.GetHashCode();
      if (danceInfo_ != null) hash ^= DanceInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // The message is rendered as JSON for debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with the varint wire type, (1 << 3) | 0. A zero id writes nothing at all.
      if (EntityId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(EntityId);
      }
      if (position_ != null) {
        // Tag 18 is (2 << 3) | 2, the length-delimited type, so WriteMessage writes the nested
        // message's size before its body.
        output.WriteRawTag(18);
        output.WriteMessage(Position);
      }
      if (Shrink != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Shrink);
      }
      // An empty list writes nothing. Otherwise each element gets its own tag 34 and length
      // prefix.
      attrList_.WriteTo(output, _repeated_attrList_codec);
      if (deadInfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(DeadInfo);
      }
      if (defaultInfo_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(DefaultInfo);
      }
      if (skillInfo_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(SkillInfo);
      }
      if (singingInfo_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(SingingInfo);
      }
      if (StateChanged != false) {
        output.WriteRawTag(72);
        // Only true reaches the wire. A reader that finds no field 9 keeps the default false.
        output.WriteBool(StateChanged);
      }
      if (Faceandselfangle != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(Faceandselfangle);
      }
      if (specialInfo_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(SpecialInfo);
      }
      if (collectInfo_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(CollectInfo);
      }
      if (climbInfo_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(ClimbInfo);
      }
      // Tag 112 is (14 << 3) | 0, the last varint field that fits a one-byte tag.
      if (YLayer != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(YLayer);
      }
      if (BattleVehicleId != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(BattleVehicleId);
      }
      skillCoreInfo_.WriteTo(output, _repeated_skillCoreInfo_codec);
      if (bornInfo_ != null) {
        // Fields 17 to 22 need two tag bytes. For field 17, (17 << 3) | 2 = 138 is written as the
        // byte 138, which holds the low seven bits (10) plus the continuation bit, followed by the
        // byte 1, worth 128. Together they decode back to 138.
        output.WriteRawTag(138, 1);
        output.WriteMessage(BornInfo);
      }
      if (fishInfo_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(FishInfo);
      }
      if (doubleActionClipInfo_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(DoubleActionClipInfo);
      }
      if (MoveTime != 0F) {
        // Tag 165 is (20 << 3) | 5, and wire type 5 is fixed 32-bit, so the float always takes
        // four bytes after its two tag bytes.
        output.WriteRawTag(165, 1);
        output.WriteFloat(MoveTime);
      }
      if (behitInfo_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(BehitInfo);
      }
      if (danceInfo_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(DanceInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This has to mirror WriteTo field for field: fields 1 to 15 cost one tag byte each, and
      // fields 16 to 22 cost two.
      int size = 0;
      if (EntityId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntityId);
      }
      if (position_ != null) {
        // ComputeMessageSize already counts the nested message's length prefix along with its
        // body, so only the one tag byte is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (Shrink != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Shrink);
      }
      size += attrList_.CalculateSize(_repeated_attrList_codec);
      if (deadInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeadInfo);
      }
      if (defaultInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefaultInfo);
      }
      if (skillInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkillInfo);
      }
      if (singingInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SingingInfo);
      }
      if (StateChanged != false) {
        // A true bool costs one tag byte plus one byte for the varint value.
        size += 1 + 1;
      }
      if (Faceandselfangle != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Faceandselfangle);
      }
      if (specialInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SpecialInfo);
      }
      if (collectInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CollectInfo);
      }
      if (climbInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClimbInfo);
      }
      if (YLayer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(YLayer);
      }
      if (BattleVehicleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleVehicleId);
      }
      // The list computes its own size, including one tag per element, and returns 0 when it is
      // empty.
      size += skillCoreInfo_.CalculateSize(_repeated_skillCoreInfo_codec);
      if (bornInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BornInfo);
      }
      if (fishInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(FishInfo);
      }
      if (doubleActionClipInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DoubleActionClipInfo);
      }
      if (MoveTime != 0F) {
        // This is two tag bytes plus the fixed four-byte float. For example, MoveTime = 1.5 adds 6
        // bytes whatever its value.
        size += 2 + 4;
      }
      if (behitInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BehitInfo);
      }
      if (danceInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DanceInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StepSyncInfo other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // A scalar is overwritten only when the source value is non-default, so a merge can set a
      // value but can never reset it to zero.
      if (other.EntityId != 0UL) {
        EntityId = other.EntityId;
      }
      if (other.position_ != null) {
        // A missing target sub-message is created empty and then merged into. An existing one is
        // merged in place, so it keeps any fields the source leaves unset instead of being
        // replaced.
        if (position_ == null) {
          position_ = new global::TALNEVEX.Vec3Easy();
        }
        Position.MergeFrom(other.Position);
      }
      // For example, if this Shrink is 5 and other.Shrink is 0, Shrink stays 5. If other.Shrink is
      // 7, it becomes 7.
      if (other.Shrink != 0) {
        Shrink = other.Shrink;
      }
      // The source's entries are appended after this message's entries, and duplicates are kept.
      // Merging a message into itself doubles its lists.
      attrList_.Add(other.attrList_);
      if (other.deadInfo_ != null) {
        if (deadInfo_ == null) {
          deadInfo_ = new global::TALNEVEX.DeadStepSyncInfo();
        }
        DeadInfo.MergeFrom(other.DeadInfo);
      }
      if (other.defaultInfo_ != null) {
        if (defaultInfo_ == null) {
          defaultInfo_ = new global::TALNEVEX.DefaultStepSyncInfo();
        }
        DefaultInfo.MergeFrom(other.DefaultInfo);
      }
      if (other.skillInfo_ != null) {
        if (skillInfo_ == null) {
          skillInfo_ = new global::TALNEVEX.SkillStepSyncInfo();
        }
        SkillInfo.MergeFrom(other.SkillInfo);
      }
      if (other.singingInfo_ != null) {
        if (singingInfo_ == null) {
          singingInfo_ = new global::TALNEVEX.SingingStepSyncInfo();
        }
        SingingInfo.MergeFrom(other.SingingInfo);
      }
      if (other.StateChanged != false) {
        StateChanged = other.StateChanged;
      }
      if (other.Faceandselfangle != 0) {
        Faceandselfangle = other.Faceandselfangle;
      }
      if (other.specialInfo_ != null) {
        if (specialInfo_ == null) {
          specialInfo_ = new global::TALNEVEX.SpecialStepSyncInfo();
        }
        SpecialInfo.MergeFrom(other.SpecialInfo);
      }
      if (other.collectInfo_ != null) {
        if (collectInfo_ == null) {
          collectInfo_ = new global::TALNEVEX.CollectStepSyncInfo();
        }
        CollectInfo.MergeFrom(other.CollectInfo);
      }
      if (other.climbInfo_ != null) {
        if (climbInfo_ == null) {
          climbInfo_ = new global::TALNEVEX.ClimbStepSyncInfo();
        }
        ClimbInfo.MergeFrom(other.ClimbInfo);
      }
      if (other.YLayer != 0) {
        YLayer = other.YLayer;
      }
      if (other.BattleVehicleId != 0) {
        BattleVehicleId = other.BattleVehicleId;
      }
      // skillCoreInfo_ is appended to in the same way as attrList_, never replaced.
      skillCoreInfo_.Add(other.skillCoreInfo_);
      if (other.bornInfo_ != null) {
        if (bornInfo_ == null) {
          bornInfo_ = new global::TALNEVEX.BornSyncInfo();
        }
        BornInfo.MergeFrom(other.BornInfo);
      }
      if (other.fishInfo_ != null) {
        if (fishInfo_ == null) {
          fishInfo_ = new global::TALNEVEX.FishStepSyncInfo();
        }
        FishInfo.MergeFrom(other.FishInfo);
      }
      if (other.doubleActionClipInfo_ != null) {
        if (doubleActionClipInfo_ == null) {
          doubleActionClipInfo_ = new global::TALNEVEX.DoubleActionClipStepSyncInfo();
        }
        DoubleActionClipInfo.MergeFrom(other.DoubleActionClipInfo);
      }
      if (other.MoveTime != 0F) {
        MoveTime = other.MoveTime;
      }
      if (other.behitInfo_ != null) {
        if (behitInfo_ == null) {
          behitInfo_ = new global::TALNEVEX.BeHitInfo();
        }
        BehitInfo.MergeFrom(other.BehitInfo);
      }
      if (other.danceInfo_ != null) {
        if (danceInfo_ == null) {
          danceInfo_ = new global::TALNEVEX.DanceStepSyncInfo();
        }
        DanceInfo.MergeFrom(other.DanceInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A scalar field seen more
      // than once is simply read again, so its last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag is skipped and its data is not kept. This includes a known field
            // number arriving with a different wire type, since that produces a different tag
            // value.
            input.SkipLastField();
            break;
          case 8: {
            EntityId = input.ReadUInt64();
            break;
          }
          case 18: {
            if (position_ == null) {
              position_ = new global::TALNEVEX.Vec3Easy();
            }
            // Data is read into the existing instance, so if field 2 appears twice the second
            // occurrence merges into the same Vec3Easy instead of replacing it.
            input.ReadMessage(position_);
            break;
          }
          case 24: {
            Shrink = input.ReadUInt32();
            break;
          }
          case 34: {
            // Entries are appended to the current list, so parsing into a message that already
            // holds entries adds to them.
            attrList_.AddEntriesFrom(input, _repeated_attrList_codec);
            break;
          }
          case 42: {
            if (deadInfo_ == null) {
              deadInfo_ = new global::TALNEVEX.DeadStepSyncInfo();
            }
            input.ReadMessage(deadInfo_);
            break;
          }
          case 50: {
            if (defaultInfo_ == null) {
              defaultInfo_ = new global::TALNEVEX.DefaultStepSyncInfo();
            }
            input.ReadMessage(defaultInfo_);
            break;
          }
          case 58: {
            if (skillInfo_ == null) {
              skillInfo_ = new global::TALNEVEX.SkillStepSyncInfo();
            }
            input.ReadMessage(skillInfo_);
            break;
          }
          case 66: {
            if (singingInfo_ == null) {
              singingInfo_ = new global::TALNEVEX.SingingStepSyncInfo();
            }
            input.ReadMessage(singingInfo_);
            break;
          }
          case 72: {
            // A bool is read as a varint, so any non-zero value becomes true.
            StateChanged = input.ReadBool();
            break;
          }
          case 80: {
            Faceandselfangle = input.ReadUInt32();
            break;
          }
          case 90: {
            if (specialInfo_ == null) {
              specialInfo_ = new global::TALNEVEX.SpecialStepSyncInfo();
            }
            input.ReadMessage(specialInfo_);
            break;
          }
          case 98: {
            if (collectInfo_ == null) {
              collectInfo_ = new global::TALNEVEX.CollectStepSyncInfo();
            }
            input.ReadMessage(collectInfo_);
            break;
          }
          case 106: {
            if (climbInfo_ == null) {
              climbInfo_ = new global::TALNEVEX.ClimbStepSyncInfo();
            }
            input.ReadMessage(climbInfo_);
            break;
          }
          case 112: {
            YLayer = input.ReadInt32();
            break;
          }
          case 120: {
            BattleVehicleId = input.ReadInt32();
            break;
          }
          // The two tag bytes 130 and 1 have already been decoded to the single value 130 by
          // ReadTag, which is why this case matches 130.
          case 130: {
            skillCoreInfo_.AddEntriesFrom(input, _repeated_skillCoreInfo_codec);
            break;
          }
          // Like every sub-message case, a missing instance is created first, and ReadMessage then
          // fills it from the length-delimited bytes.
          case 138: {
            if (bornInfo_ == null) {
              bornInfo_ = new global::TALNEVEX.BornSyncInfo();
            }
            input.ReadMessage(bornInfo_);
            break;
          }
          case 146: {
            if (fishInfo_ == null) {
              fishInfo_ = new global::TALNEVEX.FishStepSyncInfo();
            }
            input.ReadMessage(fishInfo_);
            break;
          }
          case 154: {
            if (doubleActionClipInfo_ == null) {
              doubleActionClipInfo_ = new global::TALNEVEX.DoubleActionClipStepSyncInfo();
            }
            input.ReadMessage(doubleActionClipInfo_);
            break;
          }
          // Tag 165 is the fixed32 tag for field 20, and ReadFloat consumes exactly four bytes.
          case 165: {
            MoveTime = input.ReadFloat();
            break;
          }
          case 170: {
            if (behitInfo_ == null) {
              behitInfo_ = new global::TALNEVEX.BeHitInfo();
            }
            input.ReadMessage(behitInfo_);
            break;
          }
          case 178: {
            if (danceInfo_ == null) {
              danceInfo_ = new global::TALNEVEX.DanceStepSyncInfo();
            }
            // This is the last known field. Any tag after it that is not listed above falls to the
            // default branch and is skipped.
            input.ReadMessage(danceInfo_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
