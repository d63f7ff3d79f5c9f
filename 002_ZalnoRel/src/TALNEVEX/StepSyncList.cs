#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
/// <summary>
/// The message type itself, sealed so its protobuf behaviour can't be overridden.
/// DebuggerNonUserCode makes the debugger step over its members. Every list field is readonly and
/// initialised where it is declared, so no field is ever null, and a new instance starts with all
/// 23 lists empty.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class StepSyncList : pb::IMessage<StepSyncList> {
  /// <summary>
  /// Shared parser that callers use to decode bytes into a new StepSyncList. It builds an empty
  /// instance with the factory held in _parser and then fills it through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<StepSyncList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this message's descriptor by its position in the reflection class's message list. The
    // index must match where this message sits in that list, or reflection and JSON formatting
    // would describe a different message type.
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[83]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Leaves all 23 lists as the empty instances created by the field initialisers. The parser's
  /// factory calls this constructor before merging input.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StepSyncList() {
  }

  /// <summary>
  /// Copy constructor behind Clone. Each list is replaced by a clone of the source's list, so
  /// adding to or removing from one message's lists never shows in the other. The elements are
  /// ByteStrings, which are immutable, so both messages can share them without either one seeing a
  /// change.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StepSyncList(StepSyncList other) : this() {
    stateFlows_ = other.stateFlows_.Clone();
    skillResultFlows_ = other.skillResultFlows_.Clone();
    skillEndFlows_ = other.skillEndFlows_.Clone();
    bulletAppearFlows_ = other.bulletAppearFlows_.Clone();
    bulletBoomFlows_ = other.bulletBoomFlows_.Clone();
    bulletDestroyFlows_ = other.bulletDestroyFlows_.Clone();
    buffAddFlows_ = other.buffAddFlows_.Clone();
    buffUpdateFlows_ = other.buffUpdateFlows_.Clone();
    buffRemoveFlows_ = other.buffRemoveFlows_.Clone();
    positionSyncFlows_ = other.positionSyncFlows_.Clone();
    qteSkillListFlows_ = other.qteSkillListFlows_.Clone();
    beatBackFlows_ = other.beatBackFlows_.Clone();
    jumpWordFlows_ = other.jumpWordFlows_.Clone();
    skillStartFlows_ = other.skillStartFlows_.Clone();
    enterHatredFlows_ = other.enterHatredFlows_.Clone();
    skillCoreFlows_ = other.skillCoreFlows_.Clone();
    autoFishFlows_ = other.autoFishFlows_.Clone();
    collectionStateFlow_ = other.collectionStateFlow_.Clone();
    sceneTriggerObjectFlow_ = other.sceneTriggerObjectFlow_.Clone();
    playFxFlows_ = other.playFxFlows_.Clone();
    takePhotoStatusFlows_ = other.takePhotoStatusFlows_.Clone();
    buffEffectTriggerFlows_ = other.buffEffectTriggerFlows_.Clone();
    // All 23 lists must be cloned here. A list left out would keep its empty initialiser, and the
    // copy would quietly lose that field's entries.
    skillTargetFlows_ = other.skillTargetFlows_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StepSyncList Clone() {
    // Returns a deep copy as far as lists go, built by the copy constructor above.
    return new StepSyncList(this);
  }

  /// <summary>Field number for the "stateFlows" field.</summary>
  public const int StateFlowsFieldNumber = 1;
  /// <summary>
  /// Codec for field 1. Its tag 10 comes from (field number &lt;&lt; 3) | wire type, here (1
  /// &lt;&lt; 3) | 2, where wire type 2 means length-delimited. Each element is written as its own
  /// tag, length and bytes.
  /// </summary>
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_stateFlows_codec
      = pb::FieldCodec.ForBytes(10);
  /// <summary>
  /// The list is readonly, so callers change it in place through the StateFlows property instead of
  /// replacing it. Its order is kept on the wire and counts in Equals.
  /// </summary>
  private readonly pbc::RepeatedField<pb::ByteString> stateFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> StateFlows {
    get { return stateFlows_; }
  }

  /// <summary>Field number for the "skillResultFlows" field.</summary>
  public const int SkillResultFlowsFieldNumber = 2;
  /// <summary>
  /// Tag 18 is (2 &lt;&lt; 3) | 2. Every codec in this class follows the same formula with wire
  /// type 2, so field n always uses tag 8n + 2.
  /// </summary>
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_skillResultFlows_codec
      = pb::FieldCodec.ForBytes(18);
  private readonly pbc::RepeatedField<pb::ByteString> skillResultFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> SkillResultFlows {
    get { return skillResultFlows_; }
  }

  /// <summary>Field number for the "skillEndFlows" field.</summary>
  public const int SkillEndFlowsFieldNumber = 3;
  /// <summary>
  /// Tag 26 is (3 &lt;&lt; 3) | 2, which matches case 26 in MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_skillEndFlows_codec
      = pb::FieldCodec.ForBytes(26);
  private readonly pbc::RepeatedField<pb::ByteString> skillEndFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> SkillEndFlows {
    get { return skillEndFlows_; }
  }

  /// <summary>Field number for the "bulletAppearFlows" field.</summary>
  public const int BulletAppearFlowsFieldNumber = 4;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_bulletAppearFlows_codec
      = pb::FieldCodec.ForBytes(34);
  private readonly pbc::RepeatedField<pb::ByteString> bulletAppearFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> BulletAppearFlows {
    get { return bulletAppearFlows_; }
  }

  /// <summary>Field number for the "bulletBoomFlows" field.</summary>
  public const int BulletBoomFlowsFieldNumber = 5;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_bulletBoomFlows_codec
      = pb::FieldCodec.ForBytes(42);
  private readonly pbc::RepeatedField<pb::ByteString> bulletBoomFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> BulletBoomFlows {
    get { return bulletBoomFlows_; }
  }

  /// <summary>Field number for the "bulletDestroyFlows" field.</summary>
  public const int BulletDestroyFlowsFieldNumber = 6;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_bulletDestroyFlows_codec
      = pb::FieldCodec.ForBytes(50);
  private readonly pbc::RepeatedField<pb::ByteString> bulletDestroyFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> BulletDestroyFlows {
    get { return bulletDestroyFlows_; }
  }

  /// <summary>Field number for the "buffAddFlows" field.</summary>
  public const int BuffAddFlowsFieldNumber = 7;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_buffAddFlows_codec
      = pb::FieldCodec.ForBytes(58);
  private readonly pbc::RepeatedField<pb::ByteString> buffAddFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> BuffAddFlows {
    get { return buffAddFlows_; }
  }

  /// <summary>Field number for the "buffUpdateFlows" field.</summary>
  public const int BuffUpdateFlowsFieldNumber = 8;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_buffUpdateFlows_codec
      = pb::FieldCodec.ForBytes(66);
  private readonly pbc::RepeatedField<pb::ByteString> buffUpdateFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> BuffUpdateFlows {
    get { return buffUpdateFlows_; }
  }

  /// <summary>Field number for the "buffRemoveFlows" field.</summary>
  public const int BuffRemoveFlowsFieldNumber = 9;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_buffRemoveFlows_codec
      = pb::FieldCodec.ForBytes(74);
  private readonly pbc::RepeatedField<pb::ByteString> buffRemoveFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> BuffRemoveFlows {
    get { return buffRemoveFlows_; }
  }

  /// <summary>Field number for the "positionSyncFlows" field.</summary>
  public const int PositionSyncFlowsFieldNumber = 10;
  /// <summary>
  /// Tag 82 is (10 &lt;&lt; 3) | 2. Changing it without changing case 82 below would make read and
  /// write disagree.
  /// </summary>
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_positionSyncFlows_codec
      = pb::FieldCodec.ForBytes(82);
  private readonly pbc::RepeatedField<pb::ByteString> positionSyncFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> PositionSyncFlows {
    get { return positionSyncFlows_; }
  }

  /// <summary>Field number for the "QteSkillListFlows" field.</summary>
  public const int QteSkillListFlowsFieldNumber = 11;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_qteSkillListFlows_codec
      = pb::FieldCodec.ForBytes(90);
  private readonly pbc::RepeatedField<pb::ByteString> qteSkillListFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> QteSkillListFlows {
    get { return qteSkillListFlows_; }
  }

  /// <summary>Field number for the "beatBackFlows" field.</summary>
  public const int BeatBackFlowsFieldNumber = 12;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_beatBackFlows_codec
      = pb::FieldCodec.ForBytes(98);
  private readonly pbc::RepeatedField<pb::ByteString> beatBackFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> BeatBackFlows {
    get { return beatBackFlows_; }
  }

  /// <summary>Field number for the "JumpWordFlows" field.</summary>
  public const int JumpWordFlowsFieldNumber = 13;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_jumpWordFlows_codec
      = pb::FieldCodec.ForBytes(106);
  private readonly pbc::RepeatedField<pb::ByteString> jumpWordFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> JumpWordFlows {
    get { return jumpWordFlows_; }
  }

  /// <summary>Field number for the "SkillStartFlows" field.</summary>
  public const int SkillStartFlowsFieldNumber = 14;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_skillStartFlows_codec
      = pb::FieldCodec.ForBytes(114);
  private readonly pbc::RepeatedField<pb::ByteString> skillStartFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> SkillStartFlows {
    get { return skillStartFlows_; }
  }

  /// <summary>Field number for the "EnterHatredFlows" field.</summary>
  public const int EnterHatredFlowsFieldNumber = 15;
  /// <summary>
  /// Tag 122 is (15 &lt;&lt; 3) | 2, the largest tag in this class that still fits in one varint
  /// byte.
  /// </summary>
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_enterHatredFlows_codec
      = pb::FieldCodec.ForBytes(122);
  private readonly pbc::RepeatedField<pb::ByteString> enterHatredFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> EnterHatredFlows {
    get { return enterHatredFlows_; }
  }

  /// <summary>Field number for the "skillCoreFlows" field.</summary>
  public const int SkillCoreFlowsFieldNumber = 16;
  /// <summary>
  /// Tag 130 is (16 &lt;&lt; 3) | 2. From field 16 onward the tag is above 127 and takes two varint
  /// bytes, so each entry in these fields costs one more byte of overhead than an entry in fields 1
  /// to 15.
  /// </summary>
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_skillCoreFlows_codec
      = pb::FieldCodec.ForBytes(130);
  private readonly pbc::RepeatedField<pb::ByteString> skillCoreFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> SkillCoreFlows {
    get { return skillCoreFlows_; }
  }

  /// <summary>Field number for the "autoFishFlows" field.</summary>
  public const int AutoFishFlowsFieldNumber = 17;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_autoFishFlows_codec
      = pb::FieldCodec.ForBytes(138);
  private readonly pbc::RepeatedField<pb::ByteString> autoFishFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> AutoFishFlows {
    get { return autoFishFlows_; }
  }

  /// <summary>Field number for the "collectionStateFlow" field.</summary>
  public const int CollectionStateFlowFieldNumber = 18;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_collectionStateFlow_codec
      = pb::FieldCodec.ForBytes(146);
  /// <summary>
  /// Despite its singular name, this field is a repeated list like the others, and it holds any
  /// number of byte strings.
  /// </summary>
  private readonly pbc::RepeatedField<pb::ByteString> collectionStateFlow_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> CollectionStateFlow {
    get { return collectionStateFlow_; }
  }

  /// <summary>Field number for the "sceneTriggerObjectFlow" field.</summary>
  public const int SceneTriggerObjectFlowFieldNumber = 19;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_sceneTriggerObjectFlow_codec
      = pb::FieldCodec.ForBytes(154);
  private readonly pbc::RepeatedField<pb::ByteString> sceneTriggerObjectFlow_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> SceneTriggerObjectFlow {
    get { return sceneTriggerObjectFlow_; }
  }

  /// <summary>Field number for the "PlayFxFlows" field.</summary>
  public const int PlayFxFlowsFieldNumber = 20;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_playFxFlows_codec
      = pb::FieldCodec.ForBytes(162);
  private readonly pbc::RepeatedField<pb::ByteString> playFxFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> PlayFxFlows {
    get { return playFxFlows_; }
  }

  /// <summary>Field number for the "takePhotoStatusFlows" field.</summary>
  public const int TakePhotoStatusFlowsFieldNumber = 21;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_takePhotoStatusFlows_codec
      = pb::FieldCodec.ForBytes(170);
  private readonly pbc::RepeatedField<pb::ByteString> takePhotoStatusFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> TakePhotoStatusFlows {
    get { return takePhotoStatusFlows_; }
  }

  /// <summary>Field number for the "buffEffectTriggerFlows" field.</summary>
  public const int BuffEffectTriggerFlowsFieldNumber = 22;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_buffEffectTriggerFlows_codec
      = pb::FieldCodec.ForBytes(178);
  private readonly pbc::RepeatedField<pb::ByteString> buffEffectTriggerFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> BuffEffectTriggerFlows {
    get { return buffEffectTriggerFlows_; }
  }

  /// <summary>Field number for the "skillTargetFlows" field.</summary>
  public const int SkillTargetFlowsFieldNumber = 23;
  /// <summary>
  /// Tag 186 is (23 &lt;&lt; 3) | 2, the highest field here. A field 24 would use tag 194 and would
  /// need matching lines in the copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and
  /// both MergeFrom methods.
  /// </summary>
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_skillTargetFlows_codec
      = pb::FieldCodec.ForBytes(186);
  private readonly pbc::RepeatedField<pb::ByteString> skillTargetFlows_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<pb::ByteString> SkillTargetFlows {
    get { return skillTargetFlows_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The 'as' cast gives null for any object that is not a StepSyncList, and the typed overload
    // returns false for null.
    return Equals(other as StepSyncList);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(StepSyncList other) {
    // A null argument is never equal, and it is checked before any list is read so no dereference
    // happens.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Same-instance shortcut, which skips the 23 list comparisons.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality needs the same count and equal elements at each index, and ByteString
    // compares contents. So order matters: [a, b] and [b, a] are unequal. The first field that
    // differs stops the comparison.
    if(!stateFlows_.Equals(other.stateFlows_)) return false;
    if(!skillResultFlows_.Equals(other.skillResultFlows_)) return false;
    if(!skillEndFlows_.Equals(other.skillEndFlows_)) return false;
    if(!bulletAppearFlows_.Equals(other.bulletAppearFlows_)) return false;
    if(!bulletBoomFlows_.Equals(other.bulletBoomFlows_)) return false;
    if(!bulletDestroyFlows_.Equals(other.bulletDestroyFlows_)) return false;
    if(!buffAddFlows_.Equals(other.buffAddFlows_)) return false;
    if(!buffUpdateFlows_.Equals(other.buffUpdateFlows_)) return false;
    if(!buffRemoveFlows_.Equals(other.buffRemoveFlows_)) return false;
    if(!positionSyncFlows_.Equals(other.positionSyncFlows_)) return false;
    if(!qteSkillListFlows_.Equals(other.qteSkillListFlows_)) return false;
    if(!beatBackFlows_.Equals(other.beatBackFlows_)) return false;
    if(!jumpWordFlows_.Equals(other.jumpWordFlows_)) return false;
    if(!skillStartFlows_.Equals(other.skillStartFlows_)) return false;
    if(!enterHatredFlows_.Equals(other.enterHatredFlows_)) return false;
    if(!skillCoreFlows_.Equals(other.skillCoreFlows_)) return false;
    if(!autoFishFlows_.Equals(other.autoFishFlows_)) return false;
    if(!collectionStateFlow_.Equals(other.collectionStateFlow_)) return false;
    if(!sceneTriggerObjectFlow_.Equals(other.sceneTriggerObjectFlow_)) return false;
    if(!playFxFlows_.Equals(other.playFxFlows_)) return false;
    if(!takePhotoStatusFlows_.Equals(other.takePhotoStatusFlows_)) return false;
    if(!buffEffectTriggerFlows_.Equals(other.buffEffectTriggerFlows_)) return false;
    if(!skillTargetFlows_.Equals(other.skillTargetFlows_)) return false;
    // Reached only when all 23 lists matched element for element.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each list's hash. List hashes come from their contents, so two
    // messages that are equal under Equals always get the same hash.
    int hash = 1;
    hash ^= stateFlows_.GetHashCode();
    hash ^= skillResultFlows_.GetHashCode();
    hash ^= skillEndFlows_.GetHashCode();
    hash ^= bulletAppearFlows_.GetHashCode();
    hash ^= bulletBoomFlows_.GetHashCode();
    hash ^= bulletDestroyFlows_.GetHashCode();
    hash ^= buffAddFlows_.GetHashCode();
    hash ^= buffUpdateFlows_.GetHashCode();
    hash ^= buffRemoveFlows_.GetHashCode();
    hash ^= positionSyncFlows_.GetHashCode();
    hash ^= qteSkillListFlows_.GetHashCode();
    hash ^= beatBackFlows_.GetHashCode();
    hash ^= jumpWordFlows_.GetHashCode();
    hash ^= skillStartFlows_.GetHashCode();
    hash ^= enterHatredFlows_.GetHashCode();
    hash ^= skillCoreFlows_.GetHashCode();
    hash ^= autoFishFlows_.GetHashCode();
    hash ^= collectionStateFlow_.GetHashCode();
    hash ^= sceneTriggerObjectFlow_.GetHashCode();
    hash ^= playFxFlows_.GetHashCode();
    hash ^= takePhotoStatusFlows_.GetHashCode();
    hash ^= buffEffectTriggerFlows_.GetHashCode();
    hash ^= skillTargetFlows_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message through the protobuf JSON formatter for logging and debugging. Bytes
    // fields show up as base64 text, not as raw bytes.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Factory used by Parser. It creates an empty message that MergeFrom(CodedInputStream) then
  /// fills.
  /// </summary>
  private static readonly pb::MessageParser<StepSyncList> _parser = new pb::MessageParser<StepSyncList>(() => new StepSyncList());

  /// <summary>
  /// Serialises the lists in ascending field-number order. An empty list writes nothing. Each
  /// element writes its tag, a varint length and the bytes, so even an empty ByteString element
  /// produces a tag plus a zero length and survives a round trip as an entry.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    stateFlows_.WriteTo(output, _repeated_stateFlows_codec);
    skillResultFlows_.WriteTo(output, _repeated_skillResultFlows_codec);
    skillEndFlows_.WriteTo(output, _repeated_skillEndFlows_codec);
    bulletAppearFlows_.WriteTo(output, _repeated_bulletAppearFlows_codec);
    bulletBoomFlows_.WriteTo(output, _repeated_bulletBoomFlows_codec);
    bulletDestroyFlows_.WriteTo(output, _repeated_bulletDestroyFlows_codec);
    buffAddFlows_.WriteTo(output, _repeated_buffAddFlows_codec);
    buffUpdateFlows_.WriteTo(output, _repeated_buffUpdateFlows_codec);
    buffRemoveFlows_.WriteTo(output, _repeated_buffRemoveFlows_codec);
    positionSyncFlows_.WriteTo(output, _repeated_positionSyncFlows_codec);
    qteSkillListFlows_.WriteTo(output, _repeated_qteSkillListFlows_codec);
    beatBackFlows_.WriteTo(output, _repeated_beatBackFlows_codec);
    jumpWordFlows_.WriteTo(output, _repeated_jumpWordFlows_codec);
    skillStartFlows_.WriteTo(output, _repeated_skillStartFlows_codec);
    enterHatredFlows_.WriteTo(output, _repeated_enterHatredFlows_codec);
    skillCoreFlows_.WriteTo(output, _repeated_skillCoreFlows_codec);
    autoFishFlows_.WriteTo(output, _repeated_autoFishFlows_codec);
    collectionStateFlow_.WriteTo(output, _repeated_collectionStateFlow_codec);
    sceneTriggerObjectFlow_.WriteTo(output, _repeated_sceneTriggerObjectFlow_codec);
    playFxFlows_.WriteTo(output, _repeated_playFxFlows_codec);
    takePhotoStatusFlows_.WriteTo(output, _repeated_takePhotoStatusFlows_codec);
    buffEffectTriggerFlows_.WriteTo(output, _repeated_buffEffectTriggerFlows_codec);
    skillTargetFlows_.WriteTo(output, _repeated_skillTargetFlows_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Starts from zero, so a message with all lists empty has size 0 and serialises to no bytes.
    int size = 0;
    size += stateFlows_.CalculateSize(_repeated_stateFlows_codec);
    size += skillResultFlows_.CalculateSize(_repeated_skillResultFlows_codec);
    size += skillEndFlows_.CalculateSize(_repeated_skillEndFlows_codec);
    size += bulletAppearFlows_.CalculateSize(_repeated_bulletAppearFlows_codec);
    size += bulletBoomFlows_.CalculateSize(_repeated_bulletBoomFlows_codec);
    size += bulletDestroyFlows_.CalculateSize(_repeated_bulletDestroyFlows_codec);
    size += buffAddFlows_.CalculateSize(_repeated_buffAddFlows_codec);
    size += buffUpdateFlows_.CalculateSize(_repeated_buffUpdateFlows_codec);
    size += buffRemoveFlows_.CalculateSize(_repeated_buffRemoveFlows_codec);
    size += positionSyncFlows_.CalculateSize(_repeated_positionSyncFlows_codec);
    size += qteSkillListFlows_.CalculateSize(_repeated_qteSkillListFlows_codec);
    size += beatBackFlows_.CalculateSize(_repeated_beatBackFlows_codec);
    size += jumpWordFlows_.CalculateSize(_repeated_jumpWordFlows_codec);
    size += skillStartFlows_.CalculateSize(_repeated_skillStartFlows_codec);
    size += enterHatredFlows_.CalculateSize(_repeated_enterHatredFlows_codec);
    size += skillCoreFlows_.CalculateSize(_repeated_skillCoreFlows_codec);
    size += autoFishFlows_.CalculateSize(_repeated_autoFishFlows_codec);
    size += collectionStateFlow_.CalculateSize(_repeated_collectionStateFlow_codec);
    size += sceneTriggerObjectFlow_.CalculateSize(_repeated_sceneTriggerObjectFlow_codec);
    size += playFxFlows_.CalculateSize(_repeated_playFxFlows_codec);
    size += takePhotoStatusFlows_.CalculateSize(_repeated_takePhotoStatusFlows_codec);
    size += buffEffectTriggerFlows_.CalculateSize(_repeated_buffEffectTriggerFlows_codec);
    size += skillTargetFlows_.CalculateSize(_repeated_skillTargetFlows_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(StepSyncList other) {
    // A null source is ignored and leaves this message unchanged.
    if (other == null) {
      return;
    }
    // For example, if this list holds [a] and the other holds [b, c], the result is [a, b, c].
    // Each of the 23 lists is handled the same way.
    stateFlows_.Add(other.stateFlows_);
    skillResultFlows_.Add(other.skillResultFlows_);
    skillEndFlows_.Add(other.skillEndFlows_);
    bulletAppearFlows_.Add(other.bulletAppearFlows_);
    bulletBoomFlows_.Add(other.bulletBoomFlows_);
    bulletDestroyFlows_.Add(other.bulletDestroyFlows_);
    buffAddFlows_.Add(other.buffAddFlows_);
    buffUpdateFlows_.Add(other.buffUpdateFlows_);
    buffRemoveFlows_.Add(other.buffRemoveFlows_);
    positionSyncFlows_.Add(other.positionSyncFlows_);
    qteSkillListFlows_.Add(other.qteSkillListFlows_);
    beatBackFlows_.Add(other.beatBackFlows_);
    jumpWordFlows_.Add(other.jumpWordFlows_);
    skillStartFlows_.Add(other.skillStartFlows_);
    enterHatredFlows_.Add(other.enterHatredFlows_);
    skillCoreFlows_.Add(other.skillCoreFlows_);
    autoFishFlows_.Add(other.autoFishFlows_);
    collectionStateFlow_.Add(other.collectionStateFlow_);
    sceneTriggerObjectFlow_.Add(other.sceneTriggerObjectFlow_);
    playFxFlows_.Add(other.playFxFlows_);
    takePhotoStatusFlows_.Add(other.takePhotoStatusFlows_);
    buffEffectTriggerFlows_.Add(other.buffEffectTriggerFlows_);
    skillTargetFlows_.Add(other.skillTargetFlows_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. The tag it returns is the
    // decoded varint value, so the two-byte tags from 130 upward compare as single numbers in the
    // switch.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Any tag not listed below is skipped and dropped, not kept, so re-serialising this
        // message loses it. A known field number sent with a wire type other than 2 also lands
        // here, because its tag differs from 8n + 2.
        default:
          input.SkipLastField();
          break;
        // Field 1. AddEntriesFrom reads one length-delimited entry and appends it. Repeated or
        // interleaved occurrences of a field in the input all add up in arrival order, whatever
        // order the fields come in.
        case 10: {
          stateFlows_.AddEntriesFrom(input, _repeated_stateFlows_codec);
          break;
        }
        // Field 2, appended in the same way. Every case from here on uses the tag that its codec
        // declares above.
        case 18: {
          skillResultFlows_.AddEntriesFrom(input, _repeated_skillResultFlows_codec);
          break;
        }
        case 26: {
          skillEndFlows_.AddEntriesFrom(input, _repeated_skillEndFlows_codec);
          break;
        }
        case 34: {
          bulletAppearFlows_.AddEntriesFrom(input, _repeated_bulletAppearFlows_codec);
          break;
        }
        case 42: {
          bulletBoomFlows_.AddEntriesFrom(input, _repeated_bulletBoomFlows_codec);
          break;
        }
        case 50: {
          bulletDestroyFlows_.AddEntriesFrom(input, _repeated_bulletDestroyFlows_codec);
          break;
        }
        case 58: {
          buffAddFlows_.AddEntriesFrom(input, _repeated_buffAddFlows_codec);
          break;
        }
        case 66: {
          buffUpdateFlows_.AddEntriesFrom(input, _repeated_buffUpdateFlows_codec);
          break;
        }
        case 74: {
          buffRemoveFlows_.AddEntriesFrom(input, _repeated_buffRemoveFlows_codec);
          break;
        }
        case 82: {
          positionSyncFlows_.AddEntriesFrom(input, _repeated_positionSyncFlows_codec);
          break;
        }
        case 90: {
          qteSkillListFlows_.AddEntriesFrom(input, _repeated_qteSkillListFlows_codec);
          break;
        }
        case 98: {
          beatBackFlows_.AddEntriesFrom(input, _repeated_beatBackFlows_codec);
          break;
        }
        case 106: {
          jumpWordFlows_.AddEntriesFrom(input, _repeated_jumpWordFlows_codec);
          break;
        }
        case 114: {
          skillStartFlows_.AddEntriesFrom(input, _repeated_skillStartFlows_codec);
          break;
        }
        case 122: {
          enterHatredFlows_.AddEntriesFrom(input, _repeated_enterHatredFlows_codec);
          break;
        }
        // Field 16, the first case whose tag took two bytes on the wire, already decoded to 130 by
        // ReadTag.
        case 130: {
          skillCoreFlows_.AddEntriesFrom(input, _repeated_skillCoreFlows_codec);
          break;
        }
        case 138: {
          autoFishFlows_.AddEntriesFrom(input, _repeated_autoFishFlows_codec);
          break;
        }
        // Field 18. Like every other field here it may appear many times, and each occurrence adds
        // one entry.
        case 146: {
          collectionStateFlow_.AddEntriesFrom(input, _repeated_collectionStateFlow_codec);
          break;
        }
        case 154: {
          sceneTriggerObjectFlow_.AddEntriesFrom(input, _repeated_sceneTriggerObjectFlow_codec);
          break;
        }
        case 162: {
          playFxFlows_.AddEntriesFrom(input, _repeated_playFxFlows_codec);
          break;
        }
        case 170: {
          takePhotoStatusFlows_.AddEntriesFrom(input, _repeated_takePhotoStatusFlows_codec);
          break;
        }
        case 178: {
          buffEffectTriggerFlows_.AddEntriesFrom(input, _repeated_buffEffectTriggerFlows_codec);
          break;
        }
        // Field 23, the last known field. Any higher field number falls to the default branch and
        // is skipped.
        case 186: {
          skillTargetFlows_.AddEntriesFrom(input, _repeated_skillTargetFlows_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
