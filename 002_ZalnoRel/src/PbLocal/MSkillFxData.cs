/*
 * Holds one skill effect entry as a protobuf message in the Google.Protobuf style. It carries
 * scalar settings for timing, looping, bone placement, scale, offsets and visibility, plus a
 * repeated list of MSkillAttrFx entries. Values come in through the property setters, the copy
 * constructor, MergeFrom from another instance, or MergeFrom from a CodedInputStream. They go out
 * through WriteTo, and CalculateSize gives the exact byte count WriteTo will produce. Each scalar
 * has a default (zero, false, empty string, or a named enum member) that is never written, hashed
 * or merged, so those five methods must keep identical per-field default checks.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  #region Messages
  /// <summary>
  /// Field numbers 1 to 28 fix both the wire tags used below and the ascending order in which
  /// WriteTo emits fields. Renumbering or retyping a field therefore changes the binary format, and
  /// bytes written before the change will decode into the wrong properties.
  /// </summary>
  public sealed class MSkillFxData : pb::IMessage<MSkillFxData> {
    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;

    /// <summary>Field number for the "follow" field.</summary>
    public const int FollowFieldNumber = 2;
    private bool follow_;

    /// <summary>Field number for the "at" field.</summary>
    public const int AtFieldNumber = 3;
    private float at_;

    /// <summary>Field number for the "end" field.</summary>
    public const int EndFieldNumber = 4;
    private float end_;

    /// <summary>Field number for the "loopCount" field.</summary>
    public const int LoopCountFieldNumber = 5;
    /// <summary>
    /// Stored as a signed int32 and written as a varint, so a negative LoopCount takes ten bytes on
    /// the wire under protobuf's int32 encoding, while small positive counts take one.
    /// </summary>
    private int loopCount_;

    /// <summary>Field number for the "loopCycle" field.</summary>
    public const int LoopCycleFieldNumber = 6;
    private float loopCycle_;

    /// <summary>Field number for the "fx" field.</summary>
    public const int FxFieldNumber = 7;
    /// <summary>
    /// Plain int32 like LoopCount and Index; zero means unset and is skipped on write, so zero
    /// cannot be told apart from absent after a round trip.
    /// </summary>
    private int fx_;

    /// <summary>Field number for the "warningTime" field.</summary>
    public const int WarningTimeFieldNumber = 8;
    private float warningTime_;

    /// <summary>Field number for the "bone" field.</summary>
    public const int BoneFieldNumber = 9;

    /// <summary>Field number for the "scaleX" field.</summary>
    public const int ScaleXFieldNumber = 10;
    private float scaleX_;

    /// <summary>Field number for the "scaleY" field.</summary>
    public const int ScaleYFieldNumber = 11;
    private float scaleY_;

    /// <summary>Field number for the "scaleZ" field.</summary>
    public const int ScaleZFieldNumber = 12;
    private float scaleZ_;

    /// <summary>Field number for the "offsetX" field.</summary>
    public const int OffsetXFieldNumber = 13;
    private float offsetX_;

    /// <summary>Field number for the "offsetY" field.</summary>
    public const int OffsetYFieldNumber = 14;
    private float offsetY_;

    /// <summary>Field number for the "offsetZ" field.</summary>
    public const int OffsetZFieldNumber = 15;
    private float offsetZ_;

    /// <summary>Field number for the "targetOffsetX" field.</summary>
    public const int TargetOffsetXFieldNumber = 16;
    private float targetOffsetX_;

    /// <summary>Field number for the "targetOffsetY" field.</summary>
    public const int TargetOffsetYFieldNumber = 17;
    private float targetOffsetY_;

    /// <summary>Field number for the "targetOffsetZ" field.</summary>
    public const int TargetOffsetZFieldNumber = 18;
    private float targetOffsetZ_;

    /// <summary>Field number for the "offsetFace" field.</summary>
    public const int OffsetFaceFieldNumber = 19;
    private float offsetFace_;

    /// <summary>Field number for the "stickToGround" field.</summary>
    public const int StickToGroundFieldNumber = 20;
    private bool stickToGround_;

    /// <summary>Field number for the "destroyDelay" field.</summary>
    public const int DestroyDelayFieldNumber = 21;
    private float destroyDelay_;

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 22;
    private int index_;

    /// <summary>Field number for the "attrFxList" field.</summary>
    public const int AttrFxListFieldNumber = 23;

    /// <summary>Field number for the "fxShowToType" field.</summary>
    public const int FxShowToTypeFieldNumber = 24;

    /// <summary>Field number for the "useHeightPercent" field.</summary>
    public const int UseHeightPercentFieldNumber = 25;
    private bool useHeightPercent_;

    /// <summary>Field number for the "heightPercent" field.</summary>
    public const int HeightPercentFieldNumber = 26;
    private float heightPercent_;

    /// <summary>Field number for the "multiTarget" field.</summary>
    public const int MultiTargetFieldNumber = 27;
    private bool multiTarget_;

    /// <summary>Field number for the "followTargetRotation" field.</summary>
    public const int FollowTargetRotationFieldNumber = 28;
    private bool followTargetRotation_;

    /// <summary>
    /// Shared parser whose factory makes a fresh empty instance for each parse; the static Parser
    /// property hands it out.
    /// </summary>
    private static readonly pb::MessageParser<MSkillFxData> _parser = new pb::MessageParser<MSkillFxData>(() => new MSkillFxData());
    /// <summary>
    /// Codec for the repeated field. 186 is the full tag, field 23 shifted left three bits (184)
    /// plus wire type 2 (length-delimited), so every list element is written as its own
    /// length-prefixed submessage.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSkillAttrFx> _repeated_attrFxList_codec
        = pb::FieldCodec.ForMessage(186, global::PbLocal.MSkillAttrFx.Parser);
    /// <summary>
    /// The code treats FirerBased as the default Type; a message whose Type is FirerBased omits
    /// field 1 when written and contributes nothing to the hash.
    /// </summary>
    private ESkillFxType type_ = ESkillFxType.FirerBased;
    /// <summary>
    /// Starts as an empty string rather than null. The Bone setter rejects null, so Bone.Length in
    /// GetHashCode, WriteTo, CalculateSize and MergeFrom can be read without a null check.
    /// </summary>
    private string bone_ = "";
    /// <summary>
    /// Readonly and created once per instance; callers change the list in place through AttrFxList,
    /// since that property has no setter. Only the copy constructor replaces it, which is legal for
    /// a readonly field inside a constructor.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MSkillAttrFx> attrFxList_ = new pbc::RepeatedField<global::PbLocal.MSkillAttrFx>();
    /// <summary>
    /// The code treats ShowToSkillFirer as the default FxShowToType, so field 24 is written only
    /// when another member is chosen.
    /// </summary>
    private ESkillFxShowToType fxShowToType_ = ESkillFxShowToType.ShowToSkillFirer;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSkillFxData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by position 6 in the MessageTypes list of
      // PblSkillReflection's file descriptor; the index has to match where this message sits in
      // that descriptor.
      get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit IMessage implementation that returns the same static descriptor, so reflection
      // through the interface and through the class agree.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillFxData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillFxData(MSkillFxData other) : this() {
      type_ = other.type_;
      follow_ = other.follow_;
      at_ = other.at_;
      end_ = other.end_;
      loopCount_ = other.loopCount_;
      loopCycle_ = other.loopCycle_;
      fx_ = other.fx_;
      warningTime_ = other.warningTime_;
      bone_ = other.bone_;
      scaleX_ = other.scaleX_;
      scaleY_ = other.scaleY_;
      scaleZ_ = other.scaleZ_;
      offsetX_ = other.offsetX_;
      offsetY_ = other.offsetY_;
      offsetZ_ = other.offsetZ_;
      targetOffsetX_ = other.targetOffsetX_;
      targetOffsetY_ = other.targetOffsetY_;
      targetOffsetZ_ = other.targetOffsetZ_;
      offsetFace_ = other.offsetFace_;
      stickToGround_ = other.stickToGround_;
      destroyDelay_ = other.destroyDelay_;
      index_ = other.index_;
      // The list gets its own RepeatedField from Clone, so adding to or removing from the copy's
      // AttrFxList does not change the source's list.
      attrFxList_ = other.attrFxList_.Clone();
      fxShowToType_ = other.fxShowToType_;
      useHeightPercent_ = other.useHeightPercent_;
      heightPercent_ = other.heightPercent_;
      multiTarget_ = other.multiTarget_;
      followTargetRotation_ = other.followTargetRotation_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillFxData Clone() {
      // Builds a copy through the copy constructor, so Clone and new MSkillFxData(x) produce the
      // same result.
      return new MSkillFxData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ESkillFxType Type {
      get { return type_; }
      // No range check: any ESkillFxType value, including an integer cast that names no member, is
      // stored and later written with WriteEnum as its int.
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Follow {
      get { return follow_; }
      set {
        follow_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float At {
      get { return at_; }
      set {
        at_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float End {
      get { return end_; }
      set {
        end_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LoopCount {
      get { return loopCount_; }
      set {
        loopCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float LoopCycle {
      get { return loopCycle_; }
      set {
        loopCycle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fx {
      get { return fx_; }
      set {
        fx_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float WarningTime {
      get { return warningTime_; }
      set {
        warningTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Bone {
      get { return bone_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, keeping the
        // empty-string default as the only "unset" form of Bone.
        bone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float ScaleX {
      get { return scaleX_; }
      set {
        scaleX_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float ScaleY {
      get { return scaleY_; }
      set {
        scaleY_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float ScaleZ {
      get { return scaleZ_; }
      set {
        scaleZ_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float OffsetX {
      get { return offsetX_; }
      set {
        offsetX_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float OffsetY {
      get { return offsetY_; }
      set {
        offsetY_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float OffsetZ {
      get { return offsetZ_; }
      set {
        offsetZ_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TargetOffsetX {
      get { return targetOffsetX_; }
      set {
        targetOffsetX_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TargetOffsetY {
      get { return targetOffsetY_; }
      set {
        targetOffsetY_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TargetOffsetZ {
      get { return targetOffsetZ_; }
      set {
        targetOffsetZ_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float OffsetFace {
      get { return offsetFace_; }
      set {
        offsetFace_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool StickToGround {
      get { return stickToGround_; }
      set {
        stickToGround_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DestroyDelay {
      get { return destroyDelay_; }
      set {
        destroyDelay_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillAttrFx> AttrFxList {
      // Getter only. To replace the contents, call Clear and then Add on the returned list; the
      // list object itself stays the same for the life of the instance.
      get { return attrFxList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ESkillFxShowToType FxShowToType {
      get { return fxShowToType_; }
      set {
        fxShowToType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseHeightPercent {
      get { return useHeightPercent_; }
      set {
        useHeightPercent_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float HeightPercent {
      get { return heightPercent_; }
      set {
        heightPercent_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool MultiTarget {
      get { return multiTarget_; }
      set {
        multiTarget_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FollowTargetRotation {
      get { return followTargetRotation_; }
      set {
        followTargetRotation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any object that is not an MSkillFxData, so the typed overload
      // returns false for those.
      return Equals(other as MSkillFxData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSkillFxData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is equal to itself even if a float field holds NaN, because this check
      // runs before any field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Follow != other.Follow) return false;
      // Float fields are compared with !=. As a result, 0F and -0F count as equal, and NaN in any
      // float field makes two distinct instances unequal even when their bits match.
      if (At != other.At) return false;
      if (End != other.End) return false;
      if (LoopCount != other.LoopCount) return false;
      if (LoopCycle != other.LoopCycle) return false;
      if (Fx != other.Fx) return false;
      if (WarningTime != other.WarningTime) return false;
      // String != compares by ordinal value, not by reference, so two separately built identical
      // bone names are equal.
      if (Bone != other.Bone) return false;
      if (ScaleX != other.ScaleX) return false;
      if (ScaleY != other.ScaleY) return false;
      if (ScaleZ != other.ScaleZ) return false;
      if (OffsetX != other.OffsetX) return false;
      if (OffsetY != other.OffsetY) return false;
      if (OffsetZ != other.OffsetZ) return false;
      if (TargetOffsetX != other.TargetOffsetX) return false;
      if (TargetOffsetY != other.TargetOffsetY) return false;
      if (TargetOffsetZ != other.TargetOffsetZ) return false;
      if (OffsetFace != other.OffsetFace) return false;
      if (StickToGround != other.StickToGround) return false;
      if (DestroyDelay != other.DestroyDelay) return false;
      if (Index != other.Index) return false;
      // RepeatedField equality compares element count and then each element in order with its own
      // Equals, so the same entries in a different order make the messages unequal.
      if(!attrFxList_.Equals(other.attrFxList_)) return false;
      if (FxShowToType != other.FxShowToType) return false;
      if (UseHeightPercent != other.UseHeightPercent) return false;
      if (HeightPercent != other.HeightPercent) return false;
      if (MultiTarget != other.MultiTarget) return false;
      if (FollowTargetRotation != other.FollowTargetRotation) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-default field. A message with every scalar at
      // its default hashes to 1 XOR the list's hash, and equal messages get equal hashes because
      // they share the same set of non-default fields.
      int hash = 1;
      if (Type != ESkillFxType.FirerBased) hash ^= Type.GetHashCode();
      if (Follow != false) hash ^= Follow.GetHashCode();
      // Skipping 0F also skips -0F, since 0F != -0F is false. The two zeros, which Equals treats
      // as equal, therefore never reach float.GetHashCode, which is not guaranteed to return the
      // same value for both.
      if (At != 0F) hash ^= At.GetHashCode();
      if (End != 0F) hash ^= End.GetHashCode();
      if (LoopCount != 0) hash ^= LoopCount.GetHashCode();
      if (LoopCycle != 0F) hash ^= LoopCycle.GetHashCode();
      if (Fx != 0) hash ^= Fx.GetHashCode();
      if (WarningTime != 0F) hash ^= WarningTime.GetHashCode();
      if (Bone.Length != 0) hash ^= Bone.GetHashCode();
      if (ScaleX != 0F) hash ^= ScaleX.GetHashCode();
      if (ScaleY != 0F) hash ^= ScaleY.GetHashCode();
      if (ScaleZ != 0F) hash ^= ScaleZ.GetHashCode();
      if (OffsetX != 0F) hash ^= OffsetX.GetHashCode();
      if (OffsetY != 0F) hash ^= OffsetY.GetHashCode();
      if (OffsetZ != 0F) hash ^= OffsetZ.GetHashCode();
      if (TargetOffsetX != 0F) hash ^= TargetOffsetX.GetHashCode();
      if (TargetOffsetY != 0F) hash ^= TargetOffsetY.GetHashCode();
      if (TargetOffsetZ != 0F) hash ^= TargetOffsetZ.GetHashCode();
      if (OffsetFace != 0F) hash ^= OffsetFace.GetHashCode();
      if (StickToGround != false) hash ^= StickToGround.GetHashCode();
      if (DestroyDelay != 0F) hash ^= DestroyDelay.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      // The list hash is always mixed in, with no default check, as an empty list has a fixed hash
      // of its own.
      hash ^= attrFxList_.GetHashCode();
      if (FxShowToType != ESkillFxShowToType.ShowToSkillFirer) hash ^= FxShowToType.GetHashCode();
      if (UseHeightPercent != false) hash ^= UseHeightPercent.GetHashCode();
      if (HeightPercent != 0F) hash ^= HeightPercent.GetHashCode();
      if (MultiTarget != false) hash ^= MultiTarget.GetHashCode();
      if (FollowTargetRotation != false) hash ^= FollowTargetRotation.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON form of the message for logs and debugging. Fields at their defaults are
      // left out, the same as in the binary form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left three bits ORed with the wire type. For
      // Type, that is field 1 with varint type 0, giving 8; for At, field 3 with fixed32 type 5,
      // giving 24 | 5 = 29.
      if (Type != ESkillFxType.FirerBased) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Follow != false) {
        output.WriteRawTag(16);
        output.WriteBool(Follow);
      }
      if (At != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(At);
      }
      if (End != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(End);
      }
      if (LoopCount != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(LoopCount);
      }
      if (LoopCycle != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(LoopCycle);
      }
      if (Fx != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Fx);
      }
      if (WarningTime != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(WarningTime);
      }
      if (Bone.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Bone);
      }
      if (ScaleX != 0F) {
        output.WriteRawTag(85);
        output.WriteFloat(ScaleX);
      }
      if (ScaleY != 0F) {
        output.WriteRawTag(93);
        output.WriteFloat(ScaleY);
      }
      if (ScaleZ != 0F) {
        output.WriteRawTag(101);
        output.WriteFloat(ScaleZ);
      }
      if (OffsetX != 0F) {
        output.WriteRawTag(109);
        output.WriteFloat(OffsetX);
      }
      if (OffsetY != 0F) {
        output.WriteRawTag(117);
        output.WriteFloat(OffsetY);
      }
      if (OffsetZ != 0F) {
        output.WriteRawTag(125);
        output.WriteFloat(OffsetZ);
      }
      if (TargetOffsetX != 0F) {
        // From field 16 on, the tag no longer fits in one varint byte. TargetOffsetX is 16 << 3 |
        // 5 = 133, written as the two varint bytes 133 and 1 (low seven bits 5 with the
        // continuation bit set, then 1 for the next 128).
        output.WriteRawTag(133, 1);
        output.WriteFloat(TargetOffsetX);
      }
      if (TargetOffsetY != 0F) {
        output.WriteRawTag(141, 1);
        output.WriteFloat(TargetOffsetY);
      }
      if (TargetOffsetZ != 0F) {
        output.WriteRawTag(149, 1);
        output.WriteFloat(TargetOffsetZ);
      }
      if (OffsetFace != 0F) {
        output.WriteRawTag(157, 1);
        output.WriteFloat(OffsetFace);
      }
      if (StickToGround != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(StickToGround);
      }
      if (DestroyDelay != 0F) {
        output.WriteRawTag(173, 1);
        output.WriteFloat(DestroyDelay);
      }
      if (Index != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(Index);
      }
      // Writes one length-prefixed entry per element with tag 186, in list order. An empty list
      // writes nothing, so no list-level default check is needed here.
      attrFxList_.WriteTo(output, _repeated_attrFxList_codec);
      if (FxShowToType != ESkillFxShowToType.ShowToSkillFirer) {
        output.WriteRawTag(192, 1);
        output.WriteEnum((int) FxShowToType);
      }
      if (UseHeightPercent != false) {
        output.WriteRawTag(200, 1);
        output.WriteBool(UseHeightPercent);
      }
      if (HeightPercent != 0F) {
        output.WriteRawTag(213, 1);
        output.WriteFloat(HeightPercent);
      }
      if (MultiTarget != false) {
        output.WriteRawTag(216, 1);
        output.WriteBool(MultiTarget);
      }
      if (FollowTargetRotation != false) {
        output.WriteRawTag(224, 1);
        output.WriteBool(FollowTargetRotation);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly what WriteTo emits, field by field and behind the same default checks;
      // any field added to one method and not the other gives a size that does not match the
      // bytes.
      int size = 0;
      if (Type != ESkillFxType.FirerBased) {
        // One tag byte plus the varint size of the enum's int value; member values below 128 cost
        // one byte, for a total of 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Follow != false) {
        size += 1 + 1;
      }
      if (At != 0F) {
        // Floats use fixed32 encoding, so each costs one tag byte plus exactly four data bytes
        // whatever the value; At = 1.5F adds 5.
        size += 1 + 4;
      }
      if (End != 0F) {
        size += 1 + 4;
      }
      if (LoopCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoopCount);
      }
      if (LoopCycle != 0F) {
        size += 1 + 4;
      }
      if (Fx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fx);
      }
      if (WarningTime != 0F) {
        size += 1 + 4;
      }
      if (Bone.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Bone);
      }
      if (ScaleX != 0F) {
        size += 1 + 4;
      }
      if (ScaleY != 0F) {
        size += 1 + 4;
      }
      if (ScaleZ != 0F) {
        size += 1 + 4;
      }
      if (OffsetX != 0F) {
        size += 1 + 4;
      }
      if (OffsetY != 0F) {
        size += 1 + 4;
      }
      if (OffsetZ != 0F) {
        size += 1 + 4;
      }
      if (TargetOffsetX != 0F) {
        // Fields 16 and above need two tag bytes, as shown in WriteTo, so each of these floats
        // costs 2 + 4 = 6 bytes.
        size += 2 + 4;
      }
      if (TargetOffsetY != 0F) {
        size += 2 + 4;
      }
      if (TargetOffsetZ != 0F) {
        size += 2 + 4;
      }
      if (OffsetFace != 0F) {
        size += 2 + 4;
      }
      if (StickToGround != false) {
        size += 2 + 1;
      }
      if (DestroyDelay != 0F) {
        size += 2 + 4;
      }
      if (Index != 0) {
        // Worked example: Index = 300 needs two varint bytes (300 is at least 128 and below
        // 16384), so this adds 2 + 2 = 4.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      // Adds each element's tag byte, length prefix and encoded body; an empty list adds 0.
      size += attrFxList_.CalculateSize(_repeated_attrFxList_codec);
      if (FxShowToType != ESkillFxShowToType.ShowToSkillFirer) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) FxShowToType);
      }
      if (UseHeightPercent != false) {
        size += 2 + 1;
      }
      if (HeightPercent != 0F) {
        size += 2 + 4;
      }
      if (MultiTarget != false) {
        size += 2 + 1;
      }
      if (FollowTargetRotation != false) {
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSkillFxData other) {
      // A null source is ignored rather than rejected, leaving this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. For example, with this.At = 1.5F and other.At = 0F, At
      // stays 1.5F. A merge can therefore never reset a field back to its default; assign the
      // property directly for that.
      if (other.Type != ESkillFxType.FirerBased) {
        Type = other.Type;
      }
      if (other.Follow != false) {
        Follow = other.Follow;
      }
      if (other.At != 0F) {
        At = other.At;
      }
      if (other.End != 0F) {
        End = other.End;
      }
      if (other.LoopCount != 0) {
        LoopCount = other.LoopCount;
      }
      if (other.LoopCycle != 0F) {
        LoopCycle = other.LoopCycle;
      }
      if (other.Fx != 0) {
        Fx = other.Fx;
      }
      if (other.WarningTime != 0F) {
        WarningTime = other.WarningTime;
      }
      // An empty Bone in other leaves this Bone as it was; a non-empty one replaces it entirely,
      // with no concatenation.
      if (other.Bone.Length != 0) {
        Bone = other.Bone;
      }
      if (other.ScaleX != 0F) {
        ScaleX = other.ScaleX;
      }
      if (other.ScaleY != 0F) {
        ScaleY = other.ScaleY;
      }
      if (other.ScaleZ != 0F) {
        ScaleZ = other.ScaleZ;
      }
      if (other.OffsetX != 0F) {
        OffsetX = other.OffsetX;
      }
      if (other.OffsetY != 0F) {
        OffsetY = other.OffsetY;
      }
      if (other.OffsetZ != 0F) {
        OffsetZ = other.OffsetZ;
      }
      if (other.TargetOffsetX != 0F) {
        TargetOffsetX = other.TargetOffsetX;
      }
      if (other.TargetOffsetY != 0F) {
        TargetOffsetY = other.TargetOffsetY;
      }
      if (other.TargetOffsetZ != 0F) {
        TargetOffsetZ = other.TargetOffsetZ;
      }
      if (other.OffsetFace != 0F) {
        OffsetFace = other.OffsetFace;
      }
      if (other.StickToGround != false) {
        StickToGround = other.StickToGround;
      }
      if (other.DestroyDelay != 0F) {
        DestroyDelay = other.DestroyDelay;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      // Appends other's entries after this list's existing ones instead of replacing them, so
      // merging the same source twice leaves its entries in the list twice.
      attrFxList_.Add(other.attrFxList_);
      if (other.FxShowToType != ESkillFxShowToType.ShowToSkillFirer) {
        FxShowToType = other.FxShowToType;
      }
      if (other.UseHeightPercent != false) {
        UseHeightPercent = other.UseHeightPercent;
      }
      if (other.HeightPercent != 0F) {
        HeightPercent = other.HeightPercent;
      }
      if (other.MultiTarget != false) {
        MultiTarget = other.MultiTarget;
      }
      if (other.FollowTargetRotation != false) {
        FollowTargetRotation = other.FollowTargetRotation;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields can arrive in any
      // order; a scalar tag seen more than once keeps its last value, the same as
      // MergeFrom(MSkillFxData) does for non-default values.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not in this switch, such as fields from a newer schema or a known number with
            // an unexpected wire type, are read past and dropped. They are not kept, so WriteTo
            // will not reproduce them.
            input.SkipLastField();
            break;
          case 8: {
            // The raw int is cast and stored straight into type_, bypassing the setter. This
            // behaves the same as the setter, since it has no checks, and a number that names no
            // ESkillFxType member is kept as is.
            type_ = (global::PbLocal.ESkillFxType) input.ReadEnum();
            break;
          }
          case 16: {
            Follow = input.ReadBool();
            break;
          }
          case 29: {
            At = input.ReadFloat();
            break;
          }
          case 37: {
            End = input.ReadFloat();
            break;
          }
          case 40: {
            LoopCount = input.ReadInt32();
            break;
          }
          case 53: {
            LoopCycle = input.ReadFloat();
            break;
          }
          case 56: {
            Fx = input.ReadInt32();
            break;
          }
          case 69: {
            WarningTime = input.ReadFloat();
            break;
          }
          case 74: {
            // Assigning through the setter means a zero-length string on the wire resets Bone to
            // empty, unlike MergeFrom(MSkillFxData), which skips empty values.
            Bone = input.ReadString();
            break;
          }
          case 85: {
            ScaleX = input.ReadFloat();
            break;
          }
          case 93: {
            ScaleY = input.ReadFloat();
            break;
          }
          case 101: {
            ScaleZ = input.ReadFloat();
            break;
          }
          case 109: {
            OffsetX = input.ReadFloat();
            break;
          }
          case 117: {
            OffsetY = input.ReadFloat();
            break;
          }
          case 125: {
            OffsetZ = input.ReadFloat();
            break;
          }
          // ReadTag decodes the full varint, so the two bytes 133 and 1 written for TargetOffsetX
          // come back as the single value 133. That is why the case label is 133 and not the byte
          // pair.
          case 133: {
            TargetOffsetX = input.ReadFloat();
            break;
          }
          case 141: {
            TargetOffsetY = input.ReadFloat();
            break;
          }
          case 149: {
            TargetOffsetZ = input.ReadFloat();
            break;
          }
          case 157: {
            OffsetFace = input.ReadFloat();
            break;
          }
          case 160: {
            StickToGround = input.ReadBool();
            break;
          }
          case 173: {
            DestroyDelay = input.ReadFloat();
            break;
          }
          case 176: {
            Index = input.ReadInt32();
            break;
          }
          case 186: {
            // Reads one length-prefixed MSkillAttrFx with the same codec used for writing and
            // appends it, so each occurrence of tag 186 in the input adds one list entry.
            attrFxList_.AddEntriesFrom(input, _repeated_attrFxList_codec);
            break;
          }
          case 192: {
            // Same direct cast-and-store as type_, with no check that the value is an
            // ESkillFxShowToType member.
            fxShowToType_ = (global::PbLocal.ESkillFxShowToType) input.ReadEnum();
            break;
          }
          case 200: {
            UseHeightPercent = input.ReadBool();
            break;
          }
          case 213: {
            HeightPercent = input.ReadFloat();
            break;
          }
          case 216: {
            MultiTarget = input.ReadBool();
            break;
          }
          case 224: {
            FollowTargetRotation = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
