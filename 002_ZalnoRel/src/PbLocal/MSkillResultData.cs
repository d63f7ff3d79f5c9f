/*
 * Holds one skill result record as a proto3 protobuf message with 53 numbered fields: integers,
 * bools, floats, three strings, enums, four nested messages and three repeated message lists. Data
 * comes in through MergeFrom(CodedInputStream), which Parser drives, or through
 * MergeFrom(MSkillResultData). It goes out through WriteTo, whose byte count CalculateSize has to
 * predict exactly. A field at its default (zero, false, empty string, null, or the enum value its
 * initializer names) is not written, does not overwrite a value during a merge and does not enter
 * the hash. Clone gives the copy its own nested messages and lists, and Equals and GetHashCode
 * work field by field.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {
/// <summary>
/// Sealed, mutable message type with no locking of its own. A caller that shares one instance
/// across threads, or changes it while WriteTo or CalculateSize runs, has to coordinate that
/// itself. Implementing IEquatable lets collections and comparisons use the typed Equals instead of
/// the object overload.
/// </summary>
public sealed class MSkillResultData : pb::IMessage<MSkillResultData>, global::System.IEquatable<MSkillResultData> {
  /// <summary>
  /// Shared by every parse. The factory lambda builds a fresh message with all defaults, and the
  /// parser then fills it from the input through MergeFrom(CodedInputStream), so one parse never
  /// sees values left over from another.
  /// </summary>
  private static readonly pb::MessageParser<MSkillResultData> _parser = new pb::MessageParser<MSkillResultData>(() => new MSkillResultData());

  /// <summary>Field number for the "summary" field.</summary>
  public const int SummaryFieldNumber = 1;
  /// <summary>
  /// Backing field for field 1. Zero is the proto3 default, so a Summary of 0 cannot be told apart
  /// on the wire from one that was never set.
  /// </summary>
  private int summary_;

  /// <summary>Field number for the "token" field.</summary>
  public const int TokenFieldNumber = 2;
  private int token_;

  /// <summary>Field number for the "damage" field.</summary>
  public const int DamageFieldNumber = 3;
  private bool damage_;

  /// <summary>Field number for the "longAttackEffect" field.</summary>
  public const int LongAttackEffectFieldNumber = 4;
  private bool longAttackEffect_;

  /// <summary>Field number for the "targetType" field.</summary>
  public const int TargetTypeFieldNumber = 5;
  /// <summary>
  /// The enum defaults in this class (Enemy here, and None, Sector, AttackDir, Middle and Default
  /// below) are the values the serializer treats as unset. Changing one of these initializers
  /// without changing the matching checks in WriteTo, CalculateSize, both MergeFrom overloads and
  /// GetHashCode would make those methods disagree with each other.
  /// </summary>
  private global::PbLocal.ESkillTargetType targetType_ = global::PbLocal.ESkillTargetType.Enemy;

  /// <summary>Field number for the "resultJumpWordType" field.</summary>
  public const int ResultJumpWordTypeFieldNumber = 6;
  private global::PbLocal.JumpWordType resultJumpWordType_ = global::PbLocal.JumpWordType.None;

  /// <summary>Field number for the "withoutAccumulate" field.</summary>
  public const int WithoutAccumulateFieldNumber = 7;
  private bool withoutAccumulate_;

  /// <summary>Field number for the "at" field.</summary>
  public const int AtFieldNumber = 8;
  /// <summary>
  /// Float fields like this one travel as fixed 4-byte values (wire type 5), so their encoded size
  /// never depends on the value, unlike the varint-encoded int fields.
  /// </summary>
  private float at_;

  /// <summary>Field number for the "rangeType" field.</summary>
  public const int RangeTypeFieldNumber = 9;
  private global::PbLocal.ESkillRangeType rangeType_ = global::PbLocal.ESkillRangeType.Sector;

  /// <summary>Field number for the "rangeLow" field.</summary>
  public const int RangeLowFieldNumber = 10;
  private float rangeLow_;

  /// <summary>Field number for the "rangeFar" field.</summary>
  public const int RangeFarFieldNumber = 11;
  private float rangeFar_;

  /// <summary>Field number for the "scope" field.</summary>
  public const int ScopeFieldNumber = 12;
  private float scope_;

  /// <summary>Field number for the "angleShift" field.</summary>
  public const int AngleShiftFieldNumber = 13;
  private float angleShift_;

  /// <summary>Field number for the "offsetX" field.</summary>
  public const int OffsetXFieldNumber = 14;
  private float offsetX_;

  /// <summary>Field number for the "offsetZ" field.</summary>
  public const int OffsetZFieldNumber = 15;
  private float offsetZ_;

  /// <summary>Field number for the "loopResult" field.</summary>
  public const int LoopResultFieldNumber = 16;
  private bool loopResult_;

  /// <summary>Field number for the "loopResultCount" field.</summary>
  public const int LoopResultCountFieldNumber = 17;
  private int loopResultCount_;

  /// <summary>Field number for the "loopResultCycle" field.</summary>
  public const int LoopResultCycleFieldNumber = 18;
  private float loopResultCycle_;

  /// <summary>Field number for the "loop" field.</summary>
  public const int LoopFieldNumber = 19;
  private bool loop_;

  /// <summary>Field number for the "loopCount" field.</summary>
  public const int LoopCountFieldNumber = 20;
  private int loopCount_;

  /// <summary>Field number for the "loopCycle" field.</summary>
  public const int LoopCycleFieldNumber = 21;
  private float loopCycle_;

  /// <summary>Field number for the "loopHit" field.</summary>
  public const int LoopHitFieldNumber = 22;
  private bool loopHit_;

  /// <summary>Field number for the "beatBack" field.</summary>
  public const int BeatBackFieldNumber = 23;
  private bool beatBack_;

  /// <summary>Field number for the "useBeatBackDistance" field.</summary>
  public const int UseBeatBackDistanceFieldNumber = 24;
  private bool useBeatBackDistance_;

  /// <summary>Field number for the "beatBackDistance" field.</summary>
  public const int BeatBackDistanceFieldNumber = 25;
  private float beatBackDistance_;

  /// <summary>Field number for the "beatBackCurve" field.</summary>
  public const int BeatBackCurveFieldNumber = 26;
  /// <summary>
  /// Starts as an empty string rather than null, and the setter refuses null. Code may therefore
  /// read Length on it without a null check, as WriteTo, CalculateSize and GetHashCode do.
  /// </summary>
  private string beatBackCurve_ = "";

  /// <summary>Field number for the "beatBackType" field.</summary>
  public const int BeatBackTypeFieldNumber = 27;
  private global::PbLocal.ESkillBeatBackType beatBackType_ = global::PbLocal.ESkillBeatBackType.AttackDir;

  /// <summary>Field number for the "longAttackData" field.</summary>
  public const int LongAttackDataFieldNumber = 28;
  /// <summary>
  /// Nested messages such as this one start null, meaning absent. For Equals, null is different
  /// from an empty instance, and a non-null instance is written even if all of its own fields are
  /// at their defaults.
  /// </summary>
  private global::PbLocal.MSkillLongAttackData longAttackData_;

  /// <summary>Field number for the "useCameraShake" field.</summary>
  public const int UseCameraShakeFieldNumber = 29;
  private bool useCameraShake_;

  /// <summary>Field number for the "shakeOnlyCri" field.</summary>
  public const int ShakeOnlyCriFieldNumber = 30;
  private bool shakeOnlyCri_;

  /// <summary>Field number for the "cameraShakeData" field.</summary>
  public const int CameraShakeDataFieldNumber = 31;
  private global::PbLocal.MCameraShakeData cameraShakeData_;

  /// <summary>Field number for the "cameraShakeIndex" field.</summary>
  public const int CameraShakeIndexFieldNumber = 32;
  private int cameraShakeIndex_;

  /// <summary>Field number for the "affectDir" field.</summary>
  public const int AffectDirFieldNumber = 33;
  private global::PbLocal.ESkillAffectDir affectDir_ = global::PbLocal.ESkillAffectDir.AttackDir;

  /// <summary>Field number for the "fx" field.</summary>
  public const int FxFieldNumber = 34;
  private int fx_;

  /// <summary>Field number for the "fxFollow" field.</summary>
  public const int FxFollowFieldNumber = 35;
  private bool fxFollow_;

  /// <summary>Field number for the "fxPosition" field.</summary>
  public const int FxPositionFieldNumber = 36;
  private global::PbLocal.ESkillFxPosition fxPosition_ = global::PbLocal.ESkillFxPosition.Middle;

  /// <summary>Field number for the "hitAudio" field.</summary>
  public const int HitAudioFieldNumber = 37;
  private string hitAudio_ = "";

  /// <summary>Field number for the "fxCri" field.</summary>
  public const int FxCriFieldNumber = 38;
  private int fxCri_;

  /// <summary>Field number for the "fxFollowCri" field.</summary>
  public const int FxFollowCriFieldNumber = 39;
  private bool fxFollowCri_;

  /// <summary>Field number for the "fxPositionCri" field.</summary>
  public const int FxPositionCriFieldNumber = 40;
  private global::PbLocal.ESkillFxPosition fxPositionCri_ = global::PbLocal.ESkillFxPosition.Middle;

  /// <summary>Field number for the "hitAudioCri" field.</summary>
  public const int HitAudioCriFieldNumber = 41;
  private string hitAudioCri_ = "";

  /// <summary>Field number for the "resultFxList" field.</summary>
  public const int ResultFxListFieldNumber = 42;
  /// <summary>
  /// Codec for the repeated list. 338 is the full tag for field 42 with wire type 2 (42 × 8 + 2),
  /// and each list element is written under it as its own length-delimited entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::PbLocal.MSkillFxData> _repeated_resultFxList_codec
      = pb::FieldCodec.ForMessage(338, global::PbLocal.MSkillFxData.Parser);
  /// <summary>
  /// Readonly and created up front, so ResultFxList is never null. Callers add or remove items on
  /// this one instance, and an empty list writes nothing.
  /// </summary>
  private readonly pbc::RepeatedField<global::PbLocal.MSkillFxData> resultFxList_ = new pbc::RepeatedField<global::PbLocal.MSkillFxData>();

  /// <summary>Field number for the "index" field.</summary>
  public const int IndexFieldNumber = 43;
  private int index_;

  /// <summary>Field number for the "jumpWordCurve" field.</summary>
  public const int JumpWordCurveFieldNumber = 44;
  private int jumpWordCurve_;

  /// <summary>Field number for the "targetSelectType" field.</summary>
  public const int TargetSelectTypeFieldNumber = 45;
  private global::PbLocal.ESkillTargetSelectType targetSelectType_ = global::PbLocal.ESkillTargetSelectType.Default;

  /// <summary>Field number for the "attrBehitFxList" field.</summary>
  public const int AttrBehitFxListFieldNumber = 46;
  /// <summary>
  /// 370 is field 46 with wire type 2 (46 × 8 + 2). The crit list below uses 378 for field 47 in
  /// the same way.
  /// </summary>
  private static readonly pb::FieldCodec<global::PbLocal.MSkillAttrFx> _repeated_attrBehitFxList_codec
      = pb::FieldCodec.ForMessage(370, global::PbLocal.MSkillAttrFx.Parser);
  private readonly pbc::RepeatedField<global::PbLocal.MSkillAttrFx> attrBehitFxList_ = new pbc::RepeatedField<global::PbLocal.MSkillAttrFx>();

  /// <summary>Field number for the "attrBehitCritFxList" field.</summary>
  public const int AttrBehitCritFxListFieldNumber = 47;
  private static readonly pb::FieldCodec<global::PbLocal.MSkillAttrFx> _repeated_attrBehitCritFxList_codec
      = pb::FieldCodec.ForMessage(378, global::PbLocal.MSkillAttrFx.Parser);
  private readonly pbc::RepeatedField<global::PbLocal.MSkillAttrFx> attrBehitCritFxList_ = new pbc::RepeatedField<global::PbLocal.MSkillAttrFx>();

  /// <summary>Field number for the "damageSign" field.</summary>
  public const int DamageSignFieldNumber = 48;
  private int damageSign_;

  /// <summary>Field number for the "beHitCameraFx" field.</summary>
  public const int BeHitCameraFxFieldNumber = 49;
  private int beHitCameraFx_;

  /// <summary>Field number for the "delayDamageTime" field.</summary>
  public const int DelayDamageTimeFieldNumber = 50;
  private float delayDamageTime_;

  /// <summary>Field number for the "damageRange" field.</summary>
  public const int DamageRangeFieldNumber = 51;
  /// <summary>
  /// Another nested message that stays null until it is assigned, merged into from another message,
  /// or read from input.
  /// </summary>
  private global::PbLocal.MSkillRangeData damageRange_;

  /// <summary>Field number for the "longAttackMultiTarget" field.</summary>
  public const int LongAttackMultiTargetFieldNumber = 52;
  private bool longAttackMultiTarget_;

  /// <summary>Field number for the "beatBackData" field.</summary>
  public const int BeatBackDataFieldNumber = 53;
  private global::PbLocal.MSkillBeatBackData beatBackData_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MSkillResultData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor by position. Index 3 is its place among the top-level
    // messages of the file described by PblSkillReflection, so the number has to follow that
    // file's message order.
    get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Explicit interface member, so code that holds only an IMessage can still reach the static
    // descriptor.
    get { return Descriptor; }
  }

  /// <summary>
  /// Leaves every field at its declared initializer: zeros, false, empty strings, the named enum
  /// defaults, null nested messages and empty lists.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSkillResultData() {
  }

  /// <summary>
  /// Copy constructor behind Clone. Nested messages and the three lists are cloned, so edits to the
  /// copy do not reach the source. The nested ones are assigned through their properties, whose
  /// setters only store the reference.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSkillResultData(MSkillResultData other) : this() {
    // Scalars and enums are value types and the strings are immutable, so plain assignment gives
    // the copy its own values.
    summary_ = other.summary_;
    token_ = other.token_;
    damage_ = other.damage_;
    longAttackEffect_ = other.longAttackEffect_;
    targetType_ = other.targetType_;
    resultJumpWordType_ = other.resultJumpWordType_;
    withoutAccumulate_ = other.withoutAccumulate_;
    at_ = other.at_;
    rangeType_ = other.rangeType_;
    rangeLow_ = other.rangeLow_;
    rangeFar_ = other.rangeFar_;
    scope_ = other.scope_;
    angleShift_ = other.angleShift_;
    offsetX_ = other.offsetX_;
    offsetZ_ = other.offsetZ_;
    loopResult_ = other.loopResult_;
    loopResultCount_ = other.loopResultCount_;
    loopResultCycle_ = other.loopResultCycle_;
    loop_ = other.loop_;
    loopCount_ = other.loopCount_;
    loopCycle_ = other.loopCycle_;
    loopHit_ = other.loopHit_;
    beatBack_ = other.beatBack_;
    useBeatBackDistance_ = other.useBeatBackDistance_;
    beatBackDistance_ = other.beatBackDistance_;
    beatBackCurve_ = other.beatBackCurve_;
    beatBackType_ = other.beatBackType_;
    // A null nested message stays null in the copy instead of becoming an empty instance, which
    // keeps Equals and WriteTo giving the same results for source and copy.
    LongAttackData = other.longAttackData_ != null ? other.LongAttackData.Clone() : null;
    useCameraShake_ = other.useCameraShake_;
    shakeOnlyCri_ = other.shakeOnlyCri_;
    CameraShakeData = other.cameraShakeData_ != null ? other.CameraShakeData.Clone() : null;
    cameraShakeIndex_ = other.cameraShakeIndex_;
    affectDir_ = other.affectDir_;
    fx_ = other.fx_;
    fxFollow_ = other.fxFollow_;
    fxPosition_ = other.fxPosition_;
    hitAudio_ = other.hitAudio_;
    fxCri_ = other.fxCri_;
    fxFollowCri_ = other.fxFollowCri_;
    fxPositionCri_ = other.fxPositionCri_;
    hitAudioCri_ = other.hitAudioCri_;
    // The readonly list field can be replaced here only because this is a constructor. The chained
    // this() first built an empty list, and this clone takes its place.
    resultFxList_ = other.resultFxList_.Clone();
    index_ = other.index_;
    jumpWordCurve_ = other.jumpWordCurve_;
    targetSelectType_ = other.targetSelectType_;
    attrBehitFxList_ = other.attrBehitFxList_.Clone();
    attrBehitCritFxList_ = other.attrBehitCritFxList_.Clone();
    damageSign_ = other.damageSign_;
    beHitCameraFx_ = other.beHitCameraFx_;
    delayDamageTime_ = other.delayDamageTime_;
    // Like the other nested fields, a present range is cloned, so changing the copy's DamageRange
    // leaves the source's range untouched.
    DamageRange = other.damageRange_ != null ? other.DamageRange.Clone() : null;
    longAttackMultiTarget_ = other.longAttackMultiTarget_;
    BeatBackData = other.beatBackData_ != null ? other.BeatBackData.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSkillResultData Clone() {
    // Returns an independent copy, and Equals with the original holds right after the call.
    return new MSkillResultData(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Summary {
    get { return summary_; }
    set {
      summary_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Token {
    get { return token_; }
    set {
      token_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Damage {
    get { return damage_; }
    set {
      damage_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool LongAttackEffect {
    get { return longAttackEffect_; }
    set {
      longAttackEffect_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.ESkillTargetType TargetType {
    get { return targetType_; }
    set {
      targetType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.JumpWordType ResultJumpWordType {
    get { return resultJumpWordType_; }
    set {
      resultJumpWordType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool WithoutAccumulate {
    get { return withoutAccumulate_; }
    set {
      withoutAccumulate_ = value;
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
  public global::PbLocal.ESkillRangeType RangeType {
    get { return rangeType_; }
    set {
      rangeType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float RangeLow {
    get { return rangeLow_; }
    set {
      rangeLow_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float RangeFar {
    get { return rangeFar_; }
    set {
      rangeFar_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Scope {
    get { return scope_; }
    set {
      scope_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float AngleShift {
    get { return angleShift_; }
    set {
      angleShift_ = value;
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
  public float OffsetZ {
    get { return offsetZ_; }
    set {
      offsetZ_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool LoopResult {
    get { return loopResult_; }
    set {
      loopResult_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int LoopResultCount {
    get { return loopResultCount_; }
    set {
      loopResultCount_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float LoopResultCycle {
    get { return loopResultCycle_; }
    set {
      loopResultCycle_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Loop {
    get { return loop_; }
    set {
      loop_ = value;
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
  public bool LoopHit {
    get { return loopHit_; }
    set {
      loopHit_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool BeatBack {
    get { return beatBack_; }
    set {
      beatBack_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool UseBeatBackDistance {
    get { return useBeatBackDistance_; }
    set {
      useBeatBackDistance_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float BeatBackDistance {
    get { return beatBackDistance_; }
    set {
      beatBackDistance_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string BeatBackCurve {
    get { return beatBackCurve_; }
    set {
      // CheckNotNull throws ArgumentNullException for null. An absent string must therefore be
      // given as an empty string, which is also how the default is stored.
      beatBackCurve_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.ESkillBeatBackType BeatBackType {
    get { return beatBackType_; }
    set {
      beatBackType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.MSkillLongAttackData LongAttackData {
    // Unlike the string setters, this one accepts null. Null removes the nested message, so
    // WriteTo skips field 28 and Equals treats it as absent.
    get { return longAttackData_; }
    set {
      longAttackData_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool UseCameraShake {
    get { return useCameraShake_; }
    set {
      useCameraShake_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool ShakeOnlyCri {
    get { return shakeOnlyCri_; }
    set {
      shakeOnlyCri_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.MCameraShakeData CameraShakeData {
    get { return cameraShakeData_; }
    set {
      cameraShakeData_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CameraShakeIndex {
    get { return cameraShakeIndex_; }
    set {
      cameraShakeIndex_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.ESkillAffectDir AffectDir {
    get { return affectDir_; }
    set {
      affectDir_ = value;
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
  public bool FxFollow {
    get { return fxFollow_; }
    set {
      fxFollow_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.ESkillFxPosition FxPosition {
    get { return fxPosition_; }
    set {
      fxPosition_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string HitAudio {
    get { return hitAudio_; }
    set {
      hitAudio_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int FxCri {
    get { return fxCri_; }
    set {
      fxCri_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool FxFollowCri {
    get { return fxFollowCri_; }
    set {
      fxFollowCri_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.ESkillFxPosition FxPositionCri {
    get { return fxPositionCri_; }
    set {
      fxPositionCri_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string HitAudioCri {
    get { return hitAudioCri_; }
    set {
      hitAudioCri_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PbLocal.MSkillFxData> ResultFxList {
    // Getter only: the list instance cannot be swapped, only edited. A caller that keeps this
    // reference will see later merges and parses append to it.
    get { return resultFxList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Index {
    get { return index_; }
    set {
      index_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int JumpWordCurve {
    get { return jumpWordCurve_; }
    set {
      jumpWordCurve_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.ESkillTargetSelectType TargetSelectType {
    get { return targetSelectType_; }
    set {
      targetSelectType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PbLocal.MSkillAttrFx> AttrBehitFxList {
    get { return attrBehitFxList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PbLocal.MSkillAttrFx> AttrBehitCritFxList {
    get { return attrBehitCritFxList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int DamageSign {
    get { return damageSign_; }
    set {
      damageSign_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BeHitCameraFx {
    get { return beHitCameraFx_; }
    set {
      beHitCameraFx_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float DelayDamageTime {
    get { return delayDamageTime_; }
    set {
      delayDamageTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.MSkillRangeData DamageRange {
    get { return damageRange_; }
    set {
      damageRange_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool LongAttackMultiTarget {
    get { return longAttackMultiTarget_; }
    set {
      longAttackMultiTarget_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.MSkillBeatBackData BeatBackData {
    get { return beatBackData_; }
    set {
      beatBackData_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Routes to the typed overload. The 'as' cast turns any argument that is not an
    // MSkillResultData into null, and that overload answers null with false.
    return Equals(other as MSkillResultData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MSkillResultData other) {
    // Null is never equal, which also covers the failed cast from the object overload.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // The same instance is equal without checking any fields.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Summary != other.Summary) return false;
    if (Token != other.Token) return false;
    if (Damage != other.Damage) return false;
    if (LongAttackEffect != other.LongAttackEffect) return false;
    if (TargetType != other.TargetType) return false;
    if (ResultJumpWordType != other.ResultJumpWordType) return false;
    if (WithoutAccumulate != other.WithoutAccumulate) return false;
    // Floats are compared exactly, with no tolerance, so two values that differ only by rounding
    // count as unequal.
    if (At != other.At) return false;
    if (RangeType != other.RangeType) return false;
    if (RangeLow != other.RangeLow) return false;
    if (RangeFar != other.RangeFar) return false;
    if (Scope != other.Scope) return false;
    if (AngleShift != other.AngleShift) return false;
    if (OffsetX != other.OffsetX) return false;
    if (OffsetZ != other.OffsetZ) return false;
    if (LoopResult != other.LoopResult) return false;
    if (LoopResultCount != other.LoopResultCount) return false;
    if (LoopResultCycle != other.LoopResultCycle) return false;
    if (Loop != other.Loop) return false;
    if (LoopCount != other.LoopCount) return false;
    if (LoopCycle != other.LoopCycle) return false;
    if (LoopHit != other.LoopHit) return false;
    if (BeatBack != other.BeatBack) return false;
    if (UseBeatBackDistance != other.UseBeatBackDistance) return false;
    if (BeatBackDistance != other.BeatBackDistance) return false;
    // Strings are compared by value, not by reference.
    if (BeatBackCurve != other.BeatBackCurve) return false;
    if (BeatBackType != other.BeatBackType) return false;
    // object.Equals handles the null cases: two nulls are equal, one null is not, and otherwise
    // the nested message's own Equals decides.
    if (!object.Equals(LongAttackData, other.LongAttackData)) return false;
    if (UseCameraShake != other.UseCameraShake) return false;
    if (ShakeOnlyCri != other.ShakeOnlyCri) return false;
    if (!object.Equals(CameraShakeData, other.CameraShakeData)) return false;
    if (CameraShakeIndex != other.CameraShakeIndex) return false;
    if (AffectDir != other.AffectDir) return false;
    if (Fx != other.Fx) return false;
    if (FxFollow != other.FxFollow) return false;
    if (FxPosition != other.FxPosition) return false;
    if (HitAudio != other.HitAudio) return false;
    if (FxCri != other.FxCri) return false;
    if (FxFollowCri != other.FxFollowCri) return false;
    if (FxPositionCri != other.FxPositionCri) return false;
    if (HitAudioCri != other.HitAudioCri) return false;
    // RepeatedField equality compares the count and then each element in order, so the same items
    // in a different order are unequal.
    if(!resultFxList_.Equals(other.resultFxList_)) return false;
    if (Index != other.Index) return false;
    if (JumpWordCurve != other.JumpWordCurve) return false;
    if (TargetSelectType != other.TargetSelectType) return false;
    if(!attrBehitFxList_.Equals(other.attrBehitFxList_)) return false;
    if(!attrBehitCritFxList_.Equals(other.attrBehitCritFxList_)) return false;
    if (DamageSign != other.DamageSign) return false;
    if (BeHitCameraFx != other.BeHitCameraFx) return false;
    if (DelayDamageTime != other.DelayDamageTime) return false;
    if (!object.Equals(DamageRange, other.DamageRange)) return false;
    if (LongAttackMultiTarget != other.LongAttackMultiTarget) return false;
    if (!object.Equals(BeatBackData, other.BeatBackData)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field that is not at its default, plus the three
    // list hashes. Skipping defaults keeps the hash in line with Equals, because two equal
    // messages have the same values in every field.
    int hash = 1;
    if (Summary != 0) hash ^= Summary.GetHashCode();
    if (Token != 0) hash ^= Token.GetHashCode();
    if (Damage != false) hash ^= Damage.GetHashCode();
    if (LongAttackEffect != false) hash ^= LongAttackEffect.GetHashCode();
    // Enum fields are hashed only when they differ from their named default, the same condition
    // WriteTo uses to decide whether to write them.
    if (TargetType != global::PbLocal.ESkillTargetType.Enemy) hash ^= TargetType.GetHashCode();
    if (ResultJumpWordType != global::PbLocal.JumpWordType.None) hash ^= ResultJumpWordType.GetHashCode();
    if (WithoutAccumulate != false) hash ^= WithoutAccumulate.GetHashCode();
    if (At != 0F) hash ^= At.GetHashCode();
    if (RangeType != global::PbLocal.ESkillRangeType.Sector) hash ^= RangeType.GetHashCode();
    if (RangeLow != 0F) hash ^= RangeLow.GetHashCode();
    if (RangeFar != 0F) hash ^= RangeFar.GetHashCode();
    if (Scope != 0F) hash ^= Scope.GetHashCode();
    if (AngleShift != 0F) hash ^= AngleShift.GetHashCode();
    if (OffsetX != 0F) hash ^= OffsetX.GetHashCode();
    if (OffsetZ != 0F) hash ^= OffsetZ.GetHashCode();
    if (LoopResult != false) hash ^= LoopResult.GetHashCode();
    if (LoopResultCount != 0) hash ^= LoopResultCount.GetHashCode();
    if (LoopResultCycle != 0F) hash ^= LoopResultCycle.GetHashCode();
    if (Loop != false) hash ^= Loop.GetHashCode();
    if (LoopCount != 0) hash ^= LoopCount.GetHashCode();
    if (LoopCycle != 0F) hash ^= LoopCycle.GetHashCode();
    if (LoopHit != false) hash ^= LoopHit.GetHashCode();
    if (BeatBack != false) hash ^= BeatBack.GetHashCode();
    if (UseBeatBackDistance != false) hash ^= UseBeatBackDistance.GetHashCode();
    if (BeatBackDistance != 0F) hash ^= BeatBackDistance.GetHashCode();
    // Strings are tested by Length, which works because the property can never hold null.
    if (BeatBackCurve.Length != 0) hash ^= BeatBackCurve.GetHashCode();
    if (BeatBackType != global::PbLocal.ESkillBeatBackType.AttackDir) hash ^= BeatBackType.GetHashCode();
    // Nested messages are hashed only when the backing field is not null; their own GetHashCode
    // supplies the value.
    if (longAttackData_ != null) hash ^= LongAttackData.GetHashCode();
    if (UseCameraShake != false) hash ^= UseCameraShake.GetHashCode();
    if (ShakeOnlyCri != false) hash ^= ShakeOnlyCri.GetHashCode();
    if (cameraShakeData_ != null) hash ^= CameraShakeData.GetHashCode();
    if (CameraShakeIndex != 0) hash ^= CameraShakeIndex.GetHashCode();
    if (AffectDir != global::PbLocal.ESkillAffectDir.AttackDir) hash ^= AffectDir.GetHashCode();
    if (Fx != 0) hash ^= Fx.GetHashCode();
    if (FxFollow != false) hash ^= FxFollow.GetHashCode();
    if (FxPosition != global::PbLocal.ESkillFxPosition.Middle) hash ^= FxPosition.GetHashCode();
    if (HitAudio.Length != 0) hash ^= HitAudio.GetHashCode();
    if (FxCri != 0) hash ^= FxCri.GetHashCode();
    if (FxFollowCri != false) hash ^= FxFollowCri.GetHashCode();
    if (FxPositionCri != global::PbLocal.ESkillFxPosition.Middle) hash ^= FxPositionCri.GetHashCode();
    if (HitAudioCri.Length != 0) hash ^= HitAudioCri.GetHashCode();
    // List hashes are folded in without a default check, so an empty list still contributes its
    // own fixed hash.
    hash ^= resultFxList_.GetHashCode();
    if (Index != 0) hash ^= Index.GetHashCode();
    if (JumpWordCurve != 0) hash ^= JumpWordCurve.GetHashCode();
    if (TargetSelectType != global::PbLocal.ESkillTargetSelectType.Default) hash ^= TargetSelectType.GetHashCode();
    hash ^= attrBehitFxList_.GetHashCode();
    hash ^= attrBehitCritFxList_.GetHashCode();
    if (DamageSign != 0) hash ^= DamageSign.GetHashCode();
    if (BeHitCameraFx != 0) hash ^= BeHitCameraFx.GetHashCode();
    if (DelayDamageTime != 0F) hash ^= DelayDamageTime.GetHashCode();
    if (damageRange_ != null) hash ^= DamageRange.GetHashCode();
    if (LongAttackMultiTarget != false) hash ^= LongAttackMultiTarget.GetHashCode();
    if (beatBackData_ != null) hash ^= BeatBackData.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON text through JsonFormatter for logs and debugging. This is not the binary wire
    // format that WriteTo produces.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes fields in ascending field-number order, each as a tag followed by its value, and skips
  /// defaults. The byte count has to match CalculateSize, because a parent that embeds this message
  /// writes that size as the length prefix before the fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Summary != 0) {
      // Tag 8 is field 1 with wire type 0 (varint): 1 × 8 + 0. For example, Summary = 150 writes
      // the bytes 08 96 01, three bytes in all.
      output.WriteRawTag(8);
      output.WriteInt32(Summary);
    }
    if (Token != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Token);
    }
    if (Damage != false) {
      output.WriteRawTag(24);
      output.WriteBool(Damage);
    }
    if (LongAttackEffect != false) {
      output.WriteRawTag(32);
      output.WriteBool(LongAttackEffect);
    }
    // Enums are written as their int value with wire type 0, and tag 40 is 5 × 8. A TargetType of
    // Enemy writes nothing.
    if (TargetType != global::PbLocal.ESkillTargetType.Enemy) {
      output.WriteRawTag(40);
      output.WriteEnum((int) TargetType);
    }
    if (ResultJumpWordType != global::PbLocal.JumpWordType.None) {
      output.WriteRawTag(48);
      output.WriteEnum((int) ResultJumpWordType);
    }
    if (WithoutAccumulate != false) {
      output.WriteRawTag(56);
      output.WriteBool(WithoutAccumulate);
    }
    if (At != 0F) {
      // 69 is field 8 with wire type 5 (32-bit): 8 × 8 + 5. The float then takes exactly four
      // bytes.
      output.WriteRawTag(69);
      output.WriteFloat(At);
    }
    if (RangeType != global::PbLocal.ESkillRangeType.Sector) {
      output.WriteRawTag(72);
      output.WriteEnum((int) RangeType);
    }
    if (RangeLow != 0F) {
      output.WriteRawTag(85);
      output.WriteFloat(RangeLow);
    }
    if (RangeFar != 0F) {
      output.WriteRawTag(93);
      output.WriteFloat(RangeFar);
    }
    if (Scope != 0F) {
      output.WriteRawTag(101);
      output.WriteFloat(Scope);
    }
    if (AngleShift != 0F) {
      output.WriteRawTag(109);
      output.WriteFloat(AngleShift);
    }
    if (OffsetX != 0F) {
      output.WriteRawTag(117);
      output.WriteFloat(OffsetX);
    }
    if (OffsetZ != 0F) {
      output.WriteRawTag(125);
      output.WriteFloat(OffsetZ);
    }
    if (LoopResult != false) {
      // From field 16 on, the tag no longer fits in one varint byte. 16 × 8 = 128 is written as
      // the pair 128, 1: the low seven bits with the continuation bit set, then 128 >> 7.
      output.WriteRawTag(128, 1);
      output.WriteBool(LoopResult);
    }
    if (LoopResultCount != 0) {
      output.WriteRawTag(136, 1);
      output.WriteInt32(LoopResultCount);
    }
    if (LoopResultCycle != 0F) {
      output.WriteRawTag(149, 1);
      output.WriteFloat(LoopResultCycle);
    }
    if (Loop != false) {
      output.WriteRawTag(152, 1);
      output.WriteBool(Loop);
    }
    if (LoopCount != 0) {
      output.WriteRawTag(160, 1);
      output.WriteInt32(LoopCount);
    }
    if (LoopCycle != 0F) {
      output.WriteRawTag(173, 1);
      output.WriteFloat(LoopCycle);
    }
    if (LoopHit != false) {
      output.WriteRawTag(176, 1);
      output.WriteBool(LoopHit);
    }
    if (BeatBack != false) {
      output.WriteRawTag(184, 1);
      output.WriteBool(BeatBack);
    }
    if (UseBeatBackDistance != false) {
      output.WriteRawTag(192, 1);
      output.WriteBool(UseBeatBackDistance);
    }
    if (BeatBackDistance != 0F) {
      output.WriteRawTag(205, 1);
      output.WriteFloat(BeatBackDistance);
    }
    if (BeatBackCurve.Length != 0) {
      // The pair 210, 1 encodes tag 210 = 26 × 8 + 2, the length-delimited wire type. WriteString
      // then writes the UTF-8 byte length followed by the bytes.
      output.WriteRawTag(210, 1);
      output.WriteString(BeatBackCurve);
    }
    if (BeatBackType != global::PbLocal.ESkillBeatBackType.AttackDir) {
      output.WriteRawTag(216, 1);
      output.WriteEnum((int) BeatBackType);
    }
    if (longAttackData_ != null) {
      // Tag 226 = 28 × 8 + 2. WriteMessage writes the nested message's size and then its fields,
      // so a nested message that is empty but not null still costs the two tag bytes plus a zero
      // length byte.
      output.WriteRawTag(226, 1);
      output.WriteMessage(LongAttackData);
    }
    if (UseCameraShake != false) {
      output.WriteRawTag(232, 1);
      output.WriteBool(UseCameraShake);
    }
    if (ShakeOnlyCri != false) {
      output.WriteRawTag(240, 1);
      output.WriteBool(ShakeOnlyCri);
    }
    if (cameraShakeData_ != null) {
      output.WriteRawTag(250, 1);
      output.WriteMessage(CameraShakeData);
    }
    if (CameraShakeIndex != 0) {
      // 256 = 32 × 8 is encoded as 128, 2: the low seven bits are 0 with the continuation bit set,
      // then 256 >> 7 = 2.
      output.WriteRawTag(128, 2);
      output.WriteInt32(CameraShakeIndex);
    }
    if (AffectDir != global::PbLocal.ESkillAffectDir.AttackDir) {
      output.WriteRawTag(136, 2);
      output.WriteEnum((int) AffectDir);
    }
    if (Fx != 0) {
      output.WriteRawTag(144, 2);
      output.WriteInt32(Fx);
    }
    if (FxFollow != false) {
      output.WriteRawTag(152, 2);
      output.WriteBool(FxFollow);
    }
    if (FxPosition != global::PbLocal.ESkillFxPosition.Middle) {
      output.WriteRawTag(160, 2);
      output.WriteEnum((int) FxPosition);
    }
    // Tag 298 = 37 × 8 + 2, split into 170 (42 plus the continuation bit) and 2.
    if (HitAudio.Length != 0) {
      output.WriteRawTag(170, 2);
      output.WriteString(HitAudio);
    }
    if (FxCri != 0) {
      output.WriteRawTag(176, 2);
      output.WriteInt32(FxCri);
    }
    if (FxFollowCri != false) {
      output.WriteRawTag(184, 2);
      output.WriteBool(FxFollowCri);
    }
    if (FxPositionCri != global::PbLocal.ESkillFxPosition.Middle) {
      output.WriteRawTag(192, 2);
      output.WriteEnum((int) FxPositionCri);
    }
    if (HitAudioCri.Length != 0) {
      output.WriteRawTag(202, 2);
      output.WriteString(HitAudioCri);
    }
    // Writes one entry per element under tag 338, in list order, and nothing for an empty list.
    // The call sits between fields 41 and 43 to keep the ascending field order.
    resultFxList_.WriteTo(output, _repeated_resultFxList_codec);
    if (Index != 0) {
      output.WriteRawTag(216, 2);
      output.WriteInt32(Index);
    }
    if (JumpWordCurve != 0) {
      output.WriteRawTag(224, 2);
      output.WriteInt32(JumpWordCurve);
    }
    if (TargetSelectType != global::PbLocal.ESkillTargetSelectType.Default) {
      output.WriteRawTag(232, 2);
      output.WriteEnum((int) TargetSelectType);
    }
    // Both attribute-fx lists come after field 45 and before field 48, again keeping the ascending
    // field order.
    attrBehitFxList_.WriteTo(output, _repeated_attrBehitFxList_codec);
    attrBehitCritFxList_.WriteTo(output, _repeated_attrBehitCritFxList_codec);
    if (DamageSign != 0) {
      // Field 48: 384 = 48 × 8 becomes the pair 128, 3.
      output.WriteRawTag(128, 3);
      output.WriteInt32(DamageSign);
    }
    if (BeHitCameraFx != 0) {
      output.WriteRawTag(136, 3);
      output.WriteInt32(BeHitCameraFx);
    }
    if (DelayDamageTime != 0F) {
      // 405 = 50 × 8 + 5 for a float, split into 149 (21 plus the continuation bit) and 3.
      output.WriteRawTag(149, 3);
      output.WriteFloat(DelayDamageTime);
    }
    if (damageRange_ != null) {
      output.WriteRawTag(154, 3);
      output.WriteMessage(DamageRange);
    }
    if (LongAttackMultiTarget != false) {
      output.WriteRawTag(160, 3);
      output.WriteBool(LongAttackMultiTarget);
    }
    // Field 53 uses tag 426 = 53 × 8 + 2, written as 170, 3 and followed by the nested message's
    // length and bytes.
    if (beatBackData_ != null) {
      output.WriteRawTag(170, 3);
      output.WriteMessage(BeatBackData);
    }
  }

  /// <summary>
  /// Adds up the bytes WriteTo will emit, field by field, under the same default checks. Fields 1
  /// to 15 take one tag byte and fields 16 to 53 take two. Any change to WriteTo needs the same
  /// change here, or length prefixes computed from this count will not match the bytes actually
  /// written.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Summary != 0) {
      // ComputeInt32Size gives the varint length: 1 byte for 1 to 127, 2 for 128 to 16383, and 10
      // for any negative value, which is sign-extended to 64 bits. Summary = 150 gives 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Summary);
    }
    if (Token != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Token);
    }
    if (Damage != false) {
      // A true bool is always one varint byte, so the total is the tag byte plus 1.
      size += 1 + 1;
    }
    if (LongAttackEffect != false) {
      size += 1 + 1;
    }
    if (TargetType != global::PbLocal.ESkillTargetType.Enemy) {
      // ComputeEnumSize is the varint length of the enum's int value. A negative value would take
      // 10 bytes, as it does for a negative int32.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TargetType);
    }
    if (ResultJumpWordType != global::PbLocal.JumpWordType.None) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ResultJumpWordType);
    }
    if (WithoutAccumulate != false) {
      size += 1 + 1;
    }
    if (At != 0F) {
      // One tag byte plus the four fixed bytes of a float, whatever its value.
      size += 1 + 4;
    }
    if (RangeType != global::PbLocal.ESkillRangeType.Sector) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RangeType);
    }
    if (RangeLow != 0F) {
      size += 1 + 4;
    }
    if (RangeFar != 0F) {
      size += 1 + 4;
    }
    if (Scope != 0F) {
      size += 1 + 4;
    }
    if (AngleShift != 0F) {
      size += 1 + 4;
    }
    if (OffsetX != 0F) {
      size += 1 + 4;
    }
    if (OffsetZ != 0F) {
      size += 1 + 4;
    }
    if (LoopResult != false) {
      // Field 16 needs a two-byte tag, hence 2 + 1 for a bool.
      size += 2 + 1;
    }
    if (LoopResultCount != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(LoopResultCount);
    }
    if (LoopResultCycle != 0F) {
      size += 2 + 4;
    }
    if (Loop != false) {
      size += 2 + 1;
    }
    if (LoopCount != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(LoopCount);
    }
    if (LoopCycle != 0F) {
      size += 2 + 4;
    }
    if (LoopHit != false) {
      size += 2 + 1;
    }
    if (BeatBack != false) {
      size += 2 + 1;
    }
    if (UseBeatBackDistance != false) {
      size += 2 + 1;
    }
    if (BeatBackDistance != 0F) {
      size += 2 + 4;
    }
    if (BeatBackCurve.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes. A three-letter ASCII
      // BeatBackCurve adds 2 + (1 + 3) = 6.
      size += 2 + pb::CodedOutputStream.ComputeStringSize(BeatBackCurve);
    }
    if (BeatBackType != global::PbLocal.ESkillBeatBackType.AttackDir) {
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BeatBackType);
    }
    if (longAttackData_ != null) {
      // ComputeMessageSize is the nested message's own CalculateSize plus the varint length of
      // that size, matching what WriteMessage writes.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(LongAttackData);
    }
    if (UseCameraShake != false) {
      size += 2 + 1;
    }
    if (ShakeOnlyCri != false) {
      size += 2 + 1;
    }
    if (cameraShakeData_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(CameraShakeData);
    }
    if (CameraShakeIndex != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(CameraShakeIndex);
    }
    if (AffectDir != global::PbLocal.ESkillAffectDir.AttackDir) {
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) AffectDir);
    }
    if (Fx != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(Fx);
    }
    if (FxFollow != false) {
      size += 2 + 1;
    }
    if (FxPosition != global::PbLocal.ESkillFxPosition.Middle) {
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) FxPosition);
    }
    if (HitAudio.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(HitAudio);
    }
    if (FxCri != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(FxCri);
    }
    if (FxFollowCri != false) {
      size += 2 + 1;
    }
    if (FxPositionCri != global::PbLocal.ESkillFxPosition.Middle) {
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) FxPositionCri);
    }
    if (HitAudioCri.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(HitAudioCri);
    }
    // Each list element costs its two tag bytes plus a length-prefixed message, all summed by the
    // codec. An empty list adds 0.
    size += resultFxList_.CalculateSize(_repeated_resultFxList_codec);
    if (Index != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(Index);
    }
    if (JumpWordCurve != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(JumpWordCurve);
    }
    if (TargetSelectType != global::PbLocal.ESkillTargetSelectType.Default) {
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) TargetSelectType);
    }
    // Both attribute-fx lists are sized by their own codecs, with each entry counted with its
    // 2-byte tag.
    size += attrBehitFxList_.CalculateSize(_repeated_attrBehitFxList_codec);
    size += attrBehitCritFxList_.CalculateSize(_repeated_attrBehitCritFxList_codec);
    if (DamageSign != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(DamageSign);
    }
    if (BeHitCameraFx != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(BeHitCameraFx);
    }
    if (DelayDamageTime != 0F) {
      size += 2 + 4;
    }
    if (damageRange_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(DamageRange);
    }
    if (LongAttackMultiTarget != false) {
      size += 2 + 1;
    }
    if (beatBackData_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(BeatBackData);
    }
    // The total reflects the message as it is now. Changing a field after computing it makes the
    // number stale for the next WriteTo.
    return size;
  }

  /// <summary>
  /// Overlays another message onto this one. A non-default scalar, string or enum in other replaces
  /// the value here, nested messages are merged recursively, and lists are appended. A default in
  /// other never clears a value here, so merging cannot reset a field to zero, false or empty.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MSkillResultData other) {
    // Merging null does nothing and raises no error.
    if (other == null) {
      return;
    }
    // Example: with this.Summary = 5, other.Summary = 0 leaves 5, while other.Summary = 7 makes it
    // 7.
    if (other.Summary != 0) {
      Summary = other.Summary;
    }
    if (other.Token != 0) {
      Token = other.Token;
    }
    if (other.Damage != false) {
      Damage = other.Damage;
    }
    if (other.LongAttackEffect != false) {
      LongAttackEffect = other.LongAttackEffect;
    }
    // An enum at its named default in other does not overwrite a non-default value here.
    if (other.TargetType != global::PbLocal.ESkillTargetType.Enemy) {
      TargetType = other.TargetType;
    }
    if (other.ResultJumpWordType != global::PbLocal.JumpWordType.None) {
      ResultJumpWordType = other.ResultJumpWordType;
    }
    if (other.WithoutAccumulate != false) {
      WithoutAccumulate = other.WithoutAccumulate;
    }
    if (other.At != 0F) {
      At = other.At;
    }
    if (other.RangeType != global::PbLocal.ESkillRangeType.Sector) {
      RangeType = other.RangeType;
    }
    if (other.RangeLow != 0F) {
      RangeLow = other.RangeLow;
    }
    if (other.RangeFar != 0F) {
      RangeFar = other.RangeFar;
    }
    if (other.Scope != 0F) {
      Scope = other.Scope;
    }
    if (other.AngleShift != 0F) {
      AngleShift = other.AngleShift;
    }
    if (other.OffsetX != 0F) {
      OffsetX = other.OffsetX;
    }
    if (other.OffsetZ != 0F) {
      OffsetZ = other.OffsetZ;
    }
    if (other.LoopResult != false) {
      LoopResult = other.LoopResult;
    }
    if (other.LoopResultCount != 0) {
      LoopResultCount = other.LoopResultCount;
    }
    if (other.LoopResultCycle != 0F) {
      LoopResultCycle = other.LoopResultCycle;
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
    if (other.LoopHit != false) {
      LoopHit = other.LoopHit;
    }
    if (other.BeatBack != false) {
      BeatBack = other.BeatBack;
    }
    if (other.UseBeatBackDistance != false) {
      UseBeatBackDistance = other.UseBeatBackDistance;
    }
    if (other.BeatBackDistance != 0F) {
      BeatBackDistance = other.BeatBackDistance;
    }
    // An empty string in other counts as unset and leaves this message's string as it was.
    if (other.BeatBackCurve.Length != 0) {
      BeatBackCurve = other.BeatBackCurve;
    }
    if (other.BeatBackType != global::PbLocal.ESkillBeatBackType.AttackDir) {
      BeatBackType = other.BeatBackType;
    }
    if (other.longAttackData_ != null) {
      // Creates an empty target only when other has the nested message, then merges into it rather
      // than taking other's instance, so the two messages do not share this nested object.
      if (longAttackData_ == null) {
        longAttackData_ = new global::PbLocal.MSkillLongAttackData();
      }
      LongAttackData.MergeFrom(other.LongAttackData);
    }
    if (other.UseCameraShake != false) {
      UseCameraShake = other.UseCameraShake;
    }
    if (other.ShakeOnlyCri != false) {
      ShakeOnlyCri = other.ShakeOnlyCri;
    }
    if (other.cameraShakeData_ != null) {
      if (cameraShakeData_ == null) {
        cameraShakeData_ = new global::PbLocal.MCameraShakeData();
      }
      CameraShakeData.MergeFrom(other.CameraShakeData);
    }
    if (other.CameraShakeIndex != 0) {
      CameraShakeIndex = other.CameraShakeIndex;
    }
    if (other.AffectDir != global::PbLocal.ESkillAffectDir.AttackDir) {
      AffectDir = other.AffectDir;
    }
    if (other.Fx != 0) {
      Fx = other.Fx;
    }
    if (other.FxFollow != false) {
      FxFollow = other.FxFollow;
    }
    if (other.FxPosition != global::PbLocal.ESkillFxPosition.Middle) {
      FxPosition = other.FxPosition;
    }
    if (other.HitAudio.Length != 0) {
      HitAudio = other.HitAudio;
    }
    if (other.FxCri != 0) {
      FxCri = other.FxCri;
    }
    if (other.FxFollowCri != false) {
      FxFollowCri = other.FxFollowCri;
    }
    if (other.FxPositionCri != global::PbLocal.ESkillFxPosition.Middle) {
      FxPositionCri = other.FxPositionCri;
    }
    if (other.HitAudioCri.Length != 0) {
      HitAudioCri = other.HitAudioCri;
    }
    // Appends other's elements after the existing ones. Nothing is replaced or removed, so merging
    // the same source twice repeats its elements.
    resultFxList_.Add(other.resultFxList_);
    if (other.Index != 0) {
      Index = other.Index;
    }
    if (other.JumpWordCurve != 0) {
      JumpWordCurve = other.JumpWordCurve;
    }
    if (other.TargetSelectType != global::PbLocal.ESkillTargetSelectType.Default) {
      TargetSelectType = other.TargetSelectType;
    }
    attrBehitFxList_.Add(other.attrBehitFxList_);
    attrBehitCritFxList_.Add(other.attrBehitCritFxList_);
    if (other.DamageSign != 0) {
      DamageSign = other.DamageSign;
    }
    if (other.BeHitCameraFx != 0) {
      BeHitCameraFx = other.BeHitCameraFx;
    }
    if (other.DelayDamageTime != 0F) {
      DelayDamageTime = other.DelayDamageTime;
    }
    if (other.damageRange_ != null) {
      // Creates the target range message the first time it is needed, then merges into it. An
      // existing range keeps any field that other leaves at its default.
      if (damageRange_ == null) {
        damageRange_ = new global::PbLocal.MSkillRangeData();
      }
      DamageRange.MergeFrom(other.DamageRange);
    }
    if (other.LongAttackMultiTarget != false) {
      LongAttackMultiTarget = other.LongAttackMultiTarget;
    }
    if (other.beatBackData_ != null) {
      if (beatBackData_ == null) {
        beatBackData_ = new global::PbLocal.MSkillBeatBackData();
      }
      BeatBackData.MergeFrom(other.BeatBackData);
    }
  }

  /// <summary>
  /// Decodes fields from the stream until ReadTag returns 0, which marks the end of the input, or
  /// of the nested message when reached through ReadMessage. Fields may arrive in any order and may
  /// repeat. For scalars the last value read wins, nested messages merge each occurrence, and lists
  /// append. Calling this on a message that already holds data combines the two rather than
  /// replacing it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Tags not listed below are skipped and discarded, so a parse followed by WriteTo does not
        // reproduce them.
        default:
          input.SkipLastField();
          break;
        case 8: {
          Summary = input.ReadInt32();
          break;
        }
        case 16: {
          Token = input.ReadInt32();
          break;
        }
        case 24: {
          Damage = input.ReadBool();
          break;
        }
        case 32: {
          LongAttackEffect = input.ReadBool();
          break;
        }
        case 40: {
          // Enums are cast straight from the read int into the backing field. A number with no
          // named member is therefore kept as that raw value rather than rejected.
          targetType_ = (global::PbLocal.ESkillTargetType) input.ReadEnum();
          break;
        }
        case 48: {
          resultJumpWordType_ = (global::PbLocal.JumpWordType) input.ReadEnum();
          break;
        }
        case 56: {
          WithoutAccumulate = input.ReadBool();
          break;
        }
        case 69: {
          // Tag 69 is field 8 with the fixed 32-bit wire type. A value for field 8 sent under
          // another wire type would carry a different tag and fall to the skip branch.
          At = input.ReadFloat();
          break;
        }
        case 72: {
          rangeType_ = (global::PbLocal.ESkillRangeType) input.ReadEnum();
          break;
        }
        case 85: {
          RangeLow = input.ReadFloat();
          break;
        }
        case 93: {
          RangeFar = input.ReadFloat();
          break;
        }
        case 101: {
          Scope = input.ReadFloat();
          break;
        }
        case 109: {
          AngleShift = input.ReadFloat();
          break;
        }
        case 117: {
          OffsetX = input.ReadFloat();
          break;
        }
        case 125: {
          OffsetZ = input.ReadFloat();
          break;
        }
        // ReadTag returns the whole decoded varint, so the two bytes 128, 1 written for field 16
        // arrive here as the single value 128.
        case 128: {
          LoopResult = input.ReadBool();
          break;
        }
        case 136: {
          LoopResultCount = input.ReadInt32();
          break;
        }
        case 149: {
          LoopResultCycle = input.ReadFloat();
          break;
        }
        case 152: {
          Loop = input.ReadBool();
          break;
        }
        case 160: {
          LoopCount = input.ReadInt32();
          break;
        }
        case 173: {
          LoopCycle = input.ReadFloat();
          break;
        }
        case 176: {
          LoopHit = input.ReadBool();
          break;
        }
        case 184: {
          BeatBack = input.ReadBool();
          break;
        }
        case 192: {
          UseBeatBackDistance = input.ReadBool();
          break;
        }
        case 205: {
          BeatBackDistance = input.ReadFloat();
          break;
        }
        case 210: {
          // ReadString decodes a length-prefixed UTF-8 string and never yields null, so the
          // setter's null check never fires here.
          BeatBackCurve = input.ReadString();
          break;
        }
        case 216: {
          beatBackType_ = (global::PbLocal.ESkillBeatBackType) input.ReadEnum();
          break;
        }
        case 226: {
          // If field 28 appears more than once, later occurrences merge into the instance created
          // for the first one instead of replacing it.
          if (longAttackData_ == null) {
            longAttackData_ = new global::PbLocal.MSkillLongAttackData();
          }
          input.ReadMessage(longAttackData_);
          break;
        }
        case 232: {
          UseCameraShake = input.ReadBool();
          break;
        }
        case 240: {
          ShakeOnlyCri = input.ReadBool();
          break;
        }
        case 250: {
          if (cameraShakeData_ == null) {
            cameraShakeData_ = new global::PbLocal.MCameraShakeData();
          }
          input.ReadMessage(cameraShakeData_);
          break;
        }
        // Tag 256 is field 32 as a varint, the two bytes 128, 2 that WriteTo writes.
        case 256: {
          CameraShakeIndex = input.ReadInt32();
          break;
        }
        case 264: {
          affectDir_ = (global::PbLocal.ESkillAffectDir) input.ReadEnum();
          break;
        }
        case 272: {
          Fx = input.ReadInt32();
          break;
        }
        case 280: {
          FxFollow = input.ReadBool();
          break;
        }
        case 288: {
          fxPosition_ = (global::PbLocal.ESkillFxPosition) input.ReadEnum();
          break;
        }
        case 298: {
          HitAudio = input.ReadString();
          break;
        }
        case 304: {
          FxCri = input.ReadInt32();
          break;
        }
        case 312: {
          FxFollowCri = input.ReadBool();
          break;
        }
        case 320: {
          fxPositionCri_ = (global::PbLocal.ESkillFxPosition) input.ReadEnum();
          break;
        }
        case 330: {
          HitAudioCri = input.ReadString();
          break;
        }
        case 338: {
          // Each occurrence of tag 338 adds one MSkillFxData parsed from its length-delimited
          // bytes. Entries may be interleaved with other fields and are still appended in arrival
          // order.
          resultFxList_.AddEntriesFrom(input, _repeated_resultFxList_codec);
          break;
        }
        case 344: {
          Index = input.ReadInt32();
          break;
        }
        case 352: {
          JumpWordCurve = input.ReadInt32();
          break;
        }
        case 360: {
          targetSelectType_ = (global::PbLocal.ESkillTargetSelectType) input.ReadEnum();
          break;
        }
        case 370: {
          attrBehitFxList_.AddEntriesFrom(input, _repeated_attrBehitFxList_codec);
          break;
        }
        case 378: {
          // Parses crit entries into their own list. Entries under tag 378 never land in
          // attrBehitFxList, even though both lists hold MSkillAttrFx.
          attrBehitCritFxList_.AddEntriesFrom(input, _repeated_attrBehitCritFxList_codec);
          break;
        }
        case 384: {
          DamageSign = input.ReadInt32();
          break;
        }
        case 392: {
          BeHitCameraFx = input.ReadInt32();
          break;
        }
        // Tag 405 = 50 × 8 + 5 carries DelayDamageTime as a fixed 32-bit float.
        case 405: {
          DelayDamageTime = input.ReadFloat();
          break;
        }
        case 410: {
          if (damageRange_ == null) {
            damageRange_ = new global::PbLocal.MSkillRangeData();
          }
          input.ReadMessage(damageRange_);
          break;
        }
        case 416: {
          // Bools are read as varints, and any nonzero value reads as true.
          LongAttackMultiTarget = input.ReadBool();
          break;
        }
        case 426: {
          // Same lazy creation and merge as the other nested fields. Field 53 is the highest field
          // number this message reads.
          if (beatBackData_ == null) {
            beatBackData_ = new global::PbLocal.MSkillBeatBackData();
          }
          input.ReadMessage(beatBackData_);
          break;
        }
      }
    }
  }

}
}

#endregion
